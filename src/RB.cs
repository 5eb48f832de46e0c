namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Label of the right-bottom corner row in the detail tree; the tree shows the member name.
    /// </summary>
    internal enum RB
    {
        RB
    }
}
