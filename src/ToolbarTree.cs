namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The three matchers of a context rule, each with the data it is given: the records before
    /// the run (AllocateSymbol, ShowToolbox), the run itself (PublishTreeNode, AttachToolbar) and
    /// the records after it (CloseReference, FormatTreeNode). A slot a rule does not use is null.
    /// </summary>
    internal class ToolbarTree
    {
        private WindowAttribute.TemplateProvider backtrackMatcher;
        private object backtrackData;
        private WindowAttribute.TemplateProvider inputMatcher;
        private object inputData;
        private WindowAttribute.TemplateProvider lookaheadMatcher;
        private object lookaheadData;

        internal ToolbarTree(WindowAttribute.TemplateProvider activeUri, object firstNames, WindowAttribute.TemplateProvider sessionToken, object outputAvailable, WindowAttribute.TemplateProvider categoryAvailable, object lastSyncObject)
        {
            this.backtrackMatcher = activeUri;
            this.backtrackData = firstNames;
            this.inputMatcher = sessionToken;
            this.inputData = outputAvailable;
            this.lookaheadMatcher = categoryAvailable;
            this.lookaheadData = lastSyncObject;
        }

        internal WindowAttribute.TemplateProvider AllocateSymbol
        {
            get { return this.backtrackMatcher; }
        }

        internal object ShowToolbox
        {
            get { return this.backtrackData; }
        }

        internal WindowAttribute.TemplateProvider PublishTreeNode
        {
            get { return this.inputMatcher; }
        }

        internal object AttachToolbar
        {
            get { return this.inputData; }
        }

        internal WindowAttribute.TemplateProvider CloseReference
        {
            get { return this.lookaheadMatcher; }
        }

        internal object FormatTreeNode
        {
            get { return this.lookaheadData; }
        }
    }
}
