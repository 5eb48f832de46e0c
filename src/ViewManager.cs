namespace IXVAVIK.Applications.PDFXplorer {
    /// <summary>
    /// A text fragment written right to left. It is split, measured and written like any other
    /// fragment; callers reverse the order of its pieces when the ordering mode asks for it.
    /// </summary>
    internal class ViewManager : ActionList
    {
        internal ViewManager(string text, PluginTable firstNames) :
                base(text, firstNames)
        {
        }
    }
}
