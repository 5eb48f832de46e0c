// Stand-in for DevExpress.XtraTreeList.TreeList: a painted tree with columns that holds, shows, expands, focuses and edits nodes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Menu;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
	/// <summary>
	/// A tree of rows with one cell per column. The first shown column carries the indent, the
	/// expand button and the state image. The user expands with the button, a double click or the
	/// arrow keys, focuses with a click or the keys, opens the node menu with a right click and
	/// edits an editable cell with a click on the focused row, F2 or Enter.
	/// </summary>
	public class TreeList : ScrollableControl, ISupportInitialize
	{
		const int ImageSize = 16;
		const int CellPadding = 3;

		readonly List<TreeListNode> rows = new List<TreeListNode>();
		TreeListNode focusedNode;
		int loadCount;
		int initCount;
		bool pendingFocus;
		RepositoryItemTextEdit defaultEdit;
		Control activeEditor;
		RepositoryItem activeItem;
		TreeListNode editNode;
		TreeListColumn editColumn;

		public TreeList()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.UserPaint, true);
			BackColor = SystemColors.Window;
			AutoScroll = true;
			TabStop = true;
			Nodes = new TreeListNodes(this, null);
			Columns = new TreeListColumnCollection(this);
			Appearance = new TreeListAppearanceCollection();
			OptionsView = new TreeListOptionsView();
			OptionsMenu = new TreeListOptionsMenu();
			OptionsSelection = new TreeListOptionsSelection();
			OptionsBehavior = new TreeListOptionsBehavior();
			OptionsCustomization = new TreeListOptionsCustomization();
			RepositoryItems = new RepositoryItemCollection();
			TreeLevelWidth = 18;
			HorzScrollStep = 3;
		}

		public event BeforeExpandEventHandler BeforeExpand;
		public event NodeEventHandler AfterExpand;
		public event BeforeFocusNodeEventHandler BeforeFocusNode;
		public event FocusedNodeChangedEventHandler FocusedNodeChanged;
		public event PopupMenuShowingEventHandler PopupMenuShowing;
		public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;
		public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
		public event CellValueChangedEventHandler CellValueChanged;
		/// <summary>Raised with the value of an editor before it is stored; Valid false keeps the editor open.</summary>
		public event BaseContainerValidateEditorEventHandler ValidatingEditor;

		public TreeListNodes Nodes { get; private set; }
		public TreeListColumnCollection Columns { get; private set; }
		public TreeListAppearanceCollection Appearance { get; private set; }
		public TreeListOptionsView OptionsView { get; private set; }
		public TreeListOptionsMenu OptionsMenu { get; private set; }
		public TreeListOptionsSelection OptionsSelection { get; private set; }
		public TreeListOptionsBehavior OptionsBehavior { get; private set; }
		public TreeListOptionsCustomization OptionsCustomization { get; private set; }
		/// <summary>Editors the tree owns, handed out per cell by CustomNodeCellEdit.</summary>
		public RepositoryItemCollection RepositoryItems { get; private set; }
		/// <summary>The menu manager context menus belong to; menus are shown by the tree itself.</summary>
		public object MenuManager { get; set; }
		/// <summary>An ImageCollection, SharedImageCollection or ImageList holding the state images.</summary>
		public object StateImageList { get; set; }
		/// <summary>The indent of one tree level, in pixels.</summary>
		public int TreeLevelWidth { get; set; }
		/// <summary>The pixels one step of the horizontal scroll bar moves.</summary>
		public int HorzScrollStep
		{
			get { return HorizontalScroll.SmallChange; }
			set { HorizontalScroll.SmallChange = value; }
		}
		/// <summary>The width of the line that parts fixed columns from the others; no column is fixed here.</summary>
		public int FixedLineWidth { get; set; }
		/// <summary>The narrowest the tree lets a column become through BestFitColumns.</summary>
		public int MinWidth { get; set; }

		/// <summary>The node with the focus. Setting it raises BeforeFocusNode and FocusedNodeChanged and brings the node into view.</summary>
		public TreeListNode FocusedNode
		{
			get { return focusedNode; }
			set { ChangeFocus(value); }
		}

		/// <summary>Adds a node with the cell values (an array, one per column) under the parent, or as a root when it is null.</summary>
		public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
		{
			return AppendNode(nodeData, parentNode, null);
		}

		public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
		{
			var node = new TreeListNode(this, parentNode);
			node.SetValues(nodeData);
			node.Tag = tag;
			(parentNode != null ? parentNode.Nodes : Nodes).Add(node);
			if (focusedNode == null)
				pendingFocus = true;
			LayoutChanged();
			return node;
		}

		/// <summary>Moves the node to the index among its siblings.</summary>
		public void SetNodeIndex(TreeListNode node, int index)
		{
			(node.ParentNode != null ? node.ParentNode.Nodes : Nodes).Move(node, index);
			LayoutChanged();
		}

		/// <summary>Holds back relayout and painting while many nodes are appended.</summary>
		public void BeginUnboundLoad()
		{
			loadCount++;
		}

		public void EndUnboundLoad()
		{
			if (loadCount > 0)
				loadCount--;
			LayoutChanged();
		}

		/// <summary>Widens each shown column to fit the text of the shown rows.</summary>
		public void BestFitColumns()
		{
			var columns = VisibleColumns();
			if (columns.Count == 0)
				return;
			using (var g = CreateGraphics())
			{
				for (int c = 0; c < columns.Count; c++)
				{
					var column = columns[c];
					int width = OptionsView.ShowColumns ? (int)Math.Ceiling(g.MeasureString(column.GetCaption(), Font).Width) + 2 * CellPadding : 0;
					foreach (var node in rows)
					{
						int cell = (int)Math.Ceiling(g.MeasureString(CellText(node, column), RowFont).Width) + 2 * CellPadding;
						if (c == 0)
							cell += TreeIndent(node);
						width = Math.Max(width, cell);
					}
					column.Width = Math.Max(Math.Max(width, column.MinWidth), MinWidth);
				}
			}
			LayoutChanged();
		}

		public void BeginInit()
		{
			initCount++;
		}

		public void EndInit()
		{
			if (initCount > 0)
				initCount--;
			LayoutChanged();
		}

		// Raised by the nodes ..................................................................

		internal void RaiseBeforeExpand(TreeListNode node)
		{
			BeforeExpand?.Invoke(this, new BeforeExpandEventArgs(node));
		}

		internal void RaiseAfterExpand(TreeListNode node)
		{
			AfterExpand?.Invoke(this, new NodeEventArgs(node));
			if (OptionsView.BestFitNodes != TreeListBestFitNodes.None)
				BestFitColumns();
		}

		internal void NodeCollapsed(TreeListNode node)
		{
			if (focusedNode != null && IsAncestor(node, focusedNode))
				ChangeFocus(node);
			LayoutChanged();
		}

		internal void NodesRemoved()
		{
			if (focusedNode != null && !IsAttached(focusedNode))
			{
				var candidate = focusedNode.ParentNode;
				while (candidate != null && !IsAttached(candidate))
					candidate = candidate.ParentNode;
				if (candidate == null && Nodes.Count > 0)
					candidate = Nodes[0];
				ChangeFocus(candidate);
			}
			LayoutChanged();
		}

		internal int VisibleColumnCount()
		{
			return VisibleColumns().Count;
		}

		/// <summary>Recomputes the shown rows and the scroll size, and repaints.</summary>
		internal void LayoutChanged()
		{
			if (loadCount > 0 || initCount > 0)
				return;
			rows.Clear();
			AddRows(Nodes);
			if (pendingFocus)
			{
				pendingFocus = false;
				if (focusedNode == null && Nodes.Count > 0)
					ChangeFocus(Nodes[0]);
			}
			AutoScrollMinSize = new Size(ColumnsWidth(false), HeaderHeight + rows.Count * RowHeight);
			Invalidate();
		}

		// Layout ...............................................................................

		int RowHeight
		{
			get { return Math.Max(RowFont.Height + 4, ImageSize + 2); }
		}

		int HeaderHeight
		{
			get { return OptionsView.ShowColumns ? Font.Height + 8 : 0; }
		}

		Font RowFont
		{
			get { return Appearance.Row.Options.UseFont ? Appearance.Row.Font : Font; }
		}

		void AddRows(TreeListNodes nodes)
		{
			foreach (var node in nodes)
			{
				rows.Add(node);
				if (node.IsExpandedState)
					AddRows(node.Nodes);
			}
		}

		List<TreeListColumn> VisibleColumns()
		{
			var list = new List<TreeListColumn>();
			foreach (var column in Columns)
				if (column.Visible && column.VisibleIndex >= 0)
					list.Add(column);
			list.Sort((a, b) => a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex.CompareTo(b.VisibleIndex) : Columns.IndexOf(a).CompareTo(Columns.IndexOf(b)));
			return list;
		}

		/// <summary>The widths of the shown columns; with AutoWidth they are stretched to the client width.</summary>
		List<int> ColumnWidths(bool stretch)
		{
			var widths = new List<int>();
			int total = 0;
			foreach (var column in VisibleColumns())
			{
				widths.Add(column.Width);
				total += column.Width;
			}
			if (stretch && OptionsView.AutoWidth && widths.Count > 0 && total < ClientSize.Width)
				widths[widths.Count - 1] += ClientSize.Width - total;
			return widths;
		}

		int ColumnsWidth(bool stretch)
		{
			int total = 0;
			foreach (int width in ColumnWidths(stretch))
				total += width;
			return OptionsView.AutoWidth ? Math.Min(total, Math.Max(ClientSize.Width, 1)) : total;
		}

		int TreeIndent(TreeListNode node)
		{
			int indent = (node.Level + 1) * TreeLevelWidth;
			if (StateImage(node.StateImageIndex) != null)
				indent += ImageSize + 2;
			return indent;
		}

		Image StateImage(int index)
		{
			if (index < 0 || StateImageList == null)
				return null;
			var shared = StateImageList as SharedImageCollection;
			if (shared != null)
				return index < shared.ImageSource.Images.Count ? shared.ImageSource.Images[index] : null;
			var collection = StateImageList as ImageCollection;
			if (collection != null)
				return index < collection.Images.Count ? collection.Images[index] : null;
			var list = StateImageList as ImageList;
			if (list != null)
				return index < list.Images.Count ? list.Images[index] : null;
			return null;
		}

		Rectangle RowBounds(int row)
		{
			return new Rectangle(AutoScrollPosition.X, HeaderHeight + AutoScrollPosition.Y + row * RowHeight, Math.Max(ColumnsWidth(true), ClientSize.Width), RowHeight);
		}

		Rectangle CellBounds(int row, TreeListColumn column)
		{
			var columns = VisibleColumns();
			var widths = ColumnWidths(true);
			int x = AutoScrollPosition.X;
			var rowBounds = RowBounds(row);
			for (int c = 0; c < columns.Count; c++)
			{
				if (columns[c] == column)
				{
					int indent = c == 0 ? TreeIndent(rows[row]) : 0;
					return new Rectangle(x + indent, rowBounds.Y, Math.Max(widths[c] - indent, 1), rowBounds.Height);
				}
				x += widths[c];
			}
			return Rectangle.Empty;
		}

		int RowAt(int y)
		{
			if (y < HeaderHeight)
				return -1;
			int row = (y - HeaderHeight - AutoScrollPosition.Y) / RowHeight;
			return row >= 0 && row < rows.Count ? row : -1;
		}

		TreeListColumn ColumnAt(int x)
		{
			var columns = VisibleColumns();
			var widths = ColumnWidths(true);
			int left = AutoScrollPosition.X;
			for (int c = 0; c < columns.Count; c++)
			{
				if (x >= left && x < left + widths[c])
					return columns[c];
				left += widths[c];
			}
			return null;
		}

		Rectangle ExpandButtonBounds(int row)
		{
			var bounds = RowBounds(row);
			int size = 9;
			int x = AutoScrollPosition.X + rows[row].Level * TreeLevelWidth + (TreeLevelWidth - size) / 2;
			return new Rectangle(x, bounds.Y + (bounds.Height - size) / 2, size, size);
		}

		// Cells ................................................................................

		RepositoryItem CellEdit(TreeListNode node, TreeListColumn column)
		{
			var e = new GetCustomNodeCellEditEventArgs(column, node, column.ColumnEdit);
			CustomNodeCellEdit?.Invoke(this, e);
			return e.RepositoryItem;
		}

		string CellText(TreeListNode node, TreeListColumn column)
		{
			var item = CustomNodeCellEdit != null ? CellEdit(node, column) : column.ColumnEdit;
			return item != null ? item.GetDisplayText(node.GetValue(column)) : node.GetDisplayText(column);
		}

		// Painting .............................................................................

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			var g = e.Graphics;
			var columns = VisibleColumns();
			var widths = ColumnWidths(true);
			using (var cache = new GraphicsCache(g))
			{
				int first = Math.Max(0, (-AutoScrollPosition.Y) / RowHeight);
				for (int row = first; row < rows.Count; row++)
				{
					var bounds = RowBounds(row);
					if (bounds.Top > ClientSize.Height)
						break;
					PaintRow(cache, row, bounds, columns, widths);
				}
				if (OptionsView.ShowColumns)
					PaintHeader(g, columns, widths);
			}
		}

		void PaintHeader(Graphics g, List<TreeListColumn> columns, List<int> widths)
		{
			int x = AutoScrollPosition.X;
			var header = new Rectangle(0, 0, ClientSize.Width, HeaderHeight);
			g.FillRectangle(SystemBrushes.Control, header);
			for (int c = 0; c < columns.Count; c++)
			{
				var bounds = new Rectangle(x, 0, widths[c], HeaderHeight);
				ControlPaint.DrawBorder3D(g, bounds, Border3DStyle.Etched, Border3DSide.Right | Border3DSide.Bottom);
				var text = Rectangle.Inflate(bounds, -CellPadding, 0);
				TextRenderer.DrawText(g, columns[c].GetCaption(), Font, text, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
				x += widths[c];
			}
		}

		AppearanceObject RowAppearance(bool focused, bool focusedCell)
		{
			var source = Appearance.Row;
			Color back = source.Options.UseBackColor ? source.BackColor : BackColor;
			Color fore = source.Options.UseForeColor ? source.ForeColor : ForeColor;
			if (focused)
			{
				var state = focusedCell ? Appearance.FocusedCell : Focused ? Appearance.FocusedRow : Appearance.SelectedRow;
				back = state.Options.UseBackColor ? state.BackColor : Focused || focusedCell ? SystemColors.Highlight : SystemColors.Control;
				fore = state.Options.UseForeColor ? state.ForeColor : Focused || focusedCell ? SystemColors.HighlightText : SystemColors.ControlText;
			}
			var appearance = new AppearanceObject();
			appearance.BackColor = back;
			appearance.ForeColor = fore;
			appearance.Font = RowFont;
			appearance.TextOptions.WordWrap = source.Options.UseTextOptions ? source.TextOptions.WordWrap : WordWrap.NoWrap;
			return appearance;
		}

		void PaintRow(GraphicsCache cache, int row, Rectangle bounds, List<TreeListColumn> columns, List<int> widths)
		{
			var g = cache.Graphics;
			var node = rows[row];
			bool focused = node == focusedNode;
			var rowAppearance = RowAppearance(focused, false);
			g.FillRectangle(rowAppearance.GetBackBrush(cache), bounds);

			int x = bounds.X;
			for (int c = 0; c < columns.Count; c++)
			{
				var column = columns[c];
				var cell = new Rectangle(x, bounds.Y, widths[c], bounds.Height);
				if (c == 0)
				{
					PaintTreePart(g, node, row, ref cell, rowAppearance);
				}
				bool focusedCell = focused && OptionsSelection.EnableAppearanceFocusedCell && c == 0;
				var appearance = focusedCell ? RowAppearance(true, true) : rowAppearance;
				var args = new CustomDrawNodeCellEventArgs(cache, cell, appearance, column, node, CellText(node, column));
				CustomDrawNodeCell?.Invoke(this, args);
				if (!args.Handled)
				{
					g.FillRectangle(appearance.GetBackBrush(cache), cell);
					var text = Rectangle.Inflate(cell, -CellPadding, 0);
					using (var format = appearance.GetStringFormat())
						g.DrawString(args.CellText ?? "", appearance.Font, appearance.GetForeBrush(cache), text, format);
				}
				x += widths[c];
			}
			if (focused && Focused && OptionsView.FocusRectStyle == DrawFocusRectStyle.RowFocus)
				ControlPaint.DrawFocusRectangle(g, new Rectangle(bounds.X, bounds.Y, Math.Max(x - bounds.X, 1), bounds.Height));
		}

		void PaintTreePart(Graphics g, TreeListNode node, int row, ref Rectangle cell, AppearanceObject appearance)
		{
			if (node.HasChildren)
			{
				var button = ExpandButtonBounds(row);
				g.FillRectangle(SystemBrushes.Window, button);
				g.DrawRectangle(SystemPens.ControlDark, button);
				int mid = button.Y + button.Height / 2;
				g.DrawLine(SystemPens.ControlText, button.X + 2, mid, button.Right - 2, mid);
				if (!node.IsExpandedState)
				{
					int center = button.X + button.Width / 2;
					g.DrawLine(SystemPens.ControlText, center, button.Y + 2, center, button.Bottom - 2);
				}
			}
			int indent = (node.Level + 1) * TreeLevelWidth;
			var image = StateImage(node.StateImageIndex);
			if (image != null)
			{
				g.DrawImage(image, new Rectangle(cell.X + indent, cell.Y + (cell.Height - ImageSize) / 2, ImageSize, ImageSize));
				indent += ImageSize + 2;
			}
			cell = new Rectangle(cell.X + indent, cell.Y, Math.Max(cell.Width - indent, 1), cell.Height);
		}

		// Focus and expand ....................................................................

		void ChangeFocus(TreeListNode node)
		{
			if (node == focusedNode)
				return;
			EndEdit();
			BeforeFocusNode?.Invoke(this, new BeforeFocusNodeEventArgs(node));
			var old = focusedNode;
			focusedNode = node;
			if (node != null && node.ParentNode != null)
				node.ParentNode.Expand(true);
			FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
			MakeVisible(node);
			Invalidate();
		}

		void MakeVisible(TreeListNode node)
		{
			int row = node != null ? rows.IndexOf(node) : -1;
			if (row < 0)
				return;
			int top = row * RowHeight;
			int view = ClientSize.Height - HeaderHeight;
			int scroll = -AutoScrollPosition.Y;
			if (top < scroll)
				scroll = top;
			else if (top + RowHeight > scroll + view)
				scroll = top + RowHeight - view;
			AutoScrollPosition = new Point(-AutoScrollPosition.X, Math.Max(scroll, 0));
		}

		bool IsAttached(TreeListNode node)
		{
			while (node.ParentNode != null)
			{
				if (node.ParentNode.Nodes.IndexOf(node) < 0)
					return false;
				node = node.ParentNode;
			}
			return Nodes.IndexOf(node) >= 0;
		}

		static bool IsAncestor(TreeListNode ancestor, TreeListNode node)
		{
			for (var parent = node.ParentNode; parent != null; parent = parent.ParentNode)
				if (parent == ancestor)
					return true;
			return false;
		}

		// Mouse and keys .......................................................................

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (!Focused)
				Focus();
			int row = RowAt(e.Y);
			if (row < 0)
				return;
			var node = rows[row];
			if (e.Button == MouseButtons.Left && node.HasChildren && Rectangle.Inflate(ExpandButtonBounds(row), 3, 3).Contains(e.Location))
			{
				node.Expanded = !node.Expanded;
				return;
			}
			bool wasFocused = node == focusedNode;
			ChangeFocus(node);
			if (e.Button == MouseButtons.Left && wasFocused && e.Clicks == 1)
			{
				var column = ColumnAt(e.X);
				if (column != null)
					ShowEditor(node, column);
			}
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			int row = RowAt(e.Y);
			if (e.Button == MouseButtons.Left && row >= 0 && activeEditor == null && rows[row].HasChildren)
				rows[row].Expanded = !rows[row].Expanded;
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (e.Button != MouseButtons.Right)
				return;
			int row = RowAt(e.Y);
			if (row >= 0)
				ShowNodeMenu(rows[row], e.Location);
		}

		void ShowNodeMenu(TreeListNode node, Point location)
		{
			var menu = new TreeListNodeMenu(node);
			if (OptionsMenu.ShowExpandCollapseItems && node.HasChildren)
			{
				menu.Items.Add(new DXMenuItem("Expand", (s, a) => node.Expanded = true) { Enabled = !node.Expanded });
				menu.Items.Add(new DXMenuItem("Collapse", (s, a) => node.Expanded = false) { Enabled = node.Expanded });
			}
			PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(menu));
			if (menu.Items.Count > 0)
				menu.ShowPopup(this, location);
		}

		protected override bool IsInputKey(Keys keyData)
		{
			switch (keyData & Keys.KeyCode)
			{
				case Keys.Up:
				case Keys.Down:
				case Keys.Left:
				case Keys.Right:
				case Keys.Home:
				case Keys.End:
				case Keys.PageUp:
				case Keys.PageDown:
				case Keys.Enter:
					return true;
			}
			return base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (rows.Count == 0)
				return;
			int row = focusedNode != null ? rows.IndexOf(focusedNode) : -1;
			int page = Math.Max(1, (ClientSize.Height - HeaderHeight) / RowHeight - 1);
			switch (e.KeyCode)
			{
				case Keys.Up: MoveFocus(row - 1); break;
				case Keys.Down: MoveFocus(row + 1); break;
				case Keys.PageUp: MoveFocus(row - page); break;
				case Keys.PageDown: MoveFocus(row + page); break;
				case Keys.Home: MoveFocus(0); break;
				case Keys.End: MoveFocus(rows.Count - 1); break;
				case Keys.Right:
				case Keys.Add:
					if (focusedNode != null && focusedNode.HasChildren)
					{
						if (!focusedNode.Expanded)
							focusedNode.Expanded = true;
						else if (e.KeyCode == Keys.Right && focusedNode.Nodes.Count > 0)
							ChangeFocus(focusedNode.Nodes[0]);
					}
					break;
				case Keys.Left:
				case Keys.Subtract:
					if (focusedNode != null && focusedNode.Expanded)
						focusedNode.Expanded = false;
					else if (e.KeyCode == Keys.Left && focusedNode != null && focusedNode.ParentNode != null)
						ChangeFocus(focusedNode.ParentNode);
					break;
				case Keys.F2:
				case Keys.Enter:
					if (focusedNode != null)
						foreach (var column in VisibleColumns())
							if (ShowEditor(focusedNode, column))
								break;
					break;
				default:
					return;
			}
			e.Handled = true;
		}

		void MoveFocus(int row)
		{
			if (rows.Count == 0)
				return;
			ChangeFocus(rows[Math.Max(0, Math.Min(rows.Count - 1, row))]);
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			Invalidate();
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
			Invalidate();
		}

		protected override void OnScroll(ScrollEventArgs se)
		{
			EndEdit();
			base.OnScroll(se);
			Invalidate();
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			EndEdit();
			base.OnMouseWheel(e);
			Invalidate();
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			LayoutChanged();
		}

		// Editing ..............................................................................

		bool CanEdit(TreeListColumn column)
		{
			return !OptionsBehavior.ReadOnly && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly;
		}

		/// <summary>Opens the editor of the cell over it, when the tree and the column allow editing.</summary>
		bool ShowEditor(TreeListNode node, TreeListColumn column)
		{
			if (!CanEdit(column))
				return false;
			int row = rows.IndexOf(node);
			if (row < 0)
				return false;
			var item = CellEdit(node, column);
			if (item == null)
				item = defaultEdit ?? (defaultEdit = new RepositoryItemTextEdit());
			if (item.ReadOnly)
				return false;
			EndEdit();
			var editor = item.CreateEditor();
			item.SetEditorValue(editor, node.GetValue(column));
			var bounds = CellBounds(row, column);
			if (editor is CheckBox)
				editor.BackColor = BackColor;
			editor.Bounds = bounds;
			if (editor.Height < bounds.Height)
				editor.Top = bounds.Y + (bounds.Height - editor.Height) / 2;
			activeEditor = editor;
			activeItem = item;
			editNode = node;
			editColumn = column;
			editor.KeyDown += EditorKeyDown;
			editor.Leave += EditorLeave;
			Controls.Add(editor);
			editor.Focus();
			return true;
		}

		void EditorKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				if (CloseEditor(true))
					Focus();
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Escape)
			{
				CloseEditor(false);
				Focus();
				e.Handled = true;
			}
		}

		void EditorLeave(object sender, EventArgs e)
		{
			EndEdit();
		}

		/// <summary>Stores the editor's value when it is valid, else drops the edit.</summary>
		void EndEdit()
		{
			if (!CloseEditor(true))
				CloseEditor(false);
		}

		/// <summary>
		/// Closes the open editor. With post set, the editor's value goes through ValidatingEditor
		/// first: an invalid value keeps the editor open (and false is returned), a valid changed
		/// value is written to the node and CellValueChanged is raised.
		/// </summary>
		bool CloseEditor(bool post)
		{
			var editor = activeEditor;
			if (editor == null)
				return true;
			object value = null;
			if (post)
			{
				var validate = new BaseContainerValidateEditorEventArgs(activeItem.GetEditorValue(editor));
				ValidatingEditor?.Invoke(this, validate);
				if (!validate.Valid)
					return false;
				value = validate.Value;
			}
			activeEditor = null;
			editor.KeyDown -= EditorKeyDown;
			editor.Leave -= EditorLeave;
			Controls.Remove(editor);
			editor.Dispose();
			if (post && !Equals(Convert.ToString(value), editNode.GetDisplayText(editColumn)))
			{
				editNode.SetValue(editColumn, value);
				CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(editNode, value));
			}
			Invalidate();
			return true;
		}
	}
}
