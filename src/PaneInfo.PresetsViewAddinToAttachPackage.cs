/*
 * Supplies ready-made PaneInfo presets, one per static property, and builds each one again on
 * every read. A getter creates a FormTree whose constructor flag is whether
 * LineTableEditorAttribute.AllocateDockingPane returns nonzero. It then sizes a double array from
 * a second AllocateDockingPane result and fills it, either with two indexed BuildAssembly writes
 * or with one AllocateSymbol call, before setting it as AttachToolbar. The tree becomes
 * SaveBuilder of an ImageType whose ToggleReference comes from ToolboxStream.ListImage, and that
 * ImageType goes to the PaneInfo constructor. The getters share no fields, so they can be read in
 * any order and keep no state between reads.
 */
using DevExpress.XtraEditors;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Represents the pane info
    /// </summary>
    public partial class PaneInfo : AssemblyList
    {
        /// <summary>
        /// Get the view addin command
        /// </summary>
        public static PaneInfo ViewAddin
        {
            // Every read runs this body again and returns a new PaneInfo. Two reads of ViewAddin
            // therefore give distinct objects, and comparing them by reference gives false, so
            // cache the result if one instance must be shared. If any LineTableEditorAttribute
            // call throws, no PaneInfo is produced.
            get
            {
                // The comparison turns the integer result into the constructor's flag. A result of
                // 0 gives false, and any other value, such as 1 or -5, gives true.
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1395066) != 0);
                // The array length comes from a lookup. A length of 0 makes both indexed writes
                // below throw IndexOutOfRangeException, and a negative length throws
                // OverflowException here, before anything further is built.
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1395070)];
                // Both the slot and its value are looked up, and the slot must lie between 0 and
                // the length minus 1. For a length of 2, slots 0 and 1 are valid and slot 2
                // throws. C# evaluates the array, then the index, then the value, so the slot
                // lookup runs before BuildAssembly.
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395074)] = LineTableEditorAttribute.BuildAssembly(1395078);
                // If this slot equals the one written above, this write replaces the earlier
                // value. Any slot that neither write touches keeps the 0.0 that new double[] gives
                // every element.
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395086)] = LineTableEditorAttribute.BuildAssembly(1395090);
                // The array is filled completely before it is handed over, so the setter receives
                // the final values and never a half-built array.
                tree.AttachToolbar = toolbar;
                // The object initializer sets ToggleReference and SaveBuilder on the ImageType
                // before the PaneInfo constructor receives it. In this file the ListImage argument
                // rises by 29 from one getter to the next: 425789 here, 425818 in CloneDrive.
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(425789), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the clone drive command
        /// </summary>
        public static PaneInfo CloneDrive
        {
            // Uses the same two-write construction as ViewAddin, with its own lookup keys. A read
            // of CloneDrive shares no FormTree, array or ImageType with any other property or with
            // an earlier read.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1395098) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1395102)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395106)] = LineTableEditorAttribute.BuildAssembly(1395110);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395118)] = LineTableEditorAttribute.BuildAssembly(1395122);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(425818), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the allocate outline command
        /// </summary>
        public static PaneInfo AllocateOutline
        {
            // Builds a fresh preset on each read with two indexed writes. The keys here are 4
            // apart, except for a step of 8 after the first BuildAssembly key: 1395130, 1395134,
            // 1395138, 1395142, then 1395150 and 1395154.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1395130) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1395134)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395138)] = LineTableEditorAttribute.BuildAssembly(1395142);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395150)] = LineTableEditorAttribute.BuildAssembly(1395154);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(425847), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the replace memory command
        /// </summary>
        public static PaneInfo ReplaceMemory
        {
            // Follows the two-write form, with slots taken from AllocateDockingPane and values
            // from BuildAssembly. A slot outside the array's length makes this getter throw
            // instead of returning.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1395162) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1395166)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395170)] = LineTableEditorAttribute.BuildAssembly(1395174);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395182)] = LineTableEditorAttribute.BuildAssembly(1395186);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(425876), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the add partition command
        /// </summary>
        public static PaneInfo AddPartition
        {
            // Uses the second construction form. The sized array goes to AllocateSymbol together
            // with a key, and is not written slot by slot here.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1395194) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1395198)];
                // AllocateSymbol receives the array reference, so any elements it sets are visible
                // through the same array that AttachToolbar gets next. Elements it does not set
                // stay 0.0.
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1395202);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(425905), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the connect symbol command
        /// </summary>
        public static PaneInfo ConnectSymbol
        {
            // Returns a new preset on each read, built with two indexed BuildAssembly writes. The
            // FormTree flag depends only on whether the first lookup is nonzero.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1395235) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1395239)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395243)] = LineTableEditorAttribute.BuildAssembly(1395247);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395255)] = LineTableEditorAttribute.BuildAssembly(1395259);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(425934), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the extract selection command
        /// </summary>
        public static PaneInfo ExtractSelection
        {
            // Uses the AllocateSymbol form, in which only three LineTableEditorAttribute calls
            // happen: one for the flag, one for the length and one for the fill. Any change to how
            // the array is filled belongs in AllocateSymbol, not in this getter.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1395267) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1395271)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1395275);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(425963), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the enable reference command
        /// </summary>
        public static PaneInfo EnableReference
        {
            // Uses the same AllocateSymbol form as ExtractSelection. If the length lookup returns
            // 0, AllocateSymbol receives an empty array, and the tree's AttachToolbar is still set
            // to it.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1395308) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1395312)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1395316);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(425992), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the process group command
        /// </summary>
        public static PaneInfo ProcessGroup
        {
            // Built in the AllocateSymbol form. The tree is created first, but AttachToolbar is
            // set only after the fill call returns, so an exception from AllocateSymbol leaves the
            // tree unused and returns nothing.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1395349) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1395353)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1395357);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426021), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the navigate command
        /// </summary>
        public static PaneInfo NavigateCommand
        {
            // Uses the two-write form with its own keys. Because nothing is cached, each read
            // reflects whatever the lookups return at that moment.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1395390) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1395394)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395398)] = LineTableEditorAttribute.BuildAssembly(1395402);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395410)] = LineTableEditorAttribute.BuildAssembly(1395414);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426050), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the view symbol command
        /// </summary>
        public static PaneInfo ViewSymbol
        {
            // Creates the tree, fills the toolbar with two indexed writes, then wraps both in an
            // ImageType and a PaneInfo. The steps run in source order, so the flag lookup always
            // happens before the length lookup.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1395422) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1395426)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395430)] = LineTableEditorAttribute.BuildAssembly(1395434);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395442)] = LineTableEditorAttribute.BuildAssembly(1395446);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426079), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the hide control command
        /// </summary>
        public static PaneInfo HideControl
        {
            // Uses the two-write form. If the length lookup returns more than 2, the slots that
            // neither write covers carry the default 0.0 into AttachToolbar.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1395454) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1395458)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395462)] = LineTableEditorAttribute.BuildAssembly(1395466);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395474)] = LineTableEditorAttribute.BuildAssembly(1395478);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426108), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the split assistant command
        /// </summary>
        public static PaneInfo SplitAssistant
        {
            // Builds its preset from two BuildAssembly values placed at looked-up slots. The tree
            // reaches the PaneInfo constructor only as the SaveBuilder of the ImageType passed to
            // it.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1395486) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1395490)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395494)] = LineTableEditorAttribute.BuildAssembly(1395498);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395506)] = LineTableEditorAttribute.BuildAssembly(1395510);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426137), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the view network command
        /// </summary>
        public static PaneInfo ViewNetwork
        {
            // Uses the AllocateSymbol form. The fill key is 4 above the length key, 1395526
            // against 1395522, and the next getter's first key, 1395559, is 33 above the fill key.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1395518) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1395522)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1395526);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426166), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the reduce selection command
        /// </summary>
        public static PaneInfo ReduceSelection
        {
            // Uses the two-write form. Each read allocates its own array, so values written into
            // this toolbar can never appear in the toolbar of ViewNetwork or of another read.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1395559) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1395563)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395567)] = LineTableEditorAttribute.BuildAssembly(1395571);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395579)] = LineTableEditorAttribute.BuildAssembly(1395583);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426195), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the open solution command
        /// </summary>
        public static PaneInfo OpenSolution
        {
            // Uses the AllocateSymbol form. The FormTree flag and the array length come from
            // separate lookups, so a false flag does not imply an empty array, and an empty array
            // does not imply a false flag.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1395591) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1395595)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1395599);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426224), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the view aspect command
        /// </summary>
        public static PaneInfo ViewAspect
        {
            // Uses the two-write form. In each element assignment the slot's AllocateDockingPane
            // call runs before its BuildAssembly call, so a failing slot lookup stops the getter
            // before that value is fetched.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1395632) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1395636)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395640)] = LineTableEditorAttribute.BuildAssembly(1395644);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395652)] = LineTableEditorAttribute.BuildAssembly(1395656);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426253), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the update outline command
        /// </summary>
        public static PaneInfo UpdateOutline
        {
            // Uses the AllocateSymbol form. This getter makes no index checks of its own, so any
            // range handling for the fill happens inside AllocateSymbol.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1395664) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1395668)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1395672);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426282), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the extract assistant command
        /// </summary>
        public static PaneInfo ExtractAssistant
        {
            // Uses the same AllocateSymbol form as UpdateOutline, with its own fill key and a
            // ListImage argument 29 above UpdateOutline's: 426311 against 426282.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1395705) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1395709)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1395713);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426311), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the attach config command
        /// </summary>
        public static PaneInfo AttachConfig
        {
            // Uses the two-write form. If BuildAssembly throws for either value, the array already
            // exists but the tree never receives it, and the getter ends without a result.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1395746) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1395750)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395754)] = LineTableEditorAttribute.BuildAssembly(1395758);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395766)] = LineTableEditorAttribute.BuildAssembly(1395770);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426340), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the list command
        /// </summary>
        public static PaneInfo ListCommand
        {
            // Uses the two-write form. The FormTree is constructed before the array, so the tree
            // exists without AttachToolbar set until both writes have finished.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1395778) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1395782)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395786)] = LineTableEditorAttribute.BuildAssembly(1395790);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395798)] = LineTableEditorAttribute.BuildAssembly(1395802);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426369), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the insert menu command
        /// </summary>
        public static PaneInfo InsertMenu
        {
            // Uses the AllocateSymbol form. The array passed in is allocated fresh on each read,
            // so AllocateSymbol never sees values left over from an earlier read of InsertMenu.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1395810) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1395814)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1395818);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426398), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the save condition command
        /// </summary>
        public static PaneInfo SaveCondition
        {
            // Uses the AllocateSymbol form. The flag, length and fill keys are 4 apart (1395851,
            // 1395855, 1395859), and the next getter starts 33 above the fill key.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1395851) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1395855)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1395859);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426427), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the add stream command
        /// </summary>
        public static PaneInfo AddStream
        {
            // Uses the two-write form. In the initializer ToggleReference is set before
            // SaveBuilder, and ListImage runs only after the toolbar has already been attached to
            // the tree.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1395892) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1395896)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395900)] = LineTableEditorAttribute.BuildAssembly(1395904);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395912)] = LineTableEditorAttribute.BuildAssembly(1395916);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426456), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the insert function command
        /// </summary>
        public static PaneInfo InsertFunction
        {
            // Uses the two-write form. With a length of 1 only slot 0 is valid, so both slot
            // lookups would have to return 0, and the second write would then replace the first.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1395924) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1395928)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395932)] = LineTableEditorAttribute.BuildAssembly(1395936);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395944)] = LineTableEditorAttribute.BuildAssembly(1395948);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426485), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the join menu command
        /// </summary>
        public static PaneInfo JoinMenu
        {
            // Uses the two-write form, with the same order of steps as ViewAddin: flag, length,
            // two slot writes, attach, wrap. Reordering the attach before the writes would hand
            // the setter an array whose elements are still 0.0.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1395956) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1395960)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395964)] = LineTableEditorAttribute.BuildAssembly(1395968);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395976)] = LineTableEditorAttribute.BuildAssembly(1395980);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426514), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the insert node command
        /// </summary>
        public static PaneInfo InsertNode
        {
            // Uses the two-write form. Each slot index is looked up separately and is not derived
            // from the length, so the length and the slots must agree for the getter to succeed.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1395988) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1395992)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1395996)] = LineTableEditorAttribute.BuildAssembly(1396000);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1396008)] = LineTableEditorAttribute.BuildAssembly(1396012);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426543), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the change client command
        /// </summary>
        public static PaneInfo ChangeClient
        {
            // Uses the AllocateSymbol form. The fill key, 1396028, is 4 above the length key, and
            // SelectLine's first key, 1396061, follows 33 above it.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1396020) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1396024)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1396028);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426572), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the select line command
        /// </summary>
        public static PaneInfo SelectLine
        {
            // Uses the AllocateSymbol form. The only per-property data are the four keys passed
            // in. The flow of the preset itself is identical to that of the other AllocateSymbol
            // getters.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1396061) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1396065)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1396069);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426601), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the disconnect function command
        /// </summary>
        public static PaneInfo DisconnectFunction
        {
            // Uses the AllocateSymbol form. An exception from either AllocateDockingPane call
            // happens before AllocateSymbol runs, so no fill is attempted for that read.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1396102) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1396106)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1396110);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426630), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the check client command
        /// </summary>
        public static PaneInfo CheckClient
        {
            // Uses the two-write form. The two BuildAssembly results are stored as doubles at the
            // looked-up slots, and every other element stays 0.0.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1396143) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1396147)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1396151)] = LineTableEditorAttribute.BuildAssembly(1396155);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1396163)] = LineTableEditorAttribute.BuildAssembly(1396167);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426659), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the join package command
        /// </summary>
        public static PaneInfo JoinPackage
        {
            // Uses the two-write form with keys 1396175 through 1396199. The four keys after the
            // length keep the 4, 4, 8, 4 spacing seen in AllocateOutline.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1396175) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1396179)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1396183)] = LineTableEditorAttribute.BuildAssembly(1396187);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1396195)] = LineTableEditorAttribute.BuildAssembly(1396199);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426688), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the rebuild method command
        /// </summary>
        public static PaneInfo RebuildMethod
        {
            // Uses the AllocateSymbol form. As in every getter here, the returned PaneInfo is new
            // on each read, and nothing built for RebuildMethod is kept in a field.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1396207) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1396211)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1396215);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426717), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the replace assistant command
        /// </summary>
        public static PaneInfo ReplaceAssistant
        {
            // Uses the AllocateSymbol form. The array length is fixed at allocation, so
            // AllocateSymbol can change the element values but not the size of the toolbar that
            // AttachToolbar receives.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1396248) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1396252)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1396256);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426746), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the sort view command
        /// </summary>
        public static PaneInfo SortView
        {
            // Uses the AllocateSymbol form. Its ListImage argument, 426775, is 29 above
            // ReplaceAssistant's 426746.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1396289) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1396293)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1396297);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426775), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the deploy command
        /// </summary>
        public static PaneInfo DeployCommand
        {
            // Uses the AllocateSymbol form. The same four steps as the other AllocateSymbol
            // getters run in the same order: construct the tree, allocate the array, fill it,
            // attach it.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1396330) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1396334)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1396338);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426804), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the deploy group command
        /// </summary>
        public static PaneInfo DeployGroup
        {
            // Uses the AllocateSymbol form. The fill key is 4 above the length key, 1396379
            // against 1396375, following the same spacing as DeployCommand.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1396371) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1396375)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1396379);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426833), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the reduce stub command
        /// </summary>
        public static PaneInfo ReduceStub
        {
            // Uses the two-write form. A slot lookup that returns the array length itself, such as
            // 2 for a two-element array, is out of range and throws.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1396412) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1396416)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1396420)] = LineTableEditorAttribute.BuildAssembly(1396424);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1396432)] = LineTableEditorAttribute.BuildAssembly(1396436);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426862), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the check tree node command
        /// </summary>
        public static PaneInfo CheckTreeNode
        {
            // Uses the two-write form. Both writes target the same array instance, and the array
            // is attached only after the second write completes.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1396444) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1396448)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1396452)] = LineTableEditorAttribute.BuildAssembly(1396456);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1396464)] = LineTableEditorAttribute.BuildAssembly(1396468);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426891), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the free template command
        /// </summary>
        public static PaneInfo FreeTemplate
        {
            // Uses the two-write form. The FormTree flag is false only when its lookup returns
            // exactly 0.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1396476) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1396480)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1396484)] = LineTableEditorAttribute.BuildAssembly(1396488);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1396496)] = LineTableEditorAttribute.BuildAssembly(1396500);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426920), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the process stream command
        /// </summary>
        public static PaneInfo ProcessStream
        {
            // Uses the two-write form. Each read repeats all six LineTableEditorAttribute calls
            // and the ListImage call, so the cost of a read includes every lookup.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1396508) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1396512)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1396516)] = LineTableEditorAttribute.BuildAssembly(1396520);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1396528)] = LineTableEditorAttribute.BuildAssembly(1396532);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426949), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the unregister template command
        /// </summary>
        public static PaneInfo UnregisterTemplate
        {
            // Uses the two-write form, with keys 1396540 through 1396564. As elsewhere, the next
            // getter's first key, 1396572, is 8 above the last BuildAssembly key.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1396540) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1396544)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1396548)] = LineTableEditorAttribute.BuildAssembly(1396552);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1396560)] = LineTableEditorAttribute.BuildAssembly(1396564);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(426978), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the unregister control command
        /// </summary>
        public static PaneInfo UnregisterControl
        {
            // Uses the AllocateSymbol form. Its first key follows directly from
            // UnregisterTemplate's last BuildAssembly key with a step of 8, not 33, because the
            // previous getter used the two-write form.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1396572) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1396576)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1396580);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(427007), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the toggle resource command
        /// </summary>
        public static PaneInfo ToggleResource
        {
            // Uses the AllocateSymbol form. The step of 33 from UnregisterControl's fill key
            // (1396580) to this getter's first key (1396613) is the one that follows each
            // AllocateSymbol getter.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1396613) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1396617)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1396621);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(427036), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the process path command
        /// </summary>
        public static PaneInfo ProcessPath
        {
            // Uses the two-write form. If the two slot lookups return different valid indexes,
            // both values survive in the attached array; if they return the same index, only the
            // second value survives.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1396654) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1396658)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1396662)] = LineTableEditorAttribute.BuildAssembly(1396666);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1396674)] = LineTableEditorAttribute.BuildAssembly(1396678);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(427065), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the search builder command
        /// </summary>
        public static PaneInfo SearchBuilder
        {
            // Uses the two-write form. Its ListImage argument, 427094, is 29 above ProcessPath's
            // 427065.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1396686) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1396690)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1396694)] = LineTableEditorAttribute.BuildAssembly(1396698);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1396706)] = LineTableEditorAttribute.BuildAssembly(1396710);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(427094), SaveBuilder = tree });
            }
        }
        /// <summary>
        /// Gets the attach package command
        /// </summary>
        public static PaneInfo AttachPackage
        {
            // Uses the two-write form and builds the last preset in this part of the class, with
            // ListImage argument 427123. Like every getter here, it returns a new PaneInfo on each
            // read and leaves nothing behind in shared state.
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1396718) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1396722)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1396726)] = LineTableEditorAttribute.BuildAssembly(1396730);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1396738)] = LineTableEditorAttribute.BuildAssembly(1396742);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(427123), SaveBuilder = tree });
            }
        }
    }
}
