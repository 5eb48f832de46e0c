/*
 * Puts a local table from integer codes to character arrays in front of the base lookup. Strings
 * of one preset length go to the base; all others are stored here and win on lookup.
 */
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal class FormDictionary : ResourceService
	{
		private  Dictionary<int, char[]> messageID;




		internal FormDictionary()
		{
			messageID = new Dictionary<int, char[]>();
			childContainer = ToolboxStream.ListImage(647876);
		}

		
		internal override void CopyIcon(int activeUri, string firstNames)
		{
			if(firstNames.Length == LineTableEditorAttribute.AllocateDockingPane(2650817))
				base.CopyIcon(activeUri, firstNames);
			else
				messageID[activeUri] = firstNames.ToCharArray();
		}

		internal override char[] EnablePage(int activeUri)
		{
			// Returns the stored array itself, so changes a caller makes to it show up in later
			// lookups.
			if(messageID.ContainsKey(activeUri))
				return messageID[activeUri];
			
			return base.EnablePage(activeUri);
		}
	}

}
