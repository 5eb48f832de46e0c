// Stand-in for DevExpress.XtraGrid.Views (Base and Grid): the views that give a GridControl its columns, options and events.
using System;
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
	/// <summary>A view shown by a GridControl.</summary>
	public class BaseView : Component, ISupportInitialize
	{
		GridControl gridControl;

		public string Name { get; set; }

		/// <summary>The grid that shows the view.</summary>
		public GridControl GridControl
		{
			get { return gridControl; }
			set
			{
				gridControl = value;
				if (value != null && value.MainView == null)
					value.MainView = this;
			}
		}

		public void BeginInit() { }

		public void EndInit()
		{
			if (gridControl != null)
				gridControl.SyncColumns();
		}
	}

	public class FocusedRowChangedEventArgs : EventArgs { }

	public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

	/// <summary>Asks a handler for the value of an unbound column in one data row.</summary>
	public class CustomColumnDataEventArgs : EventArgs
	{
		public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, bool isGetData)
		{
			Column = column;
			ListSourceRowIndex = listSourceRowIndex;
			Row = row;
			IsGetData = isGetData;
		}

		public GridColumn Column { get; private set; }
		public int ListSourceRowIndex { get; private set; }
		/// <summary>The data source item of the row.</summary>
		public object Row { get; private set; }
		public bool IsGetData { get; private set; }
		public object Value { get; set; }
	}

	public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

	/// <summary>A view made of columns, over the rows of the grid's data source.</summary>
	public class ColumnView : BaseView
	{
		public ColumnView()
		{
			Columns = new GridColumnCollection(this);
		}

		public event FocusedRowChangedEventHandler FocusedRowChanged;
		public event CustomColumnDataEventHandler CustomUnboundColumnData;

		public GridColumnCollection Columns { get; private set; }

		/// <summary>The data source item of the focused row, or null.</summary>
		public object FocusedRowObject
		{
			get
			{
				var list = GridControl != null ? GridControl.DataList : null;
				int row = GridControl != null ? GridControl.FocusedRow : -1;
				return list != null && row >= 0 && row < list.Count ? list[row] : null;
			}
		}

		internal void RaiseFocusedRowChanged()
		{
			FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs());
		}

		internal object GetUnboundValue(GridColumn column, int row, object item)
		{
			var e = new CustomColumnDataEventArgs(column, row, item, true);
			CustomUnboundColumnData?.Invoke(this, e);
			return e.Value;
		}

		internal void ColumnsChanged()
		{
			if (GridControl != null)
				GridControl.SyncColumns();
		}
	}
}

namespace DevExpress.XtraGrid.Views.Grid
{
	public enum DrawFocusRectStyle { None, RowFocus }

	public class GridOptionsBehavior
	{
		readonly GridView view;
		bool editable = true;

		internal GridOptionsBehavior(GridView view) { this.view = view; }

		/// <summary>Whether cells can be edited.</summary>
		public bool Editable
		{
			get { return editable; }
			set { editable = value; view.ColumnsChanged(); }
		}
	}

	public class GridOptionsCustomization
	{
		public GridOptionsCustomization()
		{
			AllowFilter = true;
			AllowGroup = true;
		}

		public bool AllowFilter { get; set; }
		public bool AllowGroup { get; set; }
	}

	public class GridOptionsMenu
	{
		public GridOptionsMenu()
		{
			EnableColumnMenu = true;
			EnableFooterMenu = true;
			EnableGroupPanelMenu = true;
		}

		public bool EnableColumnMenu { get; set; }
		public bool EnableFooterMenu { get; set; }
		public bool EnableGroupPanelMenu { get; set; }
	}

	public class GridOptionsView
	{
		public GridOptionsView() { ShowGroupPanel = true; }

		public bool ShowGroupPanel { get; set; }
	}

	/// <summary>A view of rows and columns.</summary>
	public class GridView : DevExpress.XtraGrid.Views.Base.ColumnView
	{
		public GridView()
		{
			OptionsBehavior = new GridOptionsBehavior(this);
			OptionsCustomization = new GridOptionsCustomization();
			OptionsMenu = new GridOptionsMenu();
			OptionsView = new GridOptionsView();
			FocusRectStyle = DrawFocusRectStyle.RowFocus;
		}

		public GridOptionsBehavior OptionsBehavior { get; private set; }
		public GridOptionsCustomization OptionsCustomization { get; private set; }
		public GridOptionsMenu OptionsMenu { get; private set; }
		public GridOptionsView OptionsView { get; private set; }
		public DrawFocusRectStyle FocusRectStyle { get; set; }
	}
}
