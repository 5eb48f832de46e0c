/*
 * Fills the static short array activeUri once, in the type initializer:
 * LineTableEditorAttribute.AllocateDockingPane gives its length, and AllocateSymbol then fills it
 * from a second key.
 */
using System.Runtime.CompilerServices;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class MenuItemTable
    {
        static MenuItemTable()
        {
            short[] array = new short[@LineTableEditorAttribute.AllocateDockingPane(1466675)];
            @LineTableEditorAttribute.AllocateSymbol(array, 1466679);
            activeUri = array;
        }

        internal static short[] activeUri;
    }
}
