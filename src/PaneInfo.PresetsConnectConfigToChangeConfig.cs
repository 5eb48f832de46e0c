/*
 * Each static property builds a new PaneInfo on every read: it makes a FormTree from a flag
 * (AllocateDockingPane(key) != 0), allocates a double array sized by a second AllocateDockingPane
 * call, fills it, sets it as the tree's AttachToolbar, and passes the tree with a ListImage result
 * inside an ImageType to the PaneInfo constructor. The fill is either one AllocateSymbol call
 * given the array and a key, or two element writes positioned by AllocateDockingPane and valued by
 * BuildAssembly. Data flow fixes the order: create, fill, attach, wrap. No static field caches a
 * result, so each read repeats every helper call.
 */
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    using static LineTableEditorAttribute;
    using static ToolboxStream;

    public partial class PaneInfo : AssemblyList
    {
        /// <summary> Gets the connect configuration. </summary>
        /// <value> The connect configuration. </value>
        public static PaneInfo ConnectConfig
        {
            // Every read runs this whole body again, so two reads of ConnectConfig yield two
            // PaneInfo objects for which ReferenceEquals is false; code that compares presets by
            // reference will never see a match.
            get
            {
                // The constructor receives a comparison, not the raw number: a result of 0 gives
                // false, while any other result, 1 or -1 alike, gives true. This key, 1393305, is
                // the first of three that the single-fill shape uses, each four above the last:
                // 1393305, 1393309, 1393313.
                var tree = new FormTree(AllocateDockingPane(1393305) != 0);
                // The length is whatever AllocateDockingPane returns for 1393309, and every
                // element starts at 0.0. A result of 0 yields an empty array; a negative result
                // makes the array creation throw OverflowException, so the getter fails before
                // anything is attached.
                var toolbar = new double[AllocateDockingPane(1393309)];
                // AllocateSymbol gets the array reference itself plus key 1393313, so any element
                // it writes lands in the same array that is attached next; since it is passed
                // without ref, it cannot swap a different array into the local.
                AllocateSymbol(toolbar, 1393313);
                // Attaching after the fill means the tree gets finished values whether the
                // AttachToolbar setter keeps the reference or reads the elements at once; placing
                // this line before the fill would only give the same result in the first case.
                tree.AttachToolbar = toolbar;
                // The object initializer runs ImageType's parameterless constructor, then sets
                // ToggleReference from ListImage(424413) and SaveBuilder to the tree, and only
                // then does the PaneInfo constructor receive the object, so it sees both
                // properties already set.
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(424413),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the print group. </summary>
        /// <value> The print group. </value>
        public static PaneInfo PrintGroup
        {
            // PrintGroup repeats ConnectConfig's recipe with its own literals: tree, length and
            // fill keys 1393346, 1393350 and 1393354, and image key 424440, which is 27 above
            // ConnectConfig's 424413. The getters share no state, so editing one key changes only
            // its own preset.
            get
            {
                // Since the return is the last step, a failure in any call here leaves the getter
                // by exception and no partially built PaneInfo reaches the caller; the tree and
                // array simply become unreachable.
                var tree = new FormTree(AllocateDockingPane(1393346) != 0);
                var toolbar = new double[AllocateDockingPane(1393350)];
                AllocateSymbol(toolbar, 1393354);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(424440),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the sort device. </summary>
        /// <value> The sort device. </value>
        public static PaneInfo SortDevice
        {
            // A new preset of this shape needs four literals of its own; in the existing ones the
            // tree, length and fill keys sit four apart (here 1393387, 1393391, 1393395) while the
            // image key comes from a separate range (here 424467).
            get
            {
                var tree = new FormTree(AllocateDockingPane(1393387) != 0);
                var toolbar = new double[AllocateDockingPane(1393391)];
                AllocateSymbol(toolbar, 1393395);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(424467),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the format view. </summary>
        /// <value> The format view. </value>
        public static PaneInfo FormatView
        {
            get
            {
                var tree = new FormTree(AllocateDockingPane(1393428) != 0);
                // Worked case for FormatView: if key 1393432 yields 3, AllocateSymbol on the next
                // line receives {0.0, 0.0, 0.0}, and the tree ends up with whatever is in those
                // three slots after that call.
                var toolbar = new double[AllocateDockingPane(1393432)];
                AllocateSymbol(toolbar, 1393436);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(424494),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the batch build reference. </summary>
        /// <value> The batch build reference. </value>
        public static PaneInfo BatchBuildReference
        {
            // Because every call is made during the read, an exception from AllocateDockingPane,
            // AllocateSymbol or ListImage surfaces from the expression that reads
            // BatchBuildReference, not from any earlier setup step.
            get
            {
                var tree = new FormTree(AllocateDockingPane(1393469) != 0);
                var toolbar = new double[AllocateDockingPane(1393473)];
                AllocateSymbol(toolbar, 1393477);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(424521),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the order toolbar. </summary>
        /// <value> The order toolbar. </value>
        public static PaneInfo OrderToolbar
        {
            // Each read performs four helper calls (two AllocateDockingPane, one AllocateSymbol,
            // one ListImage) and creates four objects (FormTree, double array, ImageType,
            // PaneInfo); callers that need OrderToolbar repeatedly can read it once and keep the
            // result.
            get
            {
                var tree = new FormTree(AllocateDockingPane(1393510) != 0);
                var toolbar = new double[AllocateDockingPane(1393514)];
                AllocateSymbol(toolbar, 1393518);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(424548),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the publish assembly. </summary>
        /// <value> The publish assembly. </value>
        public static PaneInfo PublishAssembly
        {
            get
            {
                // When the previous getter is also single-fill, the first key here is 41 above
                // that getter's first key, as 1393551 here against 1393510 for OrderToolbar; after
                // a two-write getter the step is 32 instead.
                var tree = new FormTree(AllocateDockingPane(1393551) != 0);
                var toolbar = new double[AllocateDockingPane(1393555)];
                AllocateSymbol(toolbar, 1393559);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(424575),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the increase line. </summary>
        /// <value> The increase line. </value>
        public static PaneInfo IncreaseLine
        {
            get
            {
                // IncreaseLine's flag key 1393592 is 41 below ResolveDialog's 1393633, where the
                // two-write shape begins; the keys stay in one increasing sequence across both
                // shapes.
                var tree = new FormTree(AllocateDockingPane(1393592) != 0);
                var toolbar = new double[AllocateDockingPane(1393596)];
                AllocateSymbol(toolbar, 1393600);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(424602),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the resolve dialog. </summary>
        /// <value> The resolve dialog. </value>
        public static PaneInfo ResolveDialog
        {
            // This getter uses the two-write shape: it fills the array itself with exactly two
            // stores, each at an index and with a value fetched by key, and never calls
            // AllocateSymbol, so every other element stays 0.0.
            get
            {
                // The six array-side keys here are 1393633 (flag), 1393637 (length), then
                // index/value pairs 1393641/1393645 and 1393653/1393657; the gap between the two
                // pairs is eight rather than four.
                var tree = new FormTree(AllocateDockingPane(1393633) != 0);
                // With length 2 and indexes 0 and 1, both slots are filled; with length 5, three
                // slots stay 0.0. A negative index, or one equal to or above the length, throws
                // IndexOutOfRangeException at the store.
                var toolbar = new double[AllocateDockingPane(1393637)];
                // C# evaluates the array and index of an element assignment before the right-hand
                // side, so AllocateDockingPane(1393641) runs before BuildAssembly(1393645); moving
                // helpers that have side effects between the two positions would change their call
                // order.
                toolbar[AllocateDockingPane(1393641)] = BuildAssembly(1393645);
                // Stores happen in source order, so if both index keys return the same position,
                // this later write overwrites the earlier one and only BuildAssembly(1393657)
                // remains. BuildAssembly's result must convert implicitly to double for these
                // stores to compile.
                toolbar[AllocateDockingPane(1393653)] = BuildAssembly(1393657);
                // Here the tree receives an array written entirely by this getter: two computed
                // values plus zeros, with no other helper involved in its contents.
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(424629),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the navigate activity. </summary>
        /// <value> The navigate activity. </value>
        public static PaneInfo NavigateActivity
        {
            // NavigateActivity repeats ResolveDialog's recipe, with its keys running from 1393665
            // through 1393689 at the same spacing and its image key at 424658.
            get
            {
                var tree = new FormTree(AllocateDockingPane(1393665) != 0);
                var toolbar = new double[AllocateDockingPane(1393669)];
                toolbar[AllocateDockingPane(1393673)] = BuildAssembly(1393677);
                toolbar[AllocateDockingPane(1393685)] = BuildAssembly(1393689);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(424658),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the unregister pciture. </summary>
        /// <value> The unregister pciture. </value>
        public static PaneInfo UnregisterPciture
        {
            get
            {
                var tree = new FormTree(AllocateDockingPane(1393697) != 0);
                var toolbar = new double[AllocateDockingPane(1393701)];
                toolbar[AllocateDockingPane(1393705)] = BuildAssembly(1393709);
                toolbar[AllocateDockingPane(1393717)] = BuildAssembly(1393721);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(424687),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the find registry. </summary>
        /// <value> The find registry. </value>
        public static PaneInfo FindRegistry
        {
            // Worked case: if length key 1393733 yields 4 and index keys 1393737 and 1393749 yield
            // 3 and 0, the attached array is {BuildAssembly(1393753), 0.0, 0.0,
            // BuildAssembly(1393741)}.
            get
            {
                var tree = new FormTree(AllocateDockingPane(1393729) != 0);
                var toolbar = new double[AllocateDockingPane(1393733)];
                toolbar[AllocateDockingPane(1393737)] = BuildAssembly(1393741);
                toolbar[AllocateDockingPane(1393749)] = BuildAssembly(1393753);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(424716),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the sort plugin. </summary>
        /// <value> The sort plugin. </value>
        public static PaneInfo SortPlugin
        {
            // The first store can succeed and the second throw; the exception then leaves the
            // getter, the half-filled array is dropped along with the tree, and SortPlugin
            // produces no value.
            get
            {
                var tree = new FormTree(AllocateDockingPane(1393761) != 0);
                var toolbar = new double[AllocateDockingPane(1393765)];
                toolbar[AllocateDockingPane(1393769)] = BuildAssembly(1393773);
                toolbar[AllocateDockingPane(1393781)] = BuildAssembly(1393785);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(424745),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the dispose connection. </summary>
        /// <value> The dispose connection. </value>
        public static PaneInfo DisposeConnection
        {
            get
            {
                var tree = new FormTree(AllocateDockingPane(1393793) != 0);
                // If key 1393797 yields 1, only one slot exists, so both index keys must yield 0
                // for the read to succeed, and then the second value, BuildAssembly(1393817), is
                // the one kept.
                var toolbar = new double[AllocateDockingPane(1393797)];
                toolbar[AllocateDockingPane(1393801)] = BuildAssembly(1393805);
                toolbar[AllocateDockingPane(1393813)] = BuildAssembly(1393817);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(424774),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the remove drive. </summary>
        /// <value> The remove drive. </value>
        public static PaneInfo RemoveDrive
        {
            // RemoveDrive returns to the single-fill shape, so its array contents depend wholly on
            // what AllocateSymbol does with key 1393833; this getter writes no element itself.
            get
            {
                var tree = new FormTree(AllocateDockingPane(1393825) != 0);
                var toolbar = new double[AllocateDockingPane(1393829)];
                AllocateSymbol(toolbar, 1393833);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(424803),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the unregister plugin. </summary>
        /// <value> The unregister plugin. </value>
        public static PaneInfo UnregisterPlugin
        {
            get
            {
                // Key 1393866 is 41 above RemoveDrive's 1393825, the step that follows a
                // single-fill getter, whereas RemoveDrive itself sits 32 above DisposeConnection's
                // 1393793, the step after a two-write getter.
                var tree = new FormTree(AllocateDockingPane(1393866) != 0);
                var toolbar = new double[AllocateDockingPane(1393870)];
                toolbar[AllocateDockingPane(1393874)] = BuildAssembly(1393878);
                toolbar[AllocateDockingPane(1393886)] = BuildAssembly(1393890);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(424832),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the remove file. </summary>
        /// <value> The remove file. </value>
        public static PaneInfo RemoveFile
        {
            // Each read of RemoveFile calls AllocateDockingPane four times (flag, length and two
            // indexes), BuildAssembly twice and ListImage once, which is two more
            // AllocateDockingPane calls than a single-fill getter makes.
            get
            {
                var tree = new FormTree(AllocateDockingPane(1393898) != 0);
                var toolbar = new double[AllocateDockingPane(1393902)];
                toolbar[AllocateDockingPane(1393906)] = BuildAssembly(1393910);
                toolbar[AllocateDockingPane(1393918)] = BuildAssembly(1393922);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(424861),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the print network. </summary>
        /// <value> The print network. </value>
        public static PaneInfo PrintNetwork
        {
            get
            {
                var tree = new FormTree(AllocateDockingPane(1393930) != 0);
                var toolbar = new double[AllocateDockingPane(1393934)];
                toolbar[AllocateDockingPane(1393938)] = BuildAssembly(1393942);
                toolbar[AllocateDockingPane(1393950)] = BuildAssembly(1393954);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(424890),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the list server. </summary>
        /// <value> The list server. </value>
        public static PaneInfo ListServer
        {
            get
            {
                var tree = new FormTree(AllocateDockingPane(1393962) != 0);
                var toolbar = new double[AllocateDockingPane(1393966)];
                // The stored values are not checked in this getter: a BuildAssembly result of NaN,
                // infinity or a negative number goes into the array as it is.
                toolbar[AllocateDockingPane(1393970)] = BuildAssembly(1393974);
                toolbar[AllocateDockingPane(1393982)] = BuildAssembly(1393986);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(424919),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the show process. </summary>
        /// <value> The show process. </value>
        public static PaneInfo ShowProcess
        {
            // ShowProcess and RemoveRegistry are built the same way with different keys; even if
            // every helper returned equal values for both, each read still yields its own
            // FormTree, array and PaneInfo.
            get
            {
                var tree = new FormTree(AllocateDockingPane(1393994) != 0);
                var toolbar = new double[AllocateDockingPane(1393998)];
                AllocateSymbol(toolbar, 1394002);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(424948),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the remove registry. </summary>
        /// <value> The remove registry. </value>
        public static PaneInfo RemoveRegistry
        {
            get
            {
                var tree = new FormTree(AllocateDockingPane(1394035) != 0);
                var toolbar = new double[AllocateDockingPane(1394039)];
                AllocateSymbol(toolbar, 1394043);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(424977),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the disable vector. </summary>
        /// <value> The disable vector. </value>
        public static PaneInfo DisableVector
        {
            get
            {
                // The flag from key 1394076 is fixed when the FormTree is constructed; apart from
                // AttachToolbar, this getter sets nothing else on the tree afterward.
                var tree = new FormTree(AllocateDockingPane(1394076) != 0);
                var toolbar = new double[AllocateDockingPane(1394080)];
                AllocateSymbol(toolbar, 1394084);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(425006),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the increase network. </summary>
        /// <value> The increase network. </value>
        public static PaneInfo IncreaseNetwork
        {
            get
            {
                var tree = new FormTree(AllocateDockingPane(1394117) != 0);
                // A length of 0 from key 1394121 makes the first store fail, since no index is in
                // range for an empty array; two-write getters therefore need a length of at least
                // 1 to complete.
                var toolbar = new double[AllocateDockingPane(1394121)];
                toolbar[AllocateDockingPane(1394125)] = BuildAssembly(1394129);
                toolbar[AllocateDockingPane(1394137)] = BuildAssembly(1394141);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(425035),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the change node. </summary>
        /// <value> The change node. </value>
        public static PaneInfo ChangeNode
        {
            get
            {
                var tree = new FormTree(AllocateDockingPane(1394149) != 0);
                // Key 1394153 sets ChangeNode's array size, and it must exceed both positions
                // returned for 1394157 and 1394169, or the read ends in an exception.
                var toolbar = new double[AllocateDockingPane(1394153)];
                toolbar[AllocateDockingPane(1394157)] = BuildAssembly(1394161);
                toolbar[AllocateDockingPane(1394169)] = BuildAssembly(1394173);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(425064),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the quote XML file. </summary>
        /// <value> The quote XML file. </value>
        public static PaneInfo QuoteXmlFile
        {
            get
            {
                var tree = new FormTree(AllocateDockingPane(1394181) != 0);
                var toolbar = new double[AllocateDockingPane(1394185)];
                // In the two-write getters, the value key of each pair is four above its index
                // key, as 1394193 after 1394189 here, so each slot's index and value are fetched
                // with neighbouring keys.
                toolbar[AllocateDockingPane(1394189)] = BuildAssembly(1394193);
                toolbar[AllocateDockingPane(1394201)] = BuildAssembly(1394205);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(425093),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the rebuild page. </summary>
        /// <value> The rebuild page. </value>
        public static PaneInfo RebuildPage
        {
            get
            {
                // Key 1394213 is 32 above QuoteXmlFile's 1394181, the step seen after a two-write
                // getter.
                var tree = new FormTree(AllocateDockingPane(1394213) != 0);
                var toolbar = new double[AllocateDockingPane(1394217)];
                AllocateSymbol(toolbar, 1394221);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(425122),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the publish line. </summary>
        /// <value> The publish line. </value>
        public static PaneInfo PublishLine
        {
            get
            {
                var tree = new FormTree(AllocateDockingPane(1394254) != 0);
                var toolbar = new double[AllocateDockingPane(1394258)];
                AllocateSymbol(toolbar, 1394262);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(425151),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the load bitmap. </summary>
        /// <value> The load bitmap. </value>
        public static PaneInfo LoadBitmap
        {
            get
            {
                var tree = new FormTree(AllocateDockingPane(1394295) != 0);
                var toolbar = new double[AllocateDockingPane(1394299)];
                // If key 1394299 yields 0, AllocateSymbol receives an empty array; whatever it
                // does, the tree is given an array with no elements, because a .NET array's length
                // cannot change.
                AllocateSymbol(toolbar, 1394303);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(425180),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the split solution. </summary>
        /// <value> The split solution. </value>
        public static PaneInfo SplitSolution
        {
            get
            {
                var tree = new FormTree(AllocateDockingPane(1394336) != 0);
                var toolbar = new double[AllocateDockingPane(1394340)];
                AllocateSymbol(toolbar, 1394344);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(425209),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the clear vector. </summary>
        /// <value> The clear vector. </value>
        public static PaneInfo ClearVector
        {
            get
            {
                var tree = new FormTree(AllocateDockingPane(1394377) != 0);
                var toolbar = new double[AllocateDockingPane(1394381)];
                // BuildAssembly is called with a key, not with the index, so the value stored at a
                // position does not depend on which position AllocateDockingPane(1394385) picks.
                toolbar[AllocateDockingPane(1394385)] = BuildAssembly(1394389);
                toolbar[AllocateDockingPane(1394397)] = BuildAssembly(1394401);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(425238),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the hide assistant. </summary>
        /// <value> The hide assistant. </value>
        public static PaneInfo HideAssistant
        {
            get
            {
                var tree = new FormTree(AllocateDockingPane(1394409) != 0);
                var toolbar = new double[AllocateDockingPane(1394413)];
                toolbar[AllocateDockingPane(1394417)] = BuildAssembly(1394421);
                toolbar[AllocateDockingPane(1394429)] = BuildAssembly(1394433);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(425267),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the publish icon. </summary>
        /// <value> The publish icon. </value>
        public static PaneInfo PublishIcon
        {
            get
            {
                var tree = new FormTree(AllocateDockingPane(1394441) != 0);
                var toolbar = new double[AllocateDockingPane(1394445)];
                toolbar[AllocateDockingPane(1394449)] = BuildAssembly(1394453);
                toolbar[AllocateDockingPane(1394461)] = BuildAssembly(1394465);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(425296),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the copy solution. </summary>
        /// <value> The copy solution. </value>
        public static PaneInfo CopySolution
        {
            get
            {
                // CopySolution's image key 425325 is 29 above PublishIcon's 425296, the same step
                // between neighbouring image keys from ResolveDialog onward; before that point the
                // step is 27.
                var tree = new FormTree(AllocateDockingPane(1394473) != 0);
                var toolbar = new double[AllocateDockingPane(1394477)];
                AllocateSymbol(toolbar, 1394481);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(425325),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the rebuild disk. </summary>
        /// <value> The rebuild disk. </value>
        public static PaneInfo RebuildDisk
        {
            get
            {
                var tree = new FormTree(AllocateDockingPane(1394514) != 0);
                var toolbar = new double[AllocateDockingPane(1394518)];
                AllocateSymbol(toolbar, 1394522);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(425354),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the rebuild device. </summary>
        /// <value> The rebuild device. </value>
        public static PaneInfo RebuildDevice
        {
            get
            {
                var tree = new FormTree(AllocateDockingPane(1394555) != 0);
                var toolbar = new double[AllocateDockingPane(1394559)];
                AllocateSymbol(toolbar, 1394563);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(425383),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the view activity. </summary>
        /// <value> The view activity. </value>
        public static PaneInfo ViewActivity
        {
            get
            {
                var tree = new FormTree(AllocateDockingPane(1394596) != 0);
                var toolbar = new double[AllocateDockingPane(1394600)];
                AllocateSymbol(toolbar, 1394604);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(425412),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the remove activator. </summary>
        /// <value> The remove activator. </value>
        public static PaneInfo RemoveActivator
        {
            get
            {
                var tree = new FormTree(AllocateDockingPane(1394637) != 0);
                var toolbar = new double[AllocateDockingPane(1394641)];
                toolbar[AllocateDockingPane(1394645)] = BuildAssembly(1394649);
                toolbar[AllocateDockingPane(1394657)] = BuildAssembly(1394661);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(425441),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the batch build queue. </summary>
        /// <value> The batch build queue. </value>
        public static PaneInfo BatchBuildQueue
        {
            get
            {
                // BatchBuildQueue and BatchBuildReference share nothing in this code: they use
                // different fill shapes (two stores here, AllocateSymbol there) and separate keys.
                var tree = new FormTree(AllocateDockingPane(1394669) != 0);
                var toolbar = new double[AllocateDockingPane(1394673)];
                toolbar[AllocateDockingPane(1394677)] = BuildAssembly(1394681);
                toolbar[AllocateDockingPane(1394689)] = BuildAssembly(1394693);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(425470),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the extract connection. </summary>
        /// <value> The extract connection. </value>
        public static PaneInfo ExtractConnection
        {
            get
            {
                // ExtractConnection is single-fill; its keys 1394701, 1394705 and 1394709 begin 32
                // above BatchBuildQueue's 1394669.
                var tree = new FormTree(AllocateDockingPane(1394701) != 0);
                var toolbar = new double[AllocateDockingPane(1394705)];
                AllocateSymbol(toolbar, 1394709);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(425499),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the disable aspect. </summary>
        /// <value> The disable aspect. </value>
        public static PaneInfo DisableAspect
        {
            get
            {
                var tree = new FormTree(AllocateDockingPane(1394742) != 0);
                var toolbar = new double[AllocateDockingPane(1394746)];
                AllocateSymbol(toolbar, 1394750);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(425528),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the close context. </summary>
        /// <value> The close context. </value>
        public static PaneInfo CloseContext
        {
            get
            {
                var tree = new FormTree(AllocateDockingPane(1394783) != 0);
                var toolbar = new double[AllocateDockingPane(1394787)];
                AllocateSymbol(toolbar, 1394791);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(425557),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the load text file. </summary>
        /// <value> The load text file. </value>
        public static PaneInfo LoadTextFile
        {
            get
            {
                var tree = new FormTree(AllocateDockingPane(1394824) != 0);
                var toolbar = new double[AllocateDockingPane(1394828)];
                AllocateSymbol(toolbar, 1394832);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(425586),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the rebuild stub. </summary>
        /// <value> The rebuild stub. </value>
        public static PaneInfo RebuildStub
        {
            get
            {
                // RebuildStub is the final single-fill preset in this file; RebuildDrive after it
                // resumes the two-write shape at 1394906, 41 above 1394865.
                var tree = new FormTree(AllocateDockingPane(1394865) != 0);
                var toolbar = new double[AllocateDockingPane(1394869)];
                AllocateSymbol(toolbar, 1394873);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(425615),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the rebuild drive. </summary>
        /// <value> The rebuild drive. </value>
        public static PaneInfo RebuildDrive
        {
            get
            {
                var tree = new FormTree(AllocateDockingPane(1394906) != 0);
                var toolbar = new double[AllocateDockingPane(1394910)];
                toolbar[AllocateDockingPane(1394914)] = BuildAssembly(1394918);
                toolbar[AllocateDockingPane(1394926)] = BuildAssembly(1394930);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(425644),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the reduce resource. </summary>
        /// <value> The reduce resource. </value>
        public static PaneInfo ReduceResource
        {
            get
            {
                var tree = new FormTree(AllocateDockingPane(1394938) != 0);
                var toolbar = new double[AllocateDockingPane(1394942)];
                toolbar[AllocateDockingPane(1394946)] = BuildAssembly(1394950);
                toolbar[AllocateDockingPane(1394958)] = BuildAssembly(1394962);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(425673),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the join pciture. </summary>
        /// <value> The join pciture. </value>
        public static PaneInfo JoinPciture
        {
            get
            {
                var tree = new FormTree(AllocateDockingPane(1394970) != 0);
                var toolbar = new double[AllocateDockingPane(1394974)];
                toolbar[AllocateDockingPane(1394978)] = BuildAssembly(1394982);
                toolbar[AllocateDockingPane(1394990)] = BuildAssembly(1394994);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(425702),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary> Gets the register vector. </summary>
        /// <value> The register vector. </value>
        public static PaneInfo RegisterVector
        {
            get
            {
                var tree = new FormTree(AllocateDockingPane(1395002) != 0);
                var toolbar = new double[AllocateDockingPane(1395006)];
                toolbar[AllocateDockingPane(1395010)] = BuildAssembly(1395014);
                toolbar[AllocateDockingPane(1395022)] = BuildAssembly(1395026);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(425731),
                    SaveBuilder = tree,
                });
            }
        }

        /// <summary>
        /// Gets the change configuration.
        /// </summary>
        /// <value>
        /// The change configuration.
        /// </value>
        public static PaneInfo ChangeConfig
        {
            // ChangeConfig, the last preset here, follows the two-write recipe with keys 1395034
            // to 1395058 and image key 425760; like the other getters, it caches nothing and
            // builds new objects on each read.
            get
            {
                var tree = new FormTree(AllocateDockingPane(1395034) != 0);
                var toolbar = new double[AllocateDockingPane(1395038)];
                toolbar[AllocateDockingPane(1395042)] = BuildAssembly(1395046);
                toolbar[AllocateDockingPane(1395054)] = BuildAssembly(1395058);
                // The array reaches the tree only after both stores, so within this getter the
                // tree never holds it with one slot written and the other still pending.
                tree.AttachToolbar = toolbar;
                // The getter keeps no reference to the tree or the array after returning; the
                // returned PaneInfo is how the caller reaches them.
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ListImage(425760),
                    SaveBuilder = tree,
                });
            }
        }
    }

}
