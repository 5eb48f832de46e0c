/*
 * Reads bit-packed data from byte arrays and builds the lookup tables used to decode
 * variable-length codes from it. An IconStream reader holds a byte position, a bit count, a
 * current window word and a lookahead word. FreeSolution creates the reader. EnableActivity and
 * ReduceMenuItem consume bits from it, TestRegistry and ReduceVector move it, and OrderEditor
 * reports where it stands. ReplaceOptions turns a NodeLayout's entries into the TemplateType table
 * that ReduceMenuItem walks. SaveBuilder uses SearchToolbox to parse a packed description into a
 * NodeLayout stored on a PackageSite, and DisableFunction finds those layouts again by ordinal,
 * while the static fields build fixed layouts when the type initializes.
 */
using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Every member is static, so callers never create an instance: the fields hold prebuilt
    /// layouts and the methods work on a reader, layout or segment passed in.
    /// </summary>
    internal class ActivityStack
    {
        /// <summary>
        /// Each palette array is built from a run of keyed values and wrapped at once in the
        /// NodeLayout that follows it, and each pair's keys continue where the previous pair's
        /// ended. For example, BuildPalette(1881605, 5) uses entry blocks starting at 1881609,
        /// 1881625, 1881641, 1881657 and 1881673, the layout flag is read at 1881605 + 4 + 5 × 16 =
        /// 1881689, and the next palette starts at 1881693.
        /// </summary>
        internal static ToolboxService[] activeUri = BuildPalette(1881605, 5);
        /// <summary>
        /// The flag is a nonzero test on a keyed value, and the count passed is the allocated array
        /// length, which can exceed the number of entries BuildPalette filled. Static initializers
        /// run in textual order, so the array is ready before this line reads it.
        /// </summary>
        internal static NodeLayout firstNames = new NodeLayout(LineTableEditorAttribute.AllocateDockingPane(1881689) != 0, activeUri.Length, activeUri);

        /// <summary>
        /// Same pattern: 1881693 + 4 + 8 × 16 = 1881825 is the flag key, so a count and its paired
        /// flag key must always change together.
        /// </summary>
        internal static ToolboxService[] sessionToken = BuildPalette(1881693, 8);
        internal static NodeLayout outputAvailable = new NodeLayout(LineTableEditorAttribute.AllocateDockingPane(1881825) != 0, sessionToken.Length, sessionToken);

        internal static ToolboxService[] categoryAvailable = BuildPalette(1881829, 9);
        internal static NodeLayout lastSyncObject = new NodeLayout(LineTableEditorAttribute.AllocateDockingPane(1881977) != 0, categoryAvailable.Length, categoryAvailable);

        internal static ToolboxService[] userDataSet = BuildPalette(1881981, 7);
        internal static NodeLayout parentColor = new NodeLayout(LineTableEditorAttribute.AllocateDockingPane(1882097) != 0, userDataSet.Length, userDataSet);

        internal static ToolboxService[] urlAvailable = BuildPalette(1882101, 8);
        internal static NodeLayout childContainer = new NodeLayout(LineTableEditorAttribute.AllocateDockingPane(1882233) != 0, urlAvailable.Length, urlAvailable);

        internal static ToolboxService[] addressHandle = BuildPalette(1882237, 14);
        internal static NodeLayout namesAvailable = new NodeLayout(LineTableEditorAttribute.AllocateDockingPane(1882465) != 0, addressHandle.Length, addressHandle);

        internal static ToolboxService[] fontCollection = BuildPalette(1882469, 15);
        internal static NodeLayout messageID = new NodeLayout(LineTableEditorAttribute.AllocateDockingPane(1882713) != 0, fontCollection.Length, fontCollection);

        internal static ToolboxService[] generatorMap = BuildPalette(1882717, 21);
        internal static NodeLayout activeFilter = new NodeLayout(LineTableEditorAttribute.AllocateDockingPane(1883057) != 0, generatorMap.Length, generatorMap);

        internal static ToolboxService[] nodeToken = BuildPalette(1883061, 22);
        internal static NodeLayout valuesEnabled = new NodeLayout(LineTableEditorAttribute.AllocateDockingPane(1883417) != 0, nodeToken.Length, nodeToken);

        internal static ToolboxService[] namesID = BuildPalette(1883421, 21);
        internal static NodeLayout containerCollection = new NodeLayout(LineTableEditorAttribute.AllocateDockingPane(1883761) != 0, namesID.Length, namesID);

        internal static ToolboxService[] rootPath = BuildPalette(1883765, 14);
        internal static NodeLayout queryDisposed = new NodeLayout(LineTableEditorAttribute.AllocateDockingPane(1883993) != 0, rootPath.Length, rootPath);

        internal static ToolboxService[] uriInstance = BuildPalette(1883997, 15);
        internal static NodeLayout categoryInstance = new NodeLayout(LineTableEditorAttribute.AllocateDockingPane(1884241) != 0, uriInstance.Length, uriInstance);

        internal static ToolboxService[] uriDisposed = BuildPalette(1884245, 14);
        internal static NodeLayout activeColor = new NodeLayout(LineTableEditorAttribute.AllocateDockingPane(1884473) != 0, uriDisposed.Length, uriDisposed);

        internal static ToolboxService[] childValues = BuildPalette(1884477, 7);
        internal static NodeLayout childLog = new NodeLayout(LineTableEditorAttribute.AllocateDockingPane(1884593) != 0, childValues.Length, childValues);

        /// <summary>
        /// The last pair follows the rule too: 1884597 + 4 + 13 × 16 = 1884809.
        /// </summary>
        internal static ToolboxService[] firstMessage = BuildPalette(1884597, 13);
        internal static NodeLayout previousOptions = new NodeLayout(LineTableEditorAttribute.AllocateDockingPane(1884809) != 0, firstMessage.Length, firstMessage);
        private const int lastValues = 16;

        /// <summary>
        /// The array size comes from the value at sizeKey and need not equal count. Each of the
        /// count entries uses a block of 16 keys that starts at sizeKey + 4: the first key names
        /// the slot to fill, and the next three give the ToolboxService constructor arguments.
        /// Slots named by no entry stay null, and a slot named twice keeps the later entry. A slot
        /// index outside the array throws IndexOutOfRangeException.
        /// </summary>
        private static ToolboxService[] BuildPalette(int sizeKey, int count)
        {
            ToolboxService[] palette = new ToolboxService[LineTableEditorAttribute.AllocateDockingPane(sizeKey)];
            int entryKey = sizeKey + 4;
            for (int i = 0; i < count; i++)
            {
                palette[LineTableEditorAttribute.AllocateDockingPane(entryKey)] = new ToolboxService(
                    LineTableEditorAttribute.AllocateDockingPane(entryKey + 4),
                    LineTableEditorAttribute.AllocateDockingPane(entryKey + 8),
                    LineTableEditorAttribute.AllocateDockingPane(entryKey + 12));
                // Skip the four keys this entry used, spaced four apart, to reach the next entry's
                // block.
                entryKey += 16;
            }
            return palette;
        }

        /// <summary>
        /// Creates a reader at offset with a starting bit count taken from a fixed key, and loads
        /// two words: the one at offset becomes the window and one further along becomes the
        /// lookahead. The byte array is kept by reference, so later reads see any changes made to
        /// it, and enough bytes must follow offset for both reads.
        /// </summary>
        internal static IconStream FreeSolution(byte[] data, int offset)
        {
            var reader = new IconStream
            {
                outputAvailable = offset,
                sessionToken = LineTableEditorAttribute.AllocateDockingPane(1880833),
                activeUri = (uint)ProcessCollection.ListImage(data, offset),
                firstNames = (uint)ProcessCollection.ListImage(data, offset + LineTableEditorAttribute.AllocateDockingPane(1880837)),
                categoryAvailable = data
            };

            return reader;
        }

        /// <summary>
        /// Moves the bit count forward by a computed amount: when the masked part of sessionToken
        /// is above a threshold, the difference between a keyed value and that part is added to the
        /// count. The window is then shifted by the same amount and refilled from the lookahead, so
        /// it stays aligned with the read position. At or below the threshold the count is left
        /// unchanged.
        /// </summary>
        internal static void TestRegistry(IconStream reader)
        {
            int shift = reader.sessionToken & LineTableEditorAttribute.AllocateDockingPane(1880841);
            if ((uint)shift > (uint)LineTableEditorAttribute.AllocateDockingPane(1880845))
            {
                shift = LineTableEditorAttribute.AllocateDockingPane(1880849) - shift;
                reader.sessionToken += shift;
                reader.activeUri = (reader.activeUri << (shift & LineTableEditorAttribute.AllocateDockingPane(1880853))) | (reader.firstNames >> ((LineTableEditorAttribute.AllocateDockingPane(1880857) - reader.sessionToken) & LineTableEditorAttribute.AllocateDockingPane(1880861)));
            }

            // After the move the count may have passed the current word. In that case the
            // lookahead becomes the window, the byte position advances, a new lookahead is read
            // and the count is lowered. Any leftover bits in the count are then merged in so the
            // window starts at the exact bit.
            if ((reader.sessionToken < LineTableEditorAttribute.AllocateDockingPane(1880865) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1880869))
            {
                reader.activeUri = reader.firstNames;

                reader.outputAvailable += LineTableEditorAttribute.AllocateDockingPane(1880873);
                reader.firstNames = (uint)ProcessCollection.ListImage(reader.categoryAvailable, reader.outputAvailable + LineTableEditorAttribute.AllocateDockingPane(1880877));
                reader.sessionToken -= LineTableEditorAttribute.AllocateDockingPane(1880881);

                if ((uint)reader.sessionToken > (uint)LineTableEditorAttribute.AllocateDockingPane(1880885))
                {
                    reader.activeUri = (reader.activeUri << (reader.sessionToken & LineTableEditorAttribute.AllocateDockingPane(1880889))) | (reader.firstNames >> ((LineTableEditorAttribute.AllocateDockingPane(1880893) - reader.sessionToken) & LineTableEditorAttribute.AllocateDockingPane(1880897)));
                }
            }
        }

        /// <summary>
        /// Skips forward by skip, split into two masked parts: one is added to the byte position
        /// and the other, shifted, to the bit count. Unlike the other readers, it then reloads both
        /// the window and the lookahead from the byte array at the new position, so the result does
        /// not depend on the words already loaded.
        /// </summary>
        internal static void ReduceVector(IconStream reader, int skip)
        {
            byte[] data = reader.categoryAvailable;
            reader.outputAvailable += skip & LineTableEditorAttribute.AllocateDockingPane(1880901);

            reader.sessionToken += (skip & LineTableEditorAttribute.AllocateDockingPane(1880905)) << LineTableEditorAttribute.AllocateDockingPane(1880909);

            // If the added bits push the count over its limit, the position moves on once and the
            // count is lowered, so the overflow is carried into the byte position before the words
            // are read.
            if ((reader.sessionToken < LineTableEditorAttribute.AllocateDockingPane(1880913) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1880917))
            {
                reader.outputAvailable += LineTableEditorAttribute.AllocateDockingPane(1880921);
                reader.sessionToken -= LineTableEditorAttribute.AllocateDockingPane(1880925);
            }
            reader.activeUri = (uint)ProcessCollection.ListImage(data, reader.outputAvailable);
            reader.firstNames = (uint)ProcessCollection.ListImage(data, reader.outputAvailable + LineTableEditorAttribute.AllocateDockingPane(1880929));

            // The two fresh words are merged only when leftover bits remain in the count;
            // otherwise the word read at the position already starts at the right bit.
            if (reader.sessionToken > LineTableEditorAttribute.AllocateDockingPane(1880933))
                reader.activeUri = (reader.activeUri << (reader.sessionToken & LineTableEditorAttribute.AllocateDockingPane(1880937))) | (reader.firstNames >> ((LineTableEditorAttribute.AllocateDockingPane(1880941) - reader.sessionToken) & LineTableEditorAttribute.AllocateDockingPane(1880945)));
        }

        /// <summary>
        /// Gives the reader's location as one number: the byte position plus the bit count shifted
        /// right. It reads nothing and changes no state, so it can be called between any two reads.
        /// </summary>
        internal static int OrderEditor(IconStream reader)
        {
            return reader.outputAvailable + (reader.sessionToken >> LineTableEditorAttribute.AllocateDockingPane(1880949));
        }

        /// <summary>
        /// Returns the top width bits of the window, taken before the count moves, and then
        /// consumes them, so the result reflects the old position.
        /// </summary>
        internal static int EnableActivity(IconStream reader, int width)
        {
            uint initialToken = reader.activeUri;
            int result = (int)(initialToken >> ((LineTableEditorAttribute.AllocateDockingPane(1880953) - width) & LineTableEditorAttribute.AllocateDockingPane(1880957)));

            reader.sessionToken += width;

            // When the consumed bits cross the end of the current word, the lookahead moves into
            // the window, the next word is read and the count is reduced. The window is then
            // realigned, by merging bits from both words when the leftover count is above the
            // threshold, or by shifting alone when it is not.
            if ((reader.sessionToken < LineTableEditorAttribute.AllocateDockingPane(1880961) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1880965))
            {
                reader.outputAvailable += LineTableEditorAttribute.AllocateDockingPane(1880969);
                reader.sessionToken -= LineTableEditorAttribute.AllocateDockingPane(1880973);
                reader.activeUri = reader.firstNames;
                reader.firstNames = (uint)ProcessCollection.ListImage(reader.categoryAvailable, reader.outputAvailable + LineTableEditorAttribute.AllocateDockingPane(1880977));

                if ((uint)reader.sessionToken > (uint)LineTableEditorAttribute.AllocateDockingPane(1880981))
                {
                    reader.activeUri = (reader.activeUri << (reader.sessionToken & LineTableEditorAttribute.AllocateDockingPane(1880985))) | (reader.firstNames >> ((LineTableEditorAttribute.AllocateDockingPane(1880989) - reader.sessionToken) & LineTableEditorAttribute.AllocateDockingPane(1880993)));
                }
                else
                {
                    reader.activeUri <<= (reader.sessionToken & LineTableEditorAttribute.AllocateDockingPane(1880997));
                }
            }
            else
            {
                // While the read stays inside the current word, the consumed bits are shifted out
                // of the saved window and the gap is filled from the lookahead at the new count.
                reader.activeUri = (initialToken << (width & LineTableEditorAttribute.AllocateDockingPane(1881001))) | (reader.firstNames >> ((LineTableEditorAttribute.AllocateDockingPane(1881005) - reader.sessionToken) & LineTableEditorAttribute.AllocateDockingPane(1881009)));
            }

            return result;
        }

        /// <summary>
        /// Decodes one symbol by table lookup. The top table.activeUri bits of the window index
        /// table.firstNames, and the entry found gives its bit length and whether to continue in a
        /// nested table. After the final entry, extra bits may be read and added to or subtracted
        /// from the entry's base value, which is returned. The window and count are kept in locals
        /// and stored only at the end, but the lookahead and byte position are updated on each
        /// refill.
        /// </summary>
        internal static int ReduceMenuItem(IconStream reader, TemplateType table, ref int flags)
        {
            // These are working copies of the count and window. reader.firstNames is refreshed on
            // each refill, so the lookahead stays in step while the window and count are held
            // here.
            int initialToken = reader.sessionToken;
            uint value = reader.activeUri;
            uint nextValKey;
            int sessionLength, nextBits;
            byte valIdentif;
            bool followTable;

            SymbolResolver unit;
            do
            {
                int firstLen = table.activeUri;
                // The leading bits of the window choose the slot. ReplaceOptions sizes the slot
                // array by shifting left by the same width it stores in activeUri, so every value
                // of those bits has a slot.
                unit = table.firstNames[(int)(value >> ((LineTableEditorAttribute.AllocateDockingPane(1881013) - firstLen) & LineTableEditorAttribute.AllocateDockingPane(1881017)))];
                valIdentif = unit.categoryAvailable;
                int sessionLen = unit.sessionToken;
                nextValKey = reader.firstNames;
                initialToken += sessionLen;

                // When this crosses the end of the current word, the old lookahead becomes the
                // window, a new lookahead is read and the count is lowered. sessionLen is set to
                // the leftover count, so the merge below shifts by what remains rather than by the
                // entry's length.
                if ((initialToken < LineTableEditorAttribute.AllocateDockingPane(1881021) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1881025))
                {
                    byte[] sessionBytes = reader.categoryAvailable;
                    value = nextValKey;

                    reader.outputAvailable += LineTableEditorAttribute.AllocateDockingPane(1881029);
                    nextValKey = (uint)ProcessCollection.ListImage(sessionBytes, reader.outputAvailable + LineTableEditorAttribute.AllocateDockingPane(1881033));

                    initialToken -= LineTableEditorAttribute.AllocateDockingPane(1881037);
                    reader.firstNames = nextValKey;
                    sessionLen = initialToken;
                }

                // Merge step: consumed bits leave the top of the window, and the same number enter
                // from the lookahead, chosen by the updated count.
                if ((uint)sessionLen > (uint)LineTableEditorAttribute.AllocateDockingPane(1881041))
                    value = (value << (sessionLen & LineTableEditorAttribute.AllocateDockingPane(1881045))) | (nextValKey >> ((LineTableEditorAttribute.AllocateDockingPane(1881049) - initialToken) & LineTableEditorAttribute.AllocateDockingPane(1881053)));

                // A flag bit in the entry's type byte marks a nested table. The loop repeats with
                // that table, so a long code is resolved in several lookups, each consuming its
                // own level's bits.
                followTable = (uint)(valIdentif & LineTableEditorAttribute.AllocateDockingPane(1881057)) > (uint)LineTableEditorAttribute.AllocateDockingPane(1881061);
                if (followTable) table = unit.firstNames;
            } while (followTable);

            // nextBits starts at the entry's base value, and outputAvailable on the entry gives
            // how many extra bits follow the code; a value not above the keyed threshold means no
            // extra read.
            nextBits = unit.activeUri;
            sessionLength = unit.outputAvailable;
            if (sessionLength > LineTableEditorAttribute.AllocateDockingPane(1881065))
            {
                // The extra bits come from the top of the window, and another flag bit in the type
                // byte chooses the sign. For example, base 100 with extra value 5 gives 95 when
                // the bit is set and 105 otherwise.
                int moreBits = (int)(value >> ((LineTableEditorAttribute.AllocateDockingPane(1881069) - sessionLength) & LineTableEditorAttribute.AllocateDockingPane(1881073)));
                if ((uint)(valIdentif & LineTableEditorAttribute.AllocateDockingPane(1881077)) > (uint)LineTableEditorAttribute.AllocateDockingPane(1881081)) nextBits -= moreBits;
                else nextBits += moreBits;

                initialToken += sessionLength;

                // The extra bits get the same refill and merge as the code bits above.
                if ((initialToken < LineTableEditorAttribute.AllocateDockingPane(1881085) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1881089))
                {
                    byte[] sessionBytes = reader.categoryAvailable;
                    value = nextValKey;

                    reader.outputAvailable += LineTableEditorAttribute.AllocateDockingPane(1881093);
                    nextValKey = (uint)ProcessCollection.ListImage(sessionBytes, reader.outputAvailable + LineTableEditorAttribute.AllocateDockingPane(1881097));

                    initialToken -= LineTableEditorAttribute.AllocateDockingPane(1881101);
                    reader.firstNames = nextValKey;
                    sessionLength = initialToken;
                }

                if ((uint)sessionLength > (uint)LineTableEditorAttribute.AllocateDockingPane(1881105))
                    value = (value << (sessionLength & LineTableEditorAttribute.AllocateDockingPane(1881109))) | (nextValKey >> ((LineTableEditorAttribute.AllocateDockingPane(1881113) - initialToken) & LineTableEditorAttribute.AllocateDockingPane(1881117)));

            }

            // The window and count are stored once here, so a throw during the walk leaves them
            // unchanged, although the lookahead and byte position may already have moved during a
            // refill.
            reader.activeUri = value;
            reader.sessionToken = initialToken;

            // flags is overwritten with the masked type byte only when the caller passed in a
            // value equal to a fixed keyed value; otherwise the caller's value is kept.
            if ((flags == LineTableEditorAttribute.AllocateDockingPane(1881121) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1881125))
                flags = valIdentif & LineTableEditorAttribute.AllocateDockingPane(1881129);
            return nextBits;
        }

        /// <summary>
        /// Builds the lookup table for ReduceMenuItem from a layout's entries. Each entry gives a
        /// code length in activeUri, an extra-bit count in firstNames and a base value in
        /// sessionToken. Codes are assigned in canonical order: shorter lengths first and, within a
        /// length, in entry order. Each length's first code comes from the previous starting code
        /// plus the count of entries of the previous length. Every code fills all slots whose
        /// leading bits match it, so a single lookup of finalBits bits finds it.
        /// </summary>
        internal static TemplateType ReplaceOptions(NodeLayout layout)
        {
            int maxLength = LineTableEditorAttribute.AllocateDockingPane(1881133);
            int[] lengthCounts = new int[LineTableEditorAttribute.AllocateDockingPane(1881137)];
            List<ToolboxService> entries = layout.sessionToken;
            int entryCount = layout.firstNames;
            int finalBits = LineTableEditorAttribute.AllocateDockingPane(1881141);
            int code = LineTableEditorAttribute.AllocateDockingPane(1881145);

            // count symbols per bit depth
            for (int k = LineTableEditorAttribute.AllocateDockingPane(1881149); k < layout.firstNames; k += LineTableEditorAttribute.AllocateDockingPane(1881185))
            {
                // First pass: count the entries of each code length. When a longer length appears,
                // the counts for the newly covered lengths are reset before use, so stale array
                // contents never leak in. A length beyond the array size throws.
                int length = entries[k].activeUri;
                if (length > maxLength)
                {
                    for (int len = maxLength + LineTableEditorAttribute.AllocateDockingPane(1881153); len < length + LineTableEditorAttribute.AllocateDockingPane(1881165); len += LineTableEditorAttribute.AllocateDockingPane(1881161))
                        lengthCounts[len] = LineTableEditorAttribute.AllocateDockingPane(1881157);

                    maxLength = length;
                }

                lengthCounts[length] += LineTableEditorAttribute.AllocateDockingPane(1881169);
                // finalBits tracks the widest length plus extra bits, but a sum over a keyed limit
                // is treated as the code length alone.
                int finalLen = length + entries[k].firstNames;
                if (finalLen > LineTableEditorAttribute.AllocateDockingPane(1881173)) finalLen = length;

                // Above a second keyed threshold, a keyed value decides whether to take the width;
                // below it, finalBits only ever grows.
                if ((finalLen > LineTableEditorAttribute.AllocateDockingPane(1881177) ? LineTableEditorAttribute.AllocateDockingPane(1881181) : (finalBits < finalLen ? 1 : 0)) != 0)
                    finalBits = finalLen;
            }

            // Shifting left by finalBits means each extra bit of width doubles the slot array.
            int tableSize = LineTableEditorAttribute.AllocateDockingPane(1881189) << (finalBits & LineTableEditorAttribute.AllocateDockingPane(1881193));

            TemplateType table = new TemplateType();
            table.activeUri = finalBits;
            SymbolResolver[] slots = new SymbolResolver[tableSize];
            table.firstNames = slots;

            // One length's count is overwritten with a keyed value before the codes are derived
            // from the counts.
            lengthCounts[LineTableEditorAttribute.AllocateDockingPane(1881197)] = LineTableEditorAttribute.AllocateDockingPane(1881201);

            // assign codes to each symbol
            for (int currentLength = LineTableEditorAttribute.AllocateDockingPane(1881205); (currentLength > maxLength ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1881313); currentLength += LineTableEditorAttribute.AllocateDockingPane(1881309))
            {
                // shift is the number of low slot-index bits below a code of this length. For
                // example, finalBits 9 and currentLength 7 give 2, so a 7-bit code covers the
                // slots whose top 7 of 9 index bits equal it.
                int shift = finalBits - currentLength;

                // The first code of this length is the previous starting code advanced by the
                // previous length's count and then widened. The entries of this length then take
                // successive codes through generatorMap.
                code = (code + lengthCounts[currentLength - LineTableEditorAttribute.AllocateDockingPane(1881209)]) << LineTableEditorAttribute.AllocateDockingPane(1881213);
                int generatorMap = code;

                for (int n = LineTableEditorAttribute.AllocateDockingPane(1881217); n < entryCount; n += LineTableEditorAttribute.AllocateDockingPane(1881305))
                {
                    int length = entries[n].activeUri;

                    if (length == currentLength)
                    {
                        int jumpLen = entries[n].firstNames;
                        int startNum = generatorMap << (shift & LineTableEditorAttribute.AllocateDockingPane(1881221));
                        int nextNum = (generatorMap + LineTableEditorAttribute.AllocateDockingPane(1881225)) << (shift & LineTableEditorAttribute.AllocateDockingPane(1881229));

                        byte finalType = (byte)LineTableEditorAttribute.AllocateDockingPane(1881233);

                        // A code range that runs past the table end means the lengths do not fit
                        // in finalBits bits. A ConfigDesigner exception reports the range end and
                        // the table size instead of writing past the array.
                        if (nextNum > tableSize)
                        {
                            throw new ConfigDesigner(string.Format(ToolboxStream.ListImage(551049), nextNum, tableSize));
                        }

                        // Depending on layout.activeUri, one type bit is set either for every
                        // entry or only for the last one. Another bit is set for one entry counted
                        // from the end, at a position that also depends on that flag.
                        // ReduceMenuItem and the folding below test bits of this byte.
                        if ((!layout.activeUri ? LineTableEditorAttribute.AllocateDockingPane(1881241) : (n == entryCount - LineTableEditorAttribute.AllocateDockingPane(1881237) ? 1 : 0)) != 0)
                            finalType |= (byte)LineTableEditorAttribute.AllocateDockingPane(1881245);

                        if (n == entryCount - (layout.activeUri ? LineTableEditorAttribute.AllocateDockingPane(1881253) : LineTableEditorAttribute.AllocateDockingPane(1881249)))
                            finalType |= (byte)LineTableEditorAttribute.AllocateDockingPane(1881257);

                        // When length plus extra bits passes a keyed limit, the entry is stored as
                        // it is. Each matching slot records the base value, the code length to
                        // consume and the extra count, so the extra bits are read after the
                        // lookup.
                        if (length + jumpLen > LineTableEditorAttribute.AllocateDockingPane(1881261))
                        {
                            for (int sessionID = startNum; sessionID < nextNum; sessionID += LineTableEditorAttribute.AllocateDockingPane(1881265))
                            {
                                slots[sessionID].activeUri = entries[n].sessionToken;
                                slots[sessionID].sessionToken = (byte)length;
                                slots[sessionID].outputAvailable = (byte)jumpLen;
                                slots[sessionID].categoryAvailable = finalType;
                            }
                        }
                        else
                        {
                            // Otherwise the extra bits are folded into the table. Each slot takes
                            // its extra value from its own index bits just below the code and
                            // stores the base plus or minus that value, with the code and extra
                            // lengths combined, so one lookup yields the final value.
                            for (int sessionID = startNum; sessionID < nextNum; sessionID += LineTableEditorAttribute.AllocateDockingPane(1881297))
                            {
                                int scaleFactor = (sessionID >> ((shift - jumpLen) & LineTableEditorAttribute.AllocateDockingPane(1881269))) & ((LineTableEditorAttribute.AllocateDockingPane(1881273) << (jumpLen & LineTableEditorAttribute.AllocateDockingPane(1881277))) - LineTableEditorAttribute.AllocateDockingPane(1881281));

                                if ((uint)(finalType & LineTableEditorAttribute.AllocateDockingPane(1881285)) > (uint)LineTableEditorAttribute.AllocateDockingPane(1881289))
                                    slots[sessionID].activeUri = entries[n].sessionToken - scaleFactor;
                                else
                                    slots[sessionID].activeUri = entries[n].sessionToken + scaleFactor;

                                slots[sessionID].sessionToken = (byte)(length + jumpLen);
                                slots[sessionID].outputAvailable = (byte)LineTableEditorAttribute.AllocateDockingPane(1881293);
                                slots[sessionID].categoryAvailable = finalType;
                            }
                        }

                        // The next entry of the same length takes the next code.
                        generatorMap += LineTableEditorAttribute.AllocateDockingPane(1881301);
                    }
                }
            }

            return table;
        }

        /// <summary>
        /// Reads width bits starting at bitOffset from a plain byte array, without any IconStream,
        /// and advances bitOffset by width. It finds the bytes that hold the field, shifts each
        /// into place relative to the field's end, ORs them together, and then clears the bits
        /// above the field with a mask shifted by width. Every byte touched must lie inside data,
        /// or the indexer throws.
        /// </summary>
        internal static uint SearchToolbox(byte[] data, ref int bitOffset, int width)
        {
            uint value = (uint)LineTableEditorAttribute.AllocateDockingPane(1881317);
            // shiftBits is the first byte to read. sessionLen counts bits from the start of that
            // byte to the end of the field, result is how many bytes to visit, and trailingBits is
            // how far those bytes overshoot sessionLen.
            uint shiftBits = (uint)bitOffset / (uint)LineTableEditorAttribute.AllocateDockingPane(1881321);
            int sessionLen = (bitOffset & LineTableEditorAttribute.AllocateDockingPane(1881325)) + width;
            int result = (sessionLen + LineTableEditorAttribute.AllocateDockingPane(1881329)) / LineTableEditorAttribute.AllocateDockingPane(1881333);
            int trailingBits = result * LineTableEditorAttribute.AllocateDockingPane(1881337) - sessionLen;

            for (int n = result - LineTableEditorAttribute.AllocateDockingPane(1881341); (n < LineTableEditorAttribute.AllocateDockingPane(1881373) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1881377); n -= LineTableEditorAttribute.AllocateDockingPane(1881369))
            {
                uint byteIndex = shiftBits;
                shiftBits += (uint)LineTableEditorAttribute.AllocateDockingPane(1881345);
                uint sessionByte = data[(int)byteIndex];
                // Each byte's shift depends on its distance from the last byte minus the
                // overshoot. A positive amount moves the byte left and a negative one moves it
                // right, which drops the overshoot bits of the final byte.
                int scaleFactor = n * LineTableEditorAttribute.AllocateDockingPane(1881349) - trailingBits;

                if (scaleFactor > LineTableEditorAttribute.AllocateDockingPane(1881353)) sessionByte <<= (scaleFactor & LineTableEditorAttribute.AllocateDockingPane(1881357));
                else if (scaleFactor < LineTableEditorAttribute.AllocateDockingPane(1881361)) sessionByte >>= (-scaleFactor & LineTableEditorAttribute.AllocateDockingPane(1881365));

                value = value | sessionByte;
            }

            value = (uint)((long)(ulong)value & ~(LineTableEditorAttribute.AllocateDockingPane(1881381) << (width & LineTableEditorAttribute.AllocateDockingPane(1881385))));

            // The caller's offset advances by width, so repeated calls read fields back to back.
            bitOffset += width;

            return value;
        }
        
        /// <summary>
        /// Parses a packed code description for the segment firstNames from sessionToken at
        /// outputAvailable, stores the resulting NodeLayout in firstNames.userDataSet, and returns
        /// a keyed status. A header byte packs a flag and two field widths, two ints give a start
        /// value and an end value, and the remaining bits hold value and prefix pairs read with
        /// SearchToolbox. userDataSet is cleared first, so any throw or early return leaves it
        /// null.
        /// </summary>
        internal static int SaveBuilder(DialogTable activeUri, PackageSite firstNames, byte[] sessionToken, int outputAvailable)
        {
            NodeLayout info = null;
            List<ToolboxService> infos = null;

            firstNames.userDataSet = null;

            // A segment shorter than a keyed minimum is rejected with a ConfigDesigner exception
            // whose message includes the segment's activeUri.
            if (firstNames.outputAvailable < (uint)LineTableEditorAttribute.AllocateDockingPane(1881389))
            {
                string message = string.Format(ToolboxStream.ListImage(551136), firstNames.activeUri);
                throw new ConfigDesigner(message);
            }
            // The header byte is unpacked into the flag sessionLen, the value width sessionToken2
            // and the prefix width prefixBits. Each width is a masked field plus a keyed offset.
            int codeLength = sessionToken[outputAvailable];
            int sessionLen = codeLength & LineTableEditorAttribute.AllocateDockingPane(1881393);
            int sessionToken2 = ((codeLength >> LineTableEditorAttribute.AllocateDockingPane(1881397)) & LineTableEditorAttribute.AllocateDockingPane(1881401)) + LineTableEditorAttribute.AllocateDockingPane(1881405);
            int prefixBits = ((codeLength >> LineTableEditorAttribute.AllocateDockingPane(1881409)) & LineTableEditorAttribute.AllocateDockingPane(1881413)) + LineTableEditorAttribute.AllocateDockingPane(1881417);
            int sessionID = ProcessCollection.ListImage(sessionToken, outputAvailable + LineTableEditorAttribute.AllocateDockingPane(1881421));
            int n = sessionID;
            int result = ProcessCollection.ListImage(sessionToken, outputAvailable + LineTableEditorAttribute.AllocateDockingPane(1881425));

            // The number of entries is estimated from the segment length scaled by a keyed factor,
            // less sessionToken2 times a flag-dependent size, divided by the width of one pair.
            // Entries are written by index into this preallocated list, so the estimate must cover
            // every entry written, or the List indexer throws ArgumentOutOfRangeException.
            ulong scaledLength = (uint)((int)firstNames.outputAvailable * LineTableEditorAttribute.AllocateDockingPane(1881429));
            int entrySize = sessionLen == 0 ? LineTableEditorAttribute.AllocateDockingPane(1881433) : LineTableEditorAttribute.AllocateDockingPane(1881437);
            long byteLength = ((long)scaledLength - sessionToken2 * entrySize) / (sessionToken2 + prefixBits);

            int messageID = (int)(byteLength + (sessionLen == 0 ? LineTableEditorAttribute.AllocateDockingPane(1881441) : LineTableEditorAttribute.AllocateDockingPane(1881445)));
            // The bytes after the header are copied out, so SearchToolbox offsets start at zero.
            // hiBits is the bound that each read is checked against.
            byte[] startCoded = new byte[(int)firstNames.outputAvailable - LineTableEditorAttribute.AllocateDockingPane(1881449)];
            System.Buffer.BlockCopy(sessionToken, outputAvailable + LineTableEditorAttribute.AllocateDockingPane(1881453), startCoded, LineTableEditorAttribute.AllocateDockingPane(1881457), startCoded.Length);
            int hiBits = ((int)firstNames.outputAvailable - LineTableEditorAttribute.AllocateDockingPane(1881461)) * LineTableEditorAttribute.AllocateDockingPane(1881465);

            int loBits = LineTableEditorAttribute.AllocateDockingPane(1881469);
            int generatorMap = n;
            int activeFilter = LineTableEditorAttribute.AllocateDockingPane(1881473);

            info = new NodeLayout();
            infos = new List<ToolboxService>();
            for (var i = LineTableEditorAttribute.AllocateDockingPane(1881477); i < messageID; i += LineTableEditorAttribute.AllocateDockingPane(1881481)) infos.Add(new ToolboxService());

            // Each pair gives a value of sessionToken2 bits and a prefix of prefixBits bits. The
            // entry starts at generatorMap, and the next start advances by a keyed step shifted by
            // the prefix, so each added prefix bit doubles the range covered. The loop stops once
            // the running start reaches the end value result.
            while (generatorMap < result)
            {
                // Running out of bits inside the loop returns a keyed status without storing a
                // layout, whereas the same shortfall after the loop throws.
                if ((loBits + sessionToken2 < hiBits ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1881485)) return LineTableEditorAttribute.AllocateDockingPane(1881489);
                // ToolboxService is a reference type, because a field is also assigned directly
                // through the list indexer, which C# rejects for value types. Writes through the
                // local data therefore reach the list.
                ToolboxService data = infos[activeFilter];
                data.activeUri = (int)SearchToolbox(startCoded, ref loBits, sessionToken2);

                if ((loBits + prefixBits < hiBits ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1881493)) return LineTableEditorAttribute.AllocateDockingPane(1881497);
                data.firstNames = (int)SearchToolbox(startCoded, ref loBits, prefixBits);
                data.sessionToken = generatorMap;
                generatorMap += LineTableEditorAttribute.AllocateDockingPane(1881501) << (data.firstNames & LineTableEditorAttribute.AllocateDockingPane(1881505));
                activeFilter += LineTableEditorAttribute.AllocateDockingPane(1881509);
            }

            if ((loBits + sessionToken2 < hiBits ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1881513))
            {
                string message = ToolboxStream.ListImage(551136);
                string text = string.Format(message, firstNames.activeUri);
                throw new ConfigDesigner(text);
            }

            // After the pairs come two entries that carry only a value read from the stream and a
            // fixed keyed prefix. The first starts just below the start value and the second at
            // the end value.
            ToolboxService data4 = infos[activeFilter];
            uint activeUri1 = SearchToolbox(startCoded, ref loBits, sessionToken2);
            data4.activeUri = (int)activeUri1;
            data4.firstNames = LineTableEditorAttribute.AllocateDockingPane(1881517);
            data4.sessionToken = sessionID - LineTableEditorAttribute.AllocateDockingPane(1881521);
            activeFilter += LineTableEditorAttribute.AllocateDockingPane(1881525);

            if ((loBits + sessionToken2 < hiBits ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1881529)) return LineTableEditorAttribute.AllocateDockingPane(1881533);
            ToolboxService data7 = infos[activeFilter];
            uint activeUri2 = SearchToolbox(startCoded, ref loBits, sessionToken2);
            data7.activeUri = (int)activeUri2;
            data7.firstNames = LineTableEditorAttribute.AllocateDockingPane(1881537);
            data7.sessionToken = result;
            activeFilter += LineTableEditorAttribute.AllocateDockingPane(1881541);

            // When the header flag is set, one more value is read into an entry with a keyed
            // start.
            if ((uint)sessionLen > (uint)LineTableEditorAttribute.AllocateDockingPane(1881545))
            {
                if ((loBits + sessionToken2 < hiBits ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1881549))
                {
                    string message = ToolboxStream.ListImage(551136);
                    string text = string.Format(message, firstNames.activeUri);
                    throw new ConfigDesigner(text);
                }
                ToolboxService data10 = infos[activeFilter];
                uint activeUri3 = SearchToolbox(startCoded, ref loBits, sessionToken2);
                data10.activeUri = (int)activeUri3;
                data10.firstNames = LineTableEditorAttribute.AllocateDockingPane(1881553);
                infos[activeFilter].sessionToken = LineTableEditorAttribute.AllocateDockingPane(1881557);
                activeFilter += LineTableEditorAttribute.AllocateDockingPane(1881561);
            }

            // If every preallocated entry was used, an empty entry is appended. info.firstNames
            // still counts only the entries written.
            if ((activeFilter == messageID ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1881565))
            {
                infos.Add(new ToolboxService());
            }

            // The flag, count and entry list stored here are the three fields ReplaceOptions reads
            // to build a table.
            info.activeUri = (uint)sessionLen > (uint)LineTableEditorAttribute.AllocateDockingPane(1881569);
            info.firstNames = activeFilter;
            info.sessionToken = infos;
            firstNames.userDataSet = info;

            return LineTableEditorAttribute.AllocateDockingPane(1881573);
        }

        /// <summary>
        /// Finds the layout that SaveBuilder stored for the ordinal-th qualifying reference of
        /// segment. It resolves each of the first categoryAvailable references in lastSyncObject
        /// through PackageSite.PublishTreeNode, counts the qualifying ones, and returns the
        /// userDataSet of the one whose count equals ordinal. It returns null if none matches or if
        /// that layout was never set, and the cast throws if userDataSet holds another type.
        /// </summary>
        internal static NodeLayout DisableFunction(DialogTable activeUri, PackageSite segment, int ordinal)
        {
            int result = LineTableEditorAttribute.AllocateDockingPane(1881577);
            for (int n = LineTableEditorAttribute.AllocateDockingPane(1881581); n < segment.categoryAvailable; n += LineTableEditorAttribute.AllocateDockingPane(1881601))
            {
                PackageSite validInfo = PackageSite.PublishTreeNode(activeUri, segment.lastSyncObject[n]);
                // A resolved entry qualifies when its masked firstNames equals a keyed value, and
                // a null result is judged by a keyed value. Entries that do not qualify leave the
                // count unchanged.
                if ((validInfo == null ? LineTableEditorAttribute.AllocateDockingPane(1881593) : ((validInfo.firstNames & LineTableEditorAttribute.AllocateDockingPane(1881585)) == LineTableEditorAttribute.AllocateDockingPane(1881589) ? 1 : 0)) != 0)
                {
                    if (result == ordinal) return (NodeLayout)validInfo.userDataSet;
                    result += LineTableEditorAttribute.AllocateDockingPane(1881597);
                }
            }
            return null;
        }
    }
}
