// Stand-in for DevExpress.XtraBars.Docking2010: documents of a form shown as the pages of a TabControl.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010.Views
{
	public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);

	public class DocumentEventArgs : EventArgs
	{
		public DocumentEventArgs(BaseDocument document) { Document = document; }
		public BaseDocument Document { get; private set; }
	}

	/// <summary>One document: a control shown in a tab page with a caption and an image.</summary>
	public class BaseDocument
	{
		internal readonly TabPage Page;

		internal BaseDocument(Control control)
		{
			Control = control;
			Page = new TabPage(control.Text) { Tag = this };
			control.Dock = DockStyle.Fill;
			Page.Controls.Add(control);
		}

		public Control Control { get; internal set; }

		public string Caption
		{
			get { return Page.Text; }
			set { Page.Text = value; }
		}

		public int ImageIndex
		{
			get { return Page.ImageIndex; }
			set { Page.ImageIndex = value; }
		}

		/// <summary>Frees the document's page and its control.</summary>
		public void Dispose()
		{
			Control?.Dispose();
			Control = null;
			Page.Dispose();
		}
	}

	public class DocumentCollection : List<BaseDocument> { }

	/// <summary>The way a document manager lays out its documents.</summary>
	public abstract class BaseView : Component, ISupportInitialize
	{
		protected BaseView() { Documents = new DocumentCollection(); }

		public event DocumentEventHandler DocumentClosed;

		public DocumentCollection Documents { get; private set; }
		public DocumentManager Manager { get; internal set; }
		public BaseDocument ActiveDocument { get; protected set; }

		protected void OnDocumentClosed(BaseDocument document) { DocumentClosed?.Invoke(this, new DocumentEventArgs(document)); }

		internal abstract Control HostControl { get; }

		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
	/// <summary>Documents as tab pages; a middle click or the tab's menu closes one.</summary>
	public class TabbedView : BaseView
	{
		readonly TabControl tabs;

		public TabbedView()
		{
			tabs = new TabControl { Dock = DockStyle.Fill };
			tabs.SelectedIndexChanged += (s, e) => ActiveDocument = tabs.SelectedTab?.Tag as BaseDocument;
			tabs.MouseUp += OnTabsMouseUp;
		}

		public TabbedView(IContainer container) : this() { container?.Add(this); }

		internal override Control HostControl { get { return tabs; } }

		void OnTabsMouseUp(object sender, MouseEventArgs e)
		{
			for (int i = 0; i < tabs.TabCount; i++)
			{
				if (!tabs.GetTabRect(i).Contains(e.Location)) continue;
				var document = tabs.TabPages[i].Tag as BaseDocument;
				if (e.Button == MouseButtons.Middle)
					Close(document);
				else if (e.Button == MouseButtons.Right)
				{
					var menu = new ContextMenuStrip();
					menu.Items.Add("Close", null, (s, a) => Close(document));
					menu.Show(tabs, e.Location);
				}
				return;
			}
		}

		BaseDocument Find(Control control) { return Documents.FirstOrDefault(d => d.Control == control); }

		/// <summary>Adds a control as a new document and shows its page.</summary>
		public BaseDocument AddDocument(Control control)
		{
			var document = new BaseDocument(control);
			Documents.Add(document);
			if (Manager != null && Manager.Images != null)
				tabs.ImageList = Docking.DockManager.ImageListOf(Manager.Images);
			tabs.TabPages.Add(document.Page);
			if (Documents.Count == 1)
				ActivateDocument(control);
			return document;
		}

		public void ActivateDocument(Control control)
		{
			var document = Find(control);
			if (document == null) return;
			tabs.SelectedTab = document.Page;
			ActiveDocument = document;
		}

		/// <summary>Takes the control's document out of the view, leaving the control undisposed.</summary>
		public void RemoveDocument(Control control)
		{
			var document = Find(control);
			if (document == null) return;
			document.Page.Controls.Remove(control);
			Remove(document);
		}

		/// <summary>Closes a document as the user does: the page and its control are disposed.</summary>
		public void Close(BaseDocument document)
		{
			if (document == null) return;
			Remove(document);
			document.Control.Dispose();
			document.Control = null;
			OnDocumentClosed(document);
		}

		void Remove(BaseDocument document)
		{
			Documents.Remove(document);
			tabs.TabPages.Remove(document.Page);
			if (ActiveDocument == document)
				ActiveDocument = tabs.SelectedTab?.Tag as BaseDocument;
		}
	}
}

namespace DevExpress.XtraBars.Docking2010
{
	public class BaseViewCollection : List<BaseView>
	{
		public void AddRange(BaseView[] views) { base.AddRange(views); }
	}

	/// <summary>Places the view's documents in the client area of its parent form.</summary>
	public class DocumentManager : Component, ISupportInitialize
	{
		BaseView view;
		Control parent;

		public DocumentManager() { ViewCollection = new BaseViewCollection(); }
		public DocumentManager(IContainer container) : this() { container?.Add(this); }

		public BarAndDockingController BarAndDockingController { get; set; }
		public object Images { get; set; }
		public BarManager MenuManager { get; set; }
		public BaseViewCollection ViewCollection { get; private set; }

		public Form MdiParent { get { return parent as Form; } set { parent = value; Attach(); } }

		public BaseView View
		{
			get { return view; }
			set { view = value; if (view != null) view.Manager = this; Attach(); }
		}

		void Attach()
		{
			if (parent == null || view == null) return;
			Control host = view.HostControl;
			if (host.Parent != parent)
				parent.Controls.Add(host);
			// Filled last, so that it takes the room the docked bars and panels leave.
			host.BringToFront();
		}

		public void BeginInit() { }
		public void EndInit() { Attach(); }
	}
}
