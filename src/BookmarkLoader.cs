/*
 * Holds two ushort arrays and two uint values; FormatNetwork returns an entry of sessionToken when
 * the index passes a comparison with outputAvailable, and a table default otherwise.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class BookmarkLoader
    {
        internal uint activeUri;

        internal ushort[] firstNames;

        internal ushort[] sessionToken;

        internal uint outputAvailable;

        public BookmarkLoader()
        {
        }

        internal ushort FormatNetwork(ushort index)
        {
            ushort albumResult = (ushort)LineTableEditorAttribute.AllocateDockingPane(116392);

            // An index allowed through that lies beyond sessionToken's length throws
            // IndexOutOfRangeException.
            if ((index > outputAvailable ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(116396))
                albumResult = sessionToken[index];

            return albumResult;
        }
    }
}
