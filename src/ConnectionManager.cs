namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Common type of the values a TreeNodeStack holds in CloseReference: a single
    /// StreamCollection entry, an AddinEditor list of them, or an OptionsDesigner.
    /// </summary>
    public interface ConnectionManager
    {
    }

}
