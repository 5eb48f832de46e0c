namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// One item of a page's content, as the content parser records it: its kind, the area it
    /// covers, and the state it was drawn with.
    /// </summary>
    public abstract class PaneTree
    {
        internal int ToggleReference;
        internal IconCollection DisableEmulator;
        internal StubFactory ConnectFunction;
        internal MenuItemCollection RebuildCondition;

        /// <summary>
        /// The kind of the item; the tree picks text and icon by it.
        /// </summary>
        internal abstract NodeSettings LoadDirectory { get; }

        /// <summary>
        /// The area the item covers, used to find the items under a point.
        /// </summary>
        internal abstract ProcessLayout FreeSolution { get; }
    }
}
