/*
 * Keeps registries inside the session's scope tree and gives out string keys for the values stored
 * in them. Each registration method first gets the registries scope through EditStub, creating one
 * on the session if none is found. It then finds or creates one named registry inside it, and
 * either reuses the key of an entry already holding the value or builds a new key that is not yet
 * taken. The public lookups go the other way: EnableConnection starts at the session and climbs
 * through parent scopes to read a key back from one named registry. UnregisterPane separately
 * stores index and assignment values in a collection on the session.
 */
using System;
using System.ComponentModel;

namespace IXVAVIK.Applications.PDFXplorer
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class SolutionEditor
	{
		/// <summary>
		/// Built once in the constructor and used, together with keyCounter, only by ViewContext to
		/// form keys.
		/// </summary>
		private String keyPrefix;

		/// <summary>
		/// Next number ViewContext puts in a key; it grows after every ViewContext call and is
		/// never reset for this instance.
		/// </summary>
		private Int32 keyCounter;

		//Session details
		protected XmlFile sessionToken;

		private SolutionEditor outputAvailable;

		/// <summary>Initializes a new instance of the <see cref="SolutionEditor" /> class.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public SolutionEditor(XmlFile session)
		{
			//Assign the session data
			sessionToken = session;

			// Seeds the ViewContext key scheme: the prefix is computed once per editor and the
			// counter starts from its allocated value.
			this.keyPrefix = PaneLoader.AttachToolbar(LineTableEditorAttribute.AllocateDockingPane(24460));
			keyCounter = LineTableEditorAttribute.AllocateDockingPane(24464);
		}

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
				int value = LineTableEditorAttribute.AllocateDockingPane(24332);
				// Reads the value under sessionPosition with the allocated default; when the
				// result equals the marker value tested next, the value under containerAvailable
				// is read instead, so that key serves as a fallback.
				value = sessionToken.PrintQueue(DomainList.sessionPosition, LineTableEditorAttribute.AllocateDockingPane(24336));
				if (value == LineTableEditorAttribute.AllocateDockingPane(24340))
				{
					value = sessionToken.PrintQueue(DomainList.containerAvailable, LineTableEditorAttribute.AllocateDockingPane(24344));
				}
				return value;
			}
		}

		/// <summary>
		/// The base versions of these virtual members do nothing (or return null), so only
		/// subclasses that override them change behaviour.
		/// </summary>
		internal virtual void ReduceMenuItem() { }

		internal virtual void ReplaceOptions() { }

		/// <summary>
		/// Returns the key under which resource sits in the syncObject registry, adding it if
		/// absent; RebuildCondition reads values back by that key.
		/// </summary>
		internal String SortFile(PaneScope resource)
		{
			// EditStub may return the registries of an ancestor scope, and then the new entry is
			// added there; a fresh registries scope is attached to the session only when no scope
			// in the chain has one.
			PaneScope registries = EditStub();
			if (registries == null)
			{
				registries = new PaneScope();
				sessionToken[DomainList.parentSyncObject] = registries;
			}
			PaneScope registry = registries[DomainList.syncObject] as PaneScope;
			if (registry == null)
			{
				registry = new PaneScope();
				registries[DomainList.syncObject] = registry;
			}
			String key = "";
			// Linear search by value using ==, so registering the same resource again returns its
			// first key rather than adding a second entry.
			foreach (var pair in registry.ResolveMethod)
			{
				if (pair.Value == resource)
				{
					key = pair.Key.ExitPciture;
					break;
				}
			}
			// When this length test passes, no entry matched and a new key is built; otherwise the
			// reused key is returned unchanged.
			if (key.Length == LineTableEditorAttribute.AllocateDockingPane(24348))
			{
				Int32 counter = LineTableEditorAttribute.AllocateDockingPane(24352);

				key = String.Format(ToolboxStream.ListImage(38039), counter);

				// Counts up until the formatted key is unused. With start c and step s, if the
				// keys for c and c+s are taken, the key for c+2s is stored and returned.
				while (registry[key] != null)
				{
					counter += LineTableEditorAttribute.AllocateDockingPane(24356);

					key = String.Format(ToolboxStream.ListImage(38039), counter);
				}

				registry[key] = resource;
			}
			return key;
		}

		/// <summary>
		/// Three pane types are not registered at all, and their DeleteConfig value is returned
		/// directly as the key. Other panes are stored in the variableList registry by their
		/// OrderEditor value, which ToggleReference reads back.
		/// </summary>
		internal String RegisterToolbar(DockingPaneInfo pane)
		{
			if (pane.ReduceMenuItem == DockPaneType.ActivityFile || pane.ReduceMenuItem == DockPaneType.Column || pane.ReduceMenuItem == DockPaneType.Empty)
			{
				return pane.DeleteConfig;
			}
			PaneScope registries = EditStub();
			if (registries == null)
			{
				registries = new PaneScope();
				sessionToken[DomainList.parentSyncObject] = registries;
			}
			PaneScope registry = registries[DomainList.variableList] as PaneScope;
			if (registry == null)
			{
				registry = new PaneScope();
				registries[DomainList.variableList] = registry;
			}
			String key = "";
			foreach (var pair in registry.ResolveMethod)
			{
				if (pair.Value == pane.OrderEditor)
				{
					key = pair.Key.ExitPciture;
					break;
				}
			}
			if (key.Length == LineTableEditorAttribute.AllocateDockingPane(24376))
			{
				Int32 counter = LineTableEditorAttribute.AllocateDockingPane(24380);

				key = String.Format(ToolboxStream.ListImage(38052), counter);

				while (registry[key] != null)
				{
					counter += LineTableEditorAttribute.AllocateDockingPane(24384);

					key = String.Format(ToolboxStream.ListImage(38052), counter);
				}

				registry[key] = pane.OrderEditor;
			}
			return key;
		}

		/// <summary>
		/// Stores resource.BatchBuildToolbox rather than resource itself in the windowAvailable
		/// registry; ConnectFunction reads it back.
		/// </summary>
		internal String OpenConnection(PluginTable resource)
		{
			PaneScope registries = EditStub();
			if (registries == null)
			{
				registries = new PaneScope();
				sessionToken[DomainList.parentSyncObject] = registries;
			}
			PaneScope registry = registries[DomainList.windowAvailable] as PaneScope;
			if (registry == null)
			{
				registry = new PaneScope();
				registries[DomainList.windowAvailable] = registry;
			}
			String key = "";
			foreach (var pair in registry.ResolveMethod)
			{
				if (pair.Value == resource.BatchBuildToolbox)
				{
					key = pair.Key.ExitPciture;
					break;
				}
			}
			if (key.Length == LineTableEditorAttribute.AllocateDockingPane(24388))
			{
				Int32 counter = LineTableEditorAttribute.AllocateDockingPane(24392);

				key = String.Format(ToolboxStream.ListImage(38065), counter);

				while (registry[key] != null)
				{
					counter += LineTableEditorAttribute.AllocateDockingPane(24396);

					key = String.Format(ToolboxStream.ListImage(38065), counter);
				}

				registry[key] = resource.BatchBuildToolbox;
			}

			return key;
		}

		/// <summary>
		/// Unlike the other registration methods, this one never searches for an existing entry.
		/// Each call stores resource.ListImage under a new key made of the fixed text, keyPrefix
		/// and keyCounter, so the same resource registered twice gets two keys. LoadDirectory reads
		/// these back.
		/// </summary>
		internal String ViewContext(QueueAttribute resource)
		{
			PaneScope registries = EditStub();
			if (registries == null)
			{
				registries = new PaneScope();
				sessionToken[DomainList.parentSyncObject] = registries;
			}
			PaneScope registry = registries[DomainList.userData] as PaneScope;
			if (registry == null)
			{
				registry = new PaneScope();
				registries[DomainList.userData] = registry;
			}

			String key = ToolboxStream.ListImage(38076) + this.keyPrefix + keyCounter.ToString();

			registry[key] = resource.ListImage;

			// Advancing the counter after the store makes the next call form a different key; that
			// key is not checked against the registry before use.
			keyCounter += LineTableEditorAttribute.AllocateDockingPane(24400);

			return key;
		}

		/// <summary>
		/// Stores resource.DisconnectFile in the logHandle registry with the same reuse-or-count-up
		/// key scheme; RebuildPlugin reads it back.
		/// </summary>
		internal String UncheckTextFile(ClientLayout resource)
		{
			PaneScope registries = EditStub();
			if (registries == null)
			{
				registries = new PaneScope();
				sessionToken[DomainList.parentSyncObject] = registries;
			}
			PaneScope registry = registries[DomainList.logHandle] as PaneScope;
			if (registry == null)
			{
				registry = new PaneScope();
				registries[DomainList.logHandle] = registry;
			}
			String key = "";
			foreach (var pair in registry.ResolveMethod)
			{
				if (pair.Value == resource.DisconnectFile)
				{
					key = pair.Key.ExitPciture;
					break;
				}
			}
			if (key.Length == LineTableEditorAttribute.AllocateDockingPane(24404))
			{
				Int32 counter = LineTableEditorAttribute.AllocateDockingPane(24408);

				key = String.Format(ToolboxStream.ListImage(38083), counter);

				while (registry[key] != null)
				{
					counter += LineTableEditorAttribute.AllocateDockingPane(24412);

					key = String.Format(ToolboxStream.ListImage(38083), counter);
				}

				registry[key] = resource.DisconnectFile;
			}
			return key;
		}

		/// <summary>
		/// Stores resource.CopyIcon in the childPath registry; DisableEmulator reads it back.
		/// </summary>
		internal String TogglePackage(BookmarkSet resource)
		{
			PaneScope registries = EditStub();
			if (registries == null)
			{
				registries = new PaneScope();
				sessionToken[DomainList.parentSyncObject] = registries;
			}
			PaneScope registry = registries[DomainList.childPath] as PaneScope;
			if (registry == null)
			{
				registry = new PaneScope();
				registries[DomainList.childPath] = registry;
			}
			String key = "";
			foreach (var pair in registry.ResolveMethod)
			{
				if (pair.Value == resource.CopyIcon)
				{
					key = pair.Key.ExitPciture;
					break;
				}
			}
			if (key.Length == LineTableEditorAttribute.AllocateDockingPane(24416))
			{
				Int32 counter = LineTableEditorAttribute.AllocateDockingPane(24420);

				key = String.Format(ToolboxStream.ListImage(38098), counter);

				while (registry[key] != null)
				{
					counter += LineTableEditorAttribute.AllocateDockingPane(24424);

					key = String.Format(ToolboxStream.ListImage(38098), counter);
				}

				registry[key] = resource.CopyIcon;
			}
			return key;
		}

		/// <summary>
		/// Shares the versionMap registry with SaveDevice but uses its own key format. Because the
		/// count-up loop checks every key already in the registry, entries from either method never
		/// overwrite each other, and the value search also matches entries added by SaveDevice.
		/// </summary>
		internal String UnregisterActivity(PaneScope resource)
		{
			PaneScope registries = EditStub();
			if (registries == null)
			{
				registries = new PaneScope();
				sessionToken[DomainList.parentSyncObject] = registries;
			}
			PaneScope registry = registries[DomainList.versionMap] as PaneScope;
			if (registry == null)
			{
				registry = new PaneScope();
				registries[DomainList.versionMap] = registry;
			}
			String key = "";
			foreach (var pair in registry.ResolveMethod)
			{
				if (pair.Value == resource)
				{
					key = pair.Key.ExitPciture;
					break;
				}
			}
			if (key.Length == LineTableEditorAttribute.AllocateDockingPane(24428))
			{
				Int32 counter = LineTableEditorAttribute.AllocateDockingPane(24432);

				key = String.Format(ToolboxStream.ListImage(38111), counter);

				while (registry[key] != null)
				{
					counter += LineTableEditorAttribute.AllocateDockingPane(24436);

					key = String.Format(ToolboxStream.ListImage(38111), counter);
				}

				registry[key] = resource;
			}
			return key;
		}

		/// <summary>
		/// Stores resource.DisconnectFile in the same versionMap registry as UnregisterActivity;
		/// SplitDomain reads either kind back.
		/// </summary>
		internal String SaveDevice(IconCollection resource)
		{
			PaneScope registries = EditStub();
			if (registries == null)
			{
				registries = new PaneScope();
				sessionToken[DomainList.parentSyncObject] = registries;
			}
			PaneScope registry = registries[DomainList.versionMap] as PaneScope;
			if (registry == null)
			{
				registry = new PaneScope();
				registries[DomainList.versionMap] = registry;
			}
			String key = "";
			foreach (var pair in registry.ResolveMethod)
			{
				if (pair.Value == resource.DisconnectFile)
				{
					key = pair.Key.ExitPciture;
					break;
				}
			}
			if (key.Length == LineTableEditorAttribute.AllocateDockingPane(24440))
			{
				Int32 counter = LineTableEditorAttribute.AllocateDockingPane(24444);

				key = String.Format(ToolboxStream.ListImage(38128), counter);

				while (registry[key] != null)
				{
					counter += LineTableEditorAttribute.AllocateDockingPane(24448);

					key = String.Format(ToolboxStream.ListImage(38128), counter);
				}

				registry[key] = resource.DisconnectFile;
			}
			return key;
		}

		internal virtual IconCollection SearchToolbox(String activeUri) { return null; }

		/// <summary>
		/// Climbs from the session through idID parent links until a scope holding registries is
		/// found. The visited set ends the walk if a scope repeats. Returns null when the root is
		/// reached without a match, and the callers then create registries on the session.
		/// </summary>
		internal PaneScope EditStub()
		{
			PaneScope registries = sessionToken[DomainList.parentSyncObject] as PaneScope;
			PaneScope scope = sessionToken;
			var visited = new System.Collections.Generic.HashSet<PaneScope> { scope };
			while (registries == null)
			{
				PaneScope parent = scope[DomainList.idID] as PaneScope;
				if (parent == null || !visited.Add(parent))
				{
					break;
				}
				scope = parent;
				registries = scope[DomainList.parentSyncObject] as PaneScope;
			}
			return registries;
		}

		/// <summary>
		/// Static so it can start from any scope. Scopes with no registries, or whose registries
		/// lack registryName, are skipped on the way up. The nearest scope that has the named
		/// registry decides the result: if its registry lacks key, null is returned without
		/// checking any ancestor.
		/// </summary>
		internal static IconType EnableConnection(PaneScope start, StubToken registryName, StubToken key)
		{
			IconType result = null;
			PaneScope registry = null;
			PaneScope registries = start[DomainList.parentSyncObject] as PaneScope;
			PaneScope scope = start;
			var visited = new System.Collections.Generic.HashSet<PaneScope> { scope };
			while (result == null)
			{
				if (registries != null)
				{
					registry = registries[registryName] as PaneScope;

					if (registry != null)
					{
						result = registry[key];
					}
				}
				if (result == null)
				{
					// Getting here with registry set means the nearest registry of this name lacks
					// key; it hides any ancestor's registry of the same name.
					if (registry != null)
					{
						break;
					}
					PaneScope parent = scope[DomainList.idID] as PaneScope;

					// Stops at the root, or at a scope already passed (such as one that names
					// itself as its parent), so the loop cannot run forever.
					if (parent == null || !visited.Add(parent))
					{
						break;
					}
					scope = parent;
					registries = scope[DomainList.parentSyncObject] as PaneScope;
				}
			}
			return result;
		}

		/// <summary>
		/// Each of these public lookups fixes one registry name and starts at the session; the "as
		/// PaneScope" casts yield null when the stored value is not a PaneScope.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public PaneScope LoadDirectory(StubToken key)
		{
			return EnableConnection(sessionToken, DomainList.userData, key) as PaneScope;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public IconType RebuildCondition(StubToken key)
		{
			return EnableConnection(sessionToken, DomainList.syncObject, key);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public PaneScope ConnectFunction(StubToken key)
		{
			return EnableConnection(sessionToken, DomainList.windowAvailable, key) as PaneScope;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public IconType ToggleReference(StubToken key)
		{
			return EnableConnection(sessionToken, DomainList.variableList, key);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public PaneScope RebuildPlugin(StubToken key)
		{
			return EnableConnection(sessionToken, DomainList.logHandle, key) as PaneScope;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public PaneScope DisableEmulator(StubToken key)
		{
			return EnableConnection(sessionToken, DomainList.childPath, key) as PaneScope;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public PaneScope SplitDomain(StubToken key)
		{
			return EnableConnection(sessionToken, DomainList.versionMap, key) as PaneScope;
		}

		/// <summary>
		/// Both arguments are checked before anything is created, so invalid input leaves the
		/// session untouched.
		/// </summary>
		public void UnregisterPane(Int32 index, StreamCollection assignment)
		{
			//Throw an exception if there is an issue with the binding index
			if (index < LineTableEditorAttribute.AllocateDockingPane(24456))
			{
				throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(38141));
			}

			//Throw an exception if the assignment is null
			if (assignment == null)
			{
				throw new ArgumentNullException(ToolboxStream.ListImage(38228));
			}

			// The collection is created on the session itself when missing; unlike EditStub,
			// parent scopes are not searched.
			ProjectCollection collection = sessionToken[DiskList.firstNames] as ProjectCollection;

			//If it does not exist, create it
			if (collection == null)
			{
				collection = new ProjectCollection();
				sessionToken[DiskList.firstNames] = collection;
			}

			//Set the binding index in the collection
			collection.ConnectFunction(new ContextHelper((Double)index));

			// The index, wrapped in a ContextHelper as a Double, is passed before the assignment's
			// CopyIcon value, so each call adds the two in that order.
			collection.ConnectFunction(assignment.CopyIcon);
		}

		internal virtual Double[] SaveBuilder(Double activeUri, Double firstNames, Double sessionToken, Double outputAvailable)
		{
			return null;
		}
	}
}
