/*
 * Has the same signature as XmlFileStack, but as a separate delegate type it cannot be assigned to
 * XmlFileStack directly.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal delegate void XmlFileTable(DialogService gs);
}
