/*
 * Wraps one dictionary and converts its entries to typed values. These are an enum stored as one
 * of eight fixed strings, a string, an integer kept as a double, and two flags. The static
 * constructor fills the string table once, and DisconnectFile reads and writes through it by
 * position.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class NetworkTree
	{
		private static string[] activeUri;

		#region Local storage

		private PaneScope dictionary;

		#endregion

		#region Constructor

		public NetworkTree()
		{
			this.dictionary = new PaneScope();
			this.dictionary[DomainList.dataInstance] = DomainList.wrapperHandle;
		}

		internal NetworkTree(PaneScope dictionary)
		{
			this.dictionary = dictionary;
		}

		#endregion

		static NetworkTree()
		{
			activeUri = new string[] { ToolboxStream.ListImage(26681), ToolboxStream.ListImage(48432), ToolboxStream.ListImage(40825), ToolboxStream.ListImage(26562), ToolboxStream.ListImage(26584), ToolboxStream.ListImage(26364), ToolboxStream.ListImage(26337), ToolboxStream.ListImage(48870) };
		}

		#region Internal properties

		internal PaneScope AllocateDockingPane
		{
			get
			{
				return this.dictionary;
			}
		}

		#endregion

		#region Public properties

		public ImageCollection DisconnectFile
		{
			get
			{
				ImageCollection a = ImageCollection.Global1;
				string b = this.dictionary.RebuildXmlFile(ToolboxStream.ListImage(26538), null);
				if (b != null)
				{
					// The enum value is the string's position in activeUri. A string not in the
					// table gives IndexOf's -1, cast as is, while a missing entry leaves Global1.
					int m = Array.IndexOf<string>(NetworkTree.activeUri, b);
					a = (ImageCollection)m;
				}
				return a;

			}
			set
			{
				// Negative values are rejected here; values of 8 or more fail at the array access
				// with IndexOutOfRangeException.
				if ((int)value < 0)
					throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(13180), ToolboxStream.ListImage(48722));

				string a = NetworkTree.activeUri[(int)value];
				this.dictionary[DomainList.cancelMap] = DomainList.UpdateAddin(a);
			}
		}

		public string FormatNetwork
		{
			get
			{
				return this.dictionary.RebuildXmlFile(ToolboxStream.ListImage(40825), null);
			}
			set
			{
				// An empty string is rejected with the same ArgumentNullException as null.
				if (value == null || value.Length == 0)
					throw new ArgumentNullException(ToolboxStream.ListImage(14564), ToolboxStream.ListImage(48801));

				this.dictionary[DomainList.wrapperInstance] = new SelectionResolver(value);
			}
		}

		public int BuildAssembly
		{
			get
			{
				return this.dictionary.PrintQueue(ToolboxStream.ListImage(38790), 0);
			}
			set
			{
				// The integer is stored widened to a double, and the getter reads it back with 0
				// as the default.
				this.dictionary[DomainList.lastLine] = new ContextHelper((double)value);
			}
		}

		public bool AllocateSymbol
		{
			get
			{
				return this.dictionary.DeleteRegistry(ToolboxStream.ListImage(48860), false);
			}
			set
			{
				this.dictionary[DomainList.addressLength] = new FormOptions(value);
			}
		}

		public bool ShowToolbox
		{
			get
			{
				return this.dictionary.DeleteRegistry(ToolboxStream.ListImage(48865), false);
			}
			set
			{
				this.dictionary[DomainList.activeSession] = new FormOptions(value);
			}
		}

		#endregion
	}
}
