/*
 * Fills the static sessionToken dictionary with 315 char-to-int pairs, each read through
 * LineTableEditorAttribute.AllocateDockingPane.
 */
using DevExpress.XtraEditors;

namespace IXVAVIK.Applications.PDFXplorer {
    internal partial class DatabaseLayout
    {
        private static void EnableNetwork()
        {
            // A new dictionary replaces any earlier one, so each call rebuilds the map.
            sessionToken = new System.Collections.Generic.Dictionary<char, int>();
            for (int entryIndex = 0; entryIndex < 315; entryIndex++)
            {
                // Each entry spans 8 offsets, with the key at keyOffset and the value at keyOffset
                // + 4; for example, entry 1 reads 1409679 and 1409683.
                int keyOffset = 1409671 + entryIndex * 8;
                // If a char repeats, the indexer overwrites its earlier value instead of throwing.
                sessionToken[(char)LineTableEditorAttribute.AllocateDockingPane(keyOffset)] = LineTableEditorAttribute.AllocateDockingPane(keyOffset + 4);
            }
        }
    }//DatabaseLayout
}
