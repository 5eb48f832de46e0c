/*
 * Abstract base that holds the settings its subclasses draw with: three PartitionStack values, a
 * QueueFactory that receives every drawing call, a TextFileScope of four doubles, two
 * range-checked doubles and the text. The constructor fills every field from
 * LineTableEditorAttribute lookups. GenerateAssistant and RemoveNode forward to the virtual
 * ClearRegistry and SortTextFile, so their values depend on the subclass. Setting DeployStream
 * first runs the virtual RebuildStore and throws ArgumentOutOfRangeException when that check
 * fails, so each subclass decides which text it accepts. ChangeComponent and RegisterEditor turn
 * width lists and bit patterns into bars drawn through activeKeywords.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    public abstract class AddinCollection
    {

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public AddinCollection()
        {
            // Each PartitionStack field is built as an OptionsQueue from three byte-cast lookups.
            // Later drawing calls pass these objects to activeKeywords: nextNames for bars,
            // categorySet for the first call in DeploymentInfo.TestStub, and firstFont for the
            // caption.
            categorySet = new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1320674), (byte)LineTableEditorAttribute.AllocateDockingPane(1320678), (byte)LineTableEditorAttribute.AllocateDockingPane(1320682));
            nextNames = new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1320686), (byte)LineTableEditorAttribute.AllocateDockingPane(1320690), (byte)LineTableEditorAttribute.AllocateDockingPane(1320694));
            firstFont = new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1320698), (byte)LineTableEditorAttribute.AllocateDockingPane(1320702), (byte)LineTableEditorAttribute.AllocateDockingPane(1320706));
            activeKeywords = new QueueFactory();
            nameAvailable = LineTableEditorAttribute.BuildAssembly(1320710);
            parentReason = LineTableEditorAttribute.BuildAssembly(1320718);
            managerCount = new TextFileScope();
            // The chained assignment gives all four TextFileScope properties the same looked-up
            // value. DeploymentInfo's constructor later resets FormatNetwork and BuildAssembly.
            managerCount.AllocateSymbol = managerCount.ShowToolbox = managerCount.BuildAssembly = managerCount.FormatNetwork = LineTableEditorAttribute.BuildAssembly(1320726);
        }

        #endregion Constructor


        #region Accessors

        /// <summary>
        /// This property reads and writes ListImage on activeKeywords rather than a field of this
        /// class. If activeKeywords has been set to null, both accessors throw
        /// NullReferenceException.
        /// </summary>
        internal ConditionDictionary HideMenuItem
        {
            get { return this.activeKeywords.ListImage; }
            set { this.activeKeywords.ListImage = value; }
        }

        /// <summary>
        /// OpenDialog, TestStream, ExitToolbar and DisconnectDomain are read-only views of
        /// managerCount's FormatNetwork, BuildAssembly, AllocateSymbol and ShowToolbox. To change
        /// them, go through HideStream.
        /// </summary>
        internal double OpenDialog
        {
            get { return managerCount.FormatNetwork; }
        }

        internal double TestStream
        {
            get { return managerCount.BuildAssembly; }
        }

        internal double ExitToolbar
        {
            get { return managerCount.AllocateSymbol; }
        }

        internal double DisconnectDomain
        {
            get { return managerCount.ShowToolbox; }
        }

        /// <summary>
        /// ReduceOutline and InsertDomain expose nodeLength and lastGenerator.
        /// DeploymentInfo.TestStub passes these two values as the first two arguments of
        /// activeKeywords.DisconnectFile.
        /// </summary>
        internal double ReduceOutline
        {
            get { return nodeLength; }
            set { nodeLength = value; }
        }

        internal double InsertDomain
        {
            get { return lastGenerator; }
            set { lastGenerator = value; }
        }

        /// <summary>
        /// This value is recomputed on every read by the virtual ClearRegistry. The base returns a
        /// looked-up constant, while DeploymentInfo returns DetachOptions() times nameAvailable.
        /// </summary>
        public double GenerateAssistant
        {
            get { return ClearRegistry(); }
        }

        /// <summary>
        /// Like GenerateAssistant, this is recomputed on each read, here through the virtual
        /// SortTextFile.
        /// </summary>
        public double RemoveNode
        {
            get { return SortTextFile(); }
        }

        /// <summary>
        /// Replacing these PartitionStack objects changes what later drawing calls receive. A null
        /// LoadAction makes DeploymentInfo.TestStub skip its first activeKeywords.DisconnectFile
        /// call.
        /// </summary>
        public PartitionStack LoadAction
        {
            get
            {
                return categorySet;
            }
            set
            {
                categorySet = value;
            }
        }

        public PartitionStack FreeQueue
        {
            get
            {
                return nextNames;
            }
            set
            {
                nextNames = value;
            }
        }

        public PartitionStack DeleteComponent
        {
            get
            {
                return firstFont;
            }
            set
            {
                firstFont = value;
            }
        }

        public string DeployStream
        {
            get
            {
                return timerCount;
            }
            set
            {
                // The bool from RebuildStore is turned into 0 or 1 and compared with a looked-up
                // value. When they match, the exception is thrown before the assignment, so
                // timerCount keeps its previous text.
                if ((this.RebuildStore(value) ? 1 : 0) ==
                    LineTableEditorAttribute.AllocateDockingPane(1320550))
                {
                    throw new ArgumentOutOfRangeException
                        (ToolboxStream.ListImage(26221), ToolboxStream.ListImage(392875));
                }
                timerCount = value;
            }
        }

        public TextFileScope HideStream
        {
            get
            {
                return managerCount;
            }
        }

        /// <summary>
        /// nameAvailable is the factor DeploymentInfo multiplies into content width, the
        /// managerCount values and the gap pathAvailable.
        /// </summary>
        public double ReplaceQueue
        {
            get
            {
                return nameAvailable;
            }
            set
            {
                // The value is refused when the 0/1 form of "not value <= looked-up bound" matches
                // another lookup. NaN makes every <= comparison false, so NaN always lands on the
                // "not <=" side of the check.
                if ((!(value
                    <= LineTableEditorAttribute.BuildAssembly(1320554)) ? 1 : 0) ==
                    LineTableEditorAttribute.AllocateDockingPane(1320562))
                {
                    throw new ArgumentOutOfRangeException
                        (ToolboxStream.ListImage(393000), ToolboxStream.ListImage(393021));
                }
                nameAvailable = value;
            }
        }

        /// <summary>
        /// parentReason is the first term of DeploymentInfo.SortTextFile's height sum. The property
        /// is virtual, so a subclass can replace the range check.
        /// </summary>
        public virtual double ExitTextFile
        {
            get
            {
                return parentReason;
            }
            set
            {
                // This uses the same check pattern as ReplaceQueue, but with its own looked-up
                // bound and exception texts.
                if ((!(value
                    <= LineTableEditorAttribute.BuildAssembly(1320566)) ? 1 : 0) ==
                    LineTableEditorAttribute.AllocateDockingPane(1320574))
                {
                    throw new ArgumentOutOfRangeException
                        (ToolboxStream.ListImage(393118), ToolboxStream.ListImage(393139));
                }
                parentReason = value;
            }
        }

        #endregion Accessors


        #region Methods

        /// <summary>
        /// This hook is empty here. DeploymentInfo's constructor calls it after setting its own
        /// fields, so an override in a further subclass runs before that subclass's own constructor
        /// body.
        /// </summary>
        protected virtual void GenerateLine()
        {
        }

        /// <summary>
        /// Base fallback for GenerateAssistant, returning a looked-up constant.
        /// </summary>
        protected virtual double ClearRegistry()
        {
            return LineTableEditorAttribute.BuildAssembly(1320578);
        }

        /// <summary>
        /// Base fallback for RemoveNode, returning a looked-up constant.
        /// </summary>
        protected virtual double SortTextFile()
        {
            return LineTableEditorAttribute.BuildAssembly(1320586);
        }

        /// <summary>
        /// The base check ignores activeUri, so every text gets the same looked-up result.
        /// </summary>
        protected internal virtual bool RebuildStore(string activeUri)
        {
            return LineTableEditorAttribute.AllocateDockingPane(1320594) != 0;
        }

        /// <summary>
        /// Empty here; DeploymentInfo overrides it to measure and draw the whole row.
        /// </summary>
        protected internal virtual void TestStub()
        {
        }

        /// <summary>
        /// DeploymentInfo.TestStub calls this once per character. The base ignores all five
        /// arguments and returns a looked-up constant.
        /// </summary>
        internal virtual double ShowServer(char activeUri, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable)
        {
            return LineTableEditorAttribute.BuildAssembly(1320598);
        }

        /// <summary>
        /// Walks a list of module widths, alternating between drawn bars and skipped gaps, and
        /// returns the total advance. startsWithBar says whether the first element is a bar. For
        /// example, widths {2,1,3} at scale 1.5 starting with a bar draw at x and at x+4.5, and
        /// return 9.
        /// </summary>
        protected internal double ChangeComponent(byte[] widths, double x, double y, double scale, double height, bool startsWithBar)
        {
            // start is kept so that the return value is the total advance, not the final x.
            double start = x;
            bool isBar = startsWithBar;
            for (int index = LineTableEditorAttribute.AllocateDockingPane(1320606); index < widths.Length;
                 index += LineTableEditorAttribute.AllocateDockingPane(1320614))
            {
                if (isBar)
                {
                    // Only bar elements produce a draw call, each with nextNames. Gap elements
                    // just move x forward.
                    activeKeywords.DisconnectFile(x, y,
                                                  widths[index] * scale, height, nextNames);
                }
                x += widths[index] * scale;
                // Bars and gaps alternate because isBar's 0/1 form is compared with a looked-up
                // value, rather than negated directly.
                isBar = (isBar ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1320610);
            }
            return x - start;
        }

        /// <summary>
        /// Turns the low bitCount bits of value into run lengths of equal bits. The array is
        /// filled from its last slot backwards, so the lowest bits end up last. When
        /// extra is above the threshold, it is stored in the final slot as an extra
        /// element. size must be at least the number of runs, or the writes go below index
        /// 0.
        /// </summary>
        protected internal byte[] RegisterEditor(int value, byte bitCount, int size, byte extra)
        {
            // The extra slot is allocated only when extra exceeds the looked-up threshold, so size
            // alone must hold every run.
            byte[] runs = new byte[(extra
                                          >
                                          LineTableEditorAttribute.AllocateDockingPane(1320618) == false) ? size
                                             : size
                                               + LineTableEditorAttribute.AllocateDockingPane(1320622)];
            int index
                = runs.Length - LineTableEditorAttribute.AllocateDockingPane(1320626);
            // The extra element takes the last slot, and index steps back before any run is
            // written, so runs fill the slots in front of it.
            if (extra > LineTableEditorAttribute.AllocateDockingPane(1320630))
            {
                runs[index] = extra;
                index -= LineTableEditorAttribute.AllocateDockingPane(1320634);
            }
            byte runLength
                = (byte)LineTableEditorAttribute.AllocateDockingPane(1320638);
            int previousBit
                = value & LineTableEditorAttribute.AllocateDockingPane(1320642);
            for (int bit = LineTableEditorAttribute.AllocateDockingPane(1320646);
                 bit < bitCount;
                 bit += LineTableEditorAttribute.AllocateDockingPane(1320670))
            {
                // Each bit is shifted down to the bottom and masked. When the bit differs from the
                // previous one, the current run is stored at index, index moves toward 0 and
                // runLength restarts from a looked-up value.
                int currentBit = (value >> (bit
                          & LineTableEditorAttribute.AllocateDockingPane(1320650)))
                         & LineTableEditorAttribute.AllocateDockingPane(1320654);
                if (currentBit == previousBit)
                {
                    runLength = (byte)(runLength
                                       + LineTableEditorAttribute.AllocateDockingPane(1320658));
                }
                else
                {
                    runs[index] = runLength;
                    index -= LineTableEditorAttribute.AllocateDockingPane(1320662);
                    runLength = (byte)LineTableEditorAttribute.AllocateDockingPane(1320666);
                }
                previousBit = currentBit;
            }
            // The final run has no later change to close it, so it is stored after the loop ends.
            runs[index] = runLength;
            return runs;
        }

        #endregion Methods

        #region FieldGroups

        /// <summary>
        /// Every drawing call in this class and in DeploymentInfo goes through activeKeywords.
        /// </summary>
        internal QueueFactory activeKeywords;

        protected double nodeLength;

        internal double lastGenerator;

        protected PartitionStack categorySet;

        protected PartitionStack nextNames;

        protected PartitionStack firstFont;

        protected string timerCount;

        /// <summary>
        /// managerCount is private and is reached from subclasses only through HideStream and the
        /// four read-only views.
        /// </summary>
        private TextFileScope managerCount;

        protected double nameAvailable;

        protected double parentReason;

        #endregion FieldGroups

    }
}
