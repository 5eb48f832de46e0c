/*
 * Integer constants: activeUri (0x1F) covers the five low bits, and the others are single bits
 * above it, with lastSyncObject sharing firstNames' value 0x20.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class BookmarkHelper
    {
        internal const int activeUri = 0x1F;

        internal const int firstNames = 0x20;

        internal const int sessionToken = 0x40;

        internal const int outputAvailable = 0x80;

        internal const int categoryAvailable = 0x100;

        internal const int lastSyncObject = 0x20;
    }
}
