namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The colour spaces DirectorySite accepts for its colour: the spaces of the colour values its
    /// getter builds (GroupInfo, OptionsQueue, OutlineTree). reduceMenuItem is the kind the space
    /// reports.
    /// </summary>
    internal sealed class ProcessTypeToken
    {
        internal readonly DomainSet reduceMenuItem;

        private ProcessTypeToken(DockingPaneInfo space)
        {
            reduceMenuItem = space.ReduceMenuItem;
        }

        internal static ProcessTypeToken CreatePage => new ProcessTypeToken(new DomainLayout());
        internal static ProcessTypeToken RGBAlpha => new ProcessTypeToken(new EditorToken());
        internal static ProcessTypeToken RGBHex => new ProcessTypeToken(new StreamOptions());
    }
}
