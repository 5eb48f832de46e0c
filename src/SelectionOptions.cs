/*
 * A plain set of fields, two unsigned and four signed integers and a byte array, with no behavior.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class SelectionOptions
    {
        internal uint activeUri;
        internal int firstNames;
        internal int sessionToken;
        internal uint outputAvailable;
        internal int categoryAvailable;
        internal byte[] lastSyncObject;
        internal int userDataSet;
    }
}
