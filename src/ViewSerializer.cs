/*
 * Internal enum of six members, numbered zero through five by default.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal enum ViewSerializer
    {
        activeUri,
        firstNames,
        sessionToken,
        outputAvailable,
        categoryAvailable,
        lastSyncObject,
    }
}
