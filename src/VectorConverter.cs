/*
 * Public enum of two members, valued zero and one by default.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public enum VectorConverter
    {
        activeUri,
        firstNames,
    }
}
