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
            get { return FreeSolutionOf(SearchToolbox != null ? SearchToolbox.FreeSolution : null); }
        }
    }
}
