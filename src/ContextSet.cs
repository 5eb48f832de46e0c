/*
 * Keeps pane view settings in a PaneScope keyed store and converts them to and from typed
 * properties. ContextSet stores the view type as a name string, the row layout as a
 * ProjectCollection and the width as a ContextHelper. It holds its PartitionStack itself until a
 * GroupList is attached, then routes it through that group. ActivatorFactory is a GroupList
 * collection that mirrors its items in a ProjectCollection under DomainList.queryHandle in the
 * parent's SelectServer. It points each added item's TogglePage at the parent and clears it on
 * replacement or removal.
 */
using System;
using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer {
	public class ContextSet {
		PaneScope context;
		GroupList containers;
		PartitionStack pane2;

		public ContextSet() {
			context = new PaneScope();
			// Only this constructor seeds dataInstance; the internal one uses the given PaneScope
			// unchanged.
			context[DomainList.dataInstance] = DomainList.colorAvailable;
		}

		internal ContextSet(PaneScope context) { this.context = context; }

		internal PaneScope DisconnectFile { get { return context; } set { context = value; } }
		internal GroupList FormatNetwork {
			get { return containers; }
			// Attaching a group hands it any PartitionStack set earlier, so that value is not
			// lost.
			set {
				containers = value;
				if (containers != null && pane2 != null)
					containers.JoinTreeNode(pane2);
			}
		}

		public ServerSite BuildAssembly {
			get {
				ServerSite viewType = ServerSite.activeUri;
				// A missing entry reads as "" and, like any unlisted name, yields activeUri.
				switch (context.RebuildXmlFile(DomainList.activeUrl, "")) {
					case "TabbedView": viewType = ServerSite.activeUri; break;
					case "DocumentGroup": viewType = ServerSite.firstNames; break;
					case "ContainerDocumentGroup": viewType = ServerSite.sessionToken; break;
					case "ContainerTabbedView": viewType = ServerSite.outputAvailable; break;
					case "ClientTabbedView": viewType = ServerSite.categoryAvailable; break;
				}
				return viewType;
			}
			set {
				// A value outside the five cases is stored as "TabbedView".
				string name = "TabbedView";
				switch (value) {
					case ServerSite.activeUri: name = "TabbedView"; break;
					case ServerSite.firstNames: name = "DocumentGroup"; break;
					case ServerSite.sessionToken: name = "ContainerDocumentGroup"; break;
					case ServerSite.outputAvailable: name = "ContainerTabbedView"; break;
					case ServerSite.categoryAvailable: name = "ClientTabbedView"; break;
				}
				context[DomainList.activeUrl] = new StubToken(name);
			}
		}
		public double[] AllocateSymbol {
			get {
				double[] rowLayout = null;
				ProjectCollection layoutManager = context[DomainList.outputMap] as ProjectCollection;
				if (layoutManager != null)
					rowLayout = layoutManager.SplitIcon();
				return rowLayout;
			}
			set {
				if (value != null)
					context[DomainList.outputMap] = new ProjectCollection(value);
				else
					context[DomainList.outputMap] = null;
			}
		}

		public double ShowToolbox {
			// 0 is passed as the fallback value to DisableBookmark.
			get { return context.DisableBookmark(DomainList.childCaption, 0); }
			set {
				// Zero is accepted; only negative widths are rejected.
				if (value < 0)
					throw new ArgumentOutOfRangeException("ViewWidth");
				context[DomainList.childCaption] = new ContextHelper(value);
			}
		}

		/// <summary>
		/// Reads and writes go to the attached group if there is one, otherwise to the local pane2
		/// field.
		/// </summary>
		public PartitionStack PublishTreeNode { get { return containers != null ? containers.AllocateMemory() : pane2; } set { if (containers != null) containers.JoinTreeNode(value); else pane2 = value; } }
	}

	public class ActivatorFactory : Collection<GroupList> {
		PackageResolver parent;
		internal ActivatorFactory(PackageResolver parent) { this.parent = parent; }

		protected override void InsertItem(int index, GroupList newItem) {
			// A group already in the collection is ignored, so duplicates never enter either list.
			if (IndexOf(newItem) == -1) {
				ProjectCollection layoutManager = parent.SelectServer[DomainList.queryHandle] as ProjectCollection;
				if (layoutManager == null) {
					layoutManager = new ProjectCollection();
					parent.SelectServer[DomainList.queryHandle] = layoutManager;
				}
				base.InsertItem(index, newItem);
				newItem.TogglePage = parent;
				// Adds the client and links it back to SelectServer only if the layout does not
				// already hold it.
				if (layoutManager.PrintServer(newItem.LoadClient) == -1) {
					layoutManager.RebuildPlugin(index, newItem.LoadClient);
					newItem.LoadClient[DomainList.managerDisposed] = parent.SelectServer;
				}
			}
		}

		protected override void SetItem(int index, GroupList newItem) {
			GroupList doc = Items[index];
			doc.TogglePage = null;
			base.SetItem(index, newItem);
			newItem.TogglePage = parent;
			ProjectCollection layoutManager = parent.SelectServer[DomainList.queryHandle] as ProjectCollection;
			if (layoutManager == null) {
				layoutManager = new ProjectCollection();
				parent.SelectServer[DomainList.queryHandle] = layoutManager;
			}
			layoutManager[index] = newItem.LoadClient;
			newItem.LoadClient[DomainList.managerDisposed] = parent.SelectServer;
		}

		protected override void RemoveItem(int index) {
			GroupList doc = Items[index];
			doc.TogglePage = null;
			base.RemoveItem(index);
			ProjectCollection layoutManager = parent.SelectServer[DomainList.queryHandle] as ProjectCollection;
			// Removes the entry at the same index so layout positions stay aligned with Items.
			layoutManager.SplitDomain(index);
		}

		protected override void ClearItems() {
			// Each client's back-reference is cleared before the whole layout entry is dropped.
			for (int i = Count - 1; i >= 0; i--)
				base[i].LoadClient[DomainList.managerDisposed] = null;
			parent.SelectServer[DomainList.queryHandle] = null;
			base.ClearItems();
		}

		public bool ListImage(GroupList group, int offset) {
			int sourceIndex = IndexOf(group);
			// Example: with Count 3 and the group at index 2, offset 1 gives 3, which is not less
			// than Count, so nothing moves.
			if (sourceIndex == -1 || offset == 0 || sourceIndex + offset < 0 || sourceIndex + offset >= Count)
				return false;
			// The base methods skip the overrides, so TogglePage is kept and the layout row is
			// moved by hand. For example, index 0 with offset 2 moves the row from 0 to 2.
			base.RemoveItem(sourceIndex);
			base.InsertItem(sourceIndex + offset, group);
			ProjectCollection layoutManager = parent.SelectServer[DomainList.queryHandle] as ProjectCollection;
			IconType row = layoutManager[sourceIndex];
			layoutManager.SplitDomain(sourceIndex);
			layoutManager.RebuildPlugin(sourceIndex + offset, row);
			return true;
		}
	}
}
