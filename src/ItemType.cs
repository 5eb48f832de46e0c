namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Kinds of the parsed page content items (PaneTree.LoadDirectory) that ContextProvider
    /// converts, and the segment kind whose corners it reorders.
    /// </summary>
    internal static class ItemType
    {
        /// <summary>A path: ProcessOptions reports this kind.</summary>
        internal const NodeSettings varDefinitionSoft = NodeSettings.activeUri;

        /// <summary>VectorCollection reports this kind.</summary>
        internal const NodeSettings impliedPlusOperator = NodeSettings.firstNames;

        /// <summary>
        /// Items holding their points in SearchToolbox (EmulatorScope) and items holding nested
        /// items (DriveContext): the two kinds no existing item reports; WindowHelper (a shading)
        /// reports categoryAvailable.
        /// </summary>
        internal const NodeSettings varDisplay = NodeSettings.sessionToken;
        internal const NodeSettings impliedNumber = NodeSettings.outputAvailable;

        /// <summary>
        /// The four-point segment whose corners are rebuilt as an ordered box. PartitionHelperType
        /// names no such member yet, so its value is left to the enum.
        /// </summary>
        internal static readonly PartitionHelperType? varTemplate;
    }
}
