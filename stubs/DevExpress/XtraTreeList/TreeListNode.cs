// Stand-in for DevExpress.XtraTreeList.Nodes: a node of a TreeList holding one value per column.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
	/// <summary>One row of a TreeList: its cell values, tag, images, children and expand state.</summary>
	public class TreeListNode
	{
		readonly List<object> values = new List<object>();
		bool hasChildren;
		bool expanded;
		int stateImageIndex = -1;

		internal TreeListNode(TreeList treeList, TreeListNode parentNode)
		{
			TreeList = treeList;
			ParentNode = parentNode;
			Nodes = new TreeListNodes(treeList, this);
		}

		public TreeList TreeList { get; internal set; }
		public TreeListNode ParentNode { get; internal set; }
		public TreeListNodes Nodes { get; private set; }
		public object Tag { get; set; }

		/// <summary>The depth of the node: 0 for a root node.</summary>
		internal int Level
		{
			get { return ParentNode == null ? 0 : ParentNode.Level + 1; }
		}

		/// <summary>Whether the node shows an expand button, even before its children are added.</summary>
		public bool HasChildren
		{
			get { return hasChildren || Nodes.Count > 0; }
			set { hasChildren = value; Changed(); }
		}

		public int StateImageIndex
		{
			get { return stateImageIndex; }
			set { stateImageIndex = value; Changed(); }
		}

		/// <summary>Expanding raises BeforeExpand (which may fill the children) and then AfterExpand.</summary>
		public bool Expanded
		{
			get { return expanded; }
			set
			{
				if (value)
					Expand();
				else
					Collapse();
			}
		}

		/// <summary>A node without children that does not claim any (HasChildren false) stays collapsed.</summary>
		internal void Expand()
		{
			if (expanded || !HasChildren)
				return;
			if (TreeList != null)
				TreeList.RaiseBeforeExpand(this);
			if (!HasChildren)
				return;
			expanded = true;
			if (TreeList != null)
			{
				TreeList.LayoutChanged();
				TreeList.RaiseAfterExpand(this);
			}
		}

		/// <summary>Expands the node; with expandParents set, its ancestors are expanded first so it shows.</summary>
		public void Expand(bool expandParents)
		{
			if (expandParents && ParentNode != null)
				ParentNode.Expand(true);
			Expand();
		}

		internal void Collapse()
		{
			if (!expanded)
				return;
			expanded = false;
			if (TreeList != null)
				TreeList.NodeCollapsed(this);
		}

		/// <summary>Collapses the node; with recursive set, its descendants are collapsed too.</summary>
		public void Collapse(bool recursive)
		{
			Collapse();
			if (recursive)
				for (int index = 0; index < Nodes.Count; index++)
					Nodes[index].Collapse(true);
		}

		/// <summary>The cell value of a column given as a TreeListColumn, its index or its field name.</summary>
		internal object GetValue(object columnID)
		{
			int index = ColumnIndex(columnID);
			return index >= 0 && index < values.Count ? values[index] : null;
		}

		public void SetValue(object columnID, object value)
		{
			int index = ColumnIndex(columnID);
			if (index < 0)
				return;
			while (values.Count <= index)
				values.Add(null);
			values[index] = value;
			Changed();
		}

		/// <summary>The text the cell of the column shows.</summary>
		public string GetDisplayText(object columnID)
		{
			object value = GetValue(columnID);
			return value == null || value is DBNull ? "" : Convert.ToString(value);
		}

		/// <summary>Takes the node out of its parent's (or the tree's) node list.</summary>
		public void Remove()
		{
			var owner = ParentNode != null ? ParentNode.Nodes : TreeList != null ? TreeList.Nodes : null;
			if (owner != null)
				owner.Remove(this);
		}

		internal void SetValues(object nodeData)
		{
			values.Clear();
			var list = nodeData as IList;
			if (list != null)
			{
				foreach (object value in list)
					values.Add(value);
			}
			else if (nodeData != null)
			{
				values.Add(nodeData);
			}
		}

		internal bool IsExpandedState
		{
			get { return expanded; }
			set { expanded = value; }
		}

		int ColumnIndex(object columnID)
		{
			var column = columnID as TreeListColumn;
			if (column != null)
				return column.AbsoluteIndex;
			if (columnID is int)
				return (int)columnID;
			var fieldName = columnID as string;
			if (fieldName != null && TreeList != null)
			{
				var byName = TreeList.Columns[fieldName];
				return byName != null ? byName.AbsoluteIndex : -1;
			}
			return -1;
		}

		void Changed()
		{
			if (TreeList != null)
				TreeList.LayoutChanged();
		}
	}

	/// <summary>The child nodes of a node, or the root nodes of a TreeList.</summary>
	public class TreeListNodes : IEnumerable<TreeListNode>
	{
		readonly List<TreeListNode> nodes = new List<TreeListNode>();

		internal TreeListNodes(TreeList treeList, TreeListNode parentNode)
		{
			TreeList = treeList;
			ParentNode = parentNode;
		}

		internal TreeList TreeList { get; private set; }
		internal TreeListNode ParentNode { get; private set; }
		public int Count { get { return nodes.Count; } }
		public TreeListNode this[int index] { get { return nodes[index]; } }
		internal int IndexOf(TreeListNode node) { return nodes.IndexOf(node); }

		public void Clear()
		{
			if (nodes.Count == 0)
				return;
			nodes.Clear();
			if (TreeList != null)
				TreeList.NodesRemoved();
		}

		internal void Remove(TreeListNode node)
		{
			if (nodes.Remove(node) && TreeList != null)
				TreeList.NodesRemoved();
		}

		internal void Add(TreeListNode node)
		{
			nodes.Add(node);
		}

		internal void Move(TreeListNode node, int index)
		{
			if (!nodes.Remove(node))
				return;
			if (index < 0)
				index = 0;
			if (index > nodes.Count)
				index = nodes.Count;
			nodes.Insert(index, node);
		}

		public IEnumerator<TreeListNode> GetEnumerator() { return nodes.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}
}
