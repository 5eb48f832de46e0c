/*
 * Base and factory for pointer and keyboard modes that act on a view held in uriDisposed.
 * ResolveDeployment maps each ActionDesigner value to a subclass, and the view then sends press,
 * move, release, key, paint, zoom and selection events through the virtual hooks, which do nothing
 * by default. The protected helpers clamp points to the page in activeColor and add an annotation
 * to that page after the view approves it. WindowLayout turns a left-button drag into incremental
 * scroll offsets. Dispose runs UnregisterPane once per instance, guarded by childLog.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace IXVAVIK.Applications.PDFXplorer
{
	internal class AddinConverter : IDisposable
	{
		#region Variable
		/// <summary>
		/// The view that created this mode; subclasses use it for scrolling, adding controls and
		/// page updates.
		/// </summary>
		protected TreeNodeContext uriDisposed = null;
		/// <summary>
		/// Page the mode works on; ReplaceAssembly and HideQueue read its origin, size and
		/// collections, so it must be set before they run.
		/// </summary>
		protected ClientStream activeColor = null;
		/// <summary>
		/// Zoom value, copied from the view at construction and replaced on each EditStream call.
		/// </summary>
		protected int childValues = 0;
		/// <summary>
		/// Set once UnregisterPane has run, so repeated Dispose calls do not run it again;
		/// subclasses can test it to ignore late events.
		/// </summary>
		protected bool childLog = false;
		#endregion
		#region Constructeur
		internal AddinConverter(TreeNodeContext view)
		{
			uriDisposed = view;
			childValues = view.GenerateAssistant;
		}
		#endregion
		#region Propriete
		internal ClientStream IncreaseAssistant
		{
			get { return activeColor; }
		}
		#endregion
		#region Methode virtuelle
		internal virtual void RebuildCondition(ClientStream page, System.Drawing.Point location, MouseButtons buttons)
		{
		}
		internal virtual void ConnectFunction(ClientStream page, System.Drawing.Point location, MouseButtons buttons)
		{
		}
		internal virtual void ToggleReference(ClientStream page, System.Drawing.Point location, MouseButtons buttons)
		{
		}
		internal virtual void PrintServer(ClientStream page, System.Drawing.Point location, MouseButtons buttons)
		{
		}
		internal virtual void SplitDomain(ClientStream page, System.Drawing.Point location, MouseButtons buttons)
		{
		}
		/// <summary>
		/// Returns false by default; WindowLayout overrides it to return true for every location
		/// and button.
		/// </summary>
		internal virtual bool LoadDirectory(System.Drawing.Point location, MouseButtons buttons)
		{
			return false;
		}
		/// <summary>
		/// Key hook; returns false in the base class for every key.
		/// </summary>
		internal virtual bool EditMethod(System.Windows.Forms.KeyEventArgs e)
		{
			return false;
		}
		internal virtual void RebuildPlugin(Graphics graphics)
		{
		}
		internal virtual void EditStream(int zoom)
		{
			childValues = zoom;
		}
		internal virtual void DisableEmulator(object activeUri)
		{
		}
		#endregion
		#region Methode protected
		/// <summary>
		/// Clamps a point into the page rectangle whose origin is (CheckRegistry, RebuildXmlFile)
		/// and whose size is (DeleteRegistry, RebuildDeployment). With origin X 10 and width 100, X
		/// 5 becomes 10 and X 150 becomes 110. The upper checks run last, so they decide the result
		/// if the size is negative.
		/// </summary>
		protected PointF ReplaceAssembly(PointF point)
		{
			if (point.X < activeColor.CheckRegistry)
			{
				point.X = activeColor.CheckRegistry;
			}
			if (point.Y < activeColor.RebuildXmlFile)
			{
				point.Y = activeColor.RebuildXmlFile;
			}
			if (point.X > activeColor.CheckRegistry + activeColor.DeleteRegistry)
			{
				point.X = activeColor.CheckRegistry + activeColor.DeleteRegistry;
			}
			if (point.Y > activeColor.RebuildXmlFile + activeColor.RebuildDeployment)
			{
				point.Y = activeColor.RebuildXmlFile + activeColor.RebuildDeployment;
			}
			return point;
		}

		protected Point ReplaceAssembly(Point point)
		{
			PointF dataCache = (PointF)point;
			dataCache = ReplaceAssembly(dataCache);
			// The float result is cast back to int, which truncates, so a clamped 110.7 becomes
			// 110.
			point.X = (int)dataCache.X;
			point.Y = (int)dataCache.Y;
			return point;
		}

		/// <summary>
		/// Builds an item from the annotation and marks it with EditStub while the view's
		/// FormatServer checks it. The item is added to the page's AttachToolbar and sent to
		/// ReplacePage only when Reduce is true afterwards; otherwise it is not added.
		/// </summary>
		protected void HideQueue(GroupList annotation)
		{
			PageQueue item = PageQueue.EditIcon(annotation);
			item.EditStub = true;
			item.RebuildCondition = activeColor.LoadDirectory;
			Plugin resultData = new Plugin(item);
			uriDisposed.FormatServer(resultData);
			if (resultData.Reduce)
			{
				activeColor.LoadDirectory.AttachToolbar.Add(item);
				// ReplacePage gets a new Plugin built from the item after it has joined the page's
				// collection, not the one FormatServer saw.
				resultData = new Plugin(item);
				uriDisposed.ReplacePage(resultData);
				// The flag is cleared only after ReplacePage, and FreeOutline runs last.
				item.EditStub = false;
				item.FreeOutline();
			}
		}
		#endregion
		#region Methode interne hors classe de base
		/// <summary>
		/// Several modes share one class and differ only by constructor argument: GroupSet and
		/// FormStream take a flag, SelectionInvoker takes a ProcessSerializer value, and
		/// ConfigConverter takes a different member of the view.
		/// </summary>
		internal static AddinConverter ResolveDeployment(ActionDesigner mode, TreeNodeContext view)
		{
			AddinConverter sqlLocal = null;
			switch (mode)
			{
				case ActionDesigner.firstNames:
					sqlLocal = new WindowLayout(view);
					break;
				case ActionDesigner.sessionToken:
					sqlLocal = new GroupSet(view, true);
					break;
				case ActionDesigner.outputAvailable:
					sqlLocal = new ImageConverter(view);
					break;
				case ActionDesigner.categoryAvailable:
					sqlLocal = new ViewInvoker(view);
					break;
				case ActionDesigner.lastSyncObject:
					sqlLocal = new AssemblyScope(view);
					break;
				case ActionDesigner.userDataSet:
					sqlLocal = new FormStream(view, true);
					break;
				case ActionDesigner.parentColor:
					sqlLocal = new FormStream(view, false);
					break;
				case ActionDesigner.urlAvailable:
					sqlLocal = new ConnectionConverter(view);
					break;
				case ActionDesigner.childContainer:
					sqlLocal = new QueueTable(view);
					break;
				case ActionDesigner.addressHandle:
					sqlLocal = new DiskDesigner(view, null);
					break;
				case ActionDesigner.namesAvailable:
					sqlLocal = new PageFactory(view);
					break;
				case ActionDesigner.fontCollection:
					sqlLocal = new SelectionInvoker(view, ProcessSerializer.queryDisabled);
					break;
				case ActionDesigner.messageID:
					sqlLocal = new SelectionInvoker(view, ProcessSerializer.libraryDesigner);
					break;
				case ActionDesigner.generatorMap:
					sqlLocal = new SelectionInvoker(view, ProcessSerializer.textToken);
					break;
				case ActionDesigner.activeFilter:
					sqlLocal = new EditorSerializer(view);
					break;
				case ActionDesigner.nodeToken:
					sqlLocal = new GroupSet(view, false);
					break;
				// These seven modes all get the same DeploymentScope behaviour.
				case ActionDesigner.valuesEnabled:
				case ActionDesigner.namesID:
				case ActionDesigner.containerCollection:
				case ActionDesigner.rootPath:
				case ActionDesigner.queryDisposed:
				case ActionDesigner.uriInstance:
				case ActionDesigner.categoryInstance:
					sqlLocal = new DeploymentScope(view);
					break;
				case ActionDesigner.uriDisposed:
					sqlLocal = new FunctionResolver(view, view.HideStream, RegistryContext.scopeValue);
					break;
				case ActionDesigner.activeColor:
					sqlLocal = new ConfigConverter(view, view.ProcessStub, RegistryContext.scopeValue);
					break;
				case ActionDesigner.childValues:
					sqlLocal = new ConfigConverter(view, view.RebuildToolbox, RegistryContext.scopeValue);
					break;
				case ActionDesigner.childLog:
					sqlLocal = new ConfigConverter(view, view.ShowPath, RegistryContext.scopeValue);
					break;
				case ActionDesigner.firstMessage:
					sqlLocal = new ConfigConverter(view, view.AllocateAspect, RegistryContext.scopeValue);
					break;
				// activeUri and any value not listed get the base class, whose hooks do nothing.
				case ActionDesigner.activeUri:
				default:
					sqlLocal = new AddinConverter(view);
					break;
			}
			return sqlLocal;
		}
		#endregion
		#region Implementation interface IDispose
		/// <summary>
		/// The disposing argument is ignored; only the childLog flag decides whether UnregisterPane
		/// runs.
		/// </summary>
		private void ListResource(bool disposing)
		{
			if (childLog == false)
			{
				this.UnregisterPane();
				this.childLog = true;
			}
		}
		protected virtual void UnregisterPane()
		{
		}
		public void Dispose()
		{
			ListResource(true);
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
	#region Classe derivée
	internal class WindowLayout : AddinConverter
	{
		/// <summary>
		/// True from a left-button press until release; moves scroll the view only while it is set.
		/// </summary>
		private bool dragging = false;
		/// <summary>
		/// Pointer location at the last press or move; each move scrolls by the distance from this
		/// point.
		/// </summary>
		private Point firstMessage = new Point();
		internal WindowLayout(TreeNodeContext view) : base(view)
		{
			// Starts out not dragging, so moves do not scroll until a press has set a start point.
			this.dragging = false;
		}
		internal override bool LoadDirectory(System.Drawing.Point location, MouseButtons buttons)
		{
			return true;
		}
		/// <summary>
		/// Only the left button starts a drag; other buttons leave the state unchanged.
		/// </summary>
		internal override void RebuildCondition(ClientStream page, System.Drawing.Point location, MouseButtons buttons)
		{
			if (buttons == MouseButtons.Left)
			{
				this.dragging = true;
				firstMessage = location;
			}
		}
		internal override void ConnectFunction(ClientStream page, System.Drawing.Point location, MouseButtons buttons)
		{
			// The delta is taken from the previous move, not from the press, and the stored point
			// is then updated. Moving from (100,50) to (110,45) sends AttachDialog(10, -5), and a
			// further move to (112,45) sends (2, 0).
			if (this.dragging)
			{
				// Deplacement
				int dx = location.X - firstMessage.X;
				int dy = location.Y - firstMessage.Y;
				uriDisposed.AttachDialog(dx, dy);
				firstMessage = location;
			}
		}
		/// <summary>
		/// Release ends the drag whatever button is reported.
		/// </summary>
		internal override void ToggleReference(ClientStream page, System.Drawing.Point location, MouseButtons buttons)
		{
			this.dragging = false;
		}
	}
	#endregion
}
