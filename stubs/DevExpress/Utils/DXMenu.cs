// Stand-in for DevExpress.Utils.Menu: popup menu items shown through a WinForms ContextMenuStrip.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
	public class DXMenuItemImageOptions
	{
		public Image Image { get; set; }
	}

	/// <summary>One clickable menu entry.</summary>
	public class DXMenuItem
	{
		public DXMenuItem(string caption, EventHandler click)
		{
			Caption = caption;
			Enabled = true;
			ImageOptions = new DXMenuItemImageOptions();
			if (click != null)
				Click += click;
		}

		public event EventHandler Click;

		public string Caption { get; set; }
		public bool Enabled { get; set; }
		public object Tag { get; set; }
		public DXMenuItemImageOptions ImageOptions { get; private set; }

		/// <summary>Raises Click as a user click on the item does.</summary>
		internal void PerformClick()
		{
			Click?.Invoke(this, EventArgs.Empty);
		}

		internal virtual ToolStripItem CreateToolStripItem()
		{
			var item = new ToolStripMenuItem(Caption, ImageOptions.Image) { Enabled = Enabled, Tag = this };
			item.Click += (s, e) => PerformClick();
			return item;
		}
	}

	public class DXMenuItemCollection
	{
		readonly List<DXMenuItem> items = new List<DXMenuItem>();

		public int Count { get { return items.Count; } }

		public void Add(DXMenuItem item) { items.Add(item); }

		internal void FillInto(ToolStripItemCollection target)
		{
			foreach (var item in items)
				target.Add(item.CreateToolStripItem());
		}
	}

	/// <summary>A menu entry that opens further items.</summary>
	public class DXSubMenuItem : DXMenuItem
	{
		public DXSubMenuItem(string caption) : base(caption, null) { Items = new DXMenuItemCollection(); }

		public DXMenuItemCollection Items { get; private set; }

		internal override ToolStripItem CreateToolStripItem()
		{
			var item = new ToolStripMenuItem(Caption, ImageOptions.Image) { Enabled = Enabled, Tag = this };
			Items.FillInto(item.DropDownItems);
			return item;
		}
	}

	/// <summary>A popup menu whose items are shown in a ContextMenuStrip.</summary>
	public class DXPopupMenu : DXSubMenuItem
	{
		public DXPopupMenu() : base("") { }

		/// <summary>Builds a ContextMenuStrip of the items and shows it at a point of the control.</summary>
		public ContextMenuStrip ShowPopup(Control control, Point position)
		{
			var strip = new ContextMenuStrip();
			Items.FillInto(strip.Items);
			if (strip.Items.Count > 0)
				strip.Show(control, position);
			return strip;
		}
	}
}
