/*
 * Holds one table's raw values, read in one fixed sequence by GenerateNetwork: ushort, double,
 * uint and short values, with four uint reads discarded in the middle. Each field has a property
 * with a plain getter and setter and no scaling or checks, so callers see each value exactly as
 * read or as last set.
 */
using System.ComponentModel;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class DialogProvider : ToolboxScope
    {
        private ushort activeUri;
        private ushort firstNames;
        /// <summary>
        /// Filled by ViewSolution, the only double read in the sequence.
        /// </summary>
        private double nextValues;
        private uint syncObjectCollection;
        private uint wrapperLength;
        private ushort queryDisposed;
        private ushort handler;
        /// <summary>
        /// GenerateNetwork never assigns cancelAvailable or lastNode, so they stay 0 unless set
        /// through their properties.
        /// </summary>
        private double cancelAvailable;
        private double lastNode;
        private short syncObjectHeader;
        private short query;
        private short variableSet;
        private short variableCache;
        private ushort url;
        private ushort childReason;
        private short nextGenerator;
        private short previousCategory;
        private short logInitialized;

        internal DialogProvider()
        {
            this.categoryEnabled = LineTableEditorAttribute.AllocateDockingPane(1682747);
        }

        internal ushort UncheckConfig
        {
            get
            {
                return this.activeUri;
            }
            set
            {
                this.activeUri = value;
            }
        }

        internal ushort BatchBuildVector
        {
            get
            {
                return this.firstNames;
            }
            set
            {
                this.firstNames = value;
            }
        }

        internal double HideFile
        {
            get
            {
                return this.nextValues;
            }
            set
            {
                this.nextValues = value;
            }
        }

        internal uint BatchBuildEditor
        {
            get
            {
                return this.syncObjectCollection;
            }
            set
            {
                this.syncObjectCollection = value;
            }
        }

        internal uint ClearActivity
        {
            get
            {
                return this.wrapperLength;
            }
            set
            {
                this.wrapperLength = value;
            }
        }

        internal ushort DeleteProcess
        {
            get
            {
                return this.queryDisposed;
            }
            set
            {
                this.queryDisposed = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public ushort ReplaceStream
        {
            get
            {
                return this.handler;
            }
            set
            {
                this.handler = value;
            }
        }

        internal double DisconnectActivity
        {
            get
            {
                return this.cancelAvailable;
            }
            set
            {
                this.cancelAvailable = value;
            }
        }

        internal double NavigateConfig
        {
            get
            {
                return this.lastNode;
            }
            set
            {
                this.lastNode = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public short DetachBuilder
        {
            get
            {
                return this.syncObjectHeader;
            }
            set
            {
                this.syncObjectHeader = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public short CopyAddin
        {
            get
            {
                return this.query;
            }
            set
            {
                this.query = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public short OrderResource
        {
            get
            {
                return this.variableSet;
            }
            set
            {
                this.variableSet = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public short CleanStub
        {
            get
            {
                return this.variableCache;
            }
            set
            {
                this.variableCache = value;
            }
        }

        internal ushort GenerateBookmark
        {
            get
            {
                return this.url;
            }
            set
            {
                this.url = value;
            }
        }

        internal ushort ToggleRegistry
        {
            get
            {
                return this.childReason;
            }
            set
            {
                this.childReason = value;
            }
        }

        internal short LoadDomain
        {
            get
            {
                return this.nextGenerator;
            }
            set
            {
                this.nextGenerator = value;
            }
        }

        internal short ConnectLine
        {
            get
            {
                return this.previousCategory;
            }
            set
            {
                this.previousCategory = value;
            }
        }

        internal short ConnectAspect
        {
            get
            {
                return this.logInitialized;
            }
            set
            {
                this.logInitialized = value;
            }
        }

        internal static DialogProvider GenerateNetwork(Stream stream, uint length)
        {
            long start = stream.Position;
            DialogProvider table = new DialogProvider();
            // Same bounds check as the other tables here: it runs only above a constant length and
            // sets EditMemory from whether start + length passes the stream's end.
            if (length > (uint)LineTableEditorAttribute.AllocateDockingPane(1682739))
            {
                table.EditMemory = (start + length > stream.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1682743);
            }

            // The read order below defines the layout; adding, removing or reordering a call moves
            // every later field onto a different value.
            table.activeUri = ToolboxScope.DisableDevice(stream, ref table.timerInitialized);
            table.firstNames = ToolboxScope.DisableDevice(stream, ref table.timerInitialized);
            table.nextValues = ToolboxScope.ViewSolution(stream, ref table.timerInitialized);
            table.syncObjectCollection = ToolboxScope.CloseDeployment(stream, ref table.timerInitialized);
            table.wrapperLength = ToolboxScope.CloseDeployment(stream, ref table.timerInitialized);
            table.queryDisposed = ToolboxScope.DisableDevice(stream, ref table.timerInitialized);
            table.handler = ToolboxScope.DisableDevice(stream, ref table.timerInitialized);

            // Four 32-bit fields that are skipped.
            ToolboxScope.CloseDeployment(stream, ref table.timerInitialized);
            ToolboxScope.CloseDeployment(stream, ref table.timerInitialized);
            ToolboxScope.CloseDeployment(stream, ref table.timerInitialized);
            ToolboxScope.CloseDeployment(stream, ref table.timerInitialized);

            // The signed values begin right after the four discarded reads, so those reads must
            // stay even though their results are dropped.
            table.syncObjectHeader = ToolboxScope.AllocatePath(stream, ref table.timerInitialized);
            table.query = ToolboxScope.AllocatePath(stream, ref table.timerInitialized);
            table.variableSet = ToolboxScope.AllocatePath(stream, ref table.timerInitialized);
            table.variableCache = ToolboxScope.AllocatePath(stream, ref table.timerInitialized);
            // Each field's reader must match its type: DisableDevice yields ushort for these two,
            // while the fields around them use AllocatePath for short.
            table.url = ToolboxScope.DisableDevice(stream, ref table.timerInitialized);
            table.childReason = ToolboxScope.DisableDevice(stream, ref table.timerInitialized);
            table.nextGenerator = ToolboxScope.AllocatePath(stream, ref table.timerInitialized);
            table.previousCategory = ToolboxScope.AllocatePath(stream, ref table.timerInitialized);
            table.logInitialized = ToolboxScope.AllocatePath(stream, ref table.timerInitialized);
            // Reading stops after the last signed value; length neither bounds nor extends the
            // reads.
            return table;
        }
    }
}
