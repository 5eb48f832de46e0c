/*
 * Rebuilds the static categoryAvailable map from 315 char-to-int pairs read through
 * LineTableEditorAttribute.AllocateDockingPane.
 */
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal partial class DatabaseLayout
	{
		private static void DeleteConfig()
		{
			categoryAvailable = new Dictionary<char, int>();
			for (int offset = 1414711; offset <= 1417223; offset += 8)
			{
				// Each 8-step record holds its key at offset and its value at offset+4; a repeated
				// key keeps the later value.
				categoryAvailable[(char)LineTableEditorAttribute.AllocateDockingPane(offset)] = LineTableEditorAttribute.AllocateDockingPane(offset + 4);
			}
		}

	}

}
