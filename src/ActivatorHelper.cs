/*
 * Docking pane whose one integer setting is kept as a ContextHelper at a fixed slot of its
 * ShowToolbox array; each constructor sets firstNames to a looked-up kind, and the internal one
 * adopts an existing ProjectCollection as ShowToolbox.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class ActivatorHelper : DockingPaneManager
    {
        public ActivatorHelper()
            : base()
        {
            firstNames = (DomainResolver)LineTableEditorAttribute.AllocateDockingPane(68825);
        }
        internal ActivatorHelper(ProjectCollection array)
        {
            this.ShowToolbox = array;
            firstNames = (DomainResolver)LineTableEditorAttribute.AllocateDockingPane(68829);
        }
        public int InsertActivator
        {
            get {
                ContextHelper number = ShowToolbox[LineTableEditorAttribute.AllocateDockingPane(68809)] as ContextHelper;
                return (int)number.ExitPciture;
            }
            set {
                // The range check runs before ShowToolbox is touched, so a rejected value leaves
                // the array unchanged.
                if (value < LineTableEditorAttribute.AllocateDockingPane(68813))
                    throw new System.ArgumentOutOfRangeException(ToolboxStream.ListImage(364720), ToolboxStream.ListImage(364741));
                ContextHelper number = ShowToolbox[LineTableEditorAttribute.AllocateDockingPane(68817)] as ContextHelper;
                // An empty slot, or one holding some other type, gets a new ContextHelper so the
                // value has a holder to land in.
                if (number == null) {
                    number = new ContextHelper();
                    ShowToolbox[LineTableEditorAttribute.AllocateDockingPane(68821)] = number;
                }
                number.ExitPciture = value;
            }
        }
    }
}
