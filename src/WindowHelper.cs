namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// A shading painted on the page: the name of its resource and the shading itself.
    /// </summary>
    public class WindowHelper : PaneTree
    {
        private ProcessLayout layout;

        internal string DisposeProject;
        internal BookmarkSet ListPciture;

        internal WindowHelper(ProcessLayout layout)
        {
            this.layout = layout;
        }

        internal override NodeSettings LoadDirectory { get { return NodeSettings.categoryAvailable; } }

        /// <summary>
        /// The area the shading fills.
        /// </summary>
        internal override ProcessLayout FreeSolution { get { return layout; } }
    }
}
