namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Base type that owns one backing dictionary, new or adopted.
    /// </summary>
    public class StoreDesigner
    {
        private PaneScope firstNames;

        /// <summary>
        /// Initializes a new instance of the <see cref="StoreDesigner"/> class.
        /// </summary>
        public StoreDesigner()
        {
            firstNames = new XmlFile();
        }

        internal StoreDesigner(PaneScope activeUri)
        {
            firstNames = activeUri;
        }

        public PaneScope OpenConnection
        {
            get { return firstNames; }
        }
    }
}
