namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Label of the left-top corner row in the detail tree; the tree shows the member name.
    /// </summary>
    internal enum LT
    {
        LT
    }
}
