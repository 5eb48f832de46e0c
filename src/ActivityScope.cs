/*
 * Renders the page held by a PackageResolver into a stream, a bitmap or a FormLayout display list,
 * and reports pixel rectangles and sizes for given resolutions. OrderStream builds a
 * MenuItemCollection transform from a page box, the page's DeleteRegistry factor and its EditIcon
 * rotation. Its ToolbarLayout rectangle is the canvas that the sizing, bitmap and rendering
 * methods reuse. BuildSymbol and DeleteIcon choose a ContextDesigner target, run a MethodSite or
 * DatabaseTable over it, and write the target to the stream if one is given. BuildSymbol,
 * DisablePage and Reduce replace the shared session and lastSyncObject, and EnablePage sets
 * cancelled and signals the current session.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class ActivityScope
	{
		/// <summary>
		/// Supplies the page boxes, the scale factor DeleteRegistry, the rotation EditIcon and,
		/// through CopyCondition, the page's index and related settings.
		/// </summary>
		private PackageResolver page;
		/// <summary>
		/// Overwritten by every OrderStream call, so it holds the transform of the most recent
		/// rectangle computation.
		/// </summary>
		private MenuItemCollection matrix;
		/// <summary>
		/// Replaced by the BuildSymbol(Stream, ...), DisablePage and Reduce paths; EnablePage calls
		/// ShowContext on whichever session is current.
		/// </summary>
		private OutlineSite session;
		/// <summary>
		/// Volatile because EnablePage may run on another thread. Nothing in this class resets it,
		/// so after one EnablePage every later DisablePage and Reduce returns null.
		/// </summary>
		private volatile bool cancelled;
		/// <summary>
		/// Optional. When set, its DeleteIcon dictionary is passed to the session, and its
		/// EnableVector runs after rendering. When null, a dictionary holding only the application
		/// base directory is used, and the target's SplitIcon.ExtractActivator runs instead.
		/// </summary>
		private NetworkLayout categoryAvailable;
		/// <summary>
		/// PageTable entries gathered by the last render or display-list pass; null rather than
		/// empty when none were gathered.
		/// </summary>
		private PageTable[] lastSyncObject;

		public ActivityScope(PackageResolver page)
		{
			this.page = page;
		}

		internal NetworkLayout AllocateSymbol
		{
			get { return categoryAvailable; }
			set { categoryAvailable = value; }
		}

		public PageTable[] ShowToolbox
		{
			get { return lastSyncObject; }
		}

		/// <summary>
		/// Sizes a new TContext to the canvas (FormatNetwork x BuildAssembly) of the rectangle
		/// computed for the page's default ListResource box.
		/// </summary>
		public TContext PublishTreeNode<TContext>(double xResolution, double yResolution) where TContext : ContextDesigner, new()
		{
			ToolbarLayout b = OrderStream(xResolution, yResolution, null);
			TContext e = new TContext();
			e.ReduceVector(b.FormatNetwork, b.BuildAssembly);
			return e;
		}

		public AssistantTable AttachToolbar(double resolution)
		{
			return AttachToolbar(resolution, resolution);
		}

		public AssistantTable AttachToolbar(double xResolution, double yResolution)
		{
			// Width and height are right minus left and bottom minus top, e.g. {10, 20, 110, 220}
			// gives 100 x 200.
			int[] a = CloseReference(xResolution, yResolution);
			return new AssistantTable(a[2] - a[0], a[3] - a[1]);
		}

		public int[] CloseReference(double xResolution, double yResolution)
		{
			// The array order is activeUri, firstNames, sessionToken, outputAvailable.
			// AttachToolbar depends on this order. OrderStream also replaces this.matrix here.
			ToolbarLayout a = OrderStream(xResolution, yResolution, null);
			int[] b = new int[4];
			b[0] = a.activeUri;
			b[1] = a.firstNames;
			b[2] = a.sessionToken;
			b[3] = a.outputAvailable;
			return b;
		}

		/// <summary>
		/// Static variant of OrderStream with an explicit box and rotation and no page
		/// DeleteRegistry factor; it leaves this.matrix untouched and rounds the mapped corners
		/// through ToolbarLayout.AllocateSymbol.
		/// </summary>
		public static int[] FormatTreeNode(FileEditor box, int rotation, double xResolution, double yResolution)
		{
			MenuItemCollection a = new MenuItemCollection();
			double b = xResolution / 2;
			double e = yResolution / 2;
			// The steps are composed in a fixed order: move the box origin to zero, then scale
			// with y negated, then rotate. Reordering them changes the mapped corners.
			a.CopyIcon(-box.AllocateDockingPane, -box.AllocateSymbol);
			a.OpenDockingPane(MenuItemCollection.FreeSolution(b, -e), true);
			a.OpenDockingPane(MenuItemCollection.CloseXmlFile(rotation), true);
			// The four box values are mapped through the composed transform, and the four results
			// become the integer rectangle.
			double[] m = a.TestRegistry(box.AllocateDockingPane, box.DisconnectFile,
				box.BuildAssembly, box.AllocateSymbol);
			int[] x = new int[4];
			ToolbarLayout.AllocateSymbol(m[0], m[1], m[2], m[3], out x[0], out x[1], out x[2], out x[3]);
			return x;
		}

		/// <summary>
		/// A null box falls back to the page's ListResource. Each axis factor is DeleteRegistry
		/// times resolution over two, e.g. DeleteRegistry 1 and xResolution 144 give 72.
		/// </summary>
		internal ToolbarLayout OrderStream(double xResolution, double yResolution, FileEditor box)
		{
			double a = this.page.DeleteRegistry;
			FileEditor b = box;
			if (b == null)
			{
				b = this.page.ListResource;
			}

			this.matrix = new MenuItemCollection();
			double e = a * xResolution / 2;
			double m = a * yResolution / 2;
			this.matrix.CopyIcon(-b.AllocateDockingPane, -b.AllocateSymbol);
			this.matrix.OpenDockingPane(MenuItemCollection.FreeSolution(e, -m), true);
			this.matrix.OpenDockingPane(MenuItemCollection.CloseXmlFile(this.page.EditIcon), true);
			double[] x = this.matrix.TestRegistry(b.AllocateDockingPane, b.DisconnectFile,
				b.BuildAssembly, b.AllocateSymbol);
			ToolbarLayout y = new ToolbarLayout(x[0], x[1], x[2], x[3]);
			return y;
		}

		/// <summary>
		/// Renders with no output stream, leaving the result only in the target carried by
		/// parameters.
		/// </summary>
		public AssistantTable BuildSymbol(MemoryHelper parameters)
		{
			if (parameters == null)
			{
				throw new ArgumentNullException("parameters");
			}

			return BuildSymbol(null, OptionsToken.Full, parameters);
		}

		public AssistantTable BuildSymbol(double resolution, Stream output, OptionsToken sessionToken)
		{
			MemoryHelper a = new MemoryHelper();
			// One resolution is used on both axes; the stream and OptionsToken are passed on
			// unchanged.
			a.ExtractActivator = a.CloseXmlFile = resolution;
			return BuildSymbol(output, sessionToken, a);
		}

		/// <summary>
		/// Main render path. It resolves the resolution and target, runs a MethodSite or
		/// DatabaseTable, checks the session outcome, optionally writes to output, and restores the
		/// caller's resolutions before returning the pixel size.
		/// </summary>
		public AssistantTable BuildSymbol(Stream output, OptionsToken firstNames, MemoryHelper parameters)
		{
			if (parameters == null)
			{
				parameters = new MemoryHelper();
			}

			if (this.page.CopyCondition != null && this.page.CopyCondition.DisableEmulator != null)
			{
				parameters.FreeOutline = this.page.CopyCondition.DisableEmulator.AllocateSymbol;
			}

			// Saved because the RegisterToolbar sizing below overwrites the caller's resolutions;
			// they are written back at the end.
			double a = parameters.ExtractActivator;
			double b = parameters.CloseXmlFile;
			double e = this.page.DeleteRegistry;
			// SortFile picks the box; when it yields null, the page's default ListResource box is
			// used.
			FileEditor m = this.page.SortTextFile(parameters.SortFile);
			if (m == null)
			{
				m = this.page.ListResource;
			}

			// A requested pixel size replaces the resolutions: 2 is added to each side, and the
			// result is doubled and divided by the box's own size. For example, 598 across a
			// PublishTreeNode of 600 gives (600 * 2) / 600 = 2.
			if (parameters.RegisterToolbar != null)
			{
				int cb = (int)parameters.RegisterToolbar.AllocateDockingPane + 2;
				int cc = (int)parameters.RegisterToolbar.DisconnectFile + 2;
				// If both sides are at most 2048, each axis gets its own factor. Otherwise the
				// factor of the side above 2048 is copied to both axes.
				if (cb <= 2048 && cc <= 2048)
				{
					parameters.ExtractActivator = cb * 2 / m.PublishTreeNode;
					parameters.CloseXmlFile = cc * 2 / m.AttachToolbar;
				}
				else if (cb > 2048)
				{
					parameters.ExtractActivator = cb * 2 / m.PublishTreeNode;
					parameters.CloseXmlFile = parameters.ExtractActivator;
				}
				else if (cc > 2048)
				{
					parameters.CloseXmlFile = cc * 2 / m.AttachToolbar;
					parameters.ExtractActivator = parameters.CloseXmlFile;
				}
				else
				{
					throw new ArgumentException("size");
				}
			}

			// Computes the final rectangle with the chosen resolutions and box, also replacing
			// this.matrix.
			ToolbarLayout x = OrderStream(parameters.ExtractActivator, parameters.CloseXmlFile, m);
			// A caller-supplied target is swapped for its SplitIcon. A TabPage kind is then
			// replaced by a ServerLayout (for QueueSettings) or a ProjectTable sized to the
			// rectangle, while parameters.ReduceVector keeps the original.
			ContextDesigner y = parameters.ReduceVector;
			if (y != null)
			{
				y = y.SplitIcon;
				if (y.PrintServer == ContextDesignerType.ControlDesignerType.TabPage)
				{
					if (y is QueueSettings)
					{
						y = new ServerLayout(x.activeUri, x.firstNames, x.sessionToken - x.activeUri,
							x.outputAvailable - x.firstNames);
					}
					else
					{
						y = new ProjectTable(x.activeUri, x.firstNames, x.sessionToken - x.activeUri,
							x.outputAvailable - x.firstNames);
					}
				}

				// The target must accept the rectangle's width and height; otherwise the message
				// reports both the widget and canvas sizes.
				if (!y.ReplaceOptions(x.sessionToken - x.activeUri, x.outputAvailable - x.firstNames))
				{
					throw new ArgumentException("Canvas size is too small for widget." + Environment.NewLine
					                                                                     +
					                                                                     string.Format(
						                                                                     "Widget size {0}x{1}.", y.DisposeProject, y.ListPciture) + Environment.NewLine + string.Format(
						                                                                     "Canvas size {0}x{1}.", x.FormatNetwork, x.BuildAssembly));
				}
			}
			else
			{
				// With no supplied target, a MethodHelper is created and stored back into
				// parameters, so the later parameters.ReduceVector.SplitIcon call has an object to
				// work on.
				y = new MethodHelper(x.activeUri, x.firstNames, x.sessionToken - x.activeUri,
					x.outputAvailable - x.firstNames);
				parameters.ReduceVector = y;
			}

			// Both the working target and, when different, the caller's target receive their own
			// copy of the rectangle.
			y.urlAvailable = new ToolbarLayout(x);
			if (parameters.ReduceVector != null && parameters.ReduceVector != y)
			{
				parameters.ReduceVector.urlAvailable = new ToolbarLayout(x);
			}

			ManualResetEventSlim[] @as = null;
			// A DisposeProject of 0 is passed to the target as 1, but the switch below still sees
			// the original 0.
			int bs = parameters.DisposeProject;
			if (bs == 0)
			{
				bs = 1;
			}

			y.CloseXmlFile(bs);
			// Index of this page within CopyCondition.SaveDevice, or 0 when there is no
			// CopyCondition.
			int bu = this.page.CopyCondition != null ? this.page.CopyCondition.SaveDevice.IndexOf(this.page) : 0;
			MethodSite bt;
			// 0 selects a plain MethodSite carrying EnableActivity. Any other value selects a
			// DatabaseTable with a one-slot event array for the asynchronous path below.
			switch (parameters.DisposeProject)
			{
				case 0:
					bt = new MethodSite(0, 0, parameters.EnableActivity) {EnablePage = categoryAvailable};
					break;
				case 1:
					@as = new ManualResetEventSlim[1];
					bt = new DatabaseTable(bu, 0, categoryAvailable, @as);
					break;
				case 4:
					@as = new ManualResetEventSlim[1];
					bt = new DatabaseTable(bu, 0, categoryAvailable, @as);
					break;
				default:
					@as = new ManualResetEventSlim[1];
					bt = new DatabaseTable(bu, 0, categoryAvailable, @as);
					break;
			}

			bt.BuildSymbol(y, x, null, m, parameters, this.page.EditIcon, e);
			// The session fills this list; its contents become lastSyncObject at the end.
			List<PageTable> bv = new List<PageTable>();
			this.session = new OutlineSite(this.page, bu, parameters, bv);
			Dictionary<string, string> bw = categoryAvailable != null
				? categoryAvailable.DeleteIcon
				: new Dictionary<string, string>();
			if (categoryAvailable == null)
			{
				bw = new Dictionary<string, string>();
				bw["OutlineBuilder.TargetAppPath"] = AppDomain.CurrentDomain.BaseDirectory;
			}

			// Synchronous path: the session draws through a Bookmark at DeleteRegistry times
			// resolution over two per axis, e.g. 1 x 144 / 2 = 72.
			if (parameters.DisposeProject < 1)
			{
				Bookmark cq = new Bookmark(bt, parameters);
				this.session.CopyIcon(bt, cq, e * parameters.ExtractActivator / 2, e * parameters.CloseXmlFile / 2,
					parameters, bw);
				bt.DisablePage();
				if (categoryAvailable != null)
				{
					categoryAvailable.EnableVector();
				}
				else
				{
					parameters.ReduceVector.SplitIcon.ExtractActivator();
				}
			}
			else
			{
				// Asynchronous path: a SymbolSet is started, and this call blocks until every
				// event in the array is set, then disposes them.
				ComponentInfo cs = new ComponentInfo(bt, parameters);
				@as[0] = new ManualResetEventSlim(false);
				SymbolSet ct = new SymbolSet(this.session, cs, e, parameters, bw, @as[0]);
				ct.CloseReference();
				System.Threading.WaitHandle[] cu = new System.Threading.WaitHandle[@as.Length];
				for (int cy = 0; cy < cu.Length; cy++)
				{
					cu[cy] = @as[cy].WaitHandle;
				}

				foreach (ManualResetEventSlim dc in @as)
				{
					dc.WaitHandle.WaitOne();
				}

				for (int dd = 0; dd < @as.Length; dd++)
				{
					@as[dd].Dispose();
				}

				bt.DisablePage();
				DatabaseTable cv = (DatabaseTable) bt;
				if (categoryAvailable != null)
				{
					cv.EnableVector();
				}
				else
				{
					parameters.ReduceVector.SplitIcon.ExtractActivator();
				}

				// A session result of EvaluatingScripts throws MemoryFactory. When EditIcon is
				// DisableSystem or DisableDialogs, any non-null result throws.
				PageTable cw = ct.PublishTreeNode;
				if (cw != null)
				{
					if (cw.FormatNetwork == VectorInfo.EvaluatingScripts)
					{
						throw new MemoryFactory(cw.BuildAssembly);
					}

					if (parameters.EditIcon == OutlineOperation.DisableSystem || parameters.EditIcon == OutlineOperation.DisableDialogs)
					{
						throw new MemoryFactory(cw.BuildAssembly);
					}
				}

				// Any PageTable from the DatabaseTable with state EvaluatingScripts also aborts
				// with MemoryFactory.
				List<PageTable> cx = cv.EnableNetwork();
				for (int dj = 0; dj < cx.Count; dj++)
				{
					if (cx[dj].FormatNetwork == VectorInfo.EvaluatingScripts)
					{
						throw new MemoryFactory(cx[dj].BuildAssembly);
					}
				}
			}

			if (output != null)
			{
				y.TestRegistry(output, parameters, firstNames);
			}

			lastSyncObject = null;
			if (bv.Count > 0)
			{
				lastSyncObject = bv.ToArray();
			}

			// The caller's resolutions are restored here; an exception thrown earlier leaves them
			// overwritten.
			parameters.ExtractActivator = a;
			parameters.CloseXmlFile = b;
			return new AssistantTable(x.sessionToken - x.activeUri, x.outputAvailable - x.firstNames);
		}

		public FormLayout DisablePage()
		{
			return DisablePage(null);
		}

		/// <summary>
		/// Builds a display list through the session on a fixed 1920 x 1080 size instead of
		/// rendering pixels.
		/// </summary>
		public FormLayout DisablePage(MemoryHelper parameters)
		{
			if (parameters == null)
			{
				parameters = new MemoryHelper();
			}

			List<PageTable> a = new List<PageTable>();
			int b = 0;
			if (this.page.CopyCondition != null)
			{
				b = this.page.CopyCondition.SaveDevice.IndexOf(this.page);
			}

			// The session is replaced before the cancellation check, so a cancelled call still
			// installs a fresh session and then returns null.
			session = new OutlineSite(this.page, b, parameters, a);
			if (cancelled)
			{
				return null;
			}
			else
			{
				Dictionary<string, string> e;
				if (categoryAvailable != null)
				{
					e = categoryAvailable.DeleteIcon;
				}
				else
				{
					e = new Dictionary<string, string>();
					e["OutlineBuilder.TargetAppPath"] = AppDomain.CurrentDomain.BaseDirectory;
				}

				BitmapList m = null;
				// An existing FormLayout in parameters.OpenConnection.ShowToolbox lends its
				// BitmapList to the new OutlineOptions.
				FormLayout x = parameters.OpenConnection.ShowToolbox as FormLayout;
				if (x != null)
				{
					m = x.AllocateDockingPane;
				}

				OutlineOptions y = new OutlineOptions(m);
				session.CopyIcon(null, y, 1920, 1080, parameters, e);
				FormLayout @as = new FormLayout(y.DisposeProject);
				// The page rotation is stored with the list so that a later replay can apply it.
				@as.DisconnectFile = this.page.EditIcon;
				lastSyncObject = null;
				if (a.Count > 0)
				{
					lastSyncObject = a.ToArray();
				}

				return @as;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public FormLayout Reduce(GroupList activeUri, MemoryHelper parameters, int sessionToken)
		{
			if (parameters == null)
			{
				parameters = new MemoryHelper();
			}

			List<PageTable> a = new List<PageTable>();
			int b = 0;
			if (this.page.CopyCondition != null)
			{
				b = this.page.CopyCondition.SaveDevice.IndexOf(this.page);
			}

			this.session = new OutlineSite(this.page, b, parameters, a);
			if (cancelled)
			{
				return null;
			}
			else
			{
				Dictionary<string, string> e;
				if (categoryAvailable != null)
				{
					e = categoryAvailable.DeleteIcon;
				}
				else
				{
					e = new Dictionary<string, string>();
					e["OutlineBuilder.TargetAppPath"] = AppDomain.CurrentDomain.BaseDirectory;
				}

				BitmapList m = null;
				FormLayout x = parameters.OpenConnection.ShowToolbox as FormLayout;
				if (x != null)
				{
					m = x.AllocateDockingPane;
				}

				OutlineOptions y = new OutlineOptions(m);
				this.session.EnableNetwork(activeUri, y, 1920, 1080, parameters, e, sessionToken);
				FormLayout @as = new FormLayout(y.DisposeProject);
				@as.DisconnectFile = this.page.EditIcon;
				lastSyncObject = null;
				if (a.Count > 0)
				{
					lastSyncObject = a.ToArray();
				}

				return @as;
			}
		}

		/// <summary>
		/// The flag stays set, so later DisablePage and Reduce calls return null; ShowContext is
		/// called only when a session exists.
		/// </summary>
		public void EnablePage()
		{
			cancelled = true;
			if (session != null)
			{
				session.ShowContext();
			}
		}

		/// <summary>
		/// Replays a FormLayout display list into a target synchronously through
		/// MethodSite.CopyIcon without creating a session. The size check applies to every target
		/// here, including the default PageType.
		/// </summary>
		public AssistantTable DeleteIcon(FormLayout displayList, Stream output, OptionsToken sessionToken, MemoryHelper parameters)
		{
			if (parameters == null)
			{
				parameters = new MemoryHelper();
			}

			double a = parameters.ExtractActivator;
			double b = parameters.CloseXmlFile;
			FileEditor e = this.page.SortTextFile(parameters.SortFile);
			if (e == null)
			{
				e = this.page.ListResource;
			}

			if (parameters.RegisterToolbar != null)
			{
				int bu = (int)parameters.RegisterToolbar.AllocateDockingPane + 2;
				int bv = (int)parameters.RegisterToolbar.DisconnectFile + 2;
				if (bu <= 2048 && bv <= 2048)
				{
					parameters.ExtractActivator = bu * 2 / e.PublishTreeNode;
					parameters.CloseXmlFile = bv * 2 / e.AttachToolbar;
				}
				else if (bu > 2048)
				{
					parameters.ExtractActivator = bu * 2 / e.PublishTreeNode;
					parameters.CloseXmlFile = parameters.ExtractActivator;
				}
				else if (bv > 2048)
				{
					parameters.CloseXmlFile = bv * 2 / e.AttachToolbar;
					parameters.ExtractActivator = parameters.CloseXmlFile;
				}
				else
				{
					throw new ArgumentException("size");
				}
			}

			// SortTextFile may return null here; OrderStream then falls back to the page's
			// ListResource box.
			ToolbarLayout m = OrderStream(parameters.ExtractActivator, parameters.CloseXmlFile,
				this.page.SortTextFile(parameters.SortFile));
			ContextDesigner x = parameters.ReduceVector;
			if (x != null)
			{
				x = x.SplitIcon;
				if (x.PrintServer == ContextDesignerType.ControlDesignerType.TabPage)
				{
					x = new ProjectTable(m.activeUri, m.firstNames, m.sessionToken - m.activeUri,
						m.outputAvailable - m.firstNames);
				}
			}
			else
			{
				x = new PageType(m.activeUri, m.firstNames, m.sessionToken - m.activeUri,
					m.outputAvailable - m.firstNames);
			}

			if (!x.ReplaceOptions(m.sessionToken - m.activeUri, m.outputAvailable - m.firstNames))
			{
				throw new ArgumentException("Canvas size is too small for widget." + Environment.NewLine
				                                                                     + string.Format(
					                                                                     "Widget size {0}x{1}.", x.DisposeProject, x.ListPciture) + Environment.NewLine + string.Format(
					                                                                     "Canvas size {0}x{1}.", m.FormatNetwork, m.BuildAssembly));
			}

			x.urlAvailable = new ToolbarLayout(m);
			MethodSite y = new MethodSite(0, 0);
			y.EnablePage = categoryAvailable;
			y.CopyIcon(x, m, null, e, parameters, displayList, this.page.EditIcon, this.page.DeleteRegistry);
			y.DisablePage();
			if (categoryAvailable != null)
			{
				categoryAvailable.EnableVector();
			}
			else
			{
				x.SplitIcon.ExtractActivator();
			}

			if (output != null)
			{
				x.TestRegistry(output, parameters, sessionToken);
			}

			// The caller's resolutions are put back, as in BuildSymbol.
			parameters.ExtractActivator = a;
			parameters.CloseXmlFile = b;
			return new AssistantTable(m.sessionToken - m.activeUri, m.outputAvailable - m.firstNames);
		}

		/// <summary>
		/// When the caller's target is a TabPage kind, the given target is registered with that
		/// CommandInvoker or QueueSettings and written through it, with InsertActivator 1. The
		/// direct cast requires the final target to be an IconSite.
		/// </summary>
		private void OpenDockingPane(ContextDesigner target, MemoryHelper parameters, Stream output)
		{
			int a = 0;
			if (parameters.ReduceVector != null && parameters.ReduceVector.PrintServer == ContextDesignerType.ControlDesignerType.TabPage)
			{
				a = 1;
				CommandInvoker m = parameters.ReduceVector as CommandInvoker;
				if (m != null)
				{
					m.UnregisterPane.AllocateSymbol(target as AddinType, m);
					target = m;
				}
				else
				{
					QueueSettings y = parameters.ReduceVector as QueueSettings;
					if (y != null)
					{
						y.UnregisterPane.AllocateSymbol(target as ServerLayout, y);
						target = y;
					}
				}
			}

			CommandQueue b = new CommandQueue(target.DisposeProject, target.ListPciture, (IconSite) target, target.TogglePackage);
			b.InsertActivator = a;
			b.BuildSymbol(output);
		}

		/// <summary>
		/// The phase is Extracting for UserControl targets and OpeningSession otherwise. A
		/// TabPage-kind target in parameters is reused when ReplaceOptions accepts the size, or
		/// replaced and stored back. That path draws through an ActivityResolver and forces mode to
		/// 0.
		/// </summary>
		private void CopyIcon(ContextDesigner target, MemoryHelper parameters, Stream output, int mode)
		{
			short a = (short) OutlineBuilder.Phase.OpeningSession;
			int b = 0;
			ActivityResolver e = null;
			if (target.PrintServer == ContextDesignerType.ControlDesignerType.UserControl)
			{
				a = (short) OutlineBuilder.Phase.Extracting;
			}

			if (parameters.ReduceVector != null && parameters.ReduceVector.PrintServer == ContextDesignerType.ControlDesignerType.TabPage)
			{
				b = 1;
				Stream @as;
				OptionsSettings bs;
				if (parameters.ReduceVector is QueueSettings)
				{
					QueueSettings bu = parameters.ReduceVector as QueueSettings;
					if (!bu.ReplaceOptions(target.DisposeProject, target.ListPciture))
					{
						bu = new QueueSettings(target.DisposeProject, target.ListPciture);
						parameters.ReduceVector = bu;
					}

					bu.UnregisterPane.AllocateSymbol(target as ServerLayout, bu);
					@as = bu.RegisterToolbar();
					(@as as RegistrySettings).EnableActivity = (target.DisposeProject + 3) / 4;
					target = bu;
				}
				else
				{
					CommandInvoker bw = parameters.ReduceVector as CommandInvoker;
					if (!bw.ReplaceOptions(target.DisposeProject, target.ListPciture))
					{
						bw = new CommandInvoker(target.DisposeProject, target.ListPciture);
						parameters.ReduceVector = bw;
					}

					bw.urlAvailable = new ToolbarLayout(0, 0, target.DisposeProject, target.ListPciture);
					bw.UnregisterPane.AllocateSymbol(target as AddinType, bw);
					@as = bw.RegisterToolbar();
					target = bw;
				}

				bs = new OptionsSettings(target.DisposeProject, target.ListPciture, @as,
					false);
				e = bs.FreeOutline();
				mode = 0;
			}

			BitmapEditor m = null;
			if (e != null)
			{
				m = new BitmapEditor(target.DisposeProject, target.ListPciture, e);
			}
			else
			{
				m = new BitmapEditor(target.DisposeProject, target.ListPciture, (IconSite) target, target.TogglePackage);
			}

			// These casts truncate any fractional part.
			m.ResolveSelection = (int) parameters.FreeSolution;
			m.ExtractActivator = (int) parameters.TestRegistry;
			m.FreeSolution = a;
			m.CloseXmlFile = target.EnableTemplate;
			m.InsertActivator = b;
			m.TestRegistry(output, 0, mode, 0);
		}

		public Bitmap BuildSymbol(double resolution)
		{
			return BuildSymbol(resolution, resolution);
		}

		[SecuritySafeCritical]
		public Bitmap BuildSymbol(double xResolution, double yResolution)
		{
			SolutionService<int> a = PublishTreeNode<SolutionService<int>>(xResolution, yResolution);
			MemoryHelper b = new MemoryHelper(xResolution, yResolution, a);
			AssistantTable x = BuildSymbol(b);
			Bitmap e = new Bitmap(a.DisposeProject, a.ListPciture, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			System.Drawing.Imaging.BitmapData m = e.LockBits(new Rectangle(0, 0, a.DisposeProject, a.ListPciture),
				System.Drawing.Imaging.ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			Marshal.Copy(a.LoadDirectory, 0, m.Scan0, a.LoadDirectory.Length);
			e.UnlockBits(m);
			return e;
		}
	}
}
