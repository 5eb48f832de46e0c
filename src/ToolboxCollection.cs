/*
 * A MethodInfo for PageEventArgs elements, adding an integer value that writes through and
 * notifies.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class ToolboxCollection : MethodInfo
    {
        public ToolboxCollection(PageEventArgs activeUri)
          : base(activeUri)
        {
        }

        public int EnableTemplate
        {
            get
            {
                // The cast holds because the base chain stores the constructor's PageEventArgs as
                // categoryAvailable.
                return ((PageEventArgs)categoryAvailable).BuildPage;
            }

            set
            {
                ((PageEventArgs)categoryAvailable).BuildPage = value;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80394), null);
            }
        }
    }
}
