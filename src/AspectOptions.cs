/*
 * Holds the raw signed and unsigned header values of one table, each in its own field, and offers
 * some of them again as int properties scaled by a constant factor over the unitsPerEm given at
 * construction. The static GenerateNetwork builds an instance by reading eighteen short or ushort
 * values in a fixed order from the stream's current position. All the property setters overwrite
 * raw values after parsing. The scaled getters work from the raw fields on every call, so a value
 * changed through a setter shows up in the scaled result at once.
 */
using System.ComponentModel;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Horizontal header table.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class AspectOptions : ToolboxScope
    {
        /// <summary>
        /// Divisor for every scaled property, set only by the constructor, so all scaled results of
        /// one instance share it; a zero here makes those getters throw DivideByZeroException,
        /// because the division is integer division.
        /// </summary>
        private int unitsPerEm;
        /// <summary>
        /// The fields from here down are declared in the same order in which GenerateNetwork reads
        /// them, which makes the stream layout easy to check against the reads.
        /// </summary>
        private ushort activeUri;
        private ushort firstNames;
        private short categoryInstance;
        private short uriDisposed;
        private short messageList;
        private ushort activeGenerator;
        private short idLength;
        private short lastUserData;
        private short uriCache;
        private short colorSet;
        private short fontHandle;
        private short firstMessage;
        private short keywordsHeader;
        private short namesCount;
        private short propStoreSet;
        private short uriHandle;
        private short previousWrapper;
        private ushort currentUserData;

        internal AspectOptions(int unitsPerEm)
        {
            // Stores this table type's tag in the inherited categoryEnabled field; each table
            // class in this document passes a different argument here in its constructor.
            this.categoryEnabled = LineTableEditorAttribute.AllocateDockingPane(1682787);
            this.unitsPerEm = unitsPerEm;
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

        [EditorBrowsable(EditorBrowsableState.Never)]
        public short NavigateReference
        {
            get
            {
                return this.categoryInstance;
            }
            set
            {
                this.categoryInstance = value;
            }
        }

        internal int SplitMenu
        {
            get
            {
                // Multiplies the signed raw value by a constant factor F before dividing by
                // unitsPerEm, in int arithmetic that truncates toward zero: with unitsPerEm 2048,
                // a raw 1024 gives F/2, and a raw -3 gives -(3*F/2048) rounded toward zero, so
                // small magnitudes can come out as 0.
                return this.categoryInstance * LineTableEditorAttribute.AllocateDockingPane(1682751) / this.unitsPerEm;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public short RebuildNode
        {
            get
            {
                return this.uriDisposed;
            }
            set
            {
                this.uriDisposed = value;
            }
        }

        internal int GenerateStore
        {
            get
            {
                // Same scaling as SplitMenu with its own constant factor; multiplying first keeps
                // precision until the single truncating division.
                return this.uriDisposed * LineTableEditorAttribute.AllocateDockingPane(1682755) / this.unitsPerEm;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public short UpdateMenuItem
        {
            get
            {
                return this.messageList;
            }
            set
            {
                this.messageList = value;
            }
        }

        internal int DeployTemplate
        {
            get
            {
                // Same multiply-then-divide scaling applied to messageList; a negative raw value
                // gives a negative result.
                return this.messageList * LineTableEditorAttribute.AllocateDockingPane(1682759) / this.unitsPerEm;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public ushort SearchToolbar
        {
            get
            {
                return this.activeGenerator;
            }
            set
            {
                this.activeGenerator = value;
            }
        }

        internal int SplitGroup
        {
            get
            {
                // The raw value here is unsigned, so the scaled result keeps the sign of the
                // factor and of unitsPerEm.
                return this.activeGenerator * LineTableEditorAttribute.AllocateDockingPane(1682763) / this.unitsPerEm;
            }
        }

        internal short AllocateDomain
        {
            get
            {
                return this.idLength;
            }
            set
            {
                this.idLength = value;
            }
        }

        internal int SelectToolbox
        {
            get
            {
                // Scales idLength the same way, with its own constant factor.
                return this.idLength * LineTableEditorAttribute.AllocateDockingPane(1682767) / this.unitsPerEm;
            }
        }

        internal short SortImage
        {
            get
            {
                return this.lastUserData;
            }
            set
            {
                this.lastUserData = value;
            }
        }

        internal int TestEditor
        {
            get
            {
                // Scales lastUserData the same way; it is recomputed on every get and never
                // cached.
                return this.lastUserData * LineTableEditorAttribute.AllocateDockingPane(1682771) / this.unitsPerEm;
            }
        }

        internal short BatchBuildProcess
        {
            get
            {
                return this.uriCache;
            }
            set
            {
                this.uriCache = value;
            }
        }

        internal int PublishClient
        {
            get
            {
                // Scales uriCache the same way; the raw fields after this one have no scaled
                // counterpart.
                return this.uriCache * LineTableEditorAttribute.AllocateDockingPane(1682775) / this.unitsPerEm;
            }
        }

        internal short CloseTreeNode
        {
            get
            {
                return this.colorSet;
            }
            set
            {
                this.colorSet = value;
            }
        }

        internal short AllocateImage
        {
            get
            {
                return this.fontHandle;
            }
            set
            {
                this.fontHandle = value;
            }
        }

        internal short ListTemplate
        {
            get
            {
                return this.firstMessage;
            }
            set
            {
                this.firstMessage = value;
            }
        }

        internal short BuildTemplate
        {
            get
            {
                return this.keywordsHeader;
            }
            set
            {
                this.keywordsHeader = value;
            }
        }

        internal short PrintOutline
        {
            get
            {
                return this.namesCount;
            }
            set
            {
                this.namesCount = value;
            }
        }

        internal short ConnectControl
        {
            get
            {
                return this.propStoreSet;
            }
            set
            {
                this.propStoreSet = value;
            }
        }

        internal short CleanBuilder
        {
            get
            {
                return this.uriHandle;
            }
            set
            {
                this.uriHandle = value;
            }
        }

        internal short CleanFunction
        {
            get
            {
                return this.previousWrapper;
            }
            set
            {
                this.previousWrapper = value;
            }
        }

        internal ushort ReplaceDockingPane
        {
            get
            {
                return this.currentUserData;
            }
            set
            {
                this.currentUserData = value;
            }
        }

        /// <summary>
        /// Starts reading at the stream's current position, not at any offset. length feeds only
        /// the bounds check: it neither limits nor extends the reads, and the stream is left
        /// wherever the last read leaves it.
        /// </summary>
        internal static AspectOptions GenerateNetwork(Stream stream, uint length, int unitsPerEm)
        {
            // Taken before any read, so the bounds check measures from the table's first byte.
            long start = stream.Position;
            AspectOptions table = new AspectOptions(unitsPerEm);
            // The check runs only when length exceeds a constant threshold; otherwise EditMemory
            // keeps the value the new instance already has.
            if (length > (uint)LineTableEditorAttribute.AllocateDockingPane(1682779))
            {
                // The 1-or-0 flag is 1 when start + length lies past stream.Length, and EditMemory
                // is the result of comparing that flag with a constant. For example, start 100 and
                // length 60 on a 150-byte stream give flag 1. The sum is computed as a long.
                table.EditMemory = (start + length > stream.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1682783);
            }

            // DisableDevice yields the unsigned values and AllocatePath the signed ones, and every
            // call shares the table's timerInitialized by reference. The calls must stay in this
            // order: each takes the next value from the stream, so moving one shifts all later
            // fields.
            table.activeUri = ToolboxScope.DisableDevice(stream, ref table.timerInitialized);
            table.firstNames = ToolboxScope.DisableDevice(stream, ref table.timerInitialized);
            table.categoryInstance = ToolboxScope.AllocatePath(stream, ref table.timerInitialized);
            table.uriDisposed = ToolboxScope.AllocatePath(stream, ref table.timerInitialized);
            table.messageList = ToolboxScope.AllocatePath(stream, ref table.timerInitialized);
            table.activeGenerator = ToolboxScope.DisableDevice(stream, ref table.timerInitialized);
            table.idLength = ToolboxScope.AllocatePath(stream, ref table.timerInitialized);
            table.lastUserData = ToolboxScope.AllocatePath(stream, ref table.timerInitialized);
            table.uriCache = ToolboxScope.AllocatePath(stream, ref table.timerInitialized);
            table.colorSet = ToolboxScope.AllocatePath(stream, ref table.timerInitialized);
            table.fontHandle = ToolboxScope.AllocatePath(stream, ref table.timerInitialized);
            table.firstMessage = ToolboxScope.AllocatePath(stream, ref table.timerInitialized);
            table.keywordsHeader = ToolboxScope.AllocatePath(stream, ref table.timerInitialized);
            table.namesCount = ToolboxScope.AllocatePath(stream, ref table.timerInitialized);
            table.propStoreSet = ToolboxScope.AllocatePath(stream, ref table.timerInitialized);
            table.uriHandle = ToolboxScope.AllocatePath(stream, ref table.timerInitialized);
            table.previousWrapper = ToolboxScope.AllocatePath(stream, ref table.timerInitialized);
            // The last unsigned value ends the sequence, and any bytes up to start + length are
            // left unread.
            table.currentUserData = ToolboxScope.DisableDevice(stream, ref table.timerInitialized);
            return table;
        }
    }
}
