// Stand-in for the DevExpress.XtraTreeList events that src/ handles, and the node menu they carry.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
	public class NodeEventArgs : EventArgs
	{
		public NodeEventArgs(TreeListNode node) { Node = node; }

		public TreeListNode Node { get; private set; }
	}

	public delegate void NodeEventHandler(object sender, NodeEventArgs e);

	/// <summary>Raised before a node expands, so a handler can fill its children.</summary>
	public class BeforeExpandEventArgs : NodeEventArgs
	{
		public BeforeExpandEventArgs(TreeListNode node) : base(node) { }
	}

	public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);

	/// <summary>Raised before the focus moves to Node.</summary>
	public class BeforeFocusNodeEventArgs : NodeEventArgs
	{
		public BeforeFocusNodeEventArgs(TreeListNode node) : base(node) { }
	}

	public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);

	public class FocusedNodeChangedEventArgs : NodeEventArgs
	{
		public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }

		public TreeListNode OldNode { get; private set; }
	}

	public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

	/// <summary>Raised before a context menu shows; handlers add items to Menu.</summary>
	public class PopupMenuShowingEventArgs : EventArgs
	{
		public PopupMenuShowingEventArgs(DXPopupMenu menu) { Menu = menu; }

		public DXPopupMenu Menu { get; private set; }
	}

	public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

	/// <summary>Asks for the editor of one cell; the handler may set RepositoryItem.</summary>
	public class GetCustomNodeCellEditEventArgs : EventArgs
	{
		public GetCustomNodeCellEditEventArgs(TreeListColumn column, TreeListNode node, RepositoryItem repositoryItem)
		{
			Column = column;
			Node = node;
			RepositoryItem = repositoryItem;
		}

		public TreeListColumn Column { get; private set; }
		public TreeListNode Node { get; private set; }
		public RepositoryItem RepositoryItem { get; set; }
	}

	public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);

	/// <summary>Raised after the user changed the value of a cell.</summary>
	public class CellValueChangedEventArgs : NodeEventArgs
	{
		public CellValueChangedEventArgs(TreeListNode node, object value) : base(node) { Value = value; }

		public object Value { get; private set; }
	}

	public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

	/// <summary>Lets a handler paint one cell; setting Handled skips the default painting.</summary>
	public class CustomDrawNodeCellEventArgs : EventArgs
	{
		public CustomDrawNodeCellEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, TreeListColumn column, TreeListNode node, string cellText)
		{
			Cache = cache;
			Bounds = bounds;
			Appearance = appearance;
			Column = column;
			Node = node;
			CellText = cellText;
		}

		public GraphicsCache Cache { get; private set; }
		public Rectangle Bounds { get; private set; }
		public AppearanceObject Appearance { get; private set; }
		public TreeListColumn Column { get; private set; }
		public TreeListNode Node { get; private set; }
		public string CellText { get; set; }
		public bool Handled { get; set; }
	}

	public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
}

namespace DevExpress.XtraTreeList.Menu
{
	/// <summary>The context menu shown over a node; Node is the node clicked.</summary>
	public class TreeListNodeMenu : DXPopupMenu
	{
		public TreeListNodeMenu(TreeListNode node) { Node = node; }

		public TreeListNode Node { get; private set; }
	}
}
