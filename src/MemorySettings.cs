/*
 * Builds a string from values that LineTableEditorAttribute reads at fixed table offsets.
 * GenerateLine runs first and loads the filler characters, flags and caption entries into
 * inherited fields. GenerateEmulator then uses those fields. It wraps the output of InsertWindow
 * between the optional filler runs. InsertWindow turns a digit string into characters.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class MemorySettings : ProcessQueue
	{
		public MemorySettings() { }
		public MemorySettings(string activeUri) : base(activeUri) { }

		protected override void GenerateLine()
		{
			uriID = (char)LineTableEditorAttribute.AllocateDockingPane(1331002);
			urlList = (char)LineTableEditorAttribute.AllocateDockingPane(1331006);

			captionAvailable = ToolboxStream.ListImage(393994);
			pathAvailable = LineTableEditorAttribute.BuildAssembly(1331010);

			firstOutput = LineTableEditorAttribute.BuildAssembly(1331018);

			// Reads 101 caption records spaced 27 apart, then one more at a separate offset.
			for (int entry = 0; entry <= 100; entry++)
			{
				AddCaption(1331026 + entry * 27);
			}
			AddCaption(1333747);
		}

		/// <summary>
		/// Reads key, code, width and pattern length at steps of 4 from tableId, then fills the
		/// pattern bytes from tableId + 16; a repeated key replaces the earlier entry in
		/// lastCaption.
		/// </summary>
		private void AddCaption(int tableId)
		{
			Dictionary<char, ControlList> captions = lastCaption;
			int key   = LineTableEditorAttribute.AllocateDockingPane(tableId);
			int code  = LineTableEditorAttribute.AllocateDockingPane(tableId + 4);
			int width = LineTableEditorAttribute.AllocateDockingPane(tableId + 8);
			byte[] pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(tableId + 12)];
			LineTableEditorAttribute.AllocateSymbol(pattern, tableId + 16);
			captions[(char)key] = new ControlList((char)code, width, pattern);
		}

		protected override string GenerateEmulator()
		{
			// Each filler run stays empty unless its character is nonzero and nameSet is true; its
			// repeat count comes from the table.
			string booleanProperty = !(uriID != 0 && nameSet) ? "" : new string(uriID, LineTableEditorAttribute.AllocateDockingPane(1333767));
			string byteArray       = !(urlList != 0 && nameSet) ? "" : new string(urlList, LineTableEditorAttribute.AllocateDockingPane(1333771));

			char[] siblingUri   = null;
			string uri          = "";

			siblingUri = QuoteConnection();

			if (siblingUri != null)
			{
				// Keeps only the characters at the table-given start index and step; a null result
				// leaves uri empty.
				for (int i = LineTableEditorAttribute.AllocateDockingPane(1333775); i < siblingUri.Length; i += LineTableEditorAttribute.AllocateDockingPane(1333779))
				{
					uri += siblingUri[i];
				}
			}

			return booleanProperty + InsertWindow(timerCount + uri) + byteArray;
		}

		protected override string InsertWindow(string activeUri)
		{
			StringBuilder addedQueue = new StringBuilder();
			string UriLength = activeUri;

			// When the length leaves the table-given remainder, a prefix string is added before
			// slicing.
			if (UriLength.Length % LineTableEditorAttribute.AllocateDockingPane(1333783) == LineTableEditorAttribute.AllocateDockingPane(1333787))
			{
				UriLength = ToolboxStream.ListImage(1305) + UriLength;
			}

			for (int i = LineTableEditorAttribute.AllocateDockingPane(1333791); i < UriLength.Length; i += LineTableEditorAttribute.AllocateDockingPane(1333799))
			{
				string Char         = UriLength.Substring(i, LineTableEditorAttribute.AllocateDockingPane(1333795));
				// Each fixed-width chunk is parsed as a number and cast to a char, so a non-digit
				// chunk makes int.Parse throw.
				char   UniqueUri    = (char)int.Parse(Char);

				addedQueue.Append(UniqueUri);
			}

			return addedQueue.ToString();
		}
	}
}
