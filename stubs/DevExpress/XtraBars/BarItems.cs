// Stand-in for DevExpress.XtraBars bar items: each item shows as ToolStrip items (its links) and raises ItemClick when the user clicks one.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
	public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

	public enum BarButtonStyle { Default, DropDown, Check, CheckDropDown }

	public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, KeyTip = 8, Width = 16 }

	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	public class ItemClickEventArgs : EventArgs
	{
		public ItemClickEventArgs(BarItem item) { Item = item; }

		public BarItem Item { get; private set; }
	}

	public class BarShortcut
	{
		public BarShortcut(Keys key) { Key = key; }

		public Keys Key { get; private set; }

		public override string ToString()
		{
			return new KeysConverter().ConvertToString(Key);
		}
	}

	public class BarItemImageOptions
	{
		public BarItemImageOptions() { ImageIndex = -1; }

		public int ImageIndex { get; set; }
		public Image Image { get; set; }
		public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
	}

	public class BarItemAppearances
	{
		public BarItemAppearances() { Normal = new AppearanceObject(); }
		public AppearanceObject Normal { get; private set; }
	}

	/// <summary>
	/// One command of a bar manager. Every place the item is shown (bar, menu, popup) is a
	/// ToolStripItem link that follows the item's caption, image, enabled and visible state.
	/// </summary>
	public class BarItem : Component
	{
		readonly List<ToolStripItem> links = new List<ToolStripItem>();
		string caption = "";
		bool enabled = true;
		BarItemVisibility visibility;

		public BarItem()
		{
			ImageOptions = new BarItemImageOptions();
			ItemInMenuAppearance = new BarItemAppearances();
		}

		public event ItemClickEventHandler ItemClick;

		public string Caption { get { return caption; } set { caption = value ?? ""; UpdateLinks(); } }
		public int Id { get; set; }
		public string Name { get; set; }
		public Guid CategoryGuid { get; set; }
		public string Hint { get; set; }
		public BarItemImageOptions ImageOptions { get; private set; }
		public BarItemAppearances ItemInMenuAppearance { get; private set; }
		public BarShortcut ItemShortcut { get; set; }
		public BarManager Manager { get; internal set; }
		public bool Enabled { get { return enabled; } set { enabled = value; UpdateLinks(); } }
		public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; UpdateLinks(); } }

		internal bool IsShown { get { return visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime; } }

		/// <summary>Acts as a click by the user on the item.</summary>
		internal virtual void OnClick()
		{
			ItemClick?.Invoke(this, new ItemClickEventArgs(this));
		}

		internal Image GetImage()
		{
			if (ImageOptions.Image != null) return ImageOptions.Image;
			if (ImageOptions.SvgImage != null && ImageOptions.SvgImage.Image != null) return ImageOptions.SvgImage.Image;
			if (ImageOptions.ImageIndex >= 0 && Manager != null)
				return BarManager.GetImage(Manager.Images, ImageOptions.ImageIndex);
			return null;
		}

		/// <summary>Makes a ToolStripItem that shows this item in a bar (inMenu false) or a menu.</summary>
		internal ToolStripItem CreateLink(bool inMenu)
		{
			ToolStripItem link = CreateToolStripItem(inMenu);
			link.Tag = this;
			links.Add(link);
			UpdateLink(link);
			return link;
		}

		protected virtual ToolStripItem CreateToolStripItem(bool inMenu)
		{
			ToolStripItem link = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
			link.Click += (s, e) => OnClick();
			return link;
		}

		/// <summary>Forgets the links of a ToolStrip list that is being emptied.</summary>
		internal static void ReleaseLinks(ToolStripItemCollection items)
		{
			foreach (ToolStripItem link in items)
			{
				var item = link.Tag as BarItem;
				if (item != null)
					item.links.Remove(link);
				var dropDown = link as ToolStripDropDownItem;
				if (dropDown != null)
					ReleaseLinks(dropDown.DropDownItems);
			}
		}

		protected void UpdateLinks()
		{
			foreach (var link in links)
				UpdateLink(link);
		}

		protected virtual void UpdateLink(ToolStripItem link)
		{
			link.Text = Caption;
			link.Enabled = Enabled;
			link.Visible = IsShown;
			link.ToolTipText = string.IsNullOrEmpty(Hint) ? Caption.Replace("&", "") : Hint;
			Image image = GetImage();
			link.Image = image;
			if (!(link is ToolStripMenuItem))
				link.DisplayStyle = image != null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
			var menuItem = link as ToolStripMenuItem;
			if (menuItem != null && ItemShortcut != null)
				menuItem.ShortcutKeyDisplayString = ItemShortcut.ToString();
			if (link is ToolStripMenuItem && ItemInMenuAppearance.Normal.Options.UseFont)
				link.Font = ItemInMenuAppearance.Normal.Font;
		}
	}

	/// <summary>A button item that can stay down; Down is its pressed state.</summary>
	public class BarBaseButtonItem : BarItem
	{
		bool down;

		public bool Down
		{
			get { return down; }
			set
			{
				if (down == value) return;
				down = value;
				UpdateLinks();
				OnDownChanged();
			}
		}

		protected virtual void OnDownChanged() { }

		protected override void UpdateLink(ToolStripItem link)
		{
			base.UpdateLink(link);
			var button = link as ToolStripButton;
			if (button != null) button.Checked = down;
			var menuItem = link as ToolStripMenuItem;
			if (menuItem != null) menuItem.Checked = down;
		}
	}

	public class BarButtonItem : BarBaseButtonItem
	{
		public BarButtonStyle ButtonStyle { get; set; }
		public PopupMenu DropDownControl { get; set; }
		public bool ActAsDropDown { get; set; }

		protected override ToolStripItem CreateToolStripItem(bool inMenu)
		{
			if (ButtonStyle == BarButtonStyle.DropDown && DropDownControl != null)
			{
				if (inMenu)
				{
					var menuItem = new ToolStripMenuItem();
					menuItem.DropDownOpening += (s, e) => DropDownControl.FillInto(menuItem.DropDownItems);
					menuItem.DropDownItems.Add(new ToolStripMenuItem());
					return menuItem;
				}
				ToolStripDropDownItem button = ActAsDropDown ? (ToolStripDropDownItem)new ToolStripDropDownButton() : new ToolStripSplitButton();
				button.DropDownItems.Add(new ToolStripMenuItem());
				button.DropDownOpening += (s, e) => DropDownControl.FillInto(button.DropDownItems);
				var split = button as ToolStripSplitButton;
				if (split != null)
					split.ButtonClick += (s, e) => OnClick();
				return button;
			}
			return base.CreateToolStripItem(inMenu);
		}

		internal override void OnClick()
		{
			if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown)
				Down = !Down;
			base.OnClick();
		}
	}

	/// <summary>A check item: a click toggles Checked; CheckedChanged follows every change of Checked.</summary>
	public class BarCheckItem : BarBaseButtonItem
	{
		public event ItemClickEventHandler CheckedChanged;

		public bool Checked { get { return Down; } set { Down = value; } }

		protected override void OnDownChanged()
		{
			CheckedChanged?.Invoke(this, new ItemClickEventArgs(this));
		}

		internal override void OnClick()
		{
			Checked = !Checked;
			base.OnClick();
		}
	}

	public class LinkPersistInfo
	{
		public LinkPersistInfo(BarItem item) : this(item, false) { }
		public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; Visible = true; }

		public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool mostRecentlyUsed, bool visible, int width)
		{
			UserDefine = userDefine;
			Item = item;
			BeginGroup = beginGroup;
			Visible = visible;
		}

		public BarItem Item { get; private set; }
		public bool BeginGroup { get; set; }
		public BarLinkUserDefines UserDefine { get; private set; }
		public bool Visible { get; private set; }
	}

	public class LinksInfo : List<LinkPersistInfo>
	{
		public void AddRange(LinkPersistInfo[] links) { base.AddRange(links); }

		/// <summary>Adds a link of each visible item to a ToolStrip item list.</summary>
		internal void FillInto(ToolStripItemCollection target, bool inMenu)
		{
			foreach (var info in this)
			{
				if (info.Item == null || (info.UserDefine != BarLinkUserDefines.None && !info.Visible))
					continue;
				if (info.BeginGroup && target.Count > 0)
					target.Add(new ToolStripSeparator());
				target.Add(info.Item.CreateLink(inMenu));
			}
		}
	}

	/// <summary>An item that opens a menu of further links.</summary>
	public class BarSubItem : BarItem
	{
		public BarSubItem() { LinksPersistInfo = new LinksInfo(); }

		public event EventHandler Popup;

		public LinksInfo LinksPersistInfo { get; private set; }

		protected override ToolStripItem CreateToolStripItem(bool inMenu)
		{
			ToolStripDropDownItem item = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
			LinksPersistInfo.FillInto(item.DropDownItems, true);
			item.DropDownOpening += (s, e) => Popup?.Invoke(this, EventArgs.Empty);
			return item;
		}
	}

	/// <summary>A text shown in a bar, as a label.</summary>
	public class BarStaticItem : BarItem
	{
		public XtraEditors.Controls.BorderStyles Border { get; set; }

		protected override ToolStripItem CreateToolStripItem(bool inMenu)
		{
			return new ToolStripStatusLabel { TextAlign = ContentAlignment.MiddleLeft };
		}
	}

	/// <summary>An editor in a bar: a combo box for combo settings, else a text box.</summary>
	public class BarEditItem : BarItem
	{
		object editValue;
		bool updating;

		public BarEditItem() { EditWidth = 100; }

		public event EventHandler EditValueChanged;

		public RepositoryItem Edit { get; set; }
		public int EditWidth { get; set; }

		public object EditValue
		{
			get { return editValue; }
			set
			{
				if (Equals(editValue, value)) return;
				editValue = value;
				updating = true;
				try { UpdateLinks(); }
				finally { updating = false; }
				EditValueChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		protected override ToolStripItem CreateToolStripItem(bool inMenu)
		{
			var combo = Edit as RepositoryItemComboBox;
			if (combo != null)
			{
				var box = new ToolStripComboBox { AutoSize = false, Width = EditWidth };
				box.DropDownStyle = combo.TextEditStyle == XtraEditors.Controls.TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
				foreach (var value in combo.Items)
					box.Items.Add(value);
				box.SelectedIndexChanged += (s, e) =>
				{
					if (updating) return;
					combo.RaiseSelectedIndexChanged(box);
					EditValue = box.SelectedItem;
				};
				box.TextUpdate += (s, e) => { if (!updating) EditValue = box.Text; };
				return box;
			}
			var text = new ToolStripTextBox { AutoSize = false, Width = EditWidth };
			text.TextChanged += (s, e) => { if (!updating) EditValue = text.Text; };
			return text;
		}

		protected override void UpdateLink(ToolStripItem link)
		{
			link.Enabled = Enabled;
			link.Visible = IsShown;
			var box = link as ToolStripComboBox;
			if (box != null)
			{
				if (box.DropDownStyle == ComboBoxStyle.DropDownList)
					box.SelectedItem = editValue;
				else
					box.Text = Convert.ToString(editValue);
			}
			else if (link is ToolStripTextBox)
				link.Text = Convert.ToString(editValue);
		}
	}
}
