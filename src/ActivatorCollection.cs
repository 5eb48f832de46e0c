namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Command type (CommandType.FormatTreeNode) for which Client keeps leading spaces when it
    /// measures text. The value belongs to the embedded tables like the other TemplateStream
    /// values the program reads, so it is declared without one of its own.
    /// </summary>
    internal static class ActivatorCollection
    {
        internal static readonly TemplateStream? EnableScene;
    }
}
