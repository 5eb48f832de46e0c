/*
 * Builds a set of read-only lookup tables once, when the class is first used, from numeric keys.
 * Each key is passed to LineTableEditorAttribute: AllocateDockingPane returns one int, and
 * AllocateSymbol fills a whole array that has already been allocated. Within one table the keys
 * step by 4 for each value read, so every helper reads its sizes first, allocates the array and
 * only then fills it. The helpers share no state beyond the array being built.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class MemorySet
    {
        /// <summary>
        /// Static initializers run in textual order, so this jagged table is built before the other
        /// fields. If any key lookup throws, the exception surfaces as a
        /// TypeInitializationException on first use of the class.
        /// </summary>
        internal static readonly char[][] activeUri = CreateActiveUri();

        /// <summary>
        /// Its keys continue the sequence of the jagged table: 1738991 is 24 past the last pair-row
        /// key 1738967, the size of one pair row. Then come the rows, columns and data keys, each 4
        /// apart.
        /// </summary>
        internal static readonly char[,] firstNames = CreateCharTable(1738991, 1738995, 1738999);

        /// <summary>
        /// Filled the same way as firstNames, from rows, columns and data keys 1739841, 1739845 and
        /// 1739849.
        /// </summary>
        internal static readonly char[,] sessionToken = CreateCharTable(1739841, 1739845, 1739849);

        /// <summary>
        /// These three scalars use consecutive keys 4 apart, and the same spacing continues into
        /// userDataSet's length key 1739910.
        /// </summary>
        internal static readonly int outputAvailable = LineTableEditorAttribute.AllocateDockingPane(1739898);
        internal static readonly int categoryAvailable = LineTableEditorAttribute.AllocateDockingPane(1739902);
        internal static readonly int lastSyncObject = LineTableEditorAttribute.AllocateDockingPane(1739906);
        /// <summary>
        /// The length is read at 1739910 and the contents are bulk-filled from 1739914.
        /// </summary>
        internal static readonly int[] userDataSet = CreateIntList(1739910, 1739914);

        /// <summary>
        /// A two-dimensional int table whose row count, column count and contents are read at keys
        /// 4 apart.
        /// </summary>
        internal static readonly int[,] parentColor = CreateIntTable(1740116, 1740120, 1740124);

        /// <summary>
        /// The row helpers are called in a fixed order of ascending keys, but each row is stored at
        /// the index read from its first key. A slot that no call writes therefore stays null.
        /// </summary>
        private static char[][] CreateActiveUri()
        {
            // The table length comes from 1732951, which sits 4 before the first row key 1732955,
            // so the size precedes the rows.
            char[][] table = new char[LineTableEditorAttribute.AllocateDockingPane(1732951)][];
            // The gap to the next filled-row key varies, for example 1732996 - 1732955 = 41,
            // because it spans the 8 bytes of index and length plus the row's own data block.
            AddFilledRow(table, 1732955);
            AddFilledRow(table, 1732996);
            AddFilledRow(table, 1733039);
            AddFilledRow(table, 1733084);
            AddFilledRow(table, 1733131);
            AddFilledRow(table, 1733180);
            AddFilledRow(table, 1733225);
            AddFilledRow(table, 1733276);
            AddFilledRow(table, 1733325);
            AddFilledRow(table, 1733370);
            AddFilledRow(table, 1733417);
            AddFilledRow(table, 1733454);
            AddFilledRow(table, 1733501);
            // A pair row uses six values, so it spans 24 key units: 1733556 plus 24 is 1733580,
            // the next key.
            AddPairRow(table, 1733556);
            AddFilledRow(table, 1733580);
            AddFilledRow(table, 1733625);
            AddFilledRow(table, 1733682);
            AddFilledRow(table, 1733739);
            AddPairRow(table, 1733798);
            AddFilledRow(table, 1733822);
            AddPairRow(table, 1733859);
            AddFilledRow(table, 1733883);
            AddFilledRow(table, 1733920);
            AddFilledRow(table, 1733963);
            AddFilledRow(table, 1734004);
            AddFilledRow(table, 1734047);
            AddFilledRow(table, 1734092);
            AddFilledRow(table, 1734139);
            AddFilledRow(table, 1734188);
            AddFilledRow(table, 1734233);
            AddFilledRow(table, 1734284);
            AddPairRow(table, 1734333);
            AddFilledRow(table, 1734357);
            AddFilledRow(table, 1734402);
            AddFilledRow(table, 1734449);
            AddFilledRow(table, 1734486);
            AddFilledRow(table, 1734533);
            AddPairRow(table, 1734588);
            AddFilledRow(table, 1734612);
            AddFilledRow(table, 1734657);
            AddFilledRow(table, 1734714);
            AddFilledRow(table, 1734771);
            AddPairRow(table, 1734830);
            AddFilledRow(table, 1734854);
            AddPairRow(table, 1734891);
            AddFilledRow(table, 1734915);
            AddFilledRow(table, 1734952);
            AddFilledRow(table, 1734995);
            AddFilledRow(table, 1735056);
            AddPairRow(table, 1735083);
            AddFilledRow(table, 1735107);
            AddFilledRow(table, 1735134);
            AddFilledRow(table, 1735161);
            AddFilledRow(table, 1735186);
            AddFilledRow(table, 1735217);
            AddPairRow(table, 1735244);
            AddFilledRow(table, 1735268);
            AddFilledRow(table, 1735295);
            AddFilledRow(table, 1735322);
            AddFilledRow(table, 1735347);
            AddFilledRow(table, 1735378);
            AddFilledRow(table, 1735405);
            AddPairRow(table, 1735432);
            AddPairRow(table, 1735456);
            AddPairRow(table, 1735480);
            AddPairRow(table, 1735504);
            AddFilledRow(table, 1735528);
            AddFilledRow(table, 1735565);
            AddFilledRow(table, 1735602);
            AddFilledRow(table, 1735639);
            AddFilledRow(table, 1735676);
            AddFilledRow(table, 1735743);
            AddFilledRow(table, 1735808);
            AddFilledRow(table, 1735875);
            AddFilledRow(table, 1735940);
            AddFilledRow(table, 1736005);
            AddFilledRow(table, 1736070);
            AddFilledRow(table, 1736137);
            AddFilledRow(table, 1736204);
            AddFilledRow(table, 1736269);
            AddFilledRow(table, 1736336);
            AddFilledRow(table, 1736401);
            AddPairRow(table, 1736466);
            AddFilledRow(table, 1736490);
            AddFilledRow(table, 1736555);
            AddFilledRow(table, 1736622);
            AddFilledRow(table, 1736683);
            AddPairRow(table, 1736744);
            AddPairRow(table, 1736768);
            AddFilledRow(table, 1736792);
            AddPairRow(table, 1736817);
            AddFilledRow(table, 1736841);
            AddFilledRow(table, 1736866);
            AddPairRow(table, 1736919);
            AddFilledRow(table, 1736943);
            AddPairRow(table, 1736968);
            AddFilledRow(table, 1736992);
            AddFilledRow(table, 1737017);
            // A single row uses four values and spans 16 key units: 1737070 plus 16 is 1737086,
            // the next key.
            AddSingleRow(table, 1737070);
            AddPairRow(table, 1737086);
            AddSingleRow(table, 1737110);
            AddSingleRow(table, 1737126);
            AddSingleRow(table, 1737142);
            AddPairRow(table, 1737158);
            AddPairRow(table, 1737182);
            AddFilledRow(table, 1737206);
            AddFilledRow(table, 1737273);
            AddFilledRow(table, 1737340);
            AddFilledRow(table, 1737407);
            AddPairRow(table, 1737474);
            AddPairRow(table, 1737498);
            AddPairRow(table, 1737522);
            AddPairRow(table, 1737546);
            AddFilledRow(table, 1737570);
            AddFilledRow(table, 1737637);
            AddFilledRow(table, 1737704);
            AddFilledRow(table, 1737771);
            AddFilledRow(table, 1737838);
            AddFilledRow(table, 1737899);
            AddFilledRow(table, 1737960);
            AddFilledRow(table, 1738021);
            AddPairRow(table, 1738082);
            AddPairRow(table, 1738106);
            AddPairRow(table, 1738130);
            AddPairRow(table, 1738154);
            AddFilledRow(table, 1738178);
            AddFilledRow(table, 1738239);
            AddFilledRow(table, 1738300);
            AddFilledRow(table, 1738361);
            AddFilledRow(table, 1738428);
            AddFilledRow(table, 1738495);
            AddFilledRow(table, 1738562);
            AddFilledRow(table, 1738629);
            AddFilledRow(table, 1738690);
            AddPairRow(table, 1738751);
            AddPairRow(table, 1738775);
            AddPairRow(table, 1738799);
            AddPairRow(table, 1738823);
            AddPairRow(table, 1738847);
            AddPairRow(table, 1738871);
            AddPairRow(table, 1738895);
            AddPairRow(table, 1738919);
            AddPairRow(table, 1738943);
            AddPairRow(table, 1738967);
            return table;
        }

        // Row whose contents are loaded as a block: index, length and data keys follow one another.
        private static void AddFilledRow(char[][] table, int key)
        {
            // The destination slot must lie within the table's length, or the store below throws
            // IndexOutOfRangeException.
            int index = LineTableEditorAttribute.AllocateDockingPane(key);
            // The row is sized before its contents are loaded, because AllocateSymbol fills an
            // existing array rather than creating one.
            char[] row = new char[LineTableEditorAttribute.AllocateDockingPane(key + 4)];
            // The row's contents start right after the two header values, at key + 8.
            LineTableEditorAttribute.AllocateSymbol(row, key + 8);
            // Assigning to an index a second time replaces the earlier row.
            table[index] = row;
        }

        // Row with two characters set at given positions.
        private static void AddPairRow(char[][] table, int key)
        {
            int index = LineTableEditorAttribute.AllocateDockingPane(key);
            char[] row = new char[LineTableEditorAttribute.AllocateDockingPane(key + 4)];
            // Each write reads a position and then the character value as an int narrowed to char.
            // Positions not written keep the default '\0'.
            row[LineTableEditorAttribute.AllocateDockingPane(key + 8)] = (char)LineTableEditorAttribute.AllocateDockingPane(key + 12);
            // If this position equals the first one, this character overwrites the first.
            row[LineTableEditorAttribute.AllocateDockingPane(key + 16)] = (char)LineTableEditorAttribute.AllocateDockingPane(key + 20);
            table[index] = row;
        }

        // Row with one character set at a given position.
        private static void AddSingleRow(char[][] table, int key)
        {
            int index = LineTableEditorAttribute.AllocateDockingPane(key);
            char[] row = new char[LineTableEditorAttribute.AllocateDockingPane(key + 4)];
            // Only one position is written; every other element of the row remains '\0'.
            row[LineTableEditorAttribute.AllocateDockingPane(key + 8)] = (char)LineTableEditorAttribute.AllocateDockingPane(key + 12);
            table[index] = row;
        }

        /// <summary>
        /// A rectangular char table whose row count, column count and contents are each read from
        /// their own key, with the contents loaded in one block.
        /// </summary>
        private static char[,] CreateCharTable(int rowsKey, int columnsKey, int dataKey)
        {
            // Both dimensions are read before allocation, and a negative value makes the array
            // creation throw.
            char[,] table = new char[LineTableEditorAttribute.AllocateDockingPane(rowsKey), LineTableEditorAttribute.AllocateDockingPane(columnsKey)];
            // This call fills the whole rectangular array from one data key, after its dimensions
            // are fixed.
            LineTableEditorAttribute.AllocateSymbol(table, dataKey);
            return table;
        }

        /// <summary>
        /// A one-dimensional int array: its length comes from lengthKey and its contents from
        /// dataKey.
        /// </summary>
        private static int[] CreateIntList(int lengthKey, int dataKey)
        {
            int[] list = new int[LineTableEditorAttribute.AllocateDockingPane(lengthKey)];
            LineTableEditorAttribute.AllocateSymbol(list, dataKey);
            return list;
        }

        /// <summary>
        /// The same layout as CreateCharTable, but holding ints, and used for parentColor.
        /// </summary>
        private static int[,] CreateIntTable(int rowsKey, int columnsKey, int dataKey)
        {
            int[,] table = new int[LineTableEditorAttribute.AllocateDockingPane(rowsKey), LineTableEditorAttribute.AllocateDockingPane(columnsKey)];
            LineTableEditorAttribute.AllocateSymbol(table, dataKey);
            return table;
        }
    }
}
