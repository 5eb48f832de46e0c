/*
 * Parses a table from a stream into an array of AssemblyDictionary records, and looks up records
 * by their pair of 16-bit keys. GenerateNetwork works in two passes. First it reads a header and
 * every fixed-size record in sequence. Then it seeks to each record's offset, counted from the
 * table start, and fills that record's CloseDomain according to a 16-bit format value, with cases
 * for 0, 2, 4, 6 and 12. CloneMemory and PrintComponent scan the record array in order and return
 * the first record that passes, or null. The constructor leaves that array null, so
 * GenerateNetwork must fill it before either lookup is used.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class DockingPaneList : ToolboxScope
    {
        /// <summary>
        ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
        /// </summary>
        internal DockingPaneList()
        {
            // categoryEnabled is inherited and set to a constant here. The record array stays null
            // until GenerateNetwork assigns it.
            categoryEnabled = LineTableEditorAttribute.AllocateDockingPane(1682007);
        }
        /// <summary>
        ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
        /// </summary>
        internal ushort ConnectActivator { get => nextNames; set => nextNames = value; }
        /// <summary>
        ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
        /// </summary>
        internal ushort TestDeployment { get => firstFont; set => firstFont = value; }
        /// <summary>
        ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public AssemblyDictionary[] DetachConnection { get => timerCount; set => timerCount = value; }
        /// <summary>
        ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
        /// </summary>
        private ushort nextNames;
        /// <summary>
        ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
        /// </summary>
        private ushort firstFont;
        /// <summary>
        ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
        /// </summary>
        private AssemblyDictionary[] timerCount;
        /// <summary>
        ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
        /// </summary>
        internal AssemblyDictionary CloneMemory(ushort activeUri, ushort firstNames)
        {
            // The scan runs in array order, so when two records carry the same key pair, the
            // earlier one is returned. timerCount must already be set; on a table built only by
            // this constructor, reading Length throws NullReferenceException.
            for (int index = LineTableEditorAttribute.AllocateDockingPane(1681611); index < timerCount.Length; index += LineTableEditorAttribute.AllocateDockingPane(1681619))
            {
                // When ClonePlugin differs from activeUri, a constant truncated to a byte decides
                // the test. Otherwise the record matches only if SplitFunction equals firstNames.
                if ((byte)(timerCount[index].ClonePlugin != activeUri ? LineTableEditorAttribute.AllocateDockingPane(1681615) : timerCount[index].SplitFunction == firstNames ? 1 : 0) != 0)
                {
                    return timerCount[index];
                }
            }
            // null means no record passed, and callers must check for it.
            return null;
        }
        /// <summary>
        ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
        /// </summary>
        internal AssemblyDictionary PrintComponent(ushort[] pairs)
        {
            // pairs is read as a flat list. The element at pairIndex is compared with ClonePlugin,
            // and a neighbour at a constant offset is compared with SplitFunction. Each passing
            // pair sets the same flag to the same constant, so the record returned depends on
            // table order, not on the order of pairs.
            for (int index = LineTableEditorAttribute.AllocateDockingPane(1681623); index < timerCount.Length; index += LineTableEditorAttribute.AllocateDockingPane(1681655))
            {
                // The flag is reset for each record, so a hit on one record does not carry over to
                // the next one.
                bool matched = LineTableEditorAttribute.AllocateDockingPane(1681627) != 0;
                for (int pairIndex = LineTableEditorAttribute.AllocateDockingPane(1681631); pairIndex < pairs.Length; pairIndex += LineTableEditorAttribute.AllocateDockingPane(1681647))
                {
                    if ((byte)(timerCount[index].ClonePlugin != pairs[pairIndex] ? LineTableEditorAttribute.AllocateDockingPane(1681639) : timerCount[index].SplitFunction == pairs[pairIndex + LineTableEditorAttribute.AllocateDockingPane(1681635)] ? 1 : 0) != 0)
                    {
                        // Later pairs cannot undo this assignment; they can only set the same
                        // constant again.
                        matched = LineTableEditorAttribute.AllocateDockingPane(1681643) != 0;
                    }
                }
                // A record is judged only after every pair has been tested against it.
                if ((matched ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1681651))
                {
                    return timerCount[index];
                }
            }
            return null;
        }
        /// <summary>
        ///NOT DOCUMENTED. FOR INTERNAL USE ONLY!!!
        /// </summary>
        internal static DockingPaneList GenerateNetwork(System.IO.Stream input, uint length)
        {
            // Offsets stored in the records are added to this position, so it has to be taken
            // before the header is read.
            long tableStart = input.Position;
            DockingPaneList table = new DockingPaneList();
            // The end-of-stream test runs only when length is above a constant. It sets the
            // inherited EditMemory the same way AssemblyDictionary does.
            if (length > (uint)LineTableEditorAttribute.AllocateDockingPane(1681659))
            {
                table.EditMemory = (tableStart + (long)length > input.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1681663);
            }
            // The first 16-bit value is stored as ConnectActivator and is not used during parsing.
            // The second is the record count and sizes the array. A count of 0 gives an empty
            // array, and both passes then do nothing.
            table.nextNames = ToolboxScope.DisableDevice(input, ref table.timerInitialized);
            table.firstFont = ToolboxScope.DisableDevice(input, ref table.timerInitialized);
            table.timerCount = new AssemblyDictionary[table.firstFont];
            for (int recordIndex = LineTableEditorAttribute.AllocateDockingPane(1681667); recordIndex < table.firstFont; recordIndex += LineTableEditorAttribute.AllocateDockingPane(1681675))
            {
                // Records are read back to back with a constant length, and each uses its own
                // timerInitialized. All of them are read before any seek below moves the stream.
                table.timerCount[recordIndex] = AssemblyDictionary.GenerateNetwork(input, LineTableEditorAttribute.AllocateDockingPane(1681671));
            }
            // Second pass. Its bound, TestDeployment, equals the array length set above.
            for (int subtableIndex = LineTableEditorAttribute.AllocateDockingPane(1681679); subtableIndex < table.TestDeployment; subtableIndex += LineTableEditorAttribute.AllocateDockingPane(1682003))
            {
                AssemblyDictionary record = table.DetachConnection[subtableIndex];
                uint subtableOffset = record.CloneProject;
                bool offsetValid;
                // Offsets below a constant threshold get a constant result. Larger offsets are
                // accepted only if the raw offset, without tableStart added, is below
                // input.Length. A skipped record keeps BuildToolbox and UnregisterDrive at 0 and
                // an empty CloseDomain.
                if (subtableOffset >= (uint)LineTableEditorAttribute.AllocateDockingPane(1681683))
                {
                    offsetValid = (long)subtableOffset < input.Length;
                }
                else
                {
                    offsetValid = (byte)LineTableEditorAttribute.AllocateDockingPane(1681687) != 0;
                }
                if (!offsetValid)
                {
                    continue;
                }
                // From here on, every read updates the table's timerInitialized, not the record's.
                // Records that share an offset each read the same bytes again into their own
                // dictionary.
                input.Seek(tableStart + subtableOffset, (System.IO.SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1681691));
                record.BuildToolbox = ToolboxScope.DisableDevice(input, ref table.timerInitialized);
                // A format value with no case leaves the record's dictionary empty, and parsing
                // goes on to the next record.
                switch (record.BuildToolbox)
                {
                    case 0:
                        // One 16-bit field is read and thrown away before UnregisterDrive is read.
                        ToolboxScope.DisableDevice(input, ref table.timerInitialized);
                        record.UnregisterDrive = ToolboxScope.DisableDevice(input, ref table.timerInitialized);
                        // The keys form a constant range, and each value is read with
                        // PrintProject.
                        for (ushort code = (ushort)LineTableEditorAttribute.AllocateDockingPane(1681695); code < LineTableEditorAttribute.AllocateDockingPane(1681703); code = (ushort)(code + LineTableEditorAttribute.AllocateDockingPane(1681699)))
                        {
                            record.CloseDomain[code] = ToolboxScope.PrintProject(input, ref table.timerInitialized);
                        }
                        break;
                    case 2:
                        ToolboxScope.DisableDevice(input, ref table.timerInitialized);
                        record.UnregisterDrive = ToolboxScope.DisableDevice(input, ref table.timerInitialized);
                        // The key array has a constant length. maxSubHeader becomes the largest
                        // key divided by a constant, and it sizes all five per-header arrays
                        // below.
                        ushort[] subHeaderKeys = new ushort[LineTableEditorAttribute.AllocateDockingPane(1681707)];
                        int maxSubHeader = LineTableEditorAttribute.AllocateDockingPane(1681711);
                        for (int keyIndex = LineTableEditorAttribute.AllocateDockingPane(1681715); keyIndex < subHeaderKeys.Length; keyIndex += LineTableEditorAttribute.AllocateDockingPane(1681723))
                        {
                            subHeaderKeys[keyIndex] = ToolboxScope.DisableDevice(input, ref table.timerInitialized);
                            maxSubHeader = System.Math.Max(maxSubHeader, subHeaderKeys[keyIndex] / LineTableEditorAttribute.AllocateDockingPane(1681719));
                        }
                        // All five arrays share one length, so index headerIndex refers to the
                        // same header in each of them.
                        ushort[] firstCodes = new ushort[maxSubHeader + LineTableEditorAttribute.AllocateDockingPane(1681727)];
                        ushort[] entryCounts = new ushort[maxSubHeader + LineTableEditorAttribute.AllocateDockingPane(1681731)];
                        short[] idDeltas = new short[maxSubHeader + LineTableEditorAttribute.AllocateDockingPane(1681735)];
                        ushort[] rangeOffsets = new ushort[maxSubHeader + LineTableEditorAttribute.AllocateDockingPane(1681739)];
                        long[] rangePositions = new long[maxSubHeader + LineTableEditorAttribute.AllocateDockingPane(1681743)];
                        // Every header is read in this loop before the next loop seeks, because
                        // those seeks move the stream away from the header area.
                        for (int headerIndex = LineTableEditorAttribute.AllocateDockingPane(1681747); (headerIndex > maxSubHeader ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1681755); headerIndex += LineTableEditorAttribute.AllocateDockingPane(1681751))
                        {
                            firstCodes[headerIndex] = ToolboxScope.DisableDevice(input, ref table.timerInitialized);
                            entryCounts[headerIndex] = ToolboxScope.DisableDevice(input, ref table.timerInitialized);
                            idDeltas[headerIndex] = ToolboxScope.AllocatePath(input, ref table.timerInitialized);
                            // The position is saved before rangeOffsets is read, so the seek below
                            // counts each range offset from the start of its own field. Swapping
                            // these two lines would shift every seek.
                            rangePositions[headerIndex] = input.Position;
                            rangeOffsets[headerIndex] = ToolboxScope.DisableDevice(input, ref table.timerInitialized);
                        }
                        for (int headerIndex = LineTableEditorAttribute.AllocateDockingPane(1681759); (headerIndex > maxSubHeader ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1681791); headerIndex += LineTableEditorAttribute.AllocateDockingPane(1681787))
                        {
                            int firstCode = firstCodes[headerIndex];
                            // Each header's entries are read starting at rangePositions plus
                            // rangeOffsets. The SeekOrigin is a constant cast.
                            input.Seek(rangePositions[headerIndex] + (uint)rangeOffsets[headerIndex], (System.IO.SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1681763));
                            for (int entryIndex = LineTableEditorAttribute.AllocateDockingPane(1681767); entryIndex < entryCounts[headerIndex]; entryIndex += LineTableEditorAttribute.AllocateDockingPane(1681783))
                            {
                                // code combines the header index, multiplied and shifted by
                                // constants, with firstCode + entryIndex. The (ushort) cast at the
                                // store keeps only its low 16 bits.
                                int code = ((headerIndex * LineTableEditorAttribute.AllocateDockingPane(1681771)) << LineTableEditorAttribute.AllocateDockingPane(1681775)) + (firstCode + entryIndex);
                                int glyph = ToolboxScope.DisableDevice(input, ref table.timerInitialized);
                                // Because % binds tighter than +, only idDeltas is reduced by the
                                // constant before the addition. C# % keeps the sign of a negative
                                // delta.
                                glyph = glyph + idDeltas[headerIndex] % LineTableEditorAttribute.AllocateDockingPane(1681779);
                                // When a later header produces the same key, it replaces the
                                // earlier value.
                                record.CloseDomain[(ushort)code] = glyph;
                            }
                        }
                        break;
                    case 4:
                        // subtableLength is kept so that it can size the trailing glyphIds array.
                        int subtableLength = ToolboxScope.DisableDevice(input, ref table.timerInitialized);
                        record.UnregisterDrive = ToolboxScope.DisableDevice(input, ref table.timerInitialized);
                        // The segment count is a 16-bit value divided by a constant. The three
                        // reads after it are thrown away.
                        ushort segmentCount = (ushort)(ToolboxScope.DisableDevice(input, ref table.timerInitialized) / LineTableEditorAttribute.AllocateDockingPane(1681795));
                        ToolboxScope.DisableDevice(input, ref table.timerInitialized);
                        ToolboxScope.DisableDevice(input, ref table.timerInitialized);
                        ToolboxScope.DisableDevice(input, ref table.timerInitialized);
                        // Four parallel arrays indexed by segment. They are filled in stream
                        // order: end codes, one skipped field, start codes, deltas, range offsets.
                        ushort[] startCodes = new ushort[segmentCount];
                        ushort[] endCodes = new ushort[segmentCount];
                        int[] segmentDeltas = new int[segmentCount];
                        ushort[] segmentRangeOffsets = new ushort[segmentCount];
                        for (int segment = LineTableEditorAttribute.AllocateDockingPane(1681799); segment < segmentCount; segment += LineTableEditorAttribute.AllocateDockingPane(1681803))
                        {
                            endCodes[segment] = ToolboxScope.DisableDevice(input, ref table.timerInitialized);
                        }
                        // This read skips one 16-bit field between the end-code and start-code
                        // arrays. Removing it would shift every value read after it.
                        ToolboxScope.DisableDevice(input, ref table.timerInitialized);
                        for (int segment = LineTableEditorAttribute.AllocateDockingPane(1681811); segment < segmentCount; segment += LineTableEditorAttribute.AllocateDockingPane(1681827))
                        {
                            startCodes[segment] = ToolboxScope.DisableDevice(input, ref table.timerInitialized);
                        }
                        for (int segment = LineTableEditorAttribute.AllocateDockingPane(1681831); segment < segmentCount; segment += LineTableEditorAttribute.AllocateDockingPane(1681835))
                        {
                            segmentDeltas[segment] = ToolboxScope.AllocatePath(input, ref table.timerInitialized);
                        }
                        for (int segment = LineTableEditorAttribute.AllocateDockingPane(1681839); segment < segmentCount; segment += LineTableEditorAttribute.AllocateDockingPane(1681843))
                        {
                            segmentRangeOffsets[segment] = ToolboxScope.DisableDevice(input, ref table.timerInitialized);
                        }
                        // A size that grows with segmentCount is subtracted, with the per-segment
                        // factor and the fixed part given by constants. A result that fails the
                        // test below is replaced by a constant before it sizes glyphIds.
                        subtableLength = subtableLength - (segmentCount * LineTableEditorAttribute.AllocateDockingPane(1681847) + LineTableEditorAttribute.AllocateDockingPane(1681851));
                        if ((subtableLength > LineTableEditorAttribute.AllocateDockingPane(1681855) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1681859))
                        {
                            subtableLength = LineTableEditorAttribute.AllocateDockingPane(1681863);
                        }
                        // glyphIds holds the 16-bit values that follow the segment arrays, read in
                        // order.
                        ushort[] glyphIds = new ushort[subtableLength / LineTableEditorAttribute.AllocateDockingPane(1681867)];
                        for (int glyphIndex = LineTableEditorAttribute.AllocateDockingPane(1681871); glyphIndex < glyphIds.Length; glyphIndex += LineTableEditorAttribute.AllocateDockingPane(1681875))
                        {
                            glyphIds[glyphIndex] = ToolboxScope.DisableDevice(input, ref table.timerInitialized);
                        }
                        for (int segment = LineTableEditorAttribute.AllocateDockingPane(1681883); segment < segmentCount; segment += LineTableEditorAttribute.AllocateDockingPane(1681967))
                        {
                            // A segment whose end code fails a comparison with a constant is
                            // skipped entirely.
                            if ((endCodes[segment] == LineTableEditorAttribute.AllocateDockingPane(1681887) ? 1 : 0) != LineTableEditorAttribute.AllocateDockingPane(1681891))
                            {
                                continue;
                            }
                            // code is a ushort advanced through a cast, so it wraps at 16 bits.
                            // The loop stops on a comparison with the segment's end code.
                            for (ushort code = startCodes[segment]; (code > endCodes[segment] ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1681963); code = (ushort)(code + LineTableEditorAttribute.AllocateDockingPane(1681959)))
                            {
                                // This constant is the glyph used when the computed index is
                                // rejected.
                                ushort glyph = (ushort)LineTableEditorAttribute.AllocateDockingPane(1681895);
                                // A segment whose range offset is above a constant takes its glyph
                                // from glyphIds. The others compute the glyph from code and the
                                // delta.
                                if (segmentRangeOffsets[segment] > LineTableEditorAttribute.AllocateDockingPane(1681899))
                                {
                                    // The index starts from the range offset plus a term in
                                    // segment, divides by a constant and subtracts a term in
                                    // segmentCount. It then adds the code's distance from the
                                    // segment start and the segment delta, and takes a remainder
                                    // by a constant. A negative or too-large index is rejected
                                    // below instead of throwing.
                                    int glyphIndex = ((segmentRangeOffsets[segment] + (segment + LineTableEditorAttribute.AllocateDockingPane(1681903)) * LineTableEditorAttribute.AllocateDockingPane(1681907)) / LineTableEditorAttribute.AllocateDockingPane(1681911) - (segmentCount + LineTableEditorAttribute.AllocateDockingPane(1681915)) + (code - startCodes[segment]) + segmentDeltas[segment]) % LineTableEditorAttribute.AllocateDockingPane(1681919);
                                    int indexValid;
                                    if (glyphIndex >= LineTableEditorAttribute.AllocateDockingPane(1681923))
                                    {
                                        indexValid = glyphIndex < glyphIds.Length ? 1 : 0;
                                    }
                                    else
                                    {
                                        indexValid = LineTableEditorAttribute.AllocateDockingPane(1681927);
                                    }
                                    if ((byte)indexValid != 0)
                                    {
                                        glyph = glyphIds[glyphIndex];
                                    }
                                }
                                else
                                {
                                    // The sum is negative when the delta outweighs code. % then
                                    // keeps the sign, and the (ushort) cast keeps the low 16 bits
                                    // of the remainder.
                                    glyph = (ushort)((code + segmentDeltas[segment]) % LineTableEditorAttribute.AllocateDockingPane(1681931));
                                }
                                // The glyph is stored even when it still holds the default value.
                                record.CloseDomain[code] = glyph;
                                int inSymbolRange;
                                // Codes inside a constant range can also get a second key: code
                                // masked with a constant. That key is written only when the
                                // ContainsKey result matches a constant.
                                if (code >= LineTableEditorAttribute.AllocateDockingPane(1681935))
                                {
                                    inSymbolRange = code < LineTableEditorAttribute.AllocateDockingPane(1681939) ? 1 : 0;
                                }
                                else
                                {
                                    inSymbolRange = LineTableEditorAttribute.AllocateDockingPane(1681943);
                                }
                                if ((byte)inSymbolRange != 0)
                                {
                                    ushort lowCode = (ushort)(code & LineTableEditorAttribute.AllocateDockingPane(1681947));
                                    if ((record.CloseDomain.ContainsKey(lowCode) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1681951))
                                    {
                                        record.CloseDomain[lowCode] = glyph;
                                    }
                                }
                            }
                        }
                        break;
                    case 6:
                        ToolboxScope.DisableDevice(input, ref table.timerInitialized);
                        record.UnregisterDrive = ToolboxScope.DisableDevice(input, ref table.timerInitialized);
                        // Entries are stored at keys made from entry plus firstEntryCode. The sum
                        // is cast to ushort, so keys that pass 0xFFFF wrap around to small values.
                        ushort firstEntryCode = ToolboxScope.DisableDevice(input, ref table.timerInitialized);
                        ushort entryCount = ToolboxScope.DisableDevice(input, ref table.timerInitialized);
                        for (ushort entry = (ushort)LineTableEditorAttribute.AllocateDockingPane(1681971); entry < entryCount; entry = (ushort)(entry + LineTableEditorAttribute.AllocateDockingPane(1681975)))
                        {
                            record.CloseDomain[(ushort)(entry + firstEntryCode)] = ToolboxScope.DisableDevice(input, ref table.timerInitialized);
                        }
                        break;
                    case 12:
                        ToolboxScope.DisableDevice(input, ref table.timerInitialized);
                        // This 32-bit length only decides whether groups are read at all. It does
                        // not limit how many are read.
                        uint groupTableLength = ToolboxScope.CloseDeployment(input, ref table.timerInitialized);
                        if (groupTableLength > (uint)LineTableEditorAttribute.AllocateDockingPane(1681979))
                        {
                            ToolboxScope.CloseDeployment(input, ref table.timerInitialized);
                            uint groupCount = ToolboxScope.CloseDeployment(input, ref table.timerInitialized);
                            // groupCount comes from the stream and is capped at the remaining byte
                            // count divided by 12. For example, with 100 bytes left, at most 8
                            // groups are read. Math.Max keeps the cap at 0 if Position is past
                            // Length.
                            long maxGroups = System.Math.Max(0L, (input.Length - input.Position) / 12);
                            if ((long)groupCount > maxGroups)
                            {
                                groupCount = (uint)maxGroups;
                            }
                            for (int groupIndex = LineTableEditorAttribute.AllocateDockingPane(1681983); groupIndex < (long)groupCount; groupIndex += LineTableEditorAttribute.AllocateDockingPane(1681999))
                            {
                                // The (int) casts turn values above int.MaxValue into negative
                                // numbers.
                                int startCode = (int)ToolboxScope.CloseDeployment(input, ref table.timerInitialized);
                                int endCode = (int)ToolboxScope.CloseDeployment(input, ref table.timerInitialized);
                                int glyph = (int)ToolboxScope.CloseDeployment(input, ref table.timerInitialized);
                                // Capping endCode at 0x10FFFF limits how many keys one group can
                                // add. Groups with a negative start or a reversed range are
                                // skipped.
                                endCode = System.Math.Min(endCode, 0x10FFFF);
                                if (startCode < 0 || endCode < startCode)
                                {
                                    continue;
                                }
                                // Keys and glyph values advance together by constant steps, so
                                // each group maps a run of codes onto a run of values that starts
                                // at glyph.
                                for (int code = startCode; (code > endCode ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1681995); code += LineTableEditorAttribute.AllocateDockingPane(1681991))
                                {
                                    record.CloseDomain[code] = glyph;
                                    glyph += LineTableEditorAttribute.AllocateDockingPane(1681987);
                                }
                            }
                        }
                        break;
                }
            }
            // Records whose data was skipped or not handled stay in the array with empty
            // dictionaries; they are not removed.
            return table;
        }
    }
}
