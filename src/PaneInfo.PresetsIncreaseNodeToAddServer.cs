/*
 * Supplies ready-made PaneInfo presets as static read-only properties, each of which builds a new
 * object graph on every read. A getter sets up a FormTree, using an integer lookup tested against
 * zero for its flag, and fills a double array whose length comes from another lookup. It hands
 * that array to the tree's AttachToolbar, wraps the tree in an ImageType next to a ToggleReference
 * value from ToolboxStream.ListImage, and passes the ImageType to the PaneInfo constructor. Two
 * fill shapes occur: paired index and value lookups that write two slots, or one
 * LineTableEditorAttribute.AllocateSymbol call on the whole array. No field is read or written.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	public partial class PaneInfo : AssemblyList
	{
		/// <summary>
		/// Two-slot preset. Every read allocates a new FormTree, array, ImageType and PaneInfo, so
		/// callers who change the returned object never affect later reads or other callers.
		/// </summary>
		public static PaneInfo IncreaseNode
		{
			get
			{
				// The constructor flag is true only when the looked-up integer is non-zero. Any
				// non-zero value, positive or negative, gives true.
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367002) != 0);
				// The array length comes from a lookup, so it must be zero or more. A negative
				// length throws OverflowException here, before any later step runs. Slots that are
				// not written below keep the default 0.0.
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367006)];
				// Both the index and the stored value are looked up. The index must fall inside
				// the length from the previous line, or IndexOutOfRangeException is thrown. For a
				// length of 3 with indices 0 and 2, slot 1 would stay 0.0.
				values[LineTableEditorAttribute.AllocateDockingPane(1367010)] = LineTableEditorAttribute.BuildAssembly(1367014);
				// Second slot write. If both index lookups gave the same value, this write would
				// replace the first one and leave only one non-default slot.
				values[LineTableEditorAttribute.AllocateDockingPane(1367022)] = LineTableEditorAttribute.BuildAssembly(1367026);
				// The array is assigned only after both slots are filled, so the tree receives the
				// completed contents rather than an empty array that is filled later.
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				// ToggleReference comes from ToolboxStream rather than from
				// LineTableEditorAttribute, and its argument is separate from the numbers used for
				// the tree and array.
				obj.ToggleReference = ToolboxStream.ListImage(404513);
				// The tree is attached last, after ToggleReference, so the ImageType is fully
				// populated before the constructor sees it.
				obj.SaveBuilder = val;
				// The finished ImageType is the constructor's only input. Every preset ends the
				// same way, and they differ only in the lookup arguments and the fill shape.
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset with its own lookup arguments. It follows the same build order as
		/// IncreaseNode: flag, sized array, two slot writes, then attach and wrap.
		/// </summary>
		public static PaneInfo TestImage
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367034) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367038)];
				values[LineTableEditorAttribute.AllocateDockingPane(1367042)] = LineTableEditorAttribute.BuildAssembly(1367046);
				values[LineTableEditorAttribute.AllocateDockingPane(1367054)] = LineTableEditorAttribute.BuildAssembly(1367058);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(404540);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset. If either looked-up index falls outside the looked-up length, the
		/// getter throws before any PaneInfo is created.
		/// </summary>
		public static PaneInfo AllocateTemplate
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367066) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367070)];
				values[LineTableEditorAttribute.AllocateDockingPane(1367074)] = LineTableEditorAttribute.BuildAssembly(1367078);
				values[LineTableEditorAttribute.AllocateDockingPane(1367086)] = LineTableEditorAttribute.BuildAssembly(1367090);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(404567);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset. A fresh graph is built on every read, so reading it twice in a row
		/// yields two distinct PaneInfo objects.
		/// </summary>
		public static PaneInfo ProcessView
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367098) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367102)];
				values[LineTableEditorAttribute.AllocateDockingPane(1367106)] = LineTableEditorAttribute.BuildAssembly(1367110);
				values[LineTableEditorAttribute.AllocateDockingPane(1367118)] = LineTableEditorAttribute.BuildAssembly(1367122);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(404594);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset. The array slots it does not write keep 0.0 when they are handed to
		/// AttachToolbar.
		/// </summary>
		public static PaneInfo UncheckVector
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367130) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367134)];
				values[LineTableEditorAttribute.AllocateDockingPane(1367138)] = LineTableEditorAttribute.BuildAssembly(1367142);
				values[LineTableEditorAttribute.AllocateDockingPane(1367150)] = LineTableEditorAttribute.BuildAssembly(1367154);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(404621);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Bulk-fill preset. Instead of two separate index and value lookups, it gives the whole
		/// array to AllocateSymbol, which receives the array reference and so can write any slot
		/// inside the looked-up length.
		/// </summary>
		public static PaneInfo OrderDomain
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367162) != 0);
				// This length lookup alone sets how many slots AllocateSymbol can reach. A length
				// of zero passes an empty array through.
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367166)];
				// AllocateSymbol must run before the assignment below. Whatever it writes into the
				// array is what AttachToolbar receives, because the same reference is passed on.
				LineTableEditorAttribute.AllocateSymbol(values, 1367170);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(404648);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset, built in the same flag, array, slots, attach, wrap sequence as the
		/// other two-slot getters.
		/// </summary>
		public static PaneInfo UncheckDisk
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367203) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367207)];
				values[LineTableEditorAttribute.AllocateDockingPane(1367211)] = LineTableEditorAttribute.BuildAssembly(1367215);
				values[LineTableEditorAttribute.AllocateDockingPane(1367223)] = LineTableEditorAttribute.BuildAssembly(1367227);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(404675);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset. Its flag, length, both indices and both values all come from separate
		/// lookups with their own arguments.
		/// </summary>
		public static PaneInfo EnableProject
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367235) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367239)];
				values[LineTableEditorAttribute.AllocateDockingPane(1367243)] = LineTableEditorAttribute.BuildAssembly(1367247);
				values[LineTableEditorAttribute.AllocateDockingPane(1367255)] = LineTableEditorAttribute.BuildAssembly(1367259);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(404702);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset. It creates new objects on each access, so it is not a cached singleton.
		/// </summary>
		public static PaneInfo GenerateImage
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367267) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367271)];
				values[LineTableEditorAttribute.AllocateDockingPane(1367275)] = LineTableEditorAttribute.BuildAssembly(1367279);
				values[LineTableEditorAttribute.AllocateDockingPane(1367287)] = LineTableEditorAttribute.BuildAssembly(1367291);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(404729);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Bulk-fill preset. The array is sized by lookup and then filled by a single
		/// AllocateSymbol call before it is attached.
		/// </summary>
		public static PaneInfo Change
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367299) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367303)];
				LineTableEditorAttribute.AllocateSymbol(values, 1367307);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(404756);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Bulk-fill preset. It has the same shape as OrderDomain, with its own length and fill
		/// arguments.
		/// </summary>
		public static PaneInfo HideStore
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367340) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367344)];
				LineTableEditorAttribute.AllocateSymbol(values, 1367348);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(404783);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Bulk-fill preset. The array reference passed to AllocateSymbol is the same one assigned
		/// to AttachToolbar next.
		/// </summary>
		public static PaneInfo NavigateContext
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367381) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367385)];
				LineTableEditorAttribute.AllocateSymbol(values, 1367389);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(404810);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Bulk-fill preset. A zero length from the lookup would leave AllocateSymbol an empty
		/// array to work on.
		/// </summary>
		public static PaneInfo EditForm
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367422) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367426)];
				LineTableEditorAttribute.AllocateSymbol(values, 1367430);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(404837);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset. The two index lookups decide which positions receive values, and every
		/// other position stays 0.0.
		/// </summary>
		public static PaneInfo CleanImage
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367463) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367467)];
				values[LineTableEditorAttribute.AllocateDockingPane(1367471)] = LineTableEditorAttribute.BuildAssembly(1367475);
				values[LineTableEditorAttribute.AllocateDockingPane(1367483)] = LineTableEditorAttribute.BuildAssembly(1367487);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(404864);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset. Its ToggleReference argument to ListImage is separate from the tree's
		/// lookups.
		/// </summary>
		public static PaneInfo CheckAssistant
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367495) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367499)];
				values[LineTableEditorAttribute.AllocateDockingPane(1367503)] = LineTableEditorAttribute.BuildAssembly(1367507);
				values[LineTableEditorAttribute.AllocateDockingPane(1367515)] = LineTableEditorAttribute.BuildAssembly(1367519);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(404893);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset. It throws IndexOutOfRangeException if a looked-up index reaches or
		/// passes the looked-up length.
		/// </summary>
		public static PaneInfo ExtractWindow
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367527) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367531)];
				values[LineTableEditorAttribute.AllocateDockingPane(1367535)] = LineTableEditorAttribute.BuildAssembly(1367539);
				values[LineTableEditorAttribute.AllocateDockingPane(1367547)] = LineTableEditorAttribute.BuildAssembly(1367551);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(404922);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset, built from scratch on each read like the others.
		/// </summary>
		public static PaneInfo SaveAspect
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367559) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367563)];
				values[LineTableEditorAttribute.AllocateDockingPane(1367567)] = LineTableEditorAttribute.BuildAssembly(1367571);
				values[LineTableEditorAttribute.AllocateDockingPane(1367579)] = LineTableEditorAttribute.BuildAssembly(1367583);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(404951);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Bulk-fill preset. AllocateSymbol fills the array in place, and the filled array then
		/// goes to the tree.
		/// </summary>
		public static PaneInfo PublishPage
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367591) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367595)];
				LineTableEditorAttribute.AllocateSymbol(values, 1367599);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(404980);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Bulk-fill preset. It keeps the fill-then-attach order that every preset in this class
		/// uses.
		/// </summary>
		public static PaneInfo DeleteGroup
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367632) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367636)];
				LineTableEditorAttribute.AllocateSymbol(values, 1367640);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405009);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Bulk-fill preset with its own length lookup and fill argument.
		/// </summary>
		public static PaneInfo OpenImage
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367673) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367677)];
				LineTableEditorAttribute.AllocateSymbol(values, 1367681);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405038);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset. If both index lookups gave the same value, only the second value would
		/// remain in the array.
		/// </summary>
		public static PaneInfo SearchActivator
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367714) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367718)];
				values[LineTableEditorAttribute.AllocateDockingPane(1367722)] = LineTableEditorAttribute.BuildAssembly(1367726);
				values[LineTableEditorAttribute.AllocateDockingPane(1367734)] = LineTableEditorAttribute.BuildAssembly(1367738);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405067);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset. Its flag is the non-zero test of its first lookup.
		/// </summary>
		public static PaneInfo FreeBookmark
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367746) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367750)];
				values[LineTableEditorAttribute.AllocateDockingPane(1367754)] = LineTableEditorAttribute.BuildAssembly(1367758);
				values[LineTableEditorAttribute.AllocateDockingPane(1367766)] = LineTableEditorAttribute.BuildAssembly(1367770);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405096);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset, returning a new PaneInfo around a new ImageType on each access.
		/// </summary>
		public static PaneInfo DisableBuilder
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367778) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367782)];
				values[LineTableEditorAttribute.AllocateDockingPane(1367786)] = LineTableEditorAttribute.BuildAssembly(1367790);
				values[LineTableEditorAttribute.AllocateDockingPane(1367798)] = LineTableEditorAttribute.BuildAssembly(1367802);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405125);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset. The array is complete before it is assigned, and the ImageType is
		/// complete before it is wrapped.
		/// </summary>
		public static PaneInfo DeleteToolbar
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367810) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367814)];
				values[LineTableEditorAttribute.AllocateDockingPane(1367818)] = LineTableEditorAttribute.BuildAssembly(1367822);
				values[LineTableEditorAttribute.AllocateDockingPane(1367830)] = LineTableEditorAttribute.BuildAssembly(1367834);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405154);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Bulk-fill preset. Its slot contents depend entirely on what AllocateSymbol writes within
		/// the looked-up length.
		/// </summary>
		public static PaneInfo GenerateTreeNode
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367842) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367846)];
				LineTableEditorAttribute.AllocateSymbol(values, 1367850);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405183);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Bulk-fill preset, in the same shape as the other AllocateSymbol getters.
		/// </summary>
		public static PaneInfo CloneControl
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367883) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367887)];
				LineTableEditorAttribute.AllocateSymbol(values, 1367891);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405212);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Bulk-fill preset. Changing the returned object does not affect the next read, which
		/// rebuilds everything.
		/// </summary>
		public static PaneInfo CopyEditor
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367924) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367928)];
				LineTableEditorAttribute.AllocateSymbol(values, 1367932);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405241);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset. Its two slot writes run in order, so the second one wins if the indices
		/// coincide.
		/// </summary>
		public static PaneInfo TestToolbar
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367965) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1367969)];
				values[LineTableEditorAttribute.AllocateDockingPane(1367973)] = LineTableEditorAttribute.BuildAssembly(1367977);
				values[LineTableEditorAttribute.AllocateDockingPane(1367985)] = LineTableEditorAttribute.BuildAssembly(1367989);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405270);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset, built with its own set of flag, length, index and value arguments.
		/// </summary>
		public static PaneInfo SaveMenuItem
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1367997) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1368001)];
				values[LineTableEditorAttribute.AllocateDockingPane(1368005)] = LineTableEditorAttribute.BuildAssembly(1368009);
				values[LineTableEditorAttribute.AllocateDockingPane(1368017)] = LineTableEditorAttribute.BuildAssembly(1368021);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405299);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset. Slots it leaves unwritten stay at the array default of 0.0.
		/// </summary>
		public static PaneInfo AddMenuItem
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368029) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1368033)];
				values[LineTableEditorAttribute.AllocateDockingPane(1368037)] = LineTableEditorAttribute.BuildAssembly(1368041);
				values[LineTableEditorAttribute.AllocateDockingPane(1368049)] = LineTableEditorAttribute.BuildAssembly(1368053);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405328);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset. A negative looked-up length throws before the tree is given any array.
		/// </summary>
		public static PaneInfo IncreaseClient
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368061) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1368065)];
				values[LineTableEditorAttribute.AllocateDockingPane(1368069)] = LineTableEditorAttribute.BuildAssembly(1368073);
				values[LineTableEditorAttribute.AllocateDockingPane(1368081)] = LineTableEditorAttribute.BuildAssembly(1368085);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405357);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Bulk-fill preset. AllocateSymbol receives the array right after allocation, with every
		/// slot still 0.0.
		/// </summary>
		public static PaneInfo ExitForm
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368093) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1368097)];
				LineTableEditorAttribute.AllocateSymbol(values, 1368101);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405386);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Bulk-fill preset with the same fill-then-attach sequence.
		/// </summary>
		public static PaneInfo ShowMemory
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368134) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1368138)];
				LineTableEditorAttribute.AllocateSymbol(values, 1368142);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405415);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Bulk-fill preset. A new FormTree and ImageType are created for each read.
		/// </summary>
		public static PaneInfo HideBuilder
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368175) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1368179)];
				LineTableEditorAttribute.AllocateSymbol(values, 1368183);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405444);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset. Both indices must lie within the looked-up length for the getter to
		/// return.
		/// </summary>
		public static PaneInfo UncheckRegistry
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368216) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1368220)];
				values[LineTableEditorAttribute.AllocateDockingPane(1368224)] = LineTableEditorAttribute.BuildAssembly(1368228);
				values[LineTableEditorAttribute.AllocateDockingPane(1368236)] = LineTableEditorAttribute.BuildAssembly(1368240);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405473);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset, with ToggleReference set before the tree is attached, as in every
		/// getter here.
		/// </summary>
		public static PaneInfo AllocateDevice
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368248) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1368252)];
				values[LineTableEditorAttribute.AllocateDockingPane(1368256)] = LineTableEditorAttribute.BuildAssembly(1368260);
				values[LineTableEditorAttribute.AllocateDockingPane(1368268)] = LineTableEditorAttribute.BuildAssembly(1368272);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405500);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset. It writes exactly two positions, which may be the same position if the
		/// index lookups match.
		/// </summary>
		public static PaneInfo ReduceView
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368280) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1368284)];
				values[LineTableEditorAttribute.AllocateDockingPane(1368288)] = LineTableEditorAttribute.BuildAssembly(1368292);
				values[LineTableEditorAttribute.AllocateDockingPane(1368300)] = LineTableEditorAttribute.BuildAssembly(1368304);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405527);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset, returning an independent graph on each read.
		/// </summary>
		public static PaneInfo UpdateTreeNode
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368312) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1368316)];
				values[LineTableEditorAttribute.AllocateDockingPane(1368320)] = LineTableEditorAttribute.BuildAssembly(1368324);
				values[LineTableEditorAttribute.AllocateDockingPane(1368332)] = LineTableEditorAttribute.BuildAssembly(1368336);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405554);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset. Its result depends only on its lookup arguments, with no field read or
		/// written.
		/// </summary>
		public static PaneInfo BuildQueue
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368344) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1368348)];
				values[LineTableEditorAttribute.AllocateDockingPane(1368352)] = LineTableEditorAttribute.BuildAssembly(1368356);
				values[LineTableEditorAttribute.AllocateDockingPane(1368364)] = LineTableEditorAttribute.BuildAssembly(1368368);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405581);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Bulk-fill preset. The looked-up length bounds what AllocateSymbol can write.
		/// </summary>
		public static PaneInfo ShowPlugin
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368376) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1368380)];
				LineTableEditorAttribute.AllocateSymbol(values, 1368384);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405608);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Bulk-fill preset, in the same shape as ShowPlugin, with its own arguments.
		/// </summary>
		public static PaneInfo SortForm
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368417) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1368421)];
				LineTableEditorAttribute.AllocateSymbol(values, 1368425);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405635);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset. Its flag, array and ToggleReference each come from separate calls.
		/// </summary>
		public static PaneInfo EnableActivator
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368458) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1368462)];
				values[LineTableEditorAttribute.AllocateDockingPane(1368466)] = LineTableEditorAttribute.BuildAssembly(1368470);
				values[LineTableEditorAttribute.AllocateDockingPane(1368478)] = LineTableEditorAttribute.BuildAssembly(1368482);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405662);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset. It creates and wraps a new tree on every access.
		/// </summary>
		public static PaneInfo RebuildToolbar
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368490) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1368494)];
				values[LineTableEditorAttribute.AllocateDockingPane(1368498)] = LineTableEditorAttribute.BuildAssembly(1368502);
				values[LineTableEditorAttribute.AllocateDockingPane(1368510)] = LineTableEditorAttribute.BuildAssembly(1368514);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405691);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset. Any unwritten slot reaches AttachToolbar as 0.0.
		/// </summary>
		public static PaneInfo ConnectNetwork
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368522) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1368526)];
				values[LineTableEditorAttribute.AllocateDockingPane(1368530)] = LineTableEditorAttribute.BuildAssembly(1368534);
				values[LineTableEditorAttribute.AllocateDockingPane(1368542)] = LineTableEditorAttribute.BuildAssembly(1368546);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405720);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Two-slot preset and the last getter with explicit slot writes. It follows the same order
		/// as IncreaseNode.
		/// </summary>
		public static PaneInfo CloneDeployment
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368554) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1368558)];
				values[LineTableEditorAttribute.AllocateDockingPane(1368562)] = LineTableEditorAttribute.BuildAssembly(1368566);
				values[LineTableEditorAttribute.AllocateDockingPane(1368574)] = LineTableEditorAttribute.BuildAssembly(1368578);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405749);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Bulk-fill preset. The array goes to AllocateSymbol and then to AttachToolbar, in that
		/// order.
		/// </summary>
		public static PaneInfo DisconnectNode
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368586) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1368590)];
				LineTableEditorAttribute.AllocateSymbol(values, 1368594);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405778);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}

		/// <summary>
		/// Bulk-fill preset and the last getter. Like every other getter, it builds a new FormTree,
		/// array, ImageType and PaneInfo on each read.
		/// </summary>
		public static PaneInfo AddServer
		{
			get
			{
				FormTree val = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368627) != 0);
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1368631)];
				LineTableEditorAttribute.AllocateSymbol(values, 1368635);
				val.AttachToolbar = values;
				ImageType obj = new ImageType();
				obj.ToggleReference = ToolboxStream.ListImage(405807);
				obj.SaveBuilder = val;
				return new PaneInfo(obj);
			}
		}
	}
}
