/*
 * Public enum of seven members, whose values run from zero to six by default.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public enum ViewStack
    {
        activeUri,
        firstNames,
        sessionToken,
        outputAvailable,
        categoryAvailable,
        lastSyncObject,
        userDataSet,
    }
}
