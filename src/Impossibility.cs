namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Colour space kinds StoreTree accepts for its colour: the spaces of the colour values its
    /// getter builds (GroupInfo, OptionsQueue, OutlineTree), as each space reports its kind.
    /// </summary>
    internal static class Impossibility
    {
        internal static DomainSet DeleteNode => new DomainLayout().ReduceMenuItem;
        internal static DomainSet CopyFile => new EditorToken().ReduceMenuItem;
        internal static DomainSet ValidateName => new StreamOptions().ReduceMenuItem;
    }
}
