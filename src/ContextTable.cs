/*
 * Fills buffer positions from offset onward, below count, with one byte value.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ContextTable
    {
        internal static void ConnectPage(
            byte[] buffer,
            int offset,
            byte value,
            int count)
        {
            // Loop start and step come from lookups; an index past the array end throws
            // IndexOutOfRangeException.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(89786); i < count; i += LineTableEditorAttribute.AllocateDockingPane(89790))
            {
                buffer[offset + i] = value;
            }
        }
    }
}
