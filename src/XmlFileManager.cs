/*
 * Computes a table-driven CRC-style checksum over bytes, keeping the running value in register and
 * a byte count in totalBytes. Construction fixes the polynomial and bit order, and then BuildTable
 * fills the lookup table that every per-byte update reads. Bytes enter through CloseReference,
 * which counts them, or through the FormatTreeNode overloads, which do not. ShowToolbox reads the
 * result back complemented, EnablePage folds the checksum of a further block into the running
 * value by repeated matrix squaring, and DeleteIcon resets the register. Shift widths, masks and
 * loop bounds are all fetched by key from LineTableEditorAttribute.AllocateDockingPane.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    using System;

    internal class XmlFileManager {
        /// <summary>
        /// Read by BuildTable for every table entry and by EnablePage as the first row of its
        /// starting matrix.
        /// </summary>
        private uint polynomial;
        /// <summary>
        /// Grows only in CloseReference; the FormatTreeNode overloads and EnablePage leave it
        /// alone.
        /// </summary>
        private long totalBytes;
        /// <summary>
        /// Chooses the shift direction of every register update and whether BuildTable stores
        /// entries in bit-reversed slots.
        /// </summary>
        private bool msbFirst;
        private uint[] table;
        private const int BufferSize = 8192;

        /// <summary>
        /// The bit order comes from whether a looked-up value is nonzero; the call then chains
        /// through the bool constructor to the full one.
        /// </summary>
        internal XmlFileManager() : this(LineTableEditorAttribute.AllocateDockingPane(1131780) != 0) {
        }

        internal XmlFileManager(bool msbFirst) : this(LineTableEditorAttribute.AllocateDockingPane(1131784), msbFirst) {
        }

        /// <summary>
        /// The field initializer runs in the full constructor before its body, so the register is
        /// seeded once per instance whichever constructor is called.
        /// </summary>
        private uint register = (uint)LineTableEditorAttribute.AllocateDockingPane(1131788);

        /// <summary>
        /// Both fields must be assigned before BuildTable, because it reads polynomial and msbFirst
        /// to fill the table.
        /// </summary>
        internal XmlFileManager(int polynomial, bool msbFirst) {
            this.msbFirst = msbFirst;
            this.polynomial = (uint)polynomial;
            BuildTable();
        }

        internal long AllocateSymbol {
            get {
                return totalBytes;
            }
        }

        /// <summary>
        /// Returns the complement of register, so the stored register holds the inverted form of
        /// the checksum; EnablePage undoes and redoes the same inversion.
        /// </summary>
        internal int ShowToolbox {
            get {
                return ~(int)register;
            }
        }

        /// <summary>
        /// Works only on the caller's crc, reinterpreting the int's bits as a uint, and never
        /// touches register.
        /// </summary>
        internal int PublishTreeNode(int crc, byte value) {
            return AttachToolbar((uint)crc, value);
        }

        /// <summary>
        /// Does one table step on a supplied value: XOR the byte into crc, mask that to a table
        /// index, then XOR the entry with crc shifted right. It uses this right-shift form whatever
        /// msbFirst is set to.
        /// </summary>
        internal int AttachToolbar(uint crc, byte value) {
            return (int)table[((int)crc ^ value) & LineTableEditorAttribute.AllocateDockingPane(1131440)] ^ (int)(crc >> LineTableEditorAttribute.AllocateDockingPane(1131444));
        }

        /// <summary>
        /// A null buffer throws with a message from ToolboxStream.ListImage. Offset and count are
        /// not range-checked, so an index past the buffer's end fails at the array access.
        /// </summary>
        internal void CloseReference(byte[] buffer, int offset, int count) {
            if (buffer == null) throw new Exception(ToolboxStream.ListImage(389435));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1131448); i < count; i += LineTableEditorAttribute.AllocateDockingPane(1131468)) {
                int index = offset + i;
                byte value = buffer[index];
                // When msbFirst is set, the index comes from the top of the register and the
                // register shifts left; otherwise the index comes from the masked low part and the
                // register shifts right. FormatTreeNode(byte) does the same.
                if (msbFirst) {
                    uint tableIndex = register >> LineTableEditorAttribute.AllocateDockingPane(1131452) ^ value;
                    register = register << LineTableEditorAttribute.AllocateDockingPane(1131456) ^ table[(int)tableIndex];
                } else {
                    uint tableIndex = register & (uint)LineTableEditorAttribute.AllocateDockingPane(1131460) ^ value;
                    register = register >> LineTableEditorAttribute.AllocateDockingPane(1131464) ^ table[(int)tableIndex];
                }
            }
            // Added once after the loop, so an exception midway leaves the register partly
            // advanced but the count unchanged. A count of zero or less runs no iterations yet is
            // still added.
            totalBytes += count;
        }

        /// <summary>
        /// Advances the register by one byte without adding to totalBytes.
        /// </summary>
        internal void FormatTreeNode(byte value) {
            if (msbFirst) {
                uint tableIndex = register >> LineTableEditorAttribute.AllocateDockingPane(1131472) ^ value;
                register = register << LineTableEditorAttribute.AllocateDockingPane(1131476) ^ table[(int)tableIndex];
            } else {
                uint tableIndex = register & (uint)LineTableEditorAttribute.AllocateDockingPane(1131480) ^ value;
                register = register >> LineTableEditorAttribute.AllocateDockingPane(1131484) ^ table[(int)tableIndex];
            }
        }

        /// <summary>
        /// Repeats the one-byte update while the pre-decrement count stays above a looked-up
        /// threshold. Any index below a looked-up bound is shifted by a looked-up offset before the
        /// table is read.
        /// </summary>
        internal void FormatTreeNode(byte value, int count) {
            while (true) {
                int remaining = count;
                count = remaining - LineTableEditorAttribute.AllocateDockingPane(1131520);
                if (remaining <= LineTableEditorAttribute.AllocateDockingPane(1131524)) {
                    break;
                }
                if (msbFirst) {
                    uint tableIndex = register >> LineTableEditorAttribute.AllocateDockingPane(1131488) ^ value;
                    register = register << LineTableEditorAttribute.AllocateDockingPane(1131492) ^ table[tableIndex >= (uint)LineTableEditorAttribute.AllocateDockingPane(1131496) ? (int)tableIndex : (int)tableIndex + LineTableEditorAttribute.AllocateDockingPane(1131500)];
                } else {
                    uint tableIndex = register & (uint)LineTableEditorAttribute.AllocateDockingPane(1131504) ^ value;
                    register = register >> LineTableEditorAttribute.AllocateDockingPane(1131508) ^ table[tableIndex >= (uint)LineTableEditorAttribute.AllocateDockingPane(1131512) ? (int)tableIndex : (int)tableIndex + LineTableEditorAttribute.AllocateDockingPane(1131516)];
                }
            }
        }

        /// <summary>
        /// Rearranges the word in stages, each swapping masked bit groups in both directions, and
        /// the last line joins four shifted pieces. BuildTable applies it to each entry when
        /// msbFirst is set.
        /// </summary>
        private static uint ReverseBits(uint value) {
            uint result = value;
            result = (result & (uint)LineTableEditorAttribute.AllocateDockingPane(1131528)) << LineTableEditorAttribute.AllocateDockingPane(1131532) | result >> LineTableEditorAttribute.AllocateDockingPane(1131536) & (uint)LineTableEditorAttribute.AllocateDockingPane(1131540);
            result = (result & (uint)LineTableEditorAttribute.AllocateDockingPane(1131544)) << LineTableEditorAttribute.AllocateDockingPane(1131548) | result >> LineTableEditorAttribute.AllocateDockingPane(1131552) & (uint)LineTableEditorAttribute.AllocateDockingPane(1131556);
            result = (result & (uint)LineTableEditorAttribute.AllocateDockingPane(1131560)) << LineTableEditorAttribute.AllocateDockingPane(1131564) | result >> LineTableEditorAttribute.AllocateDockingPane(1131568) & (uint)LineTableEditorAttribute.AllocateDockingPane(1131572);
            result = result << LineTableEditorAttribute.AllocateDockingPane(1131576) | (result & (uint)LineTableEditorAttribute.AllocateDockingPane(1131580)) << LineTableEditorAttribute.AllocateDockingPane(1131584) | result >> LineTableEditorAttribute.AllocateDockingPane(1131588) & (uint)LineTableEditorAttribute.AllocateDockingPane(1131592) | result >> LineTableEditorAttribute.AllocateDockingPane(1131596);
            return result;
        }

        /// <summary>
        /// Multiplies the byte to spread copies across a word, masks two shifted views, then
        /// multiplies and shifts again to gather the result into a byte. BuildTable uses it for the
        /// slot index when msbFirst is set.
        /// </summary>
        private static byte ReverseBits(byte value) {
            uint spread = (uint)(value * LineTableEditorAttribute.AllocateDockingPane(1131600));
            uint mask = (uint)LineTableEditorAttribute.AllocateDockingPane(1131604);
            uint low = spread & mask;
            uint high = spread << LineTableEditorAttribute.AllocateDockingPane(1131608) & mask << LineTableEditorAttribute.AllocateDockingPane(1131612);
            return (byte)((uint)(LineTableEditorAttribute.AllocateDockingPane(1131616) * (int)(low + high)) >> LineTableEditorAttribute.AllocateDockingPane(1131620));
        }

        /// <summary>
        /// The index is a byte, so adding to it wraps around; the do-while runs the body at least
        /// once and stops when the index is no longer above the bound.
        /// </summary>
        private void BuildTable() {
            table = new uint[LineTableEditorAttribute.AllocateDockingPane(1131624)];
            uint entry;
            byte index = (byte)LineTableEditorAttribute.AllocateDockingPane(1131628);
            do {
                entry = index;
                for (byte bit = (byte)LineTableEditorAttribute.AllocateDockingPane(1131632); bit > LineTableEditorAttribute.AllocateDockingPane(1131656); bit = (byte)(bit - LineTableEditorAttribute.AllocateDockingPane(1131652))) {
                    // Each step shifts the entry right, XORing in the polynomial when the tested
                    // low bits match the looked-up value.
                    if (((int)entry & LineTableEditorAttribute.AllocateDockingPane(1131636)) == LineTableEditorAttribute.AllocateDockingPane(1131640)) {
                        entry = entry >> LineTableEditorAttribute.AllocateDockingPane(1131644) ^ polynomial;
                    } else {
                        entry = entry >> LineTableEditorAttribute.AllocateDockingPane(1131648);
                    }
                }
                // In msbFirst mode both the slot and the entry are reversed, so left-shifting
                // updates can use a table built with right shifts.
                if (msbFirst) {
                    table[(int)ReverseBits(index)] = ReverseBits(entry);
                } else {
                    table[(int)index] = entry;
                }
                index = (byte)(index + LineTableEditorAttribute.AllocateDockingPane(1131660));
            } while (index > (uint)LineTableEditorAttribute.AllocateDockingPane(1131664));
        }

        /// <summary>
        /// XORs together the matrix rows selected by testing the low part of vector, moving one row
        /// per shift until vector drops to the looked-up bound.
        /// </summary>
        private uint MultiplyMatrix(uint[] matrix, uint vector) {
            uint sum = (uint)LineTableEditorAttribute.AllocateDockingPane(1131668);
            int row = LineTableEditorAttribute.AllocateDockingPane(1131672);
            while (vector > (uint)LineTableEditorAttribute.AllocateDockingPane(1131692)) {
                if (((int)vector & LineTableEditorAttribute.AllocateDockingPane(1131676)) == LineTableEditorAttribute.AllocateDockingPane(1131680)) sum ^= matrix[row];
                vector = vector >> LineTableEditorAttribute.AllocateDockingPane(1131684);
                row += LineTableEditorAttribute.AllocateDockingPane(1131688);
            }
            return sum;
        }

        /// <summary>
        /// Row n of square becomes matrix applied to its own row n, which is the matrix times
        /// itself. Square must be a different array from matrix, or rows would change while they
        /// are still being read.
        /// </summary>
        private void SquareMatrix(uint[] square, uint[] matrix) {
            for (int n = LineTableEditorAttribute.AllocateDockingPane(1131696); n < LineTableEditorAttribute.AllocateDockingPane(1131704); n += LineTableEditorAttribute.AllocateDockingPane(1131700)) square[n] = MultiplyMatrix(matrix, matrix[n]);
        }

        /// <summary>
        /// Folds a second checksum, crc, covering length further bytes, into the running value.
        /// When length equals a looked-up value, the register is left unchanged.
        /// </summary>
        internal void EnablePage(int crc, int length) {
            uint[] even = new uint[LineTableEditorAttribute.AllocateDockingPane(1131708)];
            uint[] odd = new uint[LineTableEditorAttribute.AllocateDockingPane(1131712)];
            if (length == LineTableEditorAttribute.AllocateDockingPane(1131716)) {
            } else {
                // Works on the uncomplemented checksum; the result is complemented again before it
                // is stored.
                uint current = ~register;
                uint other = (uint)crc;
                odd[LineTableEditorAttribute.AllocateDockingPane(1131720)] = polynomial;
                uint row = (uint)LineTableEditorAttribute.AllocateDockingPane(1131724);
                uint remaining;
                for (int n = LineTableEditorAttribute.AllocateDockingPane(1131728); n < LineTableEditorAttribute.AllocateDockingPane(1131740); n += LineTableEditorAttribute.AllocateDockingPane(1131736)) {
                    odd[n] = row;
                    row = row << LineTableEditorAttribute.AllocateDockingPane(1131732);
                }
                // Two squarings build the starting operator; even and odd then take turns, each
                // written from the other.
                SquareMatrix(even, odd);
                SquareMatrix(odd, even);
                remaining = (uint)length;
                do {
                    SquareMatrix(even, odd);
                    // Each pass squares the operator again and, when the tested low part of
                    // remaining passes, applies it to current. This walks through length from its
                    // low end upward.
                    if (((int)remaining & LineTableEditorAttribute.AllocateDockingPane(1131744)) == LineTableEditorAttribute.AllocateDockingPane(1131748)) current = MultiplyMatrix(even, current);
                    remaining = remaining >> LineTableEditorAttribute.AllocateDockingPane(1131752);
                    if ((int)remaining == LineTableEditorAttribute.AllocateDockingPane(1131756)) {
                        break;
                    }
                    SquareMatrix(odd, even);
                    if (((int)remaining & LineTableEditorAttribute.AllocateDockingPane(1131760)) == LineTableEditorAttribute.AllocateDockingPane(1131764)) current = MultiplyMatrix(odd, current);
                    remaining = remaining >> LineTableEditorAttribute.AllocateDockingPane(1131768);
                } while (remaining > (uint)LineTableEditorAttribute.AllocateDockingPane(1131772));
                // After the zero-advance, XORing in the other checksum gives the combined value,
                // which is stored complemented like the register.
                current ^= other;
                register = ~current;
            }
        }

        /// <summary>
        /// Resets only the register; totalBytes keeps its count.
        /// </summary>
        internal void DeleteIcon() {
            register = (uint)LineTableEditorAttribute.AllocateDockingPane(1131776);
        }
    }
}
