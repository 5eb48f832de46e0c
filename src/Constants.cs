namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Shared names, operator texts and masks used by the figure appearance, the token
    /// gatherers and the exporters. The rest of the program reads values of this kind from the
    /// embedded tables (ToolboxStream, LineTableEditorAttribute), so the members are declared
    /// here without values of their own.
    /// </summary>
    internal static partial class Constants
    {
        // Figure kinds (TreeNodeList.ReduceDirectory) and their stored key and prefix.
        internal static readonly StubToken TypeInfo;
        internal static readonly string AppendIcon;
        internal static readonly string PageInfo;
        internal static readonly string DataEvent;
        internal static readonly string StringReader;
        internal static readonly string CharOffset;

        // Argument names and messages of the figure setters.
        internal static readonly string NodeItem;
        internal static readonly string BaseLabel;
        internal static readonly string PageLabel;
        internal static readonly string LoadCommand;

        // Appearance stream: graphics state resource name and the operator texts.
        internal static readonly StubToken BuildStyle;
        internal static readonly string TestTransform;
        internal static readonly string Conic;
        internal static readonly string ConvNameDefinitions;
        internal static readonly string CodeForUnsafePointer;
        internal static readonly string ConicClosed;
        internal static readonly string ConvLog;
        internal static readonly string ExtentOffsets;
        internal static readonly string BaseView;
        internal static readonly string IconExpanded;
        internal static readonly string ConicTriangle;
        internal static readonly string ConvNameGlyph;
        internal static readonly string Arc;
        internal static readonly string Note;
        internal static readonly string Color;
        internal static readonly string BaseToolbar;
        internal static readonly string BaseBrush;

        // XML persistence of the figure: attribute names, number format and separators.
        internal static readonly string PushStream;
        internal static readonly string NodeTemplate;
        internal static readonly string CodeForFloat;
        internal static readonly char[] MemUsage;

        // Token and node masks used by the gatherers.
        internal static readonly int LINKAGE_KEY;
        internal static readonly int INSERT_FEATURE;
        internal static readonly int INSERT_NUMBER;
        internal static readonly int MARK_INCLUDED;
        internal static readonly int FACETYPE_TYPE;
        internal static readonly int ACTIVEFILTER_ATTENUATED;
        internal static readonly int NODETOKEN_PROJECT;
        internal static readonly int TEXTANNOTTYPE_NONE;
        internal static readonly int INITIATE_MATCH;
        internal static readonly int MAXTOKENISED;
    }
}
