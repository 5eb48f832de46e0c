namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The kind of one path segment.
    /// </summary>
    public enum PartitionHelperType
    {
        Systems
    }
}
