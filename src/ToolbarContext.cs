/*
 * Holds one shared int array, built once in the static constructor through two
 * LineTableEditorAttribute calls.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    class ToolbarContext
    {
        internal static readonly int[] activeUri;

        static ToolbarContext()
        {
            int[] array = new int[LineTableEditorAttribute.AllocateDockingPane(1756512)];
            LineTableEditorAttribute.AllocateSymbol(array, 1756516);
            // The field is assigned only after AllocateSymbol has run on the array.
            activeUri = array;
        }
    }
}
