// Stand-in for the DevExpress.XtraTreeList option and appearance sets that src/ sets.
using DevExpress.Utils;

namespace DevExpress.XtraTreeList
{
	/// <summary>Which nodes BestFitColumns measures, and whether columns are fitted after each expand.</summary>
	public enum TreeListBestFitNodes { None, Display }

	public enum DrawFocusRectStyle { None, RowFocus }

	public class TreeListOptionsView
	{
		public TreeListOptionsView()
		{
			AutoWidth = true;
			ShowColumns = true;
			BestFitNodes = TreeListBestFitNodes.None;
			FocusRectStyle = DrawFocusRectStyle.RowFocus;
		}

		/// <summary>Whether the columns are stretched to the width of the tree.</summary>
		public bool AutoWidth { get; set; }
		/// <summary>Whether the column headers are shown.</summary>
		public bool ShowColumns { get; set; }
		public TreeListBestFitNodes BestFitNodes { get; set; }
		public DrawFocusRectStyle FocusRectStyle { get; set; }
	}

	public class TreeListOptionsMenu
	{
		public TreeListOptionsMenu()
		{
			ShowExpandCollapseItems = true;
			EnableColumnMenu = true;
			EnableFooterMenu = true;
			ShowAutoFilterRowItem = true;
		}

		/// <summary>Whether the node menu starts with Expand and Collapse items.</summary>
		public bool ShowExpandCollapseItems { get; set; }
		public bool EnableColumnMenu { get; set; }
		public bool EnableFooterMenu { get; set; }
		public bool ShowAutoFilterRowItem { get; set; }
	}

	public class TreeListOptionsSelection
	{
		public TreeListOptionsSelection() { EnableAppearanceFocusedCell = true; }

		/// <summary>Whether the focused cell is painted apart from the rest of the focused row.</summary>
		public bool EnableAppearanceFocusedCell { get; set; }
		public bool InvertSelection { get; set; }
	}

	public class TreeListOptionsBehavior
	{
		/// <summary>Whether no cell can be edited.</summary>
		public bool ReadOnly { get; set; }
	}

	public class TreeListOptionsCustomization
	{
		public TreeListOptionsCustomization()
		{
			AllowFilter = true;
			AllowQuickHideColumns = true;
			AllowSort = true;
		}

		public bool AllowFilter { get; set; }
		public bool AllowQuickHideColumns { get; set; }
		public bool AllowSort { get; set; }
		public DefaultBoolean AutoFocusCustomizationForm { get; set; }
		public DefaultBoolean UseAdvancedCustomizationForm { get; set; }
	}

	/// <summary>The appearances a TreeList paints its rows with.</summary>
	public class TreeListAppearanceCollection
	{
		public TreeListAppearanceCollection()
		{
			Row = new AppearanceObject();
			FocusedRow = new AppearanceObject();
			SelectedRow = new AppearanceObject();
			FocusedCell = new AppearanceObject();
		}

		public AppearanceObject Row { get; private set; }
		public AppearanceObject FocusedRow { get; private set; }
		public AppearanceObject SelectedRow { get; private set; }
		public AppearanceObject FocusedCell { get; private set; }
	}
}
