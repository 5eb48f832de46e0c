/*
 * A component that loads a document from a path, a stream or a ready object, keeps its page list,
 * the catalog collection and the attached view pages in step, and hands out renderers for pages.
 * Renderers come from a bounded cache (documentCache) or are queued on a ConnectionSite worker
 * created on the first load. Results come back through ShowContext and EnableVector on the
 * requesting view's synchronization context. visiblePageRenderer holds queued full-page requests
 * not yet reported, so one page is not queued twice. EnableNetwork applies catalog and context
 * changes to the document and cached renderers, then forwards each event to the other views.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Threading;

namespace IXVAVIK.Applications.PDFXplorer
{
	[ToolboxBitmap(typeof(TreeNodeContext), "Icons.PDFVisualDocument.bmp")]
	[Description("PDF4NET Visual document")]
	[ToolboxItem(true)]
	public class FunctionContext : Component
	{
		string path;
		Stream stream;

		internal MethodFactory document;
		EditorProvider pages;
		SolutionTable catalogs;
		MenuResolver documentCache;

		ConnectionSite renderingQueue;
		/// <summary>
		/// Counter behind OpenDockingPane; starts at 0 and is never reset.
		/// </summary>
		int visiblePage;

		/// <summary>
		/// Pending full-page requests by page; an entry leaves when the worker reports or excludes
		/// the item, or when the page is removed or deleted.
		/// </summary>
		Dictionary<PackageResolver, OptionsFactory> visiblePageRenderer;
		Dictionary<GroupList, OptionsFactory> multiplePageRenderer;
		bool disposed;
		/// <summary>
		/// True until the rendering queue exists; Dispose reads false as a worker thread that must
		/// be stopped.
		/// </summary>
		bool asynchronousRendering;

		public FunctionContext()
		{
			pages = new EditorProvider(this);
			catalogs = new SolutionTable(this);

			documentCache = new MenuResolver();
			visiblePageRenderer = new Dictionary<PackageResolver, OptionsFactory>();
			multiplePageRenderer = new Dictionary<GroupList, OptionsFactory>();
			disposed = false;
			asynchronousRendering = true;
		}

		public FunctionContext(IContainer container) : this()
		{
			container.Add(this);
		}

		internal MethodFactory OrderStream
		{ get { return document; } }

		internal EditorProvider BuildSymbol
		{ get { return pages; } }

		[Browsable(false)]
		public SolutionTable DisablePage
		{ get { return catalogs; } }

		public void Reduce(MethodFactory document)
		{
			// The queue and its thread are created on the first load and reused for later
			// documents.
			if (asynchronousRendering == true)
			{
				renderingQueue = new ConnectionSite();
				renderingQueue.urlAvailable += ShowContext;
				renderingQueue.childContainer += EnableVector;
				this.asynchronousRendering = false;
			}

			// Unloads the previous document, stream and caches before the new one is installed.
			EnablePage();

			this.document = document;
			catalogs.AllocateDockingPane = true;

			for (int i = 0; i < this.document.SaveDevice.Count; i++)
			{
				// Each document page is wrapped in a ControlToken in document order while
				// AllocateDockingPane is set.
				catalogs.Add(new ControlToken(this.document.SaveDevice[i]));
			}

			catalogs.AllocateDockingPane = false;

			for (int i = 0; i < pages.Count; i++)
			{
				pages[i].ReplaceQueue();
			}
		}

		public void Reduce(string path, string password = null)
		{
			if (this.stream != null)
			{
				this.stream.Flush();
				this.stream.Close();
				this.stream = null;
				this.path = null;
			}

			Stream newStream;
			try
			{
				newStream = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
			}
			catch (System.Exception ex) when (ex is System.UnauthorizedAccessException || ex is IOException)
			{
				// A file that cannot be written is still opened for reading.
				newStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
			}
			// path and stream are assigned after the load because Reduce calls EnablePage, which
			// closes and nulls any stream held in this.stream at that time.
			Reduce(newStream, password);
			this.path = path;
			this.stream = newStream;
		}

		/// <summary>
		/// The stream is not stored here; only Reduce(path) records its stream for EnablePage to
		/// close.
		/// </summary>
		public void Reduce(Stream stream, string password = null)
		{
			TreeNodeType options = new TreeNodeType();
			options.ShowContext = false;
			MethodFactory document = new MethodFactory(stream, password, options);
			Reduce(document);
		}

		/// <summary>
		/// Views get ChangeComponent(false), pending requests and cached renderers are dropped, the
		/// catalog is emptied, and each page's context list is cleared before the page list. With
		/// nothing loaded only these first steps do work.
		/// </summary>
		public void EnablePage()
		{
			for (int i = 0; i < pages.Count; i++)
			{
				pages[i].ChangeComponent(false);
			}

			visiblePageRenderer.Clear();
			documentCache.AllocateSymbol();

			catalogs.DisconnectFile();

			if (document != null)
			{
				foreach (var page in document.SaveDevice)
				{
					page.IncreaseAssistant.Clear();
				}

				document.SaveDevice.Clear();
				document = null;
			}

			if (stream != null)
			{
				stream.Flush();
				stream.Close();
				stream = null;
				path = null;
			}
		}

		public void DeleteIcon(string path)
		{
			// Exact string equality; for the path the document was opened from, the save goes
			// through the open stream, since it holds the file with FileShare.Read and a second
			// write handle would be refused.
			if (path == this.path)
			{
				document.SaveBuilder(stream);
				stream.Flush();
			}
			else
			{
				document.SaveBuilder(path);
			}
		}

		public void DeleteIcon(Stream stream)
		{
			document.SaveBuilder(stream);
		}

		internal int OpenDockingPane()
		{
			// Incremented first, so the first call returns 1.
			visiblePage += 1;
			return visiblePage;
		}

		/// <summary>
		/// Returns at once; the bitmaps are filled later by the worker. A cached renderer is
		/// returned as is, a pending one is shared, otherwise a new one is queued as a full-page
		/// request.
		/// </summary>
		internal SelectionDesigner CopyIcon(TreeNodeContext activeController, PackageResolver page)
		{
			page.ExtractReference(true);
			SelectionDesigner pageRenderer = documentCache.FormatNetwork(page);

			if (pageRenderer == null)
			{
				if (this.visiblePageRenderer.ContainsKey(page) == false)
				{
					// Two slots per context entry: slot 2i always gets a FormLayout, slot 2i+1
					// only when entry i is a MemoryStream. Entries [plain, MemoryStream] give [FL,
					// null, FL, FL].
					pageRenderer = new SelectionDesigner(new FormLayout(), page.IncreaseAssistant.Count);

					for (int i = 0; i < page.IncreaseAssistant.Count; i++)
					{
						pageRenderer.BuildAssembly.Add(new FormLayout());

						FormLayout contextBitmapList = (page.IncreaseAssistant[i] as MemoryStream == null) ? null : new FormLayout();
						pageRenderer.BuildAssembly.Add(contextBitmapList);
					}

					OptionsFactory renderingItem = new OptionsFactory(activeController.ExitToolbar, page, null, pageRenderer);
					// Registered before queuing so a repeat request during rendering finds the
					// pending entry.
					visiblePageRenderer.Add(page, renderingItem);

					// Each request carries a fresh exclusion snapshot taken from all views.
					renderingQueue.CloseReference(renderingItem, SplitDrive());
				}
				else
				{
					pageRenderer = this.visiblePageRenderer[page].AttachToolbar;
				}
			}

			return pageRenderer;
		}

		/// <summary>
		/// Queues a render of one context page into its owning page's renderer. On a cache miss the
		/// renderer has no page bitmaps and all slots null, and it is not cached; only the pair at
		/// twice the page's index gets new layers. No pending entry is recorded.
		/// </summary>
		internal SelectionDesigner InsertActivator(TreeNodeContext activeController, GroupList page)
		{
			PackageResolver visiblePage = page.TogglePage;
			SelectionDesigner pageRenderer = this.documentCache.FormatNetwork(visiblePage);

			if (pageRenderer == null)
			{
				pageRenderer = new SelectionDesigner(null, visiblePage.IncreaseAssistant.Count);

				for (int i = 0; i < visiblePage.IncreaseAssistant.Count; i++)
				{
					pageRenderer.BuildAssembly.Add(null);
					pageRenderer.BuildAssembly.Add(null);
				}
			}

			int pageNumber = visiblePage.IncreaseAssistant.IndexOf(page);

			pageRenderer.BuildAssembly[2 * pageNumber] = new FormLayout();
			FormLayout contextBitmapList = (page as MemoryStream == null) ? null : new FormLayout();
			pageRenderer.BuildAssembly[2 * pageNumber + 1] = contextBitmapList;

			OptionsFactory renderingItem = new OptionsFactory(activeController.ExitToolbar, visiblePage, page, pageRenderer);
			this.renderingQueue.CloseReference(renderingItem, SplitDrive());
			return pageRenderer;
		}

		/// <summary>
		/// Runs on the requester's context after a non-excluded item finishes. Only full-page items
		/// are cached, and only for pages whose document index is below 128.
		/// </summary>
		private void ShowContext(object o)
		{
			OptionsFactory renderingItem = o as OptionsFactory;

			if (renderingItem.PublishTreeNode == null)
			{
				bool removeSucess = this.visiblePageRenderer.Remove(renderingItem.ShowToolbox);

				if (document.SaveDevice.IndexOf(renderingItem.ShowToolbox) < 128)
				{
					documentCache.DisconnectFile(renderingItem.ShowToolbox, renderingItem.AttachToolbar);
				}
			}
		}

		/// <summary>
		/// Drops the pending entry of an excluded page so a later CopyIcon queues it again.
		/// </summary>
		private void EnableVector(object o)
		{
			OptionsFactory renderingItem = o as OptionsFactory;
			bool removeSuccess = this.visiblePageRenderer.Remove(renderingItem.ShowToolbox);
		}

		/// <summary>
		/// Applies one catalog event to the document and renderers, then forwards it to every view
		/// except source; a null source reaches all views.
		/// </summary>
		internal void EnableNetwork(SolutionHelper pageEvent, TreeNodeContext source)
		{
			int pageNumber;

			switch (pageEvent.AllocateSymbol)
			{
				case Addin.Adding:

					pageNumber = ((ProcessFactory)pageEvent).PublishTreeNode;

					// Skipped when the page is already present, so a repeated event adds no
					// duplicate.
					if (document.SaveDevice.IndexOf(catalogs[pageNumber].PublishTreeNode) == -1)
					{
						document.SaveDevice.Insert(pageNumber, catalogs[pageNumber].PublishTreeNode);
					}

					break;

				case Addin.Removing:

					pageNumber = ((ProcessFactory)pageEvent).PublishTreeNode;
					ControlToken removedItem = ((ProcessFactory)pageEvent).AttachToolbar;

					if (document.SaveDevice.IndexOf(removedItem.PublishTreeNode) != -1)
					{
						// Removes by the event's position once the page is found in the list.
						document.SaveDevice.RemoveAt(pageNumber);
					}

					bool removeSuccess = this.visiblePageRenderer.Remove(removedItem.PublishTreeNode);
					documentCache.BuildAssembly(removedItem.PublishTreeNode);

					break;

				case Addin.Deleting:

					pageNumber = ((ProcessFactory)pageEvent).PublishTreeNode;
					bool removeSuccess2 = this.visiblePageRenderer.Remove(catalogs[pageNumber].PublishTreeNode);
					documentCache.BuildAssembly(catalogs[pageNumber].PublishTreeNode);

					break;

				case Addin.AddContext:

					ActivatorToken eventQueueAdd = (ActivatorToken)pageEvent;
					pageNumber = eventQueueAdd.PublishTreeNode;
					SelectionDesigner pageRendererAdd = documentCache.FormatNetwork(catalogs[pageNumber].PublishTreeNode);

					if (pageRendererAdd != null)
					{
						// Each added context entry is marked toggled on.
						foreach (var kvp in eventQueueAdd.BuildAssembly)
						{
							kvp.Key.ToggleReference = true;
						}

						var contextPageNumbers = new int[eventQueueAdd.BuildAssembly.Count];
						eventQueueAdd.BuildAssembly.Values.CopyTo(contextPageNumbers, 0);
						// Inserted in ascending order, each at twice its final index, so earlier
						// inserts shift later slots correctly. Adding entries 1 and 3 to a
						// two-entry page inserts two nulls at slot 2, then two at slot 6, giving 8
						// slots.
						System.Array.Sort(contextPageNumbers);

						for (int i = 0; i < contextPageNumbers.Length; i++)
						{
							pageRendererAdd.BuildAssembly.Insert(2 * contextPageNumbers[i], null);
							pageRendererAdd.BuildAssembly.Insert(2 * contextPageNumbers[i], null);
						}
					}

					break;

				case Addin.RemoveContext:

					ActivatorToken eventQueueRemove = (ActivatorToken)pageEvent;
					pageNumber = eventQueueRemove.PublishTreeNode;
					SelectionDesigner pageRendererRemove = documentCache.FormatNetwork(catalogs[pageNumber].PublishTreeNode);

					if (pageRendererRemove != null)
					{
						if (eventQueueRemove.BuildAssembly != null)
						{
							var contextPageNumbers = new int[eventQueueRemove.BuildAssembly.Count];
							eventQueueRemove.BuildAssembly.Values.CopyTo(contextPageNumbers, 0);
							System.Array.Sort(contextPageNumbers);

							// Removed in descending order, odd slot before even, so no removal
							// shifts a slot still to go. Removing entries 0 and 2 removes slots 5,
							// 4, 1, 0.
							for (int i = contextPageNumbers.Length - 1; i >= 0; i--)
							{
								pageRendererRemove.BuildAssembly.RemoveAt(2 * contextPageNumbers[i] + 1);
								pageRendererRemove.BuildAssembly.RemoveAt(2 * contextPageNumbers[i]);
							}
						}
						else
						{
							// A null index map means all context entries were removed.
							pageRendererRemove.BuildAssembly.Clear();
						}
					}

					break;

				case Addin.ToggleOn:

					// Applied only when the event has no source view.
					if (source == null)
					{
						ActivatorToken eventQueue = (ActivatorToken)pageEvent;

						foreach (var kvp in eventQueue.BuildAssembly)
						{
							kvp.Key.ToggleReference = true;
						}
					}

					break;

				case Addin.ToggleOff:

					if (source == null)
					{
						ActivatorToken eventQueue = (ActivatorToken)pageEvent;

						foreach (var kvp in eventQueue.BuildAssembly)
						{
							kvp.Key.ToggleReference = false;
						}
					}

					break;
			}

			for (int i = 0; i < pages.Count; i++)
			{
				if (pages[i] != source)
				{
					pages[i].AddToolbox(pageEvent);
				}
			}
		}

		/// <summary>
		/// Builds one array per view holding the hash codes of the pages behind each entry of that
		/// view's QuoteIcon set; the worker skips any page whose hash appears in any array.
		/// </summary>
		private List<int[]> SplitDrive()
		{
			var exclusionList = new List<int[]>();

			foreach (var page in pages)
			{
				HashSet<ClientStream> context = page.QuoteIcon;
				int[] exclusion = new int[context.Count];
				int t = 0;

				foreach (var contextRenderer in context)
				{
					exclusion[t] = contextRenderer.LoadDirectory.PublishTreeNode.GetHashCode();
					t += 1;
				}

				exclusionList.Add(exclusion);
			}

			return exclusionList;
		}

		/// <summary>
		/// Stops the worker synchronously: FormatTreeNode asks it to exit, the wait returns once
		/// its loop ends, then the callbacks are unhooked. Later calls return early.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (this.disposed == true)
			{
				return;
			}

			if (asynchronousRendering == false)
			{
				ManualResetEventSlim abortedEvent = new ManualResetEventSlim(false);

				renderingQueue.FormatTreeNode(abortedEvent);

				abortedEvent.Wait();
				abortedEvent.Dispose();

				renderingQueue.urlAvailable -= ShowContext;
				renderingQueue.childContainer -= EnableVector;
			}

			base.Dispose(disposing);
			this.disposed = true;
		}
	}
}
