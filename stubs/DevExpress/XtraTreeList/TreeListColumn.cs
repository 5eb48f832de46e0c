// Stand-in for DevExpress.XtraTreeList.Columns: the columns of a TreeList and their options.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraTreeList.Columns
{
	public class TreeListOptionsColumn
	{
		public TreeListOptionsColumn()
		{
			AllowEdit = true;
			AllowMove = true;
			AllowMoveToCustomizationForm = true;
			AllowSort = true;
			ShowInCustomizationForm = true;
			ShowInExpressionEditor = true;
		}

		public bool AllowEdit { get; set; }
		public bool AllowMove { get; set; }
		public bool AllowMoveToCustomizationForm { get; set; }
		public bool AllowSort { get; set; }
		public bool FixedWidth { get; set; }
		public bool ReadOnly { get; set; }
		public bool ShowInCustomizationForm { get; set; }
		public bool ShowInExpressionEditor { get; set; }
	}

	public class TreeListOptionsColumnFilter
	{
		public TreeListOptionsColumnFilter()
		{
			AllowFilter = true;
			AllowAutoFilter = true;
		}

		public bool AllowFilter { get; set; }
		public bool AllowAutoFilter { get; set; }
	}

	/// <summary>One column: its caption, field name, place among the shown columns and width.</summary>
	public class TreeListColumn : Component
	{
		string caption = "";
		bool visible;
		int visibleIndex = -1;
		int width = 75;
		int minWidth = 20;

		public TreeListColumn()
		{
			OptionsColumn = new TreeListOptionsColumn();
			OptionsFilter = new TreeListOptionsColumnFilter();
			FieldName = "";
			Name = "";
		}

		internal TreeList TreeList { get; set; }
		public string Name { get; set; }
		public string FieldName { get; set; }
		public TreeListOptionsColumn OptionsColumn { get; private set; }
		public TreeListOptionsColumnFilter OptionsFilter { get; private set; }
		/// <summary>The editor of the column's cells, unless CustomNodeCellEdit gives another.</summary>
		public RepositoryItem ColumnEdit { get; set; }
		/// <summary>The place of the column in the tree's column list, which is also the index of its node values.</summary>
		internal int AbsoluteIndex
		{
			get { return TreeList != null ? TreeList.Columns.IndexOf(this) : -1; }
		}

		public string Caption
		{
			get { return caption; }
			set { caption = value ?? ""; Changed(); }
		}

		public bool Visible
		{
			get { return visible; }
			set
			{
				visible = value;
				if (visible && visibleIndex < 0)
					visibleIndex = TreeList != null ? TreeList.VisibleColumnCount() : 0;
				if (!visible)
					visibleIndex = -1;
				Changed();
			}
		}

		/// <summary>The place of the column among the shown columns; -1 hides it.</summary>
		public int VisibleIndex
		{
			get { return visibleIndex; }
			set { visibleIndex = value; visible = value >= 0; Changed(); }
		}

		public int Width
		{
			get { return width; }
			set { width = Math.Max(value, minWidth); Changed(); }
		}

		public int MinWidth
		{
			get { return minWidth; }
			set { minWidth = value; if (width < value) width = value; Changed(); }
		}

		internal string GetCaption()
		{
			return string.IsNullOrEmpty(caption) ? FieldName : caption;
		}

		void Changed()
		{
			if (TreeList != null)
				TreeList.LayoutChanged();
		}
	}

	public class TreeListColumnCollection : IEnumerable<TreeListColumn>
	{
		readonly List<TreeListColumn> columns = new List<TreeListColumn>();
		readonly TreeList treeList;

		internal TreeListColumnCollection(TreeList treeList)
		{
			this.treeList = treeList;
		}

		internal int Count { get { return columns.Count; } }
		internal TreeListColumn this[int index] { get { return columns[index]; } }

		/// <summary>The column with the field name, or null.</summary>
		internal TreeListColumn this[string fieldName]
		{
			get
			{
				foreach (var column in columns)
					if (column.FieldName == fieldName)
						return column;
				return null;
			}
		}

		internal int IndexOf(TreeListColumn column) { return columns.IndexOf(column); }

		internal void Add(TreeListColumn column)
		{
			if (column == null || columns.Contains(column))
				return;
			columns.Add(column);
			column.TreeList = treeList;
			treeList.LayoutChanged();
		}

		public void AddRange(TreeListColumn[] range)
		{
			foreach (var column in range)
				Add(column);
		}

		public IEnumerator<TreeListColumn> GetEnumerator() { return columns.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}
}
