namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Colour space kinds of an image (EmulatorScope) whose row shows the space's own name
    /// instead of the bare kind name. No space in the program states which kind these report
    /// (the kinds come from the hidden tables), so they are declared without a value of their own.
    /// </summary>
    internal static class LayoutRegion
    {
        internal static readonly DomainSet? Text;
        internal static readonly DomainSet? Carrier;
        internal static readonly DomainSet? FormatBuilder;
        internal static readonly DomainSet? Resource;
    }
}
