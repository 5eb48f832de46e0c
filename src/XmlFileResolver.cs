namespace IXVAVIK.Applications.PDFXplorer {
    /// <summary>
    /// A line of text in one font, with the box it was measured into.
    /// </summary>
    internal class XmlFileResolver : SolutionAttribute
    {
        private string activeUri;
        private PluginTable firstNames;
        private ProcessLayout sessionToken;

        internal XmlFileResolver(string activeUri, PluginTable firstNames, ProcessLayout sessionToken)
        {
            this.activeUri = activeUri;
            this.firstNames = firstNames;
            this.sessionToken = sessionToken;
        }

        /// <summary>
        /// The text of this wrapped line.
        /// </summary>
        internal string Text
        {
            get { return this.activeUri; }
        }

        internal override double PublishTreeNode
        {
            get { return this.sessionToken.AllocateSymbol; }
        }

        internal override bool CloseReference(System.IO.Stream activeUri, byte[] firstNames, byte[] sessionToken, double outputAvailable)
        {
            byte[] outputBuffer;
            // Trailing whitespace is not written, as for the unwrapped fragment.
            string text = this.activeUri.TrimEnd(new char[0]);
            if (outputAvailable > 0)
            {
                outputBuffer = this.firstNames.ExtractActivator(text, outputAvailable, this.firstNames.CloseXmlFile);
            }
            else
            {
                outputBuffer = this.firstNames.ResolveSelection(text, this.firstNames.CloseXmlFile);
            }
            ClientEventArgs.ToggleReference(activeUri, outputBuffer);
            return true;
        }
    }
}
