/*
 * Internal enum of five members, valued zero through four by default.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal enum WindowResolver
    {
        activeUri,
        firstNames,
        sessionToken,
        outputAvailable,
        categoryAvailable,
    }
}
