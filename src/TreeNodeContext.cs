using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// The page view of a FunctionContext (LoadAction): one ClientStream per page of the document,
	/// laid out by InsertDomain, scrolled and zoomed (GenerateAssistant), painted through the
	/// pages' tiles, with mouse and keys handed to the current pointer mode (ToggleBitmap, chosen
	/// by DeleteComponent).
	/// </summary>
	[ToolboxItem(true)]
	public class TreeNodeContext : UserControl
	{
		/// <summary>
		/// The view settings a tile batch is rendered for: the view (FormatNetwork), its zoom
		/// (BuildAssembly), its resolution (AllocateSymbol) and its client size (ShowToolbox).
		/// </summary>
		public class GroupTree
		{
			private int activeUri;
			private int firstNames;
			private double sessionToken;
			private Size outputAvailable;

			internal GroupTree(int activeUri, int firstNames, double sessionToken, Size outputAvailable)
			{
				this.activeUri = activeUri;
				this.firstNames = firstNames;
				this.sessionToken = sessionToken;
				this.outputAvailable = outputAvailable;
			}

			internal int FormatNetwork { get { return activeUri; } }
			internal int BuildAssembly { get { return firstNames; } }
			internal double AllocateSymbol { get { return sessionToken; } }
			internal Size ShowToolbox { get { return outputAvailable; } }
		}

		private static int viewCount;

		private int viewId;
		private FunctionContext document;
		private List<ClientStream> pages = new List<ClientStream>();
		private HashSet<ClientStream> selectedPages = new HashSet<ClientStream>();
		private int currentPage;
		private int zoom = 100;
		private float dpi = 96f;
		private Point origin;
		private PcitureEventArgs layout = new TreeNodeInfo();
		private int horizontalGap;
		private int verticalGap;
		private ActionDesigner mode = ActionDesigner.Unprocessed;
		private AddinConverter tool;
		private XmlFileSettings tileBatch;
		private SynchronizationContext syncContext;
		private MenuItemFactory log = new MenuItemFactory();
		private Dictionary<int, EmulatorManager> handleRenderers = new Dictionary<int, EmulatorManager>();
		private ContextTree handleKind;
		private Color highlightColor;
		private bool keepOnPage;
		private bool disableXmlFile;
		private bool openTreeNode;
		private bool disconnectDomain;

		private ToolboxHelper disposeStub;
		private ToolboxHelper unregisterXmlFile;
		private ToolboxHelper changePage;
		private ToolboxHelper openStream;
		private ToolboxHelper buildLine;
		private ToolboxHelper quoteMenu;
		private ToolboxHelper processStub;
		private ToolboxHelper toggleStore;
		private ToolboxHelper replaceMenu;
		private ToolboxHelper openEditor;
		private ToolboxHelper processPackage;
		private ToolboxHelper detachDomain;
		private ToolboxHelper openFile;
		private ToolboxHelper showPath;
		private ToolboxHelper allocateAspect;
		private ToolboxHelper enableForm;
		private ToolboxHelper rebuildToolbox;
		private ToolboxHelper deployStream;
		private ToolboxHelper hideStream;
		private ToolboxHelper freeQueue;

		/// <summary>Raised when the zoom changes.</summary>
		public event EventHandler<EventArgs> nodeLength;
		/// <summary>Raised for a click on a page.</summary>
		public event EventHandler<PathInvoker> firstFont;
		/// <summary>Raised for a click on an annotation.</summary>
		public event EventHandler<AssistantStream> filterCache;
		/// <summary>Raised after the view has painted its pages.</summary>
		public event PaintEventHandler sessionInstance;

		/// <summary>Raised before a new annotation is added; a handler can turn it down.</summary>
		public event EventHandler<Plugin> AnnotationAdding;
		/// <summary>Raised after a new annotation was added.</summary>
		public event EventHandler<Plugin> AnnotationAdded;
		/// <summary>Raised after annotations were moved.</summary>
		public event EventHandler<DomainCollection> AnnotationMoved;
		/// <summary>Raised after an annotation was reshaped.</summary>
		public event EventHandler<LineCollection> AnnotationChanged;
		/// <summary>Raised when an area or text of a page is asked for (a click in a selection).</summary>
		public event EventHandler<NetworkProvider> SelectionInvoked;
		/// <summary>Raised when an area or text of a page has been selected.</summary>
		public event EventHandler<NetworkProvider> SelectionMade;
		/// <summary>Raised before a drawn shape is added; a handler can turn it down.</summary>
		public event EventHandler<SelectionService> ShapeAdding;
		/// <summary>Raised after a drawn shape was added.</summary>
		public event EventHandler<SelectionService> ShapeAdded;
		/// <summary>Raised when an annotation gets selected.</summary>
		public event EventHandler<AnnotationEventArgs> AnnotationSelected;
		/// <summary>Raised when an annotation loses the selection.</summary>
		public event EventHandler<AnnotationEventArgs> AnnotationDeselected;

		/// <summary>
		/// Carries the annotation of a selection notice.
		/// </summary>
		public class AnnotationEventArgs : EventArgs
		{
			private PageQueue annotation;

			internal AnnotationEventArgs(PageQueue annotation)
			{
				this.annotation = annotation;
			}

			public PageQueue Annotation { get { return annotation; } }
		}

		public TreeNodeContext()
		{
			viewId = Interlocked.Increment(ref viewCount);
			syncContext = SynchronizationContext.Current ?? new WindowsFormsSynchronizationContext();
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
			AutoScroll = true;
			tool = AddinConverter.ResolveDeployment(mode, this);
		}

		#region Document and pages

		/// <summary>
		/// The document shown. The view enters itself in the document's list of views, so the
		/// document's page events reach it through AddToolbox.
		/// </summary>
		public FunctionContext LoadAction
		{
			get { return document; }
			set
			{
				if (document == value)
					return;
				if (document != null)
					document.BuildSymbol.Remove(this);
				document = value;
				if (document != null && !document.BuildSymbol.Contains(this))
					document.BuildSymbol.Add(this);
				ReplaceQueue();
			}
		}

		/// <summary>The page views, in document order.</summary>
		internal List<ClientStream> OpenDialog
		{
			get { return pages; }
		}

		/// <summary>The selected page views.</summary>
		internal HashSet<ClientStream> QuoteIcon
		{
			get { return selectedPages; }
		}

		/// <summary>
		/// Index of the current page. Setting it lays the view out around that page and scrolls to
		/// it; an index outside the pages is kept until the pages are there.
		/// </summary>
		public int ReduceOutline
		{
			get { return currentPage; }
			set
			{
				currentPage = value;
				LayoutPages();
				if (currentPage >= 0 && currentPage < pages.Count)
				{
					AutoScrollPosition = new Point(-AutoScrollPosition.X, pages[currentPage].ConnectFunction);
					PlacePages();
				}
				Invalidate();
			}
		}

		/// <summary>
		/// Builds one page view per page of the document, after the document was loaded.
		/// </summary>
		internal void ReplaceQueue()
		{
			ClearPages();
			if (document != null)
			{
				foreach (ControlToken page in document.DisablePage)
				{
					pages.Add(new ClientStream(page, this));
				}
			}
			ReduceOutline = currentPage;
		}

		/// <summary>
		/// Drops every page view before the document is closed. With keepPosition false the view
		/// starts again at the first page.
		/// </summary>
		internal void ChangeComponent(bool keepPosition)
		{
			ClearPages();
			if (!keepPosition)
				currentPage = 0;
			LayoutPages();
			Invalidate();
		}

		private void ClearPages()
		{
			foreach (ClientStream page in pages)
			{
				page.Dispose();
			}
			pages.Clear();
			selectedPages.Clear();
		}

		/// <summary>
		/// Brings the page views into line with a page event of the document.
		/// </summary>
		internal void AddToolbox(SolutionHelper e)
		{
			ProcessFactory pageEvent = e as ProcessFactory;
			if (pageEvent != null)
			{
				int index = IndexOfPage(pageEvent.AttachToolbar);
				switch (e.AllocateSymbol)
				{
					case Addin.HandleSessionGrpInserted:
						if (index == -1)
							pages.Insert(Math.Min(Math.Max(pageEvent.PublishTreeNode, 0), pages.Count), new ClientStream(pageEvent.AttachToolbar, this));
						break;
					case Addin.HandleSessionGrpRemoved:
						if (index != -1)
						{
							selectedPages.Remove(pages[index]);
							pages[index].Dispose();
							pages.RemoveAt(index);
						}
						break;
					case Addin.AddContext:
					case Addin.RemoveContext:
						ActivatorToken contextEvent = e as ActivatorToken;
						if (index != -1 && contextEvent != null)
							ChangeAnnotations(pages[index], contextEvent);
						break;
				}
			}
			LayoutPages();
			Invalidate();
		}

		private void ChangeAnnotations(ClientStream page, ActivatorToken contextEvent)
		{
			if (contextEvent.AllocateSymbol == Addin.AddContext)
			{
				foreach (KeyValuePair<PageQueue, int> item in contextEvent.BuildAssembly)
				{
					ActivityDesigner designer = ActivityDesigner.ShowServer(item.Key, page);
					designer.ResolvePane = this;
					page.EnableConnection.Insert(Math.Min(Math.Max(item.Value, 0), page.EnableConnection.Count), designer);
				}
			}
			else if (contextEvent.BuildAssembly == null)
			{
				page.EditComponent();
			}
			else
			{
				foreach (KeyValuePair<PageQueue, int> item in contextEvent.BuildAssembly)
				{
					ActivityDesigner designer = page.EnableConnection.Find(d => d.RebuildStore == item.Key);
					if (designer != null)
					{
						page.ResolveMethod(designer);
						designer.Dispose();
					}
				}
			}
		}

		private int IndexOfPage(ControlToken documentPage)
		{
			for (int i = 0; i < pages.Count; i++)
			{
				if (pages[i].LoadDirectory == documentPage)
					return i;
			}
			return -1;
		}

		/// <summary>
		/// Called when a tile batch of page pageIndex starts; the page is repainted with what it
		/// has.
		/// </summary>
		internal void SearchNetwork(int pageIndex)
		{
			if (pageIndex >= 0 && pageIndex < pages.Count)
			{
				ClientStream page = pages[pageIndex];
				Invalidate(new Rectangle(page.CheckRegistry, page.RebuildXmlFile, page.DeleteRegistry, page.RebuildDeployment));
			}
		}

		/// <summary>
		/// Called when the tile worker has stopped; the view is repainted from the thread it
		/// belongs to.
		/// </summary>
		internal void PublishActivator()
		{
			if (!IsHandleCreated || IsDisposed)
				return;
			if (InvokeRequired)
				BeginInvoke(new MethodInvoker(Invalidate));
			else
				Invalidate();
		}

		#endregion

		#region Layout

		/// <summary>
		/// The page layout. A null layout is taken as the single strip.
		/// </summary>
		public PcitureEventArgs InsertDomain
		{
			get { return layout; }
			set
			{
				layout = value ?? new TreeNodeInfo();
				LayoutPages();
				Invalidate();
			}
		}

		/// <summary>The horizontal gap between pages, in pixels.</summary>
		public int AllocateDialog
		{
			get { return horizontalGap; }
			set { horizontalGap = value; LayoutPages(); Invalidate(); }
		}

		/// <summary>The vertical gap between pages, in pixels.</summary>
		public int EnablePartition
		{
			get { return verticalGap; }
			set { verticalGap = value; LayoutPages(); Invalidate(); }
		}

		/// <summary>Where the layout starts in the view, before scrolling.</summary>
		public Point RemoveLine
		{
			get { return origin; }
			set { origin = value; LayoutPages(); Invalidate(); }
		}

		/// <summary>
		/// The zoom in percent. A value below 1 is taken as 1.
		/// </summary>
		public int GenerateAssistant
		{
			get { return zoom; }
			set
			{
				int newZoom = Math.Max(1, value);
				if (newZoom == zoom)
					return;
				zoom = newZoom;
				if (tool != null)
					tool.EditStream(zoom);
				LayoutPages();
				Invalidate();
				nodeLength?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>The screen resolution in dots per inch.</summary>
		internal double JoinMenuItem
		{
			get { return dpi; }
		}

		/// <summary>
		/// The resolution pages and annotations are measured with (ActivityScope.FormatTreeNode and
		/// ActivityDesigner.SearchToolbox halve it): twice the pixels per point at the current zoom.
		/// </summary>
		internal double BuildControl
		{
			get { return 2.0 * dpi / 72.0 * zoom / 100.0; }
		}

		/// <summary>The visible size of the view.</summary>
		internal Size FreeConfig
		{
			get { return ClientSize; }
		}

		/// <summary>The number that tells this view's tiles from other views' tiles.</summary>
		internal int EditContext
		{
			get { return viewId; }
		}

		/// <summary>Measures every page at the current zoom and lays them out.</summary>
		private void LayoutPages()
		{
			double resolution = BuildControl;
			foreach (ClientStream page in pages)
			{
				PackageResolver content = page.LoadDirectory.PublishTreeNode;
				int[] box = ActivityScope.FormatTreeNode(content.ListResource, content.EditIcon, content.DeleteRegistry * resolution, content.DeleteRegistry * resolution);
				page.DeleteRegistry = box[2] - box[0];
				page.RebuildDeployment = box[3] - box[1];
			}
			Size size = Size.Empty;
			if (pages.Count > 0)
			{
				VectorInvoker extent = layout.AllocateSymbol(pages, Math.Min(Math.Max(currentPage, 0), pages.Count - 1), horizontalGap, verticalGap);
				size = new Size(extent.Width + origin.X, extent.Height + origin.Y);
			}
			AutoScrollMinSize = size;
			PlacePages();
			foreach (ClientStream page in pages)
			{
				foreach (ActivityDesigner designer in page.EnableConnection)
				{
					designer.SearchToolbox(zoom, resolution);
				}
			}
			RequestTiles();
		}

		/// <summary>Puts the pages at their place for the current scroll position.</summary>
		private void PlacePages()
		{
			layout.PublishTreeNode(pages, origin.X + AutoScrollPosition.X, origin.Y + AutoScrollPosition.Y);
		}

		/// <summary>Asks the visible pages for the tiles of the visible area.</summary>
		private void RequestTiles()
		{
			if (!IsHandleCreated || pages.Count == 0)
				return;
			int first, last;
			layout.ShowToolbox(pages, out first, out last);
			Rectangle view = ClientRectangle;
			for (int i = first; i < last; i++)
			{
				ClientStream page = pages[i];
				if (view.IntersectsWith(new Rectangle(page.CheckRegistry, page.RebuildXmlFile, page.DeleteRegistry, page.RebuildDeployment)))
				{
					page.SaveBuilder(page.SortFile(), zoom, view.Width, view.Height);
				}
			}
		}

		/// <summary>Scrolls the view by the given distance, as a drag of the content.</summary>
		internal void AttachDialog(int dx, int dy)
		{
			AutoScrollPosition = new Point(-AutoScrollPosition.X - dx, -AutoScrollPosition.Y - dy);
			PlacePages();
			RequestTiles();
			Invalidate();
		}

		/// <summary>
		/// The view point of a point given in the units of page pageIndex.
		/// </summary>
		internal Point ReduceProcess(int pageIndex, XmlFileLoader pagePoint)
		{
			ClientStream page = pages[pageIndex];
			Point point = page.EnableTemplate(pagePoint.AllocateDockingPane, pagePoint.DisconnectFile);
			return new Point(page.CheckRegistry + point.X, page.RebuildXmlFile + point.Y);
		}

		private ClientStream PageAt(Point viewPoint)
		{
			if (pages.Count == 0)
				return null;
			int first, last;
			layout.ShowToolbox(pages, out first, out last);
			for (int i = first; i < last; i++)
			{
				if (pages[i].OpenConnection(viewPoint.X, viewPoint.Y))
					return pages[i];
			}
			return null;
		}

		#endregion

		#region Painting

		/// <summary>The tile batches of this view.</summary>
		internal XmlFileSettings HideMenuItem
		{
			get
			{
				if (tileBatch == null)
					tileBatch = new XmlFileSettings(this);
				return tileBatch;
			}
		}

		/// <summary>The context the tile renders report back on.</summary>
		internal SynchronizationContext ExitToolbar
		{
			get { return syncContext; }
		}

		/// <summary>The log of the tile renders.</summary>
		internal MenuItemFactory SortBuilder
		{
			get { return log; }
		}

		/// <summary>The kind of handles drawn around selected items.</summary>
		public ContextTree LoadControl
		{
			get { return handleKind; }
			set { handleKind = value; handleRenderers.Clear(); }
		}

		/// <summary>
		/// The handle renderer for the handle set handleSet (see EmulatorManager.OpenDockingPane).
		/// </summary>
		internal EmulatorManager BuildPage(int handleSet)
		{
			EmulatorManager renderer;
			if (!handleRenderers.TryGetValue(handleSet, out renderer))
			{
				renderer = EmulatorManager.RebuildBuilder(handleKind, handleSet, 5);
				handleRenderers[handleSet] = renderer;
			}
			return renderer;
		}

		/// <summary>The colour search matches are highlighted with.</summary>
		public Color ExtractConfig
		{
			get { return highlightColor; }
			set { highlightColor = value; Invalidate(); }
		}

		/// <summary>
		/// Repaints the area clip of the view into graphics: the background, the pages and
		/// their annotations; sessionToken and outputAvailable are passed to the pages.
		/// </summary>
		internal void DetachOutline(Graphics graphics, Rectangle clip, bool sessionToken, ActivityDesigner outputAvailable)
		{
			using (SolidBrush background = new SolidBrush(BackColor))
			{
				graphics.FillRectangle(background, clip);
			}
			if (pages.Count == 0)
				return;
			int first, last;
			layout.ShowToolbox(pages, out first, out last);
			for (int i = first; i < last; i++)
			{
				ClientStream page = pages[i];
				Rectangle bounds = new Rectangle(page.CheckRegistry, page.RebuildXmlFile, page.DeleteRegistry, page.RebuildDeployment);
				if (bounds.IntersectsWith(clip))
				{
					graphics.FillRectangle(Brushes.White, Rectangle.Intersect(bounds, clip));
					page.DisableEmulator(graphics, clip, sessionToken, outputAvailable);
				}
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (pages.Count > 0)
			{
				int first, last;
				layout.ShowToolbox(pages, out first, out last);
				for (int i = first; i < last; i++)
				{
					ClientStream page = pages[i];
					Rectangle bounds = new Rectangle(page.CheckRegistry - 1, page.RebuildXmlFile - 1, page.DeleteRegistry + 2, page.RebuildDeployment + 2);
					if (bounds.IntersectsWith(e.ClipRectangle))
						page.ReduceMenuItem(e.Graphics);
				}
			}
			if (tool != null)
				tool.RebuildPlugin(e.Graphics);
			base.OnPaint(e);
			sessionInstance?.Invoke(this, e);
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			using (Graphics graphics = CreateGraphics())
			{
				dpi = graphics.DpiX;
			}
			LayoutPages();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			PlacePages();
			RequestTiles();
		}

		protected override void OnScroll(ScrollEventArgs se)
		{
			base.OnScroll(se);
			PlacePages();
			RequestTiles();
			Invalidate();
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			PlacePages();
			RequestTiles();
			Invalidate();
		}

		#endregion

		#region Pointer modes and input

		/// <summary>The pointer mode; setting it replaces the current pointer mode object.</summary>
		public ActionDesigner DeleteComponent
		{
			get { return mode; }
			set
			{
				mode = value;
				if (tool != null)
					tool.Dispose();
				tool = AddinConverter.ResolveDeployment(mode, this);
				Invalidate();
			}
		}

		/// <summary>The pointer mode object that gets the view's mouse and keys.</summary>
		internal AddinConverter ToggleBitmap
		{
			get { return tool; }
		}

		/// <summary>Pointer modes that move or size items keep them on their page.</summary>
		public bool DisconnectForm
		{
			get { return keepOnPage; }
			set { keepOnPage = value; }
		}

		public bool DisableXmlFile
		{
			get { return disableXmlFile; }
			set { disableXmlFile = value; }
		}

		public bool OpenTreeNode
		{
			get { return openTreeNode; }
			set { openTreeNode = value; }
		}

		public bool DisconnectDomain
		{
			get { return disconnectDomain; }
			set { disconnectDomain = value; }
		}

		protected override bool IsInputKey(Keys keyData)
		{
			switch (keyData & Keys.KeyCode)
			{
				case Keys.Left:
				case Keys.Right:
				case Keys.Up:
				case Keys.Down:
					return true;
			}
			return base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (tool != null && tool.EditMethod(e))
				e.Handled = true;
			base.OnKeyDown(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
			if (tool != null && tool.LoadDirectory(e.Location, e.Button))
			{
				Capture = true;
				tool.RebuildCondition(PageAt(e.Location), e.Location, e.Button);
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (tool != null)
				tool.ConnectFunction(PageAt(e.Location), e.Location, e.Button);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (tool != null)
				tool.ToggleReference(PageAt(e.Location), e.Location, e.Button);
			Capture = false;
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			ClientStream page = PageAt(e.Location);
			if (tool != null)
				tool.PrintServer(page, e.Location, e.Button);
			if (page == null)
				return;
			XmlFileLoader point = page.RemoveBookmark(e.X, e.Y);
			XmlFileLoader contentPoint = page.LoadDirectory.PublishTreeNode.QuoteEmulator(point);
			ActivityDesigner designer = page.ViewTreeNode(e.X, e.Y);
			if (designer != null)
				filterCache?.Invoke(this, new AssistantStream(designer.RebuildStore, e.Location, point, contentPoint, e.Button));
			else
				firstFont?.Invoke(this, new PathInvoker(page.LoadDirectory, pages.IndexOf(page), e.Location, point, contentPoint, e.Button));
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			if (tool != null)
				tool.SplitDomain(PageAt(e.Location), e.Location, e.Button);
		}

		#endregion

		#region Search results

		/// <summary>
		/// Shows one search match: its page becomes the current page, with the match as its only
		/// highlight. False when the match is on no page of this view.
		/// </summary>
		internal bool InsertEmulator(FunctionToken match)
		{
			int index = IndexOfPage(match.AllocateDockingPane);
			if (index == -1)
				return false;
			foreach (ClientStream page in pages)
			{
				page.ReplaceAssembly();
			}
			pages[index].UncheckOptions(match);
			ReduceOutline = index;
			return true;
		}

		/// <summary>Highlights all the given matches, each on its page; an empty list clears them.</summary>
		internal void CopyGroup(List<FunctionToken> matches)
		{
			Dictionary<ClientStream, List<FunctionToken>> byPage = new Dictionary<ClientStream, List<FunctionToken>>();
			foreach (FunctionToken match in matches)
			{
				int index = IndexOfPage(match.AllocateDockingPane);
				if (index == -1)
					continue;
				List<FunctionToken> list;
				if (!byPage.TryGetValue(pages[index], out list))
				{
					list = new List<FunctionToken>();
					byPage[pages[index]] = list;
				}
				list.Add(match);
			}
			foreach (ClientStream page in pages)
			{
				List<FunctionToken> list;
				if (byPage.TryGetValue(page, out list))
					page.IncreaseAssistant(list);
				else
					page.ReplaceAssembly();
			}
			Invalidate();
		}

		#endregion

		#region Annotation notices

		/// <summary>True when a handler decides on drawn shapes before they are added.</summary>
		internal bool RegisterClient
		{
			get { return ShapeAdding != null; }
		}

		/// <summary>True when a handler wants to know about drawn shapes once they are added.</summary>
		internal bool DisconnectMemory
		{
			get { return ShapeAdded != null; }
		}

		internal void FormatServer(Plugin e)
		{
			AnnotationAdding?.Invoke(this, e);
		}

		internal void ReplacePage(Plugin e)
		{
			AnnotationAdded?.Invoke(this, e);
		}

		internal void QuoteBitmap(DomainCollection e)
		{
			AnnotationMoved?.Invoke(this, e);
		}

		internal void CopyClient(LineCollection e)
		{
			AnnotationChanged?.Invoke(this, e);
		}

		internal void ReduceReference(NetworkProvider e)
		{
			SelectionInvoked?.Invoke(this, e);
		}

		internal void DisableActivity(NetworkProvider e)
		{
			SelectionMade?.Invoke(this, e);
		}

		internal void ProcessClient(SelectionService e)
		{
			ShapeAdding?.Invoke(this, e);
		}

		internal void RemoveComponent(SelectionService e)
		{
			ShapeAdded?.Invoke(this, e);
		}

		internal void DisableOutline(PageQueue annotation)
		{
			AnnotationSelected?.Invoke(this, new AnnotationEventArgs(annotation));
		}

		internal void FreeDevice(PageQueue annotation)
		{
			AnnotationDeselected?.Invoke(this, new AnnotationEventArgs(annotation));
		}

		/// <summary>
		/// Deletes an annotation from its page; the page view follows through the document's
		/// page event.
		/// </summary>
		internal void DisposeCommand(PageQueue annotation)
		{
			ControlToken page = annotation.RebuildCondition;
			if (page != null)
				page.AttachToolbar.Remove(annotation);
		}

		/// <summary>
		/// Deletes a page from the document; the page view follows through the document's page
		/// event.
		/// </summary>
		internal void SelectPciture(ControlToken page)
		{
			if (document != null)
				document.DisablePage.Remove(page);
		}

		#endregion

		#region Drawing styles of the pointer modes

		public ToolboxHelper DisposeStub { get { return disposeStub; } set { disposeStub = value; } }
		public ToolboxHelper UnregisterXmlFile { get { return unregisterXmlFile; } set { unregisterXmlFile = value; } }
		public ToolboxHelper ChangePage { get { return changePage; } set { changePage = value; } }
		public ToolboxHelper OpenStream { get { return openStream; } set { openStream = value; } }
		public ToolboxHelper BuildLine { get { return buildLine; } set { buildLine = value; } }
		public ToolboxHelper QuoteMenu { get { return quoteMenu; } set { quoteMenu = value; } }
		public ToolboxHelper ProcessStub { get { return processStub; } set { processStub = value; } }
		public ToolboxHelper ToggleStore { get { return toggleStore; } set { toggleStore = value; } }
		public ToolboxHelper ReplaceMenu { get { return replaceMenu; } set { replaceMenu = value; } }
		public ToolboxHelper OpenEditor { get { return openEditor; } set { openEditor = value; } }
		public ToolboxHelper ProcessPackage { get { return processPackage; } set { processPackage = value; } }
		public ToolboxHelper DetachDomain { get { return detachDomain; } set { detachDomain = value; } }
		public ToolboxHelper OpenFile { get { return openFile; } set { openFile = value; } }
		public ToolboxHelper ShowPath { get { return showPath; } set { showPath = value; } }
		public ToolboxHelper AllocateAspect { get { return allocateAspect; } set { allocateAspect = value; } }
		public ToolboxHelper EnableForm { get { return enableForm; } set { enableForm = value; } }
		public ToolboxHelper RebuildToolbox { get { return rebuildToolbox; } set { rebuildToolbox = value; } }
		public ToolboxHelper DeployStream { get { return deployStream; } set { deployStream = value; } }
		public ToolboxHelper HideStream { get { return hideStream; } set { hideStream = value; } }
		public ToolboxHelper FreeQueue { get { return freeQueue; } set { freeQueue = value; } }

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (document != null)
				{
					document.BuildSymbol.Remove(this);
					document = null;
				}
				if (tool != null)
				{
					tool.Dispose();
					tool = null;
				}
				ClearPages();
				if (tileBatch != null)
				{
					tileBatch.Dispose();
					tileBatch = null;
				}
			}
			base.Dispose(disposing);
		}
	}
}
