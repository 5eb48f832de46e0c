using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal partial class FunctionLayout
    {
        // Fax (T.4 / T.6) code words as bit strings. Terminating codes are for runs 0 to 63,
        // make-up codes for runs 64 to 1728 in steps of 64, and the shared make-up codes for
        // runs 1792 to 2560.
        private static readonly string[] whiteTerminating = new string[]
        {
            "00110101", "000111", "0111", "1000", "1011", "1100", "1110", "1111",
            "10011", "10100", "00111", "01000", "001000", "000011", "110100", "110101",
            "101010", "101011", "0100111", "0001100", "0001000", "0010111", "0000011", "0000100",
            "0101000", "0101011", "0010011", "0100100", "0011000", "00000010", "00000011", "00011010",
            "00011011", "00010010", "00010011", "00010100", "00010101", "00010110", "00010111", "00101000",
            "00101001", "00101010", "00101011", "00101100", "00101101", "00000100", "00000101", "00001010",
            "00001011", "01010010", "01010011", "01010100", "01010101", "00100100", "00100101", "01011000",
            "01011001", "01011010", "01011011", "01001010", "01001011", "00110010", "00110011", "00110100"
        };

        private static readonly string[] whiteMakeUp = new string[]
        {
            "11011", "10010", "010111", "0110111", "00110110", "00110111", "01100100", "01100101",
            "01101000", "01100111", "011001100", "011001101", "011010010", "011010011", "011010100", "011010101",
            "011010110", "011010111", "011011000", "011011001", "011011010", "011011011", "010011000", "010011001",
            "010011010", "011000", "010011011"
        };

        private static readonly string[] blackTerminating = new string[]
        {
            "0000110111", "010", "11", "10", "011", "0011", "0010", "00011",
            "000101", "000100", "0000100", "0000101", "0000111", "00000100", "00000111", "000011000",
            "0000010111", "0000011000", "0000001000", "00001100111", "00001101000", "00001101100", "00000110111", "00000101000",
            "00000010111", "00000011000", "000011001010", "000011001011", "000011001100", "000011001101", "000001101000", "000001101001",
            "000001101010", "000001101011", "000011010010", "000011010011", "000011010100", "000011010101", "000011010110", "000011010111",
            "000001101100", "000001101101", "000011011010", "000011011011", "000001010100", "000001010101", "000001010110", "000001010111",
            "000001100100", "000001100101", "000001010010", "000001010011", "000000100100", "000000110111", "000000111000", "000000100111",
            "000000101000", "000001011000", "000001011001", "000000101011", "000000101100", "000001011010", "000001100110", "000001100111"
        };

        private static readonly string[] blackMakeUp = new string[]
        {
            "0000001111", "000011001000", "000011001001", "000001011011", "000000110011", "000000110100", "000000110101", "0000001101100",
            "0000001101101", "0000001001010", "0000001001011", "0000001001100", "0000001001101", "0000001110010", "0000001110011", "0000001110100",
            "0000001110101", "0000001110110", "0000001110111", "0000001010010", "0000001010011", "0000001010100", "0000001010101", "0000001011010",
            "0000001011011", "0000001100100", "0000001100101"
        };

        private static readonly string[] sharedMakeUp = new string[]
        {
            "00000001000", "00000001100", "00000001101", "000000010010", "000000010011", "000000010100", "000000010101", "000000010110",
            "000000010111", "000000011100", "000000011101", "000000011110", "000000011111"
        };

        private const string endOfLine = "000000000001";

        // Value of a code word that is not in a table; it ends decoding as a failed run or mode.
        private const int invalidCode = -2;

        /// <summary>
        /// Builds the decode tables from the code words and the bit masks of the row routines.
        /// A run table is indexed by the next 8 bits; a code longer than that points into a second
        /// level chosen by the bits after them. The mode table is indexed by the next 12 bits.
        /// Run entries hold the run length (the end-of-line code holds -1); mode entries hold
        /// 0x107 horizontal, 0x108 pass, 0x10F vertical 0, 0x10E to 0x10C vertical right 1 to 3,
        /// 0x110 to 0x112 vertical left 1 to 3, 0x109 end of line and 0x10B extension.
        /// </summary>
        static FunctionLayout()
        {
            namesID = new byte[8];
            containerCollection = new byte[8];
            lastUrl = new byte[8];
            for (int i = 0; i < 8; i++)
            {
                namesID[i] = (byte)(0xFF >> i);
                containerCollection[i] = (byte)(0xFF << (8 - i));
                lastUrl[i] = (byte)(0xFF >> (i + 1));
            }
            previousGenerator = new byte[256];
            previousGenerator[0] = 8;
            for (int value = 1; value < 256; value++)
            {
                int index = 0;
                while ((value & (0x80 >> index)) == 0)
                {
                    index++;
                }
                previousGenerator[value] = (byte)index;
            }
            cancelToken = BuildRunTable(whiteTerminating, whiteMakeUp);
            urlHandle = BuildRunTable(blackTerminating, blackMakeUp);

            string[] modeCodes = { "0001", "001", "1", "011", "000011", "0000011", "010", "000010", "0000010", endOfLine, "0000001000", "0000001001", "0000001010", "0000001011", "0000001100", "0000001101", "0000001110", "0000001111" };
            int[] modeValues = { 0x108, 0x107, 0x10F, 0x10E, 0x10D, 0x10C, 0x110, 0x111, 0x112, 0x109, 0x10B, 0x10B, 0x10B, 0x10B, 0x10B, 0x10B, 0x10B, 0x10B };
            messageEnabled = new int[1 << 12][];
            for (int i = 0; i < messageEnabled.Length; i++)
            {
                messageEnabled[i] = new int[] { invalidCode, 12 };
            }
            for (int i = 0; i < modeCodes.Length; i++)
            {
                Fill(messageEnabled, 0, 12, modeCodes[i], modeValues[i], modeCodes[i].Length);
            }
        }

        // Writes one code into every entry of the table part whose leading bits match it.
        private static void Fill(int[][] table, int start, int width, string code, int value, int length)
        {
            int bits = Convert.ToInt32(code, 2);
            int free = width - code.Length;
            for (int suffix = 0; suffix < (1 << free); suffix++)
            {
                table[start + ((bits << free) | suffix)] = new int[] { value, length };
            }
        }

        private static int[][] BuildRunTable(string[] terminating, string[] makeUp)
        {
            string[] codes = new string[terminating.Length + makeUp.Length + sharedMakeUp.Length + 1];
            int[] values = new int[codes.Length];
            int count = 0;
            for (int i = 0; i < terminating.Length; i++, count++)
            {
                codes[count] = terminating[i];
                values[count] = i;
            }
            for (int i = 0; i < makeUp.Length; i++, count++)
            {
                codes[count] = makeUp[i];
                values[count] = (i + 1) * 64;
            }
            for (int i = 0; i < sharedMakeUp.Length; i++, count++)
            {
                codes[count] = sharedMakeUp[i];
                values[count] = 1792 + i * 64;
            }
            codes[count] = endOfLine;
            values[count] = -1;

            // Extra bits each 8-bit prefix needs for its longest code.
            int[] extra = new int[256];
            for (int i = 0; i < codes.Length; i++)
            {
                if (codes[i].Length > 8)
                {
                    int prefix = Convert.ToInt32(codes[i].Substring(0, 8), 2);
                    extra[prefix] = Math.Max(extra[prefix], codes[i].Length - 8);
                }
            }
            int size = 256;
            int[] bases = new int[256];
            for (int prefix = 0; prefix < 256; prefix++)
            {
                if (extra[prefix] > 0)
                {
                    bases[prefix] = size;
                    size += 1 << extra[prefix];
                }
            }
            int[][] table = new int[size][];
            for (int i = 0; i < size; i++)
            {
                table[i] = new int[] { invalidCode, 8 };
            }
            for (int prefix = 0; prefix < 256; prefix++)
            {
                if (extra[prefix] > 0)
                {
                    table[prefix] = new int[] { bases[prefix], 8 + extra[prefix] };
                    for (int i = 0; i < (1 << extra[prefix]); i++)
                    {
                        table[bases[prefix] + i] = new int[] { invalidCode, extra[prefix] };
                    }
                }
            }
            for (int i = 0; i < codes.Length; i++)
            {
                if (codes[i].Length <= 8)
                {
                    Fill(table, 0, 8, codes[i], values[i], codes[i].Length);
                }
                else
                {
                    int prefix = Convert.ToInt32(codes[i].Substring(0, 8), 2);
                    Fill(table, bases[prefix], extra[prefix], codes[i].Substring(8), values[i], codes[i].Length - 8);
                }
            }
            return table;
        }
    }
}
