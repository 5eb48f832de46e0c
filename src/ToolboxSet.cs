using System;
using System.Collections.Generic;
using System.Linq;

using IXVAVIK.Applications.PDFXplorer;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Named entries live in the dictionary and in a cache keyed by the same prefixed key.
	/// </summary>
	public class ToolboxSet
	{
        #region Local storage

		private PaneScope activeUri;
		private Dictionary<string, NetworkTree> firstNames;

		#endregion

		#region Constructors

		public ToolboxSet()
		{
            this.activeUri = new PaneScope();
			this.activeUri[DomainList.dataInstance] = DomainList.rootVariable;
			this.firstNames = new Dictionary<string, NetworkTree>();
		}

		internal ToolboxSet(PaneScope activeUri)
		{
			this.activeUri = activeUri;
			this.firstNames = new Dictionary<string, NetworkTree>();
			// Only entries that are dictionaries become NetworkTree; other values are skipped.
			string[] a = activeUri.CopyCondition;
			foreach(string m in a)
			{
				PaneScope x = activeUri[m] as PaneScope;
				if (x != null)
				{
					NetworkTree @as = new NetworkTree(x);
					this.firstNames[m] = @as;
				}
			}
		}

		#endregion

		#region Internal properties

		internal PaneScope AllocateDockingPane
		{
			get
			{
				return this.activeUri;
			}
		}

		#endregion

		#region Indexer

		[System.Runtime.CompilerServices.IndexerName("DisconnectFile")]
		public NetworkTree this[string activeUri]
		{
			get
			{
				if (activeUri == null || activeUri.Length == 0)
					throw new ArgumentNullException(ToolboxStream.ListImage(48881), ToolboxStream.ListImage(48888));

				// Lookups use the prefixed, converted key, matching the form the setter stores.
				activeUri = ToolboxStream.ListImage(5137) + PaneLoader.BuildAssembly(activeUri);
				if (this.firstNames.ContainsKey(activeUri))
					return this.firstNames[activeUri];
				else
					return null;
			}
			set
			{
				if (activeUri == null || activeUri.Length == 0)
					throw new ArgumentNullException(ToolboxStream.ListImage(48881), ToolboxStream.ListImage(48888));

				// This one name is reserved and cannot be assigned.
				if (activeUri == ToolboxStream.ListImage(13180))
					throw new ArgumentException(ToolboxStream.ListImage(48881), ToolboxStream.ListImage(48945));

				activeUri = string.Concat(ToolboxStream.ListImage(5137), PaneLoader.BuildAssembly(activeUri));
				// Null removes the entry from both the cache and the dictionary.
				if (value != null)
				{
					this.activeUri[activeUri] = value.AllocateDockingPane;
					this.firstNames[activeUri] = value;
				}
				else
				{
					if (this.firstNames.ContainsKey(activeUri))
						this.firstNames.Remove(activeUri);

					this.activeUri.UnregisterPane(activeUri);
				}
			}
		}

		#endregion

		public string[] FormatNetwork
		{
			get
			{
				string[] a = new string[this.firstNames.Count];
				this.firstNames.Keys.CopyTo(a, 0);
				for (int b = 0; b < a.Length; b++)
				{
					// Drops the first 5 characters, taken as the key prefix, and converts back;
					// keys shorter than 5 throw.
					a[b] = PaneLoader.AllocateSymbol(a[b].Substring(5));
				}
				return a;
			}
		}

	}
}
