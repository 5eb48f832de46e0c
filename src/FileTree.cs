/*
 * Defines mutable data holders with no logic beyond null checks and index arithmetic. FileTree
 * marks a span of a shared StubSet array from firstIndex to lastIndex, with a level, a position, a
 * parent link and a child array; PcitureFactory chains FileTree references together; BitmapSite
 * and StubSet are plain records. Several starting values come from
 * LineTableEditorAttribute.AllocateDockingPane with fixed arguments, so constructing a FileTree or
 * StubSet calls it.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Xml.XPath;
namespace IXVAVIK.Applications.PDFXplorer
{
    class FileTree
    {
        /// <summary>
        /// Enclosing FileTree; null after construction until assigned through FormatTreeNode.
        /// </summary>
        private FileTree parent;
        private StubSet[] entries;
        /// <summary>
        /// firstIndex and lastIndex are both used directly as positions into entries by DisablePage
        /// and EnablePage; the constructor does not check them against the array length.
        /// </summary>
        private int firstIndex;
        private int lastIndex;
        private int extraValue;
        private int level;
        private int count;
        private int position;
        private ControlResolver firstResolver;
        private ControlResolver secondResolver;
        private StubSet[] childEntries;
  internal FileTree(int level,StubSet[] entries,int firstIndex,int lastIndex,int position,int extraValue)
        {
            // Stores the given span as is; count and both resolvers take their starting values
            // from AllocateDockingPane calls with fixed arguments, while parent and childEntries
            // start null.
            this.level = level; this.entries = entries; this.firstIndex = firstIndex; this.lastIndex = lastIndex; this.position = position; this.extraValue = extraValue; count = LineTableEditorAttribute.AllocateDockingPane(1666489); firstResolver = (ControlResolver)LineTableEditorAttribute.AllocateDockingPane(1666493); secondResolver = (ControlResolver)LineTableEditorAttribute.AllocateDockingPane(1666497); childEntries = null; parent = null; }

        internal FileTree FormatTreeNode { get { return parent; } set { parent = value; } }
        internal StubSet[] OrderStream { get { return entries; } set { entries = value; } }
        internal int BuildSymbol { get { return firstIndex; } }
        /// <summary>
        /// Returns null when entries is null; otherwise an out-of-range firstIndex throws
        /// IndexOutOfRangeException rather than returning null.
        /// </summary>
        internal StubSet DisablePage { get { return entries != null ? entries[firstIndex] : null; } }
        internal int Reduce { get { return lastIndex; } }
        internal StubSet EnablePage { get { return entries != null ? entries[lastIndex] : null; } }
        /// <summary>
        /// Span width plus a value returned by AllocateDockingPane: with firstIndex 2 and lastIndex
        /// 5 this is 3 plus that value.
        /// </summary>
        internal int DeleteIcon { get { return lastIndex - firstIndex + LineTableEditorAttribute.AllocateDockingPane(1666485); } }
        internal int OpenDockingPane { get { return level; } set { level = value; } }
        internal int CopyIcon { get { return count; } set { count = value; } }
        internal int InsertActivator { get { return position; } set { position = value; } }
        internal ControlResolver ShowContext { get { return firstResolver; } set { firstResolver = value; } }
        internal ControlResolver EnableVector { get { return secondResolver; } set { secondResolver = value; } }
        internal StubSet[] EnableNetwork { get { return childEntries; } set { childEntries = value; } }
    }
    class PcitureFactory
    {
        /// <summary>
        /// Next node in a chain of PcitureFactory objects; null marks the end, and a new node
        /// starts unlinked with no tree.
        /// </summary>
        private PcitureFactory next;
        private FileTree tree;

        internal PcitureFactory()
        { next = null; tree = null; }

        internal PcitureFactory AllocateDockingPane { get { return next; } set { next = value; } }
        internal FileTree DisconnectFile { get { return tree; } set { tree = value; } }
    }
    /// <summary>
    /// Mutable record with no constructor, so its int, event args and flag start as 0, null and
    /// false.
    /// </summary>
    class BitmapSite {
        private int value;
        private DriveEventArgs eventArgs;
        private bool flag;
        internal int DisconnectFile { get { return this.value; } set { this.value = value; } }
        internal DriveEventArgs FormatNetwork { get { return eventArgs; } set { eventArgs = value; } }
        internal bool BuildAssembly { get { return flag; } set { flag = value; } }
    }
    class StubSet
    {
        private int id;
        private ControlResolver firstResolver;
        private ControlResolver secondResolver;
        private bool firstFlag;
        private bool secondFlag;
        private int mode;
        private Assistant assistant;
        private int firstValue;
        private int secondValue;
        private int thirdValue;
        private int fourthValue;

        /// <summary>
        /// Only mode and assistant get starting values, from AllocateDockingPane; the id,
        /// resolvers, flags and four ints keep their defaults until set.
        /// </summary>
        internal StubSet()
        { mode = LineTableEditorAttribute.AllocateDockingPane(1666501); assistant = (Assistant)LineTableEditorAttribute.AllocateDockingPane(1666505); }

        internal int FormatTreeNode { get { return id; } set { id = value; } }
        internal ControlResolver OrderStream { get { return firstResolver; } set { firstResolver = value; } }
        internal ControlResolver BuildSymbol { get { return secondResolver; } set { secondResolver = value; } }
        internal bool DisablePage { get { return firstFlag; } set { firstFlag = value; } }
        internal bool Reduce { get { return secondFlag; } set { secondFlag = value; } }
        internal int EnablePage { get { return mode; } set { mode = value; } }
        internal Assistant DeleteIcon { get { return assistant; } set { assistant = value; } }
        internal int OpenDockingPane { get { return firstValue; } set { firstValue = value; } }
        internal int CopyIcon { get { return secondValue; } set { secondValue = value; } }
        internal int InsertActivator { get { return thirdValue; } set { thirdValue = value; } }
        internal int ShowContext { get { return fourthValue; } set { fourthValue = value; } }
    }
}
