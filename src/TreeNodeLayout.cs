/*
 * Holds internal integer constants in one static class; as const fields, they compile into callers
 * as literal values.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal static class TreeNodeLayout
    {
        internal const int activeUri = 15;
        /// <summary>
        /// Shares the value 15 with activeUri, so the two names cannot be told apart at run time.
        /// </summary>
        internal const int firstNames = 15;
        internal const int sessionToken = 0;
        internal const int outputAvailable = 1;
        internal const int categoryAvailable = 2;
        internal const int lastSyncObject = -2;
        internal const int userDataSet = -3;
        internal const int parentColor = -5;
        /// <summary>
        /// This is 2 to the 14th power, and childContainer is 2 to the 10th, so each sets a single
        /// bit.
        /// </summary>
        internal const int urlAvailable = 16384;
        internal const int childContainer = 1024;
    }
}
