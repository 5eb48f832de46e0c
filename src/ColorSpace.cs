namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Colour space kinds ImageContext accepts for its colours.
    /// </summary>
    internal static class ColorSpace
    {
        internal static class ColorType
        {
            /// <summary>The device spaces, as DomainLayout and EditorToken report their kind.</summary>
            internal static DomainSet DeviceGray => new DomainLayout().ReduceMenuItem;
            internal static DomainSet DeviceRgb => new EditorToken().ReduceMenuItem;

            /// <summary>The indexed space, as VectorContext reports its kind.</summary>
            internal const DomainSet Indexed = DomainSet.VectorContext;

            /// <summary>
            /// The other grey and RGB spaces; no space in the program states which kind they
            /// report, so they are declared without a value of their own.
            /// </summary>
            internal static readonly DomainSet? Gray;
            internal static readonly DomainSet? Rgb;
        }
    }
}
