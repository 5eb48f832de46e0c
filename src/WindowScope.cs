/*
 * Internal enum valued zero through six by default; parentColor is then set to eight, so seven has
 * no name.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal enum WindowScope
    {
        activeUri,
        firstNames,
        sessionToken,
        outputAvailable,
        categoryAvailable,
        lastSyncObject,
        userDataSet,
        parentColor = 8,
    }
}
