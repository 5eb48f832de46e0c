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
            get
            {
                XmlFileLoader[] corners = SortFile != null ? SortFile.EnableVector : null;
                if (corners == null || corners.Length == 0)
                    return new ProcessLayout();
                double minX = corners[0].AllocateDockingPane, maxX = minX;
                double minY = corners[0].DisconnectFile, maxY = minY;
                for (int i = 1; i < corners.Length; i++)
                {
                    minX = Math.Min(minX, corners[i].AllocateDockingPane);
                    maxX = Math.Max(maxX, corners[i].AllocateDockingPane);
                    minY = Math.Min(minY, corners[i].DisconnectFile);
                    maxY = Math.Max(maxY, corners[i].DisconnectFile);
                }
                return new ProcessLayout(minX, minY, maxX - minX, maxY - minY);
            }
        }

        public override string ToString()
        {
            return SortFile != null ? SortFile.EnablePage : string.Empty;
        }
    }
}
