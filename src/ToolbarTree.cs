namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The three matchers of a context rule, each with the data it is given: the records before
    /// the run (AllocateSymbol, ShowToolbox), the run itself (PublishTreeNode, AttachToolbar) and
    /// the records after it (CloseReference, FormatTreeNode). A slot a rule does not use is null.
    /// </summary>
    internal class ToolbarTree
    {
        private WindowAttribute.TemplateProvider activeUri;
        private object firstNames;
        private WindowAttribute.TemplateProvider sessionToken;
        private object outputAvailable;
        private WindowAttribute.TemplateProvider categoryAvailable;
        private object lastSyncObject;

        internal ToolbarTree(WindowAttribute.TemplateProvider activeUri, object firstNames, WindowAttribute.TemplateProvider sessionToken, object outputAvailable, WindowAttribute.TemplateProvider categoryAvailable, object lastSyncObject)
        {
            this.activeUri = activeUri;
            this.firstNames = firstNames;
            this.sessionToken = sessionToken;
            this.outputAvailable = outputAvailable;
            this.categoryAvailable = categoryAvailable;
            this.lastSyncObject = lastSyncObject;
        }

        internal WindowAttribute.TemplateProvider AllocateSymbol
        {
            get { return this.activeUri; }
        }

        internal object ShowToolbox
        {
            get { return this.firstNames; }
        }

        internal WindowAttribute.TemplateProvider PublishTreeNode
        {
            get { return this.sessionToken; }
        }

        internal object AttachToolbar
        {
            get { return this.outputAvailable; }
        }

        internal WindowAttribute.TemplateProvider CloseReference
        {
            get { return this.categoryAvailable; }
        }

        internal object FormatTreeNode
        {
            get { return this.lastSyncObject; }
        }
    }
}
