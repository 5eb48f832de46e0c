/*
 * Declares an internal delegate type for methods that take one DialogService and return nothing.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal delegate void XmlFileStack(DialogService gs);
}
