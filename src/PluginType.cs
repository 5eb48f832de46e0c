namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// One search hit: the text found and the corner points of the area it covers.
    /// </summary>
    public class PluginType
    {
        private XmlFileLoader[] activeUri;
        private string firstNames;

        public PluginType(XmlFileLoader[] activeUri)
        {
            this.activeUri = activeUri;
        }

        public XmlFileLoader[] AllocateSymbol
        {
            get { return activeUri; }
        }

        public string BuildAssembly
        {
            get { return firstNames; }
            set { firstNames = value; }
        }
    }
}
