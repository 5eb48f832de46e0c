namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Colour space kinds StoreTree accepts for its colour: the spaces of the colour values its
    /// getter builds (GroupInfo, OptionsQueue, OutlineTree), as each space reports its kind.
    /// </summary>
    internal static class Impossibility
    {
        internal const DomainSet DeleteNode = DockPaneType.ActivityFile;
        internal static DomainSet CopyFile => DockPaneType.Column;
        internal static DomainSet ValidateName => DockPaneType.Empty;
    }
}
