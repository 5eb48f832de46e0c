namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Kinds of the three device colour spaces (DomainLayout, EditorToken, StreamOptions), which
    /// SolutionEditor.RegisterToolbar leaves under their own name. Each kind is the one the space
    /// itself reports (DomainLayout always reports SetRange).
    /// </summary>
    internal static class DockPaneType
    {
        internal const DomainSet ActivityFile = DomainSet.SetRange;
        internal static DomainSet Column => new EditorToken().ReduceMenuItem;
        internal static DomainSet Empty => new StreamOptions().ReduceMenuItem;
    }
}
