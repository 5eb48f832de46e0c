namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The table of pairs packed in a long each, the last of the four tables the decomposition
    /// and composition lookups walk.
    /// </summary>
    internal class BuilderSerializer
    {
        /// <summary>
        /// Shared across all instances; null until something assigns it.
        /// </summary>
        internal static long[] activeUri;
    }
}
