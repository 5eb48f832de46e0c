using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// A run of text shown on the page: its glyphs and the font resource it was drawn with.
    /// </summary>
    public class VectorCollection : PaneTree
    {
        internal ImageAttribute SortFile;
        internal string EditStub;
        internal PaneScope EnableConnection;

        internal override NodeSettings LoadDirectory { get { return NodeSettings.firstNames; } }

        /// <summary>
        /// The box around the corner points of the text run.
        /// </summary>
        internal override ProcessLayout FreeSolution
        {
            get { return FreeSolutionOf(SortFile != null ? SortFile.EnableVector : null); }
        }

        public override string ToString()
        {
            return SortFile != null ? SortFile.EnablePage : string.Empty;
        }
    }
}
