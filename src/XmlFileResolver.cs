namespace IXVAVIK.Applications.PDFXplorer {
    /// <summary>
    /// A line of text in one font, with the box it was measured into.
    /// </summary>
    internal class XmlFileResolver : SolutionAttribute
    {
        private string text;
        private PluginTable font;
        private ProcessLayout box;

        internal XmlFileResolver(string text, PluginTable font, ProcessLayout box)
        {
            this.text = text;
            this.font = font;
            this.box = box;
        }

        /// <summary>
        /// The text of this wrapped line.
        /// </summary>
        internal string Text
        {
            get { return this.text; }
        }

        internal override double PublishTreeNode
        {
            get { return this.box.AllocateSymbol; }
        }

        internal override bool CloseReference(System.IO.Stream activeUri, byte[] firstNames, byte[] sessionToken, double outputAvailable)
        {
            byte[] outputBuffer;
            // Trailing whitespace is not written, as for the unwrapped fragment.
            string text = this.text.TrimEnd(new char[0]);
            if (outputAvailable > 0)
            {
                outputBuffer = this.font.ExtractActivator(text, outputAvailable, this.font.CloseXmlFile);
            }
            else
            {
                outputBuffer = this.font.ResolveSelection(text, this.font.CloseXmlFile);
            }
            ClientEventArgs.ToggleReference(activeUri, outputBuffer);
            return true;
        }
    }
}
