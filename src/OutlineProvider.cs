/*
 * Places a TextBox, ListBox or ComboBox over the view so that a value of an object on the page can
 * be edited in place. ExitPciture creates the control at the page origin plus the given bounds and
 * remembers the target, kind, bounds and page. When the control loses focus, CopyCondition writes
 * its text or selected index back to the target according to the kind, then removes and disposes
 * the control. EditComponent moves the open editor after the page origin changes, and
 * UncheckOptions hit-tests view points against it. After UnregisterPane sets childLog,
 * CopyCondition no longer writes anything.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace IXVAVIK.Applications.PDFXplorer
{
	internal class OutlineProvider : AddinConverter
	{
		#region Variables
		/// <summary>
		/// Editor control that is open, or null when none; CopyCondition resets it to null.
		/// </summary>
		private System.Windows.Forms.Control containerCollection = null;
		/// <summary>
		/// Object whose value is being edited; cleared by every CopyCondition that runs while
		/// childLog is false.
		/// </summary>
		private PageQueue rootPath = null;
		/// <summary>
		/// Kind of editor; selects both the control built and the property written back.
		/// </summary>
		private DatabaseScope queryDisposed;
		/// <summary>
		/// Editor rectangle in page coordinates, without the page origin.
		/// </summary>
		private System.Drawing.Rectangle uriInstance = new System.Drawing.Rectangle();
		/// <summary>
		/// Page that supplies the origin used to turn uriInstance into view coordinates.
		/// </summary>
		private ClientStream categoryInstance = null;
		#endregion
		#region Constructeur
		internal OutlineProvider(TreeNodeContext activeUri) : base(activeUri)
		{
			// Ne rien faire
		}
		#endregion
		#region Methodes interne
		/// <summary>
		/// Opens an inline editor for a value of the given kind and keeps the target object,
		/// the kind and the rectangle so that CopyCondition can write the value back and
		/// EditComponent can reposition the editor. Kinds with no case here add no editor, so
		/// containerCollection stays as it was.
		/// </summary>
		internal void ExitPciture(ClientStream activeUri, PageQueue target, DatabaseScope kind, System.Drawing.Rectangle bounds)
		{
			categoryInstance = activeUri;
			rootPath = target;
			queryDisposed = kind;
			uriInstance = bounds;
			switch (kind)
			{
				case DatabaseScope.valuesEnabled:
					{
						TextBox cache = new TextBox();
						cache.LostFocus += new System.EventHandler(ViewTreeNode);
						// View position is the page origin plus the bounds; a page at (20,30) with
						// bounds at (5,8) puts the box at (25,38).
						cache.Location = new Point(activeUri.CheckRegistry + bounds.Left, activeUri.RebuildXmlFile + bounds.Top);
						cache.MinimumSize = bounds.Size;
						cache.Size = bounds.Size;
						uriDisposed.Controls.Add(cache);
						// Ajout texte
						cache.Text = (target as DialogTree).TestPciture;
						cache.Multiline = false;
						bool b = cache.Focus();
						this.containerCollection = cache;
					}
					break;
				case DatabaseScope.namesID:
					{
						TextBox cache = new TextBox();
						cache.LostFocus += new System.EventHandler(ViewTreeNode);
						cache.Location = new Point(activeUri.CheckRegistry + bounds.Left, activeUri.RebuildXmlFile + bounds.Top);
						cache.MinimumSize = bounds.Size;
						cache.Size = bounds.Size;
						uriDisposed.Controls.Add(cache);
						// Ajout texte
						cache.Text = ((target as ActivityStream).EnableActivity.EnableAssistant.SelectServer as String);
						// The text comes from EnableActivity, while CopyCondition writes to
						// ReduceMenuItem; Multiline follows the NetworkToken flag.
						cache.Multiline = ((target as ActivityStream).EnableActivity.EnableAssistant as NetworkToken).TestPciture;
						cache.Focus();
						this.containerCollection = cache;
					}
					break;
				case DatabaseScope.containerCollection:
					{
						ListBox cache = new ListBox();
						cache.LostFocus += new System.EventHandler(ViewTreeNode);
						cache.Location = new Point(activeUri.CheckRegistry + bounds.Left, activeUri.RebuildXmlFile + bounds.Top);
						// IntegralHeight is false, so the list keeps exactly the bounds height
						// instead of snapping to whole items.
						cache.IntegralHeight = false;
						cache.MinimumSize = bounds.Size;
						cache.Size = bounds.Size;
						cache.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
						cache.DrawItem += new DrawItemEventHandler(ResolveMethod);
						// Ajout item
						ProcessService dataCache = (target as ActivityStream).EnableActivity.EnableAssistant as ProcessService;
						for (int i = 0; i < dataCache.RebuildPlugin.Count; i++)
						{
							int index = (int)cache.Items.Add(dataCache.RebuildPlugin[i].DisconnectFile);
						}
						cache.SelectedIndex = dataCache.PrintServer;
						// Height is scaled by the view's BuildControl and by the zoom as a
						// percentage, plus 7; a value of 10 at factor 1 and zoom 150 gives
						// 10*1*150/100+7 = 22.
						cache.ItemHeight = (int)((target as ActivityStream).EnableActivity.ChangePage.ViewTreeNode * uriDisposed.BuildControl * uriDisposed.GenerateAssistant / 100 + 7);
						uriDisposed.Controls.Add(cache);
						cache.Focus();
						this.containerCollection = cache;
					}
					break;
				case DatabaseScope.uriInstance:
					{
						ComboBox cache = new ComboBox();
						cache.LostFocus += new System.EventHandler(ViewTreeNode);
						cache.DrawMode = DrawMode.OwnerDrawFixed;
						cache.DrawItem += new DrawItemEventHandler(TestPciture);
						cache.MeasureItem += new MeasureItemEventHandler(InsertIcon);
						// DropDownList allows only the listed entries, so the value written back
						// is always an index into RebuildPlugin or -1.
						cache.DropDownStyle = ComboBoxStyle.DropDownList;
						cache.Location = new Point(activeUri.CheckRegistry + bounds.Left, activeUri.RebuildXmlFile + bounds.Top);
						cache.IntegralHeight = false;
						cache.MinimumSize = bounds.Size;
						cache.Size = bounds.Size;
						cache.ItemHeight = bounds.Height;
						// Ajout item
						DriveSerializer dataCache = (target as ActivityStream).EnableActivity.EnableAssistant as DriveSerializer;
						for (int i = 0; i < dataCache.RebuildPlugin.Count; i++)
						{
							int index = (int)cache.Items.Add(dataCache.RebuildPlugin[i].DisconnectFile);
						}
						cache.SelectedIndex = dataCache.PrintServer;
						uriDisposed.Controls.Add(cache);
						bool b = cache.Focus();
						this.containerCollection = cache;
					}
					break;
				default:
					break;
			}
			// Releases the view's mouse capture for every kind, including kinds that open no
			// editor.
			uriDisposed.Capture = false;
		}

		/// <summary>
		/// Losing focus is what commits the edit; there is no separate accept key.
		/// </summary>
		private void ViewTreeNode(object sender, System.EventArgs e)
		{
			CopyCondition();
		}
		private void TestPciture(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			ComboBox comboBox = sender as ComboBox;
			e.DrawBackground();
			// Index is -1 when there is no item to draw; only the background is painted then.
			if (e.Index >= 0)
			{
				StringFormat format = new StringFormat();
				format.Alignment = StringAlignment.Near;
				format.LineAlignment = StringAlignment.Center;
				Brush brush = new SolidBrush(e.ForeColor);
				// Selected rows are drawn with the system highlight text brush over the
				// highlighted background.
				if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
					brush = SystemBrushes.HighlightText;
				e.Graphics.DrawString(comboBox.Items[e.Index].ToString(), e.Font, brush, new System.Drawing.RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), format);
			}
		}
		private void InsertIcon(object sender, System.Windows.Forms.MeasureItemEventArgs e)
		{
			// Item height is the bounds height less 12; bounds 30 pixels high give 18-pixel items.
			e.ItemHeight = this.uriInstance.Height - 12;
			e.ItemWidth = this.uriInstance.Width;
		}
		private void ResolveMethod(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			ListBox listBox = sender as ListBox;
			e.DrawBackground();
			if (e.Index >= 0)
			{
				StringFormat format = new StringFormat();
				format.Alignment = StringAlignment.Near;
				format.LineAlignment = StringAlignment.Center;
				Brush brush = new SolidBrush(e.ForeColor);
				if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
					brush = SystemBrushes.HighlightText;
				e.Graphics.DrawString(listBox.Items[e.Index].ToString(), e.Font, brush, new System.Drawing.RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), format);
			}
		}
		/// <summary>
		/// Only the kinds listed here are moved; the ListBox and ComboBox editors keep the location
		/// they were created at.
		/// </summary>
		internal void EditComponent()
		{
			if (this.containerCollection != null)
			{
				switch (queryDisposed)
				{
					case DatabaseScope.valuesEnabled:
					case DatabaseScope.namesID:
					case DatabaseScope.rootPath:
					case DatabaseScope.queryDisposed:
						this.containerCollection.Location = new Point(categoryInstance.CheckRegistry + uriInstance.Left, categoryInstance.RebuildXmlFile + uriInstance.Top);
						this.containerCollection.MinimumSize = uriInstance.Size;
						this.containerCollection.Size = uriInstance.Size;
						break;
				}
			}
		}
		/// <summary>
		/// After disposal this does nothing. Otherwise it writes the value back by kind, then
		/// removes the control from the view before disposing it and nulling the field, so a second
		/// call finds no editor and skips the write.
		/// </summary>
		internal void CopyCondition()
		{
			if (childLog)
			{
			}
			else
			{
				uriDisposed.Capture = false;
				if (containerCollection != null)
				{
					// Each branch casts the control to the type ExitPciture created for that kind;
					// the list kinds store the selected index, the text kinds store the text.
					switch (queryDisposed)
					{
						case DatabaseScope.valuesEnabled:
							{
								TextBox cache = containerCollection as TextBox;
								(rootPath as DialogTree).TestPciture = cache.Text;
							}
							break;
						case DatabaseScope.namesID:
							{
								TextBox cache = containerCollection as TextBox;
								((rootPath as ActivityStream).ReduceMenuItem as XmlFileDesigner).DisposeProject = cache.Text;
							}
							break;
						case DatabaseScope.containerCollection:
							{
								ListBox cache = containerCollection as ListBox;
								((rootPath as ActivityStream).ReduceMenuItem as PaneInvoker).ExtractActivator = cache.SelectedIndex;
							}
							break;
						case DatabaseScope.uriInstance:
							{
								ComboBox cache = containerCollection as ComboBox;
								((rootPath as ActivityStream).ReduceMenuItem as DatabaseService).ExtractActivator = cache.SelectedIndex;
							}
							break;
					}
					uriDisposed.Controls.Remove(containerCollection);
					if (containerCollection != null)
					{
						containerCollection.Dispose();
					}
					containerCollection = null;
				}
				// Cleared even when no editor was open.
				rootPath = null;
			}
		}
		#endregion
		#region Methode de base par defaut
		/// <summary>
		/// Sets childLog first, so a LostFocus raised while the control is removed does not write
		/// back through CopyCondition.
		/// </summary>
		protected override void UnregisterPane()
		{
			this.childLog = true;
			uriDisposed.Controls.Remove(containerCollection);
		}
		#endregion
		#region Methode interne hors classe de base
		/// <summary>
		/// The view point is shifted into page coordinates before testing; with the page origin at
		/// (20,30), (27,40) becomes (7,10), which lies inside bounds (5,8,50,20). Point is a
		/// struct, so the caller's value is unchanged. Returns false when no editor is open.
		/// </summary>
		internal bool UncheckOptions(System.Drawing.Point point)
		{
			bool hit = false;
			if (containerCollection != null)
			{
				point.Offset(-categoryInstance.CheckRegistry, -categoryInstance.RebuildXmlFile);
				hit = uriInstance.Contains(point);
			}
			return hit;
		}
		#endregion
	}
}
