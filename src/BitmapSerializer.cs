namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Entry that keeps a reference to the document it came from.
    /// </summary>
    public class BitmapSerializer : DeviceInfo
    {
        #region Fields
        private OutlineStream document;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="BitmapSerializer"/> class.
        /// </summary>
        /// <param name="document">The document.</param>
        /// <param name="info">The info.</param>
        public BitmapSerializer(OutlineStream document, string info)
            : base(info)
        {
            this.document = document;
        }

        #region S_Properties

        /// <summary>
        /// Gets the document.
        /// </summary>
        /// <value>The document.</value>
        public OutlineStream FormatNetwork
        {
            get 
            { 
                return this.document; 
            }
        }
        #endregion
    }
}
