namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Element kind (GroupList.queryDisposed) of the figure element TreeNodeList. The other
    /// elements take theirs from the embedded tables, so it is declared without a value of its
    /// own.
    /// </summary>
    internal static class ContextStack
    {
        internal static readonly ProcessSerializer logFolder;
    }
}
