namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// One search hit: the text found and the corner points of the area it covers.
    /// </summary>
    public class PluginType
    {
        private XmlFileLoader[] corners;
        private string text;

        public PluginType(XmlFileLoader[] corners)
        {
            this.corners = corners;
        }

        public XmlFileLoader[] AllocateSymbol
        {
            get { return corners; }
        }

        public string BuildAssembly
        {
            get { return text; }
            set { text = value; }
        }
    }
}
