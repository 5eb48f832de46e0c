/*
 * Computes a 32-bit checksum of a string and declares three enums. The checksum starts from a
 * seed, then for each visited character XORs it into the running value and multiplies by a
 * constant. The seed, start index, step and multiplier are all fetched from
 * LineTableEditorAttribute.AllocateDockingPane. A null string yields 0.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal sealed class DiskTable
    {
        /// <summary>
        /// Each step depends on the previous value, so character order matters. The product is a
        /// uint and wraps modulo 2^32 unless overflow checking is enabled for the build.
        /// </summary>
        internal static uint QuoteAspectAndListImage(string text)
        {
            uint dmcChecksum = 0;
            // Null skips everything and returns 0. An empty string returns the seed, because the
            // loop condition fails at once for any non-negative start index.
            if (text != null)
            {
                dmcChecksum = (uint)LineTableEditorAttribute.AllocateDockingPane(2676348);
                for (int i = LineTableEditorAttribute.AllocateDockingPane(2676352); i < text.Length; i += LineTableEditorAttribute.AllocateDockingPane(2676360))
                {
                    // XOR comes before the multiply. For example, with a running value of 5 and
                    // the character 'A' (65), 65 ^ 5 = 68, which is then multiplied by the
                    // constant.
                    dmcChecksum = (text[i] ^ dmcChecksum) * (uint)LineTableEditorAttribute.AllocateDockingPane(2676356);
                }
            }
            return dmcChecksum;
        }
    }

    public enum DiskCollection
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
        categoryAvailable = 4,
        lastSyncObject = 5,
        userDataSet = 6,
        parentColor = 7,
        urlAvailable = 8,
        childContainer = 9,
        addressHandle = 10,
        namesAvailable = 11,
        fontCollection = 12,
        messageID = 13,
        generatorMap = 14,
    }

    public enum DiskOptions
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
    }

    internal enum DiskSettings
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
    }
}
