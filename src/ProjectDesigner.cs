/*
 * Loads a document file, shows it in three views and turns actions in those views into changes to
 * the loaded objects. TestPciture retries EditMenuItem with a password while BookmarkFactory is
 * thrown. EditMenuItem reads the file into a MethodFactory and feeds the grid, the device tree and
 * the object tree. The object tree fills lazily: ResolvePane and PrintServer run on expand, and
 * EditMethod and EditStream build each node. Each node's Tag holds the DiskLayout or root
 * MenuItemSet that menu actions edit. Four cached pages are created on first use and cleared by
 * OpenPciture.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Menu;
using DevExpress.XtraTreeList.Nodes;
namespace IXVAVIK.Applications.PDFXplorer {
	/// <summary>
	/// Interface avec le client
	/// </summary>
	public partial class ProjectDesigner : XtraForm {
		//--- Attributs
		TreeListNode menuNode;
		/// <summary>
		/// Path of the current document. It is set by the constructor, by TestPciture and by
		/// save-as. HideQueue saves back to it, and the Monitor dialogs receive it.
		/// </summary>
		string filePath;
		/// <summary>
		/// Result of the last successful load, null until then. Most handlers read it without
		/// checking, so they run only after a file has been loaded.
		/// </summary>
		MethodFactory factory;
		/// <summary>
		/// Pages in the tabbed view, one field per kind. Each is null until first needed and reset
		/// to null by OpenPciture when its tab closes.
		/// </summary>
		BaseDocument propertyDocument;
		BaseDocument pageDocument;
		BaseDocument diskDocument;
		BaseDocument editorDocument;
		/// <summary>
		/// Entries registered by EditStream for stream-like nodes. TestPciture disposes them all
		/// before the next file is loaded.
		/// </summary>
		List<StreamLayout> streamLayouts;

		public ProjectDesigner(string path)
		{
			// Every later step uses the controls created here. The file itself loads only when the
			// Shown event reaches UncheckOptions.
			GenerateEmulator();
			RebuildPlugin();
			streamLayouts = new List<StreamLayout>();
			filePath = path;
		}
		
		/// <summary>
		/// Internal accessors for the shared image collection and the object tree.
		/// </summary>
		internal DevExpress.Utils.SharedImageCollection ConnectFunction
		{
			get { return namesID; }
		}
		
		internal TreeList ToggleReference
		{
			get { return lineSet; }
		}
		
		private void RebuildPlugin()
		{
		}
		
		/// <summary>
		/// Resets the object tree to one root node captioned with the path and tagged with the
		/// MenuItemSet. The root is marked expandable with no children, so ResolvePane builds its
		/// first level on demand.
		/// </summary>
		private void DisableEmulator(MenuItemSet itemSet, string path)
		{
			lineSet.Nodes.Clear();
			var rootNode = lineSet.AppendNode(new object[1] {path}, null, itemSet);
			rootNode.StateImageIndex = 0;
			rootNode.HasChildren = true;
		}
		
		/// <summary>
		/// Resets the device tree to one root. Its caption is the file name with EditIcon in
		/// parentheses, plus " [MD]" when EditIcon is positive. For example, path dir\x.pdf with
		/// EditIcon 2 gives "x.pdf (2) [MD]", and with 0 gives "x.pdf (0)". The root is expandable
		/// so RegisterDisk can list the devices.
		/// </summary>
		private void SplitDomain(MenuItemSet itemSet, string path)
		{
			uriSet.Nodes.Clear();
			
			path = Path.GetFileName(path) + " (" + itemSet.EditIcon.ToString() + ")";
			if (itemSet.EditIcon > 0)
				path += " [MD]";
			var rootNode = uriSet.AppendNode(new object[1] { path }, null, itemSet);
			rootNode.StateImageIndex = 3;
			rootNode.HasChildren = true;
		}
		
		/// <summary>
		/// Binds the cross-reference grid to SaveBuilder of the loaded set. Rows that are
		/// ConfigContext objects get their cell values from DetachOptions.
		/// </summary>
		private void UnregisterPane(MenuItemSet itemSet, string path)
		{
			nodeLength.DataSource = itemSet.SaveBuilder;
		}
		
		/// <summary>
		/// Fills the children of an object-tree node from the DiskLayout in its Tag. For XmlFile
		/// data, one extra node tagged with a FunctionTable whose first argument is null is
		/// appended first and becomes the parent of the listed entries. Layout types 'A' and 'P'
		/// list a collection as one child per item named with "[index]", and anything else as a
		/// PaneScope with one child per key. Other layout types add nothing beyond that extra node.
		/// </summary>
		private void PrintServer(TreeListNode node)
		{
			DiskLayout layout = node.Tag as DiskLayout;
			XmlFile xmlFile = layout.Data as XmlFile;
			if (xmlFile != null)
			{
				string caption = string.Format(Resources.txtDynamicCacheInfo, xmlFile.ExtractReference, xmlFile.AllocateMemory);
				// From here node is the extra node, so every entry below is added under it.
				node = node.TreeList.AppendNode(new object[] {caption}, node,
				                                  new FunctionTable(null, xmlFile, null));
				node.HasChildren = true;
				node.StateImageIndex = 0;
			}
		
			switch (layout.Type)
			{
				case 'A':
				{
					// A type 'A' layout is expected to be a FunctionTable; the cast throws for any
					// other class.
					var table = (FunctionTable)layout;
					if (layout.Data.GenerateLine == FunctionEditor.Pcture)
					{
						string keyText = table.Key.ToString();
						ProjectCollection collection = layout.Data as ProjectCollection;
						// LoadDirectory is the item count. With key K and 3 items, the children
						// are K[0], K[1] and K[2].
						for (int index = 0; index < collection.LoadDirectory; index++)
						{
							string itemName = keyText + string.Format("[{0}]", index);
							EditMethod(node, itemName,
								new SolutionProvider(collection, collection[index], index));
						}
					}
					else
					{
						var scope = layout.Data as PaneScope;
						foreach (var name in scope.CopyCondition)
							EditMethod(node, name, new FunctionTable(scope, scope[name], DomainList.UpdateAddin(name)));
					}
					break;
				}
				case 'P':
				{
					if (layout.Data.GenerateLine == FunctionEditor.Pcture)
					{
						string text = node.GetDisplayText(sessionMap);
						// IndexOf gives -1 when " (" is missing, and Substring(0, -1) throws. A
						// type 'P' collection node must therefore carry the " (" suffix that
						// EditStream adds to collection captions.
						int position = text.IndexOf(" (");
						text = text.Substring(0, position);
						ProjectCollection collection = layout.Data as ProjectCollection;
						for (int index = 0; index < collection.LoadDirectory; index++)
						{
							string itemName = text + string.Format("[{0}]", index);
							EditMethod(node, itemName,
								new SolutionProvider(collection, collection[index], index));
						}
					}
					else
					{
						PaneScope scope = layout.Data as PaneScope;
						foreach (var name in scope.CopyCondition)
							EditMethod(node, name, new FunctionTable(scope, scope[name], DomainList.UpdateAddin(name)));
					}
					break;
				}
			}
			// The extra node stays collapsed. Its children are already present, so expanding it
			// later makes ResolvePane return at once.
			if (xmlFile != null)
				node.Expanded = false;
		}
		
		/// <summary>
		/// Appends without moving the node (index -1).
		/// </summary>
		private void EditMethod(TreeListNode parentNode, string caption, DiskLayout layout)
		{
			EditMethod(parentNode, caption, layout, -1);
		}
		
		/// <summary>
		/// Appends a child, records the caption in the layout and sets its caption, icon and
		/// expandability. An index of 0 or more moves the new node to that position among its
		/// siblings. A negative index leaves it last.
		/// </summary>
		private void EditMethod(TreeListNode parentNode, string caption, DiskLayout layout, int index)
		{
			// The layout keeps the bare caption, before EditStream adds any suffix. EditComponent
			// rebuilds captions from it after a save.
			if (layout != null)
				layout.Label = caption;
			var node = parentNode.TreeList.AppendNode(new object[1] {caption}, parentNode, layout);
			if (index >= 0)
				lineSet.SetNodeIndex(node, index);
			EditStream(node, caption, layout);
		}
		
		/// <summary>
		/// Decorates a node according to its data kind: caption suffix, state image and whether it
		/// can expand. Kinds not listed keep the plain caption, image 1 and no expand arrow.
		/// Stream-like kinds are registered in streamLayouts so they can be disposed when another
		/// file is loaded.
		/// </summary>
		private void EditStream(TreeListNode node, string caption, DiskLayout layout)
		{
			bool hasChildren = false;
			int imageIndex = 1;
			switch (layout.Data.GenerateLine)
			{
				case FunctionEditor.Pcture:
				{
					// A collection of 4 items gets its caption plus txtDStat formatted with 4,
					// image 4, and an expand arrow.
					var count = (layout.Data as ProjectCollection).LoadDirectory;
					caption = caption + string.Format(Resources.txtDStat, count);
					hasChildren = true;
					imageIndex = 4;
					break;
				}
				case FunctionEditor.Dระ:
				{
					var xmlFile = layout.Data as XmlFile;
					caption = caption + string.Format(Resources.txtDynamicCacheInfo, xmlFile.ExtractReference, xmlFile.AllocateMemory);
					hasChildren = true;
					imageIndex = 0;
					break;
				}
				case FunctionEditor.Deレ:
				{
					caption = caption + Resources.txtMonitorIndex;
					hasChildren = true;
					imageIndex = 5;
					break;
				}
				case FunctionEditor.Pcture000000006E:
				{
					// Registered before the caption changes, so the StreamLayout keeps the bare
					// caption.
					streamLayouts.Add(new StreamLayout(layout.Data, node, caption));
					caption = caption + " (" + layout.Data.ToString();
					imageIndex = 6;
					break;
				}
				case FunctionEditor.Refresh:
				{
					streamLayouts.Add(new StreamLayout(layout.Data, node, caption));
					caption = caption + " (" + layout.Data.ToString();
					imageIndex = 6;
					break;
				}
				case FunctionEditor.Pcture000000008E:
				{
					caption = caption + " (" + layout.Data.ToString();
					imageIndex = 7;
					break;
				}
				case FunctionEditor.Deレ0000000062:
				{
					streamLayouts.Add(new StreamLayout(layout.Data, node, caption));
					caption = caption + " (" + layout.Data.ToString();
					imageIndex = 3;
					break;
				}
				case FunctionEditor.Deレ0000000063:
				{
					streamLayouts.Add(new StreamLayout(layout.Data, node, caption));
					caption = caption + " [" + layout.Data.ToString() + "]";
					imageIndex = 8;
					break;
				}
			}
			// Column 0 is the tree's only column.
			node.SetValue(0, caption);
			node.StateImageIndex = imageIndex;
			node.HasChildren = hasChildren;
		}
		
		/// <summary>
		/// Refreshes a collection node after items were inserted or removed. The count in its
		/// caption is updated, and the children are renamed and renumbered by position so the
		/// "[n]" suffixes and their indexes follow the collection order again.
		/// </summary>
		private void Resolve(TreeListNode node)
		{
			// Only the text before " (" is kept; a caption without it is used whole.
			var text = node.GetDisplayText(0);
			int position = text.IndexOf(" (");
			if (position != -1)
				text = text.Substring(0, position);
			//Actualiser le nombre d'items
			var collection = (node.Tag as DiskLayout).Data as ProjectCollection;
			// After one of 3 items is removed, LoadDirectory is 2, so the caption is rebuilt with
			// txtDStat formatted with 2.
			node.SetValue(0, text + string.Format(Resources.txtDStat, collection.LoadDirectory));
			//Actualiser les items enfants dans le cas où il y a eus des suppressions
			for (int index = 0; index < node.Nodes.Count; index++)
			{
				// Children are renamed and renumbered from their current tree order. The tree
				// order must therefore match the collection order, or labels and data disagree.
				(node.Nodes[index].Tag as SolutionProvider).Index = index;
				// Names become text[0], text[1] and so on, and EditStream adds back the suffix for
				// each item's kind.
				EditStream(node.Nodes[index], text + string.Format("[{0}]", index),
					node.Nodes[index].Tag as DiskLayout);
			}
		}

		/// <summary>
		/// Walks down from a start node, expanding as it goes. The first single child is entered,
		/// then the first child starting with txtDynamicLog, then one starting with prefix,
		/// then one starting with childPrefix. Expanding a node raises BeforeExpand, which fills
		/// its children before the loops read Nodes. It returns the deepest node reached: the start
		/// node when the first lookup fails.
		/// </summary>
		internal TreeListNode EnableTemplate(TreeListNode activeUri, string prefix, string childPrefix)
		{
			activeUri.Expanded = true;
			// A node with exactly one child is stepped into. This also passes through the extra
			// node that PrintServer puts under XmlFile entries.
			if (activeUri.Nodes.Count == 1)
			{
				activeUri = activeUri.Nodes[0];
				activeUri.Expanded = true;
			}
			TreeListNode result = activeUri;
			TreeListNode current = null;
			for (int index = 0; index < activeUri.Nodes.Count; index++)
			{
				if (activeUri.Nodes[index].GetDisplayText(sessionMap).StartsWith(Resources.txtDynamicLog))
				{
					current = activeUri.Nodes[index];
					break;
				}
			}
			if (current != null)
			{
				current.Expanded = true;
				// An ownerless layout marks an extra node whose first child holds the real
				// entries. Expanding it first makes sure that child exists.
				if ((current.Tag as DiskLayout).Owner == null)
					current = current.Nodes[0];
				// Reaching the txtDynamicLog node already makes it the result, even if nothing
				// below matches prefix.
				result = current;
				bool found = false;
				for (int index = 0; index < current.Nodes.Count; index++)
				{
					if (current.Nodes[index].GetDisplayText(sessionMap).StartsWith(prefix))
					{
						current = current.Nodes[index];
						found = true;
						break;
					}
				}
				if (found)
				{
					current.Expanded = true;
					if ((current.Tag as DiskLayout).Owner == null)
						current = current.Nodes[0];
					for (int index = 0; index < current.Nodes.Count; index++)
					{
						if (current.Nodes[index].GetDisplayText(sessionMap).StartsWith(childPrefix))
						{
							current = current.Nodes[index];
							if ((current.Tag as DiskLayout).Owner == null)
							{
								current.Expanded = true;
								current = current.Nodes[0];
							}
							break;
						}
					}
					// When prefix matches but childPrefix does not, the result is the prefix node,
					// or its first child when that node is ownerless.
					result = current;
				}
			}
			return result;
		}

		/// <summary>
		/// Finds the object-tree node of an XmlFile. It first builds the chain of its parents
		/// through the DomainList.idID entry, stopping at a non-XmlFile or a repeat, so a cycle
		/// cannot loop forever. It then expands the root and picks the child whose data is the
		/// loaded OrderEditor. From there it walks the chain one level at a time, matching by
		/// ExtractReference. It returns the node for the last level, or null when any level is
		/// missing.
		/// </summary>
		internal TreeListNode BatchBuildToolbox(XmlFile xmlFile)
		{
			var chain = new List<XmlFile>();
			chain.Add(xmlFile);
			XmlFile parent = xmlFile[DomainList.idID] as XmlFile;
			// For a file F whose idID entry is P, where P's entry is R and R has none, the chain
			// becomes [R, P, F].
			while (parent != null && !chain.Contains(parent))
			{
				chain.Insert(0, parent);
				parent = parent[DomainList.idID] as XmlFile;
			}

			TreeListNode rootNode = lineSet.Nodes[0];
			rootNode.Expanded = true;
			TreeListNode ownerNode = null;
			for (int index = 0; index < rootNode.Nodes.Count; index++)
			{
				var layout = rootNode.Nodes[index].Tag as DiskLayout;
				// Reference comparison: only the node holding that very OrderEditor object
				// matches.
				if ((object)layout.Data == (object)factory.ExitNetwork.OrderEditor)
				{
					ownerNode = rootNode.Nodes[index];
					break;
				}
			}
			TreeListNode found = null;
			if (ownerNode != null)
			{
				ownerNode.Expanded = true;
				// The search starts among the children of the first child of the expanded owner
				// node.
				var nodes = ownerNode.Nodes[0].Nodes;
				for (int level = 0; level < chain.Count; level++)
				{
					found = null;
					for (int index = 0; index < nodes.Count; index++)
					{
						var layout = nodes[index].Tag as DiskLayout;
						if (layout != null)
						{
							var candidate = layout.Data as XmlFile;
							if (candidate != null && candidate.ExtractReference == chain[level].ExtractReference)
							{
								found = nodes[index];
								break;
							}
						}
					}
					// A missing level ends the walk and leaves found null.
					if (found == null)
						break;
					// Every level but the last goes on among the items of the found node's /Kids.
					if (level < chain.Count - 1)
					{
						found.Expanded = true;
						nodes = found.Nodes[0].Nodes;
						for (int index = 0; index < nodes.Count; index++)
						{
							string text = nodes[index].GetDisplayText(sessionMap);
							// Descends into the first child whose caption starts with txtH; if
							// none does, the next level is searched among the found node's first
							// child's children.
							if (text.StartsWith(Resources.txtH))
							{
								nodes[index].Expanded = true;
								nodes = nodes[index].Nodes;
								break;
							}
						}
					}
				}
			}
			return found;
		}
		
		internal void RemoveBookmark(TreeListNode node)
		{
			// Focusing the node raises CheckRegistry, which shows the node in the property page.
			// Show makes the objects panel visible.
			lineSet.FocusedNode = node;
			previousOptions.Show();
		}
		
		/// <summary>
		/// Loads a file. Any open device page is removed first, and exceptions from reading
		/// propagate to TestPciture, including the BookmarkFactory it answers with a password
		/// prompt. After loading, it writes the status text, shows the three panels, empties the
		/// property page and rebuilds the grid, device tree and object tree.
		/// </summary>
		private void EditMenuItem(string path, string password)
		{
			if (diskDocument != null)
			{
				cancelToken.RemoveDocument(diskDocument.Control);
				diskDocument.Dispose();
				diskDocument = null;
			}
			long length = 0;
			using (FileStream stream = System.IO.File.OpenRead(path))
			{
				length = stream.Length;
				// The factory is built while the stream is open, and SplitIcon also runs before
				// the stream closes.
				factory = new MethodFactory(stream, password);
				SplitIcon(factory);
			}
			string title = ExitPciture(factory.ExitNetwork);
			int version = ViewTreeNode(factory.ExitNetwork);
			// Status shows the title, the byte length and the version. A version of 0 leaves the
			// tail empty; any other value appends " [MD]", like the device tree root.
			string status = string.Format(Resources.txtAdvanced, title, length, version, version != 0 ? " [MD]" : "");
			urlHandle.Caption = status;
			//Afficher les panels
			idDisposed.Show();
			colorCount.Show();
			previousOptions.Show();
			
			//Réinitaliser la vue de travail
			if (propertyDocument != null)
			{
				var directory = propertyDocument.Control as DirectoryType;
				// DisablePage(null, null) empties the property page so nothing from the previous
				// file stays visible.
				directory.DisablePage(null, null);
			}
			UnregisterPane(factory.ExitNetwork, path);
			SplitDomain(factory.ExitNetwork, path);
			DisableEmulator(factory.ExitNetwork, path);
		}
		
		/// <summary>
		/// For each device entry, takes the collection stored under DomainList.sessionInitialized
		/// and calls SplitDomain with its first index and its last index. LoadDirectory is read
		/// again after the first call. An entry without such a collection makes the cast null and
		/// the call throw.
		/// </summary>
		private void SplitIcon(MethodFactory factory)
		{
			for (int index = 0; index < factory.SaveDevice.Count; index++)
			{
				ProjectCollection collection = factory.SaveDevice[index].SelectServer[DomainList.sessionInitialized] as ProjectCollection;
				collection.SplitDomain(0);
				collection.SplitDomain(collection.LoadDirectory - 1);
			}
		}
		
		/// <summary>
		/// Builds the title for the status bar. It reads OrderEditor text under handlerCollection,
		/// drops one leading NUL character, and appends " (" and the previousQuery value when the
		/// outputInstance scope holds a generatorCount scope with that entry.
		/// </summary>
		private string ExitPciture(MenuItemSet itemSet)
		{
			string title = itemSet.OrderEditor.RebuildXmlFile(DomainList.handlerCollection, Resources.txtArrayWork);
			if (title.StartsWith("\0"))
				title = title.Substring(1);
			if (itemSet.OrderEditor[DomainList.outputInstance] is PaneScope scope)
			{
				if (scope[DomainList.generatorCount] is PaneScope details)
				{
					if (details[DomainList.previousQuery] != null)
						title = title + " (" + details[DomainList.previousQuery].ToString();
				}
			}
			return title;
		}
		
		/// <summary>
		/// Returns the value under propStorePosition in the uriCount scope, cast to int, or 0 when
		/// that scope is absent. The current OS major version is passed as DisableBookmark's second
		/// argument.
		/// </summary>
		private int ViewTreeNode(MenuItemSet itemSet)
		{
			int version = 0;
			if (itemSet.OrderEditor[DomainList.uriCount] is PaneScope scope)
			{
				version = (int)scope.DisableBookmark(DomainList.propStorePosition, Environment.OSVersion.Version.Major);
			}
			return version;
		}
		
		/// <summary>
		/// Opens a file after disposing the previous file's stream entries and recording the new
		/// path. The loop tries the empty password first. Each BookmarkFactory exception shows the
		/// ReferenceType dialog and retries with the typed password, and Cancel ends without
		/// loading. Any other exception is shown in a message box and ends the attempt.
		/// </summary>
		internal void TestPciture(string path)
		{
			foreach (var layout in streamLayouts)
			{
				layout.Dispose();
			}
			streamLayouts.Clear();
			filePath = path;
			
			string password = "";
			while (true)
			{
				try
				{
					EditMenuItem(path, password);
					break;
				}
				catch (BookmarkFactory)
				{
					using (var dialog = new ReferenceType())
					{
						if (dialog.ShowDialog() == DialogResult.OK)
							password = dialog.AllocateSymbol;
						else
							return;
					}
				}
				catch (Exception ex)
				{
					XtraMessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					break;
				}
			}
		}
		
		/// <summary>
		/// Saves the document to path and returns whether it succeeded. On failure the error is
		/// shown, and the root caption and the grid stay as they were. A fresh 1024-byte random
		/// buffer and a 4-byte random seed are drawn for each save.
		/// </summary>
		private bool InsertIcon(string path)
		{
			bool saved = true;
			try
			{
				byte[] key = new byte[1024];
				byte[] seed = new byte[4];
				using (var generator = RandomNumberGenerator.Create())
				{
					generator.GetBytes(key);
					generator.GetBytes(seed);
				}
				// FileMode.Create makes the file, or empties the one there, for the document to be
				// written into. FileShare.ReadWrite lets other handles keep the file open meanwhile.
				using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
				{
					// The MenuItemSet comes from the root node's Tag, where DisableEmulator put
					// it.
					var itemSet = lineSet.Nodes[0].Tag as MenuItemSet;
					// Masking with int.MaxValue clears the sign bit so the seed is never negative:
					// bytes reading as -1 become 2147483647.
					itemSet.OpenConnection(stream, key, key, null, false,
						BitConverter.ToInt32(seed, 0) & int.MaxValue, false);
				}

				// The root caption becomes the saved path, as it does when loading.
				lineSet.Nodes[0].SetValue(0, path);
			}
			catch (Exception ex)
			{
				saved = false;
				XtraMessageBox.Show(Resources.txtKnownChecksum + ex.Message, ResourceAttribute.ListImage.Text);
			}
			return saved;
		}
		
		/// <summary>
		/// Refreshes captions below the root after a save; the root itself is left to InsertIcon.
		/// </summary>
		private void ResolveMethod()
		{
			var rootNode = lineSet.Nodes[0];
			for (int index = 0; index < rootNode.Nodes.Count; index++)
			{
				EditComponent(rootNode.Nodes[index]);
			}
		}
		
		/// <summary>
		/// Walks the subtree recursively. Each XmlFile node's caption is rebuilt from its stored
		/// Label plus JoinTreeNode and AllocateMemory, while EditStream used ExtractReference.
		/// Nodes with other data keep their caption, and a null Label counts as empty.
		/// </summary>
		private void EditComponent(TreeListNode node)
		{
			var layout = node.Tag as DiskLayout;
			if (layout != null)
			{
				string caption = layout.Label ?? "";
				var xmlFile = layout.Data as XmlFile;
				if (xmlFile != null)
				{
					caption += string.Format(Resources.txtDynamicCacheInfo, xmlFile.JoinTreeNode, xmlFile.AllocateMemory);
					node.SetValue(0, caption);
				}
			}
			for (int index = 0; index < node.Nodes.Count; index++)
			{
				EditComponent(node.Nodes[index]);
			}
		}
		
		/// <summary>
		/// After a successful save, captions are refreshed first and the grid is rebound to
		/// SaveBuilder so it shows the saved state.
		/// </summary>
		private void CopyCondition()
		{
			ResolveMethod();
			nodeLength.DataSource = factory.ExitNetwork.SaveBuilder;
		}
		
		private void UncheckOptions(object sender, EventArgs e)
		{
			// A null path, when no file was given to the constructor, leaves the window empty.
			if (filePath != null)
				TestPciture(filePath);
		}
		
		/// <summary>
		/// BuildAssembly on the open device page runs before the form closes. The close itself is
		/// never cancelled here.
		/// </summary>
		private void IncreaseAssistant(object sender, FormClosingEventArgs e)
		{
			//Enregistrer la feuille active
			if (diskDocument != null)
				(diskDocument.Control as SymbolOptions).BuildAssembly();
		}
		
		private void ReplaceAssembly(object sender, ItemClickEventArgs e)
		{
			if (lastKeywords.ShowDialog() == DialogResult.OK)
			{
				TestPciture(lastKeywords.FileName);
			}
		}
		
		/// <summary>
		/// Calls Reduce on the property page, then saves over filePath. Captions and grid are
		/// refreshed only when the save succeeded.
		/// </summary>
		private void HideQueue(object sender, ItemClickEventArgs e)
		{
			if (propertyDocument != null)
			{
				var directory = propertyDocument.Control as DirectoryType;
				directory.Reduce();
			}
			if (InsertIcon(filePath))
				CopyCondition();
		}

		private void ResolveDeployment(object sender, ItemClickEventArgs e)
		{
			if (propertyDocument != null)
			{
				var directory = propertyDocument.Control as DirectoryType;
				directory.Reduce();
			}
			if (idEnabled.ShowDialog() == DialogResult.OK)
			{
				// filePath takes the new name before the save runs, so later Ctrl+D saves go to it
				// even if this save fails.
				filePath = idEnabled.FileName;
				if (InsertIcon(idEnabled.FileName))
					CopyCondition();
			}
		}
		
		private void ListResource(object sender, ItemClickEventArgs e)
		{
			OptionsCollection dialog = new OptionsCollection();
			// Shown modally and disposed as soon as it closes.
			dialog.ShowDialog();
			dialog.Dispose();
			dialog = null;
		}

		/// <summary>
		/// Builds children on first expand only; a node that already has children is left as it is.
		/// The root's MenuItemSet gives one child for each of OrderEditor, EnableActivity and
		/// ReduceMenuItem that is not null, so up to three. Every other node goes to PrintServer.
		/// BeginUnboundLoad and EndUnboundLoad bracket the appends so the tree updates once.
		/// </summary>
		private void ResolvePane(object sender, BeforeExpandEventArgs e)
		{
			if (e.Node.Nodes.Count > 0)
				return;
			var table = e.Node.Tag as FunctionTable;
			// An ownerless scope whose EditComponent is '=' is never filled.
			if (table != null && table.Owner == null)
			{
				var scope = table.Data as PaneScope;
				if (scope.EditComponent == '=')
					return;
			}
			lineSet.BeginUnboundLoad();
			MenuItemSet itemSet = e.Node.Tag as MenuItemSet;
			if (itemSet != null)
			{
				if (itemSet.OrderEditor != null)
				{
					string caption = string.Format(Resources.txtUAFirstChild, itemSet.OrderEditor.ExtractReference, itemSet.OrderEditor.AllocateMemory);
					var node = lineSet.AppendNode(new object[1] { caption }, e.Node, new FunctionTable(null, itemSet.OrderEditor, null));
					node.StateImageIndex = 0;
					node.HasChildren = true;
				}
				if (itemSet.EnableActivity != null)
				{
					string caption = string.Format(Resources.txtUALastFirstChild, itemSet.EnableActivity.ExtractReference, itemSet.EnableActivity.AllocateMemory);
					var node = lineSet.AppendNode(new object[1] { caption }, e.Node, new FunctionTable(null, itemSet.EnableActivity, null));
					node.StateImageIndex = 0;
					node.HasChildren = true;
				}
				if (itemSet.ReduceMenuItem != null)
				{
					var node = lineSet.AppendNode(new object[1] { Resources.txtTinyCommentField }, e.Node, new FunctionTable(null, itemSet.ReduceMenuItem, null));
					node.StateImageIndex = 0;
					node.HasChildren = true;
				}
			}
			else
			{
				PrintServer(e.Node);
			}
			lineSet.EndUnboundLoad();
		}

		private void DisableBookmark(object sender, NodeEventArgs e)
		{
			// Needed because AutoWidth is off: without it, longer captions from a newly expanded
			// node would be cut off.
			lineSet.BestFitColumns();
		}

		/// <summary>
		/// Runs before FocusedNodeChanged, so Reduce is called while the page still shows the old
		/// node.
		/// </summary>
		private void PrintQueue(object sender, BeforeFocusNodeEventArgs e)
		{
			//Evénement déclaché lorsqu'un item est sélectionner dans la vue montage (TreeList)
			if (propertyDocument != null)
			{
				var directory = propertyDocument.Control as DirectoryType;
				directory.Reduce();
			}
		}
		
		/// <summary>
		/// Shows the focused node in the property page, creating the page on first use. The root
		/// shows a new XmlFile holding OrderEditor and EnableActivity, and an XmlFile node shows
		/// itself. Other nodes show the XmlFile of their nearest ancestor with no Owner, found by
		/// climbing ParentNode. This happens when the old node had the same parent, or otherwise
		/// when the old node was null or XmlFile data. In any remaining case the page keeps its
		/// previous content.
		/// </summary>
		private void CheckRegistry(object sender, FocusedNodeChangedEventArgs e)
		{
			//Evénement déclaché lorsqu'un item est sélectionner dans la vue montage (TreeList)
			DirectoryType directory = null;

			if (e.Node == null)
				return;

			if (propertyDocument == null)
			{
				directory = new DirectoryType();
				propertyDocument = cancelToken.AddDocument(directory);
				propertyDocument.ImageIndex = 8;
			}
			directory = propertyDocument.Control as DirectoryType;
			var itemSet = e.Node.Tag as MenuItemSet;
			if (itemSet != null)
			{
				XmlFile options = new XmlFile();
				options[DomainList.colorEnabled] = itemSet.OrderEditor;
				options[DomainList.lineAvailable] = itemSet.EnableActivity;
				directory.DisablePage(options, e.Node);
				propertyDocument.Caption = Resources.txtOptions;
			}
			else
			{
				var layout = e.Node.Tag as DiskLayout;
				var xmlFile = layout.Data as XmlFile;

				if (xmlFile != null)
				{
					directory.DisablePage(xmlFile, e.Node);
					propertyDocument.Caption = string.Format(Resources.txtDynamicCacheInfo, xmlFile.ExtractReference, xmlFile.AllocateMemory);
				}
				else
				{
					if (e.Node.ParentNode == e.OldNode.ParentNode)
					{
						var ownerNode = e.Node;
						while (layout.Owner != null)
						{
							ownerNode = ownerNode.ParentNode;
							layout = ownerNode.Tag as DiskLayout;
						}
						xmlFile = layout.Data as XmlFile;
						directory.DisablePage(xmlFile, e.Node);
						propertyDocument.Caption = string.Format(Resources.txtDynamicCacheInfo, xmlFile.ExtractReference, xmlFile.AllocateMemory);
					}
					else
					{
						//Le noeud courant appartient a un autre noeud,Vérifier si il appartient aux èlèments parents
						var nodeFile = (e.Node.Tag as DiskLayout).Data as XmlFile;
						if (nodeFile != null)
						{
							directory.DisablePage(nodeFile, e.Node);
							propertyDocument.Caption = string.Format(Resources.txtDynamicCacheInfo, nodeFile.ExtractReference, nodeFile.AllocateMemory);
						}
						else if (e.OldNode == null || (e.OldNode.Tag as DiskLayout).Data is XmlFile)
						{
							//Appartient a un noeud parent
							var ownerNode = e.Node;
							while (layout.Owner != null)
							{
								ownerNode = ownerNode.ParentNode;
								layout = ownerNode.Tag as DiskLayout;
							}
							xmlFile = layout.Data as XmlFile;
							directory.DisablePage(xmlFile, e.Node);
							propertyDocument.Caption = string.Format(Resources.txtDynamicCacheInfo, xmlFile.ExtractReference, xmlFile.AllocateMemory);
						}
					}
				}
			}
			// The page comes forward only when it is already the active document, so focusing a
			// node does not pull the user away from another open tab.
			if (cancelToken.ActiveDocument == propertyDocument)
				cancelToken.ActivateDocument(directory);
		}
		
		/// <summary>
		/// Builds the object-tree context menu; the root, having no parent, gets nothing. Flags
		/// pick the items: save for PcitureLayout data; merge and associate for sessionInitialized
		/// entries by owner dataInstance; add for ownerless layouts and any FunctionTable; scope
		/// add for FunctionEditor.Deレ data; delete for keyed entries; insert and remove for
		/// SolutionProvider items; prepend for collections.
		/// </summary>
		private void RebuildXmlFile(object sender, PopupMenuShowingEventArgs e)
		{
			var menu = e.Menu as TreeListNodeMenu;
			if (menu != null && menu.Node.ParentNode != null)
			{
				var layout = menu.Node.Tag as DiskLayout;
				if (layout != null)
				{
					DXMenuItem CreateItem(string caption, EventHandler handler, int imageIndex, object tag)
					{
						var item = new DXMenuItem(caption, handler);
						item.ImageOptions.Image = namesID.ImageSource.Images[imageIndex];
						item.Tag = tag;
						return item;
					}
					DXSubMenuItem CreateActionMenu(string caption, EventHandler handler)
					{
						var subMenu = new DXSubMenuItem(caption);
						// The English strings are the action keys that each handler's switch
						// matches. The displayed captions come from Resources separately.
						subMenu.Items.Add(CreateItem(Resources.txtUC, handler, 30, new object[] { "Open...", menu.Node }));
						subMenu.Items.Add(CreateItem(Resources.txtUD, handler, 30, new object[] { "With...", menu.Node }));
						subMenu.Items.Add(CreateItem(Resources.txtUE, handler, 30, new object[] { "Open With...", menu.Node }));
						subMenu.Items.Add(CreateItem(Resources.txtUB, handler, 30, new object[] { "Edit...", menu.Node }));
						subMenu.Items.Add(CreateItem(Resources.txtUF, handler, 30, new object[] { "Monitor", menu.Node }));
						return subMenu;
					}

					bool canMerge = false;
					bool isActive = false;
					bool canAssociate = false;
					bool canAdd = layout.Owner == null;
					bool hasKey = false;
					bool isScope = layout.Data.GenerateLine == FunctionEditor.Deレ;
					string keyText = "";
					bool isItem = false;
					bool isCollection = layout.Data.GenerateLine == FunctionEditor.Pcture;
					bool canRemoveItem = false;
					bool canSave = layout.Data is PcitureLayout;
					FunctionTable table = layout as FunctionTable;
					if (table != null)
					{
						canAdd = true;
						hasKey = table.Key != null;
						keyText = table.Key != null ? table.Key.ToString() : "";
						if (DomainList.sessionInitialized.Equals(table.Key))
						{
							var owner = table.Owner as PaneScope;
							isActive = DomainList.activeNames.Equals(owner[DomainList.dataInstance]);
							// Merge also needs collection data. With an owner marked activeNames
							// and a single object instead, only the other items apply.
							canMerge = isActive && table.Data.GenerateLine == FunctionEditor.Pcture;
							canAssociate = DomainList.previousUri.Equals(owner[DomainList.dataInstance]);
						}
					}
					if (canSave)
						menu.Items.Add(CreateItem(Resources.txtASC, DeleteRegistry, 46, menu.Node));
					if (canMerge)
						menu.Items.Add(CreateItem(Resources.txtASD, RebuildDeployment, 38, menu.Node));
					if (canAssociate)
						menu.Items.Add(CreateItem(Resources.txtASE, ToggleSymbol, 30, menu.Node));
					isItem = layout is SolutionProvider;
					canRemoveItem = layout is SolutionProvider;
					if (canAdd)
						menu.Items.Add(CreateActionMenu(Resources.txtAIC, JoinTreeNode));
					if (isScope)
						menu.Items.Add(CreateActionMenu(Resources.txtCF + keyText + ")", AllocateMemory));
					if (hasKey)
						menu.Items.Add(CreateItem(string.Format(Resources.txtUIPage, table.Key), ReduceComponent, 46, menu.Node));
					if (isItem)
						menu.Items.Add(CreateActionMenu(Resources.txtCD, ExtractReference));
					if (isCollection)
					{
						string text = menu.Node.GetDisplayText(0);
						int position = text.IndexOf(" (");
						if (position != -1)
							text = text.Substring(0, position);
						menu.Items.Add(CreateActionMenu(Resources.txtUKAct1 + text + ")", RebuildStore));
					}
					if (canRemoveItem)
					{
						string text = menu.Node.GetDisplayText(0);
						int position = text.IndexOf(" (");
						if (position != -1)
							text = text.Substring(0, position);
						menu.Items.Add(CreateItem(Resources.txtUEffectsMenuItem + text + ")", RegisterContext, 30, menu.Node));
					}
				}
			}
		}

		private void DeleteRegistry(object sender, EventArgs e)
		{
			// Writes the raw ReplaceCommand content of a PcitureLayout node into a file the user
			// picks, replacing the field idEnabled with a new dialog for this purpose.
			idEnabled = new SaveFileDialog { Title = Resources.txtASC, Filter = Resources.txtUG };
			if (idEnabled.ShowDialog() == DialogResult.OK)
			{
				DXMenuItem menuItem = sender as DXMenuItem;
				TreeListNode node = menuItem.Tag as TreeListNode;
				DiskLayout layout = node.Tag as DiskLayout;
				PcitureLayout picture = layout.Data as PcitureLayout;
				using (FileStream stream = System.IO.File.Create(idEnabled.FileName))
				{
					picture.ReplaceCommand.CopyTo(stream);
					stream.Flush();
				}
			}
		}
		
		/// <summary>
		/// Merges a collection of parts into one object. Each PcitureLayout item's OpenTreeNode is
		/// written into a buffer followed by an '&amp;' byte, and items of other types are skipped.
		/// The buffer goes through CommandFactory.AttachToolbar into the new object's
		/// ReplaceCommand, and the object gets parentKeywords and a rootMessage built from the new
		/// length. The owner scope's sessionInitialized entry is then replaced by it.
		/// </summary>
		private void RebuildDeployment(object sender, EventArgs e)
		{
			DXMenuItem menuItem = sender as DXMenuItem;
			TreeListNode node = menuItem.Tag as TreeListNode;
			TreeListNode parentNode = node.ParentNode;
			PaneScope scope = (parentNode.Tag as DiskLayout).Data as PaneScope;
			ProjectCollection collection = (node.Tag as DiskLayout).Data as ProjectCollection;
			OptionsSet content = new OptionsSet();
			for (int index = 0; index < collection.LoadDirectory; index++)
			{
				PcitureLayout part = collection[index] as PcitureLayout;
				if (part != null)
				{
					part.OpenTreeNode.WriteTo(content);
					// With parts A and B the buffer holds A&B&, with '&' after the last part too.
					content.WriteByte((byte)'&');
				}
			}
			PcitureLayout merged = new PcitureLayout();
			merged.ReplaceCommand = new OptionsSet();
			long written = CommandFactory.AttachToolbar(content, merged.ReplaceCommand);
			merged[DomainList.parentKeywords] = DomainList.nextWrapper;
			merged[DomainList.rootMessage] = new ContextHelper(merged.ReplaceCommand.Length);
			
			//Attacher le disque
			scope[DomainList.sessionInitialized] = merged;
			node.Nodes.Clear();
			node.SetValue(0, Resources.txtAtem);
			node.StateImageIndex = 9;
			// The new tag keeps the scope and key, so later menu actions on this node work on the
			// merged entry, and HasChildren false makes it a leaf.
			node.Tag = new FunctionTable(scope, merged, DomainList.sessionInitialized);
			node.Collapse(true);
			node.HasChildren = false;
		}

		/// <summary>
		/// Shows the selected entry in a page document that is created when none is open and reused. Its caption
		/// names the parent object.
		/// </summary>
		private void ToggleSymbol(object sender, EventArgs e)
		{
			DXMenuItem menuItem = sender as DXMenuItem;
			TreeListNode node = menuItem.Tag as TreeListNode;
			// This node's data must be a SelectionResolver and its parent's an XmlFile.
			SelectionResolver resolver = (node.Tag as DiskLayout).Data as SelectionResolver;
			TreeListNode parentNode = node.ParentNode;
			XmlFile xmlFile = (parentNode.Tag as DiskLayout).Data as XmlFile;

			PageInfo page;
			if (pageDocument == null)
			{
				page = new PageInfo();
				pageDocument = cancelToken.AddDocument(page);
				pageDocument.ImageIndex = 10;
			}
			pageDocument.Caption = string.Format(Resources.txtAssocTitle, xmlFile.ExtractReference, xmlFile.AllocateMemory);
			page = pageDocument.Control as PageInfo;
			page.AttachToolbar(resolver.OpenStream);
			if (cancelToken.ActiveDocument == pageDocument)
				cancelToken.ActivateDocument(page);
		}

		/// <summary>
		/// Adds an entry to a scope through one of five dialogs, each set up by ExitNetwork with
		/// its own character ('3' to '7' here); Monitor also gets the loaded set and filePath. On
		/// OK, DisableFunction returns the key at [0], the value stored in the scope at [1], and
		/// the data for the new node at [2]. An ownerless FunctionTable gets the entry in its own
		/// scope as a child node; otherwise the owner scope gets it as a sibling node.
		/// </summary>
		private void JoinTreeNode(object sender, EventArgs e)
		{
			var tag = (object[])(sender as DXMenuItem).Tag;
			string action = (string)tag[0];
			TreeListNode node = (TreeListNode)tag[1];
			BookmarkQueue source = null;
			XtraForm dialog = null;
			switch (action)
			{
				case "Open...":
				{
					var form = new MemoryResolver();
					form.ExitNetwork(Resources.txtAIC, Resources.txtAICTitle, '3', namesID);
					dialog = form;
					source = form;
					break;
				}
				case "With...":
				{
					var form = new WindowSet();
					form.ExitNetwork(Resources.txtAIC, Resources.txtAICTitle, '4', namesID);
					dialog = form;
					source = form;
					break;
				}
				case "Open With...":
				{
					var form = new FileTable();
					form.ExitNetwork(Resources.txtAIC, Resources.txtAICTitle, '5', namesID);
					dialog = form;
					source = form;
					break;
				}
				case "Edit...":
				{
					var form = new TextFileDesigner();
					form.ExitNetwork(Resources.txtAIC, Resources.txtAICTitle, '6', namesID);
					dialog = form;
					source = form;
					break;
				}
				case "Monitor":
				{
					var form = new ResourceEventArgs();
					form.ExitNetwork(Resources.txtAIC, Resources.txtAICTitle, '7', namesID);
					form.DisposeProject(factory.ExitNetwork, filePath, namesID);
					dialog = form;
					source = form;
					break;
				}
			}

			if (dialog.ShowDialog() == DialogResult.OK)
			{
				var results = source.DisableFunction();
				FunctionTable table = node.Tag as FunctionTable;
				if (table.Owner == null)
				{
					var scope = table.Data as PaneScope;
					StubToken key = (StubToken)results[0];
					scope[key] = results[1];
					EditMethod(node, key.ToString(), new FunctionTable(scope, results[2], key));
				}
				else
				{
					// Ajouter un objet existant dans le sous-répertoire
					PaneScope scope = table.Owner as PaneScope;
					StubToken key = (StubToken)results[0];
					scope[key] = results[1];
					EditMethod(node.ParentNode, key.ToString(), new FunctionTable(scope, results[2], key));
				}
			}
		}

		/// <summary>
		/// Uses the same five dialogs as JoinTreeNode, with characters '8' to '&lt;'. The entry
		/// always goes into this node's own scope. A node is added only when this node was already
		/// expanded or filled; otherwise ResolvePane lists the entry on first expand.
		/// </summary>
		private void AllocateMemory(object sender, EventArgs e)
		{
			var tag = (object[])(sender as DXMenuItem).Tag;
			string action = (string)tag[0];
			TreeListNode node = (TreeListNode)tag[1];
			BookmarkQueue source = null;
			XtraForm dialog = null;
			switch (action)
			{
				case "Open...":
				{
					var form = new MemoryResolver();
					form.ExitNetwork(Resources.txtAIC, Resources.txtAICTitle, '8', namesID);
					dialog = form;
					source = form;
					break;
				}
				case "With...":
				{
					var form = new WindowSet();
					form.ExitNetwork(Resources.txtAIC, Resources.txtAICTitle, '9', namesID);
					dialog = form;
					source = form;
					break;
				}
				case "Open With...":
				{
					var form = new FileTable();
					form.ExitNetwork(Resources.txtAIC, Resources.txtAICTitle, ':', namesID);
					dialog = form;
					source = form;
					break;
				}
				case "Edit...":
				{
					var form = new TextFileDesigner();
					form.ExitNetwork(Resources.txtAIC, Resources.txtAICTitle, ';', namesID);
					dialog = form;
					source = form;
					break;
				}
				case "Monitor":
				{
					var form = new ResourceEventArgs();
					form.ExitNetwork(Resources.txtAIC, Resources.txtAICTitle, '<', namesID);
					form.DisposeProject(factory.ExitNetwork, filePath, namesID);
					dialog = form;
					source = form;
					break;
				}
			}

			if (dialog.ShowDialog() == DialogResult.OK)
			{
				var results = source.DisableFunction();
				FunctionTable table = node.Tag as FunctionTable;
				PaneScope scope = table.Data as PaneScope;
				StubToken key = (StubToken)results[0];
				scope[key] = results[1];
				if (node.Expanded || node.Nodes.Count > 0)
				{
					EditMethod(node, key.ToString(), new FunctionTable(scope, results[2], key)); // Mettre a jour le repertoire
				}
			}
		}
		
		/// <summary>
		/// Deletes a keyed entry after confirmation by storing null under its key in the parent
		/// node's scope and removing the node. The prompt uses the caption cut before " (".
		/// </summary>
		private void ReduceComponent(object sender, EventArgs e)
		{
			DXMenuItem menuItem = sender as DXMenuItem;
			TreeListNode node = menuItem.Tag as TreeListNode;
			string text = node.GetDisplayText(0);
			int position = text.IndexOf(" (");
			if (position != -1)
			{
				text = text.Substring(0, position);
			}
			TreeListNode parentNode = node.ParentNode;
			var scope = (parentNode.Tag as DiskLayout).Data as PaneScope;
			var table = node.Tag as FunctionTable;
			DialogResult answer = XtraMessageBox.Show(Resources.txtUG1 + text + Resources.txtA1, Resources.txtUG2,
				MessageBoxButtons.OKCancel);
			if (answer == DialogResult.OK)
			{
				scope[table.Key] = null; // Supprimer la valeur de mémoire
				node.Remove();
			}
		}

		/// <summary>
		/// Inserts a collection item right after this one. The dialog's [0] goes into the
		/// collection at Index + 1, and a node for [1] is placed at that position among the
		/// siblings. Resolve then renumbers them, so inserting after item 2 of 4 makes the new item
		/// [3] and the former [3] becomes [4]. The dialogs use characters '=' to 'A'.
		/// </summary>
		private void ExtractReference(object sender, EventArgs e) {
			var tag = (object[])(sender as DXMenuItem).Tag;
			string action = (string)tag[0];
			TreeListNode node = (TreeListNode)tag[1];
			BookmarkQueue source = null;
			XtraForm dialog = null;
			switch (action) {
				case "Open...": {
					var form = new MemoryResolver();
					form.ExitNetwork(Resources.txtCD, Resources.txtCDTitle, '=', namesID);
					dialog = form;
					source = form;
					break;
				}
				case "With...": {
					var form = new WindowSet();
					form.ExitNetwork(Resources.txtCD, Resources.txtCDTitle, '>', namesID);
					dialog = form;
					source = form;
					break;
				}
				case "Open With...": {
					var form = new FileTable();
					form.ExitNetwork(Resources.txtCD, Resources.txtCDTitle, '?', namesID);
					dialog = form;
					source = form;
					break;
				}
				case "Edit...": {
					var form = new TextFileDesigner();
					form.ExitNetwork(Resources.txtCD, Resources.txtCDTitle, '@', namesID);
					dialog = form;
					source = form;
					break;
				}
				case "Monitor": {
					var form = new ResourceEventArgs();
					form.ExitNetwork(Resources.txtCD, Resources.txtCDTitle, 'A', namesID);
					form.DisposeProject(factory.ExitNetwork, filePath, namesID);
					dialog = form;
					source = form;
					break;
				}
			}

			if (dialog.ShowDialog() == DialogResult.OK) {
				var results = source.DisableFunction();
				SolutionProvider provider = node.Tag as SolutionProvider;
				ProjectCollection collection = provider.Owner as ProjectCollection;
				collection.RebuildPlugin(provider.Index + 1, results[0]);
				EditMethod(node.ParentNode, string.Format("[{0}]", provider.Index + 1), new SolutionProvider(collection, results[1], provider.Index + 1), provider.Index + 1);
				Resolve(node.ParentNode);
			}
		}

		/// <summary>
		/// Prepends a collection item: [0] goes in at index 0. When the children are already shown,
		/// a node for [1] is placed first. Resolve then renames every child by position, so the
		/// placeholder caption txtReferenceBase is replaced at once. The dialogs use characters 'B'
		/// to 'F'.
		/// </summary>
		private void RebuildStore(object sender, EventArgs e) {
			var tag = (object[])(sender as DXMenuItem).Tag;
			string action = (string)tag[0];
			TreeListNode node = (TreeListNode)tag[1];
			BookmarkQueue source = null;
			XtraForm dialog = null;
			switch (action) {
				case "Open...": {
					var form = new MemoryResolver();
					form.ExitNetwork(Resources.txtCD, Resources.txtCDTitle, 'B', namesID);
					dialog = form;
					source = form;
					break;
				}
				case "With...": {
					var form = new WindowSet();
					form.ExitNetwork(Resources.txtCD, Resources.txtCDTitle, 'C', namesID);
					dialog = form;
					source = form;
					break;
				}
				case "Open With...": {
					var form = new FileTable();
					form.ExitNetwork(Resources.txtCD, Resources.txtCDTitle, 'D', namesID);
					dialog = form;
					source = form;
					break;
				}
				case "Edit...": {
					var form = new TextFileDesigner();
					form.ExitNetwork(Resources.txtCD, Resources.txtCDTitle, 'E', namesID);
					dialog = form;
					source = form;
					break;
				}
				case "Monitor": {
					var form = new ResourceEventArgs();
					form.ExitNetwork(Resources.txtCD, Resources.txtCDTitle, 'F', namesID);
					form.DisposeProject(factory.ExitNetwork, filePath, namesID);
					dialog = form;
					source = form;
					break;
				}
			}

			if (dialog.ShowDialog() == DialogResult.OK) {
				var results = source.DisableFunction();
				var layout = node.Tag as DiskLayout;
				ProjectCollection collection = layout.Data as ProjectCollection;
				collection.RebuildPlugin(0, results[0]);
				if (node.Expanded || node.Nodes.Count > 0) {
					EditMethod(node, Resources.txtReferenceBase, new SolutionProvider(collection, results[1], 0), 0);
				}
				Resolve(node);
			}
		}

		/// <summary>
		/// Removes one item from a collection after confirmation. The item index is the one its
		/// tree entry holds.
		/// </summary>
		private void RegisterContext(object sender, EventArgs e) {
			DXMenuItem menuItem = sender as DXMenuItem;
			TreeListNode node = menuItem.Tag as TreeListNode;
			string text = node.GetDisplayText(0);
			int position = text.IndexOf(" (");
			if (position != -1) {
				text = text.Substring(0, position);
			}
			TreeListNode parentNode = node.ParentNode;
			var collection = (parentNode.Tag as DiskLayout).Data as ProjectCollection;
			var layout = node.Tag as DiskLayout;

			DialogResult answer = XtraMessageBox.Show(Resources.txtASFrom + text + Resources.txtA1, Resources.txtUG2,
				MessageBoxButtons.OKCancel);
			if (answer == DialogResult.OK) {
				int itemIndex = (layout as SolutionProvider).Index;
				// Uses the index stored in the item's tag, not its tree position; both agree as
				// long as every change renumbers the siblings.
				collection.SplitDomain(itemIndex);

				node.Remove();
				// Actualiser le nombre d'objets dans le montage
				string key = parentNode.GetDisplayText(0);
				position = key.IndexOf(" (");
				if (position != -1)
					key = key.Substring(0, position);
				// Removing item 1 of 3 leaves the nodes for the old items 0 and 2, which the loop
				// renumbers 0 and 1 and recaptions from key and index. XmlFile items use
				// txtExistingPayload and others txtMsgBox8. collection[index] is read by tree
				// position, so tree and collection order must match.
				parentNode.SetValue(0, key + string.Format(Resources.txtDStat, collection.LoadDirectory));
				//Actualiser le nom des items
				for (int index = 0; index < parentNode.Nodes.Count; index++) {
					(parentNode.Nodes[index].Tag as SolutionProvider).Index = index;
					if (collection[index].GenerateLine == FunctionEditor.Dระ) {
						var xmlFile = collection[index] as XmlFile;
						parentNode.Nodes[index].SetValue(0, string.Format(Resources.txtExistingPayload, key, index, xmlFile.ExtractReference));
					}
					else {
						parentNode.Nodes[index].SetValue(0, string.Format(Resources.txtMsgBox8, key, index, collection[index]));
					}
				}
			}
		}

		/// <summary>
		/// On its first expand, fills the device tree root with one leaf per device. Each leaf's
		/// Tag is {index, XmlFile}, and captions number devices from 1, so index 0 shows as 1. Only
		/// the root has a MenuItemSet, so device leaves never get children.
		/// </summary>
		private void RegisterDisk(object sender, BeforeExpandEventArgs e) {
			if (e.Node.Nodes.Count > 0)
				return;

			uriSet.BeginUnboundLoad();
			MenuItemSet itemSet = e.Node.Tag as MenuItemSet;
			if (itemSet != null) {
				for (int count = itemSet.SearchToolbox.SaveDevice.Count, index = 0; index < count; index++) {
					XmlFile device = itemSet.SearchToolbox.SaveDevice[index];
					object[] tag = new object[2] {index, device};
					string caption = string.Format(Resources.txtDynamicData, index + 1, device.ExtractReference, device.AllocateMemory);
					var node = uriSet.AppendNode(new object[1] { caption }, e.Node, tag);
					node.StateImageIndex = 0;
					node.HasChildren = false;
				}
			}
			uriSet.EndUnboundLoad();
		}

		/// <summary>
		/// Opens the focused device in the device page, creating the page when none exists or its
		/// control is gone. It does nothing while the device tree is hidden or for nodes without an
		/// object[] tag.
		/// </summary>
		private void NavigatePlugin(object sender, FocusedNodeChangedEventArgs e) {
			if (uriSet.Visible == false)
				return;

			SymbolOptions options = null;
			if (e.Node == null)
				return;
			object[] tag = e.Node.Tag as object[];
			if (tag == null)
				return;
			if (diskDocument == null || diskDocument.Control == null) {
				options = new SymbolOptions();
				diskDocument = cancelToken.AddDocument(options);
				diskDocument.ImageIndex = 14;
			}
			options = diskDocument.Control as SymbolOptions;
			int deviceIndex = (int)tag[0];
			PackageResolver resolver = tag[1] as PackageResolver;
			if (resolver == null) {
				// On first focus the tag's second slot is replaced by the factory's
				// PackageResolver. GenerateLine then reuses it, and ShowServer finds the resolver
				// instead of an XmlFile there.
				resolver = factory.SaveDevice[deviceIndex];
				tag[1] = resolver;
			}
			// The page loads from the factory and the device index; the cached resolver is not
			// passed.
			options.DisconnectFile(factory, deviceIndex);
			diskDocument.Caption = string.Format(Resources.UADisk, deviceIndex + 1);
			cancelToken.ActivateDocument(options);
		}

		/// <summary>
		/// Clears whichever cached page was closed, so the next request creates a new one instead
		/// of reusing the closed tab.
		/// </summary>
		private void OpenPciture(object sender, DocumentEventArgs e) {
			if (e.Document == propertyDocument) {
				propertyDocument = null;
			}
			if (e.Document == editorDocument) {
				editorDocument = null;
			}
			if (e.Document == pageDocument) {
				pageDocument = null;
			}
			if (e.Document == diskDocument) {
				diskDocument = null;
			}
		}

		/// <summary>
		/// Copies panel visibility into the check items before the options submenu opens.
		/// </summary>
		private void EditVector(object sender, EventArgs e) {
			previousGenerator.Checked = previousOptions.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible;
			messageCollection.Checked = colorCount.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible;
			sessionInstance.Checked = idDisposed.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible;
		}

		/// <summary>
		/// Shows or hides the objects panel to match the check state; the next two handlers do the
		/// same for the devices and grid panels.
		/// </summary>
		private void QuoteEmulator(object sender, ItemClickEventArgs e) {
			if (previousGenerator.Checked)
			{
				previousOptions.Show();
			}
			else
			{
				previousOptions.Hide();
			}
		}

		private void ClearRegistry(object sender, ItemClickEventArgs e) {
			if (messageCollection.Checked)
			{
				colorCount.Show();
			}
			else
			{
				colorCount.Hide();
			}
		}

		private void SortTextFile(object sender, ItemClickEventArgs e) {
			if (sessionInstance.Checked)
			{
				idDisposed.Show();
			}
			else
			{
				idDisposed.Hide();
			}
		}

		private void TestStub(object sender, ItemClickEventArgs e) {
			// Passes the caption's resource string straight to Process.Start.
			Process.Start(Resources.txtHyperGen);
		}

		private void ExitTextFile(object sender, ItemClickEventArgs e) {
			Close();
		}

		/// <summary>
		/// Jumps from a device in the pages tree to its object in the object tree. menuNode is the
		/// node remembered by ReplacePlugin when its menu opened.
		/// </summary>
		private void GenerateLine(object sender, EventArgs e) {
			object[] tag = menuNode.Tag as object[];
			PackageResolver resolver = tag[1] as PackageResolver;
			if (resolver == null) {
				resolver = factory.SaveDevice[(int)tag[0]];
				tag[1] = resolver;
			}

			// BatchBuildToolbox finds the node of the device's XmlFile, or null when the chain
			// does not resolve. The node's first child is focused, and the objects panel is shown.
			TreeListNode node = BatchBuildToolbox(resolver.EditComponent as XmlFile);
			if (node != null) {
				node.Expanded = true;
				RemoveBookmark(node.Nodes[0]);
			}
		}

		/// <summary>
		/// Opens an editor page for a device. A FileHelper already open for the same XmlFile is
		/// just activated. Otherwise the wait form is shown, ResourceAttribute.ListImage is
		/// disabled, and a task builds an AddinHelper from the device off the UI thread. Its
		/// continuation closes the wait form, re-enables ListImage, and adds and activates the
		/// page.
		/// </summary>
		private void ShowServer(object sender, EventArgs e) {
			object[] tag = ((DXMenuItem)sender).Tag as object[];
			PackageResolver resolver = null;
			XmlFile deviceFile = tag[0] as XmlFile;
			if (deviceFile == null) {
				resolver = tag[1] as PackageResolver;
				if (resolver != null)
					deviceFile = resolver.EditComponent as XmlFile;
			} else {
				// A bare XmlFile is wrapped in a new PackageResolver, so both tag forms reach
				// ConditionList the same way.
				resolver = new PackageResolver(deviceFile, 0, false, false);
			}
			if (deviceFile != null) {
				// IndexOf gives -1 for a file not in the list, which shows as device 0 in the
				// captions.
				int deviceIndex = factory.ExitNetwork.SearchToolbox.SaveDevice.IndexOf(deviceFile);
				FileHelper editor = null;
				for (int index = 0; index < cancelToken.Documents.Count; index++) {
					editor = cancelToken.Documents[index].Control as FileHelper;
					if (editor != null && editor.RebuildBuilder == deviceFile) {
						cancelToken.ActivateDocument(editor);
						break;
					}
					editor = null;
				}
				if (editor == null) {
					AddinHelper addin = null;
					uriToken.ShowWaitForm();
					ResourceAttribute.ListImage.uriToken.SetWaitFormDescription(string.Format(Resources.txtToggleLabel, deviceIndex + 1));
					ResourceAttribute.ListImage.Enabled = false;
					// Captured on the UI thread before the task starts, so the continuation that
					// touches controls runs there.
					TaskScheduler scheduler = TaskScheduler.FromCurrentSynchronizationContext();
					Task loading = new Task(() => {
						addin = new AddinHelper();
						ConditionList conditions = new ConditionList(resolver);
						conditions.ListImage(addin);
					});
					loading.ContinueWith(task => {
						uriToken.CloseWaitForm();
						ResourceAttribute.ListImage.Enabled = true;
						editor = new FileHelper();
						editor.RebuildBuilder = deviceFile;
						editor.ResolveSelection(addin.EditComponent);
						editorDocument = cancelToken.AddDocument(editor);
						editorDocument.ImageIndex = 14;
						editorDocument.Caption = string.Format(Resources.UADisk, deviceIndex + 1);
						cancelToken.ActivateDocument(editor);
					}, scheduler);
					loading.Start();
				}
			}
		}

		/// <summary>
		/// Remembers the node under the context menu for GenerateLine. Only device nodes, whose tag
		/// is object[], get the jump item and the editor item. ShowServer reads the device's XmlFile
		/// at [0], or the resolver that NavigatePlugin caches at [1].
		/// </summary>
		private void ReplacePlugin(object sender, PopupMenuShowingEventArgs e) {
			if (e.Menu is TreeListNodeMenu) {
				menuNode = ((TreeListNodeMenu)e.Menu).Node;
				if (menuNode.Tag is object[] tag) {
					e.Menu.Items.Add(new DXMenuItem(Resources.txtUH, GenerateLine));
					e.Menu.Items.Add(new DXMenuItem(Resources.txtEditPage, ShowServer) { Tag = new object[] { tag[1] as XmlFile, tag[1] } });
				}
			}
		}

		/// <summary>
		/// Shows the object behind the focused grid row in the property page, creating the page on
		/// first use. A row whose ShowToolbox is an XmlFile shows it with its ExtractReference. Any
		/// other non-null value is wrapped in a new XmlFile under activeRoot and numbered by the
		/// row's position in UnregisterActivity, -1 if absent. Rows without a value clear the page.
		/// Unlike CheckRegistry, it always brings the page forward.
		/// </summary>
		private void QuoteConnection(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			DirectoryType directory = null;
			if (propertyDocument == null)
			{
				directory = new DirectoryType();
				propertyDocument = cancelToken.AddDocument(directory);
				propertyDocument.ImageIndex = 8;
			}

			directory = propertyDocument.Control as DirectoryType;
			var gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			ConfigContext selectRow = gridView.FocusedRowObject as ConfigContext;
			XmlFile targetSymbol = null;
			long targetUri = 0;
			if (selectRow != null && selectRow.ShowToolbox != null)
			{
				targetSymbol = selectRow.ShowToolbox as XmlFile;
				if (targetSymbol == null)
				{
					targetSymbol = new XmlFile();
					targetUri = Array.IndexOf(factory.ExitNetwork.SearchToolbox.UnregisterActivity, selectRow);
					targetSymbol[DomainList.activeRoot] = selectRow.ShowToolbox;
				}
				else
				{
					targetUri = targetSymbol.ExtractReference;
				}
			}
			if (targetSymbol != null)
			{
				directory.DisablePage(targetSymbol, null);
				propertyDocument.Caption = string.Format(Resources.txtDynamicCacheInfo, targetUri, targetSymbol.AllocateMemory);
			}
			else
			{
				directory.DisablePage(null, null);
				propertyDocument.Caption = Resources.txtMenuItemData;
			}

			cancelToken.ActivateDocument(directory);
		}

		/// <summary>
		/// Gives the unbound cells of the cross-reference grid from its ConfigContext rows: the key
		/// column the row's position in the table (its object number, as QuoteConnection counts
		/// it), the value column the entry's offset and the label column its type character.
		/// </summary>
		private void DetachOptions(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			ConfigContext row = e.Row as ConfigContext;
			// Only reads are answered; IsGetData is false when the grid would store a value, which
			// this read-only view does not do.
			if (!e.IsGetData || row == null)
				return;
			// ListSourceRowIndex is the row's position in the data source, so sorting the grid
			// does not change a row's key.
			if (e.Column == categorySet)
				e.Value = e.ListSourceRowIndex;
			else if (e.Column == nextNames)
				e.Value = row.FormatNetwork;
			else if (e.Column == firstFont)
				e.Value = row.AllocateSymbol.ToString();
		}
	}
}
