/*
 * Public enum of signed codes: minus one, then zero to two, then 101 to 103, then from 201 on.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public enum VectorInfo
    {
        LayoutError = -1,
        RuntimeError,
        sessionToken,
        outputAvailable,
        categoryAvailable = 101,
        lastSyncObject = 102,
        userDataSet = 103,
        parentColor = 201,
        /// <summary>
        /// Counts on from parentColor, so this is 202 and EvaluatingScripts is 203.
        /// </summary>
        urlAvailable,
        EvaluatingScripts,
    }
}
