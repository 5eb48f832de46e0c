namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Small helpers the text steps share: one-bit masks, range tests on code points and the
    /// axis of a writing direction.
    /// </summary>
    internal static class ReferenceOptions
    {
        /// <summary>
        /// The mask with only bit index set.
        /// </summary>
        internal static int BuildAssembly(int index)
        {
            return 1 << index;
        }

        /// <summary>
        /// Like BuildAssembly, but a bit number past the width of an int gives an empty mask
        /// instead of wrapping around.
        /// </summary>
        internal static int FormatNetwork(int index)
        {
            return (uint)index < 32 ? 1 << index : 0;
        }

        /// <summary>
        /// True when value lies in the range from low to high, both ends
        /// included.
        /// </summary>
        internal static bool DisconnectFile(int value, int low, int high)
        {
            return low <= value && value <= high;
        }

        /// <summary>
        /// True when value lies in any of the ranges given as pairs of lower and upper ends.
        /// </summary>
        internal static bool DisconnectFile(int value, params int[] ranges)
        {
            for (int i = 0; i + 1 < ranges.Length; i += 2)
            {
                if (DisconnectFile(value, ranges[i], ranges[i + 1]))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// True for the two horizontal directions, left to right and right to left.
        /// </summary>
        internal static bool CloseReference(LineHelper direction)
        {
            return direction == LineHelper.firstNames || direction == LineHelper.sessionToken;
        }
    }
}
