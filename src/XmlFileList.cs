/*
 * Public enum of four position members, numbered zero through three by default.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public enum XmlFileList
    {
        First,
        Second,
        Previous,
        Next
    }
}
