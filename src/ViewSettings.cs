namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Predefined tables of the compact font reader (DatabaseProvider): three predefined glyph
    /// sets, two predefined code tables and the standard names that low identifiers stand for.
    /// Like the program's other static tables (ConfigProvider, ReferenceSet, ...) their content
    /// comes from the embedded tables, so the arrays are declared here without content.
    /// </summary>
    internal static class ViewSettings
    {
        internal static readonly ushort[] activeUri;
        internal static readonly ushort[] firstNames;
        internal static readonly ushort[] sessionToken;
        internal static readonly ushort[] outputAvailable;
        internal static readonly ushort[] categoryAvailable;
        internal static readonly string[] lastSyncObject;
    }
}
