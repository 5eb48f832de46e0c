/*
 * PartitionAttribute overrides ConnectPage to build a new, longer array: a constant leading byte,
 * then one or two length bytes, then a copy of the input. Inputs longer than a threshold get a
 * second length byte, where the first holds the length divided by a constant plus an offset and
 * the second holds the remainder. Every byte from a start index to the end is then changed by
 * ListImage according to its position. Null input returns null.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class PartitionAttribute : TextFileSerializer
    {
        internal PartitionAttribute()
        {
        }
        /// <summary>
        /// Adds a value that depends only on position and folds sums above the limit
        /// back by a fixed amount. Reversing it needs the same positions.
        /// </summary>
        private byte ListImage(int value, int position)
        {
            // The offset depends only on position, through a multiply, a modulo and an add, so
            // equal positions always get equal offsets.
            int offset = LineTableEditorAttribute.AllocateDockingPane(1293478) * (position + LineTableEditorAttribute.AllocateDockingPane(1293482)) % LineTableEditorAttribute.AllocateDockingPane(1293486) + LineTableEditorAttribute.AllocateDockingPane(1293490);
            int sum = value + offset;
            if (sum <= LineTableEditorAttribute.AllocateDockingPane(1293494))
            {
                return (byte)sum;
            }
            // Sums above the limit are folded back by a constant before the cast. The cast keeps
            // only the low eight bits.
            return (byte)(sum - LineTableEditorAttribute.AllocateDockingPane(1293502));
        }
        internal override byte[] ConnectPage(byte[] activeUri)
        {
            if (activeUri == null)
            {
                return null;
            }
            // num counts the length bytes, which is one more for inputs over the threshold. It
            // sets both the array size and where the input copy starts.
            int num = LineTableEditorAttribute.AllocateDockingPane(1293506);
            if (activeUri.Length > LineTableEditorAttribute.AllocateDockingPane(1293510))
            {
                num += LineTableEditorAttribute.AllocateDockingPane(1293514);
            }
            byte[] array = new byte[LineTableEditorAttribute.AllocateDockingPane(1293518) + num + activeUri.Length];
            array[LineTableEditorAttribute.AllocateDockingPane(1293522)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1293526);
            if (activeUri.Length <= LineTableEditorAttribute.AllocateDockingPane(1293530))
            {
                // For short inputs the whole length fits in one length byte.
                array[LineTableEditorAttribute.AllocateDockingPane(1293538)] = (byte)activeUri.Length;
            }
            else
            {
                array[LineTableEditorAttribute.AllocateDockingPane(1293542)] = (byte)(activeUri.Length / LineTableEditorAttribute.AllocateDockingPane(1293546) + LineTableEditorAttribute.AllocateDockingPane(1293550));
                // For long inputs the length is split into a quotient byte and a remainder byte,
                // so it can be rebuilt from the two.
                array[LineTableEditorAttribute.AllocateDockingPane(1293554)] = (byte)(activeUri.Length % LineTableEditorAttribute.AllocateDockingPane(1293558));
            }
            Array.Copy(activeUri, LineTableEditorAttribute.AllocateDockingPane(1293562), array, LineTableEditorAttribute.AllocateDockingPane(1293566) + num, activeUri.Length);
            // The loop start is a constant, so any bytes before it keep their raw header values.
            // Header bytes at or after it are changed together with the data.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1293570); i < array.Length; i += LineTableEditorAttribute.AllocateDockingPane(1293574))
            {
                array[i] = ListImage(array[i], i);
            }
            return array;
        }
    }
}
