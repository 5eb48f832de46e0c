/*
 * Loads font data and turns it into parsed objects, one per integer tag, collected in a
 * DomainProvider. A static helper reads the raw bytes of an installed font through GDI into a
 * MemoryStream. An instance gets a list of tags. DisablePage walks that list in order: it asks the
 * virtual CloseReference for each tag's byte count, hands the shared stream lastSyncObject to the
 * parser matched to the tag, and stores each result with its raw bytes in userDataSet. Several
 * branches read objects that other branches store, so the order of the tag list matters.
 * BuildSymbol runs the AttachToolbar hook and returns the same userDataSet.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;

namespace IXVAVIK.Applications.PDFXplorer
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class StubInvoker
	{
		/// <summary>
		/// The externs bind gdi32 entry points under other names: Reduce is CreateDC, EnablePage is
		/// DeleteDC, DeleteIcon is DeleteObject, OpenDockingPane is SelectObject and CopyIcon is
		/// GetFontData.
		/// </summary>
		[SecurityCritical]
		[DllImport("gdi32.dll", EntryPoint = "CreateDC")]
		public static extern IntPtr Reduce(string driver, string device, string output, IntPtr initData);

		[DllImport("gdi32.dll", EntryPoint = "DeleteDC")]
		[SecurityCritical]
		public static extern int EnablePage(IntPtr hdc);

		[DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
		[SecurityCritical]
		public static extern int DeleteIcon(IntPtr handle);

		[DllImport("gdi32.dll", EntryPoint = "SelectObject")]
		[SecurityCritical]
		public static extern IntPtr OpenDockingPane(IntPtr hdc, IntPtr handle);

		/// <summary>
		/// Called with a null buffer and zero length, GetFontData returns only the size needed; the
		/// buffer is marshalled in and out so GDI can fill it.
		/// </summary>
		[DllImport("gdi32.dll", EntryPoint = "GetFontData")]
		[SecurityCritical]
		public static extern uint CopyIcon(IntPtr hdc, uint table, uint offset, [In][Out] byte[] buffer, uint length);

		/// <summary>
		/// Filled once by the static constructor, before any member of the class is first used.
		/// </summary>
		internal static int[] outputAvailable;

		/// <summary>
		/// The whole file of the installed font with the given family name and style (a
		/// System.Drawing.FontStyle value), read through GDI (GetFontData with table 0). Null when
		/// the font data can't be had, for instance where there is no GDI.
		/// </summary>
		[SecuritySafeCritical]
		internal static Stream InsertActivator(string familyName, int style)
		{
			try
			{
				using (System.Drawing.Font font = new System.Drawing.Font(familyName, 12f, (System.Drawing.FontStyle)style))
				using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromHwnd(IntPtr.Zero))
				{
					// GetHdc locks the Graphics until ReleaseHdc, which the finally block calls
					// last, after the font has been deselected.
					IntPtr dc = graphics.GetHdc();
					// ToHfont creates a new GDI font handle that this method owns and must free
					// with DeleteObject.
					IntPtr hfont = font.ToHfont();
					// GetFontData reads from the font selected into the DC, so the font is
					// selected here and the previous object is kept for restoring.
					IntPtr old = OpenDockingPane(dc, hfont);
					try
					{
						// This first call has no buffer and only asks for the size in bytes.
						uint size = CopyIcon(dc, 0, 0, null, 0);
						// GetFontData reports failure as GDI_ERROR (0xFFFFFFFF), which equals
						// uint.MaxValue. A zero size also gives null rather than an empty stream.
						if (size == 0 || size == uint.MaxValue)
						{
							return null;
						}
						byte[] data = new byte[size];
						// The second call fills the buffer, and a short count is treated as
						// failure.
						if (CopyIcon(dc, 0, 0, data, size) != size)
						{
							return null;
						}
						return new System.IO.MemoryStream(data);
					}
					finally
					{
						// The old object goes back into the DC before DeleteObject, because a font
						// still selected into a DC should not be deleted. The DC is released last.
						OpenDockingPane(dc, old);
						DeleteIcon(hfont);
						graphics.ReleaseHdc(dc);
					}
				}
			}
			catch (DllNotFoundException)
			{
				// Where gdi32 is absent, the first P/Invoke call throws and the method returns
				// null.
				return null;
			}
			catch (EntryPointNotFoundException)
			{
				return null;
			}
		}

		/// <summary>
		/// The tags to process, in the order DisablePage visits them.
		/// </summary>
		protected int[] categoryAvailable = null;

		/// <summary>
		/// DisablePage reads from this stream without a null check, so it must be set before that
		/// call.
		/// </summary>
		protected Stream lastSyncObject;

		/// <summary>
		/// Created once per instance and returned by every BuildSymbol call, so all callers share
		/// the same result object.
		/// </summary>
		protected DomainProvider userDataSet;

		/// <summary>
		/// The array is kept by reference, so later changes to it by the caller change which tags
		/// DisablePage visits.
		/// </summary>
		protected StubInvoker(params int[] tags)
		{
			categoryAvailable = tags;
			userDataSet = new DomainProvider();
		}

		/// <summary>
		/// Hook called at the start of BuildSymbol with the factory; the base does nothing.
		/// </summary>
		internal virtual void AttachToolbar(ClientFactory activeUri)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public DomainProvider BuildSymbol()
		{
			// The public entry uses a fresh ClientFactory and always runs CopyCondition.
			return BuildSymbol(new ClientFactory(), firstNames: true);
		}

		internal DomainProvider BuildSymbol(ClientFactory factory, bool firstNames)
		{
			// The hook runs before the factory is stored, so an override still sees the previous
			// EnableNetwork value on userDataSet.
			AttachToolbar(factory);
			userDataSet.EnableNetwork = factory;
			if (firstNames)
			{
				userDataSet.CopyCondition();
			}
			return userDataSet;
		}

		/// <summary>
		/// Byte length of a tag's region. The base returns the same value for every tag, so
		/// subclasses override it to give real sizes.
		/// </summary>
		protected virtual uint CloseReference(int activeUri)
		{
			return (uint)LineTableEditorAttribute.AllocateDockingPane(1683223);
		}

		/// <summary>
		/// Decides whether a tag is parsed at all; the base accepts every tag.
		/// </summary>
		protected virtual bool FormatTreeNode(int activeUri)
		{
			return true;
		}

		/// <summary>
		/// Parses each accepted tag from lastSyncObject into userDataSet, then may add a mapping
		/// built from the DriveCollection. Branches that read RebuildBuilder or call EditIcon
		/// depend on entries that are already present in userDataSet.
		/// </summary>
		internal void DisablePage(ClientFactory factory)
		{
			// The loop start and step come from LineTableEditorAttribute.AllocateDockingPane, not
			// from literals.
			for (int i = LineTableEditorAttribute.AllocateDockingPane(1683231); i < categoryAvailable.Length; i += LineTableEditorAttribute.AllocateDockingPane(1683383))
			{
				if (!FormatTreeNode(categoryAvailable[i]))
				{
					continue;
				}
				uint regionSize = CloseReference(categoryAvailable[i]);
				// The position before parsing is saved so that the same region can be read again
				// as raw bytes afterwards.
				long position = lastSyncObject.Position;
				ToolboxScope iconScope = null;
				// A tag that matches none of the branches leaves iconScope null, and nothing is
				// stored for it.
				int tag = categoryAvailable[i];
				if (tag == LineTableEditorAttribute.AllocateDockingPane(1683247))
				{
					iconScope = ContextInvoker.GenerateNetwork(lastSyncObject, regionSize);
				}
				else if (tag == LineTableEditorAttribute.AllocateDockingPane(1683251))
				{
					iconScope = BuilderDictionary.GenerateNetwork(lastSyncObject, regionSize);
				}
				else if (tag == LineTableEditorAttribute.AllocateDockingPane(1683255))
				{
					iconScope = XmlFileType.GenerateNetwork(lastSyncObject, regionSize);
				}
				else if (tag == LineTableEditorAttribute.AllocateDockingPane(1683259))
				{
					iconScope = PcitureEditor.GenerateNetwork(lastSyncObject, regionSize);
				}
				else if (tag == LineTableEditorAttribute.AllocateDockingPane(1683263))
				{
					iconScope = ProjectStack.GenerateNetwork(lastSyncObject, regionSize);
				}
				else if (tag == LineTableEditorAttribute.AllocateDockingPane(1683267))
				{
					iconScope = Control.GenerateNetwork(lastSyncObject, regionSize);
				}
				else if (tag == LineTableEditorAttribute.AllocateDockingPane(1683275))
				{
					iconScope = ConditionTree.GenerateNetwork(lastSyncObject, regionSize);
					// The typed result is also kept on userDataSet; the as cast gives null if the
					// parser returned another type.
					userDataSet.FreeSolution = iconScope as ConditionTree;
				}
				else if (tag == LineTableEditorAttribute.AllocateDockingPane(1683279))
				{
					iconScope = TextFileList.GenerateNetwork(lastSyncObject, regionSize, factory);
					userDataSet.ReduceVector = iconScope as TextFileList;
				}
				else if (tag == LineTableEditorAttribute.AllocateDockingPane(1683283))
				{
					iconScope = AssemblyStack.GenerateNetwork(lastSyncObject, regionSize, factory);
					userDataSet.TestRegistry = iconScope as AssemblyStack;
				}
				else if (tag == LineTableEditorAttribute.AllocateDockingPane(1683287))
				{
					// This reads RebuildBuilder, which in this method only the DialogProvider
					// branch assigns. That tag must therefore come earlier in categoryAvailable,
					// unless userDataSet already holds a value.
					iconScope = PartitionEditor.GenerateNetwork(lastSyncObject, regionSize, userDataSet.RebuildBuilder.ReplaceStream);
					userDataSet.ExtractActivator = iconScope as PartitionEditor;
				}
				else if (tag == LineTableEditorAttribute.AllocateDockingPane(1683291))
				{
					iconScope = EmulatorInvoker.GenerateNetwork(lastSyncObject, regionSize);
				}
				else if (tag == LineTableEditorAttribute.AllocateDockingPane(1683295))
				{
					iconScope = PackageLoader.GenerateNetwork(lastSyncObject, regionSize);
				}
				else if (tag == LineTableEditorAttribute.AllocateDockingPane(1683307))
				{
					iconScope = DockingPaneList.GenerateNetwork(lastSyncObject, regionSize);
					userDataSet.FreeOutline = iconScope as DockingPaneList;
				}
				else if (tag == LineTableEditorAttribute.AllocateDockingPane(1683311))
				{
					// This tag and two others have no parser of their own and use the base
					// ToolboxScope parser.
					iconScope = ToolboxScope.GenerateNetwork(lastSyncObject, regionSize);
				}
				else if (tag == LineTableEditorAttribute.AllocateDockingPane(1683315))
				{
					iconScope = ToolboxScope.GenerateNetwork(lastSyncObject, regionSize);
				}
				else if (tag == LineTableEditorAttribute.AllocateDockingPane(1683319))
				{
					iconScope = StoreLayout.GenerateNetwork(lastSyncObject, regionSize);
				}
				else if (tag == LineTableEditorAttribute.AllocateDockingPane(1683323))
				{
					iconScope = DialogProvider.GenerateNetwork(lastSyncObject, regionSize);
					userDataSet.RebuildBuilder = iconScope as DialogProvider;
				}
				else if (tag == LineTableEditorAttribute.AllocateDockingPane(1683327))
				{
					iconScope = AspectOptions.GenerateNetwork(lastSyncObject, regionSize, userDataSet.RebuildBuilder.ReplaceStream);
					userDataSet.ResolveSelection = iconScope as AspectOptions;
				}
				else if (tag == LineTableEditorAttribute.AllocateDockingPane(1683335))
				{
					// EditIcon fetches an entry already in userDataSet. The as cast yields null if
					// that entry is absent or of another type, and the next line then throws.
					AspectOptions aspectOptions = userDataSet.EditIcon(LineTableEditorAttribute.AllocateDockingPane(1683367)) as AspectOptions;
					iconScope = StubHelper.GenerateNetwork(lastSyncObject, regionSize, aspectOptions.ReplaceDockingPane, userDataSet.RebuildBuilder.ReplaceStream);
					userDataSet.ExitMemory = iconScope as StubHelper;
				}
				else if (tag == LineTableEditorAttribute.AllocateDockingPane(1683339))
				{
					iconScope = IconScope.GenerateNetwork(lastSyncObject, regionSize, userDataSet.RebuildBuilder.ReplaceStream);
					userDataSet.OrderEditor = iconScope as IconScope;
				}
				else if (tag == LineTableEditorAttribute.AllocateDockingPane(1683343))
				{
					AssemblyService assemblyService2 = userDataSet.EditIcon(LineTableEditorAttribute.AllocateDockingPane(1683371)) as AssemblyService;
					iconScope = DeploymentType.GenerateNetwork(lastSyncObject, regionSize, userDataSet.RebuildBuilder.ConnectLine, assemblyService2.ExitRegistry);
				}
				else if (tag == LineTableEditorAttribute.AllocateDockingPane(1683351))
				{
					iconScope = AssemblyService.GenerateNetwork(lastSyncObject, regionSize);
					userDataSet.DeleteConfig = iconScope as AssemblyService;
				}
				else if (tag == LineTableEditorAttribute.AllocateDockingPane(1683355))
				{
					iconScope = LineEditor.GenerateNetwork(lastSyncObject, regionSize);
				}
				else if (tag == LineTableEditorAttribute.AllocateDockingPane(1683359))
				{
					AssemblyService assemblyService = userDataSet.EditIcon(LineTableEditorAttribute.AllocateDockingPane(1683375)) as AssemblyService;
					iconScope = DriveCollection.GenerateNetwork(lastSyncObject, regionSize, assemblyService.ExitRegistry);
					userDataSet.CloseXmlFile = iconScope as DriveCollection;
				}
				else if (tag == LineTableEditorAttribute.AllocateDockingPane(1683363))
				{
					iconScope = ToolboxScope.GenerateNetwork(lastSyncObject, regionSize);
				}
				// For each parsed region, the parser's reads are undone by seeking back, and
				// regionSize bytes are read again into DisposeQueue.
				if (iconScope != null)
				{
					lastSyncObject.Position = position;
					byte[] array = new byte[(int)regionSize];
					lastSyncObject.Read(array, LineTableEditorAttribute.AllocateDockingPane(1683379), array.Length);
					iconScope.DisposeQueue = array;
					userDataSet.SplitDrive[categoryAvailable[i]] = iconScope;
				}
			}
			bool buildMapping;
			// When there is no non-empty DetachConnection, the mapping is built only if a
			// DriveCollection was parsed; otherwise a fixed value decides.
			if (userDataSet.FreeOutline == null || userDataSet.FreeOutline.DetachConnection == null || userDataSet.FreeOutline.DetachConnection.Length == 0)
			{
				buildMapping = userDataSet.CloseXmlFile != null;
			}
			else
			{
				buildMapping = (byte)LineTableEditorAttribute.AllocateDockingPane(1683387) != 0;
			}
			if (buildMapping)
			{
				AssemblyDictionary dictionary = new AssemblyDictionary();
				DriveCollection closeXmlFile = userDataSet.CloseXmlFile;
				// Maps each non-null SaveOptions entry's code to its index j.
				for (int j = LineTableEditorAttribute.AllocateDockingPane(1683391); j < closeXmlFile.SaveOptions.Length; j += LineTableEditorAttribute.AllocateDockingPane(1683399))
				{
					if (closeXmlFile.SaveOptions[j] == null)
					{
						continue;
					}
					int code = DeploymentTree.AllocateDockingPane(closeXmlFile.SaveOptions[j]);
					// The unsigned comparison treats negative codes as very large, so they always
					// pass the threshold.
					if ((uint)code > (uint)LineTableEditorAttribute.AllocateDockingPane(1683395))
					{
						dictionary.CloseDomain[code] = j;
					}
				}
				// A new DockingPaneList replaces any parsed one only when the map has more entries
				// than the threshold.
				if (dictionary.CloseDomain.Count > LineTableEditorAttribute.AllocateDockingPane(1683403))
				{
					userDataSet.FreeOutline = new DockingPaneList();
					userDataSet.FreeOutline.DetachConnection = new AssemblyDictionary[LineTableEditorAttribute.AllocateDockingPane(1683407)];
					userDataSet.FreeOutline.DetachConnection[LineTableEditorAttribute.AllocateDockingPane(1683411)] = dictionary;
				}
			}
		}

		/// <summary>
		/// Runs once per AppDomain before first use; it sizes the array and fills it through
		/// AllocateSymbol with a fixed argument.
		/// </summary>
		static StubInvoker()
		{
			int[] values = new int[LineTableEditorAttribute.AllocateDockingPane(1683575)];
			LineTableEditorAttribute.AllocateSymbol(values, 1683579);
			outputAvailable = values;
		}
	}
}
