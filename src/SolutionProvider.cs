namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Tree entry whose Type code is fixed at construction and which also carries an integer index.
    /// </summary>
    internal class SolutionProvider : DiskLayout
    {
        private int activeUri;

        public SolutionProvider(IconType activeUri, IconType firstNames, int sessionToken) : base(activeUri, firstNames)
        {
            // The index goes through the property, which only stores into the backing field.
            Index = sessionToken;
            Type = (char)LineTableEditorAttribute.AllocateDockingPane(14520);
        }

        public int Index { get => activeUri; set => activeUri = value; }
    }
}
