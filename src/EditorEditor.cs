/*
 * Holds twenty integer constants on the EditorEditor class; because they are const, their values
 * are fixed at compile time and cannot be changed at run time.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    class EditorEditor
    {
        /// <summary>
        /// Listed in consecutive pairs where the second value exceeds the first, for example 19968
        /// then 40959; keep that pairing and order when editing.
        /// </summary>
        internal const int activeUri = 19968;
        internal const int firstNames = 40959;
        internal const int sessionToken = 13312;
        internal const int outputAvailable = 19903;
        internal const int categoryAvailable = 131072;
        internal const int lastSyncObject = 173791;
        internal const int userDataSet = 173824;
        internal const int parentColor = 177977;
        internal const int urlAvailable = 177984;
        internal const int childContainer = 178205;
        internal const int addressHandle = 178208;
        internal const int namesAvailable = 183969;
        internal const int fontCollection = 183984;
        internal const int messageID = 191456;
        internal const int generatorMap = 191472;
        internal const int activeFilter = 192093;
        internal const int nodeToken = 196608;
        internal const int valuesEnabled = 201546;
        internal const int namesID = 201552;
        internal const int containerCollection = 205743;
    }
}
