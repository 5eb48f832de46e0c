/*
 * Public enum of three members, numbered zero, one and two by default.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public enum ViewDesigner
    {
        AllocateSymbol,
        AllocateTableCell,
        AllocateWindow
    }
}
