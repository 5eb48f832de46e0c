namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// One symbol size of the BuilderList table: its columns and rows, its codeword counts,
    /// the row of the factor table it uses and its row address patterns.
    /// </summary>
    internal class OptionsSite
    {
        private byte columns;
        private byte rows;
        private byte dataCodewords;
        private byte factorRow;
        private byte leftPattern;
        private byte centrePattern;
        private byte rightPattern;
        private byte firstCluster;

        internal OptionsSite(byte columns, byte rows, byte dataCodewords, byte factorRow, byte leftPattern, byte centrePattern, byte rightPattern, byte firstCluster)
        {
            this.columns = columns;
            this.rows = rows;
            this.dataCodewords = dataCodewords;
            this.factorRow = factorRow;
            this.leftPattern = leftPattern;
            this.centrePattern = centrePattern;
            this.rightPattern = rightPattern;
            this.firstCluster = firstCluster;
        }

        /// <summary>Data columns of the symbol.</summary>
        internal int AttachToolbar { get { return columns; } }

        /// <summary>Rows of the symbol.</summary>
        internal int PublishTreeNode { get { return rows; } }

        /// <summary>Data codewords the symbol holds.</summary>
        internal int CloseReference { get { return dataCodewords; } }

        /// <summary>Error-correction codewords: the cells the data leaves over.</summary>
        internal int FormatTreeNode { get { return columns * rows - dataCodewords; } }

        /// <summary>Row of the factor table.</summary>
        internal int EnablePage { get { return factorRow; } }

        /// <summary>Row address pattern of the left column.</summary>
        internal int OrderStream { get { return leftPattern; } }

        /// <summary>Row address pattern of the centre column (compared with a fixed value where there is none).</summary>
        internal int BuildSymbol { get { return centrePattern; } }

        /// <summary>Row address pattern of the right column.</summary>
        internal int DisablePage { get { return rightPattern; } }

        /// <summary>Cluster of the first row.</summary>
        internal int Reduce { get { return firstCluster; } }
    }
}
