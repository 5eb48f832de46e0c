namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The dictionary document shown in the tree view, read from its stream.
    /// </summary>
    internal class FileScope
    {
        private ActivityResolver activeUri;

        internal FileScope(ActivityResolver activeUri)
        {
            this.activeUri = activeUri;
        }

        /// <summary>
        /// The document stream.
        /// </summary>
        internal ActivityResolver FormatNetwork
        {
            get { return activeUri; }
        }
    }
}
