/*
 * Holds a named set of numeric metrics plus a FileEditor built from four entries of a bounding
 * array, all exposed through read-only properties. Each getter returns one field in
 * constructor-argument order: ShowContext returns the name, EnableVector the first double, and so
 * on through ExtractActivator. FreeSolution returns the FileEditor. The virtual members supply
 * defaults that BookmarkList and StubResolver override: a constant flag, a constant width for
 * every code, and a null array.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class FileSite
    {
        private string name;

        private double firstNames;

        private double sessionToken;

        private double outputAvailable;

        private double categoryAvailable;

        private double lastSyncObject;

        private double userDataSet;

        private double parentColor;

        private double urlAvailable;

        private double childContainer;

        private double addressHandle;

        private FileEditor namesAvailable;

        /// <summary>
        /// The array passed as boundingBox is not stored; only four of its entries are read, so
        /// it must hold at least as many items as the highest index those four lookups produce.
        /// </summary>
        internal FileSite(string name, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable, double lastSyncObject, double userDataSet, double parentColor, double urlAvailable, double childContainer, double[] boundingBox)
        {
            this.name = name;
            this.firstNames = firstNames;
            this.sessionToken = sessionToken;
            this.outputAvailable = outputAvailable;
            this.categoryAvailable = categoryAvailable;
            this.lastSyncObject = lastSyncObject;
            this.userDataSet = userDataSet;
            this.parentColor = parentColor;
            this.urlAvailable = urlAvailable;
            this.childContainer = childContainer;
            this.namesAvailable = new FileEditor(boundingBox[LineTableEditorAttribute.AllocateDockingPane(1406726)], boundingBox[LineTableEditorAttribute.AllocateDockingPane(1406730)], boundingBox[LineTableEditorAttribute.AllocateDockingPane(1406734)], boundingBox[LineTableEditorAttribute.AllocateDockingPane(1406738)]);
        }

        /// <summary>
        /// Copies every value field. The FileEditor reference is shared rather than duplicated, so
        /// the source and the copy return the same FileEditor object.
        /// </summary>
        internal FileSite(FileSite source)
        {
            this.name = source.name;
            this.firstNames = source.firstNames;
            this.sessionToken = source.sessionToken;
            this.outputAvailable = source.outputAvailable;
            this.categoryAvailable = source.categoryAvailable;
            this.lastSyncObject = source.lastSyncObject;
            this.userDataSet = source.userDataSet;
            this.parentColor = source.parentColor;
            this.urlAvailable = source.urlAvailable;
            this.childContainer = source.childContainer;
            this.namesAvailable = source.namesAvailable;
        }

        public string ShowContext
        {
            get
            {
                return this.name;
            }
        }

        public double EnableVector
        {
            get
            {
                return this.firstNames;
            }
        }

        public double EnableNetwork
        {
            get
            {
                return this.sessionToken;
            }
        }

        public double SplitDrive
        {
            get
            {
                return this.outputAvailable;
            }
        }

        public double DeleteConfig
        {
            get
            {
                return this.categoryAvailable;
            }
        }

        public double ExitMemory
        {
            get
            {
                return this.lastSyncObject;
            }
        }

        public double FreeOutline
        {
            get
            {
                return this.userDataSet;
            }
        }

        public double RebuildBuilder
        {
            get
            {
                return this.parentColor;
            }
        }

        public double ResolveSelection
        {
            get
            {
                return this.urlAvailable;
            }
        }

        public double ExtractActivator
        {
            get
            {
                return this.childContainer;
            }
        }

        public double CloseXmlFile
        {
            get
            {
                return this.addressHandle;
            }
        }

        public FileEditor FreeSolution
        {
            get
            {
                return this.namesAvailable;
            }
        }

        /// <summary>
        /// Default flag; BookmarkList reports true only once its array dictionary has been set.
        /// </summary>
        internal virtual bool OpenDockingPane
        {
            get
            {
                return LineTableEditorAttribute.AllocateDockingPane(1406026) != 0;
            }
        }

        /// <summary>
        /// Returns the same constant for any code; subclasses replace this with per-code lookups.
        /// </summary>
        internal virtual int CopyIcon(int activeUri)
        {
            return LineTableEditorAttribute.AllocateDockingPane(1406030);
        }

        /// <summary>
        /// A null result means no per-code array is available.
        /// </summary>
        internal virtual double[] InsertActivator(int activeUri)
        {
            return null;
        }
    }
}
