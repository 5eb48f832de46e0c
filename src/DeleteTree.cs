namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Colour space kinds the detail tree of a ProcessOptions names specially: AppendAttribute,
    /// UpdateClassMember and DebuggerControl replace the bare kind name, and StaticTreeMethodRange
    /// lists its numbers. No space in the program states which kind these report (the kinds come
    /// from the hidden tables), so they are declared without a value of their own.
    /// </summary>
    internal static class DeleteTree
    {
        internal static readonly DomainSet? AppendAttribute;
        internal static readonly DomainSet? UpdateClassMember;
        internal static readonly DomainSet? DebuggerControl;
        internal static readonly DomainSet? StaticTreeMethodRange;
    }
}
