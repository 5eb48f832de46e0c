namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Colour space kinds AddinTable refuses for its layer colour. No space in the program states
    /// which kinds these are, so they are declared without values of their own.
    /// </summary>
    internal static class VerbType
    {
        internal static readonly DomainSet? Zero;
        internal static readonly DomainSet? One;
        internal static readonly DomainSet? Two;
    }
}
