namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Colour space kinds whose colours BuilderType refuses as its interior colour, because only
    /// plain colour components can be stored there (DirectorySite makes the same check the other
    /// way round, accepting only the spaces ProcessTypeToken names). Which spaces these are comes
    /// from the hidden tables, so they are declared without a value; being empty, they match no
    /// kind.
    /// </summary>
    internal static class Tag
    {
        internal static readonly DomainSet? Rotation;
        internal static readonly DomainSet? Opacity;
        internal static readonly DomainSet? Matrix;
    }
}
