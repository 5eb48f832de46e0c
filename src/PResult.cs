namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Colour space kinds the revert and redo rows of a VectorCollection name specially: Clean,
    /// OpenMode and Attach replace the bare kind name, and BankAttributes lists its entries. No
    /// space in the program states which kind these report (the kinds come from the hidden
    /// tables), so they are declared without a value of their own.
    /// </summary>
    internal static class PResult
    {
        internal static readonly DomainSet? Clean;
        internal static readonly DomainSet? OpenMode;
        internal static readonly DomainSet? Attach;
        internal static readonly DomainSet? BankAttributes;
    }
}
