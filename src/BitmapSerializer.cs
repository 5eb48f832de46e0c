namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Entry that keeps a reference to the document it came from.
    /// </summary>
    public class BitmapSerializer : DeviceInfo
    {
        #region Fields
        private OutlineStream firstNames;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="BitmapSerializer"/> class.
        /// </summary>
        /// <param name="activeUri">The document.</param>
        /// <param name="firstNames">The info.</param>
        public BitmapSerializer(OutlineStream activeUri, string firstNames)
            : base(firstNames)
        {
            this.firstNames = activeUri;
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
                return this.firstNames; 
            }
        }
        #endregion
    }
}
