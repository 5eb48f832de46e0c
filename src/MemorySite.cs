namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Summary description for MemorySite.
    /// </summary>
    public class MemorySite : CommandSettings
    {
        public MemorySite(string fullPath) : base(fullPath) {}
    }
}
