using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Compresses a packed one-bit image, (width + 7) / 8 bytes per row, with the two-dimensional
    /// fax coding of ITU-T T.6 (Group 4). Every line is coded against the line above it; the line
    /// above the first is all white. The data ends with the end-of-block mark and is padded to a
    /// whole byte.
    /// </summary>
    internal class OptionsSettings
    {
        private int width;
        private int height;
        private Stream data;
        private bool whiteIsOne;

        private OptionsSet output;
        private int pendingByte;
        private int pendingBits;

        /// <summary>
        /// width and height in pixels; data holds the packed rows from its current position. A
        /// set bit is black, unless whiteIsOne is true, in which case a set bit is white.
        /// </summary>
        internal OptionsSettings(int width, int height, Stream data, bool whiteIsOne)
        {
            this.width = width;
            this.height = height;
            this.data = data;
            this.whiteIsOne = whiteIsOne;
        }

        /// <summary>
        /// Codes every row and returns the compressed data, positioned at its start.
        /// </summary>
        internal ActivityResolver FreeOutline()
        {
            output = new OptionsSet();
            pendingByte = 0;
            pendingBits = 0;
            int rowBytes = (width + 7) / 8;
            byte[] row = new byte[rowBytes];
            // The changing elements of the line above; the imaginary first one has none.
            int[] reference = new int[] { width, width };
            int[] changes = new int[width + 2];
            for (int y = 0; y < height; y++)
            {
                int read = 0;
                while (read < rowBytes)
                {
                    int n = data.Read(row, read, rowBytes - read);
                    if (n <= 0)
                    {
                        break;
                    }
                    read += n;
                }
                // A short stream leaves the rest of the row white.
                int fill = whiteIsOne ? 0xFF : 0x00;
                for (int i = read; i < rowBytes; i++)
                {
                    row[i] = (byte)fill;
                }
                int count = ListImage(row, changes);
                int[] current = new int[count + 2];
                Array.Copy(changes, current, count);
                current[count] = width;
                current[count + 1] = width;
                AllocateDockingPane(current, reference);
                reference = current;
            }
            // End of facsimile block: two end-of-line codes.
            DisconnectFile(0x001, 12);
            DisconnectFile(0x001, 12);
            if (pendingBits > 0)
            {
                output.WriteByte((byte)(pendingByte << (8 - pendingBits)));
            }
            output.Position = 0;
            return output;
        }

        /// <summary>
        /// Lists the positions where the colour changes, starting from white before the first
        /// pixel, and returns how many there are.
        /// </summary>
        private int ListImage(byte[] row, int[] changes)
        {
            int count = 0;
            bool black = false;
            for (int x = 0; x < width; x++)
            {
                bool bit = ((row[x >> 3] >> (7 - (x & 7))) & 1) != 0;
                bool pixelBlack = bit != whiteIsOne;
                if (pixelBlack != black)
                {
                    changes[count++] = x;
                    black = pixelBlack;
                }
            }
            return count;
        }

        /// <summary>
        /// Codes one line given its changing elements and those of the reference line (each
        /// list ends with the width twice).
        /// </summary>
        private void AllocateDockingPane(int[] current, int[] reference)
        {
            int a0 = -1;
            bool black = false;
            int ia = 0;
            int ib = 0;
            while (a0 < width)
            {
                // a1: the next change on the coding line to the right of a0.
                while (current[ia] <= a0 && current[ia] < width)
                {
                    ia++;
                }
                int a1 = current[ia];
                // b1: the next change on the reference line to the right of a0 whose new colour is
                // the opposite of the current colour; even entries turn to black.
                while (reference[ib] <= a0 && reference[ib] < width)
                {
                    ib++;
                }
                int jb = ib;
                if (reference[jb] < width && ((jb & 1) == 0) == black)
                {
                    jb++;
                }
                int b1 = reference[jb];
                int b2 = b1 < width ? reference[jb + 1] : width;
                if (b2 < a1)
                {
                    // Pass mode.
                    DisconnectFile(0x1, 4);
                    a0 = b2;
                }
                else if (Math.Abs(a1 - b1) <= 3)
                {
                    // Vertical mode.
                    switch (a1 - b1)
                    {
                        case 0: DisconnectFile(0x1, 1); break;
                        case 1: DisconnectFile(0x3, 3); break;
                        case 2: DisconnectFile(0x3, 6); break;
                        case 3: DisconnectFile(0x3, 7); break;
                        case -1: DisconnectFile(0x2, 3); break;
                        case -2: DisconnectFile(0x2, 6); break;
                        default: DisconnectFile(0x2, 7); break;
                    }
                    a0 = a1;
                    black = !black;
                }
                else
                {
                    // Horizontal mode: the run up to a1 and the run from a1 to a2.
                    int a2 = a1 < width ? current[ia + 1] : width;
                    DisconnectFile(0x1, 3);
                    FormatNetwork(a1 - Math.Max(a0, 0), black);
                    FormatNetwork(a2 - a1, !black);
                    a0 = a2;
                }
            }
        }

        /// <summary>
        /// Writes a run length of the given colour: make-up codes for the multiples of 64, then
        /// one terminating code.
        /// </summary>
        private void FormatNetwork(int run, bool black)
        {
            int[,] terminating = black ? BlackTerminating : WhiteTerminating;
            int[,] makeUp = black ? BlackMakeUp : WhiteMakeUp;
            while (run >= 64)
            {
                int chunk = Math.Min(run, 2560) / 64 * 64;
                if (chunk >= 1792)
                {
                    int k = (chunk - 1792) / 64;
                    DisconnectFile(ExtendedMakeUp[k, 0], ExtendedMakeUp[k, 1]);
                }
                else
                {
                    int k = chunk / 64 - 1;
                    DisconnectFile(makeUp[k, 0], makeUp[k, 1]);
                }
                run -= chunk;
            }
            DisconnectFile(terminating[run, 0], terminating[run, 1]);
        }

        /// <summary>
        /// Appends the low bitCount bits of code, most significant first.
        /// </summary>
        private void DisconnectFile(int code, int bitCount)
        {
            for (int i = bitCount - 1; i >= 0; i--)
            {
                pendingByte = (pendingByte << 1) | ((code >> i) & 1);
                pendingBits++;
                if (pendingBits == 8)
                {
                    output.WriteByte((byte)pendingByte);
                    pendingByte = 0;
                    pendingBits = 0;
                }
            }
        }

        // Code tables of ITU-T T.4: { code, bit count }.
        private static readonly int[,] WhiteTerminating = {
            { 0x35, 8 }, { 0x07, 6 }, { 0x07, 4 }, { 0x08, 4 }, { 0x0B, 4 }, { 0x0C, 4 }, { 0x0E, 4 }, { 0x0F, 4 },
            { 0x13, 5 }, { 0x14, 5 }, { 0x07, 5 }, { 0x08, 5 }, { 0x08, 6 }, { 0x03, 6 }, { 0x34, 6 }, { 0x35, 6 },
            { 0x2A, 6 }, { 0x2B, 6 }, { 0x27, 7 }, { 0x0C, 7 }, { 0x08, 7 }, { 0x17, 7 }, { 0x03, 7 }, { 0x04, 7 },
            { 0x28, 7 }, { 0x2B, 7 }, { 0x13, 7 }, { 0x24, 7 }, { 0x18, 7 }, { 0x02, 8 }, { 0x03, 8 }, { 0x1A, 8 },
            { 0x1B, 8 }, { 0x12, 8 }, { 0x13, 8 }, { 0x14, 8 }, { 0x15, 8 }, { 0x16, 8 }, { 0x17, 8 }, { 0x28, 8 },
            { 0x29, 8 }, { 0x2A, 8 }, { 0x2B, 8 }, { 0x2C, 8 }, { 0x2D, 8 }, { 0x04, 8 }, { 0x05, 8 }, { 0x0A, 8 },
            { 0x0B, 8 }, { 0x52, 8 }, { 0x53, 8 }, { 0x54, 8 }, { 0x55, 8 }, { 0x24, 8 }, { 0x25, 8 }, { 0x58, 8 },
            { 0x59, 8 }, { 0x5A, 8 }, { 0x5B, 8 }, { 0x4A, 8 }, { 0x4B, 8 }, { 0x32, 8 }, { 0x33, 8 }, { 0x34, 8 },
        };

        private static readonly int[,] WhiteMakeUp = {
            { 0x1B, 5 }, { 0x12, 5 }, { 0x17, 6 }, { 0x37, 7 }, { 0x36, 8 }, { 0x37, 8 }, { 0x64, 8 }, { 0x65, 8 },
            { 0x68, 8 }, { 0x67, 8 }, { 0xCC, 9 }, { 0xCD, 9 }, { 0xD2, 9 }, { 0xD3, 9 }, { 0xD4, 9 }, { 0xD5, 9 },
            { 0xD6, 9 }, { 0xD7, 9 }, { 0xD8, 9 }, { 0xD9, 9 }, { 0xDA, 9 }, { 0xDB, 9 }, { 0x98, 9 }, { 0x99, 9 },
            { 0x9A, 9 }, { 0x18, 6 }, { 0x9B, 9 },
        };

        private static readonly int[,] BlackTerminating = {
            { 0x37, 10 }, { 0x02, 3 }, { 0x03, 2 }, { 0x02, 2 }, { 0x03, 3 }, { 0x03, 4 }, { 0x02, 4 }, { 0x03, 5 },
            { 0x05, 6 }, { 0x04, 6 }, { 0x04, 7 }, { 0x05, 7 }, { 0x07, 7 }, { 0x04, 8 }, { 0x07, 8 }, { 0x18, 9 },
            { 0x17, 10 }, { 0x18, 10 }, { 0x08, 10 }, { 0x67, 11 }, { 0x68, 11 }, { 0x6C, 11 }, { 0x37, 11 }, { 0x28, 11 },
            { 0x17, 11 }, { 0x18, 11 }, { 0xCA, 12 }, { 0xCB, 12 }, { 0xCC, 12 }, { 0xCD, 12 }, { 0x68, 12 }, { 0x69, 12 },
            { 0x6A, 12 }, { 0x6B, 12 }, { 0xD2, 12 }, { 0xD3, 12 }, { 0xD4, 12 }, { 0xD5, 12 }, { 0xD6, 12 }, { 0xD7, 12 },
            { 0x6C, 12 }, { 0x6D, 12 }, { 0xDA, 12 }, { 0xDB, 12 }, { 0x54, 12 }, { 0x55, 12 }, { 0x56, 12 }, { 0x57, 12 },
            { 0x64, 12 }, { 0x65, 12 }, { 0x52, 12 }, { 0x53, 12 }, { 0x24, 12 }, { 0x37, 12 }, { 0x38, 12 }, { 0x27, 12 },
            { 0x28, 12 }, { 0x58, 12 }, { 0x59, 12 }, { 0x2B, 12 }, { 0x2C, 12 }, { 0x5A, 12 }, { 0x66, 12 }, { 0x67, 12 },
        };

        private static readonly int[,] BlackMakeUp = {
            { 0x0F, 10 }, { 0xC8, 12 }, { 0xC9, 12 }, { 0x5B, 12 }, { 0x33, 12 }, { 0x34, 12 }, { 0x35, 12 }, { 0x6C, 13 },
            { 0x6D, 13 }, { 0x4A, 13 }, { 0x4B, 13 }, { 0x4C, 13 }, { 0x4D, 13 }, { 0x72, 13 }, { 0x73, 13 }, { 0x74, 13 },
            { 0x75, 13 }, { 0x76, 13 }, { 0x77, 13 }, { 0x52, 13 }, { 0x53, 13 }, { 0x54, 13 }, { 0x55, 13 }, { 0x5A, 13 },
            { 0x5B, 13 }, { 0x64, 13 }, { 0x65, 13 },
        };

        private static readonly int[,] ExtendedMakeUp = {
            { 0x08, 11 }, { 0x0C, 11 }, { 0x0D, 11 }, { 0x12, 12 }, { 0x13, 12 }, { 0x14, 12 }, { 0x15, 12 },
            { 0x16, 12 }, { 0x17, 12 }, { 0x1C, 12 }, { 0x1D, 12 }, { 0x1E, 12 }, { 0x1F, 12 },
        };
    }
}
