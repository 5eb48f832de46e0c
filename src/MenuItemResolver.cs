namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// A position given by whole-number X and Y; the counterpart of the size struct beside the
    /// rectangle that holds both.
    /// </summary>
    internal struct MenuItemResolver
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int x;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int y;

        public MenuItemResolver(int x, int y)
        {
            this.x = x;
            this.y = y;
        }

        internal int X
        {
            get { return this.x; }
            set { this.x = value; }
        }

        internal int Y
        {
            get { return this.y; }
            set { this.y = value; }
        }
    }
}
