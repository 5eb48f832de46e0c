/*
 * Builds a catalogue of preset PaneInfo values, one per static property, each created on demand
 * from numeric keys. Every getter follows the same path.
 * LineTableEditorAttribute.AllocateDockingPane turns one key into a flag for a new FormTree and
 * another into the length of a double array. The array is then filled, either by writing
 * BuildAssembly results into looked-up slots or by handing it to AllocateSymbol, and is set as the
 * tree's AttachToolbar. The tree then goes into an ImageType, together with an image from
 * ToolboxStream.ListImage, which is wrapped in a new PaneInfo. No state is shared between getters,
 * and each read creates a new tree, array, ImageType and PaneInfo.
 */
using System.Windows.Forms;
using DevExpress.Utils;

namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class PaneInfo : AssemblyList
    {
        /// <summary>
        /// Preset whose array has two slots written explicitly. Each read runs every lookup again
        /// and allocates new objects, so a caller that needs one shared instance must keep the
        /// result itself.
        /// </summary>
        public static PaneInfo ResolveProject
        {
            get
            {
                // Only the comparison with zero reaches FormTree. Any nonzero lookup result, such
                // as 3 or -1, gives true, and only 0 gives false.
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1381501) != 0);
                // The length is a lookup result, not a literal. A result of 0 gives an empty
                // array, and a negative result makes the allocation throw OverflowException.
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1381505)];
                // The slot index is also looked up. If it is not below the length obtained on the
                // line above, the write throws IndexOutOfRangeException. Slots that are never
                // written keep the default 0.0.
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1381509)] = LineTableEditorAttribute.BuildAssembly(1381513);
                // The second index comes from a separate lookup. If both lookups return the same
                // index, this value replaces the first one.
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1381521)] = LineTableEditorAttribute.BuildAssembly(1381525);
                // The array is attached only after both writes, so the tree receives it with both
                // slots already set.
                tree.AttachToolbar = toolbar;
                // The object initializer sets ToggleReference and SaveBuilder before the PaneInfo
                // constructor receives the ImageType.
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415875), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same two-slot construction as ResolveProject with its own keys. No helper is shared, so
        /// a change to this shape has to be repeated in every two-slot getter.
        /// </summary>
        public static PaneInfo CloseDirectory
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1381533) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1381537)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1381541)] = LineTableEditorAttribute.BuildAssembly(1381545);
                // Suppose the looked-up length were 2 and the indexes 0 and 1: the array ends
                // fully written. A length of 4 would leave slots 2 and 3 at 0.0.
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1381553)] = LineTableEditorAttribute.BuildAssembly(1381557);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415902), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Two-slot preset. The tree and array are created anew on every read, so editing them
        /// through one returned PaneInfo cannot change what the next read of ListPane builds.
        /// </summary>
        public static PaneInfo ListPane
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1381565) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1381569)];
                // The index key and the value key on this line go to two different methods. The
                // BuildAssembly result is stored in the double slot as it is.
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1381573)] = LineTableEditorAttribute.BuildAssembly(1381577);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1381585)] = LineTableEditorAttribute.BuildAssembly(1381589);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415929), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Unlike the two-slot presets, this one hands all filling of the array to AllocateSymbol.
        /// </summary>
        public static PaneInfo PrintTemplate
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1381597) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1381601)];
                // AllocateSymbol receives the newly sized array and a key, and it is the only step
                // that writes into it here. Which slots get values is decided inside that method,
                // and any slot it skips stays 0.0.
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1381605);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415956), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Filled through AllocateSymbol like PrintTemplate. Only the flag, length, fill and image
        /// keys differ.
        /// </summary>
        public static PaneInfo OpenFunction
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1381638) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1381642)];
                // If the looked-up length is 0, AllocateSymbol is handed an empty array, and
                // whether that is accepted depends on that method.
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1381646);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415983), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. The FormTree flag comes from the same zero test as
        /// elsewhere, so lookup results of 1 and 1000 build identical flags.
        /// </summary>
        public static PaneInfo UpdateSelection
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1381679) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1381683)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1381687);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416010), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. The array must be allocated before it is filled, and the
        /// tree must exist before it is placed in the ImageType. Otherwise the statements are
        /// independent.
        /// </summary>
        public static PaneInfo LoadDockingPane
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1381720) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1381724)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1381728);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416037), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Two-slot preset. Its keys have the same roles as in ResolveProject: one for the flag,
        /// one for the length, and an index key paired with a value key for each slot.
        /// </summary>
        public static PaneInfo InsertBuilder
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1381761) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1381765)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1381769)] = LineTableEditorAttribute.BuildAssembly(1381773);
                // A repeated index from the two lookups would keep only this second value, and the
                // first one would be lost without any error.
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1381781)] = LineTableEditorAttribute.BuildAssembly(1381785);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416064), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Two-slot preset. Nothing in the getter catches exceptions, so a failing lookup or an
        /// out-of-range index escapes to whoever reads CloseIcon.
        /// </summary>
        public static PaneInfo CloseIcon
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1381793) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1381797)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1381801)] = LineTableEditorAttribute.BuildAssembly(1381805);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1381813)] = LineTableEditorAttribute.BuildAssembly(1381817);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416091), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Two-slot preset built fresh on each read, so ReferenceEquals on the results of two reads
        /// of RebuildServer is false.
        /// </summary>
        public static PaneInfo RebuildServer
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1381825) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1381829)];
                // In C# the array and the index expression are evaluated before BuildAssembly on
                // the right. An index lookup that throws therefore stops the statement before
                // BuildAssembly runs.
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1381833)] = LineTableEditorAttribute.BuildAssembly(1381837);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1381845)] = LineTableEditorAttribute.BuildAssembly(1381849);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416118), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. The array is a reference type, so whatever AllocateSymbol
        /// writes lands in the same array that is attached on the next statements.
        /// </summary>
        public static PaneInfo AddXmlFile
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1381857) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1381861)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1381865);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416145), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset, told apart from the others in its group only by its keys.
        /// </summary>
        public static PaneInfo OrderPlugin
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1381898) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1381902)];
                // The fill key is separate from the length key, so the number of slots
                // AllocateSymbol finds is set by the line above, not by this key.
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1381906);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416172), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. The array element type is double, so every stored value is
        /// held as a 64-bit floating-point number.
        /// </summary>
        public static PaneInfo UpdateEditor
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1381939) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1381943)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1381947);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416199), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. The flag and the length come from separate lookups, so the
        /// flag does not depend on how many slots the array has.
        /// </summary>
        public static PaneInfo UnregisterConfig
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1381980) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1381984)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1381988);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416226), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. The initializer sets both ImageType properties before the
        /// constructor call, so PaneInfo never sees an ImageType with only one of them set.
        /// </summary>
        public static PaneInfo UpdateAction
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1382021) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1382025)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1382029);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416253), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. ListImage takes the only key that does not go through
        /// LineTableEditorAttribute.
        /// </summary>
        public static PaneInfo DisconnectAssembly
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1382062) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1382066)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1382070);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416280), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Two-slot preset. Slot values come only from BuildAssembly, and slot indexes only from
        /// AllocateDockingPane.
        /// </summary>
        public static PaneInfo InsertProject
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1382103) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1382107)];
                // Both this write and the next target the array allocated just above, so they
                // cannot affect any array built by another getter.
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1382111)] = LineTableEditorAttribute.BuildAssembly(1382115);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1382123)] = LineTableEditorAttribute.BuildAssembly(1382127);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416307), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. The array passed on is always the one allocated in this
        /// getter, so AllocateSymbol never receives null from here.
        /// </summary>
        public static PaneInfo DeleteDevice
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1382135) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1382139)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1382143);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416334), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. As in every getter, the tree gets its array only after
        /// filling has finished.
        /// </summary>
        public static PaneInfo NavigatePage
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1382176) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1382180)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1382184);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416363), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. Keep the statement order when editing: moving the fill
        /// after the attach still writes into the same array, but moving it before the allocation
        /// does not compile.
        /// </summary>
        public static PaneInfo DisconnectAddin
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1382217) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1382221)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1382225);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416392), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. Its result depends only on the keys and on what the called
        /// methods return, since the getter reads no fields.
        /// </summary>
        public static PaneInfo BatchBuildAddin
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1382258) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1382262)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1382266);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416421), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. A zero flag lookup builds a FormTree with false, and the
        /// rest of the construction is unchanged.
        /// </summary>
        public static PaneInfo SelectStub
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1382299) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1382303)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1382307);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416450), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. Its return expression matches that of every other getter,
        /// so the PaneInfo shape is the same throughout the class.
        /// </summary>
        public static PaneInfo AllocateActivator
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1382340) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1382344)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1382348);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416479), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. An exception thrown inside AllocateSymbol leaves the new
        /// tree without an attached array, and it is discarded as the exception escapes.
        /// </summary>
        public static PaneInfo DeleteDeployment
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1382381) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1382385)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1382389);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416508), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset with its own flag, length, fill and image keys.
        /// </summary>
        public static PaneInfo ClearSymbol
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1382422) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1382426)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1382430);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416537), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. Repeated reads repeat every lookup call, so any work those
        /// methods do is paid again on each access.
        /// </summary>
        public static PaneInfo DisposeFunction
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1382463) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1382467)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1382471);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416564), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. The image key passed to ListImage is not tied to the other
        /// keys by any code here.
        /// </summary>
        public static PaneInfo JoinDisk
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1382504) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1382508)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1382512);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416591), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. Adding a preset means copying this shape with new keys,
        /// because the class builds each preset in its own getter.
        /// </summary>
        public static PaneInfo RemoveSymbol
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1382545) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1382549)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1382553);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416618), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. Apart from its keys, it is built the same way as
        /// RemoveSymbol just above.
        /// </summary>
        public static PaneInfo ResolveStream
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1382586) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1382590)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1382594);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416645), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Two-slot preset. Here the writes are explicit instead of going through AllocateSymbol.
        /// </summary>
        public static PaneInfo OrderCondition
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1382627) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1382631)];
                // For a looked-up length of 3 with indexes 0 and 2, slot 1 would stay 0.0, because
                // only these two writes touch the array.
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1382635)] = LineTableEditorAttribute.BuildAssembly(1382639);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1382647)] = LineTableEditorAttribute.BuildAssembly(1382651);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416672), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Two-slot preset. Both writes finish before the attach, so the tree never holds a
        /// half-written array from this getter.
        /// </summary>
        public static PaneInfo LoadBuilder
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1382659) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1382663)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1382667)] = LineTableEditorAttribute.BuildAssembly(1382671);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1382679)] = LineTableEditorAttribute.BuildAssembly(1382683);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416699), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. Changing the order of the flag and length lookups would
        /// change only the order of the calls, because neither result feeds into the other.
        /// </summary>
        public static PaneInfo UpdateForm
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1382691) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1382695)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1382699);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416726), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. The returned PaneInfo's ImageType always has SaveBuilder
        /// set to the tree created on the first statement.
        /// </summary>
        public static PaneInfo CloseEditor
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1382732) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1382736)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1382740);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416753), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Two-slot preset. If its length lookup returned 1, the second write could succeed only
        /// when its index lookup also returned 0.
        /// </summary>
        public static PaneInfo ClearBookmark
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1382773) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1382777)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1382781)] = LineTableEditorAttribute.BuildAssembly(1382785);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1382793)] = LineTableEditorAttribute.BuildAssembly(1382797);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416780), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Two-slot preset. Its index and value keys alternate across the two writes, as in the
        /// other two-slot getters.
        /// </summary>
        public static PaneInfo ViewMethod
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1382805) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1382809)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1382813)] = LineTableEditorAttribute.BuildAssembly(1382817);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1382825)] = LineTableEditorAttribute.BuildAssembly(1382829);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416807), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Two-slot preset. A BuildAssembly result of NaN or infinity would be stored as is, since
        /// no check runs before the write.
        /// </summary>
        public static PaneInfo SortAction
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1382837) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1382841)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1382845)] = LineTableEditorAttribute.BuildAssembly(1382849);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1382857)] = LineTableEditorAttribute.BuildAssembly(1382861);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416834), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Two-slot preset. Nothing links its keys to those of other getters, so editing one
        /// getter's keys leaves the others unchanged.
        /// </summary>
        public static PaneInfo AttachBookmark
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1382869) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1382873)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1382877)] = LineTableEditorAttribute.BuildAssembly(1382881);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1382889)] = LineTableEditorAttribute.BuildAssembly(1382893);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416861), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The only preset with a single explicit write. Every slot beyond that one index that the
        /// looked-up length allows stays 0.0.
        /// </summary>
        public static PaneInfo PublishAction
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1382901) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1382905)];
                // With a looked-up length of 2 and index 1, slot 0 would remain 0.0 and slot 1
                // would get the BuildAssembly value.
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1382909)] = LineTableEditorAttribute.BuildAssembly(1382913);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416888), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. It is built the same way as the other members of that
        /// group, apart from its keys.
        /// </summary>
        public static PaneInfo NavigateMenu
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1382921) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1382925)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1382929);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416915), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. The PaneInfo constructor is the last call, so every lookup
        /// has already run when it starts.
        /// </summary>
        public static PaneInfo DeployStore
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1382962) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1382966)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1382970);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416944), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. A failure in ListImage comes after the array is filled and
        /// attached, and it discards all of that work.
        /// </summary>
        public static PaneInfo SplitDevice
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1383003) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1383007)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1383011);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(416973), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. No local outlives the getter, so the returned PaneInfo is
        /// the only path to the new tree.
        /// </summary>
        public static PaneInfo ProcessStore
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1383044) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1383048)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1383052);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(417002), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. Its flag, length and fill keys all go through
        /// LineTableEditorAttribute, and its image key goes through ToolboxStream.
        /// </summary>
        public static PaneInfo SaveProject
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1383085) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1383089)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1383093);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(417031), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. Reading it never changes static state in this class, since
        /// the getter only creates and returns new objects.
        /// </summary>
        public static PaneInfo NavigateControl
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1383126) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1383130)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1383134);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(417060), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. Like the others, it reads no inputs from the caller, so
        /// every read with the same lookup results gives equal contents.
        /// </summary>
        public static PaneInfo EditEmulator
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1383167) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1383171)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1383175);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(417089), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. Its array length is fixed only at run time, by the lookup
        /// on the second statement.
        /// </summary>
        public static PaneInfo ConnectServer
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1383208) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1383212)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1383216);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(417118), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. The ImageType is created inline and is reachable only
        /// through the returned PaneInfo.
        /// </summary>
        public static PaneInfo EditPartition
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1383249) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1383253)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1383257);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(417145), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// AllocateSymbol-filled preset. It is the last getter in the AllocateSymbol group and is
        /// built the same way as the rest.
        /// </summary>
        public static PaneInfo RebuildAddin
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1383290) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1383294)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1383298);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(417172), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Two-slot preset. A length lookup below 2 cannot hold two distinct indexes, so at least
        /// one write would throw or both would hit slot 0.
        /// </summary>
        public static PaneInfo QuoteProject
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1383331) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1383335)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1383339)] = LineTableEditorAttribute.BuildAssembly(1383343);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1383351)] = LineTableEditorAttribute.BuildAssembly(1383355);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(417199), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Two-slot preset. The two values come from separate BuildAssembly calls and are not
        /// compared or combined before storage.
        /// </summary>
        public static PaneInfo UpdateProcess
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1383363) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1383367)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1383371)] = LineTableEditorAttribute.BuildAssembly(1383375);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1383383)] = LineTableEditorAttribute.BuildAssembly(1383387);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(417226), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Two-slot preset and the last property in the class. It uses the same four-step
        /// construction as the first one, ResolveProject.
        /// </summary>
        public static PaneInfo ViewTemplate
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1383395) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1383399)];
                // As everywhere else in the class, the index is checked against the array length
                // at run time, so a bad lookup surfaces here as IndexOutOfRangeException.
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1383403)] = LineTableEditorAttribute.BuildAssembly(1383407);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1383415)] = LineTableEditorAttribute.BuildAssembly(1383419);
                tree.AttachToolbar = toolbar;
                // The tree reaches PaneInfo only through the ImageType's SaveBuilder, paired with
                // the image from ListImage.
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(417253), SaveBuilder = tree });
            }
        }
    }
}
