/*
 * Defines a catalogue of ready-made PaneInfo values, each exposed as a static read-only property
 * whose getter builds a fresh one on every read. Every getter follows the same pipeline. A
 * FormTree is created from a flag looked up through LineTableEditorAttribute.AllocateDockingPane.
 * A double array is sized by another lookup and filled either slot by slot with BuildAssembly
 * values or by one AllocateSymbol call. The array is then attached to the tree, and the tree is
 * wrapped with a ToolboxStream.ListImage result in an ImageType passed to the protected
 * constructor. Nothing is cached or shared between getters, so a caller needing one stable
 * instance must keep the value it read.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class PaneInfo : AssemblyList
    {
        /// <summary>
        /// Protected, so code outside PaneInfo and its subclasses gets instances only through the
        /// static getters below. The ImageType they assemble goes straight to the AssemblyList base
        /// constructor, and this constructor stores nothing itself.
        /// </summary>
        protected PaneInfo(ImageType activeUri) : base(activeUri)
        {
        }

		/// <summary>
		/// Two-slot variant. Each read runs the whole construction again, so two reads are
		/// different objects by reference. Changes made to one result's tree or array do not appear
		/// in another.
		/// </summary>
		public static PaneInfo EnableActivity
		{
			get
			{
				// Any nonzero lookup result gives true and only zero gives false, so the FormTree
				// flag ignores the magnitude of the returned value.
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1358810) != 0);
				// The length comes from a lookup. A negative result makes the array creation throw
				// OverflowException, and every slot starts at 0.0 until written.
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1358814)];
				// Index and value come from separate lookups. The index must lie between 0 and
				// length minus 1, or the store throws IndexOutOfRangeException; with length 3 and
				// indices 0 and 1, slot 2 keeps 0.0.
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1358818)] = LineTableEditorAttribute.BuildAssembly(1358822);
				// If this index lookup returns the same value as the one above, this store
				// overwrites the earlier value and only one slot ends up set.
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1358830)] = LineTableEditorAttribute.BuildAssembly(1358834);
				// The array is fully populated before it is handed over, so the AttachToolbar
				// setter sees the final values whether it keeps the reference or copies the
				// contents.
				tree.AttachToolbar = toolbar;
				// Inside this object initializer, ToggleReference and SaveBuilder bind to
				// ImageType's members, not to the same-named static properties of PaneInfo, so no
				// getter here calls itself.
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(397650),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Same two-slot construction as EnableActivity. Only its lookup arguments and its
		/// ListImage argument set the resulting pane apart.
		/// </summary>
		public static PaneInfo ReduceMenuItem
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1358842) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1358846)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1358850)] = LineTableEditorAttribute.BuildAssembly(1358854);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1358862)] = LineTableEditorAttribute.BuildAssembly(1358866);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(397683),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot variant. The ListImage result becomes the ImageType's ToggleReference, and the
		/// filled tree becomes its SaveBuilder.
		/// </summary>
		public static PaneInfo ReplaceOptions
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1358874) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1358878)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1358882)] = LineTableEditorAttribute.BuildAssembly(1358886);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1358894)] = LineTableEditorAttribute.BuildAssembly(1358898);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(397724),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot variant. A new FormTree, array and ImageType are allocated on every read, so
		/// reading it inside a loop allocates each time.
		/// </summary>
		public static PaneInfo SearchToolbox
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1358906) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1358910)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1358914)] = LineTableEditorAttribute.BuildAssembly(1358918);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1358926)] = LineTableEditorAttribute.BuildAssembly(1358930);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(397765),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// This property shares its name with the ImageType member set below, but the initializer's
		/// SaveBuilder = tree assigns that member, so reading this property builds a new pane
		/// rather than recursing.
		/// </summary>
		public static PaneInfo SaveBuilder
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1358938) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1358942)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1358946)] = LineTableEditorAttribute.BuildAssembly(1358950);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1358958)] = LineTableEditorAttribute.BuildAssembly(1358962);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(397802),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol variant. Instead of storing individual slots here, it hands the whole
		/// array to one call along with a lookup argument.
		/// </summary>
		public static PaneInfo DisableFunction
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1358970) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1358974)];
				// The array reference is passed without ref, so AllocateSymbol can change its
				// elements but cannot replace the array. Whatever it writes is exactly what the
				// tree receives on the next line.
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1358978);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(397837),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot variant. Both BuildAssembly results land in the array before AttachToolbar is
		/// assigned, keeping the fill-then-attach order used by every getter.
		/// </summary>
		public static PaneInfo ExitNetwork
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359011) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359015)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359019)] = LineTableEditorAttribute.BuildAssembly(1359023);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359031)] = LineTableEditorAttribute.BuildAssembly(1359035);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(397878),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot variant. A length lookup of 0 or 1 would make at least one of its two stores
		/// throw, so the lookups must give a length greater than both indices.
		/// </summary>
		public static PaneInfo EditIcon
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359043) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359047)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359051)] = LineTableEditorAttribute.BuildAssembly(1359055);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359063)] = LineTableEditorAttribute.BuildAssembly(1359067);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(397925),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot variant built the same way. No tree or array from an earlier read is reused.
		/// </summary>
		public static PaneInfo SelectServer
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359075) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359079)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359083)] = LineTableEditorAttribute.BuildAssembly(1359087);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359095)] = LineTableEditorAttribute.BuildAssembly(1359099);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(397958),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol variant. Any slot that the call leaves untouched keeps its default 0.0.
		/// </summary>
		public static PaneInfo DisposeProject
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359107) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359111)];
				// The array already has its final length when this call runs, so the call can only
				// write within that size.
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1359115);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(397991),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol variant, with the same fill-then-attach order as the slot-by-slot
		/// getters.
		/// </summary>
		public static PaneInfo ListPciture
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359148) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359152)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1359156);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(398028),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol variant. The length lookup happens before the fill call, so a failing
		/// length lookup stops the getter before AllocateSymbol is reached.
		/// </summary>
		public static PaneInfo SortFile
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359189) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359193)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1359197);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(398071),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot variant. The FormTree flag is computed before the array, but none of the array
		/// steps read it.
		/// </summary>
		public static PaneInfo EnableVector
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359230) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359234)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359238)] = LineTableEditorAttribute.BuildAssembly(1359242);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359250)] = LineTableEditorAttribute.BuildAssembly(1359254);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(398116),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol variant. The returned pane holds a tree that holds this array, and no
		/// other getter keeps a reference to either.
		/// </summary>
		public static PaneInfo RegisterToolbar
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359262) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359266)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1359270);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(398147),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Single-slot variant. There is only one indexed store, so if the length lookup gives more
		/// than 1, the remaining slots stay 0.0.
		/// </summary>
		public static PaneInfo OpenConnection
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359303) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359307)];
				// This index lookup alone decides which slot is set. With length 2 and index 1,
				// slot 0 stays 0.0.
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359311)] = LineTableEditorAttribute.BuildAssembly(1359315);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(398178),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Single-slot variant, the same shape as OpenConnection with its own lookup arguments.
		/// </summary>
		public static PaneInfo ViewContext
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359323) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359327)];
				// The index must be below the length looked up on the previous line, or this store
				// throws before the tree gets a toolbar.
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359331)] = LineTableEditorAttribute.BuildAssembly(1359335);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(398227),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Single-slot variant. A length lookup of zero would make its only store throw
		/// IndexOutOfRangeException before any pane is created.
		/// </summary>
		public static PaneInfo UncheckTextFile
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359343) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359347)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359351)] = LineTableEditorAttribute.BuildAssembly(1359355);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(398278),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Single-slot variant. The tree gets its toolbar before the ImageType is built, so the
		/// pane is never handed a tree without one.
		/// </summary>
		public static PaneInfo TogglePackage
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359363) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359367)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359371)] = LineTableEditorAttribute.BuildAssembly(1359375);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(398323),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot variant. The two stores run in source order, which matters only when both index
		/// lookups give the same slot.
		/// </summary>
		public static PaneInfo UnregisterActivity
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359383) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359387)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359391)] = LineTableEditorAttribute.BuildAssembly(1359395);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359403)] = LineTableEditorAttribute.BuildAssembly(1359407);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(398370),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot variant built like EnableActivity, each read producing an independent tree and
		/// array.
		/// </summary>
		public static PaneInfo SaveDevice
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359415) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359419)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359423)] = LineTableEditorAttribute.BuildAssembly(1359427);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359435)] = LineTableEditorAttribute.BuildAssembly(1359439);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(398425),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Single-slot variant. One BuildAssembly value is the only content of its array that is
		/// not the default.
		/// </summary>
		public static PaneInfo EditStub
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359447) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359451)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359455)] = LineTableEditorAttribute.BuildAssembly(1359459);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(398480),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Single-slot variant. Each read repeats all four lookups and the ListImage call.
		/// </summary>
		public static PaneInfo EnableConnection
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359467) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359471)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359475)] = LineTableEditorAttribute.BuildAssembly(1359479);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(398537),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot variant. Each of its two index lookups must be in range on its own for the
		/// getter to complete.
		/// </summary>
		public static PaneInfo LoadDirectory
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359487) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359491)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359495)] = LineTableEditorAttribute.BuildAssembly(1359499);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359507)] = LineTableEditorAttribute.BuildAssembly(1359511);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(398588),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol variant. Unlike the slot-by-slot getters, the values written come from
		/// inside that call rather than from BuildAssembly here.
		/// </summary>
		public static PaneInfo RebuildCondition
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359519) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359523)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1359527);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(398641),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Single-slot variant. Its BuildAssembly value is computed only after the index lookup,
		/// and the store happens once both are known.
		/// </summary>
		public static PaneInfo ConnectFunction
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359560) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359564)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359568)] = LineTableEditorAttribute.BuildAssembly(1359572);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(398694),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Named like the ImageType member it sets, yet the initializer assignment targets that
		/// member, so this getter never reads itself. It is a single-slot variant.
		/// </summary>
		public static PaneInfo ToggleReference
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359580) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359584)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359588)] = LineTableEditorAttribute.BuildAssembly(1359592);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(398721),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Single-slot variant. The getter returns a new PaneInfo whose tree carries the one-slot
		/// array filled here.
		/// </summary>
		public static PaneInfo RebuildPlugin
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359600) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359604)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359608)] = LineTableEditorAttribute.BuildAssembly(1359612);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(398748),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol variant. If that call throws, the getter throws too and no pane is
		/// returned.
		/// </summary>
		public static PaneInfo DisableEmulator
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359620) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359624)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1359628);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(398775),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol variant, following the same create, fill, attach and wrap order.
		/// </summary>
		public static PaneInfo SplitDomain
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359661) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359665)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1359669);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(398802),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol variant. The tree flag, the length and the fill call each use their own
		/// lookup argument.
		/// </summary>
		public static PaneInfo UnregisterPane
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359702) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359706)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1359710);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(398829),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot variant. An out-of-range index on either store aborts the getter before
		/// AttachToolbar runs.
		/// </summary>
		public static PaneInfo PrintServer
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359743) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359747)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359751)] = LineTableEditorAttribute.BuildAssembly(1359755);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359763)] = LineTableEditorAttribute.BuildAssembly(1359767);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(398856),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot variant. With length 2 and indices 0 and 1, both slots end up holding
		/// BuildAssembly values and none stays 0.0.
		/// </summary>
		public static PaneInfo EditMethod
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359775) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359779)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359783)] = LineTableEditorAttribute.BuildAssembly(1359787);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359795)] = LineTableEditorAttribute.BuildAssembly(1359799);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(398883),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot variant built the same way, and a new array is created on every read.
		/// </summary>
		public static PaneInfo EditStream
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359807) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359811)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359815)] = LineTableEditorAttribute.BuildAssembly(1359819);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359827)] = LineTableEditorAttribute.BuildAssembly(1359831);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(398910),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot variant. Its result differs from the others only through the lookup and
		/// ListImage arguments.
		/// </summary>
		public static PaneInfo Resolve
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359839) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359843)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359847)] = LineTableEditorAttribute.BuildAssembly(1359851);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1359859)] = LineTableEditorAttribute.BuildAssembly(1359863);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(398937),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol variant. The array is filled in place and then attached unchanged.
		/// </summary>
		public static PaneInfo EnableTemplate
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359871) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359875)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1359879);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(398964),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol variant. A length lookup of zero gives an empty array, which is still
		/// attached to the tree.
		/// </summary>
		public static PaneInfo BatchBuildToolbox
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359912) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359916)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1359920);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(398991),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol variant. The fill call receives the same array object that the next line
		/// attaches.
		/// </summary>
		public static PaneInfo RemoveBookmark
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359953) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359957)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1359961);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(399018),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot variant. If both stores target the same index, the value from the second
		/// BuildAssembly call wins.
		/// </summary>
		public static PaneInfo EditMenuItem
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1359994) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1359998)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1360002)] = LineTableEditorAttribute.BuildAssembly(1360006);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1360014)] = LineTableEditorAttribute.BuildAssembly(1360018);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(399045),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot variant. Every slot outside the two looked-up indices stays 0.0.
		/// </summary>
		public static PaneInfo SplitIcon
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360026) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1360030)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1360034)] = LineTableEditorAttribute.BuildAssembly(1360038);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1360046)] = LineTableEditorAttribute.BuildAssembly(1360050);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(399072),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot variant with the usual fill-then-attach order.
		/// </summary>
		public static PaneInfo ExitPciture
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360058) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1360062)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1360066)] = LineTableEditorAttribute.BuildAssembly(1360070);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1360078)] = LineTableEditorAttribute.BuildAssembly(1360082);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(399099),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot variant. The tree flag is true for any nonzero lookup result.
		/// </summary>
		public static PaneInfo ViewTreeNode
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360090) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1360094)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1360098)] = LineTableEditorAttribute.BuildAssembly(1360102);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1360110)] = LineTableEditorAttribute.BuildAssembly(1360114);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(399126),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol variant. Whatever that call leaves in the array is the tree's toolbar
		/// content.
		/// </summary>
		public static PaneInfo TestPciture
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360122) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1360126)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1360130);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(399153),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol variant. Each read allocates a new array, so the call never sees data
		/// from an earlier read.
		/// </summary>
		public static PaneInfo InsertIcon
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360163) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1360167)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1360171);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(399180),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// AllocateSymbol variant. The getter reaches the ImageType only after the fill call
		/// returns normally.
		/// </summary>
		public static PaneInfo ResolveMethod
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360204) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1360208)];
				LineTableEditorAttribute.AllocateSymbol(toolbar, 1360212);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(399207),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot variant. Both indices must be valid for the length looked up just before them.
		/// </summary>
		public static PaneInfo EditComponent
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360245) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1360249)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1360253)] = LineTableEditorAttribute.BuildAssembly(1360257);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1360265)] = LineTableEditorAttribute.BuildAssembly(1360269);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(399234),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot variant. Its array is private to the returned pane and is not shared with any
		/// other property.
		/// </summary>
		public static PaneInfo CopyCondition
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360277) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1360281)];
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1360285)] = LineTableEditorAttribute.BuildAssembly(1360289);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1360297)] = LineTableEditorAttribute.BuildAssembly(1360301);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(399261),
					SaveBuilder = tree
				});
			}
		}

		/// <summary>
		/// Two-slot variant, the last in the catalogue, built exactly like the other two-slot
		/// getters.
		/// </summary>
		public static PaneInfo UncheckOptions
		{
			get
			{
				var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360309) != 0);
				var toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1360313)];
				// A negative or too-large index here throws IndexOutOfRangeException, and the
				// second store is never reached.
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1360317)] = LineTableEditorAttribute.BuildAssembly(1360321);
				toolbar[LineTableEditorAttribute.AllocateDockingPane(1360329)] = LineTableEditorAttribute.BuildAssembly(1360333);
				tree.AttachToolbar = toolbar;
				return new PaneInfo(new ImageType
				{
					ToggleReference = ToolboxStream.ListImage(399288),
					SaveBuilder = tree
				});
			}
		}
    }
}
