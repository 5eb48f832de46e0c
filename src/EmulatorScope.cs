using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// An image shown on the page: the image resource and the corner points it was drawn at.
    /// </summary>
    public class EmulatorScope : PaneTree
    {
        internal GroupOptions SearchToolbox;

        internal override NodeSettings LoadDirectory { get { return NodeSettings.sessionToken; } }

        /// <summary>
        /// The box around the corner points of the image.
        /// </summary>
        internal override ProcessLayout FreeSolution
        {
            get
            {
                XmlFileLoader[] corners = SearchToolbox != null ? SearchToolbox.FreeSolution : null;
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
    }
}
