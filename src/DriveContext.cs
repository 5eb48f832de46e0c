using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// A form drawn on the page: its resource name, its corner points and the items drawn inside
    /// it, which the tree shows as children.
    /// </summary>
    public class DriveContext : PaneTree
    {
        internal XmlFileLoader[] ReduceMenuItem;
        internal List<PaneTree> EnableActivity = new List<PaneTree>();
        internal string TestRegistry;
        internal double ReduceVector;
        internal double OrderEditor;

        internal override NodeSettings LoadDirectory { get { return NodeSettings.outputAvailable; } }

        /// <summary>
        /// The box around the corner points of the form.
        /// </summary>
        internal override ProcessLayout FreeSolution
        {
            get
            {
                XmlFileLoader[] corners = ReduceMenuItem;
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
