/*
 * Keeps named NetworkTree entries in a backing dictionary and in a cache keyed by the same stored
 * names. The indexer turns a caller's name into a stored key by putting a fixed prefix before
 * PaneLoader.BuildAssembly's result, and each write goes to both stores. The internal constructor
 * fills the cache from every dictionary-valued entry already present.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using IXVAVIK.Applications.PDFXplorer;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class ToolboxSet
	{
        #region Local storage

		private PaneScope dictionary;
		private Dictionary<string, NetworkTree> cache;

		#endregion

		#region Constructors

		public ToolboxSet()
		{
            this.dictionary = new PaneScope();
			this.dictionary[DomainList.dataInstance] = DomainList.rootVariable;
			this.cache = new Dictionary<string, NetworkTree>();
		}

		internal ToolboxSet(PaneScope dictionary)
		{
			this.dictionary = dictionary;
			this.cache = new Dictionary<string, NetworkTree>();
			string[] keys = dictionary.CopyCondition;
			foreach(string key in keys)
			{
				// Entries whose value is not a dictionary stay out of the cache, so the indexer
				// cannot reach them.
				PaneScope x = dictionary[key] as PaneScope;
				if (x != null)
				{
					NetworkTree @as = new NetworkTree(x);
					this.cache[key] = @as;
				}
			}
		}

		#endregion

		#region Internal properties

		internal PaneScope AllocateDockingPane
		{
			get
			{
				return this.dictionary;
			}
		}

		#endregion

		#region Indexer

		/// <summary>
		/// IndexerName exposes this indexer to other .NET languages under the property name
		/// DisconnectFile.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("DisconnectFile")]
		public NetworkTree this[string name]
		{
			get
			{
				if (name == null || name.Length == 0)
					throw new ArgumentNullException(ToolboxStream.ListImage(48881), ToolboxStream.ListImage(48888));

				name = ToolboxStream.ListImage(5137) + PaneLoader.BuildAssembly(name);
				// Lookups read only the cache, never the backing dictionary.
				if (this.cache.ContainsKey(name))
					return this.cache[name];
				else
					return null;
			}
			set
			{
				if (name == null || name.Length == 0)
					throw new ArgumentNullException(ToolboxStream.ListImage(48881), ToolboxStream.ListImage(48888));

				// One name is refused for writing, although reading it is allowed.
				if (name == ToolboxStream.ListImage(13180))
					throw new ArgumentException(ToolboxStream.ListImage(48881), ToolboxStream.ListImage(48945));

				name = string.Concat(ToolboxStream.ListImage(5137), PaneLoader.BuildAssembly(name));
				if (value != null)
				{
					this.dictionary[name] = value.AllocateDockingPane;
					this.cache[name] = value;
				}
				else
				{
					// Assigning null removes the name from both the cache and the dictionary.
					if (this.cache.ContainsKey(name))
						this.cache.Remove(name);

					this.dictionary.UnregisterPane(name);
				}
			}
		}

		#endregion

		public string[] FormatNetwork
		{
			get
			{
				string[] names = new string[this.cache.Count];
				this.cache.Keys.CopyTo(names, 0);
				for (int i = 0; i < names.Length; i++)
				{
					// Drops the first five characters of each cached key and converts the rest
					// with PaneLoader.AllocateSymbol; names come out in the cache's enumeration
					// order.
					names[i] = PaneLoader.AllocateSymbol(names[i].Substring(5));
				}
				return names;
			}
		}

	}
}
