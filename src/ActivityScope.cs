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
	/// <summary>
	/// Renders one page: computes its pixel size for a resolution and draws it to a bitmap, an
	/// image stream or a display list, in one pass or through worker jobs.
	/// </summary>
	public class ActivityScope
	{
		private PackageResolver activeUri;
		private MenuItemCollection firstNames;
		private OutlineSite sessionToken;
		/// <summary>
		/// Volatile because EnablePage may set it from another thread while a render is running;
		/// DisablePage and Reduce read it after creating the new OutlineSite and return null once
		/// it is set.
		/// </summary>
		private volatile bool outputAvailable;
		private NetworkLayout categoryAvailable;
		private PageTable[] lastSyncObject;

		public ActivityScope(PackageResolver activeUri)
		{
			this.activeUri = activeUri;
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

		public TContext PublishTreeNode<TContext>(double a, double firstNames) where TContext : ContextDesigner, new()
		{
			ToolbarLayout b = OrderStream(a, firstNames, null);
			TContext e = new TContext();
			e.ReduceVector(b.FormatNetwork, b.BuildAssembly);
			return e;
		}

		public AssistantTable AttachToolbar(double activeUri)
		{
			return AttachToolbar(activeUri, activeUri);
		}

		public AssistantTable AttachToolbar(double activeUri, double firstNames)
		{
			int[] a = CloseReference(activeUri, firstNames);
			// Width and height are right minus left and bottom minus top of the transformed box.
			return new AssistantTable(a[2] - a[0], a[3] - a[1]);
		}

		public int[] CloseReference(double activeUri, double firstNames)
		{
			ToolbarLayout a = OrderStream(activeUri, firstNames, null);
			int[] b = new int[4];
			b[0] = a.activeUri;
			b[1] = a.firstNames;
			b[2] = a.sessionToken;
			b[3] = a.outputAvailable;
			return b;
		}

		public static int[] FormatTreeNode(FileEditor activeUri, int firstNames, double sessionToken, double outputAvailable)
		{
			MenuItemCollection a = new MenuItemCollection();
			// Unlike OrderStream, the resolution here is halved without the DeleteRegistry factor,
			// and the rotation is the caller's, not the page's.
			double b = sessionToken / 2;
			double e = outputAvailable / 2;
			a.CopyIcon(-activeUri.AllocateDockingPane, -activeUri.AllocateSymbol);
			a.OpenDockingPane(MenuItemCollection.FreeSolution(b, -e), true);
			a.OpenDockingPane(MenuItemCollection.CloseXmlFile(firstNames), true);
			double[] m = a.TestRegistry(activeUri.AllocateDockingPane, activeUri.DisconnectFile,
				activeUri.BuildAssembly, activeUri.AllocateSymbol);
			int[] x = new int[4];
			ToolbarLayout.AllocateSymbol(m[0], m[1], m[2], m[3], out x[0], out x[1], out x[2], out x[3]);
			return x;
		}

		internal ToolbarLayout OrderStream(double activeUri, double firstNames, FileEditor sessionToken)
		{
			double a = this.activeUri.DeleteRegistry;
			FileEditor b = sessionToken;
			if (b == null)
			{
				b = this.activeUri.ListResource;
			}

			this.firstNames = new MenuItemCollection();
			// The resolution is halved together with the DeleteRegistry factor, so the scale
			// pushed into the matrix is DeleteRegistry * resolution / 2; for example 1.0 * 144 / 2
			// gives 72.
			double e = a * activeUri / 2;
			double m = a * firstNames / 2;
			// Order matters: translate by the negated page origin first, then scale with the Y
			// axis flipped, then apply the rotation from EditIcon, so the transformed box starts
			// at zero.
			this.firstNames.CopyIcon(-b.AllocateDockingPane, -b.AllocateSymbol);
			this.firstNames.OpenDockingPane(MenuItemCollection.FreeSolution(e, -m), true);
			this.firstNames.OpenDockingPane(MenuItemCollection.CloseXmlFile(this.activeUri.EditIcon), true);
			// Transforms the page box and returns its bounds as four values that ToolbarLayout
			// stores as left, top, right and bottom.
			double[] x = this.firstNames.TestRegistry(b.AllocateDockingPane, b.DisconnectFile,
				b.BuildAssembly, b.AllocateSymbol);
			ToolbarLayout y = new ToolbarLayout(x[0], x[1], x[2], x[3]);
			return y;
		}

		public AssistantTable BuildSymbol(MemoryHelper activeUri)
		{
			if (activeUri == null)
			{
				throw new ArgumentNullException("parameters");
			}

			return BuildSymbol(null, OptionsToken.Full, activeUri);
		}

		public AssistantTable BuildSymbol(double activeUri, Stream firstNames, OptionsToken sessionToken)
		{
			MemoryHelper a = new MemoryHelper();
			a.ExtractActivator = a.CloseXmlFile = activeUri;
			return BuildSymbol(firstNames, sessionToken, a);
		}

		public AssistantTable BuildSymbol(Stream activeUri, OptionsToken firstNames, MemoryHelper sessionToken)
		{
			// Runs before the null check below, so a null MemoryHelper with CopyCondition and
			// DisableEmulator both set throws NullReferenceException here.
			if (this.activeUri.CopyCondition != null && this.activeUri.CopyCondition.DisableEmulator != null)
			{
				sessionToken.FreeOutline = this.activeUri.CopyCondition.DisableEmulator.AllocateSymbol;
			}

			if (sessionToken == null)
			{
				sessionToken = new MemoryHelper();
			}

			// The caller's resolutions are saved here and written back at the end, because the
			// RegisterToolbar branch overwrites them on the same MemoryHelper.
			double a = sessionToken.ExtractActivator;
			double b = sessionToken.CloseXmlFile;
			double e = this.activeUri.DeleteRegistry;
			FileEditor m = this.activeUri.SortTextFile(sessionToken.SortFile);
			if (m == null)
			{
				m = this.activeUri.ListResource;
			}

			if (sessionToken.RegisterToolbar != null)
			{
				// A requested pixel size becomes a resolution: two is added to each side, then it
				// is doubled and divided by the page extent. For example a 998 pixel width on a
				// page extent of 500 gives (998 + 2) * 2 / 500 = 4. This is integer division, so
				// the result is truncated.
				int cb = (int)sessionToken.RegisterToolbar.AllocateDockingPane + 2;
				int cc = (int)sessionToken.RegisterToolbar.DisconnectFile + 2;
				// When a side is over 2048, only that side's resolution is kept and is used for
				// both axes, so the aspect ratio holds. When both sides are over, the width wins.
				if (cb <= 2048 && cc <= 2048)
				{
					sessionToken.ExtractActivator = cb * 2 / m.PublishTreeNode;
					sessionToken.CloseXmlFile = cc * 2 / m.AttachToolbar;
				}
				else if (cb > 2048)
				{
					sessionToken.ExtractActivator = cb * 2 / m.PublishTreeNode;
					sessionToken.CloseXmlFile = sessionToken.ExtractActivator;
				}
				else if (cc > 2048)
				{
					sessionToken.CloseXmlFile = cc * 2 / m.AttachToolbar;
					sessionToken.ExtractActivator = sessionToken.CloseXmlFile;
				}
				else
				{
					// Every int pair falls into one of the branches above, so this throw is never
					// reached.
					throw new ArgumentException("size");
				}
			}

			ToolbarLayout x = OrderStream(sessionToken.ExtractActivator, sessionToken.CloseXmlFile, m);
			ContextDesigner y = sessionToken.ReduceVector;
			if (y != null)
			{
				y = y.SplitIcon;
				// A TabPage target is replaced by a fresh designer laid over the computed box; the
				// QueueSettings kind keeps its matching layout type.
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

				// Throws when the canvas cannot hold the target's fixed widget size, and the
				// message gives both sizes.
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
				y = new MethodHelper(x.activeUri, x.firstNames, x.sessionToken - x.activeUri,
					x.outputAvailable - x.firstNames);
				sessionToken.ReduceVector = y;
			}

			y.urlAvailable = new ToolbarLayout(x);
			if (sessionToken.ReduceVector != null && sessionToken.ReduceVector != y)
			{
				sessionToken.ReduceVector.urlAvailable = new ToolbarLayout(x);
			}

			ManualResetEventSlim[] @as = null;
			// A DisposeProject of zero is treated as one for the designer setup, but the switch
			// below still reads the raw value, so zero alone takes the single-pass MethodSite
			// path.
			int bs = sessionToken.DisposeProject;
			if (bs == 0)
			{
				bs = 1;
			}

			y.CloseXmlFile(bs);
			int bu = this.activeUri.CopyCondition != null ? this.activeUri.CopyCondition.SaveDevice.IndexOf(this.activeUri) : 0;
			MethodSite bt;
			// Cases 1 and 4 build the same DatabaseTable as the default, so every nonzero value
			// runs through worker jobs with a single completion event.
			switch (sessionToken.DisposeProject)
			{
				case 0:
					bt = new MethodSite(0, 0, sessionToken.EnableActivity) {EnablePage = categoryAvailable};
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

			bt.BuildSymbol(y, x, null, m, sessionToken, this.activeUri.EditIcon, e);
			List<PageTable> bv = new List<PageTable>();
			this.sessionToken = new OutlineSite(this.activeUri, bu, sessionToken, bv);
			Dictionary<string, string> bw = categoryAvailable != null
				? categoryAvailable.DeleteIcon
				: new Dictionary<string, string>();
			if (categoryAvailable == null)
			{
				bw = new Dictionary<string, string>();
				// With no NetworkLayout, the builder gets only the application base directory as
				// its target path.
				bw["OutlineBuilder.TargetAppPath"] = AppDomain.CurrentDomain.BaseDirectory;
			}

			if (sessionToken.DisposeProject < 1)
			{
				Bookmark cq = new Bookmark(bt, sessionToken);
				// The single-pass canvas size is DeleteRegistry * resolution / 2, using the
				// possibly adjusted resolution.
				this.sessionToken.CopyIcon(bt, cq, e * sessionToken.ExtractActivator / 2, e * sessionToken.CloseXmlFile / 2,
					sessionToken, bw);
				bt.DisablePage();
				if (categoryAvailable != null)
				{
					categoryAvailable.EnableVector();
				}
				else
				{
					sessionToken.ReduceVector.SplitIcon.ExtractActivator();
				}
			}
			else
			{
				ComponentInfo cs = new ComponentInfo(bt, sessionToken);
				@as[0] = new ManualResetEventSlim(false);
				SymbolSet ct = new SymbolSet(this.sessionToken, cs, e, sessionToken, bw, @as[0]);
				// Starts the worker run. The event in @as[0] is waited on before any results or
				// phases are read.
				ct.CloseReference();
				// This handle array is filled but never passed on; the waiting is done through
				// each event's own WaitHandle.
				System.Threading.WaitHandle[] cu = new System.Threading.WaitHandle[@as.Length];
				for (int cy = 0; cy < cu.Length; cy++)
				{
					cu[cy] = @as[cy].WaitHandle;
				}

				foreach (ManualResetEventSlim dc in @as)
				{
					dc.WaitHandle.WaitOne();
				}

				// Events are disposed only after every wait has returned, so no worker can still
				// be signalling them.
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
					sessionToken.ReduceVector.SplitIcon.ExtractActivator();
				}

				PageTable cw = ct.PublishTreeNode;
				if (cw != null)
				{
					// A run that stopped while evaluating scripts is raised as MemoryFactory. The
					// same happens for any result when EditIcon forbids system calls or dialogs.
					if (cw.FormatNetwork == VectorInfo.EvaluatingScripts)
					{
						throw new MemoryFactory(cw.BuildAssembly);
					}

					if (sessionToken.EditIcon == OutlineOperation.DisableSystem || sessionToken.EditIcon == OutlineOperation.DisableDialogs)
					{
						throw new MemoryFactory(cw.BuildAssembly);
					}
				}

				// Each worker job's result is checked the same way, so a script failure in any job
				// fails the whole render.
				List<PageTable> cx = cv.EnableNetwork();
				for (int dj = 0; dj < cx.Count; dj++)
				{
					if (cx[dj].FormatNetwork == VectorInfo.EvaluatingScripts)
					{
						throw new MemoryFactory(cx[dj].BuildAssembly);
					}
				}
			}

			if (activeUri != null)
			{
				y.TestRegistry(activeUri, sessionToken, firstNames);
			}

			// Cleared first, so ShowToolbox never returns pages left over from an earlier render.
			lastSyncObject = null;
			if (bv.Count > 0)
			{
				lastSyncObject = bv.ToArray();
			}

			// The caller's resolutions are restored so the MemoryHelper can be reused; the
			// returned size still reflects the adjusted values.
			sessionToken.ExtractActivator = a;
			sessionToken.CloseXmlFile = b;
			return new AssistantTable(x.sessionToken - x.activeUri, x.outputAvailable - x.firstNames);
		}

		public FormLayout DisablePage()
		{
			return DisablePage(null);
		}

		public FormLayout DisablePage(MemoryHelper activeUri)
		{
			if (activeUri == null)
			{
				activeUri = new MemoryHelper();
			}

			List<PageTable> a = new List<PageTable>();
			int b = 0;
			if (this.activeUri.CopyCondition != null)
			{
				b = this.activeUri.CopyCondition.SaveDevice.IndexOf(this.activeUri);
			}

			sessionToken = new OutlineSite(this.activeUri, b, activeUri, a);
			// A cancel requested through EnablePage before this point returns null instead of a
			// display list.
			if (outputAvailable)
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
				FormLayout x = activeUri.OpenConnection.ShowToolbox as FormLayout;
				if (x != null)
				{
					m = x.AllocateDockingPane;
				}

				OutlineOptions y = new OutlineOptions(m);
				// The display list is built on a fixed 1920x1080 canvas, whatever the page size.
				sessionToken.CopyIcon(null, y, 1920, 1080, activeUri, e);
				FormLayout @as = new FormLayout(y.DisposeProject);
				@as.DisconnectFile = this.activeUri.EditIcon;
				lastSyncObject = null;
				if (a.Count > 0)
				{
					lastSyncObject = a.ToArray();
				}

				return @as;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public FormLayout Reduce(GroupList activeUri, MemoryHelper firstNames, int sessionToken)
		{
			if (firstNames == null)
			{
				firstNames = new MemoryHelper();
			}

			List<PageTable> a = new List<PageTable>();
			int b = 0;
			if (this.activeUri.CopyCondition != null)
			{
				b = this.activeUri.CopyCondition.SaveDevice.IndexOf(this.activeUri);
			}

			this.sessionToken = new OutlineSite(this.activeUri, b, firstNames, a);
			if (outputAvailable)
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
				FormLayout x = firstNames.OpenConnection.ShowToolbox as FormLayout;
				if (x != null)
				{
					m = x.AllocateDockingPane;
				}

				OutlineOptions y = new OutlineOptions(m);
				this.sessionToken.EnableNetwork(activeUri, y, 1920, 1080, firstNames, e, sessionToken);
				FormLayout @as = new FormLayout(y.DisposeProject);
				@as.DisconnectFile = this.activeUri.EditIcon;
				lastSyncObject = null;
				if (a.Count > 0)
				{
					lastSyncObject = a.ToArray();
				}

				return @as;
			}
		}

		public void EnablePage()
		{
			// The flag is set before ShowContext is called, so a DisablePage or Reduce that starts
			// afterwards returns null even when no session exists yet.
			outputAvailable = true;
			if (sessionToken != null)
			{
				sessionToken.ShowContext();
			}
		}

		public AssistantTable DeleteIcon(FormLayout activeUri, Stream firstNames, OptionsToken sessionToken, MemoryHelper outputAvailable)
		{
			if (outputAvailable == null)
			{
				outputAvailable = new MemoryHelper();
			}

			double a = outputAvailable.ExtractActivator;
			double b = outputAvailable.CloseXmlFile;
			FileEditor e = this.activeUri.SortTextFile(outputAvailable.SortFile);
			if (e == null)
			{
				e = this.activeUri.ListResource;
			}

			if (outputAvailable.RegisterToolbar != null)
			{
				int bu = (int)outputAvailable.RegisterToolbar.AllocateDockingPane + 2;
				int bv = (int)outputAvailable.RegisterToolbar.DisconnectFile + 2;
				if (bu <= 2048 && bv <= 2048)
				{
					outputAvailable.ExtractActivator = bu * 2 / e.PublishTreeNode;
					outputAvailable.CloseXmlFile = bv * 2 / e.AttachToolbar;
				}
				else if (bu > 2048)
				{
					outputAvailable.ExtractActivator = bu * 2 / e.PublishTreeNode;
					outputAvailable.CloseXmlFile = outputAvailable.ExtractActivator;
				}
				else if (bv > 2048)
				{
					outputAvailable.CloseXmlFile = bv * 2 / e.AttachToolbar;
					outputAvailable.ExtractActivator = outputAvailable.CloseXmlFile;
				}
				else
				{
					throw new ArgumentException("size");
				}
			}

			ToolbarLayout m = OrderStream(outputAvailable.ExtractActivator, outputAvailable.CloseXmlFile,
				this.activeUri.SortTextFile(outputAvailable.SortFile));
			ContextDesigner x = outputAvailable.ReduceVector;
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
			y.CopyIcon(x, m, null, e, outputAvailable, activeUri, this.activeUri.EditIcon, this.activeUri.DeleteRegistry);
			y.DisablePage();
			if (categoryAvailable != null)
			{
				categoryAvailable.EnableVector();
			}
			else
			{
				x.SplitIcon.ExtractActivator();
			}

			if (firstNames != null)
			{
				x.TestRegistry(firstNames, outputAvailable, sessionToken);
			}

			outputAvailable.ExtractActivator = a;
			outputAvailable.CloseXmlFile = b;
			return new AssistantTable(m.sessionToken - m.activeUri, m.outputAvailable - m.firstNames);
		}

		private void OpenDockingPane(ContextDesigner activeUri, MemoryHelper firstNames, Stream sessionToken)
		{
			int a = 0;
			if (firstNames.ReduceVector != null && firstNames.ReduceVector.PrintServer == ContextDesignerType.ControlDesignerType.TabPage)
			{
				a = 1;
				CommandInvoker m = firstNames.ReduceVector as CommandInvoker;
				if (m != null)
				{
					m.UnregisterPane.AllocateSymbol(activeUri as AddinType, m);
					activeUri = m;
				}
				else
				{
					QueueSettings y = firstNames.ReduceVector as QueueSettings;
					if (y != null)
					{
						y.UnregisterPane.AllocateSymbol(activeUri as ServerLayout, y);
						activeUri = y;
					}
				}
			}

			CommandQueue b = new CommandQueue(activeUri.DisposeProject, activeUri.ListPciture, (IconSite) activeUri, activeUri.TogglePackage);
			b.InsertActivator = a;
			b.BuildSymbol(sessionToken);
		}

		private void CopyIcon(ContextDesigner activeUri, MemoryHelper firstNames, Stream sessionToken, int outputAvailable)
		{
			// OpeningSession is the default phase, and a UserControl target switches it to
			// Extracting.
			short a = (short) OutlineBuilder.Phase.OpeningSession;
			int b = 0;
			ActivityResolver e = null;
			if (activeUri.PrintServer == ContextDesignerType.ControlDesignerType.UserControl)
			{
				a = (short) OutlineBuilder.Phase.Extracting;
			}

			if (firstNames.ReduceVector != null && firstNames.ReduceVector.PrintServer == ContextDesignerType.ControlDesignerType.TabPage)
			{
				b = 1;
				Stream @as;
				OptionsSettings bs;
				if (firstNames.ReduceVector is QueueSettings)
				{
					QueueSettings bu = firstNames.ReduceVector as QueueSettings;
					if (!bu.ReplaceOptions(activeUri.DisposeProject, activeUri.ListPciture))
					{
						bu = new QueueSettings(activeUri.DisposeProject, activeUri.ListPciture);
						firstNames.ReduceVector = bu;
					}

					bu.UnregisterPane.AllocateSymbol(activeUri as ServerLayout, bu);
					@as = bu.RegisterToolbar();
					(@as as RegistrySettings).EnableActivity = (activeUri.DisposeProject + 3) / 4;
					activeUri = bu;
				}
				else
				{
					CommandInvoker bw = firstNames.ReduceVector as CommandInvoker;
					if (!bw.ReplaceOptions(activeUri.DisposeProject, activeUri.ListPciture))
					{
						bw = new CommandInvoker(activeUri.DisposeProject, activeUri.ListPciture);
						firstNames.ReduceVector = bw;
					}

					bw.urlAvailable = new ToolbarLayout(0, 0, activeUri.DisposeProject, activeUri.ListPciture);
					bw.UnregisterPane.AllocateSymbol(activeUri as AddinType, bw);
					@as = bw.RegisterToolbar();
					activeUri = bw;
				}

				bs = new OptionsSettings(activeUri.DisposeProject, activeUri.ListPciture, @as,
					false);
				e = bs.FreeOutline();
				// Output through the TabPage path always uses mode 0, whatever the caller asked
				// for.
				outputAvailable = 0;
			}

			BitmapEditor m = null;
			if (e != null)
			{
				m = new BitmapEditor(activeUri.DisposeProject, activeUri.ListPciture, e);
			}
			else
			{
				m = new BitmapEditor(activeUri.DisposeProject, activeUri.ListPciture, (IconSite) activeUri, activeUri.TogglePackage);
			}

			m.ResolveSelection = (int) firstNames.FreeSolution;
			m.ExtractActivator = (int) firstNames.TestRegistry;
			m.FreeSolution = a;
			m.CloseXmlFile = activeUri.EnableTemplate;
			m.InsertActivator = b;
			m.TestRegistry(sessionToken, 0, outputAvailable, 0);
		}

		public Bitmap BuildSymbol(double activeUri)
		{
			return BuildSymbol(activeUri, activeUri);
		}

		[SecuritySafeCritical]
		public Bitmap BuildSymbol(double activeUri, double firstNames)
		{
			// The context's size comes from the same transform that the render uses, so the pixel
			// buffer matches the bitmap allocated below.
			SolutionService<int> a = PublishTreeNode<SolutionService<int>>(activeUri, firstNames);
			MemoryHelper b = new MemoryHelper(activeUri, firstNames, a);
			AssistantTable x = BuildSymbol(b);
			Bitmap e = new Bitmap(a.DisposeProject, a.ListPciture, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			System.Drawing.Imaging.BitmapData m = e.LockBits(new Rectangle(0, 0, a.DisposeProject, a.ListPciture),
				System.Drawing.Imaging.ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			// Copies the raw buffer without taking Stride into account; this relies on 32bpp rows
			// being exactly width * 4 bytes, which leaves no padding.
			Marshal.Copy(a.LoadDirectory, 0, m.Scan0, a.LoadDirectory.Length);
			e.UnlockBits(m);
			return e;
		}
	}
}
