namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Small helpers the text steps share: one-bit masks, range tests on code points and the
    /// axis of a writing direction.
    /// </summary>
    internal static class ReferenceOptions
    {
        /// <summary>
        /// The mask with only bit activeUri set.
        /// </summary>
        internal static int BuildAssembly(int activeUri)
        {
            return 1 << activeUri;
        }

        /// <summary>
        /// Like BuildAssembly, but a bit number past the width of an int gives an empty mask
        /// instead of wrapping around.
        /// </summary>
        internal static int FormatNetwork(int activeUri)
        {
            return (uint)activeUri < 32 ? 1 << activeUri : 0;
        }

        /// <summary>
        /// True when activeUri lies in the range from firstNames to sessionToken, both ends
        /// included.
        /// </summary>
        internal static bool DisconnectFile(int activeUri, int firstNames, int sessionToken)
        {
            return firstNames <= activeUri && activeUri <= sessionToken;
        }

        /// <summary>
        /// True when activeUri lies in any of the ranges given as pairs of lower and upper ends.
        /// </summary>
        internal static bool DisconnectFile(int activeUri, params int[] firstNames)
        {
            for (int i = 0; i + 1 < firstNames.Length; i += 2)
            {
                if (DisconnectFile(activeUri, firstNames[i], firstNames[i + 1]))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// True for the two horizontal directions, left to right and right to left.
        /// </summary>
        internal static bool CloseReference(LineHelper activeUri)
        {
            return activeUri == LineHelper.firstNames || activeUri == LineHelper.sessionToken;
        }
    }
}
