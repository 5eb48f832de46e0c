/*
 * Exposes eight values of a RegistryHelper element, each written straight to the element and then
 * reported through EditMethod with a change kind of its own, so a listener can tell which value
 * moved. None of the setters compares the new value with the old one, so assigning an unchanged
 * value still goes through EditMethod. Whether anything is actually sent depends on the state
 * EditMethod checks, such as whether an owner is attached.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class DialogTree : PageQueue
    {
        private RegistryHelper messageID;

        public DialogTree(RegistryHelper element)
          : base(element)
        {
            messageID = element;
            // Overrides the value set in the PageQueue constructor.
            urlAvailable = LineTableEditorAttribute.AllocateDockingPane(80470) != 0;
        }

        public string TestPciture
        {
            get
            {
                return messageID.RebuildXmlFile;
            }

            set
            {
                messageID.RebuildXmlFile = value;
                // The element is updated before EditMethod is called, so the change is in place
                // whatever the notification outcome.
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80438), null);
            }
        }

        public PluginTable InsertIcon
        {
            get
            {
                return messageID.OpenEditor;
            }

            set
            {
                messageID.OpenEditor = value;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80442), null);
            }
        }

        public DatabaseSettings ResolveMethod
        {
            get
            {
                return messageID.ProcessClient;
            }

            set
            {
                messageID.ProcessClient = value;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80446), null);
            }
        }

        public PartitionStack EditStream
        {
            get
            {
                return messageID.RegisterEditor;
            }

            set
            {
                messageID.RegisterEditor = value;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80450), null);
            }
        }

        public PartitionStack SearchToolbox
        {
            get
            {
                return messageID.OpenTreeNode;
            }

            set
            {
                messageID.OpenTreeNode = value;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80454), null);
            }
        }

        /// <summary>
        /// A plain double with no range check, passed straight to the element.
        /// </summary>
        public double SaveBuilder
        {
            get
            {
                return messageID.DisposeStub;
            }

            set
            {
                messageID.DisposeStub = value;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80458), null);
            }
        }

        public PluginTable EditComponent
        {
            get
            {
                return messageID.ChangePage;
            }

            set
            {
                messageID.ChangePage = value;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80462), null);
            }
        }

        public PartitionStack CopyCondition
        {
            get
            {
                return messageID.OpenFile;
            }

            set
            {
                messageID.OpenFile = value;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80466), null);
            }
        }
    }
}
