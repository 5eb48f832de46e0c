namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Small record of layout numbers. DisablePage resets all of them except ShowToolbox.
    /// </summary>
    internal class WindowTable
    {
        #region Fields
        private int activeUri;
        private int firstNames;
        private int sessionToken;
        private int outputAvailable;
        private int categoryAvailable;
        private short lastSyncObject;
        private byte userDataSet;
        #endregion
        #region Standard Public Methods
        public WindowTable()
        {
        }
        #endregion
        #region Public Methods
        internal int ShowToolbox
        { 
            get
            { return this.activeUri;} 
            set
            { this.activeUri = value; }
        }
        internal int PublishTreeNode
        { 
            get
            { return this.firstNames;} 
            set
            { this.firstNames = value; }
        }
        internal int AttachToolbar
        { 
            get
            { return this.sessionToken;} 
            set
            { this.sessionToken = value; }
        }
        internal int CloseReference
        { 
            get
            { return this.outputAvailable;} 
            set
            { this.outputAvailable = value; }
        }
        internal int FormatTreeNode
        { 
            get
            { return this.categoryAvailable;} 
            set
            { this.categoryAvailable = value; }
        }
        internal short OrderStream
        { 
            get
            { return this.lastSyncObject;} 
            set
            { this.lastSyncObject = value; }
        }
        internal byte BuildSymbol
        { 
            get
            { return this.userDataSet;} 
            set
            { this.userDataSet = value; }
        }
        #endregion
        /// <summary>
        /// Resets every field except activeUri, which keeps its current value.
        /// </summary>
        internal void DisablePage()
        {
            this.firstNames = LineTableEditorAttribute.AllocateDockingPane(1458099);
            this.sessionToken = LineTableEditorAttribute.AllocateDockingPane(1458103);
            this.outputAvailable = LineTableEditorAttribute.AllocateDockingPane(1458107);
            this.categoryAvailable = LineTableEditorAttribute.AllocateDockingPane(1458111);
            // The constants are narrowed to short and byte without overflow checks.
            unchecked {
                this.lastSyncObject = (short)LineTableEditorAttribute.AllocateDockingPane(1458115);
            }
            unchecked {
                this.userDataSet = (byte)LineTableEditorAttribute.AllocateDockingPane(1458119);
            }
        }
        #region Standard Overrides
        /// <summary>
        /// Builds the text from a format string obtained elsewhere. The order in which values are
        /// placed into args must match the placeholders in that format.
        /// </summary>
        public override string ToString()
        {
            string format = ToolboxStream.ListImage(441115);
            // The array length must cover every index used below, or the assignments throw
            // IndexOutOfRangeException.
            object[] args = new object[LineTableEditorAttribute.AllocateDockingPane(1458123)];
            args[LineTableEditorAttribute.AllocateDockingPane(1458127)] = this.outputAvailable;
            args[LineTableEditorAttribute.AllocateDockingPane(1458131)] = this.categoryAvailable;
            args[LineTableEditorAttribute.AllocateDockingPane(1458135)] = this.firstNames;
            args[LineTableEditorAttribute.AllocateDockingPane(1458139)] = this.sessionToken;
            return string.Format(format, args);
        }
        #endregion
    }
}
