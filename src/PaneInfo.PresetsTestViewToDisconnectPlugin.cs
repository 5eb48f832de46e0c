/*
 * Each static property below builds and returns a new PaneInfo preset on every read, and no field
 * or cache is shared between them. A getter first makes a FormTree whose constructor flag is true
 * whenever a keyed AllocateDockingPane lookup is non-zero. It then allocates a double array whose
 * length comes from a second lookup. The array is filled in one of three ways: one indexed store,
 * two indexed stores (each taking its index from AllocateDockingPane and its value from
 * BuildAssembly), or by handing the whole array to AllocateSymbol with a key. The filled array
 * goes to the tree's AttachToolbar, and the tree plus a ListImage result are wrapped in an
 * ImageType that the PaneInfo constructor receives.
 */
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
	public partial class PaneInfo : AssemblyList
	{
		/// <summary>
		/// Two-slot preset. Because the getter runs the whole build each time, two reads of
		/// TestView yield separate PaneInfo, FormTree and array objects, so keep a returned
		/// instance if the same one must be reused.
		/// </summary>
		public static PaneInfo TestView
		{
			get
			{
				// Any non-zero result counts as true, negatives included; only exactly 0 gives
				// false.
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365393) != 0);
				// The length must come back non-negative: a negative value makes the array
				// allocation throw OverflowException. A length of 0 gives an empty array that no
				// later indexed store can fit into.
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365397)];
				// The index lookup runs before BuildAssembly, and the index must lie in 0 to
				// length minus 1 or the store throws IndexOutOfRangeException. For example, with
				// length 3 and indexes 0 and 2, those slots are filled and slot 1 keeps the
				// default 0.0.
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1365401)] = LineTableEditorAttribute.BuildAssembly(1365405);
				// If this index lookup returned the same value as the previous one, this write
				// would replace the earlier value instead of filling a second slot.
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1365413)] = LineTableEditorAttribute.BuildAssembly(1365417);
				// The array is fully populated before it is handed over, so whatever the setter
				// does with it, it sees the final values.
				tree.AttachToolbar = toolbar;
				// The object initializer sets ToggleReference and SaveBuilder after the ImageType
				// constructor runs, and only then is the finished ImageType passed to the PaneInfo
				// constructor.
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403230),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Same two-slot build as TestView with its own keys. Each key pair feeds one slot, so
		/// changing one key alters only that slot's index or value.
		/// </summary>
		public static PaneInfo IncreaseIcon
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365425) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365429)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1365433)] = LineTableEditorAttribute.BuildAssembly(1365437);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1365445)] = LineTableEditorAttribute.BuildAssembly(1365449);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403257),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot preset. A length lookup of 1 here would make one of the two stores fail unless
		/// both indexes resolve to 0, in which case the second value wins.
		/// </summary>
		public static PaneInfo IncreaseRegistry
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365457) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365461)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1365465)] = LineTableEditorAttribute.BuildAssembly(1365469);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1365477)] = LineTableEditorAttribute.BuildAssembly(1365481);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403284),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot preset whose ListImage key selects the ToggleReference. The FormTree flag and
		/// the toolbar contents come only from the LineTableEditorAttribute lookups above the
		/// return.
		/// </summary>
		public static PaneInfo AllocateServer
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365489) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365493)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1365497)] = LineTableEditorAttribute.BuildAssembly(1365501);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1365509)] = LineTableEditorAttribute.BuildAssembly(1365513);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403311),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// First preset that skips indexed stores: AllocateSymbol receives the new zero-filled
		/// array and a key, and any values it stores into that array are what AttachToolbar gets.
		/// </summary>
		public static PaneInfo UpdateConnection
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365521) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365525)];
				// The array reference is passed, so changes AllocateSymbol makes to its elements
				// remain in this same array afterward; the getter itself reads nothing back from
				// it.
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1365529);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403338),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Uses the AllocateSymbol route, so this getter makes three keyed calls before the return
		/// (flag, length and fill) rather than the six of a two-slot preset.
		/// </summary>
		public static PaneInfo SortComponent
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365562) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365566)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1365570);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403365),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol preset. If the length lookup yields 0, the call still receives an empty
		/// array rather than null, since the array is always created first.
		/// </summary>
		public static PaneInfo CheckComponent
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365603) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365607)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1365611);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403392),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// One-slot preset: only the slot named by the index lookup receives a BuildAssembly value.
		/// With a length of 4 and index 1, for example, the toolbar ends as 0.0, value, 0.0, 0.0.
		/// </summary>
		public static PaneInfo QuoteIcon
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365644) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365648)];
				// A length lookup of 0 makes this single store throw, so the index and length keys
				// must agree for the preset to build.
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1365652)] = LineTableEditorAttribute.BuildAssembly(1365656);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403419),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot preset. The order of the two stores matters only when both indexes coincide,
		/// where the later store decides the slot's value.
		/// </summary>
		public static PaneInfo DetachOutline
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365664) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365668)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1365672)] = LineTableEditorAttribute.BuildAssembly(1365676);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1365684)] = LineTableEditorAttribute.BuildAssembly(1365688);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403446),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot preset built the same way. A failure in any lookup propagates out of the
		/// getter, and no PaneInfo is returned.
		/// </summary>
		public static PaneInfo HideStub
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365696) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365700)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1365704)] = LineTableEditorAttribute.BuildAssembly(1365708);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1365716)] = LineTableEditorAttribute.BuildAssembly(1365720);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403473),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol preset. The FormTree is created before the array, so its flag lookup runs
		/// first in the sequence of calls.
		/// </summary>
		public static PaneInfo TestLine
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365728) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365732)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1365736);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403500),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Fill is delegated to AllocateSymbol with this preset's key; the tree and the ImageType
		/// are constructed the same way as in the indexed presets.
		/// </summary>
		public static PaneInfo JoinCondition
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365769) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365773)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1365777);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403527),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol preset. The array passed in is created by this read, so values left by an
		/// earlier read of any property cannot carry over into it.
		/// </summary>
		public static PaneInfo SearchNetwork
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365810) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365814)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1365818);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403554),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// One-slot preset. A length of exactly 1 is enough here, provided the index lookup yields
		/// 0.
		/// </summary>
		public static PaneInfo HideDrive
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365851) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365855)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1365859)] = LineTableEditorAttribute.BuildAssembly(1365863);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403581),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot preset. For both stores to succeed, the length lookup must exceed the larger of
		/// the two index lookups.
		/// </summary>
		public static PaneInfo PrintCondition
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365871) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365875)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1365879)] = LineTableEditorAttribute.BuildAssembly(1365883);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1365891)] = LineTableEditorAttribute.BuildAssembly(1365895);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403608),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot preset. The BuildAssembly results are stored into a double array, so their type
		/// must convert implicitly to double for these assignments to compile.
		/// </summary>
		public static PaneInfo ListDrive
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365903) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365907)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1365911)] = LineTableEditorAttribute.BuildAssembly(1365915);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1365923)] = LineTableEditorAttribute.BuildAssembly(1365927);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403635),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// One-slot preset. Every slot other than the looked-up index keeps the default 0.0 from
		/// allocation.
		/// </summary>
		public static PaneInfo PublishActivator
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365935) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365939)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1365943)] = LineTableEditorAttribute.BuildAssembly(1365947);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403662),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol preset. The getter hands the array over once and then attaches it without
		/// further change.
		/// </summary>
		public static PaneInfo ExtractConfig
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365955) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365959)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1365963);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403689),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol preset. Each key in these getters appears only once, so a key copied from
		/// another property would make this preset share that property's looked-up value.
		/// </summary>
		public static PaneInfo InsertEmulator
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365996) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366000)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1366004);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403716),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol preset. As with the other presets, nothing is stored in a static field,
		/// so reading CopyGroup has no effect on later reads.
		/// </summary>
		public static PaneInfo CopyGroup
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366037) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366041)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1366045);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403743),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// One-slot preset. The index and value come from consecutive keyed calls, with the index
		/// evaluated first.
		/// </summary>
		public static PaneInfo EnableStub
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366078) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366082)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366086)] = LineTableEditorAttribute.BuildAssembly(1366090);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403770),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot preset. For example, length 2 with indexes 1 then 0 puts the second
		/// BuildAssembly value in slot 0 and the first in slot 1.
		/// </summary>
		public static PaneInfo TestNetwork
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366098) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366102)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366106)] = LineTableEditorAttribute.BuildAssembly(1366110);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366118)] = LineTableEditorAttribute.BuildAssembly(1366122);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403797),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot preset. The tree receives the array only after both stores, never a half-filled
		/// one.
		/// </summary>
		public static PaneInfo DeploySelection
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366130) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366134)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366138)] = LineTableEditorAttribute.BuildAssembly(1366142);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366150)] = LineTableEditorAttribute.BuildAssembly(1366154);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403824),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot preset. The boolean given to FormTree is decided independently of the toolbar
		/// contents.
		/// </summary>
		public static PaneInfo FormatPartition
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366162) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366166)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366170)] = LineTableEditorAttribute.BuildAssembly(1366174);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366182)] = LineTableEditorAttribute.BuildAssembly(1366186);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403851),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol preset. The key passed to it is a plain int literal, not looked up,
		/// unlike the array length.
		/// </summary>
		public static PaneInfo DeployOutline
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366194) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366198)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1366202);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403878),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol preset. The ListImage result is the only input that reaches ImageType
		/// directly rather than through the tree.
		/// </summary>
		public static PaneInfo UncheckClient
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366235) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366239)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1366243);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403905),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot preset. If the length lookup yields 5 and the indexes are 0 and 4, slots 1 to 3
		/// stay 0.0.
		/// </summary>
		public static PaneInfo ReduceProcess
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366276) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366280)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366284)] = LineTableEditorAttribute.BuildAssembly(1366288);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366296)] = LineTableEditorAttribute.BuildAssembly(1366300);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403932),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot preset. Changing the length key without checking the index keys risks an
		/// out-of-range store, which shows up only when the property is read, since nothing here
		/// runs earlier.
		/// </summary>
		public static PaneInfo HidePartition
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366308) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366312)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366316)] = LineTableEditorAttribute.BuildAssembly(1366320);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366328)] = LineTableEditorAttribute.BuildAssembly(1366332);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403959),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot preset. The same FormTree instance carries the toolbar and is set as
		/// SaveBuilder, so both travel into PaneInfo together.
		/// </summary>
		public static PaneInfo SortServer
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366340) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366344)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366348)] = LineTableEditorAttribute.BuildAssembly(1366352);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366360)] = LineTableEditorAttribute.BuildAssembly(1366364);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(403986),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot preset. An exception from BuildAssembly leaves the partly filled array
		/// unreferenced, and nothing is returned.
		/// </summary>
		public static PaneInfo DisableNode
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366372) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366376)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366380)] = LineTableEditorAttribute.BuildAssembly(1366384);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366392)] = LineTableEditorAttribute.BuildAssembly(1366396);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(404013),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot preset. A negative index lookup fails the store just as an index at or past the
		/// length does.
		/// </summary>
		public static PaneInfo ReduceDirectory
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366404) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366408)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366412)] = LineTableEditorAttribute.BuildAssembly(1366416);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366424)] = LineTableEditorAttribute.BuildAssembly(1366428);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(404040),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol preset. The getter does not read the array after the call, so its
		/// contents matter only to whatever later reads AttachToolbar.
		/// </summary>
		public static PaneInfo DisableAction
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366436) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366440)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1366444);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(404067),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol preset. A zero flag lookup yields a FormTree built with false; any other
		/// value gives true.
		/// </summary>
		public static PaneInfo SearchAssembly
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366477) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366481)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1366485);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(404094),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot preset. Each property read performs its lookups again, so the result reflects
		/// what the lookup methods return at the moment of that read.
		/// </summary>
		public static PaneInfo TestActivity
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366518) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366522)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366526)] = LineTableEditorAttribute.BuildAssembly(1366530);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366538)] = LineTableEditorAttribute.BuildAssembly(1366542);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(404121),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot preset. The first pair of keys sets one slot and the second pair another, and
		/// each pair is resolved index first.
		/// </summary>
		public static PaneInfo LoadXmlFile
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366550) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366554)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366558)] = LineTableEditorAttribute.BuildAssembly(1366562);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366570)] = LineTableEditorAttribute.BuildAssembly(1366574);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(404150),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot preset with its own distinct keys. Reusing a key pair from another preset would
		/// duplicate that preset's slot here.
		/// </summary>
		public static PaneInfo RebuildLine
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366582) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366586)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366590)] = LineTableEditorAttribute.BuildAssembly(1366594);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366602)] = LineTableEditorAttribute.BuildAssembly(1366606);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(404179),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot preset. A length of 0 makes the first store throw, so no toolbar reaches the
		/// tree.
		/// </summary>
		public static PaneInfo BatchBuildStream
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366614) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366618)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366622)] = LineTableEditorAttribute.BuildAssembly(1366626);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366634)] = LineTableEditorAttribute.BuildAssembly(1366638);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(404208),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot preset. For example, length 2 with both indexes 0 gives slot 0 the second
		/// BuildAssembly value, and slot 1 stays 0.0.
		/// </summary>
		public static PaneInfo AttachNetwork
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366646) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366650)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366654)] = LineTableEditorAttribute.BuildAssembly(1366658);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366666)] = LineTableEditorAttribute.BuildAssembly(1366670);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(404237),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol preset. The array length is fixed before the call, and the array is not
		/// passed by ref, so AllocateSymbol cannot resize or replace what the tree receives.
		/// </summary>
		public static PaneInfo ShowSelection
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366678) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366682)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1366686);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(404266),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol preset. The returned PaneInfo gets only the ImageType, and the toolbar
		/// reaches it through the tree held in SaveBuilder.
		/// </summary>
		public static PaneInfo CopyActivity
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366719) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366723)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1366727);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(404295),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot preset. Because the properties are static, they can be read without any
		/// PaneInfo instance existing first.
		/// </summary>
		public static PaneInfo AllocatePackage
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366760) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366764)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366768)] = LineTableEditorAttribute.BuildAssembly(1366772);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366780)] = LineTableEditorAttribute.BuildAssembly(1366784);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(404324),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot preset. The flag and length lookups run before any store, so a negative length
		/// fails before BuildAssembly is ever called.
		/// </summary>
		public static PaneInfo ShowQueue
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366792) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366796)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366800)] = LineTableEditorAttribute.BuildAssembly(1366804);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366812)] = LineTableEditorAttribute.BuildAssembly(1366816);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(404351),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot preset with the same shape as the others, so a change to the build pattern must
		/// be repeated in every property to keep the presets consistent.
		/// </summary>
		public static PaneInfo EnableAssembly
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366824) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366828)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366832)] = LineTableEditorAttribute.BuildAssembly(1366836);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366844)] = LineTableEditorAttribute.BuildAssembly(1366848);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(404378),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot preset. The second index lookup runs only after the first store has completed.
		/// </summary>
		public static PaneInfo UpdateStub
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366856) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366860)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366864)] = LineTableEditorAttribute.BuildAssembly(1366868);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366876)] = LineTableEditorAttribute.BuildAssembly(1366880);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(404405),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot preset. For example, length 3 with indexes 2 and 1 fills slots 1 and 2 and
		/// leaves slot 0 at 0.0.
		/// </summary>
		public static PaneInfo DisableProject
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366888) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366892)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366896)] = LineTableEditorAttribute.BuildAssembly(1366900);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1366908)] = LineTableEditorAttribute.BuildAssembly(1366912);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(404432),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol preset. This getter and the next differ only in their keys and ListImage
		/// argument.
		/// </summary>
		public static PaneInfo SaveTextFile
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366920) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366924)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1366928);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(404459),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol preset. The ImageType initializer sets ToggleReference before
		/// SaveBuilder, and both are set before the PaneInfo constructor is entered.
		/// </summary>
		public static PaneInfo DisconnectPlugin
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1366961) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1366965)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1366969);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(404486),
					SaveBuilder = tree
				});
			}
		}
	}
}
