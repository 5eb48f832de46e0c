/*
 * Wraps a BuilderType element so that changes to its editor and context values are written through
 * to the element and then announced to the owning container through EditMethod. Each value uses
 * its own change kind, so a listener can tell which one moved.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class ActivityType : TemplateConverter
    {
        private BuilderType addressHandle;

        public ActivityType(BuilderType element)
          : base(element)
        {
            addressHandle = element;
            // Set after the base constructor has run, so it replaces the value PageQueue assigned.
            urlAvailable = LineTableEditorAttribute.AllocateDockingPane(80390) != 0;
        }

        public PartitionStack EditStream
        {
            get
            {
                return addressHandle.RegisterEditor;
            }

            set
            {
                addressHandle.RegisterEditor = value;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80382), null);
            }
        }

        public ContextSet Resolve
        {
            get
            {
                return addressHandle.DisableActivity;
            }

            set
            {
                addressHandle.DisableActivity = value;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80386), null);
            }
        }
    }
}
