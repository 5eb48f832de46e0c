/*
 * Public enum of three members, with default values zero to two.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public enum ViewSet
    {
        activeUri,
        firstNames,
        sessionToken
    }
}
