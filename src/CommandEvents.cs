namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Kinds of the settings objects (PaneQueue.PublishTreeNode).
    /// </summary>
    internal static class CommandEvents
    {
        /// <summary>The kind CommandEventArgs sets for itself.</summary>
        internal const DomainResolver disableCountList = DomainResolver.FormatTask;
    }
}
