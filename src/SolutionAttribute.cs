namespace IXVAVIK.Applications.PDFXplorer {
    /// <summary>
    /// One laid-out line of text: its width decides where it starts, and CloseReference writes it
    /// to a content stream.
    /// </summary>
    public abstract class SolutionAttribute
    {
        /// <summary>
        /// The width of the line.
        /// </summary>
        internal abstract double PublishTreeNode { get; }

        /// <summary>
        /// Writes the line's encoded text to the stream. A positive spacing selects the encoding
        /// that applies it.
        /// </summary>
        internal abstract bool CloseReference(System.IO.Stream activeUri, byte[] firstNames, byte[] sessionToken, double outputAvailable);
    }
}
