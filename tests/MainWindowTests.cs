using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using IXVAVIK.Applications.PDFXplorer;
using Xunit;

// The main window as the entry point creates it once the strong-name check has passed. Opening a
// document reads the hidden tables, so these jobs run without one: the menus work through the
// items a user clicks.
public class MainWindowTests
{
	internal static ProjectDesigner Open()
	{
		var form = new ProjectDesigner(null);
		form.Show();
		Application.DoEvents();
		return form;
	}

	static ToolStripItem Item(Form form, string text)
	{
		var strips = new[] { form }.SelectMany(Descendants).OfType<ToolStrip>();
		return strips.SelectMany(s => Items(s.Items)).First(i => i.Text == text);
	}

	internal static System.Collections.Generic.IEnumerable<Control> Descendants(Control control) =>
		control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

	static System.Collections.Generic.IEnumerable<ToolStripItem> Items(ToolStripItemCollection items) =>
		items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? Items(d.DropDownItems) : Enumerable.Empty<ToolStripItem>()));

	static T Field<T>(object form, string name) =>
		(T)typeof(ProjectDesigner).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

	[Fact]
	public void MainWindowOpensWithItsMenusTreesAndPanels()
	{
		using (var form = Open())
		{
			Assert.True(form.Visible);
			Assert.Equal("Close", Item(form, "Close").Text);
			Assert.NotNull(Field<DevExpress.XtraTreeList.TreeList>(form, "lineSet"));
			Assert.Equal(DockVisibility.Visible, Field<DockPanel>(form, "previousOptions").Visibility);
		}
	}

	[Fact]
	public void OptionsMenuShowsAndHidesThePanels()
	{
		using (var form = Open())
		{
			// Opening the Options menu sets each item's check from its panel; a click then flips it.
			var menu = (ToolStripDropDownItem)Item(form, "Options");
			var panels = new[] { ("Object Tree", "previousOptions"), ("Pages", "colorCount"), ("Cross-Reference Table", "idDisposed") };
			foreach (var (caption, panel) in panels)
			{
				menu.ShowDropDown();
				Item(form, caption).PerformClick();
				Assert.Equal(DockVisibility.Hidden, Field<DockPanel>(form, panel).Visibility);
			}
			menu.ShowDropDown();
			Assert.False(Field<DevExpress.XtraBars.BarCheckItem>(form, "messageCollection").Checked);
			Item(form, "Pages").PerformClick();
			Assert.Equal(DockVisibility.Visible, Field<DockPanel>(form, "colorCount").Visibility);
			menu.HideDropDown();
		}
	}

	[Fact]
	public void CloseItemClosesTheMainWindow()
	{
		var form = Open();
		Item(form, "Close").PerformClick();
		Application.DoEvents();
		Assert.True(form.IsDisposed);
	}

	[Fact]
	public void WindowClosesAfterTheDiskDocumentWasClosed()
	{
		// The disk sheet itself reads the hidden tables, so a plain control stands in its tab.
		var form = Open();
		var view = Field<DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView>(form, "cancelToken");
		var document = view.AddDocument(new Control());
		typeof(ProjectDesigner).GetField("diskDocument", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, document);
		view.Close(document);
		form.Close();
		Application.DoEvents();
		Assert.True(form.IsDisposed);
	}

	[Fact]
	public void InformationItemShowsItsDialogModally()
	{
		using (var form = Open())
		{
			string shown = null;
			System.EventHandler close = (s, e) =>
			{
				var dialog = Application.OpenForms.OfType<OptionsCollection>().FirstOrDefault();
				if (dialog != null && dialog.Visible) { shown = dialog.Text; dialog.Close(); }
			};
			Application.Idle += close;
			try { Item(form, "About...").PerformClick(); }
			finally { Application.Idle -= close; }
			Assert.NotNull(shown);
			Assert.Empty(Application.OpenForms.OfType<OptionsCollection>());
		}
	}
}
