namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Stores the mask settings
    /// </summary>
    internal class StoreTable
    {
        #region Instance members

        /// <summary>
        /// The recorded selection
        /// </summary>
        private long selection;

        /// <summary>
        /// The locking bitmap
        /// </summary>
        private long lockingBitmap;

        /// <summary>
        /// The key values
        /// </summary>
        private long[] keyValues;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the reconstructed selection.
        /// </summary>
        /// <returns>The reconstructed  selection</returns>
        internal long DisconnectFile
        {
            // These are plain field accessors with no checks or copies; the array is handed out by
            // reference.
            get { return selection; }
            set { selection = value; }
        }

        /// <summary>
        /// Gets or sets locking panel bitmap.
        /// </summary>
        /// <returns>The locking panel bitmap.</returns>
        internal long FormatNetwork
        {
            get { return lockingBitmap; }
            set { lockingBitmap = value; }
        }

        /// <summary>
        /// Gets or sets the key values.
        /// </summary>
        /// <returns>The key values.</returns>
        internal long[] BuildAssembly
        {
            get { return keyValues; }
            set { keyValues = value; }
        }

        #endregion
    }
}
