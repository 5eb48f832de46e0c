/*
 * Rebuilds the shared urlAvailable map from char-to-int pairs produced by
 * LineTableEditorAttribute.AllocateDockingPane.
 */
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal partial class DatabaseLayout
    {
        private static void ResolveSelection()
        {
            urlAvailable = new Dictionary<char, int>();
            for (int code = 1424791; code <= 1427303; code += 8)
            {
                // Key from code, value from code + 4; repeated keys keep the later value.
                urlAvailable[(char)LineTableEditorAttribute.AllocateDockingPane(code)] = LineTableEditorAttribute.AllocateDockingPane(code + 4);
            }
        }
    }
}
