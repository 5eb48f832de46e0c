namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The dictionary document shown in the tree view, read from its stream.
    /// </summary>
    internal class FileScope
    {
        private ActivityResolver documentStream;

        internal FileScope(ActivityResolver stream)
        {
            this.documentStream = stream;
        }

        /// <summary>
        /// The document stream.
        /// </summary>
        internal ActivityResolver FormatNetwork
        {
            get { return documentStream; }
        }
    }
}
