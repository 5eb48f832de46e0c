/*
 * Each constant except the last is a distinct power of two from 2 to 64; userDataSet, 112, is
 * outputAvailable, categoryAvailable and lastSyncObject combined.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    class FormFactory
    {
        internal const int activeUri = 2;
        internal const int firstNames = 4;
        internal const int sessionToken = 8;
        internal const int outputAvailable = 16;
        internal const int categoryAvailable = 32;
        internal const int lastSyncObject = 64;
        internal const int userDataSet = 112;
    }
}
