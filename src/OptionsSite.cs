namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// One symbol size of the BuilderList table: its columns and rows, its codeword counts,
    /// the row of the factor table it uses and its row address patterns.
    /// </summary>
    internal class OptionsSite
    {
        private byte activeUri;
        private byte firstNames;
        private byte sessionToken;
        private byte outputAvailable;
        private byte categoryAvailable;
        private byte lastSyncObject;
        private byte userDataSet;
        private byte parentColor;

        internal OptionsSite(byte activeUri, byte firstNames, byte sessionToken, byte outputAvailable, byte categoryAvailable, byte lastSyncObject, byte userDataSet, byte parentColor)
        {
            this.activeUri = activeUri;
            this.firstNames = firstNames;
            this.sessionToken = sessionToken;
            this.outputAvailable = outputAvailable;
            this.categoryAvailable = categoryAvailable;
            this.lastSyncObject = lastSyncObject;
            this.userDataSet = userDataSet;
            this.parentColor = parentColor;
        }

        /// <summary>Data columns of the symbol.</summary>
        internal int AttachToolbar { get { return activeUri; } }

        /// <summary>Rows of the symbol.</summary>
        internal int PublishTreeNode { get { return firstNames; } }

        /// <summary>Data codewords the symbol holds.</summary>
        internal int CloseReference { get { return sessionToken; } }

        /// <summary>Error-correction codewords: the cells the data leaves over.</summary>
        internal int FormatTreeNode { get { return activeUri * firstNames - sessionToken; } }

        /// <summary>Row of the factor table.</summary>
        internal int EnablePage { get { return outputAvailable; } }

        /// <summary>Row address pattern of the left column.</summary>
        internal int OrderStream { get { return categoryAvailable; } }

        /// <summary>Row address pattern of the centre column (compared with a fixed value where there is none).</summary>
        internal int BuildSymbol { get { return lastSyncObject; } }

        /// <summary>Row address pattern of the right column.</summary>
        internal int DisablePage { get { return userDataSet; } }

        /// <summary>Cluster of the first row.</summary>
        internal int Reduce { get { return parentColor; } }
    }
}
