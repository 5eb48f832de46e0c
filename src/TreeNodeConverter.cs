/*
 * Public enum of three members, numbered zero to two by default.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public enum TreeNodeConverter
    {
        activeUri,
        firstNames,
        sessionToken
    }
}
