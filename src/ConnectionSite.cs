/*
 * Runs page rendering on one background thread. Callers queue OptionsFactory requests with
 * CloseReference, and the thread started by the constructor drains them in OrderStream. Each
 * finished or excluded request is reported by posting urlAvailable or childContainer to the
 * request's own SynchronizationContext. The signaled flag under syncRoot lets the thread sleep
 * while the queue is empty without missing a wake-up. FormatTreeNode stops the thread, and the
 * event it passes in is set once the loop has exited.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal class ConnectionSite
	{
		object syncRoot;
		/// <summary>
		/// Set under syncRoot by every enqueue or abort, so a pulse sent while the thread is busy
		/// is not lost; the thread clears it after waking.
		/// </summary>
		bool signaled;
		Thread thread;
		ConcurrentQueue<OptionsFactory> queue;
		ActivityScope activeScope;
		/// <summary>
		/// Only the list from the latest CloseReference call is kept; each item is checked against
		/// whichever list is current when it is dequeued.
		/// </summary>
		List<int[]> exclusionList;
		volatile bool aborted;
		ManualResetEventSlim abortedEvent;
		internal SendOrPostCallback urlAvailable;
		internal SendOrPostCallback childContainer;

		internal ConnectionSite()
		{
			queue = new ConcurrentQueue<OptionsFactory>();
			thread = new Thread(new ThreadStart(OrderStream));
			thread.IsBackground = true;
			thread.Name = "RenderingQueue";
			aborted = false;
			activeScope = null;
			syncRoot = new object();
			thread.Start();
		}

		internal void CloseReference(OptionsFactory renderingItem, List<int[]> exclusionList)
		{
			this.exclusionList = exclusionList;
			queue.Enqueue(renderingItem);

			lock (this.syncRoot)
			{
				this.signaled = true;
				Monitor.Pulse(this.syncRoot);
			}
		}

		internal void FormatTreeNode(ManualResetEventSlim abortedEvent)
		{
			// Assigned before aborted is set, so the worker, which exits only after seeing
			// aborted, finds the event to set.
			this.abortedEvent = abortedEvent;

			// Read into a local because the worker nulls activeScope after each item; a scope
			// still rendering gets EnablePage before the abort flag is raised.
			ActivityScope scope = activeScope;
			if (scope != null)
			{
				scope.EnablePage();
			}

			aborted = true;

			lock (this.syncRoot)
			{
				signaled = true;
				Monitor.Pulse(this.syncRoot);
			}
		}

		internal void OrderStream()
		{
			bool lastconnect = false;
			MemoryHelper memoryHelper = new MemoryHelper();
			// The 10 MiB buffer and the two stream services are created once per thread and
			// reused; ShowToolbox on the same object is pointed at each target bitmap list before
			// rendering and cleared after the item.
			memoryHelper.OpenConnection.FormatNetwork = new byte[10 * 1024 * 1024];
			memoryHelper.OpenConnection.BuildAssembly = new StreamService();
			memoryHelper.OpenConnection.AllocateSymbol = new StreamService();
			EmulatorService emulatorService = new EmulatorService();

			while (!aborted)
			{
				// lastconnect is true when an item was taken; only an empty queue leads to the
				// wait below, so queued items are drained back to back.
				if (lastconnect = queue.TryDequeue(out OptionsFactory renderingItem))
				{
					List<int[]> exclusions = exclusionList;

					// An excluded item has already had childContainer posted by BuildSymbol; its
					// renderer is marked cancelled and urlAvailable is not posted.
					if (BuildSymbol(renderingItem, exclusions) == true)
					{
						renderingItem.AttachToolbar.PublishTreeNode();
						continue;
					}

					this.activeScope = new ActivityScope(renderingItem.ShowToolbox);

					// With no context page the whole page is rendered, then each context entry i
					// into slot 2i and, if present, slot 2i+1 with layer 0 and 1. Each try block
					// stores its own failure, so a later one replaces an earlier one.
					if (renderingItem.PublishTreeNode == null)
					{
						try
						{
							memoryHelper.OpenConnection.ShowToolbox = renderingItem.AttachToolbar.FormatNetwork;
							this.activeScope.DisablePage(memoryHelper);
						}
						catch (Exception ex)
						{
							renderingItem.CloseReference = ex;
						}

						try
						{
							for (int i = 0; i < renderingItem.ShowToolbox.IncreaseAssistant.Count; i++)
							{
								memoryHelper.OpenConnection.ShowToolbox = renderingItem.AttachToolbar.BuildAssembly[2 * i];
								FormLayout bitmapList = this.activeScope.Reduce(renderingItem.ShowToolbox.IncreaseAssistant[i], memoryHelper, 0);

								if (renderingItem.AttachToolbar.BuildAssembly[2 * i + 1] != null)
								{
									memoryHelper.OpenConnection.ShowToolbox = renderingItem.AttachToolbar.BuildAssembly[2 * i + 1];
									FormLayout contextBitmapList = this.activeScope.Reduce(renderingItem.ShowToolbox.IncreaseAssistant[i], memoryHelper, 1);
								}
							}

							ContextProvider contextProvider = new ContextProvider(renderingItem.ShowToolbox);

							renderingItem.AttachToolbar.AllocateSymbol = contextProvider.FormatTreeNode(emulatorService);
						}
						catch (Exception ex)
						{
							renderingItem.CloseReference = ex;
						}

						emulatorService.PublishTreeNode();
					}
					else
					{
						try
						{
							int index = renderingItem.ShowToolbox.IncreaseAssistant.IndexOf(renderingItem.PublishTreeNode);

							memoryHelper.OpenConnection.ShowToolbox = renderingItem.AttachToolbar.BuildAssembly[2 * index];
							FormLayout bitmapList = this.activeScope.Reduce(renderingItem.ShowToolbox.IncreaseAssistant[index], memoryHelper, 0);

							if (renderingItem.AttachToolbar.BuildAssembly[2 * index + 1] != null)
							{
								memoryHelper.OpenConnection.ShowToolbox = renderingItem.AttachToolbar.BuildAssembly[2 * index + 1];
								FormLayout contextBitmapList = this.activeScope.Reduce(renderingItem.ShowToolbox.IncreaseAssistant[index], memoryHelper, 1);
							}
						}
						catch (Exception ex)
						{
							renderingItem.CloseReference = ex;
						}
					}

					// Posted even when CloseReference holds an error.
					renderingItem.AllocateSymbol.Post(urlAvailable, renderingItem);

					this.activeScope = null;
					memoryHelper.OpenConnection.ShowToolbox = null;
				}

				if (aborted == true) break;

				if (lastconnect == false)
				{
					lock (syncRoot)
					{
						// The flag is checked before waiting, so a Pulse that came while the
						// thread was busy still lets it continue.
						while (signaled == false)
						{
							Monitor.Wait(syncRoot);
						}

						signaled = false;
					}

					if (aborted == true) break;
				}
			}

			abortedEvent.Set();
		}

		/// <summary>
		/// Returns true when the page's hash code appears in any array of the list, posting
		/// childContainer in that case; an empty list gives false.
		/// </summary>
		private bool BuildSymbol(OptionsFactory renderingItem, List<int[]> exclusionList)
		{
			bool exclusionFind = false;

			for (int i = 0; i < exclusionList.Count; i++)
			{
				int[] exclusion = exclusionList[i];

				for (int j = 0; j < exclusion.Length; j++)
				{
					if (exclusion[j] == renderingItem.ShowToolbox.GetHashCode())
					{
						exclusionFind = true;
					}
				}
			}

			if (exclusionFind == true)
			{
				renderingItem.AllocateSymbol.Post(childContainer, renderingItem);
			}

			return exclusionFind;
		}
	}
}
