// Stand-in for DevExpress.XtraGrid.GridControl: a DataGridView in virtual mode that shows the rows of DataSource through its main view.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
	/// <summary>The views a GridControl holds.</summary>
	public class ViewRepositoryCollection : List<BaseView> { }

	/// <summary>
	/// Shows one row per item of DataSource (a list or array) and one column per shown column of
	/// MainView. Cell values are read from the item's FieldName property or, for unbound columns,
	/// asked from the view's CustomUnboundColumnData handlers. A change of the current row raises
	/// the view's FocusedRowChanged.
	/// </summary>
	public class GridControl : DataGridView
	{
		BaseView mainView;
		object dataSource;
		int focusedRow = -1;
		object focusedItem;
		bool syncing;

		public GridControl()
		{
			VirtualMode = true;
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			AllowUserToResizeRows = false;
			RowHeadersVisible = false;
			MultiSelect = false;
			SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			BackgroundColor = System.Drawing.SystemColors.Window;
			ViewCollection = new ViewRepositoryCollection();
		}

		public ViewRepositoryCollection ViewCollection { get; private set; }
		/// <summary>The menu manager context menus belong to.</summary>
		public object MenuManager { get; set; }

		public BaseView MainView
		{
			get { return mainView; }
			set
			{
				mainView = value;
				if (value != null && value.GridControl != this)
					value.GridControl = this;
				SyncColumns();
			}
		}

		/// <summary>The rows: a list, an array or a list source.</summary>
		public new object DataSource
		{
			get { return dataSource; }
			set
			{
				dataSource = value;
				SyncColumns();
			}
		}

		internal IList DataList
		{
			get
			{
				var source = dataSource as IListSource;
				return source != null ? source.GetList() : dataSource as IList;
			}
		}

		internal int FocusedRow
		{
			get { return focusedRow; }
		}

		ColumnView View
		{
			get { return mainView as ColumnView; }
		}

		/// <summary>Rebuilds the shown columns and the row count from the main view and the data source.</summary>
		internal void SyncColumns()
		{
			syncing = true;
			try
			{
				RowCount = 0;
				Columns.Clear();
				var view = View;
				if (view != null)
				{
					foreach (var column in view.Columns.VisibleColumns())
					{
						var shown = new DataGridViewTextBoxColumn();
						shown.HeaderText = column.GetCaption();
						shown.Name = column.Name;
						shown.Tag = column;
						shown.SortMode = DataGridViewColumnSortMode.NotSortable;
						if (column.UnboundDataType != null)
							shown.ValueType = column.UnboundDataType;
						Columns.Add(shown);
					}
					var gridView = view as GridView;
					ReadOnly = gridView != null && !gridView.OptionsBehavior.Editable;
				}
				var list = DataList;
				if (Columns.Count > 0 && list != null)
					RowCount = list.Count;
			}
			finally
			{
				syncing = false;
			}
			UpdateFocusedRow();
		}

		protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
		{
			base.OnCellValueNeeded(e);
			var list = DataList;
			var column = Columns[e.ColumnIndex].Tag as GridColumn;
			if (list == null || column == null || e.RowIndex >= list.Count)
				return;
			object item = list[e.RowIndex];
			if (column.UnboundDataType != null)
			{
				e.Value = View.GetUnboundValue(column, e.RowIndex, item);
			}
			else if (item != null && column.FieldName.Length > 0)
			{
				var property = TypeDescriptor.GetProperties(item)[column.FieldName];
				if (property != null)
					e.Value = property.GetValue(item);
			}
		}

		protected override void OnCellValuePushed(DataGridViewCellValueEventArgs e)
		{
			base.OnCellValuePushed(e);
			var list = DataList;
			var column = Columns[e.ColumnIndex].Tag as GridColumn;
			if (list == null || column == null || column.UnboundDataType != null || e.RowIndex >= list.Count)
				return;
			object item = list[e.RowIndex];
			var property = item != null ? TypeDescriptor.GetProperties(item)[column.FieldName] : null;
			if (property != null && !property.IsReadOnly)
				property.SetValue(item, e.Value);
		}

		protected override void OnCurrentCellChanged(EventArgs e)
		{
			base.OnCurrentCellChanged(e);
			if (!syncing)
				UpdateFocusedRow();
		}

		/// <summary>Raises FocusedRowChanged when the current row, or the item it shows, changed.</summary>
		void UpdateFocusedRow()
		{
			int row = CurrentCell != null ? CurrentCell.RowIndex : -1;
			var list = DataList;
			object item = list != null && row >= 0 && row < list.Count ? list[row] : null;
			if (row == focusedRow && Equals(item, focusedItem))
				return;
			focusedRow = row;
			focusedItem = item;
			if (View != null)
				View.RaiseFocusedRowChanged();
		}
	}
}
