/*
 * Wraps an AspectService element; its text and editor values write through to the element and
 * notify the owner. Changing the text records the element's layout before and after, because the
 * change may alter it.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class ControlOptions : TemplateConverter
    {
        private AspectService rootPath;

        public ControlOptions(AspectService target)
          : base(target)
        {
            rootPath = target;
            urlAvailable = LineTableEditorAttribute.AllocateDockingPane(80666) != 0;
            childContainer = LineTableEditorAttribute.AllocateDockingPane(80670) != 0;
        }

        public string ToggleSymbol
        {
            get
            {
                return rootPath.ListDrive;
            }

            set
            {
                // Assigning the current text again does nothing, so no notification is sent.
                if (value != ToggleSymbol)
                {
                    // Captured first so the notification carries the layout from before the text
                    // changed.
                    ProcessLayout v = rootPath.DeleteRegistry;
                    rootPath.ListDrive = value;
                    PrintServer(v, rootPath.DeleteRegistry, (Addin)LineTableEditorAttribute.AllocateDockingPane(80658));
                }
            }
        }

        public PartitionStack JoinTreeNode
        {
            get
            {
                return rootPath.PublishActivator;
            }

            set
            {
                rootPath.PublishActivator = value;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80662), null);
            }
        }
    }
}
