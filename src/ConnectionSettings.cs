/*
 * ConnectionSettings assigns codeword bits to cells of a rectangular grid held in a flat array.
 * AttachToolbar stores the grid size, allocates and fills the array, then walks diagonals in both
 * directions. At each free cell it places one codeword's eight bits through FormatNetwork. At
 * chosen positions it calls one of the four corner routines first. All placements go through
 * DisconnectFile, which wraps coordinates that fall below the lower bound and writes the encoded
 * cell value. A running counter numbers codewords in placement order. The private routines read
 * the rowCount, columnCount and cells fields, so they work only inside an AttachToolbar call.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Places codewords into a grid of rowCount rows by columnCount columns, stored row by row in
    /// cells. Each codeword takes eight cells: FormatNetwork and the four corner routines
    /// each call DisconnectFile eight times.
    /// </summary>
    internal class ConnectionSettings
    {
        /// <summary>
        /// rowCount and columnCount are set at the start of each AttachToolbar call and read by
        /// every placement routine.
        /// </summary>
        private int rowCount;
        private int columnCount;
        /// <summary>
        /// Each AttachToolbar call replaces this array, so an array returned by an earlier call is
        /// not touched by later calls.
        /// </summary>
        private int[] cells;
        internal ConnectionSettings()
        {
        }
        /// <summary>
        /// A row below the lower bound gets rowCount added, and its column is shifted by an amount
        /// computed from rowCount modulo a constant. A column below its bound then gets columnCount
        /// added, and its row is shifted in the same way. Because the row is handled first, the
        /// column test sees the column already shifted by the row step. A position low in both can
        /// therefore be adjusted twice.
        /// </summary>
        private void DisconnectFile(int row, int column, int codeword, int bit)
        {
            if (row < LineTableEditorAttribute.AllocateDockingPane(1293578))
            {
                row += this.rowCount;
                column = column + LineTableEditorAttribute.AllocateDockingPane(1293582) - (this.rowCount + LineTableEditorAttribute.AllocateDockingPane(1293586)) % LineTableEditorAttribute.AllocateDockingPane(1293590);
            }
            if (column < LineTableEditorAttribute.AllocateDockingPane(1293594))
            {
                column += this.columnCount;
                row = row + LineTableEditorAttribute.AllocateDockingPane(1293598) - (this.columnCount + LineTableEditorAttribute.AllocateDockingPane(1293602)) % LineTableEditorAttribute.AllocateDockingPane(1293606);
            }
            // The cell stores codeword times a constant plus the bit index, so division and
            // remainder by that constant recover the codeword and the bit. There is no bounds
            // check: an index outside the array throws IndexOutOfRangeException.
            this.cells[row * this.columnCount + column] = LineTableEditorAttribute.AllocateDockingPane(1293610) * codeword + bit;
        }
        /// <summary>
        /// FormatNetwork places one codeword's eight bits at fixed offsets above and to the left of
        /// (row, column), and the last bit lands exactly on (row, column). Each call's final
        /// argument gives the bit index. Offsets that go below zero are wrapped by DisconnectFile,
        /// so shapes at the top or left edge continue on the far side of the grid.
        /// </summary>
        private void FormatNetwork(int row, int column, int codeword)
        {
            DisconnectFile(row - LineTableEditorAttribute.AllocateDockingPane(1293614), column - LineTableEditorAttribute.AllocateDockingPane(1293618), codeword, LineTableEditorAttribute.AllocateDockingPane(1293622));
            DisconnectFile(row - LineTableEditorAttribute.AllocateDockingPane(1293626), column - LineTableEditorAttribute.AllocateDockingPane(1293630), codeword, LineTableEditorAttribute.AllocateDockingPane(1293634));
            DisconnectFile(row - LineTableEditorAttribute.AllocateDockingPane(1293638), column - LineTableEditorAttribute.AllocateDockingPane(1293642), codeword, LineTableEditorAttribute.AllocateDockingPane(1293646));
            DisconnectFile(row - LineTableEditorAttribute.AllocateDockingPane(1293650), column - LineTableEditorAttribute.AllocateDockingPane(1293654), codeword, LineTableEditorAttribute.AllocateDockingPane(1293658));
            DisconnectFile(row - LineTableEditorAttribute.AllocateDockingPane(1293662), column, codeword, LineTableEditorAttribute.AllocateDockingPane(1293666));
            DisconnectFile(row, column - LineTableEditorAttribute.AllocateDockingPane(1293670), codeword, LineTableEditorAttribute.AllocateDockingPane(1293674));
            DisconnectFile(row, column - LineTableEditorAttribute.AllocateDockingPane(1293678), codeword, LineTableEditorAttribute.AllocateDockingPane(1293682));
            DisconnectFile(row, column, codeword, LineTableEditorAttribute.AllocateDockingPane(1293686));
        }
        /// <summary>
        /// BuildAssembly ignores the walk position. It places three bits at rows counted up from
        /// rowCount and five bits in top rows at columns counted back from columnCount, all at
        /// constant offsets.
        /// </summary>
        private void BuildAssembly(int codeword)
        {
            DisconnectFile(this.rowCount - LineTableEditorAttribute.AllocateDockingPane(1293690), LineTableEditorAttribute.AllocateDockingPane(1293694), codeword, LineTableEditorAttribute.AllocateDockingPane(1293698));
            DisconnectFile(this.rowCount - LineTableEditorAttribute.AllocateDockingPane(1293702), LineTableEditorAttribute.AllocateDockingPane(1293706), codeword, LineTableEditorAttribute.AllocateDockingPane(1293710));
            DisconnectFile(this.rowCount - LineTableEditorAttribute.AllocateDockingPane(1293714), LineTableEditorAttribute.AllocateDockingPane(1293718), codeword, LineTableEditorAttribute.AllocateDockingPane(1293722));
            DisconnectFile(LineTableEditorAttribute.AllocateDockingPane(1293726), columnCount - LineTableEditorAttribute.AllocateDockingPane(1293730), codeword, LineTableEditorAttribute.AllocateDockingPane(1293734));
            DisconnectFile(LineTableEditorAttribute.AllocateDockingPane(1293738), columnCount - LineTableEditorAttribute.AllocateDockingPane(1293742), codeword, LineTableEditorAttribute.AllocateDockingPane(1293746));
            DisconnectFile(LineTableEditorAttribute.AllocateDockingPane(1293750), columnCount - LineTableEditorAttribute.AllocateDockingPane(1293754), codeword, LineTableEditorAttribute.AllocateDockingPane(1293758));
            DisconnectFile(LineTableEditorAttribute.AllocateDockingPane(1293762), columnCount - LineTableEditorAttribute.AllocateDockingPane(1293766), codeword, LineTableEditorAttribute.AllocateDockingPane(1293770));
            DisconnectFile(LineTableEditorAttribute.AllocateDockingPane(1293774), columnCount - LineTableEditorAttribute.AllocateDockingPane(1293778), codeword, LineTableEditorAttribute.AllocateDockingPane(1293782));
        }
        /// <summary>
        /// AllocateSymbol uses the same three-plus-five split as BuildAssembly, but with its own
        /// set of constant offsets.
        /// </summary>
        private void AllocateSymbol(int codeword)
        {
            DisconnectFile(this.rowCount - LineTableEditorAttribute.AllocateDockingPane(1293786), LineTableEditorAttribute.AllocateDockingPane(1293790), codeword, LineTableEditorAttribute.AllocateDockingPane(1293794));
            DisconnectFile(this.rowCount - LineTableEditorAttribute.AllocateDockingPane(1293798), LineTableEditorAttribute.AllocateDockingPane(1293802), codeword, LineTableEditorAttribute.AllocateDockingPane(1293806));
            DisconnectFile(this.rowCount - LineTableEditorAttribute.AllocateDockingPane(1293810), LineTableEditorAttribute.AllocateDockingPane(1293814), codeword, LineTableEditorAttribute.AllocateDockingPane(1293818));
            DisconnectFile(LineTableEditorAttribute.AllocateDockingPane(1293822), columnCount - LineTableEditorAttribute.AllocateDockingPane(1293826), codeword, LineTableEditorAttribute.AllocateDockingPane(1293830));
            DisconnectFile(LineTableEditorAttribute.AllocateDockingPane(1293834), columnCount - LineTableEditorAttribute.AllocateDockingPane(1293838), codeword, LineTableEditorAttribute.AllocateDockingPane(1293842));
            DisconnectFile(LineTableEditorAttribute.AllocateDockingPane(1293846), columnCount - LineTableEditorAttribute.AllocateDockingPane(1293850), codeword, LineTableEditorAttribute.AllocateDockingPane(1293854));
            DisconnectFile(LineTableEditorAttribute.AllocateDockingPane(1293858), columnCount - LineTableEditorAttribute.AllocateDockingPane(1293862), codeword, LineTableEditorAttribute.AllocateDockingPane(1293866));
            DisconnectFile(LineTableEditorAttribute.AllocateDockingPane(1293870), columnCount - LineTableEditorAttribute.AllocateDockingPane(1293874), codeword, LineTableEditorAttribute.AllocateDockingPane(1293878));
        }
        /// <summary>
        /// ShowToolbox also uses three bits relative to the bottom rows and five relative to the
        /// right edge, with its own constant offsets.
        /// </summary>
        private void ShowToolbox(int codeword)
        {
            DisconnectFile(this.rowCount - LineTableEditorAttribute.AllocateDockingPane(1293882), LineTableEditorAttribute.AllocateDockingPane(1293886), codeword, LineTableEditorAttribute.AllocateDockingPane(1293890));
            DisconnectFile(this.rowCount - LineTableEditorAttribute.AllocateDockingPane(1293894), LineTableEditorAttribute.AllocateDockingPane(1293898), codeword, LineTableEditorAttribute.AllocateDockingPane(1293902));
            DisconnectFile(this.rowCount - LineTableEditorAttribute.AllocateDockingPane(1293906), LineTableEditorAttribute.AllocateDockingPane(1293910), codeword, LineTableEditorAttribute.AllocateDockingPane(1293914));
            DisconnectFile(LineTableEditorAttribute.AllocateDockingPane(1293918), columnCount - LineTableEditorAttribute.AllocateDockingPane(1293922), codeword, LineTableEditorAttribute.AllocateDockingPane(1293926));
            DisconnectFile(LineTableEditorAttribute.AllocateDockingPane(1293930), columnCount - LineTableEditorAttribute.AllocateDockingPane(1293934), codeword, LineTableEditorAttribute.AllocateDockingPane(1293938));
            DisconnectFile(LineTableEditorAttribute.AllocateDockingPane(1293942), columnCount - LineTableEditorAttribute.AllocateDockingPane(1293946), codeword, LineTableEditorAttribute.AllocateDockingPane(1293950));
            DisconnectFile(LineTableEditorAttribute.AllocateDockingPane(1293954), columnCount - LineTableEditorAttribute.AllocateDockingPane(1293958), codeword, LineTableEditorAttribute.AllocateDockingPane(1293962));
            DisconnectFile(LineTableEditorAttribute.AllocateDockingPane(1293966), columnCount - LineTableEditorAttribute.AllocateDockingPane(1293970), codeword, LineTableEditorAttribute.AllocateDockingPane(1293974));
        }
        /// <summary>
        /// PublishTreeNode differs from the other corner routines. One bit is placed relative to
        /// the bottom rows only, one relative to both the bottom and the right edge, and six
        /// relative to the right edge in top rows.
        /// </summary>
        private void PublishTreeNode(int codeword)
        {
            DisconnectFile(this.rowCount - LineTableEditorAttribute.AllocateDockingPane(1293978), LineTableEditorAttribute.AllocateDockingPane(1293982), codeword, LineTableEditorAttribute.AllocateDockingPane(1293986));
            DisconnectFile(this.rowCount - LineTableEditorAttribute.AllocateDockingPane(1293990), columnCount - LineTableEditorAttribute.AllocateDockingPane(1293994), codeword, LineTableEditorAttribute.AllocateDockingPane(1293998));
            DisconnectFile(LineTableEditorAttribute.AllocateDockingPane(1294002), columnCount - LineTableEditorAttribute.AllocateDockingPane(1294006), codeword, LineTableEditorAttribute.AllocateDockingPane(1294010));
            DisconnectFile(LineTableEditorAttribute.AllocateDockingPane(1294014), columnCount - LineTableEditorAttribute.AllocateDockingPane(1294018), codeword, LineTableEditorAttribute.AllocateDockingPane(1294022));
            DisconnectFile(LineTableEditorAttribute.AllocateDockingPane(1294026), columnCount - LineTableEditorAttribute.AllocateDockingPane(1294030), codeword, LineTableEditorAttribute.AllocateDockingPane(1294034));
            DisconnectFile(LineTableEditorAttribute.AllocateDockingPane(1294038), columnCount - LineTableEditorAttribute.AllocateDockingPane(1294042), codeword, LineTableEditorAttribute.AllocateDockingPane(1294046));
            DisconnectFile(LineTableEditorAttribute.AllocateDockingPane(1294050), columnCount - LineTableEditorAttribute.AllocateDockingPane(1294054), codeword, LineTableEditorAttribute.AllocateDockingPane(1294058));
            DisconnectFile(LineTableEditorAttribute.AllocateDockingPane(1294062), columnCount - LineTableEditorAttribute.AllocateDockingPane(1294066), codeword, LineTableEditorAttribute.AllocateDockingPane(1294070));
        }
        /// <summary>
        /// Both fields are set before the array is allocated because every placement routine reads
        /// them. A negative product of rowCount and columnCount makes the allocation throw
        /// OverflowException.
        /// </summary>
        internal int[] AttachToolbar(int rowCount, int columnCount)
        {
            this.rowCount = rowCount;
            this.columnCount = columnCount;
            cells = new int[rowCount * columnCount];
            // The fill loop sets every cell to an initial value. The diagonal walks compare cells
            // with a constant to decide whether a position is still free, so this fill must run
            // before any placement.
            int row = LineTableEditorAttribute.AllocateDockingPane(1294074);
            int column;
            for (; row < rowCount; row += LineTableEditorAttribute.AllocateDockingPane(1294090))
            {
                column = LineTableEditorAttribute.AllocateDockingPane(1294078);
                for (; column < columnCount; column += LineTableEditorAttribute.AllocateDockingPane(1294086))
                {
                    cells[row * columnCount + column] = LineTableEditorAttribute.AllocateDockingPane(1294082);
                }
            }
            // symbol is passed as the codeword to each placement routine and increased after each
            // one. Codeword numbers therefore follow placement order, including the corner
            // placements.
            int symbol = LineTableEditorAttribute.AllocateDockingPane(1294094);
            // row and column are reset here because the fill loops above left them at the grid's
            // far edge.
            row = LineTableEditorAttribute.AllocateDockingPane(1294098);
            column = LineTableEditorAttribute.AllocateDockingPane(1294102);
            do
            {
                // The four corner tests compare the current row and column with values derived
                // from rowCount, and three of them also test columnCount modulo a constant. Each
                // test can place at most one corner pattern per pass of the outer loop, and these
                // tests run before that pass's diagonal walks.
                if ((row != rowCount ? LineTableEditorAttribute.AllocateDockingPane(1294110) : (column == LineTableEditorAttribute.AllocateDockingPane(1294106) ? 1 : 0)) != 0)
                {
                    BuildAssembly(symbol);
                    symbol += LineTableEditorAttribute.AllocateDockingPane(1294114);
                }
                if ((row != rowCount - LineTableEditorAttribute.AllocateDockingPane(1294118) || column != 0 ? LineTableEditorAttribute.AllocateDockingPane(1294130) : (columnCount % LineTableEditorAttribute.AllocateDockingPane(1294122) > LineTableEditorAttribute.AllocateDockingPane(1294126) ? 1 : 0)) != 0)
                {
                    AllocateSymbol(symbol);
                    symbol += LineTableEditorAttribute.AllocateDockingPane(1294134);
                }
                if ((row != rowCount - LineTableEditorAttribute.AllocateDockingPane(1294138) || column != 0 ? LineTableEditorAttribute.AllocateDockingPane(1294150) : (columnCount % LineTableEditorAttribute.AllocateDockingPane(1294142) == LineTableEditorAttribute.AllocateDockingPane(1294146) ? 1 : 0)) != 0)
                {
                    ShowToolbox(symbol);
                    symbol += LineTableEditorAttribute.AllocateDockingPane(1294154);
                }
                if ((row != rowCount + LineTableEditorAttribute.AllocateDockingPane(1294158) || column != LineTableEditorAttribute.AllocateDockingPane(1294162) ? LineTableEditorAttribute.AllocateDockingPane(1294174) : (columnCount % LineTableEditorAttribute.AllocateDockingPane(1294166) == LineTableEditorAttribute.AllocateDockingPane(1294170) ? 1 : 0)) != 0)
                {
                    PublishTreeNode(symbol);
                    symbol += LineTableEditorAttribute.AllocateDockingPane(1294178);
                }
                // In the first walk, each step subtracts a constant from row and adds one to
                // column. When the bound test fails, the condition takes a constant in place of
                // reading the cell, so cells outside the tested bounds are never read there.
                do
                {
                    if ((row < rowCount && column >= LineTableEditorAttribute.AllocateDockingPane(1294182) ? (cells[row * columnCount + column] == LineTableEditorAttribute.AllocateDockingPane(1294186) ? 1 : 0) : LineTableEditorAttribute.AllocateDockingPane(1294190)) != 0)
                    {
                        FormatNetwork(row, column, symbol);
                        symbol += LineTableEditorAttribute.AllocateDockingPane(1294194);
                    }
                    // The walk still steps through positions that are out of bounds. Only the
                    // placement is skipped, so the walk can enter the grid again further along the
                    // diagonal.
                    row -= LineTableEditorAttribute.AllocateDockingPane(1294198);
                    column += LineTableEditorAttribute.AllocateDockingPane(1294202);
                }
                while ((row < LineTableEditorAttribute.AllocateDockingPane(1294206) ? LineTableEditorAttribute.AllocateDockingPane(1294210) : (column < columnCount ? 1 : 0)) != 0);
                // These constant shifts move the position off the end of the first diagonal to
                // where the second walk starts.
                row += LineTableEditorAttribute.AllocateDockingPane(1294214);
                column += LineTableEditorAttribute.AllocateDockingPane(1294218);
                // The second walk steps the opposite way, adding to row and subtracting from
                // column. It uses the same free-cell test, with its bound checks mirrored.
                do
                {
                    if ((row >= LineTableEditorAttribute.AllocateDockingPane(1294222) && column < columnCount ? (cells[row * columnCount + column] == LineTableEditorAttribute.AllocateDockingPane(1294226) ? 1 : 0) : LineTableEditorAttribute.AllocateDockingPane(1294230)) != 0)
                    {
                        FormatNetwork(row, column, symbol);
                        symbol += LineTableEditorAttribute.AllocateDockingPane(1294234);
                    }
                    row += LineTableEditorAttribute.AllocateDockingPane(1294238);
                    column -= LineTableEditorAttribute.AllocateDockingPane(1294242);
                }
                while ((row >= rowCount ? LineTableEditorAttribute.AllocateDockingPane(1294254) : ((column < LineTableEditorAttribute.AllocateDockingPane(1294246) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1294250) ? 1 : 0)) != 0);
                // These shifts set the start of the next pair of walks. The outer loop repeats
                // while its row or column test still passes.
                row += LineTableEditorAttribute.AllocateDockingPane(1294258);
                column += LineTableEditorAttribute.AllocateDockingPane(1294262);
            }
            while ((row < rowCount ? LineTableEditorAttribute.AllocateDockingPane(1294266) : (column < columnCount ? 1 : 0)) != 0);
            // After all walks, if the last cell holds the tested value, it is overwritten. So is a
            // cell counted back from the start of the last row. Both get constant values rather
            // than codeword bits.
            if (cells[rowCount * columnCount - LineTableEditorAttribute.AllocateDockingPane(1294270)] == LineTableEditorAttribute.AllocateDockingPane(1294274))
            {
                cells[rowCount * columnCount - LineTableEditorAttribute.AllocateDockingPane(1294278)] = LineTableEditorAttribute.AllocateDockingPane(1294282);
                cells[rowCount * columnCount - columnCount - LineTableEditorAttribute.AllocateDockingPane(1294286)] = LineTableEditorAttribute.AllocateDockingPane(1294290);
            }
            // This returns the field itself, not a copy. A caller that changes it changes the same
            // array until the next AttachToolbar call replaces the field.
            return cells;
        }
    }
}
