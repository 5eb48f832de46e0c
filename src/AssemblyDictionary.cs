/*
 * Reads one fixed-layout record from a stream and keeps it together with an int-to-int dictionary
 * that other code fills. GenerateNetwork reads two 16-bit values and a 32-bit value in that order
 * from the current position, then calls CloneTreeNode to derive Encoding from the two 16-bit
 * values. BuildToolbox, UnregisterDrive and the CloseDomain entries are not set here:
 * DockingPaneList.GenerateNetwork writes them later, after it seeks to the offset held in
 * CloneProject. Every property reads or writes its private field directly, with no checks.
 */
using System.Diagnostics;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class AssemblyDictionary : ToolboxScope
    {
        /// <summary>
        ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public AssemblyDictionary()
        {
            // The dictionary is created here because DockingPaneList.GenerateNetwork writes into
            // CloseDomain through the indexer and never creates it. If a caller sets CloseDomain
            // to null, those writes throw. A record whose subtable is skipped, or whose format has
            // no case, keeps this empty dictionary.
            filterCache = new System.Collections.Generic.Dictionary<int, int>();
        }

        /// <summary>
        ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public ushort ClonePlugin { get => managerCount; set => managerCount = value; }
        /// <summary>
        ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public ushort SplitFunction { get => nameAvailable; set => nameAvailable = value; }
        /// <summary>
        ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
        /// </summary>
        internal uint CloneProject { get => parentReason; set => parentReason = value; }
        /// <summary>
        ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
        /// </summary>
        internal ushort BuildToolbox { get => parentSession; set => parentSession = value; }
        /// <summary>
        ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
        /// </summary>
        internal ushort UnregisterDrive { get => captionToken; set => captionToken = value; }
        /// <summary>
        ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public BookmarkOptions Encoding { get => childData; set => childData = value; }
        /// <summary>
        ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BookmarkOptions childData;
        /// <summary>
        ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Collections.Generic.Dictionary<int, int> CloseDomain { get => filterCache; set => filterCache = value; }
        /// <summary>
        ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
        /// </summary>
        private ushort managerCount;
        /// <summary>
        ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
        /// </summary>
        private ushort nameAvailable;
        /// <summary>
        ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
        /// </summary>
        private uint parentReason;
        /// <summary>
        ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
        /// </summary>
        private ushort parentSession;
        /// <summary>
        ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
        /// </summary>
        private ushort captionToken;
        /// <summary>
        ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
        /// </summary>
        private System.Collections.Generic.Dictionary<int, int> filterCache;

        /// <summary>
        ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
        /// </summary>
        internal static AssemblyDictionary GenerateNetwork(System.IO.Stream input, int length)
        {
            // The position is taken before any read, so the bounds test below measures the given
            // length from where this record starts.
            long startPosition = input.Position;
            // A new record starts with every numeric field at 0 and an empty CloseDomain. Only the
            // fields read below are changed here.
            AssemblyDictionary record = new AssemblyDictionary();
            // The end-of-stream test runs only when length is above a constant threshold.
            // Otherwise the inherited EditMemory keeps its initial value.
            if (length > LineTableEditorAttribute.AllocateDockingPane(1682011))
            {
                // EditMemory gets the result of comparing a constant with an overflow flag, which
                // is 1 when startPosition + length passes input.Length.
                record.EditMemory = (startPosition + length > input.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1682015);
            }
            // The stream layout fixes the read order: two 16-bit reads, then one 32-bit read. Each
            // read updates this record's own timerInitialized through the ref argument.
            record.managerCount = ToolboxScope.DisableDevice(input, ref record.timerInitialized);
            record.nameAvailable = ToolboxScope.DisableDevice(input, ref record.timerInitialized);
            // parentReason is not interpreted here. DockingPaneList adds it to its table start to
            // find the data for this record.
            record.parentReason = ToolboxScope.CloseDeployment(input, ref record.timerInitialized);
            // Encoding is derived only after both 16-bit fields are set, because CloneTreeNode
            // classifies that pair. Encoding is not updated if either field changes later.
            record.Encoding = CloneTreeNode(record.managerCount, record.nameAvailable);
            return record;
        }
        /// <summary>
        ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
        /// </summary>
        internal static BookmarkOptions CloneTreeNode(int activeUri, int firstNames)
        {
            // The branches are tried from top to bottom and the first test that gives nonzero
            // decides the result, so reordering them can change it. In each test, if activeUri
            // differs from the first constant, the second constant alone decides, and the (byte)
            // cast keeps only its low 8 bits. Otherwise the test passes when firstNames equals the
            // third constant.
            if ((byte)(activeUri != LineTableEditorAttribute.AllocateDockingPane(1682019) ? LineTableEditorAttribute.AllocateDockingPane(1682027) : firstNames == LineTableEditorAttribute.AllocateDockingPane(1682023) ? 1 : 0) != 0)
            {
                return (BookmarkOptions)LineTableEditorAttribute.AllocateDockingPane(1682031);
            }
            else if ((byte)(activeUri != 0 ? LineTableEditorAttribute.AllocateDockingPane(1682039) : firstNames == LineTableEditorAttribute.AllocateDockingPane(1682035) ? 1 : 0) != 0)
            {
                // This branch is reached when the second test passes. That test compares activeUri
                // with a literal 0 instead of a looked-up constant.
                return (BookmarkOptions)LineTableEditorAttribute.AllocateDockingPane(1682043);
            }
            else if ((byte)(activeUri != LineTableEditorAttribute.AllocateDockingPane(1682047) ? LineTableEditorAttribute.AllocateDockingPane(1682055) : firstNames == LineTableEditorAttribute.AllocateDockingPane(1682051) ? 1 : 0) != 0)
            {
                // Like every other result here, this is a constant cast to BookmarkOptions.
                // Neither argument is passed through to the result.
                return (BookmarkOptions)LineTableEditorAttribute.AllocateDockingPane(1682059);
            }
            else if ((byte)(activeUri != LineTableEditorAttribute.AllocateDockingPane(1682063) ? LineTableEditorAttribute.AllocateDockingPane(1682071) : firstNames == LineTableEditorAttribute.AllocateDockingPane(1682067) ? 1 : 0) != 0)
            {
                return (BookmarkOptions)LineTableEditorAttribute.AllocateDockingPane(1682075);
            }
            else if ((byte)(activeUri != LineTableEditorAttribute.AllocateDockingPane(1682079) ? LineTableEditorAttribute.AllocateDockingPane(1682087) : firstNames == LineTableEditorAttribute.AllocateDockingPane(1682083) ? 1 : 0) != 0)
            {
                return (BookmarkOptions)LineTableEditorAttribute.AllocateDockingPane(1682091);
            }
            else if ((byte)(activeUri != LineTableEditorAttribute.AllocateDockingPane(1682095) ? LineTableEditorAttribute.AllocateDockingPane(1682103) : firstNames == LineTableEditorAttribute.AllocateDockingPane(1682099) ? 1 : 0) != 0)
            {
                return (BookmarkOptions)LineTableEditorAttribute.AllocateDockingPane(1682107);
            }
            else if ((byte)(activeUri != LineTableEditorAttribute.AllocateDockingPane(1682111) ? LineTableEditorAttribute.AllocateDockingPane(1682119) : firstNames == LineTableEditorAttribute.AllocateDockingPane(1682115) ? 1 : 0) != 0)
            {
                return (BookmarkOptions)LineTableEditorAttribute.AllocateDockingPane(1682123);
            }
            else if ((byte)(activeUri != LineTableEditorAttribute.AllocateDockingPane(1682127) ? LineTableEditorAttribute.AllocateDockingPane(1682135) : firstNames == LineTableEditorAttribute.AllocateDockingPane(1682131) ? 1 : 0) != 0)
            {
                return (BookmarkOptions)LineTableEditorAttribute.AllocateDockingPane(1682139);
            }
            else if ((byte)(activeUri != LineTableEditorAttribute.AllocateDockingPane(1682143) ? LineTableEditorAttribute.AllocateDockingPane(1682151) : firstNames == LineTableEditorAttribute.AllocateDockingPane(1682147) ? 1 : 0) != 0)
            {
                return (BookmarkOptions)LineTableEditorAttribute.AllocateDockingPane(1682155);
            }
            else if ((byte)(activeUri != LineTableEditorAttribute.AllocateDockingPane(1682159) ? LineTableEditorAttribute.AllocateDockingPane(1682167) : firstNames == LineTableEditorAttribute.AllocateDockingPane(1682163) ? 1 : 0) != 0)
            {
                return (BookmarkOptions)LineTableEditorAttribute.AllocateDockingPane(1682171);
            }
            else if ((byte)(activeUri != LineTableEditorAttribute.AllocateDockingPane(1682175) ? LineTableEditorAttribute.AllocateDockingPane(1682183) : firstNames == LineTableEditorAttribute.AllocateDockingPane(1682179) ? 1 : 0) != 0)
            {
                return (BookmarkOptions)LineTableEditorAttribute.AllocateDockingPane(1682187);
            }
            else
            {
                // This fallback applies when no test passes, so every pair of inputs gets some
                // BookmarkOptions value.
                return (BookmarkOptions)LineTableEditorAttribute.AllocateDockingPane(1682191);
            }
        }
    }
}
