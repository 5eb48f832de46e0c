namespace IXVAVIK.Applications.PDFXplorer
{
	public partial class PaneInfo : AssemblyList
	{
		/// <summary>
		/// Builds the toolbar value array for a preset whose contents all come from one data key.
		/// The array length comes from lengthKey, and AllocateSymbol then writes into the array
		/// that was just created. Each call returns a new array, so presets never share one toolbar
		/// buffer. Because every preset property is expression-bodied, each read of a property
		/// builds a fresh array.
		/// </summary>
		private static double[] CreateToolbarValues(int lengthKey, int dataKey)
		{
			// The length is whatever AllocateDockingPane returns for lengthKey. A result of zero
			// gives an empty array, which is legal. A negative result makes the array creation
			// throw OverflowException before AllocateSymbol runs.
			double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(lengthKey)];
			// The array is passed in already sized, so AllocateSymbol fills it in place. Any slot
			// that call leaves untouched stays at the default 0.0.
			LineTableEditorAttribute.AllocateSymbol(values, dataKey);
			// The caller gets the same array instance that AllocateSymbol filled, not a copy.
			return values;
		}

		/// <summary>
		/// Builds a toolbar value array with exactly two set slots. Both the slot positions and the
		/// values come from keys, and every other slot stays at 0.0. Every five-key preset follows
		/// the same pattern: firstValueKey is firstIndexKey + 4, secondIndexKey is firstValueKey +
		/// 8, and secondValueKey is secondIndexKey + 4. Keep that spacing when adding a preset in
		/// this shape.
		/// </summary>
		private static double[] CreateToolbarValues(int lengthKey, int firstIndexKey, int firstValueKey, int secondIndexKey, int secondValueKey)
		{
			// The length must cover both decoded indices. For example, if the length resolves to
			// 3, the indices may only resolve to 0, 1 or 2. Anything outside that range throws
			// IndexOutOfRangeException on the assignment below. A negative length throws
			// OverflowException here.
			double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(lengthKey)];
			// Indices are decoded with AllocateDockingPane, while values are decoded with
			// BuildAssembly. Swapping the two helpers would write a value into the wrong slot or
			// throw on the index.
			values[LineTableEditorAttribute.AllocateDockingPane(firstIndexKey)] = LineTableEditorAttribute.BuildAssembly(firstValueKey);
			// This write runs after the first one. If both index keys decode to the same slot,
			// this value overwrites the first and only one slot is set.
			values[LineTableEditorAttribute.AllocateDockingPane(secondIndexKey)] = LineTableEditorAttribute.BuildAssembly(secondValueKey);
			// Slots that neither assignment touches keep the default 0.0. With a length of 4 and
			// indices 1 and 3, slots 0 and 2 read back as 0.0.
			return values;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo JoinDatabase => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1383427) != 0)
			{
				AttachToolbar = CreateToolbarValues(1383431, 1383435, 1383439, 1383447, 1383451),
			},
			ToggleReference = ToolboxStream.ListImage(417280),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo FindBookmark => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1383459) != 0)
			{
				AttachToolbar = CreateToolbarValues(1383463, 1383467),
			},
			ToggleReference = ToolboxStream.ListImage(417307),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo JoinMemory => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1383500) != 0)
			{
				AttachToolbar = CreateToolbarValues(1383504, 1383508),
			},
			ToggleReference = ToolboxStream.ListImage(417336),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo ClearConnection => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1383541) != 0)
			{
				AttachToolbar = CreateToolbarValues(1383545, 1383549),
			},
			ToggleReference = ToolboxStream.ListImage(417365),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo InsertControl => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1383582) != 0)
			{
				AttachToolbar = CreateToolbarValues(1383586, 1383590),
			},
			ToggleReference = ToolboxStream.ListImage(417394),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo EditQueue => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1383623) != 0)
			{
				AttachToolbar = CreateToolbarValues(1383627, 1383631),
			},
			ToggleReference = ToolboxStream.ListImage(417423),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo CloneNetwork => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1383664) != 0)
			{
				AttachToolbar = CreateToolbarValues(1383668, 1383672),
			},
			ToggleReference = ToolboxStream.ListImage(417452),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo ExitPartition => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1383705) != 0)
			{
				AttachToolbar = CreateToolbarValues(1383709, 1383713),
			},
			ToggleReference = ToolboxStream.ListImage(417481),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo UnregisterPartition => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1383746) != 0)
			{
				AttachToolbar = CreateToolbarValues(1383750, 1383754),
			},
			ToggleReference = ToolboxStream.ListImage(417510),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo PrintProcess => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1383787) != 0)
			{
				AttachToolbar = CreateToolbarValues(1383791, 1383795),
			},
			ToggleReference = ToolboxStream.ListImage(417537),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo DisconnectOptions => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1383828) != 0)
			{
				AttachToolbar = CreateToolbarValues(1383832, 1383836, 1383840, 1383848, 1383852),
			},
			ToggleReference = ToolboxStream.ListImage(417564),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo OrderSolution => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1383860) != 0)
			{
				AttachToolbar = CreateToolbarValues(1383864, 1383868, 1383872, 1383880, 1383884),
			},
			ToggleReference = ToolboxStream.ListImage(417591),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo ViewPartition => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1383892) != 0)
			{
				AttachToolbar = CreateToolbarValues(1383896, 1383900, 1383904, 1383912, 1383916),
			},
			ToggleReference = ToolboxStream.ListImage(417618),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo UncheckLine => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1383924) != 0)
			{
				AttachToolbar = CreateToolbarValues(1383928, 1383932, 1383936, 1383944, 1383948),
			},
			ToggleReference = ToolboxStream.ListImage(417645),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo JoinDialog => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1383956) != 0)
			{
				AttachToolbar = CreateToolbarValues(1383960, 1383964, 1383968, 1383976, 1383980),
			},
			ToggleReference = ToolboxStream.ListImage(417672),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo PublishPciture => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1383988) != 0)
			{
				AttachToolbar = CreateToolbarValues(1383992, 1383996),
			},
			ToggleReference = ToolboxStream.ListImage(417699),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo DisposeCondition => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1384029) != 0)
			{
				AttachToolbar = CreateToolbarValues(1384033, 1384037),
			},
			ToggleReference = ToolboxStream.ListImage(417728),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo UpdateFunction => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1384070) != 0)
			{
				AttachToolbar = CreateToolbarValues(1384074, 1384078),
			},
			ToggleReference = ToolboxStream.ListImage(417757),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo ConnectDockingPane => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1384111) != 0)
			{
				AttachToolbar = CreateToolbarValues(1384115, 1384119),
			},
			ToggleReference = ToolboxStream.ListImage(417786),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo DetachTextFile => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1384152) != 0)
			{
				AttachToolbar = CreateToolbarValues(1384156, 1384160),
			},
			ToggleReference = ToolboxStream.ListImage(417815),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo AddDockingPane => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1384193) != 0)
			{
				AttachToolbar = CreateToolbarValues(1384197, 1384201),
			},
			ToggleReference = ToolboxStream.ListImage(417844),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo ReduceForm => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1384234) != 0)
			{
				AttachToolbar = CreateToolbarValues(1384238, 1384242),
			},
			ToggleReference = ToolboxStream.ListImage(417873),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo OpenPlugin => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1384275) != 0)
			{
				AttachToolbar = CreateToolbarValues(1384279, 1384283),
			},
			ToggleReference = ToolboxStream.ListImage(417902),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo AttachPage => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1384316) != 0)
			{
				AttachToolbar = CreateToolbarValues(1384320, 1384324),
			},
			ToggleReference = ToolboxStream.ListImage(417929),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo SavePane => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1384357) != 0)
			{
				AttachToolbar = CreateToolbarValues(1384361, 1384365),
			},
			ToggleReference = ToolboxStream.ListImage(417956),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo TogglePane => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1384398) != 0)
			{
				AttachToolbar = CreateToolbarValues(1384402, 1384406),
			},
			ToggleReference = ToolboxStream.ListImage(417983),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo ViewMemory => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1384439) != 0)
			{
				AttachToolbar = CreateToolbarValues(1384443, 1384447),
			},
			ToggleReference = ToolboxStream.ListImage(418010),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo GenerateMenu => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1384480) != 0)
			{
				AttachToolbar = CreateToolbarValues(1384484, 1384488),
			},
			ToggleReference = ToolboxStream.ListImage(418037),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo RegisterGroup => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1384521) != 0)
			{
				AttachToolbar = CreateToolbarValues(1384525, 1384529),
			},
			ToggleReference = ToolboxStream.ListImage(418064),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo ListStub => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1384562) != 0)
			{
				AttachToolbar = CreateToolbarValues(1384566, 1384570),
			},
			ToggleReference = ToolboxStream.ListImage(418091),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo UpdatePartition => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1384603) != 0)
			{
				AttachToolbar = CreateToolbarValues(1384607, 1384611),
			},
			ToggleReference = ToolboxStream.ListImage(418118),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo NavigateStub => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1384644) != 0)
			{
				AttachToolbar = CreateToolbarValues(1384648, 1384652),
			},
			ToggleReference = ToolboxStream.ListImage(418145),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo FormatMenuItem => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1384685) != 0)
			{
				AttachToolbar = CreateToolbarValues(1384689, 1384693),
			},
			ToggleReference = ToolboxStream.ListImage(418172),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo UpdateComponent => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1384726) != 0)
			{
				AttachToolbar = CreateToolbarValues(1384730, 1384734, 1384738, 1384746, 1384750),
			},
			ToggleReference = ToolboxStream.ListImage(418199),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo SortMethod => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1384758) != 0)
			{
				AttachToolbar = CreateToolbarValues(1384762, 1384766, 1384770, 1384778, 1384782),
			},
			ToggleReference = ToolboxStream.ListImage(418226),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo SaveDockingPane => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1384790) != 0)
			{
				AttachToolbar = CreateToolbarValues(1384794, 1384798, 1384802, 1384810, 1384814),
			},
			ToggleReference = ToolboxStream.ListImage(418253),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo AttachCommand => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1384822) != 0)
			{
				AttachToolbar = CreateToolbarValues(1384826, 1384830),
			},
			ToggleReference = ToolboxStream.ListImage(418280),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo DetachForm => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1384863) != 0)
			{
				AttachToolbar = CreateToolbarValues(1384867, 1384871),
			},
			ToggleReference = ToolboxStream.ListImage(418309),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo TestSymbol => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1384904) != 0)
			{
				AttachToolbar = CreateToolbarValues(1384908, 1384912),
			},
			ToggleReference = ToolboxStream.ListImage(418338),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo ClearSelection => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1384945) != 0)
			{
				AttachToolbar = CreateToolbarValues(1384949, 1384953),
			},
			ToggleReference = ToolboxStream.ListImage(418367),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo FormatAssembly => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1384986) != 0)
			{
				AttachToolbar = CreateToolbarValues(1384990, 1384994),
			},
			ToggleReference = ToolboxStream.ListImage(418396),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo DetachStore => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1385027) != 0)
			{
				AttachToolbar = CreateToolbarValues(1385031, 1385035),
			},
			ToggleReference = ToolboxStream.ListImage(418425),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo GenerateMemory => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1385068) != 0)
			{
				AttachToolbar = CreateToolbarValues(1385072, 1385076, 1385080, 1385088, 1385092),
			},
			ToggleReference = ToolboxStream.ListImage(418454),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo RebuildAction => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1385100) != 0)
			{
				AttachToolbar = CreateToolbarValues(1385104, 1385108),
			},
			ToggleReference = ToolboxStream.ListImage(418483),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo RebuildFile => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1385141) != 0)
			{
				AttachToolbar = CreateToolbarValues(1385145, 1385149),
			},
			ToggleReference = ToolboxStream.ListImage(418510),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo ToggleClient => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1385182) != 0)
			{
				AttachToolbar = CreateToolbarValues(1385186, 1385190),
			},
			ToggleReference = ToolboxStream.ListImage(418537),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo FreePane => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1385223) != 0)
			{
				AttachToolbar = CreateToolbarValues(1385227, 1385231),
			},
			ToggleReference = ToolboxStream.ListImage(418564),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo OrderOptions => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1385264) != 0)
			{
				AttachToolbar = CreateToolbarValues(1385268, 1385272),
			},
			ToggleReference = ToolboxStream.ListImage(418591),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo DisconnectDirectory => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1385305) != 0)
			{
				AttachToolbar = CreateToolbarValues(1385309, 1385313),
			},
			ToggleReference = ToolboxStream.ListImage(418618),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo ResolveReference => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1385346) != 0)
			{
				AttachToolbar = CreateToolbarValues(1385350, 1385354, 1385358, 1385366, 1385370),
			},
			ToggleReference = ToolboxStream.ListImage(418645),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo SortMenuItem => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1385378) != 0)
			{
				AttachToolbar = CreateToolbarValues(1385382, 1385386),
			},
			ToggleReference = ToolboxStream.ListImage(418672),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo FindStream => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1385419) != 0)
			{
				AttachToolbar = CreateToolbarValues(1385423, 1385427),
			},
			ToggleReference = ToolboxStream.ListImage(418701),
		});
		/// <summary>
		/// Initializes a new instance of the <see cref="PaneInfo"/> class with specified settings.
		/// </summary>
		public static PaneInfo RemoveTemplate => new PaneInfo(new ImageType()
		{
			SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1385460) != 0)
			{
				AttachToolbar = CreateToolbarValues(1385464, 1385468),
			},
			ToggleReference = ToolboxStream.ListImage(418730),
		});
	}
}
