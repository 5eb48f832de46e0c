/*
 * Plain data holder with no methods or initialisation of its own: five int fields, one uint and
 * one byte array.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class DirectoryEditor
    {
        internal int activeUri;
        internal int firstNames;
        internal byte[] sessionToken;
        internal int outputAvailable;
        internal int categoryAvailable;
        internal int lastSyncObject;
        internal uint userDataSet;
    }
}
