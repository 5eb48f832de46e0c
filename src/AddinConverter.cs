using System;
using System.Windows.Forms;
using System.Drawing;
namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// The base pointer mode for the document view: every mouse, key and paint hook does nothing by
	/// default, and the derived classes override only what they handle.
	/// </summary>
	internal class AddinConverter : IDisposable
	{
		#region Variable
		protected TreeNodeContext uriDisposed = null;
		protected ClientStream activeColor = null;
		protected int childValues = 0;
		protected bool childLog = false;
		#endregion
		#region Constructeur
		internal AddinConverter(TreeNodeContext activeUri)
		{
			uriDisposed = activeUri;
			// Starts with the current scale factor of the view, and EditStream replaces it when
			// that factor changes.
			childValues = activeUri.GenerateAssistant;
		}
		#endregion
		#region Propriete
		internal ClientStream IncreaseAssistant
		{
			get { return activeColor; }
		}
		#endregion
		#region Methode virtuelle
		internal virtual void RebuildCondition(ClientStream activeUri, System.Drawing.Point firstNames, MouseButtons sessionToken)
		{
		}
		internal virtual void ConnectFunction(ClientStream activeUri, System.Drawing.Point firstNames, MouseButtons sessionToken)
		{
		}
		internal virtual void ToggleReference(ClientStream activeUri, System.Drawing.Point firstNames, MouseButtons sessionToken)
		{
		}
		internal virtual void PrintServer(ClientStream activeUri, System.Drawing.Point firstNames, MouseButtons sessionToken)
		{
		}
		internal virtual void SplitDomain(ClientStream activeUri, System.Drawing.Point firstNames, MouseButtons sessionToken)
		{
		}
		internal virtual bool LoadDirectory(System.Drawing.Point activeUri, MouseButtons firstNames)
		{
			return false;
		}
		internal virtual bool EditMethod(System.Windows.Forms.KeyEventArgs activeUri)
		{
			return false;
		}
		internal virtual void RebuildPlugin(Graphics activeUri)
		{
		}
		internal virtual void EditStream(int activeUri)
		{
			childValues = activeUri;
		}
		internal virtual void DisableEmulator(object activeUri)
		{
		}
		#endregion
		#region Methode protected
		/// <summary>
		/// Clamps a point into the bounds of activeColor, from its offset to offset plus size on
		/// each axis, so drags cannot leave the element. It needs activeColor to be set.
		/// </summary>
		protected PointF ReplaceAssembly(PointF activeUri)
		{
			if (activeUri.X < activeColor.CheckRegistry)
			{
				activeUri.X = activeColor.CheckRegistry;
			}
			if (activeUri.Y < activeColor.RebuildXmlFile)
			{
				activeUri.Y = activeColor.RebuildXmlFile;
			}
			if (activeUri.X > activeColor.CheckRegistry + activeColor.DeleteRegistry)
			{
				activeUri.X = activeColor.CheckRegistry + activeColor.DeleteRegistry;
			}
			if (activeUri.Y > activeColor.RebuildXmlFile + activeColor.RebuildDeployment)
			{
				activeUri.Y = activeColor.RebuildXmlFile + activeColor.RebuildDeployment;
			}
			return activeUri;
		}

		protected Point ReplaceAssembly(Point activeUri)
		{
			// Clamping is done in floating point and then truncated back to whole pixels.
			PointF dataCache = (PointF)activeUri;
			dataCache = ReplaceAssembly(dataCache);
			activeUri.X = (int)dataCache.X;
			activeUri.Y = (int)dataCache.Y;
			return activeUri;
		}

		protected void HideQueue(GroupList activeUri)
		{
			PageQueue sqlLocal = PageQueue.EditIcon(activeUri);
			sqlLocal.EditStub = true;
			sqlLocal.RebuildCondition = activeColor.LoadDirectory;
			Plugin resultData = new Plugin(sqlLocal);
			uriDisposed.FormatServer(resultData);
			// The item is added to the tree and the view is told again only when the first
			// notification comes back with Reduce set. Otherwise the new item is dropped.
			if (resultData.Reduce)
			{
				activeColor.LoadDirectory.AttachToolbar.Add(sqlLocal);
				resultData = new Plugin(sqlLocal);
				uriDisposed.ReplacePage(resultData);
				// EditStub stays set while the listeners are notified, and is cleared only after
				// the item has been accepted and added.
				sqlLocal.EditStub = false;
				sqlLocal.FreeOutline();
			}
		}
		#endregion
		#region Methode interne hors classe de base
		/// <summary>
		/// Maps a mode value to a new pointer mode object. Unknown values fall back to the plain
		/// base mode, so the caller never gets null.
		/// </summary>
		internal static AddinConverter ResolveDeployment(ActionDesigner activeUri, TreeNodeContext firstNames)
		{
			AddinConverter sqlLocal = null;
			switch (activeUri)
			{
				case ActionDesigner.firstNames:
					sqlLocal = new WindowLayout(firstNames);
					break;
				case ActionDesigner.sessionToken:
					sqlLocal = new GroupSet(firstNames, true);
					break;
				case ActionDesigner.outputAvailable:
					sqlLocal = new ImageConverter(firstNames);
					break;
				case ActionDesigner.categoryAvailable:
					sqlLocal = new ViewInvoker(firstNames);
					break;
				case ActionDesigner.lastSyncObject:
					sqlLocal = new AssemblyScope(firstNames);
					break;
				case ActionDesigner.userDataSet:
					sqlLocal = new FormStream(firstNames, true);
					break;
				case ActionDesigner.parentColor:
					sqlLocal = new FormStream(firstNames, false);
					break;
				case ActionDesigner.urlAvailable:
					sqlLocal = new ConnectionConverter(firstNames);
					break;
				case ActionDesigner.childContainer:
					sqlLocal = new QueueTable(firstNames);
					break;
				case ActionDesigner.addressHandle:
					sqlLocal = new DiskDesigner(firstNames, null);
					break;
				case ActionDesigner.namesAvailable:
					sqlLocal = new PageFactory(firstNames);
					break;
				case ActionDesigner.fontCollection:
					sqlLocal = new SelectionInvoker(firstNames, ProcessSerializer.queryDisabled);
					break;
				case ActionDesigner.messageID:
					sqlLocal = new SelectionInvoker(firstNames, ProcessSerializer.libraryDesigner);
					break;
				case ActionDesigner.generatorMap:
					sqlLocal = new SelectionInvoker(firstNames, ProcessSerializer.textToken);
					break;
				case ActionDesigner.activeFilter:
					sqlLocal = new EditorSerializer(firstNames);
					break;
				case ActionDesigner.nodeToken:
					sqlLocal = new GroupSet(firstNames, false);
					break;
				case ActionDesigner.valuesEnabled:
				case ActionDesigner.namesID:
				case ActionDesigner.containerCollection:
				case ActionDesigner.rootPath:
				case ActionDesigner.queryDisposed:
				case ActionDesigner.uriInstance:
				case ActionDesigner.categoryInstance:
					sqlLocal = new DeploymentScope(firstNames);
					break;
				case ActionDesigner.uriDisposed:
					sqlLocal = new FunctionResolver(firstNames, firstNames.HideStream, RegistryContext.scopeValue);
					break;
				case ActionDesigner.activeColor:
					sqlLocal = new ConfigConverter(firstNames, firstNames.ProcessStub, RegistryContext.scopeValue);
					break;
				case ActionDesigner.childValues:
					sqlLocal = new ConfigConverter(firstNames, firstNames.RebuildToolbox, RegistryContext.scopeValue);
					break;
				case ActionDesigner.childLog:
					sqlLocal = new ConfigConverter(firstNames, firstNames.ShowPath, RegistryContext.scopeValue);
					break;
				case ActionDesigner.firstMessage:
					sqlLocal = new ConfigConverter(firstNames, firstNames.AllocateAspect, RegistryContext.scopeValue);
					break;
				case ActionDesigner.activeUri:
				default:
					sqlLocal = new AddinConverter(firstNames);
					break;
			}
			return sqlLocal;
		}
		#endregion
		#region Implementation interface IDispose
		private void ListResource(bool activeUri)
		{
			// The childLog guard makes Dispose run UnregisterPane at most once.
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
	/// <summary>
	/// The drag mode: a left-button press starts a drag, each move scrolls the view by how far the
	/// pointer moved, and release stops it.
	/// </summary>
	internal class WindowLayout : AddinConverter
	{
		private bool activeUri = false;
		private Point firstMessage = new Point();
		internal WindowLayout(TreeNodeContext activeUri) : base(activeUri)
		{
			// Starts out not dragging, so moves do not scroll until a press has set a start point.
			this.activeUri = false;
		}
		/// <summary>
		/// Returning true claims every press, whatever the point or button.
		/// </summary>
		internal override bool LoadDirectory(System.Drawing.Point activeUri, MouseButtons firstNames)
		{
			return true;
		}
		internal override void RebuildCondition(ClientStream activeUri, System.Drawing.Point firstNames, MouseButtons sessionToken)
		{
			if (sessionToken == MouseButtons.Left)
			{
				this.activeUri = true;
				firstMessage = firstNames;
			}
		}
		internal override void ConnectFunction(ClientStream activeUri, System.Drawing.Point firstNames, MouseButtons sessionToken)
		{
			if (this.activeUri)
			{
				// Deplacement
				int cache = firstNames.X - firstMessage.X;
				int dataCache = firstNames.Y - firstMessage.Y;
				uriDisposed.AttachDialog(cache, dataCache);
				// The start point moves on after each step, so each scroll uses only the change
				// since the last move. A move from (100, 50) to (90, 60) scrolls by (-10, 10).
				firstMessage = firstNames;
			}
		}
		internal override void ToggleReference(ClientStream activeUri, System.Drawing.Point firstNames, MouseButtons sessionToken)
		{
			this.activeUri = false;
		}
	}
	#endregion
}
