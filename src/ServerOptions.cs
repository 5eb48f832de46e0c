/*
 * Groups five integer fields with no behaviour of their own; callers set and read them directly,
 * and each starts at zero.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Summary description for ServerOptions.
    /// </summary>
    class ServerOptions
    {
        internal int activeUri;
        internal int firstNames;
        internal int sessionToken;
        internal int outputAvailable;
        internal int categoryAvailable;
    }
}
