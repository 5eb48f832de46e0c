// Stand-in for DevExpress.XtraBars bars and their manager: each Bar becomes a ToolStrip (MenuStrip, StatusStrip) in its BarDockControl.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Container
{
	/// <summary>A component that owns repository items shared by its editors.</summary>
	public class ComponentEditorContainer : Component
	{
		public ComponentEditorContainer() { RepositoryItems = new Repository.RepositoryItemCollection(); }

		public Repository.RepositoryItemCollection RepositoryItems { get; private set; }
	}
}

namespace DevExpress.XtraBars
{
	public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

	[Flags]
	public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

	public class BarManagerCategory
	{
		public BarManagerCategory() { }
		public BarManagerCategory(string name, Guid guid) { Name = name; Guid = guid; }

		public string Name { get; set; }
		public Guid Guid { get; set; }
	}

	public class BarManagerCategoryCollection : List<BarManagerCategory>
	{
		public void AddRange(BarManagerCategory[] categories) { base.AddRange(categories); }
	}

	public class BarAndDockingControllerPropertiesBar
	{
		public bool AllowLinkLighting { get; set; }
	}

	/// <summary>Paint settings shared by bar and dock managers.</summary>
	public class BarAndDockingController : Component, ISupportInitialize
	{
		public BarAndDockingController() { PropertiesBar = new BarAndDockingControllerPropertiesBar(); }
		public BarAndDockingController(IContainer container) : this() { container?.Add(this); }

		public string PaintStyleName { get; set; }
		public BarAndDockingControllerPropertiesBar PropertiesBar { get; private set; }

		public void BeginInit() { }
		public void EndInit() { }
	}

	public class OptionsBar
	{
		public OptionsBar() { AllowQuickCustomization = true; DrawDragBorder = true; }

		public bool AllowQuickCustomization { get; set; }
		public bool MultiLine { get; set; }
		public bool UseWholeRow { get; set; }
		public bool DrawDragBorder { get; set; }
		public bool DisableClose { get; set; }
		public bool DisableCustomization { get; set; }
	}

	/// <summary>A toolbar, main menu or status bar: a row of item links.</summary>
	public class Bar
	{
		bool visible = true;

		public Bar()
		{
			LinksPersistInfo = new LinksInfo();
			OptionsBar = new OptionsBar();
			DockStyle = BarDockStyle.Top;
		}

		public string BarName { get; set; }
		public string Text { get; set; }
		public int DockCol { get; set; }
		public int DockRow { get; set; }
		public BarDockStyle DockStyle { get; set; }
		public BarCanDockStyle CanDockStyle { get; set; }
		public LinksInfo LinksPersistInfo { get; private set; }
		public OptionsBar OptionsBar { get; private set; }
		public BarManager Manager { get; internal set; }
		internal ToolStrip Strip { get; set; }

		public bool Visible
		{
			get { return visible; }
			set { visible = value; if (Strip != null) Strip.Visible = value; }
		}
	}

	public class Bars : List<Bar>
	{
		readonly BarManager manager;

		internal Bars(BarManager manager) { this.manager = manager; }

		public new void Add(Bar bar) { bar.Manager = manager; base.Add(bar); }

		public void AddRange(Bar[] bars)
		{
			foreach (var bar in bars)
				Add(bar);
		}

		public Bar this[string name] { get { return this.FirstOrDefault(b => b.BarName == name); } }
	}

	public class BarItems : List<BarItem>
	{
		readonly BarManager manager;

		internal BarItems(BarManager manager) { this.manager = manager; }

		public new void Add(BarItem item) { item.Manager = manager; base.Add(item); }

		public void AddRange(BarItem[] items)
		{
			foreach (var item in items)
				Add(item);
		}
	}

	public class BarDockControls : List<BarDockControl>
	{
		public new void Add(BarDockControl control) { base.Add(control); }
	}

	/// <summary>
	/// Holds the bars and items of a form. When initialisation ends (or the form's handle is
	/// made), each bar becomes a ToolStrip placed in the BarDockControl of its side, and the
	/// items' shortcuts are handled through the form's key events.
	/// </summary>
	public class BarManager : XtraEditors.Container.ComponentEditorContainer, ISupportInitialize
	{
		Control form;
		bool initializing;
		bool built;

		public BarManager()
		{
			Bars = new Bars(this);
			Items = new BarItems(this);
			Categories = new BarManagerCategoryCollection();
			DockControls = new BarDockControls();
			AllowCustomization = true;
			AllowQuickCustomization = true;
		}

		public BarManager(IContainer container) : this() { container?.Add(this); }

		public Bars Bars { get; private set; }
		public BarItems Items { get; private set; }
		public BarManagerCategoryCollection Categories { get; private set; }
		public BarDockControls DockControls { get; private set; }
		public BarAndDockingController Controller { get; set; }
		public Docking.DockManager DockManager { get; set; }
		public Font DockWindowTabFont { get; set; }
		/// <summary>An ImageCollection, SharedImageCollection or ImageList.</summary>
		public object Images { get; set; }
		public Bar MainMenu { get; set; }
		public Bar StatusBar { get; set; }
		public int MaxItemId { get; set; }
		public bool AllowCustomization { get; set; }
		public bool AllowMoveBarOnToolbar { get; set; }
		public bool AllowQuickCustomization { get; set; }
		public bool AllowShowToolbarsPopup { get; set; }

		public Control Form
		{
			get { return form; }
			set
			{
				if (form == value) return;
				if (form != null)
				{
					form.HandleCreated -= OnFormHandleCreated;
					form.ParentChanged -= OnFormParentChanged;
				}
				form = value;
				if (form != null)
				{
					form.HandleCreated += OnFormHandleCreated;
					form.ParentChanged += OnFormParentChanged;
					HookKeys();
				}
			}
		}

		void OnFormHandleCreated(object sender, EventArgs e) { Build(); }

		void OnFormParentChanged(object sender, EventArgs e) { HookKeys(); }

		Form hookedForm;

		void HookKeys()
		{
			var top = form as Form ?? form?.FindForm();
			if (top == null || top == hookedForm) return;
			if (hookedForm != null) hookedForm.KeyDown -= OnFormKeyDown;
			hookedForm = top;
			top.KeyPreview = true;
			top.KeyDown += OnFormKeyDown;
		}

		void OnFormKeyDown(object sender, KeyEventArgs e)
		{
			if (form == null || !form.Visible) return;
			foreach (var item in Items)
			{
				if (item.ItemShortcut != null && item.ItemShortcut.Key == e.KeyData && item.Enabled && item.IsShown)
				{
					item.OnClick();
					e.Handled = true;
					e.SuppressKeyPress = true;
					return;
				}
			}
		}

		public void BeginInit() { initializing = true; }

		public void EndInit()
		{
			initializing = false;
			Build();
		}

		/// <summary>The image at index of an ImageCollection, SharedImageCollection or ImageList.</summary>
		internal static Image GetImage(object images, int index)
		{
			var shared = images as SharedImageCollection;
			if (shared != null) return shared.ImageSource.Images[index];
			var collection = images as ImageCollection;
			if (collection != null) return collection.Images[index];
			var list = images as ImageList;
			if (list != null && index < list.Images.Count) return list.Images[index];
			return null;
		}

		BarDockControl FindDockControl(BarDockStyle style)
		{
			DockStyle dock = style == BarDockStyle.Bottom ? DockStyle.Bottom : style == BarDockStyle.Left ? DockStyle.Left : style == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
			return DockControls.FirstOrDefault(d => d.Dock == dock);
		}

		/// <summary>Makes the ToolStrips of the bars, once.</summary>
		void Build()
		{
			if (built || initializing || form == null) return;
			built = true;
			HookKeys();
			foreach (var dockControl in DockControls)
				dockControl.FitToBars();
			foreach (var group in Bars.GroupBy(b => b.DockStyle))
			{
				BarDockControl dock = FindDockControl(group.Key);
				foreach (var bar in group.OrderBy(b => b.DockRow).ThenBy(b => b.DockCol))
				{
					ToolStrip strip = bar == MainMenu ? new MenuStrip() : bar == StatusBar ? new StatusStrip() : new ToolStrip();
					strip.Text = bar.Text;
					strip.Visible = bar.Visible;
					strip.ImageScalingSize = new Size(16, 16);
					if (strip is ToolStrip && !(strip is MenuStrip) && !(strip is StatusStrip))
						strip.GripStyle = ToolStripGripStyle.Hidden;
					bar.LinksPersistInfo.FillInto(strip.Items, bar == MainMenu);
					if (bar == StatusBar)
						foreach (ToolStripItem item in strip.Items)
							if (item is ToolStripStatusLabel) ((ToolStripStatusLabel)item).Spring = strip.Items.Count == 1 || item == strip.Items[0];
					bar.Strip = strip;
					if (group.Key == BarDockStyle.Left || group.Key == BarDockStyle.Right)
					{
						strip.Dock = DockStyle.Fill;
						strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
					}
					else
						strip.Dock = group.Key == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
					if (dock != null)
						dock.AddBar(strip);
					else
						form.Controls.Add(strip);
					if (bar == MainMenu && form is Form)
						((Form)form).MainMenuStrip = (MenuStrip)strip;
				}
			}
		}
	}

	/// <summary>The area at one side of a form that holds the ToolStrips of the bars docked there.</summary>
	public class BarDockControl : Panel
	{
		public BarDockControl()
		{
			TabStop = false;
		}

		public BarManager Manager { get; set; }

		internal void AddBar(ToolStrip strip)
		{
			Controls.Add(strip);
			// The first bar added (lowest row) stays outermost.
			strip.BringToFront();
			strip.SizeChanged += (s, e) => FitToBars();
			strip.VisibleChanged += (s, e) => FitToBars();
			FitToBars();
		}

		/// <summary>Makes the area as thick as its bars, or nothing when it holds none.</summary>
		internal void FitToBars()
		{
			if (Dock == DockStyle.Top || Dock == DockStyle.Bottom)
				Height = Controls.Cast<Control>().Where(c => c.Visible || !IsHandleCreated).Sum(c => c.Height);
			else
				Width = Controls.Cast<Control>().Where(c => c.Visible || !IsHandleCreated).Select(c => c.PreferredSize.Width).DefaultIfEmpty(0).Max();
		}
	}

	/// <summary>A popup of item links, shown as a ContextMenuStrip.</summary>
	public class PopupMenu : Component, ISupportInitialize
	{
		public PopupMenu() { LinksPersistInfo = new LinksInfo(); }
		public PopupMenu(IContainer container) : this() { container?.Add(this); }

		public LinksInfo LinksPersistInfo { get; private set; }
		public BarManager Manager { get; set; }
		public string Name { get; set; }

		internal void FillInto(ToolStripItemCollection target)
		{
			BarItem.ReleaseLinks(target);
			target.Clear();
			LinksPersistInfo.FillInto(target, true);
		}

		/// <summary>Shows the links at a screen point.</summary>
		public void ShowPopup(Point screenPoint)
		{
			var strip = new ContextMenuStrip();
			FillInto(strip.Items);
			strip.Closed += (s, e) => BarItem.ReleaseLinks(strip.Items);
			strip.Show(screenPoint);
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}
