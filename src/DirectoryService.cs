/*
 * Parses binary records from a seekable Stream into trees of objects, and includes one font-backed
 * source that produces such bytes. Each reader type has a static GenerateNetwork that creates an
 * instance and sets EditMemory from whether the declared length would run past the stream's end.
 * It then reads fixed fields with DisableDevice (ushort) and CloseDeployment (uint), passing the
 * instance's inherited timerInitialized by reference on every read. Many fields are offsets from
 * the record's first byte: the parser seeks to start plus offset and hands the stream to a child
 * GenerateNetwork, so callers must position the stream at the record start first. DirectoryService
 * fetches bytes for a tag through a device context and font, then exposes them as a MemoryStream
 * in lastSyncObject.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Holds a header followed by two tables: LineScope records kept in a dictionary keyed by their
    /// CopyTreeNode, and EditorLoader records kept in an array in file order.
    /// </summary>
    internal class PcitureEditor : ToolboxScope
    {
        private ushort nextNames;
        private Dictionary<ushort, LineScope> optionsCount;
        private EditorLoader[] nameSet;

        internal PcitureEditor()
        {
            // Every constructor that sets categoryEnabled takes its value from
            // LineTableEditorAttribute.AllocateDockingPane, so the number cannot be read from this
            // code.
            base.categoryEnabled = LineTableEditorAttribute.AllocateDockingPane(1682235);
            // Created empty here so OpenView never returns null, even for an instance that
            // GenerateNetwork has not filled.
            this.optionsCount = new Dictionary<ushort, LineScope>();
        }

        internal Dictionary<ushort, LineScope> OpenView => this.optionsCount;

        internal EditorLoader[] TestDisk => this.nameSet;

        /// <summary>
        /// The caller must place input at the first byte of the record, because start is captured
        /// before any field is read and both table offsets are added to it.
        /// </summary>
        internal static PcitureEditor GenerateNetwork(Stream input, uint length)
        {
            long start = input.Position;
            PcitureEditor PcitureEditor = new PcitureEditor();
            // EditMemory is derived only when length exceeds the threshold; otherwise it keeps
            // whatever ToolboxScope gives it by default.
            if (length > (uint)LineTableEditorAttribute.AllocateDockingPane(1682195))
            {
                // The overrun test widens start + length to long, so a large uint length cannot
                // wrap around and hide an overrun.
                PcitureEditor.EditMemory = ((start + (long)(ulong)length > input.Length) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1682199);
            }
            // Five header fields are read strictly in order: nextNames (ushort), the LineScope
            // count, the LineScope offset (uint), the EditorLoader offset (uint) and the
            // EditorLoader count.
            PcitureEditor.nextNames = DisableDevice(input, ref PcitureEditor.timerInitialized);
            ushort num2 = DisableDevice(input, ref PcitureEditor.timerInitialized);
            uint num3 = CloseDeployment(input, ref PcitureEditor.timerInitialized);
            uint num4 = CloseDeployment(input, ref PcitureEditor.timerInitialized);
            ushort num5 = DisableDevice(input, ref PcitureEditor.timerInitialized);
            // Seeking to start plus num3 makes the first table independent of how many header
            // bytes were consumed; for example, with start 100 and num3 40, reading resumes at
            // byte 140.
            input.Seek(start + num3, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1682203));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1682207); i < num2; i += LineTableEditorAttribute.AllocateDockingPane(1682215))
            {
                LineScope LineScope = LineScope.GenerateNetwork(input, (uint)LineTableEditorAttribute.AllocateDockingPane(1682211));
                // Assigning through the indexer lets a later record with a repeated key replace
                // the earlier one, so the dictionary can end up with fewer entries than num2.
                PcitureEditor.optionsCount[LineScope.CopyTreeNode] = LineScope;
            }
            // Allocated from the header count before the seek, so a count of zero yields an empty
            // array and the loop below does nothing.
            PcitureEditor.nameSet = new EditorLoader[num5];
            // Reading the second table depends on its own offset, not on where the first table
            // ended.
            input.Seek(start + num4, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1682219));
            for (int j = LineTableEditorAttribute.AllocateDockingPane(1682223); j < num5; j += LineTableEditorAttribute.AllocateDockingPane(1682231))
            {
                PcitureEditor.nameSet[j] = EditorLoader.GenerateNetwork(input, (uint)LineTableEditorAttribute.AllocateDockingPane(1682227));
            }
            return PcitureEditor;
        }
    }

    /// <summary>
    /// A fixed record of three ushorts, read consecutively with no seeking.
    /// </summary>
    internal class LineScope : ToolboxScope
    {
        private ushort messageDisposed;

        private ushort uriID;

        private ushort urlList;

        internal LineScope()
        {
        }

        internal ushort CopyTreeNode => this.messageDisposed;

        internal ushort ResolveEmulator => this.uriID;

        internal ushort CopyComponent => this.urlList;

        /// <summary>
        /// No start position is saved here because the record contains no offsets; the stream is
        /// left just past the third field, ready for the next record in the loop.
        /// </summary>
        internal static LineScope GenerateNetwork(Stream input, uint length)
        {
            LineScope LineScope = new LineScope();
            if (length > (uint)LineTableEditorAttribute.AllocateDockingPane(1682239))
            {
                LineScope.EditMemory = ((input.Position + length > input.Length) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1682243);
            }
            LineScope.messageDisposed = DisableDevice(input, ref LineScope.timerInitialized);
            LineScope.uriID = DisableDevice(input, ref LineScope.timerInitialized);
            LineScope.urlList = DisableDevice(input, ref LineScope.timerInitialized);
            return LineScope;
        }
    }

    /// <summary>
    /// A fixed record of two ushorts, laid out consecutively like LineScope but without the third
    /// field.
    /// </summary>
    internal class EditorLoader : ToolboxScope
    {
        private ushort messageDisposed;

        private ushort pathAvailable;

        internal EditorLoader()
        {
        }

        internal ushort CopyTreeNode => this.messageDisposed;

        internal ushort AddAssistant => this.pathAvailable;

        internal static EditorLoader GenerateNetwork(Stream input, uint length)
        {
            EditorLoader EditorLoader = new EditorLoader();
            if (length > (uint)LineTableEditorAttribute.AllocateDockingPane(1682247))
            {
                EditorLoader.EditMemory = ((input.Position + length > input.Length) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1682251);
            }
            EditorLoader.messageDisposed = DisableDevice(input, ref EditorLoader.timerInitialized);
            EditorLoader.pathAvailable = DisableDevice(input, ref EditorLoader.timerInitialized);
            return EditorLoader;
        }
    }

    /// <summary>
    /// Holds a table of ushort segment starts (lastContainer) and a table of uint entries
    /// (lastCaption), which ListXmlFile uses together as a two-level lookup.
    /// </summary>
    internal class ProjectStack : ToolboxScope
    {
        private ushort nextNames;

        private ushort captionAvailable;

        private uint[] lastCaption;

        private ushort[] lastContainer;

        internal ProjectStack()
        {
            base.categoryEnabled = LineTableEditorAttribute.AllocateDockingPane(1682267);
        }

        internal uint[] OpenToolbar => this.lastCaption;

        internal static ProjectStack GenerateNetwork(Stream input, uint length)
        {
            long start = input.Position;
            ProjectStack ProjectStack = new ProjectStack();
            if (length > (uint)LineTableEditorAttribute.AllocateDockingPane(1682255))
            {
                ProjectStack.EditMemory = ((start + (long)(ulong)length > input.Length) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1682259);
            }
            // The header is read in order: two ushort fields, the segment count, the entry count,
            // then the uint offset of the entry table.
            ProjectStack.nextNames = DisableDevice(input, ref ProjectStack.timerInitialized);
            ProjectStack.captionAvailable = DisableDevice(input, ref ProjectStack.timerInitialized);
            ushort num2 = DisableDevice(input, ref ProjectStack.timerInitialized);
            // Both arrays are sized from the header before any data is read, so ClearStore and
            // FindOutline fill arrays of known length.
            ProjectStack.lastContainer = new ushort[num2];
            ushort num3 = DisableDevice(input, ref ProjectStack.timerInitialized);
            ProjectStack.lastCaption = new uint[num3];
            uint num4 = CloseDeployment(input, ref ProjectStack.timerInitialized);
            // The segment table is read straight after the header at the current position; only
            // the entry table is reached by seeking.
            ClearStore(input, ProjectStack.lastContainer, ref ProjectStack.timerInitialized);
            // The offset is taken from start, the record's first byte, not from the current
            // position after the segment table.
            input.Seek(start + num4, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1682263));
            FindOutline(input, ProjectStack.lastCaption, ref ProjectStack.timerInitialized);
            return ProjectStack;
        }

        /// <summary>
        /// Adds offset to the start index that lastContainer records for the segment; for example,
        /// lastContainer[2] = 10 with offset 3 returns lastCaption[13]. An index outside either
        /// array throws IndexOutOfRangeException.
        /// </summary>
        internal uint ListXmlFile(int segment, int offset)
        {
            int index = this.lastContainer[segment] + offset;
            return this.lastCaption[index];
        }
    }

    /// <summary>
    /// Holds a uint header, two ushorts and a list of DialogSite entries whose data offsets are
    /// measured from this record's start.
    /// </summary>
    internal class Control : ToolboxScope
    {
        private uint nextNames;

        private ushort urlCount;

        private ushort queryDisposed;

        private DialogSite[] firstOutput;

        internal Control()
        {
            base.categoryEnabled = LineTableEditorAttribute.AllocateDockingPane(1682291);
        }

        internal uint ConnectActivator
        {
            get
            {
                return this.nextNames;
            }
            set
            {
                this.nextNames = value;
            }
        }

        internal ushort ResolveAction
        {
            get
            {
                return this.urlCount;
            }
            set
            {
                this.urlCount = value;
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

        internal DialogSite[] ListStream
        {
            get
            {
                return this.firstOutput;
            }
            set
            {
                this.firstOutput = value;
            }
        }

        /// <summary>
        /// position is captured after the EditMemory test but before any field is read, so it marks
        /// the record start that every DialogSite offset is added to.
        /// </summary>
        internal static Control GenerateNetwork(Stream input, uint length)
        {
            Control Control = new Control();
            if (length > (uint)LineTableEditorAttribute.AllocateDockingPane(1682271))
            {
                Control.EditMemory = ((input.Position + length > input.Length) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1682275);
            }
            long position = input.Position;
            Control.nextNames = CloseDeployment(input, ref Control.timerInitialized);
            Control.urlCount = DisableDevice(input, ref Control.timerInitialized);
            Control.queryDisposed = DisableDevice(input, ref Control.timerInitialized);
            // urlCount is both stored as a property and used as the entry count, so the array
            // length always matches ResolveAction right after parsing.
            Control.firstOutput = new DialogSite[Control.urlCount];
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1682279); i < Control.urlCount; i += LineTableEditorAttribute.AllocateDockingPane(1682287))
            {
                // Each entry reads its fixed fields in sequence and restores the stream position
                // afterwards, which lets the loop read the next entry without seeking.
                Control.firstOutput[i] = DialogSite.GenerateNetwork(input, LineTableEditorAttribute.AllocateDockingPane(1682283), position);
            }
            return Control;
        }
    }

    /// <summary>
    /// A three-uint entry whose third value, added to the owning table's start, locates the
    /// FormEditor body it loads.
    /// </summary>
    internal class DialogSite : ToolboxScope
    {
        private uint parentSession;

        private uint handlerCache;

        private uint addressCollection;

        private FormEditor nextOptions;

        internal DialogSite()
        {
        }

        internal uint BuildToolbox
        {
            get
            {
                return this.parentSession;
            }
            set
            {
                this.parentSession = value;
            }
        }

        internal uint FormatNode
        {
            get
            {
                return this.handlerCache;
            }
            set
            {
                this.handlerCache = value;
            }
        }

        internal uint RegisterDatabase
        {
            get
            {
                return this.addressCollection;
            }
            set
            {
                this.addressCollection = value;
            }
        }

        internal FormEditor JoinRegistry
        {
            get
            {
                return this.nextOptions;
            }
            set
            {
                this.nextOptions = value;
            }
        }

        /// <summary>
        /// tableStart comes from the caller rather than from this entry, because the offset is
        /// relative to the enclosing table and not to the entry.
        /// </summary>
        internal static DialogSite GenerateNetwork(Stream input, int length, long tableStart)
        {
            DialogSite DialogSite = new DialogSite();
            if (length > LineTableEditorAttribute.AllocateDockingPane(1682295))
            {
                DialogSite.EditMemory = ((input.Position + length > input.Length) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1682299);
            }
            DialogSite.parentSession = CloseDeployment(input, ref DialogSite.timerInitialized);
            DialogSite.handlerCache = CloseDeployment(input, ref DialogSite.timerInitialized);
            DialogSite.addressCollection = CloseDeployment(input, ref DialogSite.timerInitialized);
            // The position just past the three fields is saved before the jump to the body.
            long nextRecord = input.Position;
            input.Seek(tableStart + DialogSite.addressCollection, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1682303));
            DialogSite.nextOptions = FormEditor.GenerateNetwork(input, LineTableEditorAttribute.AllocateDockingPane(1682307));
            // Restoring the saved position puts the stream back at the next entry; without it, the
            // caller's loop would continue reading from the end of the FormEditor body.
            input.Position = nextRecord;
            return DialogSite;
        }
    }

    /// <summary>
    /// Two ushort fields and a uint length, followed by that many raw bytes, trimmed to what the
    /// stream still holds.
    /// </summary>
    internal class FormEditor : ToolboxScope
    {
        private ushort keywordsHeader;

        private ushort namesCount;

        private uint idHandle;

        private byte[] firstKeywords;

        internal FormEditor()
        {
        }

        internal ushort BuildTemplate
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

        internal ushort PrintOutline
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

        internal uint DisposeDirectory
        {
            get
            {
                return this.idHandle;
            }
            set
            {
                this.idHandle = value;
            }
        }

        internal byte[] RemoveReference
        {
            get
            {
                return this.firstKeywords;
            }
            set
            {
                this.firstKeywords = value;
            }
        }

        internal static FormEditor GenerateNetwork(Stream input, int length)
        {
            FormEditor FormEditor = new FormEditor();
            if (length > LineTableEditorAttribute.AllocateDockingPane(1682311))
            {
                FormEditor.EditMemory = ((input.Position + length > input.Length) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1682315);
            }
            FormEditor.keywordsHeader = DisableDevice(input, ref FormEditor.timerInitialized);
            FormEditor.namesCount = DisableDevice(input, ref FormEditor.timerInitialized);
            FormEditor.idHandle = CloseDeployment(input, ref FormEditor.timerInitialized);
            // Math.Max keeps the result non-negative if the position is already past the end, so
            // the array below is never given a negative size.
            long remaining = Math.Max(0L, input.Length - input.Position);
            // The declared length is clamped to the bytes left; for example, idHandle 500 with 120
            // bytes remaining gives a 120-byte array, and idHandle 0 gives an empty one.
            FormEditor.firstKeywords = new byte[Math.Min((long)FormEditor.idHandle, remaining)];
            ConnectToolbar(input, FormEditor.firstKeywords, ref FormEditor.timerInitialized);
            return FormEditor;
        }
    }

    /// <summary>
    /// Uses a font to obtain tagged byte data through a device context and serves it to the base
    /// class as an in-memory stream.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class DirectoryService : StubInvoker
    {
        private Font font;

        private IntPtr deviceContext;

        private IntPtr fontHandle;

        /// <summary>
        /// Passes outputAvailable from the inherited scope as the int array for the public
        /// constructor.
        /// </summary>
        internal DirectoryService(Font font) : this(font, outputAvailable)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public DirectoryService(Font font, int[] firstNames) : base(firstNames)
        {
            this.font = font;
        }

        /// <summary>
        /// Gets the device context and font handle, pairs them with OpenDockingPane, and then runs
        /// DisablePage while both are live.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        internal override void AttachToolbar(ClientFactory activeUri)
        {
            try
            {
                this.deviceContext = Reduce(ToolboxStream.ListImage(518212), null, null, IntPtr.Zero);
                this.fontHandle = this.font.ToHfont();
                IntPtr intPtr = OpenDockingPane(this.deviceContext, this.fontHandle);
                DisablePage(activeUri);
            }
            finally
            {
                int nint = DeleteIcon(this.fontHandle);
                nint = EnablePage(this.deviceContext);
            }
        }

        /// <summary>
        /// Returns the length of the stream built by FormatTreeNode, so a successful FormatTreeNode
        /// call must come first for lastSyncObject to hold the current data.
        /// </summary>
        protected override uint CloseReference(int activeUri)
        {
            return (uint)this.lastSyncObject.Length;
        }

        /// <summary>
        /// Returns false and leaves lastSyncObject as it was when no data exists for the tag;
        /// otherwise it replaces lastSyncObject with a new stream over the bytes.
        /// </summary>
        protected override bool FormatTreeNode(int activeUri)
        {
            byte[] array = this.OrderStream(activeUri);
            if (array == null)
            {
                return false;
            }
            this.lastSyncObject = new System.IO.MemoryStream(array);
            return true;
        }

        /// <summary>
        /// Splits the int tag into four fields with shifts and masks, puts them back together at
        /// new bit positions as num5, and then asks CopyIcon for the data under that key.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        private byte[] OrderStream(int tag)
        {
            // The tag is cast to uint before each right shift, so the shifts fill with zeros and a
            // negative tag does not spread its sign bit into the extracted fields.
            uint num = (uint)(tag & LineTableEditorAttribute.AllocateDockingPane(1682327));
            uint num2 = (uint)((int)((uint)tag >> LineTableEditorAttribute.AllocateDockingPane(1682331)) & LineTableEditorAttribute.AllocateDockingPane(1682335));
            uint num3 = (uint)((int)((uint)tag >> LineTableEditorAttribute.AllocateDockingPane(1682339)) & LineTableEditorAttribute.AllocateDockingPane(1682343));
            uint num4 = (uint)((int)((uint)tag >> LineTableEditorAttribute.AllocateDockingPane(1682347)) & LineTableEditorAttribute.AllocateDockingPane(1682351));
            uint num5 = (num << LineTableEditorAttribute.AllocateDockingPane(1682355)) + (num2 << LineTableEditorAttribute.AllocateDockingPane(1682359)) + (num3 << LineTableEditorAttribute.AllocateDockingPane(1682363)) + num4;
            // This first call passes a null buffer, and its return value is used as the size of
            // the buffer for the second call.
            uint num6 = CopyIcon(this.deviceContext, num5, (uint)LineTableEditorAttribute.AllocateDockingPane(1682367), null, (uint)LineTableEditorAttribute.AllocateDockingPane(1682371));
            // The check compares num6 against a value from AllocateDockingPane; only when it
            // passes is a buffer allocated and filled, otherwise the method returns null.
            if ((((int)num6 == LineTableEditorAttribute.AllocateDockingPane(1682375)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1682379))
            {
                // The buffer is sized as the reported size plus a value from AllocateDockingPane,
                // and the second call receives num6 as its byte count.
                byte[] destination = new byte[(int)num6 + LineTableEditorAttribute.AllocateDockingPane(1682383)];
                uint num7 = CopyIcon(this.deviceContext, num5, (uint)LineTableEditorAttribute.AllocateDockingPane(1682387), destination, num6);
                return destination;
            }
            return null;
        }
    }

    /// <summary>
    /// A record with fixed ushort fields and up to four optional sub-tables, each found by an
    /// offset from the record start and read only when that offset is above a threshold.
    /// </summary>
    internal class ConditionTree : ToolboxScope
    {
        internal const int windowPosition = 2;

        internal const int nameInitialized = 4;

        internal const int rootQuery = 8;

        internal const int lockInitialized = 0x10;

        internal const int queryPosition = 0x20;

        internal const int namesToken = 0x40;

        /// <summary>
        /// 112 is 0x70, the bitwise OR of lockInitialized, queryPosition and namesToken (0x10 |
        /// 0x20 | 0x40).
        /// </summary>
        internal const int urlHeader = 112;

        private ushort activeUri;

        private ushort firstNames;

        private MenuItemStack childManager;

        private ConnectionOptions handlerCount;

        private ushort lastQuery;

        private MenuItemStack cancelCount;

        private PluginInvoker wrapperList;

        internal ConditionTree()
        {
            base.categoryEnabled = LineTableEditorAttribute.AllocateDockingPane(1682475);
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

        internal MenuItemStack SaveFunction
        {
            get
            {
                return this.childManager;
            }
            set
            {
                this.childManager = value;
            }
        }

        internal ConnectionOptions OpenMenuItem
        {
            get
            {
                return this.handlerCount;
            }
            set
            {
                this.handlerCount = value;
            }
        }

        internal ushort GenerateGroup
        {
            get
            {
                return this.lastQuery;
            }
            set
            {
                this.lastQuery = value;
            }
        }

        internal MenuItemStack EnableComponent
        {
            get
            {
                return this.cancelCount;
            }
            set
            {
                this.cancelCount = value;
            }
        }

        internal PluginInvoker QuoteAspect
        {
            get
            {
                return this.wrapperList;
            }
            set
            {
                this.wrapperList = value;
            }
        }

        /// <summary>
        /// RebuildComponent dereferences childManager without a check, so this flag tells callers
        /// whether that call can proceed.
        /// </summary>
        internal bool ToggleQueue
        {
            get
            {
                if (this.childManager == null)
                {
                    return false;
                }
                return true;
            }
        }

        internal static ConditionTree GenerateNetwork(Stream input, uint length)
        {
            // Captured before anything is read, so every sub-table offset below is counted from
            // the first byte of this record.
            long position = input.Position;
            ConditionTree ConditionTree = new ConditionTree();
            if (length > (uint)LineTableEditorAttribute.AllocateDockingPane(1682391))
            {
                ConditionTree.EditMemory = ((position + length > input.Length) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1682395);
            }
            ConditionTree.activeUri = DisableDevice(input, ref ConditionTree.timerInitialized);
            ConditionTree.firstNames = DisableDevice(input, ref ConditionTree.timerInitialized);
            ushort num = DisableDevice(input, ref ConditionTree.timerInitialized);
            ushort num2 = DisableDevice(input, ref ConditionTree.timerInitialized);
            ConditionTree.lastQuery = DisableDevice(input, ref ConditionTree.timerInitialized);
            ushort num3 = DisableDevice(input, ref ConditionTree.timerInitialized);
            // num4 starts at a default value and changes only if the conditional read below runs,
            // so the presence of the fourth offset depends on the firstNames field.
            ushort num4 = (ushort)LineTableEditorAttribute.AllocateDockingPane(1682399);
            // When the condition does not hold, the extra ushort is not read, and the threshold
            // test for num4 uses the default.
            if (((ConditionTree.firstNames < LineTableEditorAttribute.AllocateDockingPane(1682403)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1682407))
            {
                num4 = DisableDevice(input, ref ConditionTree.timerInitialized);
            }
            // Each sub-table is loaded only when its offset exceeds the threshold; otherwise the
            // matching field stays null, which is what ToggleQueue reports for childManager.
            if (num > LineTableEditorAttribute.AllocateDockingPane(1682411))
            {
                input.Seek(position + num, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1682415));
                ConditionTree.childManager = MenuItemStack.GenerateNetwork(input);
            }
            if (num2 > LineTableEditorAttribute.AllocateDockingPane(1682419))
            {
                long num5 = input.Seek(position + num2, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1682423));
                ConditionTree.OpenMenuItem = ConnectionOptions.GenerateNetwork(input);
            }
            if (num3 > LineTableEditorAttribute.AllocateDockingPane(1682431))
            {
                input.Seek(position + num3, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1682435));
                ConditionTree.cancelCount = MenuItemStack.GenerateNetwork(input);
            }
            // The last sub-table is reached the same way as the others, by seeking from position
            // rather than from wherever the previous child left the stream.
            if (num4 > LineTableEditorAttribute.AllocateDockingPane(1682439))
            {
                long num6 = input.Seek(position + num4, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1682443));
                ConditionTree.wrapperList = PluginInvoker.GenerateNetwork(input);
            }
            return ConditionTree;
        }

        /// <summary>
        /// Looks up activeUri in childManager and maps the result to a short by its distance from a
        /// value from AllocateDockingPane; results outside the three handled cases take the default
        /// return.
        /// </summary>
        internal short RebuildComponent(int activeUri)
        {
            int num = this.childManager.InsertDatabase(activeUri);
            switch (num - LineTableEditorAttribute.AllocateDockingPane(1682447))
            {
            case 0:
                return (short)LineTableEditorAttribute.AllocateDockingPane(1682451);
            case 1:
                return (short)LineTableEditorAttribute.AllocateDockingPane(1682455);
            // The third case consults cancelCount when it is present, falls back to a default
            // otherwise, and packs that number above a flag by shifting and ORing.
            case 2:
                num = LineTableEditorAttribute.AllocateDockingPane(1682459);
                if (this.cancelCount != null)
                {
                    num = this.cancelCount.InsertDatabase(activeUri);
                }
                return (short)(LineTableEditorAttribute.AllocateDockingPane(1682463) | (num << LineTableEditorAttribute.AllocateDockingPane(1682467)));
            default:
                return (short)LineTableEditorAttribute.AllocateDockingPane(1682471);
            }
        }
    }

    /// <summary>
    /// Holds the record's bytes raw in colorMap instead of splitting them into fields.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class StoreLayout : ToolboxScope
    {
        private uint nextNames;

        private ushort uriHeader;

        internal StoreLayout()
        {
            base.categoryEnabled = LineTableEditorAttribute.AllocateDockingPane(1682491);
        }

        internal uint ConnectActivator
        {
            get
            {
                return this.nextNames;
            }
            set
            {
                this.nextNames = value;
            }
        }

        internal ushort ExitRegistry
        {
            get
            {
                return this.uriHeader;
            }
            set
            {
                this.uriHeader = value;
            }
        }

        internal static StoreLayout GenerateNetwork(Stream input, uint length)
        {
            long position = input.Position;
            StoreLayout StoreLayout = new StoreLayout();
            if (length > (uint)LineTableEditorAttribute.AllocateDockingPane(1682479))
            {
                StoreLayout.EditMemory = ((position + length > input.Length) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1682483);
            }
            // The array has the declared length; if Read returns fewer bytes, the remaining
            // elements stay zero as new arrays are zero-initialised.
            StoreLayout.colorMap = new byte[length];
            int num = input.Read(StoreLayout.colorMap, LineTableEditorAttribute.AllocateDockingPane(1682487), (int)length);
            return StoreLayout;
        }
    }

    /// <summary>
    /// Five ushort header fields, three of which are offsets from the record start to an
    /// AspectManager, a ToolboxFactory and a BitmapLayout body.
    /// </summary>
    internal class TextFileList : ToolboxScope
    {
        private ushort activeUri;

        private ushort firstNames;

        private ushort outputEnabled;

        private ushort captionDisposed;

        private ushort colorPosition;

        private AspectManager firstTimer;

        private ToolboxFactory syncObjectMap;

        private BitmapLayout dataInitialized;

        internal TextFileList()
        {
            base.categoryEnabled = LineTableEditorAttribute.AllocateDockingPane(1682527);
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

        internal ushort RemoveContext
        {
            get
            {
                return this.outputEnabled;
            }
            set
            {
                this.outputEnabled = value;
            }
        }

        internal ushort SortReference
        {
            get
            {
                return this.captionDisposed;
            }
            set
            {
                this.captionDisposed = value;
            }
        }

        internal ushort SavePage
        {
            get
            {
                return this.colorPosition;
            }
            set
            {
                this.colorPosition = value;
            }
        }

        internal AspectManager HideReference
        {
            get
            {
                return this.firstTimer;
            }
            set
            {
                this.firstTimer = value;
            }
        }

        internal ToolboxFactory DeleteClient
        {
            get
            {
                return this.syncObjectMap;
            }
            set
            {
                this.syncObjectMap = value;
            }
        }

        internal BitmapLayout CopyCommand
        {
            get
            {
                return this.dataInitialized;
            }
            set
            {
                this.dataInitialized = value;
            }
        }

        /// <summary>
        /// factory is used only by the ToolboxFactory child; the BitmapLayout child receives this
        /// instance being built instead.
        /// </summary>
        internal static TextFileList GenerateNetwork(Stream input, uint length, ClientFactory factory)
        {
            long position = input.Position;
            TextFileList TextFileList = new TextFileList();
            if (length > (uint)LineTableEditorAttribute.AllocateDockingPane(1682495))
            {
                TextFileList.EditMemory = ((position + length > input.Length) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1682499);
            }
            // All five fields are read before any seek, because three of them are the offsets the
            // seeks below depend on.
            TextFileList.activeUri = DisableDevice(input, ref TextFileList.timerInitialized);
            TextFileList.firstNames = DisableDevice(input, ref TextFileList.timerInitialized);
            TextFileList.outputEnabled = DisableDevice(input, ref TextFileList.timerInitialized);
            TextFileList.captionDisposed = DisableDevice(input, ref TextFileList.timerInitialized);
            TextFileList.colorPosition = DisableDevice(input, ref TextFileList.timerInitialized);
            // Each of the three seeks starts again from position, so the children can be laid out
            // in any order and still be found.
            long num = input.Seek(position + TextFileList.outputEnabled, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1682503));
            TextFileList.firstTimer = AspectManager.GenerateNetwork(input, LineTableEditorAttribute.AllocateDockingPane(1682507));
            long num2 = input.Seek(position + TextFileList.captionDisposed, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1682511));
            TextFileList.syncObjectMap = ToolboxFactory.GenerateNetwork(input, LineTableEditorAttribute.AllocateDockingPane(1682515), factory);
            input.Seek(position + TextFileList.colorPosition, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1682519));
            // The BitmapLayout receives the TextFileList being constructed, before GenerateNetwork
            // returns it, as its fourth argument.
            TextFileList.dataInitialized = BitmapLayout.GenerateNetwork(input, LineTableEditorAttribute.AllocateDockingPane(1682523), null, TextFileList);
            return TextFileList;
        }
    }
}
