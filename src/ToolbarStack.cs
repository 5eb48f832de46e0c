/*
 * Extends ActivatorLayout for ComponentTable elements with one integer value that writes through
 * and notifies with its own change kind.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class ToolbarStack : ActivatorLayout
    {
        private ComponentTable namesAvailable;

        public ToolbarStack(ComponentTable activeUri)
          : base(activeUri)
        {
            namesAvailable = activeUri;
            // Assigned after the base constructors, so it overrides their value.
            urlAvailable = LineTableEditorAttribute.AllocateDockingPane(80402) != 0;
        }

        public int EnableTemplate
        {
            get
            {
                return namesAvailable.BuildPage;
            }

            set
            {
                namesAvailable.BuildPage = value;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80398), null);
            }
        }
    }
}
