/*
 * Rebuilds the static generatorMap from 202 pairs, each read through AllocateDockingPane as a char
 * key and an int value.
 */
#region Using directives

using System.Collections.Generic;

#endregion

namespace IXVAVIK.Applications.PDFXplorer
{
	internal partial class DatabaseLayout
	{
		private static void OrderEditor()
		{
			generatorMap = new Dictionary<char, int>();
			for (int entry = 0; entry < 202; entry++)
			{
				// Each entry takes 8 ids: entry 1 reads its key at 1428863 and its value at
				// 1428867.
				int keyId = 1428855 + entry * 8;
				// A repeated key keeps the later value instead of throwing.
				generatorMap[(char)LineTableEditorAttribute.AllocateDockingPane(keyId)] = LineTableEditorAttribute.AllocateDockingPane(keyId + 4);
			}
		}
	}
}
