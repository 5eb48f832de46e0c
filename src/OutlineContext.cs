namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The soft mask in effect while drawing: the group whose rendering gives the mask, whether the
    /// mask comes from its luminosity, the backdrop colour and the device bounds the mask covers.
    /// </summary>
    public class OutlineContext
    {
        /// <summary>
        /// Gets or sets the transparency group drawn to build the mask.
        /// </summary>
        internal EmulatorHelper AttachToolbar { get; set; }

        /// <summary>
        /// Gets or sets whether the mask is taken from the group's luminosity rather than its alpha.
        /// </summary>
        internal bool FormatTreeNode { get; set; }

        /// <summary>
        /// Gets or sets the backdrop colour entry as the mask dictionary holds it; null when absent.
        /// </summary>
        internal IconType Reduce { get; set; }

        /// <summary>
        /// Gets or sets the backdrop colour components read from that entry.
        /// </summary>
        internal double[] OrderStream { get; set; }

        /// <summary>
        /// Gets or sets the device bounds of the mask: left, top, right and bottom.
        /// </summary>
        internal int[] EnablePage { get; set; }
    }
}
