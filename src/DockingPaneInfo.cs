/*
 * Serves as the base for the colour spaces and holds the PDF object a space was built from, a
 * per-instance name with a fresh GUID, two further strings, a DomainSet and a byte buffer. Its
 * conversion and value-building members do nothing or return null unless a subclass overrides
 * them. The convenience EnableVector overloads end in the five-argument virtual, so overriding
 * that form changes every byte conversion path. The static ReplaceOptions factory maps a PDF name
 * or array to the matching subclass.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class DockingPaneInfo
    {
        protected string outputAvailable;
        protected string categoryAvailable;
        protected string userDataSet;
        protected DomainSet parentColor;
        private IconType definition;
        protected byte[] sessionToken;

        internal DockingPaneInfo(IconType source)
        {
            definition = source;
            // Subclass constructors run after this and can overwrite parentColor, as StreamOptions
            // and ActionService do.
            parentColor = (DomainSet) LineTableEditorAttribute.AllocateDockingPane(1356110);
            // Each instance gets a distinct name: a resource prefix followed by a new GUID,
            // formatted with a resource format string and upper-cased.
            userDataSet = ToolboxStream.ListImage(395866) + Guid.NewGuid().ToString(ToolboxStream.ListImage(375680)).ToUpper();
            outputAvailable = ToolboxStream.ListImage(395875);
            categoryAvailable = ToolboxStream.ListImage(53470);
            // Output buffer for the one-argument EnableVector; each call overwrites it, so its
            // length must cover the three byte indices read there.
            sessionToken = new byte[LineTableEditorAttribute.AllocateDockingPane(1356114)];
        }

        internal string TestRegistry
        {
            get
            {
                return outputAvailable;
            }
        }

        internal string ReduceVector
        {
            get
            {
                return categoryAvailable;
            }
        }

        /// <summary>
        /// Setting this replaces the definition that subclasses such as ActionService read their
        /// parameters from.
        /// </summary>
        internal IconType OrderEditor
        {
            get
            {
                return definition;
            }
            set
            {
                definition = value;
            }
        }

        public IconType EnableActivity
        {
            get
            {
                return definition;
            }
        }

        /// <summary>
        /// Virtual so that a subclass can fix the name; StreamOptions overrides only the getter.
        /// </summary>
        public virtual string DeleteConfig
        {
            get
            {
                return userDataSet;
            }
            set
            {
                userDataSet = value;
            }
        }

        public DomainSet ReduceMenuItem
        {
            get
            {
                return parentColor;
            }
        }

        public virtual int InsertActivator
        {
            get
            {
                return LineTableEditorAttribute.AllocateDockingPane(1355990);
            }
        }

        internal virtual DomainSet ShowContext
        {
            get
            {
                return (DomainSet) LineTableEditorAttribute.AllocateDockingPane(1355994);
            }
        }

        /// <summary>
        /// Converts into the shared sessionToken buffer, then copies three of its bytes into a new
        /// OptionsQueue, so the result keeps its values when the buffer is reused.
        /// </summary>
        internal virtual OptionsQueue EnableVector(double[] input)
        {
            EnableVector(input, LineTableEditorAttribute.AllocateDockingPane(1355998), sessionToken, LineTableEditorAttribute.AllocateDockingPane(1356002));
            OptionsQueue a = new OptionsQueue(sessionToken[LineTableEditorAttribute.AllocateDockingPane(1356006)], sessionToken[LineTableEditorAttribute.AllocateDockingPane(1356010)], sessionToken[LineTableEditorAttribute.AllocateDockingPane(1356014)]);
            return a;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void EnableVector(double[] input, int inputOffset, byte[] output, int outputOffset)
        {
            // Supplies a table default for cacheIndex; ActionService's override does not read it.
            EnableVector(input, inputOffset, output, outputOffset, LineTableEditorAttribute.AllocateDockingPane(1356018));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void EnableVector(double[] input, int inputOffset, byte[] output, int outputOffset, int cacheIndex)
        {
        }

        internal virtual void EnableNetwork(double[] input, int inputOffset, double[] output, int outputOffset)
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void ExitMemory()
        {
        }

        /// <summary>
        /// Returns null unless overridden; StreamOptions builds an OutlineTree here and
        /// ActionService a NodeResolver.
        /// </summary>
        internal virtual PartitionStack SplitDrive(double[] values)
        {
            return null;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static DockingPaneInfo ReplaceOptions(IconType definition)
        {
            // Uses a table default for the cache size.
            return ReplaceOptions(definition, LineTableEditorAttribute.AllocateDockingPane(1356022));
        }

        /// <summary>
        /// Builds the colour space a PDF object names: a device space name, or an array whose first
        /// entry names the family. The names are the ones the spaces are built on (DomainList and
        /// StringResources). cacheSize is the cache slot count handed to the Separation and
        /// DeviceN spaces. Anything else gives null.
        /// </summary>
        internal static DockingPaneInfo ReplaceOptions(IconType definition, int cacheSize)
        {
            // A bare name selects one of four device spaces, each created fresh; any other name
            // gives null.
            StubToken name = definition as StubToken;
            if (name != null)
            {
                if (name.Equals(DomainList.lastReason))
                {
                    return new DomainLayout();
                }
                if (name.Equals(DomainList.rootUrl))
                {
                    return new EditorToken();
                }
                if (name.Equals(DomainList.managerLength))
                {
                    return new StreamOptions();
                }
                if (name.Equals(DomainList.logHandle))
                {
                    // The cast picks the ClientLayout constructor rather than the array one used
                    // further down.
                    return new PartitionStream((ClientLayout)null);
                }
                return null;
            }
            ProjectCollection array = definition as ProjectCollection;
            // An empty array has no family name to test, so it gives null just like an object that
            // is neither a name nor an array.
            if (array == null || array.LoadDirectory == 0)
            {
                return null;
            }
            StubToken family = array[0] as StubToken;
            if (family == null)
            {
                return null;
            }
            // Families are tried in order and the first match wins; only ImageType and CommandInfo
            // receive cacheSize.
            if (family.Equals(DomainList.addressList))
            {
                return new NetworkCollection(array);
            }
            if (family.Equals(DomainList.syncObjectInstance))
            {
                return new VectorContext(array);
            }
            if (family.Equals(DomainList.versionToken))
            {
                return new ImageType(array, cacheSize);
            }
            // This family is matched by comparing ExitPciture with a StringResources value rather
            // than by Equals against a DomainList name.
            if (family.ExitPciture == StringResources.FontServices)
            {
                return new CommandInfo(array, cacheSize);
            }
            if (family.Equals(DomainList.categoryCount))
            {
                return new AddinInvoker(array);
            }
            if (family.Equals(DomainList.firstWindow))
            {
                return new PageEditor(array);
            }
            if (family.Equals(DomainList.pathDisposed))
            {
                return new ActionService(array);
            }
            if (family.Equals(DomainList.logHandle))
            {
                return new PartitionStream(array);
            }
            // A one-entry array holding a device space name stands for that name.
            return array.LoadDirectory == 1 ? ReplaceOptions(family, cacheSize) : null;
        }

    }
}
