/*
 * The single-bit constants 1, 2 and 4 together make outputAvailable, 7.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    class ProjectSerializer
    {
        internal const int activeUri = 1;
        internal const int firstNames = 2;
        internal const int sessionToken = 4;
        internal const int outputAvailable = 7;
    }
}
