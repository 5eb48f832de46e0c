namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// A position given by whole-number X and Y; the counterpart of the size struct beside the
    /// rectangle that holds both.
    /// </summary>
    internal struct MenuItemResolver
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int activeUri;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int firstNames;

        public MenuItemResolver(int activeUri, int firstNames)
        {
            this.activeUri = activeUri;
            this.firstNames = firstNames;
        }

        internal int X
        {
            get { return this.activeUri; }
            set { this.activeUri = value; }
        }

        internal int Y
        {
            get { return this.firstNames; }
            set { this.firstNames = value; }
        }
    }
}
