namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Result of ConfigConverter.AllocateAspect for a press: the index of the entry of the
    /// selection that holds the point (the first entry for Inside), or -1 when none does.
    /// </summary>
    internal enum SelectionRelation
    {
        Inside = 0,
    }
}
