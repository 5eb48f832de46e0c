namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Phases of a build run; ActivityScope stores the starting phase as a short.
    /// </summary>
    internal static class OutlineBuilder
    {
        internal enum Phase
        {
            OpeningSession,
            Extracting,
        }
    }
}
