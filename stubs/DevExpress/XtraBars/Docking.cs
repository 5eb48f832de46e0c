// Stand-in for DevExpress.XtraBars.Docking: dock panels on Panel, shown or hidden, tabbed inside a root panel.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
	public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

	public enum DockVisibility { Visible, Hidden, AutoHide }

	public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);

	public class DockPanelEventArgs : EventArgs
	{
		public DockPanelEventArgs(DockPanel panel) { Panel = panel; }
		public DockPanel Panel { get; private set; }
	}

	public class DockPanelOptions
	{
		public DockPanelOptions() { ShowMaximizeButton = true; }
		public bool ShowMaximizeButton { get; set; }
	}

	public class DockPanelImageOptions
	{
		public DockPanelImageOptions() { ImageIndex = -1; }
		public int ImageIndex { get; set; }
		public Image Image { get; set; }
	}

	/// <summary>The client area of a dock panel.</summary>
	public class ControlContainer : Panel
	{
		public ControlContainer() { Dock = DockStyle.Fill; }
	}

	/// <summary>
	/// A panel docked at a side of the form, with a caption and a close button. A Tabbed panel
	/// shows its child dock panels as tab pages; Show and Hide put a panel (or its tab) in or out.
	/// </summary>
	public class DockPanel : Panel
	{
		readonly Panel header;
		readonly Label caption;
		readonly Button closeButton;
		DockingStyle dock = DockingStyle.Left;
		DockVisibility visibility = DockVisibility.Visible;
		TabControl tabs;
		TabControl ownerTabs;
		TabPage page;
		bool tabbed;

		public DockPanel()
		{
			Options = new DockPanelOptions();
			ImageOptions = new DockPanelImageOptions();
			header = new Panel { Dock = DockStyle.Top, Height = 20, BackColor = SystemColors.InactiveCaption };
			caption = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, ForeColor = SystemColors.InactiveCaptionText };
			closeButton = new Button { Dock = DockStyle.Right, Width = 20, Text = "\u00d7", FlatStyle = FlatStyle.Flat, TabStop = false };
			closeButton.FlatAppearance.BorderSize = 0;
			closeButton.Click += (s, e) => (tabs != null && tabs.SelectedTab != null ? (DockPanel)tabs.SelectedTab.Tag : this).Close();
			header.Controls.Add(caption);
			header.Controls.Add(closeButton);
			Controls.Add(header);
		}

		public event DockPanelEventHandler ClosedPanel;

		public Guid ID { get; set; }
		public DockPanelOptions Options { get; private set; }
		public DockPanelImageOptions ImageOptions { get; private set; }
		public Size OriginalSize { get; set; }
		public bool FloatVertical { get; set; }
		public DockingStyle SavedDock { get; set; }
		public int SavedIndex { get; set; }
		public DockManager DockManager { get; internal set; }
		public DockPanel ActiveChild { get; set; }

		public override string Text
		{
			get { return base.Text; }
			set
			{
				base.Text = value;
				caption.Text = value;
				if (page != null) page.Text = value;
			}
		}

		public new DockingStyle Dock
		{
			get { return dock; }
			set
			{
				dock = value;
				if (page != null) return;
				base.Dock = value == DockingStyle.Top ? DockStyle.Top : value == DockingStyle.Bottom ? DockStyle.Bottom
					: value == DockingStyle.Left ? DockStyle.Left : value == DockingStyle.Right ? DockStyle.Right
					: value == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None;
			}
		}

		/// <summary>Shows child dock panels as the tab pages of one area.</summary>
		public bool Tabbed
		{
			get { return tabbed; }
			set
			{
				tabbed = value;
				if (tabbed && tabs == null)
				{
					tabs = new TabControl { Dock = DockStyle.Fill, Alignment = TabAlignment.Bottom };
					tabs.SelectedIndexChanged += (s, e) => caption.Text = tabs.SelectedTab != null ? tabs.SelectedTab.Text : Text;
					Controls.Add(tabs);
					tabs.BringToFront();
					foreach (var child in Controls.OfType<DockPanel>().ToList())
						MoveToTab(child);
				}
			}
		}

		public DockVisibility Visibility
		{
			get { return visibility; }
			set
			{
				if (value == DockVisibility.Visible) Show();
				else Hide();
			}
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			var child = e.Control as DockPanel;
			if (child != null && tabbed)
				MoveToTab(child);
			else if (e.Control is ControlContainer)
				e.Control.BringToFront();
		}

		/// <summary>A child of a tabbed panel lives in a tab page, without its own caption.</summary>
		void MoveToTab(DockPanel child)
		{
			Controls.Remove(child);
			child.header.Visible = false;
			child.page = new TabPage(child.Text) { Tag = child };
			child.page.ImageIndex = child.ImageOptions.ImageIndex;
			child.SetDockFill();
			child.page.Controls.Add(child);
			child.ownerTabs = tabs;
			if (child.visibility == DockVisibility.Visible)
				tabs.TabPages.Add(child.page);
			if (ActiveChild == child)
				tabs.SelectedTab = child.page;
		}

		/// <summary>Gives the panel's tab page the caption and image set after it was made.</summary>
		internal void SyncPage()
		{
			if (page == null) return;
			page.Text = Text;
			page.ImageIndex = ImageOptions.ImageIndex;
		}

		void SetDockFill() { base.Dock = DockStyle.Fill; }

		DockPanel FindOwner() { return ownerTabs?.Parent as DockPanel; }

		public new void Show()
		{
			visibility = DockVisibility.Visible;
			if (page != null && ownerTabs != null)
			{
				SyncPage();
				if (!ownerTabs.TabPages.Contains(page))
					ownerTabs.TabPages.Add(page);
				ownerTabs.SelectedTab = page;
				var owner = FindOwner();
				if (owner != null && !owner.Visible)
					owner.Show();
			}
			else
			{
				if (Parent == null && DockManager != null && DockManager.Form != null)
				{
					// Docked inside the bars' dock controls, before the controls that fill the rest.
					Control.ControlCollection controls = DockManager.Form.Controls;
					int index = controls.Cast<Control>().Where(c => c is BarDockControl).Select(c => controls.GetChildIndex(c)).DefaultIfEmpty(controls.Count).Min();
					controls.Add(this);
					controls.SetChildIndex(this, index);
				}
				base.Visible = true;
			}
		}

		public new void Hide()
		{
			visibility = DockVisibility.Hidden;
			if (page != null && ownerTabs != null)
			{
				ownerTabs.TabPages.Remove(page);
				var owner = FindOwner();
				if (owner != null && ownerTabs.TabPages.Count == 0)
					owner.HideArea();
			}
			else
				base.Visible = false;
		}

		/// <summary>Hides a tabbed panel whose tabs are all hidden, keeping its own state.</summary>
		void HideArea() { base.Visible = false; }

		/// <summary>Closes the panel as its close button does.</summary>
		public void Close()
		{
			Hide();
			ClosedPanel?.Invoke(this, new DockPanelEventArgs(this));
		}
	}

	public class DockPanelCollection : List<DockPanel>
	{
		readonly DockManager manager;

		internal DockPanelCollection(DockManager manager) { this.manager = manager; }

		public void AddRange(DockPanel[] panels)
		{
			foreach (var panel in panels)
			{
				panel.DockManager = manager;
				Add(panel);
			}
		}
	}

	/// <summary>Keeps the dock panels of a form and gives them an image list.</summary>
	public class DockManager : Component, ISupportInitialize
	{
		public DockManager()
		{
			RootPanels = new DockPanelCollection(this);
			HiddenPanels = new DockPanelCollection(this);
			TopZIndexControls = new List<string>();
		}

		public DockManager(IContainer container) : this() { container?.Add(this); }

		public DockPanelCollection RootPanels { get; private set; }
		public DockPanelCollection HiddenPanels { get; private set; }
		public List<string> TopZIndexControls { get; private set; }
		public BarAndDockingController Controller { get; set; }
		public Control Form { get; set; }
		public object Images { get; set; }
		public BarManager MenuManager { get; set; }

		public void BeginInit() { }

		/// <summary>Hands the image list to the tabs of the panels and marks their managers.</summary>
		public void EndInit()
		{
			foreach (var panel in RootPanels.Concat(HiddenPanels))
				Register(panel);
			foreach (var panel in HiddenPanels)
				panel.Hide();
		}

		void Register(Control control)
		{
			var panel = control as DockPanel;
			if (panel != null)
			{
				panel.DockManager = this;
				panel.SyncPage();
			}
			var tabs = control as TabControl;
			if (tabs != null && Images != null)
				tabs.ImageList = ImageListOf(Images);
			foreach (Control child in control.Controls)
				Register(child);
		}

		internal static ImageList ImageListOf(object images)
		{
			var shared = images as Utils.SharedImageCollection;
			if (shared != null) return shared.ToImageList();
			var collection = images as Utils.ImageCollection;
			if (collection != null) return collection.ToImageList();
			return images as ImageList;
		}
	}
}
