using System;
using System.ComponentModel;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Hidden from designers and IntelliSense; reached from the session code by name.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class SolutionEditor
	{
		private String activeUri;

		private Int32 firstNames;

		//Session details
		protected XmlFile sessionToken;

		private SolutionEditor outputAvailable;

		/// <summary>Initializes a new instance of the <see cref="SolutionEditor" /> class.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public SolutionEditor(XmlFile activeUri)
		{
			//Assign the session data
			sessionToken = activeUri;

			// The prefix and starting counter read here are used only by ViewContext to build its
			// keys.
			this.activeUri = PaneLoader.AttachToolbar(LineTableEditorAttribute.AllocateDockingPane(24460));
			firstNames = LineTableEditorAttribute.AllocateDockingPane(24464);
		}

		/// <summary>
		/// The session scope that every registry method reads from and writes into.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public XmlFile SelectServer
		{
			get => sessionToken;
			set => sessionToken = value;
		}

		internal SolutionEditor DisposeProject { get => outputAvailable; set => outputAvailable = value; }

		internal int ListPciture
		{
			get
			{
				int num = LineTableEditorAttribute.AllocateDockingPane(24332);
				// Reads the value from the first entry and falls back to the second only when the
				// first gives the sentinel value.
				num = sessionToken.PrintQueue(DomainList.sessionPosition, LineTableEditorAttribute.AllocateDockingPane(24336));
				if (num == LineTableEditorAttribute.AllocateDockingPane(24340))
				{
					num = sessionToken.PrintQueue(DomainList.containerAvailable, LineTableEditorAttribute.AllocateDockingPane(24344));
				}
				return num;
			}
		}

		internal virtual void ReduceMenuItem() { }

		internal virtual void ReplaceOptions() { }

		/// <summary>
		/// Returns the key already held for this scope, or registers it under a new key. Calling it
		/// again with the same scope gives the same key.
		/// </summary>
		internal String SortFile(PaneScope activeUri)
		{
			// Uses the nearest parent registry found by walking up the scopes. If there is none, a
			// new one is created on the session scope itself.
			PaneScope m = EditStub();
			if (m == null)
			{
				m = new PaneScope();
				sessionToken[DomainList.parentSyncObject] = m;
			}
			PaneScope bs = m[DomainList.syncObject] as PaneScope;
			if (bs == null)
			{
				bs = new PaneScope();
				m[DomainList.syncObject] = bs;
			}
			String e = "";
			// Looks the value up by comparing with ==, so the key of the first match wins.
			foreach (var y in bs.ResolveMethod)
			{
				if (y.Value == activeUri)
				{
					e = y.Key.ExitPciture;
					break;
				}
			}
			// An empty key means the value is not registered yet.
			if (e.Length == LineTableEditorAttribute.AllocateDockingPane(24348))
			{
				Int32 firstNames = LineTableEditorAttribute.AllocateDockingPane(24352);

				e = String.Format(ToolboxStream.ListImage(38039), firstNames);

				// Raises the counter until the formatted key is free, so an existing entry is
				// never overwritten. With a start of 1 and a step of 1, keys taken for 1 and 2
				// give 3.
				while (bs[e] != null)
				{
					firstNames += LineTableEditorAttribute.AllocateDockingPane(24356);

					e = String.Format(ToolboxStream.ListImage(38039), firstNames);
				}

				bs[e] = activeUri;
			}
			return e;
		}

		/// <summary>
		/// Panes of the three listed types keep their own name and are never added to the registry.
		/// </summary>
		internal String RegisterToolbar(DockingPaneInfo activeUri)
		{
			if (activeUri.ReduceMenuItem == DockPaneType.ActivityFile || activeUri.ReduceMenuItem == DockPaneType.Column || activeUri.ReduceMenuItem == DockPaneType.Empty)
			{
				return activeUri.DeleteConfig;
			}
			PaneScope m = EditStub();
			if (m == null)
			{
				m = new PaneScope();
				sessionToken[DomainList.parentSyncObject] = m;
			}
			PaneScope bs = m[DomainList.variableList] as PaneScope;
			if (bs == null)
			{
				bs = new PaneScope();
				m[DomainList.variableList] = bs;
			}
			String e = "";
			foreach (var bt in bs.ResolveMethod)
			{
				if (bt.Value == activeUri.OrderEditor)
				{
					e = bt.Key.ExitPciture;
					break;
				}
			}
			if (e.Length == LineTableEditorAttribute.AllocateDockingPane(24376))
			{
				Int32 firstNames = LineTableEditorAttribute.AllocateDockingPane(24380);

				e = String.Format(ToolboxStream.ListImage(38052), firstNames);

				while (bs[e] != null)
				{
					firstNames += LineTableEditorAttribute.AllocateDockingPane(24384);

					e = String.Format(ToolboxStream.ListImage(38052), firstNames);
				}

				bs[e] = activeUri.OrderEditor;
			}
			return e;
		}

		/// <summary>
		/// Works the same way as SortFile, keyed on the plugin's BatchBuildToolbox value in its own
		/// registry.
		/// </summary>
		internal String OpenConnection(PluginTable activeUri)
		{
			PaneScope m = EditStub();
			if (m == null)
			{
				m = new PaneScope();
				sessionToken[DomainList.parentSyncObject] = m;
			}
			PaneScope bs = m[DomainList.windowAvailable] as PaneScope;
			if (bs == null)
			{
				bs = new PaneScope();
				m[DomainList.windowAvailable] = bs;
			}
			String e = "";
			foreach (var y in bs.ResolveMethod)
			{
				if (y.Value == activeUri.BatchBuildToolbox)
				{
					e = y.Key.ExitPciture;
					break;
				}
			}
			if (e.Length == LineTableEditorAttribute.AllocateDockingPane(24388))
			{
				Int32 firstNames = LineTableEditorAttribute.AllocateDockingPane(24392);

				e = String.Format(ToolboxStream.ListImage(38065), firstNames);

				while (bs[e] != null)
				{
					firstNames += LineTableEditorAttribute.AllocateDockingPane(24396);

					e = String.Format(ToolboxStream.ListImage(38065), firstNames);
				}

				bs[e] = activeUri.BatchBuildToolbox;
			}

			return e;
		}

		/// <summary>
		/// This method never searches for an existing entry, so the same value registered twice
		/// gets two keys.
		/// </summary>
		internal String ViewContext(QueueAttribute activeUri)
		{
			PaneScope m = EditStub();
			if (m == null)
			{
				m = new PaneScope();
				sessionToken[DomainList.parentSyncObject] = m;
			}
			PaneScope bs = m[DomainList.userData] as PaneScope;
			if (bs == null)
			{
				bs = new PaneScope();
				m[DomainList.userData] = bs;
			}

			// The key is the fixed text, the prefix and the instance counter. Uniqueness depends
			// on the counter only ever rising for this instance; the registry is not checked
			// first.
			String e = ToolboxStream.ListImage(38076) + this.activeUri + firstNames.ToString();

			bs[e] = activeUri.ListImage;

			// Advanced after storing so the next call cannot reuse this key.
			firstNames += LineTableEditorAttribute.AllocateDockingPane(24400);

			return e;
		}

		internal String UncheckTextFile(ClientLayout activeUri)
		{
			PaneScope m = EditStub();
			if (m == null)
			{
				m = new PaneScope();
				sessionToken[DomainList.parentSyncObject] = m;
			}
			PaneScope bs = m[DomainList.logHandle] as PaneScope;
			if (bs == null)
			{
				bs = new PaneScope();
				m[DomainList.logHandle] = bs;
			}
			String e = "";
			foreach (var y in bs.ResolveMethod)
			{
				if (y.Value == activeUri.DisconnectFile)
				{
					e = y.Key.ExitPciture;
					break;
				}
			}
			if (e.Length == LineTableEditorAttribute.AllocateDockingPane(24404))
			{
				Int32 firstNames = LineTableEditorAttribute.AllocateDockingPane(24408);

				e = String.Format(ToolboxStream.ListImage(38083), firstNames);

				while (bs[e] != null)
				{
					firstNames += LineTableEditorAttribute.AllocateDockingPane(24412);

					e = String.Format(ToolboxStream.ListImage(38083), firstNames);
				}

				bs[e] = activeUri.DisconnectFile;
			}
			return e;
		}

		internal String TogglePackage(BookmarkSet activeUri)
		{
			PaneScope m = EditStub();
			if (m == null)
			{
				m = new PaneScope();
				sessionToken[DomainList.parentSyncObject] = m;
			}
			PaneScope bs = m[DomainList.childPath] as PaneScope;
			if (bs == null)
			{
				bs = new PaneScope();
				m[DomainList.childPath] = bs;
			}
			String e = "";
			foreach (var y in bs.ResolveMethod)
			{
				if (y.Value == activeUri.CopyIcon)
				{
					e = y.Key.ExitPciture;
					break;
				}
			}
			if (e.Length == LineTableEditorAttribute.AllocateDockingPane(24416))
			{
				Int32 firstNames = LineTableEditorAttribute.AllocateDockingPane(24420);

				e = String.Format(ToolboxStream.ListImage(38098), firstNames);

				while (bs[e] != null)
				{
					firstNames += LineTableEditorAttribute.AllocateDockingPane(24424);

					e = String.Format(ToolboxStream.ListImage(38098), firstNames);
				}

				bs[e] = activeUri.CopyIcon;
			}
			return e;
		}

		/// <summary>
		/// UnregisterActivity and SaveDevice share the versionMap registry, so their keys and
		/// values live in one table.
		/// </summary>
		internal String UnregisterActivity(PaneScope activeUri)
		{
			PaneScope m = EditStub();
			if (m == null)
			{
				m = new PaneScope();
				sessionToken[DomainList.parentSyncObject] = m;
			}
			PaneScope bs = m[DomainList.versionMap] as PaneScope;
			if (bs == null)
			{
				bs = new PaneScope();
				m[DomainList.versionMap] = bs;
			}
			String e = "";
			foreach (var y in bs.ResolveMethod)
			{
				if (y.Value == activeUri)
				{
					e = y.Key.ExitPciture;
					break;
				}
			}
			if (e.Length == LineTableEditorAttribute.AllocateDockingPane(24428))
			{
				Int32 firstNames = LineTableEditorAttribute.AllocateDockingPane(24432);

				e = String.Format(ToolboxStream.ListImage(38111), firstNames);

				while (bs[e] != null)
				{
					firstNames += LineTableEditorAttribute.AllocateDockingPane(24436);

					e = String.Format(ToolboxStream.ListImage(38111), firstNames);
				}

				bs[e] = activeUri;
			}
			return e;
		}

		internal String SaveDevice(IconCollection activeUri)
		{
			PaneScope m = EditStub();
			if (m == null)
			{
				m = new PaneScope();
				sessionToken[DomainList.parentSyncObject] = m;
			}
			PaneScope bs = m[DomainList.versionMap] as PaneScope;
			if (bs == null)
			{
				bs = new PaneScope();
				m[DomainList.versionMap] = bs;
			}
			String e = "";
			foreach (var y in bs.ResolveMethod)
			{
				if (y.Value == activeUri.DisconnectFile)
				{
					e = y.Key.ExitPciture;
					break;
				}
			}
			if (e.Length == LineTableEditorAttribute.AllocateDockingPane(24440))
			{
				Int32 firstNames = LineTableEditorAttribute.AllocateDockingPane(24444);

				e = String.Format(ToolboxStream.ListImage(38128), firstNames);

				while (bs[e] != null)
				{
					firstNames += LineTableEditorAttribute.AllocateDockingPane(24448);

					e = String.Format(ToolboxStream.ListImage(38128), firstNames);
				}

				bs[e] = activeUri.DisconnectFile;
			}
			return e;
		}

		internal virtual IconCollection SearchToolbox(String activeUri) { return null; }

		/// <summary>
		/// Walks up through the idID parent links until a scope holds a parentSyncObject registry.
		/// Returns null when the top is reached without finding one.
		/// </summary>
		internal PaneScope EditStub()
		{
			PaneScope m = sessionToken[DomainList.parentSyncObject] as PaneScope;
			PaneScope bs = sessionToken;
			var visited = new System.Collections.Generic.HashSet<PaneScope> { bs };
			while (m == null)
			{
				PaneScope y = bs[DomainList.idID] as PaneScope;
				if (y == null || !visited.Add(y))
				{
					break;
				}
				bs = y;
				m = bs[DomainList.parentSyncObject] as PaneScope;
			}
			return m;
		}

		/// <summary>
		/// Looks up the key in the named registry of the nearest scope that has one.
		/// </summary>
		internal static IconType EnableConnection(PaneScope activeUri, StubToken firstNames, StubToken sessionToken)
		{
			IconType m = null;
			PaneScope bs = null;
			PaneScope outputAvailable = activeUri[DomainList.parentSyncObject] as PaneScope;
			PaneScope e = activeUri;
			var visited = new System.Collections.Generic.HashSet<PaneScope> { e };
			while (m == null)
			{
				if (outputAvailable != null)
				{
					bs = outputAvailable[firstNames] as PaneScope;

					if (bs != null)
					{
						m = bs[sessionToken];
					}
				}
				if (m == null)
				{
					// Once a scope has that registry the search stops, even when the key is
					// missing there. Outer scopes are consulted only by scopes that lack the
					// registry.
					if (bs != null)
					{
						break;
					}
					PaneScope y = e[DomainList.idID] as PaneScope;

					// Stops at the root, or at a scope already passed (such as one that names
					// itself as its parent), so the loop cannot run forever.
					if (y == null || !visited.Add(y))
					{
						break;
					}
					e = y;
					outputAvailable = e[DomainList.parentSyncObject] as PaneScope;
				}
			}
			return m;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public PaneScope LoadDirectory(StubToken activeUri)
		{
			return EnableConnection(sessionToken, DomainList.userData, activeUri) as PaneScope;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public IconType RebuildCondition(StubToken activeUri)
		{
			return EnableConnection(sessionToken, DomainList.syncObject, activeUri);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public PaneScope ConnectFunction(StubToken activeUri)
		{
			return EnableConnection(sessionToken, DomainList.windowAvailable, activeUri) as PaneScope;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public IconType ToggleReference(StubToken activeUri)
		{
			return EnableConnection(sessionToken, DomainList.variableList, activeUri);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public PaneScope RebuildPlugin(StubToken activeUri)
		{
			return EnableConnection(sessionToken, DomainList.logHandle, activeUri) as PaneScope;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public PaneScope DisableEmulator(StubToken activeUri)
		{
			return EnableConnection(sessionToken, DomainList.childPath, activeUri) as PaneScope;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public PaneScope SplitDomain(StubToken activeUri)
		{
			return EnableConnection(sessionToken, DomainList.versionMap, activeUri) as PaneScope;
		}

		/// <summary>
		/// Adds the index and then the assignment's value to the session collection, in that order.
		/// </summary>
		public void UnregisterPane(Int32 activeUri, StreamCollection firstNames)
		{
			//Throw an exception if there is an issue with the binding index
			if (activeUri < LineTableEditorAttribute.AllocateDockingPane(24456))
			{
				throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(38141));
			}

			//Throw an exception if the assignment is null
			if (firstNames == null)
			{
				throw new ArgumentNullException(ToolboxStream.ListImage(38228));
			}

			// The collection is created lazily on first use and is stored on the session scope,
			// not on a parent scope.
			ProjectCollection a = sessionToken[DiskList.firstNames] as ProjectCollection;

			//If it does not exist, create it
			if (a == null)
			{
				a = new ProjectCollection();
				sessionToken[DiskList.firstNames] = a;
			}

			//Set the binding index in the collection
			a.ConnectFunction(new ContextHelper((Double)activeUri));

			a.ConnectFunction(firstNames.CopyIcon);
		}

		internal virtual Double[] SaveBuilder(Double activeUri, Double firstNames, Double sessionToken, Double outputAvailable)
		{
			return null;
		}
	}
}
