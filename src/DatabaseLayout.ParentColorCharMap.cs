/*
 * Rebuilds the shared parentColor map, from character to number, out of value pairs that
 * AllocateDockingPane returns for a range of tokens.
 */
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal partial class DatabaseLayout
    {
        private static void RebuildBuilder()
        {
            parentColor = new Dictionary<char, int>();
            // The loop steps by 8 from 1422271 to 1424783, so it visits 315 tokens.
            for (int token = 1422271; token <= 1424783; token += 8)
            {
                // Each token yields the key and token+4 yields its value; if a character key
                // repeats, the later value overwrites the earlier one.
                parentColor[(char)LineTableEditorAttribute.AllocateDockingPane(token)] = LineTableEditorAttribute.AllocateDockingPane(token + 4);
            }
        }
    }
}
