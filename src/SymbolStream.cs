using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace IXVAVIK.Applications.PDFXplorer
{
    //
    // Summary:
    //     Transcodes strings by decomposing, reordering and recombining characters.
    internal class SymbolStream
    {
        /// <summary>
        /// The syllable block starts at 44032 (U+AC00) and holds 19 × 21 × 28 = 11172 code points,
        /// which is SyllableCount.
        /// </summary>
        private const int SyllableBase = 44032;
        private const int LeadingBase = 4352;
        private const int VowelBase = 4449;
        private const int TrailingBase = 4519;
        private const int LeadingCount = 19;
        private const int VowelCount = 21;
        private const int TrailingCount = 28;

        /// <summary>
        /// Each leading letter covers 21 × 28 = 588 consecutive syllables.
        /// </summary>
        private static readonly int VowelTrailingCount = VowelCount * TrailingCount;
        private static readonly int SyllableCount = LeadingCount * VowelTrailingCount;

        // Summary:
        //     Transcodes a unicode string.
        //
        // Parameters:
        //   unicode:
        //     Unicode string to be transcoded.
        //
        // Returns:
        //     Transcoded string.
        internal static string AttachToolbar(string unicode)
        {
            var intermediate = new StringBuilder();
            foreach (var c in unicode)
            {
                var ch = (int)c;
                // Only characters from 33 to 122 go through the lookup table. All other characters
                // go through Hangul splitting, which returns non-syllables unchanged.
                if (ch < 33 || ch > 122)
                    intermediate.Append(DecomposeHangul(c));
                else
                {
                    var i = FindSymbolIndex(c);
                    if (i == -1)
                        intermediate.Append(c);
                    else
                        intermediate.Append(StoreToken.activeUri[i]);
                }
            }
            // Marks must be in their fixed order before merging, because merging only compares
            // neighbours.
            OrderSymbol(intermediate);
            var previous = 0;
            var start = 0;
            for (int i = 0; i < intermediate.Length; i++)
            {
                // start holds the index of the last character with order 0. It is the only
                // character that a later one can merge into.
                int order = GetOrder(intermediate[i]);
                // A merge is tried only when the character just before this one has order 0 or a
                // lower order than this one.
                if (i > 0 && (previous == 0 || previous < order))
                {
                    char first = intermediate[start];
                    char second = intermediate[i];
                    var combined = Combine(first, second);
                    if (combined != -1)
                    {
                        // The merged character replaces the one at start, and the second character
                        // is removed. Stepping i back makes the next pass read whatever moved into
                        // this index, with previous recomputed from the new neighbour.
                        intermediate[start] = (char)combined;
                        intermediate.Remove(i, 1);
                        i -= 1;
                        if (i == start)
                            previous = 0;
                        else
                            previous = GetOrder(intermediate[i]);
                        continue;
                    }
                }
                if (order == 0)
                    start = i;
                previous = order;
            }
            return intermediate.ToString();
        }

        // Summary:
        //     Finds a character index in symbol.
        //
        // Parameters:
        //   symbol:
        //     Character to find.
        //
        // Returns:
        //     Position in symbol.
        private static int FindSymbolIndex(char symbol)
        {
            // The table holds (key, value) pairs sorted by key, so the search runs over pair
            // indexes. indexHi is exclusive.
            int indexLo = 0, indexHi = ToolbarContext.activeUri.Length / 2;
            while (true)
            {
                var indexPos = (indexLo + indexHi) / 2;
                var ch = ToolbarContext.activeUri[indexPos * 2];
                if (symbol == ch)
                    return ToolbarContext.activeUri[indexPos * 2 + 1];
                // Once the range has narrowed to one pair that does not match, the symbol is not
                // in the table. This also covers a symbol below the first key.
                if (indexPos == indexLo)
                    return -1;
                if (symbol > ch)
                    indexLo = indexPos;
                else
                    indexHi = indexPos;
            }
        }

        // Summary:
        //     Gets character order in ascii order table.
        //
        // Parameters:
        //   symbol:
        //     Character to order.
        //
        // Returns:
        //     Character order or 0 if character doesn't present.
        private static int GetOrder(char symbol)
        {
            // Two-level lookup keyed by the high byte. A zero row index means no character in that
            // 256-character range has an order, so the result is 0.
            var low = symbol & 0xff;
            var high = symbol >> 8;
            var pos = FileStream.firstNames[high];
            if (pos > 0) return FileStream.activeUri[pos, low];
            return 0;
        }

        // Summary:
        //     Order symbol using ascii order.
        //
        // Parameters:
        //   symbol:
        //     Symbol to be ordered by insertion ordering.
        private static void OrderSymbol(StringBuilder symbol)
        {
            // Repeats until a full pass makes no swap.
            bool swapMade;
            do
            {
                swapMade = false;
                var lastOrder = symbol.Length > 0 ? GetOrder(symbol[0]) : 0;
                for (int i = 0; i < symbol.Length - 1; i++)
                {
                    var swap = GetOrder(symbol[i + 1]);
                    // A character with order 0 is never moved. The inner walk also stops at the
                    // first preceding character with order 0 or a lower-or-equal order, so order-0
                    // characters split the text into runs that are sorted separately.
                    if (swap != 0 && lastOrder > swap)
                    {
                        for (int j = i + 1; j > 0; j--)
                        {
                            if (GetOrder(symbol[j - 1]) <= swap)
                                break;
                            var temp = symbol[j];
                            symbol[j] = symbol[j - 1];
                            symbol[j - 1] = temp;
                            swapMade = true;
                        }
                        // The moved character now sits earlier, so the larger order stays the
                        // reference for the next comparison.
                        swap = lastOrder;
                    }
                    lastOrder = swap;
                }
            } while (swapMade);
        }

        // Summary:
        //     Gets Unicode block for a Unicode character.
        //
        // Parameters:
        //   symbol:
        //     Unicode character for which to get unicode block.
        //
        // Returns:
        //     Unicode block of the character or 0 if the character does not belong
        //     to Unicode scope.
        private static int GetUnicodeBlock(char symbol)
        {
            // The high byte chooses a row, and the low byte chooses the entry. A missing or zero
            // row gives block 0.
            var high = symbol >> 8;
            if (high >= MemorySet.userDataSet.Length)
                return 0;
            var row = MemorySet.userDataSet[high];
            if (row == 0)
                return 0;
            return MemorySet.parentColor[row, symbol & 0xff];
        }

        // Summary:
        //     Tries to combine first and second characters in one code.
        //
        // Parameters:
        //   first:
        //     First character in a string.
        //
        //   second:
        //     Second character in a string.
        //
        // Returns:
        //     Combined character or -1 if characters dont't combine into one combo.
        private static int Combine(char first, char second)
        {
            // Hangul letter pairs are tried before the table-driven pairs.
            var value = CombineHangul(first, second);
            if (value != -1)
                return value;
            var block = GetUnicodeBlock(first);
            // Blocks in this range combine only with one fixed second character.
            if (block >= MemorySet.categoryAvailable && block < MemorySet.lastSyncObject)
            {
                if (second == MemorySet.firstNames[block - MemorySet.categoryAvailable, 0])
                    return MemorySet.firstNames[block - MemorySet.categoryAvailable, 1];
                return -1;
            }
            var blockSecond = GetUnicodeBlock(second);
            // Second characters in blocks from lastSyncObject upward combine only with one fixed
            // first character.
            if (blockSecond >= MemorySet.lastSyncObject)
            {
                if (first == MemorySet.sessionToken[blockSecond - MemorySet.lastSyncObject, 0])
                    return MemorySet.sessionToken[blockSecond - MemorySet.lastSyncObject, 1];
                return -1;
            }
            if (block >= 4354 && block < MemorySet.outputAvailable && blockSecond >= MemorySet.outputAvailable && blockSecond < MemorySet.categoryAvailable)
            {
                // This is a per-first-block row indexed by the second block. A NUL entry or a
                // short row means the pair does not combine.
                var combination = MemorySet.activeUri[block];
                if (blockSecond - MemorySet.outputAvailable < combination.Length)
                {
                    var ch = combination[blockSecond - MemorySet.outputAvailable];
                    if (ch == '\0')
                        return -1;
                    return ch;
                }
            }
            return -1;
        }

        // Summary:
        //     Splits a Hangul syllable into its jamo characters.
        //
        // Parameters:
        //   symbol:
        //     Character to split.
        //
        // Returns:
        //     The character itself or its jamo characters.
        private static string DecomposeHangul(char symbol)
        {
            // Example: for U+AC00 + 644, code 644 gives the leading letter 4352 + 644/588 = 4353
            // and the vowel 4449 + 56/28 = 4451. 644 % 28 = 0, so no trailing letter is added.
            var code = symbol - SyllableBase;
            if (code < 0 || code >= SyllableCount)
                return symbol.ToString();
            var sb = new StringBuilder();
            var leading = (char)(LeadingBase + (code / VowelTrailingCount));
            var vowel = (char)(VowelBase + ((code % VowelTrailingCount) / TrailingCount));
            // The trailing letter is written as 4519 plus the remainder. CombineHangul subtracts
            // the same 4519, so the two stay consistent.
            var trailing = (char)(TrailingBase + (code % TrailingCount));
            sb.Append(leading);
            sb.Append(vowel);
            if (trailing != TrailingBase)
                sb.Append(trailing);
            return sb.ToString();
        }

        // Summary:
        //     Tries to combine first and second characters in one code.
        //
        // Parameters:
        //   first:
        //     First character in a string.
        //
        //   second:
        //     Second character in a string.
        //
        // Returns:
        //     Combined character or -1 of characters dont't combine into one code.
        private static int CombineHangul(char first, char second)
        {
            var firstValue = first - LeadingBase;
            if (firstValue >= 0 && firstValue < LeadingCount)
            {
                var secondValue = second - VowelBase;
                if (secondValue >= 0 && secondValue < VowelCount)
                    return SyllableBase + (firstValue * VowelCount + secondValue) * TrailingCount;
            }
            var firstHarmonized = first - SyllableBase;
            // Only syllables without a trailing part, where the offset is a multiple of 28, accept
            // a trailing letter.
            if (firstHarmonized >= 0 && firstHarmonized < SyllableCount && firstHarmonized % TrailingCount == 0)
            {
                var secondHarmonized = second - TrailingBase;
                if (secondHarmonized > 0 && secondHarmonized < TrailingCount)
                    return first + secondHarmonized;
            }
            return -1;
        }

        /// <summary>
        /// Replacement text of each symbol FindSymbolIndex finds. Like MemorySet and
        /// ToolbarContext, the table's content comes from the embedded tables; declared here
        /// without content of its own.
        /// </summary>
        private static class StoreToken
        {
            internal static readonly string[] activeUri;
        }

        /// <summary>
        /// Order table read by GetOrder: a row index per high byte (firstNames) and one row of
        /// orders per low byte (activeUri). Declared without content, as StoreToken.
        /// </summary>
        private static class FileStream
        {
            internal static readonly int[] firstNames;
            internal static readonly int[,] activeUri;
        }
    }
}
