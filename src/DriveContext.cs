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
            get { return FreeSolutionOf(ReduceMenuItem); }
        }
    }
}
