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

        private ProcessTypeToken(DomainSet kind)
        {
            reduceMenuItem = kind;
        }

        internal static ProcessTypeToken CreatePage => new ProcessTypeToken(DockPaneType.ActivityFile);
        internal static ProcessTypeToken RGBAlpha => new ProcessTypeToken(DockPaneType.Column);
        internal static ProcessTypeToken RGBHex => new ProcessTypeToken(DockPaneType.Empty);
    }
}
