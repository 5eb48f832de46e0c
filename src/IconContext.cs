/*
 * Builds a jagged integer table once, on first use of the class, and publishes it through
 * sessionToken. The static constructor sizes the outer array from a value returned by
 * LineTableEditorAttribute.AllocateDockingPane, then walks a running offset through a fixed
 * sequence of calls to four row builders. Each builder asks AllocateDockingPane for a row index, a
 * row length and contents at positions relative to the offset, then returns the offset advanced
 * past what it used. Because every call resumes where the previous one stopped, reordering or
 * changing any call shifts every later record.
 */
#region

using System.Windows.Forms;

#endregion

namespace IXVAVIK.Applications.PDFXplorer
{
#nullable disable
    internal class IconContext
    {
        internal const int activeUri = 1569;
        internal const int firstNames = 1747;
        /// <summary>
        /// Filled in by the static constructor. Any outer slot whose index no builder produces
        /// stays null.
        /// </summary>
        internal static int[][] sessionToken;

        static IconContext()
        {
            // The outer length comes from position 1546990, four below the starting offset, so the
            // table size comes just before the first row record.
            int[][] table = new int[LineTableEditorAttribute.AllocateDockingPane(1546990)][];
            int offset = 1546994;

            // Each builder returns the offset just past its records. For example, one single-value
            // row starting at 1546994 uses 16 positions, so the pair-row call begins at 1547010.
            offset = AddSingleRows(table, offset, 1);
            offset = AddPairRows(table, offset, 4);
            offset = AddFilledRows(table, offset, 1);
            offset = AddPairRows(table, offset, 1);
            offset = AddFilledRows(table, offset, 1);
            offset = AddPairRows(table, offset, 1);
            offset = AddFilledRows(table, offset, 5);
            offset = AddPairRows(table, offset, 4);
            offset = AddFilledRows(table, offset, 8);
            offset = AddEmptyRows(table, offset, 6);
            offset = AddFilledRows(table, offset, 7);
            offset = AddPairRows(table, offset, 1);
            offset = AddFilledRows(table, offset, 2);
            offset = AddEmptyRows(table, offset, 38);
            offset = AddPairRows(table, offset, 1);
            offset = AddEmptyRows(table, offset, 5);
            offset = AddSingleRows(table, offset, 1);
            offset = AddEmptyRows(table, offset, 1);
            offset = AddFilledRows(table, offset, 3);
            offset = AddEmptyRows(table, offset, 2);
            offset = AddFilledRows(table, offset, 3);
            offset = AddEmptyRows(table, offset, 2);
            offset = AddFilledRows(table, offset, 2);
            offset = AddEmptyRows(table, offset, 1);
            offset = AddFilledRows(table, offset, 2);
            offset = AddPairRows(table, offset, 1);
            offset = AddEmptyRows(table, offset, 3);
            offset = AddPairRows(table, offset, 3);
            offset = AddEmptyRows(table, offset, 2);
            offset = AddPairRows(table, offset, 1);
            offset = AddEmptyRows(table, offset, 6);
            offset = AddPairRows(table, offset, 1);
            offset = AddEmptyRows(table, offset, 11);
            offset = AddFilledRows(table, offset, 1);
            offset = AddEmptyRows(table, offset, 1);
            offset = AddFilledRows(table, offset, 1);
            offset = AddEmptyRows(table, offset, 2);
            offset = AddFilledRows(table, offset, 1);
            offset = AddEmptyRows(table, offset, 3);
            offset = AddFilledRows(table, offset, 1);
            offset = AddEmptyRows(table, offset, 1);
            offset = AddFilledRows(table, offset, 1);
            offset = AddEmptyRows(table, offset, 1);
            offset = AddFilledRows(table, offset, 1);
            offset = AddEmptyRows(table, offset, 1);
            offset = AddFilledRows(table, offset, 1);
            offset = AddEmptyRows(table, offset, 6);
            offset = AddPairRows(table, offset, 1);
            offset = AddFilledRows(table, offset, 1);
            offset = AddEmptyRows(table, offset, 2);
            offset = AddFilledRows(table, offset, 1);
            offset = AddEmptyRows(table, offset, 1);
            offset = AddPairRows(table, offset, 1);
            offset = AddFilledRows(table, offset, 1);
            offset = AddEmptyRows(table, offset, 3);
            offset = AddPairRows(table, offset, 5);
            offset = AddEmptyRows(table, offset, 1);
            offset = AddPairRows(table, offset, 1);
            offset = AddFilledRows(table, offset, 1);
            offset = AddEmptyRows(table, offset, 3);
            offset = AddFilledRows(table, offset, 1);
            offset = AddEmptyRows(table, offset, 1);
            // The returned offset is dropped because no later call reads it.
            AddPairRows(table, offset, 2);

            // Published only after every builder call has finished.
            sessionToken = table;
        }

        /// <summary>
        /// For each record, the target index comes from offset, the row length from offset+4, a
        /// position within the row from offset+8 and the value stored there from offset+12, so one
        /// record spans 16. A position outside the row length throws IndexOutOfRangeException.
        /// </summary>
        private static int AddSingleRows(int[][] table, int offset, int count)
        {
            for (int i = 0; i < count; i++)
            {
                int index = LineTableEditorAttribute.AllocateDockingPane(offset);
                int[] row = new int[LineTableEditorAttribute.AllocateDockingPane(offset + 4)];
                row[LineTableEditorAttribute.AllocateDockingPane(offset + 8)] = LineTableEditorAttribute.AllocateDockingPane(offset + 12);
                // If an earlier record used the same index, this row replaces the earlier one.
                table[index] = row;
                offset += 16;
            }
            return offset;
        }

        /// <summary>
        /// Uses the single-row layout plus a second position and value at offset+16 and offset+20,
        /// which gives a stride of 24. If both positions are equal, the second value overwrites the
        /// first.
        /// </summary>
        private static int AddPairRows(int[][] table, int offset, int count)
        {
            for (int i = 0; i < count; i++)
            {
                int index = LineTableEditorAttribute.AllocateDockingPane(offset);
                int[] row = new int[LineTableEditorAttribute.AllocateDockingPane(offset + 4)];
                row[LineTableEditorAttribute.AllocateDockingPane(offset + 8)] = LineTableEditorAttribute.AllocateDockingPane(offset + 12);
                row[LineTableEditorAttribute.AllocateDockingPane(offset + 16)] = LineTableEditorAttribute.AllocateDockingPane(offset + 20);
                table[index] = row;
                offset += 24;
            }
            return offset;
        }

        private static int AddFilledRows(int[][] table, int offset, int count)
        {
            for (int i = 0; i < count; i++)
            {
                int index = LineTableEditorAttribute.AllocateDockingPane(offset);
                int[] row = new int[LineTableEditorAttribute.AllocateDockingPane(offset + 4)];
                // LineTableEditorAttribute.AllocateSymbol fills the row, starting from position
                // offset+8.
                LineTableEditorAttribute.AllocateSymbol(row, offset + 8);
                table[index] = row;
                // The step is fixed at 25, so the positions this record uses do not depend on the
                // row length.
                offset += 25;
            }
            return offset;
        }

        /// <summary>
        /// Each record holds only an index and a length, eight positions in all, and produces a
        /// zero-filled row of that length.
        /// </summary>
        private static int AddEmptyRows(int[][] table, int offset, int count)
        {
            for (int i = 0; i < count; i++)
            {
                table[LineTableEditorAttribute.AllocateDockingPane(offset)] = new int[LineTableEditorAttribute.AllocateDockingPane(offset + 4)];
                offset += 8;
            }
            return offset;
        }
    }
}
