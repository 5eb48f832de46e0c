/*
 * A bounded cache mapping each page to its renderer with a last-access tick per entry. Adding a
 * new page beyond capacity (127 by default) evicts the entry with the oldest tick, found by a full
 * scan, and lookups refresh the tick. Clearing also empties each cached renderer.
 */
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal class MenuResolver
	{
		class CacheEntry
		{
			internal SelectionDesigner renderer;
			internal long lastAccess;

			internal CacheEntry(SelectionDesigner renderer)
			{
				this.renderer = renderer;
			}
		}

		int capacity;
		Dictionary<PackageResolver, CacheEntry> entries;

		internal MenuResolver()
		{
			capacity = 127;
			entries = new Dictionary<PackageResolver, CacheEntry>();
		}

		internal int AllocateDockingPane
		{
			get { return capacity; }
			set { capacity = value; }
		}

		internal void DisconnectFile(PackageResolver page, SelectionDesigner renderer)
		{
			if (this.entries.ContainsKey(page))
			{
				CacheEntry entry = this.entries[page];
				entry.renderer = renderer;
				entry.lastAccess = System.DateTime.Now.Ticks;
			}
			else
			{
				CacheEntry entry = new CacheEntry(renderer);
				entry.lastAccess = System.DateTime.Now.Ticks;
				this.entries[page] = entry;

				// Runs only when a new page is added, after the add, so a count of 128 drops back
				// to 127.
				if (this.entries.Count > this.capacity)
				{
					long oldestAccess = long.MaxValue;
					PackageResolver oldestPage = null;

					foreach (KeyValuePair<PackageResolver, CacheEntry> pair in this.entries)
					{
						// Strict less-than: among equal ticks the first one seen is evicted.
						if (pair.Value.lastAccess < oldestAccess)
						{
							oldestAccess = pair.Value.lastAccess;
							oldestPage = pair.Key;
						}
					}

					if (oldestPage != null)
						this.entries.Remove(oldestPage);
				}
			}
		}

		internal SelectionDesigner FormatNetwork(PackageResolver page)
		{
			SelectionDesigner renderer = null;

			if (this.entries.ContainsKey(page))
			{
				CacheEntry entry = this.entries[page];
				entry.lastAccess = System.DateTime.Now.Ticks;
				renderer = entry.renderer;
			}

			return renderer;
		}

		internal void BuildAssembly(PackageResolver page)
		{
			if (entries.ContainsKey(page))
			{
				entries.Remove(page);
			}
		}

		internal void AllocateSymbol()
		{
			foreach (KeyValuePair<PackageResolver, CacheEntry> pair in entries)
			{
				// Renderers are emptied as well as forgotten, so a view still holding one sees no
				// slots and no page content.
				pair.Value.renderer.BuildAssembly.Clear();
				pair.Value.renderer.AllocateSymbol = null;
			}

			entries.Clear();
		}
	}
}
