// Stand-in for DevExpress.XtraGrid.Columns: the columns of a grid view.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
	/// <summary>
	/// A column of a grid view. It shows the data source property named by FieldName, or, when
	/// UnboundDataType is set, the values the view's CustomUnboundColumnData handlers give.
	/// </summary>
	public class GridColumn : Component
	{
		string caption = "";
		string fieldName = "";
		bool visible;
		int visibleIndex = -1;
		Type unboundDataType;

		internal ColumnView View { get; set; }

		public string Name { get; set; }

		public string Caption
		{
			get { return caption; }
			set { caption = value ?? ""; Changed(); }
		}

		public string FieldName
		{
			get { return fieldName; }
			set { fieldName = value ?? ""; Changed(); }
		}

		/// <summary>The type of the values of an unbound column; null for a column bound to FieldName.</summary>
		public Type UnboundDataType
		{
			get { return unboundDataType; }
			set { unboundDataType = value; Changed(); }
		}

		public bool Visible
		{
			get { return visible; }
			set
			{
				visible = value;
				if (!value)
					visibleIndex = -1;
				else if (visibleIndex < 0)
					visibleIndex = View != null ? View.Columns.VisibleCount() : 0;
				Changed();
			}
		}

		/// <summary>The place of the column among the shown columns; -1 hides it.</summary>
		public int VisibleIndex
		{
			get { return visibleIndex; }
			set { visibleIndex = value; visible = value >= 0; Changed(); }
		}

		internal string GetCaption()
		{
			return string.IsNullOrEmpty(caption) ? fieldName : caption;
		}

		void Changed()
		{
			if (View != null)
				View.ColumnsChanged();
		}
	}

	public class GridColumnCollection : IEnumerable<GridColumn>
	{
		readonly List<GridColumn> columns = new List<GridColumn>();
		readonly ColumnView view;

		internal GridColumnCollection(ColumnView view)
		{
			this.view = view;
		}

		public void AddRange(GridColumn[] range)
		{
			foreach (var column in range)
			{
				if (column == null || columns.Contains(column))
					continue;
				columns.Add(column);
				column.View = view;
			}
			view.ColumnsChanged();
		}

		internal int VisibleCount()
		{
			int count = 0;
			foreach (var column in columns)
				if (column.Visible)
					count++;
			return count;
		}

		/// <summary>The shown columns in their VisibleIndex order.</summary>
		internal List<GridColumn> VisibleColumns()
		{
			var list = columns.FindAll(c => c.Visible && c.VisibleIndex >= 0);
			list.Sort((a, b) => a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex.CompareTo(b.VisibleIndex) : columns.IndexOf(a).CompareTo(columns.IndexOf(b)));
			return list;
		}

		public IEnumerator<GridColumn> GetEnumerator() { return columns.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}
}
