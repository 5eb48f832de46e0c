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

        /// <summary>
        /// The box around the corner points an item was drawn at; empty when it has none.
        /// </summary>
        protected static ProcessLayout FreeSolutionOf(XmlFileLoader[] corners)
        {
            if (corners == null || corners.Length == 0)
                return new ProcessLayout();
            double minX = corners[0].AllocateDockingPane, maxX = minX;
            double minY = corners[0].DisconnectFile, maxY = minY;
            for (int i = 1; i < corners.Length; i++)
            {
                minX = System.Math.Min(minX, corners[i].AllocateDockingPane);
                maxX = System.Math.Max(maxX, corners[i].AllocateDockingPane);
                minY = System.Math.Min(minY, corners[i].DisconnectFile);
                maxY = System.Math.Max(maxY, corners[i].DisconnectFile);
            }
            return new ProcessLayout(minX, minY, maxX - minX, maxY - minY);
        }
    }
}
