using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading;
namespace IXVAVIK.Applications.PDFXplorer
{
	internal class ConfigEditor
	{
		private object syncRoot = new object();
		private XmlFileSettings firstNames;
		private Thread thread;
		private ConcurrentQueue<NetworkSettings> queue;
		private MemoryHelper categoryAvailable;
		private volatile bool stopRequested;
		private NetworkSettings currentRequest;
		private BuilderTable parentColor;
		private MethodSite urlAvailable;
		private ManualResetEventSlim stoppedEvent;
		private int addressHandle;
		private int namesAvailable;
		private TreeNodeContext.GroupTree fontCollection;
		private bool messageID;
		internal SendOrPostCallback generatorMap;
		internal SendOrPostCallback activeFilter;
		internal SendOrPostCallback nodeToken;
		private bool valuesEnabled;
		internal BuilderTable OpenDockingPane
		{
			get
			{
				return parentColor;
			}
			set
			{
				parentColor = value;
				if ((urlAvailable != null))
				{
					if ((parentColor != null))
					{
						urlAvailable.EnablePage = parentColor.ConnectPage();
					}
					else
					{
						urlAvailable.EnablePage = null;
					}
				}
			}
		}
		internal bool CopyIcon
		{
			get
			{
				return valuesEnabled;
			}
		}
		internal ConfigEditor(XmlFileSettings settings)
		{
			queue = new ConcurrentQueue<NetworkSettings>();
			categoryAvailable = new MemoryHelper();
			thread = new Thread(new ThreadStart(EnableVector));
			thread.IsBackground = (LineTableEditorAttribute.AllocateDockingPane(70457) != 0);
			thread.Name = ToolboxStream.ListImage(365574);
			messageID = (LineTableEditorAttribute.AllocateDockingPane(70461) != 0);
			firstNames = settings;
			thread.Start();
		}
		internal void InsertActivator(NetworkSettings request, TreeNodeContext.GroupTree firstNames)
		{
			fontCollection = firstNames;
			addressHandle = request.OrderStream[LineTableEditorAttribute.AllocateDockingPane(70249)].ExitMemory;
			namesAvailable = request.OrderStream[LineTableEditorAttribute.AllocateDockingPane(70253)].RebuildBuilder;
			queue.Enqueue(request);
			lock (this.syncRoot)
			{
				valuesEnabled = (LineTableEditorAttribute.AllocateDockingPane(70261) != 0);
				messageID = (LineTableEditorAttribute.AllocateDockingPane(70265) != 0);
				Monitor.Pulse(this.syncRoot);
			}
		}
		internal void ShowContext(ManualResetEventSlim stopped)
		{
			stoppedEvent = stopped;
			stopRequested = (LineTableEditorAttribute.AllocateDockingPane(70269) != 0);
			lock (this.syncRoot)
			{
				messageID = (LineTableEditorAttribute.AllocateDockingPane(70277) != 0);
				Monitor.Pulse(this.syncRoot);
			}
		}
		internal void EnableVector()
		{
			urlAvailable = new MethodSite(LineTableEditorAttribute.AllocateDockingPane(70281), LineTableEditorAttribute.AllocateDockingPane(70285));
			urlAvailable.childContainer += new PaneTable(EnableNetwork);
			urlAvailable.DeleteIcon = new BitmapList.ToolbarOptions();
			bool dequeued = (LineTableEditorAttribute.AllocateDockingPane(70289) != 0);
			SynchronizationContext synchronizationContext = null;
			while (true)
			{
				if (dequeued = queue.TryDequeue(out currentRequest))
				{
					synchronizationContext = currentRequest.FormatTreeNode;
					if ((SplitDrive(currentRequest, fontCollection) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(70293))
					{
						continue;
					}
					ActivityEditor enableVector = currentRequest.OrderStream[LineTableEditorAttribute.AllocateDockingPane(70297)].EnableVector;
					categoryAvailable.ResolveSelection = (enableVector.HideQueue ? LineTableEditorAttribute.AllocateDockingPane(70305) : LineTableEditorAttribute.AllocateDockingPane(70301));
					try
					{
						urlAvailable.InsertActivator(LineTableEditorAttribute.AllocateDockingPane(70309), currentRequest.DeleteIcon, new ToolbarLayout(enableVector.ToggleSymbol, enableVector.JoinTreeNode, enableVector.ToggleSymbol + enableVector.DeleteRegistry, enableVector.JoinTreeNode + enableVector.RebuildDeployment), enableVector.OrderEditor, enableVector.EnableActivity, currentRequest.DisablePage[LineTableEditorAttribute.AllocateDockingPane(70313)], currentRequest.DisablePage[LineTableEditorAttribute.AllocateDockingPane(70317)], currentRequest.DisablePage[LineTableEditorAttribute.AllocateDockingPane(70321)] - currentRequest.DisablePage[LineTableEditorAttribute.AllocateDockingPane(70325)], currentRequest.DisablePage[LineTableEditorAttribute.AllocateDockingPane(70329)] - currentRequest.DisablePage[LineTableEditorAttribute.AllocateDockingPane(70333)], currentRequest.InsertActivator, currentRequest.ShowContext, currentRequest.EnablePage, categoryAvailable);
					}
					catch
					{
					}
					if ((currentRequest.Reduce.ShowToolbox ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(70337))
					{
						DeleteConfig(currentRequest.DeleteIcon, currentRequest.OrderStream, currentRequest.DisablePage, LineTableEditorAttribute.AllocateDockingPane(70341) != 0);
						synchronizationContext.Post(generatorMap, currentRequest);
					}
					else
					{
						synchronizationContext.Post(nodeToken, currentRequest);
					}
					urlAvailable.OpenDockingPane();
				}
				if (stopRequested)
				{
					break;
				}
				if ((dequeued ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(70345))
				{
					if ((synchronizationContext != null))
					{
						synchronizationContext.Post(activeFilter, null);
					}
					lock (syncRoot)
					{
						synchronizationContext = null;
						valuesEnabled = (LineTableEditorAttribute.AllocateDockingPane(70353) != 0);
						while ((messageID ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(70357))
						{
							Monitor.Wait(syncRoot);
						}
						messageID = (LineTableEditorAttribute.AllocateDockingPane(70361) != 0);
					}
					if (stopRequested)
					{
						break;
					}
				}
			}
			urlAvailable.childContainer -= new PaneTable(EnableNetwork);
			stoppedEvent.Set();
			firstNames = null;
		}
		private void EnableNetwork()
		{
			if ((stopRequested ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(70369))
			{
			}
		}
		private bool SplitDrive(NetworkSettings request, TreeNodeContext.GroupTree firstNames)
		{
			if ((currentRequest.OrderStream[LineTableEditorAttribute.AllocateDockingPane(70373)].ExitMemory == firstNames.FormatNetwork ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(70377))
			{
				return (LineTableEditorAttribute.AllocateDockingPane(70381) != 0);
			}
			if ((currentRequest.OrderStream[LineTableEditorAttribute.AllocateDockingPane(70385)].RebuildBuilder == firstNames.BuildAssembly ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(70389))
			{
				return (LineTableEditorAttribute.AllocateDockingPane(70393) != 0);
			}
			bool changed = (LineTableEditorAttribute.AllocateDockingPane(70397) != 0);
			for (int i = LineTableEditorAttribute.AllocateDockingPane(70401); (i < currentRequest.OrderStream.Count); i += LineTableEditorAttribute.AllocateDockingPane(70409))
			{
				if (currentRequest.OrderStream[i].EnableVector.RegisterToolbar(currentRequest.OrderStream[i], firstNames.ShowToolbox.Width, firstNames.ShowToolbox.Height))
				{
					changed = (LineTableEditorAttribute.AllocateDockingPane(70405) != 0);
					break;
				}
			}
			if (changed)
			{
				double allocateSymbol = firstNames.AllocateSymbol;
				for (int j = LineTableEditorAttribute.AllocateDockingPane(70413); (j < currentRequest.OrderStream.Count); j += LineTableEditorAttribute.AllocateDockingPane(70425))
				{
					if ((currentRequest.OrderStream[j].ExitNetwork ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(70417))
					{
						currentRequest.OrderStream[j].DisableFunction((currentRequest.OrderStream[j].EnableVector.HideQueue ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(70421), allocateSymbol, currentRequest.OrderStream[j].EnableVector.ResolvePane.SortBuilder);
					}
				}
			}
			else
			{
				request.FormatTreeNode.Post(nodeToken, currentRequest);
			}
			return changed;
		}
		private void DeleteConfig(int[] pixels, List<MenuItemAttribute> items, int[] bounds, bool outputAvailable)
		{
			int offsetX = bounds[LineTableEditorAttribute.AllocateDockingPane(70429)];
			int offsetY = bounds[LineTableEditorAttribute.AllocateDockingPane(70433)];
			int width = bounds[LineTableEditorAttribute.AllocateDockingPane(70437)] - bounds[LineTableEditorAttribute.AllocateDockingPane(70441)];
			int height = bounds[LineTableEditorAttribute.AllocateDockingPane(70445)] - bounds[LineTableEditorAttribute.AllocateDockingPane(70449)];
			using (List<MenuItemAttribute>.Enumerator enumerator = items.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					MenuItemAttribute current = enumerator.Current;
					int closeXmlFile = current.CloseXmlFile;
					int freeSolution = current.FreeSolution;
					int testRegistry = current.TestRegistry;
					int reduceVector = current.ReduceVector;
					if (current.ExitNetwork)
					{
						current.DisposeProject(pixels, closeXmlFile - offsetX, freeSolution - offsetY, width);
					}
					current.OrderEditor = ((outputAvailable ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(70453));
				}
			}
		}
	}
}
