namespace IXVAVIK.Applications.PDFXplorer
{
    public enum ViewDesigner
    {
        activeUri,
        firstNames
    }
}
