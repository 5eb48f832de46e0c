namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Holds three settings flags; nothing in this class ever assigns them, so they keep their
    /// default value of false.
    /// </summary>
    internal class DirectoryQueue : DirectoryCollection
    {
        #region Fields
        private bool sessionToken;
        private bool outputAvailable;
        private bool categoryAvailable;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="DirectoryQueue"/> class.
        /// </summary>
        /// <param name="encoding">The encoding.</param>
        /// <param name="stream">The stream.</param>
        internal DirectoryQueue(SolutionEditor encoding, byte[] stream)
            : base(encoding, stream)
        {
        }

        #region Properties
        /// <summary>
        /// Gets a value indicating whether use toward unicode.
        /// </summary>
        /// <value>
        /// If true use to unicode, otherwise false.
        /// </value>
        internal bool DisableBookmark
        {
            get { return this.sessionToken; }
        }

        /// <summary>
        /// Gets a value indicating whether embed.
        /// </summary>
        /// <value>If true embed, otherwise false.</value>
        internal bool PrintQueue
        {
            get { return this.outputAvailable; }
        }

        /// <summary>
        /// Gets a value indicating whether use pdf document encoding.
        /// </summary>
        /// <value>
        /// If true set font.
        /// </value>
        internal bool CheckRegistry
        {
            get { return this.categoryAvailable; }
        }
        #endregion
    }
}
