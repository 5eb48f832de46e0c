/*
 * Internal enum whose four members are set by hand to two through five.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal enum VectorHelper
    {
        activeUri = 2,
        firstNames = 3,
        sessionToken = 4,
        outputAvailable = 5,
    }
}
