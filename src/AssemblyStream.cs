/*
 * Declares three internal enums of three to seven members, each numbered from 0.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal enum AssemblyStream
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
    }

    internal enum Assistant
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
    }

    internal enum AssistantQueue
    {
        /// <summary>
        /// The first four names differ from the shared pattern, while the values stay 0 to 3.
        /// </summary>
        LOOP = 0,
        RLE = 1,
        AAA = 2,
        BBB = 3,
        categoryAvailable = 4,
        lastSyncObject = 5,
        userDataSet = 6,
    }
}
