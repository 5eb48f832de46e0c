using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraTreeList;
using IXVAVIK.Applications.PDFXplorer;
using Xunit;

// Mono's Windows Forms keeps one set of open forms and idle handlers for all threads, so test classes
// that show windows must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The main window's document side: the raw-stream page, the password prompt of a load, and the
// export of a stream. Objects are built in memory, as the parser would leave them; the handlers are
// called as their context-menu items call them (the item's Tag holds the tree node).
public class EditorTests
{
	const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

	static object New(string type, params object[] args) =>
		Activator.CreateInstance(typeof(ProjectDesigner).Assembly.GetType("IXVAVIK.Applications.PDFXplorer." + type), Any, null, args, null);

	static object Get(object target, string name)
	{
		for (var type = target.GetType(); type != null; type = type.BaseType)
		{
			var field = type.GetField(name, Any | BindingFlags.DeclaredOnly);
			if (field != null) return field.GetValue(target);
		}
		return target.GetType().GetProperty(name, Any).GetValue(target);
	}

	static void Set(object target, string name, object value) => target.GetType().GetProperty(name, Any).SetValue(target, value);

	static void Click(ProjectDesigner form, string handler, object tag) =>
		typeof(ProjectDesigner).GetMethod(handler, Any).Invoke(form, new object[] { new DXMenuItem("item", null) { Tag = tag }, EventArgs.Empty });

	// Runs the action while every modal form that shows up is handed to the answer.
	static void Answering(Action<Form> answer, Action action)
	{
		EventHandler idle = (s, e) =>
		{
			foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToArray())
				answer(dialog);
		};
		Application.Idle += idle;
		try { action(); }
		finally { Application.Idle -= idle; }
	}

	[Fact]
	public void AssociatedStreamShowsItsRawBytesInOnePageThatIsReused()
	{
		using (var form = MainWindowTests.Open())
		{
			var tree = new TreeList();
			var owner = new XmlFile();
			Set(owner, "ExtractReference", 12L);
			Set(owner, "AllocateMemory", 3L);
			var parent = tree.AppendNode(new object[] { "owner" }, null, New("DiskLayout", null, owner));
			var bytes = new byte[] { 0x41, 0xE9, 0xFF, 0x80, 0x7E };
			var entry = tree.AppendNode(new object[] { "entry" }, parent, New("DiskLayout", owner, New("SelectionResolver", bytes)));

			Click(form, "ToggleSymbol", entry);
			var document = (BaseDocument)Get(form, "pageDocument");
			var page = Assert.IsType<PageInfo>(document.Control);
			// One character a byte, the byte's own code (Latin-1), whatever the system's code page.
			Assert.Equal("A\u00e9\u00ff\u0080~", ((Control)Get(page, "contentMemoEdit")).Text);
			Assert.Equal("Raw bytes of 12 3 R", document.Caption);

			// A second stream replaces the text of the same page.
			var other = tree.AppendNode(new object[] { "other" }, parent, New("DiskLayout", owner, New("SelectionResolver", new byte[] { 0x42 })));
			Click(form, "ToggleSymbol", other);
			Assert.Same(document, Get(form, "pageDocument"));
			Assert.Equal(1, ((BaseView)Get(form, "cancelToken")).Documents.Count(d => d.Control is PageInfo));
			Assert.Equal("B", ((Control)Get(page, "contentMemoEdit")).Text);

			// A value held as text has no raw bytes: the page is emptied.
			var text = tree.AppendNode(new object[] { "text" }, parent, New("DiskLayout", owner, New("SelectionResolver", "plain")));
			Click(form, "ToggleSymbol", text);
			Assert.Equal("", ((Control)Get(page, "contentMemoEdit")).Text);
		}
	}

	[Fact]
	public void ClosedStreamPageIsOpenedAgainOnTheNextShow()
	{
		using (var form = MainWindowTests.Open())
		{
			var tree = new TreeList();
			var owner = new XmlFile();
			var parent = tree.AppendNode(new object[] { "owner" }, null, New("DiskLayout", null, owner));
			var entry = tree.AppendNode(new object[] { "entry" }, parent, New("DiskLayout", owner, New("SelectionResolver", new byte[] { 0x41 })));
			Click(form, "ToggleSymbol", entry);
			var view = (DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView)Get(form, "cancelToken");
			var closed = (BaseDocument)Get(form, "pageDocument");

			// The user closes the page's tab, then shows a stream again: a new page opens.
			view.Close(closed);
			Click(form, "ToggleSymbol", entry);
			var document = (BaseDocument)Get(form, "pageDocument");
			Assert.NotSame(closed, document);
			Assert.Contains(document, view.Documents);
			var page = Assert.IsType<PageInfo>(document.Control);
			Assert.Equal("A", ((Control)Get(page, "contentMemoEdit")).Text);
		}
	}

	[Fact]
	public void InsertedItemNodeTakesItsPlaceAmongTheItems()
	{
		using (var form = MainWindowTests.Open())
		{
			// Item nodes are added as the insert commands add them, under a collection node with four.
			// The tree is a loose one: a focused node of the object tree opens its property page,
			// which reads the hidden tables.
			var tree = new TreeList();
			var collection = tree.AppendNode(new object[] { "Kids" }, null);
			var layout = typeof(ProjectDesigner).Assembly.GetType("IXVAVIK.Applications.PDFXplorer.DiskLayout");
			var append = typeof(ProjectDesigner).GetMethod("EditMethod", Any, null, new[] { typeof(DevExpress.XtraTreeList.Nodes.TreeListNode), typeof(string), layout }, null);
			var add = typeof(ProjectDesigner).GetMethod("EditMethod", Any, null, new[] { typeof(DevExpress.XtraTreeList.Nodes.TreeListNode), typeof(string), layout, typeof(int) }, null);
			foreach (var caption in new[] { "A", "B", "C", "D" })
				append.Invoke(form, new object[] { collection, caption, New("DiskLayout", null, new XmlFile()) });

			// After item 2, then at the start.
			add.Invoke(form, new object[] { collection, "X", New("DiskLayout", null, new XmlFile()), 3 });
			add.Invoke(form, new object[] { collection, "Y", New("DiskLayout", null, new XmlFile()), 0 });
			Assert.Equal(new[] { "Y", "A", "B", "C", "X", "D" }, Enumerable.Range(0, collection.Nodes.Count).Select(i => collection.Nodes[i].GetDisplayText(0)));
		}
	}

	[Fact]
	public void UnreadableFileIsReportedOnceWithoutAPasswordPrompt()
	{
		string path = Path.Combine(Path.GetTempPath(), "missing-" + Guid.NewGuid().ToString("N") + ".pdf");
		var shown = new System.Collections.Generic.List<Form>();
		using (var form = MainWindowTests.Open())
		{
			// A stream node of the previous document still follows its object.
			var tree = new TreeList();
			var value = New("SelectionResolver", "old");
			var layouts = (System.Collections.IList)Get(form, "streamLayouts");
			layouts.Add(New("StreamLayout", value, tree.AppendNode(new object[] { "old" }, null), "old"));

			Answering(dialog =>
				{
					// A second dialog fails the test at once instead of looping on.
					Assert.DoesNotContain(shown, f => f != dialog);
					if (!shown.Contains(dialog)) shown.Add(dialog);
					dialog.DialogResult = DialogResult.Cancel;
				},
				() => form.GetType().GetMethod("TestPciture", Any).Invoke(form, new object[] { path }));

			// Only the error box, no password dialog, and its text is the exception's.
			var box = Assert.Single(shown);
			Assert.IsNotType<ReferenceType>(box);
			Assert.Contains(Path.GetFileName(path), (string)Get(box, "msgbox_text"));
			Assert.Equal(path, Get(form, "filePath"));
			Assert.Empty(layouts);
			Assert.Null(Get(value, "br"));
		}
	}

	[Fact]
	public void PasswordDialogGivesTheTypedPasswordOnlyOnOk()
	{
		using (var dialog = new ReferenceType())
		{
			Answering(d => { ((Control)Get(d, "passwordTextEdit")).Text = "s3cret"; Press(d, Keys.Enter); }, () =>
				Assert.Equal(DialogResult.OK, dialog.ShowDialog()));
			Assert.Equal("s3cret", Get(dialog, "AllocateSymbol"));
		}
		using (var dialog = new ReferenceType())
		{
			Answering(d => Press(d, Keys.Escape), () => Assert.Equal(DialogResult.Cancel, dialog.ShowDialog()));
		}
	}

	// A key the dialog does not take leaves it open; it is then closed with Abort, not left hanging.
	static void Press(Form form, Keys key)
	{
		typeof(Form).GetMethod("ProcessDialogKey", Any).Invoke(form, new object[] { key });
		if (form.DialogResult == DialogResult.None) form.DialogResult = DialogResult.Abort;
	}

	[Fact]
	public void SaveStreamWritesTheRawBytesFromTheStreamPosition()
	{
		string path = Path.Combine(Path.GetTempPath(), "stream-" + Guid.NewGuid().ToString("N") + ".bin");
		using (var form = MainWindowTests.Open())
		{
			var tree = new TreeList();
			var picture = new PcitureLayout();
			var stream = new OptionsSet();
			stream.Write(new byte[] { 1, 2, 3, 4, 5 }, 0, 5);
			stream.Position = 2;
			picture.ReplaceCommand = stream;
			var node = tree.AppendNode(new object[] { "stream" }, null, New("DiskLayout", null, picture));

			// Cancel writes nothing, whatever name was typed.
			Answering(dialog =>
			{
				FileName(dialog).Text = path;
				MainWindowTests.Descendants(dialog).OfType<Button>().First(b => b.Text == "Cancel").PerformClick();
			}, () => Click(form, "DeleteRegistry", node));
			Assert.False(System.IO.File.Exists(path));

			Answering(dialog =>
			{
				Assert.Equal("Save stream as...", dialog.Text);
				FileName(dialog).Text = path;
				MainWindowTests.Descendants(dialog).OfType<Button>().First(b => b.Text == "Save").PerformClick();
			}, () => Click(form, "DeleteRegistry", node));
			try { Assert.Equal(new byte[] { 3, 4, 5 }, System.IO.File.ReadAllBytes(path)); }
			finally { System.IO.File.Delete(path); }
		}
	}

	[Fact]
	public void SaveAsToANewNameCreatesTheFile()
	{
		// Writing a document reads the hidden tables, so the window holds none: the save makes the
		// file it is given and then reports that nothing could be written into it.
		string path = Path.Combine(Path.GetTempPath(), "saved-" + Guid.NewGuid().ToString("N") + ".pdf");
		var main = typeof(ProjectDesigner).Assembly.GetType("IXVAVIK.Applications.PDFXplorer.ResourceAttribute").GetField("mainWindow", BindingFlags.Static | BindingFlags.NonPublic);
		using (var form = MainWindowTests.Open())
		{
			main.SetValue(null, form);
			string message = null;
			try
			{
				Answering(dialog =>
				{
					var save = MainWindowTests.Descendants(dialog).OfType<Button>().FirstOrDefault(b => b.Text == "Save");
					if (save != null) { FileName(dialog).Text = path; save.PerformClick(); }
					else { message = (string)Get(dialog, "msgbox_text"); dialog.DialogResult = DialogResult.OK; }
				}, () => typeof(ProjectDesigner).GetMethod("ResolveDeployment", Any).Invoke(form, new object[] { null, null }));
				Assert.True(System.IO.File.Exists(path), message);
				Assert.Equal(path, Get(form, "filePath"));
			}
			finally { main.SetValue(null, null); System.IO.File.Delete(path); }
		}
	}

	[Fact]
	public void PageNodeMenuOffersTheJumpAndThePageEditor()
	{
		using (var form = MainWindowTests.Open())
		{
			// A page node as the pages tree fills it: [index, the page's object]. Its menu is built by
			// the handler the tree raises on a right-click; the editor's own path reads the hidden
			// tables, so only the item and the tag it hands to ShowServer are checked.
			var tree = (TreeList)Get(form, "uriSet");
			var page = new XmlFile();
			var node = tree.AppendNode(new object[] { "Page 1" }, null, new object[] { 0, page });
			var menu = new DevExpress.XtraTreeList.Menu.TreeListNodeMenu(node);
			typeof(ProjectDesigner).GetMethod("ReplacePlugin", Any).Invoke(form, new object[] { tree, new PopupMenuShowingEventArgs(menu) });
			using (var strip = menu.ShowPopup(tree, System.Drawing.Point.Empty))
			{
				Assert.Equal(new[] { "Show in object tree", "Open page in editor" }, strip.Items.Cast<ToolStripItem>().Select(i => i.Text));
				var tag = (object[])((DXMenuItem)strip.Items[1].Tag).Tag;
				Assert.Same(page, tag[0]);
			}
		}
	}

	// Mono's file dialog: the file name box is the last plain combo box (the file type box comes first).
	static ComboBox FileName(Form dialog) => dialog.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox));
}
