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
		private object activeUri = new object();
		private XmlFileSettings firstNames;
		private Thread sessionToken;
		private ConcurrentQueue<NetworkSettings> outputAvailable;
		private MemoryHelper categoryAvailable;
		private volatile bool lastSyncObject;
		private NetworkSettings userDataSet;
		private BuilderTable parentColor;
		private MethodSite urlAvailable;
		private ManualResetEventSlim childContainer;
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
		internal ConfigEditor(XmlFileSettings activeUri)
		{
			outputAvailable = new ConcurrentQueue<NetworkSettings>();
			categoryAvailable = new MemoryHelper();
			sessionToken = new Thread(new ThreadStart(EnableVector));
			sessionToken.IsBackground = (LineTableEditorAttribute.AllocateDockingPane(70457) != 0);
			sessionToken.Name = ToolboxStream.ListImage(365574);
			messageID = (LineTableEditorAttribute.AllocateDockingPane(70461) != 0);
			firstNames = activeUri;
			sessionToken.Start();
		}
		internal void InsertActivator(NetworkSettings activeUri, TreeNodeContext.GroupTree firstNames)
		{
			fontCollection = firstNames;
			addressHandle = activeUri.OrderStream[LineTableEditorAttribute.AllocateDockingPane(70249)].ExitMemory;
			namesAvailable = activeUri.OrderStream[LineTableEditorAttribute.AllocateDockingPane(70253)].RebuildBuilder;
			outputAvailable.Enqueue(activeUri);
			lock (this.activeUri)
			{
				valuesEnabled = (LineTableEditorAttribute.AllocateDockingPane(70261) != 0);
				messageID = (LineTableEditorAttribute.AllocateDockingPane(70265) != 0);
				Monitor.Pulse(this.activeUri);
			}
		}
		internal void ShowContext(ManualResetEventSlim activeUri)
		{
			childContainer = activeUri;
			lastSyncObject = (LineTableEditorAttribute.AllocateDockingPane(70269) != 0);
			lock (this.activeUri)
			{
				messageID = (LineTableEditorAttribute.AllocateDockingPane(70277) != 0);
				Monitor.Pulse(this.activeUri);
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
				if (dequeued = outputAvailable.TryDequeue(out userDataSet))
				{
					synchronizationContext = userDataSet.FormatTreeNode;
					if ((SplitDrive(userDataSet, fontCollection) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(70293))
					{
						continue;
					}
					ActivityEditor enableVector = userDataSet.OrderStream[LineTableEditorAttribute.AllocateDockingPane(70297)].EnableVector;
					categoryAvailable.ResolveSelection = (enableVector.HideQueue ? LineTableEditorAttribute.AllocateDockingPane(70305) : LineTableEditorAttribute.AllocateDockingPane(70301));
					try
					{
						urlAvailable.InsertActivator(LineTableEditorAttribute.AllocateDockingPane(70309), userDataSet.DeleteIcon, new ToolbarLayout(enableVector.ToggleSymbol, enableVector.JoinTreeNode, enableVector.ToggleSymbol + enableVector.DeleteRegistry, enableVector.JoinTreeNode + enableVector.RebuildDeployment), enableVector.OrderEditor, enableVector.EnableActivity, userDataSet.DisablePage[LineTableEditorAttribute.AllocateDockingPane(70313)], userDataSet.DisablePage[LineTableEditorAttribute.AllocateDockingPane(70317)], userDataSet.DisablePage[LineTableEditorAttribute.AllocateDockingPane(70321)] - userDataSet.DisablePage[LineTableEditorAttribute.AllocateDockingPane(70325)], userDataSet.DisablePage[LineTableEditorAttribute.AllocateDockingPane(70329)] - userDataSet.DisablePage[LineTableEditorAttribute.AllocateDockingPane(70333)], userDataSet.InsertActivator, userDataSet.ShowContext, userDataSet.EnablePage, categoryAvailable);
					}
					catch
					{
					}
					if ((userDataSet.Reduce.ShowToolbox ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(70337))
					{
						DeleteConfig(userDataSet.DeleteIcon, userDataSet.OrderStream, userDataSet.DisablePage, LineTableEditorAttribute.AllocateDockingPane(70341) != 0);
						synchronizationContext.Post(generatorMap, userDataSet);
					}
					else
					{
						synchronizationContext.Post(nodeToken, userDataSet);
					}
					urlAvailable.OpenDockingPane();
				}
				if (lastSyncObject)
				{
					break;
				}
				if ((dequeued ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(70345))
				{
					if ((synchronizationContext != null))
					{
						synchronizationContext.Post(activeFilter, null);
					}
					lock (activeUri)
					{
						synchronizationContext = null;
						valuesEnabled = (LineTableEditorAttribute.AllocateDockingPane(70353) != 0);
						while ((messageID ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(70357))
						{
							Monitor.Wait(activeUri);
						}
						messageID = (LineTableEditorAttribute.AllocateDockingPane(70361) != 0);
					}
					if (lastSyncObject)
					{
						break;
					}
				}
			}
			urlAvailable.childContainer -= new PaneTable(EnableNetwork);
			childContainer.Set();
			firstNames = null;
		}
		private void EnableNetwork()
		{
			if ((lastSyncObject ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(70369))
			{
			}
		}
		private bool SplitDrive(NetworkSettings activeUri, TreeNodeContext.GroupTree firstNames)
		{
			if ((userDataSet.OrderStream[LineTableEditorAttribute.AllocateDockingPane(70373)].ExitMemory == firstNames.FormatNetwork ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(70377))
			{
				return (LineTableEditorAttribute.AllocateDockingPane(70381) != 0);
			}
			if ((userDataSet.OrderStream[LineTableEditorAttribute.AllocateDockingPane(70385)].RebuildBuilder == firstNames.BuildAssembly ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(70389))
			{
				return (LineTableEditorAttribute.AllocateDockingPane(70393) != 0);
			}
			bool changed = (LineTableEditorAttribute.AllocateDockingPane(70397) != 0);
			for (int i = LineTableEditorAttribute.AllocateDockingPane(70401); (i < userDataSet.OrderStream.Count); i += LineTableEditorAttribute.AllocateDockingPane(70409))
			{
				if (userDataSet.OrderStream[i].EnableVector.RegisterToolbar(userDataSet.OrderStream[i], firstNames.ShowToolbox.Width, firstNames.ShowToolbox.Height))
				{
					changed = (LineTableEditorAttribute.AllocateDockingPane(70405) != 0);
					break;
				}
			}
			if (changed)
			{
				double allocateSymbol = firstNames.AllocateSymbol;
				for (int j = LineTableEditorAttribute.AllocateDockingPane(70413); (j < userDataSet.OrderStream.Count); j += LineTableEditorAttribute.AllocateDockingPane(70425))
				{
					if ((userDataSet.OrderStream[j].ExitNetwork ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(70417))
					{
						userDataSet.OrderStream[j].DisableFunction((userDataSet.OrderStream[j].EnableVector.HideQueue ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(70421), allocateSymbol, userDataSet.OrderStream[j].EnableVector.ResolvePane.SortBuilder);
					}
				}
			}
			else
			{
				activeUri.FormatTreeNode.Post(nodeToken, userDataSet);
			}
			return changed;
		}
		private void DeleteConfig(int[] activeUri, List<MenuItemAttribute> firstNames, int[] sessionToken, bool outputAvailable)
		{
			int offsetX = sessionToken[LineTableEditorAttribute.AllocateDockingPane(70429)];
			int offsetY = sessionToken[LineTableEditorAttribute.AllocateDockingPane(70433)];
			int width = sessionToken[LineTableEditorAttribute.AllocateDockingPane(70437)] - sessionToken[LineTableEditorAttribute.AllocateDockingPane(70441)];
			int height = sessionToken[LineTableEditorAttribute.AllocateDockingPane(70445)] - sessionToken[LineTableEditorAttribute.AllocateDockingPane(70449)];
			using (List<MenuItemAttribute>.Enumerator enumerator = firstNames.GetEnumerator())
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
						current.DisposeProject(activeUri, closeXmlFile - offsetX, freeSolution - offsetY, width);
					}
					current.OrderEditor = ((outputAvailable ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(70453));
				}
			}
		}
	}
}
