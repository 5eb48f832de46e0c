namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Starting number of XmlFileSettings' batch counter. Declared without a value of its own;
    /// the program's other counters and limits come from the embedded tables.
    /// </summary>
    internal static class ServerAttribute
    {
        internal static readonly int outputAvailable;
    }
}
