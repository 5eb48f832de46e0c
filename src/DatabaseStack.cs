/*
 * Holds the structure type names of tagged PDF as string constants, from grouping types through
 * paragraphs, headings, inline, ruby and warichu, list, table and illustration types. Match on the
 * string values, since the constant names do not follow them.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Standard structure type names.
    /// </summary>
    public class DatabaseStack
    {
        /// <summary>
        /// Type for the whole document, the usual top of a structure tree.
        /// </summary>
        public const string activeUri = "Document";
        
        public const string firstNames = "DocumentFragment";
        
        public const string sessionToken = "Part";
        
        public const string outputAvailable = "Art";
        
        public const string categoryAvailable = "Sect";
        
        public const string lastSyncObject = "BlockQuote";
        
        public const string userDataSet = "Quote";
        
        /// <summary>
        /// TOC groups a table of contents; each of its entries uses TOCI, the next constant.
        /// </summary>
        public const string parentColor = "TOC";
        
        public const string urlAvailable = "TOCI";
        
        public const string childContainer = "Reference";
        
        public const string addressHandle = "Index";
        
        /// <summary>
        /// NonStruct groups elements without giving them any meaning of its own.
        /// </summary>
        public const string namesAvailable = "NonStruct";
        
        public const string fontCollection = "Div";
        
        public const string messageID = "Aside";
        
        /// <summary>
        /// Paragraph type; the six headings that follow carry their level in the name, while H is a
        /// heading without a numbered level.
        /// </summary>
        public const string generatorMap = "P";
        
        public const string activeFilter = "H1";
        
        public const string nodeToken = "H2";
        
        public const string valuesEnabled = "H3";
        
        public const string namesID = "H4";
        
        public const string containerCollection = "H5";
        
        public const string rootPath = "H6";
        
        public const string queryDisposed = "H";
        
        public const string uriInstance = "Title";
        
        public const string categoryInstance = "FENote";
        
        public const string uriDisposed = "Sub";
        
        /// <summary>
        /// Lbl marks a label, such as a bullet or number in front of a list item.
        /// </summary>
        public const string activeColor = "Lbl";
        
        public const string childValues = "Em";
        
        public const string childLog = "Strong";
        
        public const string firstMessage = "Span";
        
        public const string previousOptions = "Note";
        
        public const string lastValues = "Code";
        
        public const string lineSet = "Link";
        
        public const string sessionMap = "Annot";
        
        public const string propStoreHandle = "Form";
        
        /// <summary>
        /// Ruby annotation group: RB holds the base text, RT the annotation text and RP the
        /// punctuation around it.
        /// </summary>
        public const string lastKeywords = "Ruby";
        
        public const string captionCount = "RB";
        
        public const string cancelToken = "RT";
        
        public const string urlHandle = "RP";
        
        /// <summary>
        /// Warichu group for inline notes, with WT as its text and WP as its punctuation.
        /// </summary>
        public const string messageEnabled = "Warichu";
        
        public const string lastUrl = "WT";
        
        public const string previousGenerator = "WP";
        
        /// <summary>
        /// List types: L is the list, LI one item and LBody that item's content.
        /// </summary>
        public const string idEnabled = "L";
        
        public const string colorCount = "LI";
        
        public const string lockInstance = "LBody";
        
        /// <summary>
        /// Table types: TR is a row, TH a header cell, TD a data cell, and THead, TBody and TFoot
        /// group rows.
        /// </summary>
        public const string messageCollection = "Table";
        
        public const string uriSet = "TR";
        
        public const string rootReason = "TH";
        
        public const string generatorEnabled = "TD";
        
        public const string uriToken = "THead";
        
        public const string firstCancel = "TBody";
        
        public const string sessionInstance = "TFoot";
        
        public const string idDisposed = "Caption";
        
        public const string activeKeywords = "Figure";
        
        public const string nodeLength = "Formula";
        
        public const string lastGenerator = "Artifact";
    }
}
