namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Base type that owns one backing dictionary, new or adopted.
    /// </summary>
    public class StoreDesigner
    {
        private PaneScope dictionary;

        /// <summary>
        /// Initializes a new instance of the <see cref="StoreDesigner"/> class.
        /// </summary>
        public StoreDesigner()
        {
            dictionary = new XmlFile();
        }

        internal StoreDesigner(PaneScope dictionary)
        {
            this.dictionary = dictionary;
        }

        public PaneScope OpenConnection
        {
            get { return dictionary; }
        }
    }
}
