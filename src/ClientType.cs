/*
 * Groups integer constants numbered 0 to 8; outputAvailable and categoryAvailable share the value
 * 3, so one switch cannot list both as case labels.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    class ClientType
    {
        internal const int activeUri = 0;
        internal const int firstNames = 1;
        internal const int sessionToken = 2;
        internal const int outputAvailable = 3;
        internal const int categoryAvailable = 3;
        internal const int lastSyncObject = 4;
        internal const int userDataSet = 5;
        internal const int parentColor = 6;
        internal const int urlAvailable = 7;
        internal const int childContainer = 8;
    }
}
