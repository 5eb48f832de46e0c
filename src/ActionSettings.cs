namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// One covered span of a scan line: it starts at column activeUri, is firstNames pixels long,
    /// and its coverage values start at index sessionToken in the line's cover array.
    /// </summary>
    public struct ActionSettings
    {
        internal int activeUri;
        internal int firstNames;
        internal int sessionToken;
    }
}
