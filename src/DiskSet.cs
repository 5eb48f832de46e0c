/*
 * Holds and queries a table that maps multi-byte codes to numeric values. A set can be built from
 * a token stream, from one generated range, or from prebuilt rows chosen by name. Each set has
 * three parts. AttachToolbar holds byte-length rules that EnablePage uses to cut the next code out
 * of a byte array. CloseReference holds intervals that DeleteIcon and OpenDockingPane
 * binary-search to turn a code into one or more values. FormatTreeNode is a shared value pool that
 * some interval kinds index into. Range-built sets run Reduce before being returned; a lookup that
 * finds no local interval falls through to the set in ShowToolbox, recursively.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Every static factory below allocates a new set per call and returns it, so callers never
    /// share an instance through these factories.
    /// </summary>
    class DiskSet
    {
        /// <summary>
        /// Text label of the set. The factories assign it from ToolboxStream.ListImage results, and
        /// CopyIcon joins two such strings.
        /// </summary>
        internal string AllocateSymbol { get { return activeUri; } set { activeUri = value; } }
        private string activeUri;

        // Get the parent DiskSet.
        internal DiskSet ShowToolbox { get { return firstNames; } set { firstNames = value; } }
        /// <summary>
        /// Backing field for the fallback set. DeleteIcon and OpenDockingPane consult it when no
        /// local interval contains the code, and null ends the chain. The chain is followed
        /// recursively, so a set must not be reachable from its own chain or the lookup never
        /// returns.
        /// </summary>
        private DiskSet firstNames;

        /// <summary>
        /// Boolean flag carried by the set. CopyIcon stores its bool argument here, and every other
        /// factory stores a fixed value.
        /// </summary>
        internal bool PublishTreeNode { get { return sessionToken; } set { sessionToken = value; } }
        private bool sessionToken;

        /// <summary>
        /// Byte-length rules read by EnablePage. Each entry pairs a byte count (DisconnectFile)
        /// with a lower bound (FormatNetwork) and an upper bound (BuildAssembly) on the integer
        /// formed from that many bytes.
        /// </summary>
        internal List<ClientOptions> AttachToolbar { get { return outputAvailable; } }
        private List<ClientOptions> outputAvailable;

        /// <summary>
        /// Code intervals. Each ControlLoader has a start code (FormatNetwork), a length
        /// (BuildAssembly), a kind (ShowToolbox) and a value (PublishTreeNode). The lookups treat
        /// FormatNetwork and AllocateSymbol as the inclusive ends of the interval. They expect the
        /// list to be ordered by start with no overlaps.
        /// </summary>
        internal List<ControlLoader> CloseReference { get { return categoryAvailable; } }
        private List<ControlLoader> categoryAvailable;

        /// <summary>
        /// Shared value pool. OrderStream appends to it during Reduce, and the prebuilt factories
        /// fill it directly. Intervals of certain kinds keep a position in this list in
        /// PublishTreeNode instead of a direct value.
        /// </summary>
        internal List<ushort> FormatTreeNode { get { return lastSyncObject; } }
        private List<ushort> lastSyncObject;

        /// <summary>
        /// All three lists start empty and the fallback starts null. Factories can therefore append
        /// at once, and a fresh set has no fallback.
        /// </summary>
        internal DiskSet()
        {
            outputAvailable = new List<ClientOptions>();
            categoryAvailable = new List<ControlLoader>();
            lastSyncObject = new List<ushort>();
        }

        /// <summary>
        /// Offers one value to the pool. When the length test at the top trips, the value is not
        /// stored and a fixed flag is returned. Otherwise the value is appended and another fixed
        /// flag is returned. Reduce branches on that flag, so a refused value leaves the intervals
        /// concerned unmerged rather than raising an error.
        /// </summary>
        private bool OrderStream(ushort activeUri)
        {
            // Compares the pool length against a fixed limit. On this path nothing is added.
            if ((lastSyncObject.Count < LineTableEditorAttribute.AllocateDockingPane(1910243) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1910247))
                return LineTableEditorAttribute.AllocateDockingPane(1910251) != 0;
            // The new value goes at the end of the pool. Reduce relies on this when it derives a
            // pool position from Count right after these calls.
            lastSyncObject.Add(activeUri);
            return LineTableEditorAttribute.AllocateDockingPane(1910255) != 0;
        }

        /// <summary>
        /// Adds an interval for codes activeUri through firstNames, with kind sessionToken and
        /// value outputAvailable. A span wider than a fixed limit is cut: a leading piece is added
        /// by one recursive call, and the remainder by a second call whose start and value are both
        /// advanced. Pieces are appended in call order, not sorted, so Reduce has to run before
        /// lookups.
        /// </summary>
        internal void BuildSymbol(ushort activeUri, ushort firstNames, FunctionStream sessionToken, ushort outputAvailable)
        {
            // An inverted range (start after end) adds nothing and returns quietly.
            if (activeUri > firstNames) return;
            // Both operands are promoted to int before subtracting. The difference cannot be
            // negative here, because the inverted case has already returned.
            if (firstNames - activeUri > LineTableEditorAttribute.AllocateDockingPane(1910259))
            {
                // The first piece keeps the original start and value. Its end is the start plus a
                // fixed width, and the ushort cast keeps the sum to 16 bits.
                BuildSymbol(activeUri, (ushort)(activeUri + LineTableEditorAttribute.AllocateDockingPane(1910263)), sessionToken, outputAvailable);
                // The remainder starts a fixed step after activeUri, and its value moves on by a
                // fixed amount. Codes in the remainder then keep the value they would have had in
                // one unbroken interval, provided the two offsets agree.
                BuildSymbol((ushort)(activeUri + LineTableEditorAttribute.AllocateDockingPane(1910267)), firstNames, sessionToken, (ushort)(outputAvailable + LineTableEditorAttribute.AllocateDockingPane(1910271)));
                return;
            }
            // The span fits under the limit, so it is stored as one interval.
            ControlLoader newInterval = new ControlLoader();
            newInterval.FormatNetwork = activeUri;
            // Length is end minus start, not a count of codes: a range from 0x20 through 0x7E
            // stores 0x5E here.
            newInterval.BuildAssembly = (ushort)(firstNames - activeUri);
            newInterval.ShowToolbox = sessionToken;
            newInterval.PublishTreeNode = outputAvailable;
            categoryAvailable.Add(newInterval);
        }

        /// <summary>
        /// Adds a range whose kind depends on its width. A single code (start equal to end) gets
        /// one fixed kind and a wider range another; the third argument becomes the value.
        /// </summary>
        internal void DisablePage(ushort activeUri, ushort firstNames, ushort sessionToken)
        {
            // Goes through BuildSymbol so that wide ranges are still split under the same limit.
            BuildSymbol(activeUri, firstNames, (FunctionStream)(firstNames - activeUri != 0 ? LineTableEditorAttribute.AllocateDockingPane(1910275) : LineTableEditorAttribute.AllocateDockingPane(1910279)), sessionToken);
        }

        /// <summary>
        /// Sorts the intervals and then walks them once. Each interval is folded into the last kept
        /// one when the two are adjacent and their kinds and values allow it. Otherwise it is
        /// copied forward to the next kept slot. lastValid is the write position and next the read
        /// position. Some merges need extra values in the pool, which they add through OrderStream,
        /// so the pool can grow during this call.
        /// </summary>
        internal void Reduce()
        {
            // Early exit when the interval count fails the threshold test. Nothing is sorted in
            // that case.
            if ((categoryAvailable.Count > LineTableEditorAttribute.AllocateDockingPane(1910283) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1910287)) return;
            // Order comes from the comparer ControlLoader.AttachToolbar. The adjacency tests below
            // only compare neighbours, so they depend on this ordering.
            categoryAvailable.Sort(ControlLoader.AttachToolbar);
            // Write index. It marks the last kept interval, which later intervals may be merged
            // into.
            int lastValid = LineTableEditorAttribute.AllocateDockingPane(1910291);
            // Read index of the interval being considered on each pass.
            int next = LineTableEditorAttribute.AllocateDockingPane(1910295);
            while (next < categoryAvailable.Count)
            {
                ControlLoader nextInterval = categoryAvailable[next];
                // Intervals of this kind are never merged. They are copied to the next kept slot
                // unchanged.
                if ((int)nextInterval.ShowToolbox == LineTableEditorAttribute.AllocateDockingPane(1910299))
                {
                    // The compound assignment inside the indexer moves the write slot forward
                    // before the copy, so the kept entry lands just after the previous kept one.
                    categoryAvailable[lastValid += LineTableEditorAttribute.AllocateDockingPane(1910303)] = categoryAvailable[next];
                }
                else if (categoryAvailable[lastValid].AllocateSymbol + LineTableEditorAttribute.AllocateDockingPane(1910307) == categoryAvailable[next].FormatNetwork)
                {
                    // Value-continuity test: the kept interval's span plus its value plus a fixed
                    // step must equal next's value. Example: a kept interval from 0x40 to 0x4F
                    // with value 10 has span 0x0F. Next continues the run only if its value is 10
                    // + 0x0F + that step.
                    if (categoryAvailable[lastValid].AllocateSymbol - categoryAvailable[lastValid].FormatNetwork + categoryAvailable[lastValid].PublishTreeNode + LineTableEditorAttribute.AllocateDockingPane(1910311) == categoryAvailable[next].PublishTreeNode)
                    {
                        bool extend;
                        // Extension is considered only when the kept interval has one of these two
                        // kinds. Even then, the combined span from the kept start to next's end
                        // must pass a size test, which keeps merged intervals bounded.
                        if ((int)categoryAvailable[lastValid].ShowToolbox == 0 || (int)categoryAvailable[lastValid].ShowToolbox == LineTableEditorAttribute.AllocateDockingPane(1910315))
                            extend = (categoryAvailable[next].AllocateSymbol - categoryAvailable[lastValid].FormatNetwork > LineTableEditorAttribute.AllocateDockingPane(1910319) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1910323);
                        else
                            extend = LineTableEditorAttribute.AllocateDockingPane(1910327) != 0;
                        if (extend)
                        {
                            // The merged interval takes one fixed kind, whichever kinds went in.
                            categoryAvailable[lastValid].ShowToolbox = (FunctionStream)LineTableEditorAttribute.AllocateDockingPane(1910331);
                            // The length now reaches next's end. Next is not copied, so it drops
                            // out of the kept sequence.
                            categoryAvailable[lastValid].BuildAssembly = (ushort)(categoryAvailable[next].AllocateSymbol - categoryAvailable[lastValid].FormatNetwork);
                        }
                        else
                        {
                            bool append;
                            // For this pairing of kept kind and kind-0 next, the merge depends on
                            // the same combined-span test as the extension case.
                            if ((int)categoryAvailable[lastValid].ShowToolbox == LineTableEditorAttribute.AllocateDockingPane(1910335) && (int)categoryAvailable[next].ShowToolbox == 0)
                                append = (categoryAvailable[next].AllocateSymbol - categoryAvailable[lastValid].FormatNetwork > LineTableEditorAttribute.AllocateDockingPane(1910339) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1910343);
                            else
                                append = LineTableEditorAttribute.AllocateDockingPane(1910347) != 0;
                            if (append)
                            {
                                // This merge needs next's value in the pool. When OrderStream
                                // refuses it, next is kept as a separate interval instead.
                                if (OrderStream(categoryAvailable[next].PublishTreeNode))
                                {
                                    // The kept interval now reaches next's end. Its kind and value
                                    // are left as they were.
                                    categoryAvailable[lastValid].BuildAssembly = (ushort)(categoryAvailable[next].AllocateSymbol - categoryAvailable[lastValid].FormatNetwork);
                                }
                                else
                                {
                                    // The pool refused the value, so next keeps its own slot.
                                    categoryAvailable[lastValid += LineTableEditorAttribute.AllocateDockingPane(1910351)] = categoryAvailable[next];
                                }
                            }
                            else if ((int)categoryAvailable[lastValid].ShowToolbox != LineTableEditorAttribute.AllocateDockingPane(1910355)
                                ? LineTableEditorAttribute.AllocateDockingPane(1910363) != 0
                                : (int)categoryAvailable[next].ShowToolbox == LineTableEditorAttribute.AllocateDockingPane(1910359))
                            {
                                categoryAvailable[lastValid += LineTableEditorAttribute.AllocateDockingPane(1910367)] = categoryAvailable[next];
                            }
                            else
                            {
                                categoryAvailable[lastValid += LineTableEditorAttribute.AllocateDockingPane(1910371)] = categoryAvailable[next];
                            }
                        }
                    }
                    else
                    {
                        // Adjacent, but the values do not continue. For this kind combination both
                        // values are pushed into the pool, so that the pair can become one
                        // pool-indexed interval.
                        if ((int)categoryAvailable[lastValid].ShowToolbox != 0
                            ? LineTableEditorAttribute.AllocateDockingPane(1910379) != 0
                            : (int)categoryAvailable[next].ShowToolbox == LineTableEditorAttribute.AllocateDockingPane(1910375))
                        {
                            // The kept interval's value is appended first, so it sits just before
                            // next's value in the pool.
                            bool allNew = OrderStream(categoryAvailable[lastValid].PublishTreeNode);
                            // &= on bools evaluates both sides. The second OrderStream call
                            // therefore runs even after the first has refused, and next's value
                            // may still be appended.
                            allNew &= OrderStream(categoryAvailable[next].PublishTreeNode);
                            // The merge goes ahead only when the combined flag passes this test.
                            // Otherwise next is kept separately, and any values already appended
                            // stay in the pool.
                            if ((allNew ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1910383))
                            {
                                // Switches the kept interval to the pool-indexed kind.
                                categoryAvailable[lastValid].ShowToolbox = (FunctionStream)LineTableEditorAttribute.AllocateDockingPane(1910387);
                                // The length is extended to cover through next's end, the same
                                // arithmetic as the direct extension above.
                                categoryAvailable[lastValid].BuildAssembly = (ushort)(categoryAvailable[next].AllocateSymbol - categoryAvailable[lastValid].FormatNetwork);
                                // The value becomes a pool position, counted back from the pool
                                // length right after the two appends, so it refers to the entries
                                // just added.
                                categoryAvailable[lastValid].PublishTreeNode = (ushort)(lastSyncObject.Count - LineTableEditorAttribute.AllocateDockingPane(1910391));
                            }
                            else
                            {
                                categoryAvailable[lastValid += LineTableEditorAttribute.AllocateDockingPane(1910395)] = categoryAvailable[next];
                            }
                        }
                        else
                        {
                            bool fits;
                            // Same combined-span test as the extension case. It applies when the
                            // kept interval has this kind and next has kind 0.
                            if ((int)categoryAvailable[lastValid].ShowToolbox == LineTableEditorAttribute.AllocateDockingPane(1910399) && (int)categoryAvailable[next].ShowToolbox == 0)
                                fits = (categoryAvailable[next].AllocateSymbol - categoryAvailable[lastValid].FormatNetwork > LineTableEditorAttribute.AllocateDockingPane(1910403) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1910407);
                            else
                                fits = LineTableEditorAttribute.AllocateDockingPane(1910411) != 0;
                            if (fits)
                            {
                                // The merge depends on next's value entering the pool. The
                                // comparison against a fixed flag decides which OrderStream
                                // outcome counts as success.
                                if ((OrderStream(categoryAvailable[next].PublishTreeNode) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1910415))
                                {
                                    // Extends the kept interval without changing its kind or
                                    // value.
                                    categoryAvailable[lastValid].BuildAssembly = (ushort)(categoryAvailable[next].AllocateSymbol - categoryAvailable[lastValid].FormatNetwork);
                                }
                                else
                                {
                                    categoryAvailable[lastValid += LineTableEditorAttribute.AllocateDockingPane(1910419)] = categoryAvailable[next];
                                }
                            }
                            else
                            {
                                // The size test failed, so next keeps its own slot.
                                categoryAvailable[lastValid += LineTableEditorAttribute.AllocateDockingPane(1910423)] = categoryAvailable[next];
                            }
                        }
                    }
                }
                else
                {
                    // Not adjacent: next is copied to the following kept slot unchanged.
                    categoryAvailable[lastValid += LineTableEditorAttribute.AllocateDockingPane(1910427)] = categoryAvailable[next];
                }
                // Every path through the loop body reaches this step, which advances the read
                // index by a fixed amount.
                next += LineTableEditorAttribute.AllocateDockingPane(1910431);
            }
        }

        /// <summary>
        /// Reads one code from activeUri, starting at offset firstNames. Bytes are folded in one at
        /// a time, earlier bytes ending up more significant. After each byte, the rules for that
        /// byte count are checked. The first rule whose bounds contain the value so far wins: its
        /// byte count goes to sessionToken and the value is returned. If no rule matches within the
        /// allowed length, both outputs are fixed fallbacks.
        /// </summary>
        internal int EnablePage(byte[] activeUri, int firstNames, out int sessionToken)
        {
            // Accumulator for the bytes read so far. It starts from a fixed seed before any shift.
            int result = LineTableEditorAttribute.AllocateDockingPane(1910435);
            // The read length is capped by the bytes left in the array. A start at or past the end
            // gives a count of zero or less, so the loop does not run and the fallbacks are
            // returned.
            int bytesToRead = Math.Min(activeUri.Length - firstNames, LineTableEditorAttribute.AllocateDockingPane(1910439));
            // bytesProcessed counts from the start offset, not from the start of the array.
            for (int bytesProcessed = LineTableEditorAttribute.AllocateDockingPane(1910443); bytesProcessed < bytesToRead; bytesProcessed += LineTableEditorAttribute.AllocateDockingPane(1910475))
            {
                // Shift-and-OR: the previous value moves left and the new byte fills the low bits,
                // so the code is built big-endian.
                result = (result << LineTableEditorAttribute.AllocateDockingPane(1910447)) | activeUri[bytesProcessed + firstNames];
                // All rules are scanned after every byte, so the work grows with the number of
                // rules times the code length.
                for (int I = LineTableEditorAttribute.AllocateDockingPane(1910451); I < outputAvailable.Count; I += LineTableEditorAttribute.AllocateDockingPane(1910471))
                {
                    // Only rules whose byte count matches the bytes consumed so far are tested. A
                    // shorter rule can therefore claim a prefix before any longer rule is
                    // considered.
                    if (outputAvailable[I].DisconnectFile == bytesProcessed + LineTableEditorAttribute.AllocateDockingPane(1910455))
                    {
                        // A rule matches when the value lies between FormatNetwork and
                        // BuildAssembly. The ternary settles the lower bound before the upper
                        // bound is tested.
                        if (result < outputAvailable[I].FormatNetwork
                            ? LineTableEditorAttribute.AllocateDockingPane(1910463) != 0
                            : (result > outputAvailable[I].BuildAssembly ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1910459))
                        {
                            // The reported length is the zero-based counter adjusted by a fixed
                            // amount, giving the number of bytes that make up the code.
                            sessionToken = bytesProcessed + LineTableEditorAttribute.AllocateDockingPane(1910467);
                            return result;
                        }
                    }
                }
            }
            // No rule matched within the allowed bytes, so a fixed length and a fixed code are
            // returned.
            sessionToken = LineTableEditorAttribute.AllocateDockingPane(1910479);
            return LineTableEditorAttribute.AllocateDockingPane(1910483);
        }

        /// <summary>
        /// Maps one code to a single value by binary search over CloseReference. A hit computes the
        /// code's offset within its interval plus the interval value, then reads that number
        /// according to the interval kind. For one kind it is a position in FormatTreeNode; another
        /// kind returns a fixed value; any other kind returns the number itself. A miss is passed
        /// to the fallback set before a fixed result is returned.
        /// </summary>
        internal int DeleteIcon(int activeUri)
        {
            int lo = LineTableEditorAttribute.AllocateDockingPane(1910487);
            // hi starts near the end of the list, so the search window covers every interval.
            int hi = categoryAvailable.Count - LineTableEditorAttribute.AllocateDockingPane(1910491);
            while ((lo > hi ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1910519))
            {
                // Midpoint of the current window, taken by a shift of lo plus hi.
                int mid = (lo + hi) >> LineTableEditorAttribute.AllocateDockingPane(1910495);
                // The code lies below this interval, so the upper half is discarded. This relies
                // on intervals being ordered by start without overlaps.
                if (activeUri < categoryAvailable[mid].FormatNetwork) hi = mid - LineTableEditorAttribute.AllocateDockingPane(1910499);
                else if (activeUri > categoryAvailable[mid].AllocateSymbol) lo = mid + LineTableEditorAttribute.AllocateDockingPane(1910503);
                else
                {
                    // Offset from the interval start plus the interval value. Example: code 0x8142
                    // in an interval starting at 0x8140 with value 100 gives 2 + 100 = 102.
                    int result = activeUri - categoryAvailable[mid].FormatNetwork + categoryAvailable[mid].PublishTreeNode;
                    if ((int)categoryAvailable[mid].ShowToolbox == LineTableEditorAttribute.AllocateDockingPane(1910507))
                    {
                        // Pool-indexed kind: the computed number is a position in FormatTreeNode.
                        // If it falls outside the pool, List indexing throws
                        // ArgumentOutOfRangeException.
                        return lastSyncObject[result];
                    }
                    if ((int)categoryAvailable[mid].ShowToolbox == LineTableEditorAttribute.AllocateDockingPane(1910511))
                    {
                        // This kind returns a fixed value, whichever code inside the interval was
                        // asked for.
                        return LineTableEditorAttribute.AllocateDockingPane(1910515);
                    }
                    return result;
                }
            }
            // This is the fallback field, not a parameter. The fallback runs the same search with
            // the same code, and passes a miss on to its own fallback.
            if (firstNames != null) return firstNames.DeleteIcon(activeUri);
            // No set in the chain had an interval for the code, so a fixed result is returned.
            return LineTableEditorAttribute.AllocateDockingPane(1910523);
        }

        /// <summary>
        /// Works like DeleteIcon but writes results into firstNames and returns how many it wrote,
        /// so one code can yield several values. For the run kind, PublishTreeNode points at a pool
        /// entry that holds a count, and that many later pool entries are copied out. The caller's
        /// array must be large enough for the longest run. Misses go to the fallback set with the
        /// same output array.
        /// </summary>
        internal int OpenDockingPane(int activeUri, int[] firstNames)
        {
            int i, index, start;
            int lo = LineTableEditorAttribute.AllocateDockingPane(1910527);
            int hi = categoryAvailable.Count - LineTableEditorAttribute.AllocateDockingPane(1910531);
            while ((lo > hi ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1910583))
            {
                int mid = (lo + hi) >> LineTableEditorAttribute.AllocateDockingPane(1910535);
                // Same halving as DeleteIcon. The intervals must be ordered by start without
                // overlaps.
                if (activeUri < categoryAvailable[mid].FormatNetwork) hi = mid - LineTableEditorAttribute.AllocateDockingPane(1910539);
                else if (activeUri > categoryAvailable[mid].AllocateSymbol) lo = mid + LineTableEditorAttribute.AllocateDockingPane(1910543);
                else
                {
                    // Direct value, computed as in DeleteIcon: offset within the interval plus the
                    // interval value.
                    index = activeUri - categoryAvailable[mid].FormatNetwork + categoryAvailable[mid].PublishTreeNode;
                    if ((int)categoryAvailable[mid].ShowToolbox == LineTableEditorAttribute.AllocateDockingPane(1910547))
                    {
                        // A single pooled value is written to a fixed slot, and a fixed count is
                        // returned to report it.
                        firstNames[LineTableEditorAttribute.AllocateDockingPane(1910551)] = lastSyncObject[index];
                        return LineTableEditorAttribute.AllocateDockingPane(1910555);
                    }
                    if ((int)categoryAvailable[mid].ShowToolbox == LineTableEditorAttribute.AllocateDockingPane(1910559))
                    {
                        // The run start comes straight from the interval value, not from the code
                        // offset, so every code in such an interval yields the same run.
                        start = categoryAvailable[mid].PublishTreeNode;
                        // The pool entry at start holds the run length. The loop bound reads it
                        // again on every pass.
                        for (i = LineTableEditorAttribute.AllocateDockingPane(1910563); i < lastSyncObject[start]; i += LineTableEditorAttribute.AllocateDockingPane(1910571))
                        {
                            // Run values lie after the count at a fixed offset from start and are
                            // copied to the front of the output array.
                            firstNames[i] = lastSyncObject[start + i + LineTableEditorAttribute.AllocateDockingPane(1910567)];
                        }
                        // The run length doubles as the number of values written.
                        return lastSyncObject[start];
                    }
                    // Direct value written to a fixed slot of the output array.
                    firstNames[LineTableEditorAttribute.AllocateDockingPane(1910575)] = index;
                    return LineTableEditorAttribute.AllocateDockingPane(1910579);
                }
            }
            // this. is needed because the parameter firstNames hides the fallback field. The same
            // output array is handed on, so the fallback writes into the caller's buffer.
            if (this.firstNames != null) return this.firstNames.OpenDockingPane(activeUri, firstNames);
            // No set in the chain matched, so a fixed count is returned.
            return LineTableEditorAttribute.AllocateDockingPane(1910587);
        }

        /// <summary>
        /// Builds a set covering one generated range. The label comes from two strings chosen by
        /// activeUri. There is one byte-length rule seeded with firstNames, and one range added
        /// through DisablePage with fixed bounds and value. The set then gets the same Reduce pass
        /// as parsed sets before it is returned.
        /// </summary>
        internal static DiskSet CopyIcon(bool activeUri, int firstNames)
        {
            DiskSet newDiskSet = new DiskSet();
            // The label is a fixed prefix joined with one of two suffixes, chosen by the bool.
            newDiskSet.AllocateSymbol = ToolboxStream.ListImage(645098) + (!activeUri ? ToolboxStream.ListImage(375695) : ToolboxStream.ListImage(50665));
            // The same bool is also stored as the set's flag.
            newDiskSet.PublishTreeNode = activeUri;
            // firstNames is passed as the first constructor argument. The ushort cast keeps only
            // its low 16 bits, so larger values wrap.
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)firstNames, (ushort)LineTableEditorAttribute.AllocateDockingPane(1910591), (ushort)LineTableEditorAttribute.AllocateDockingPane(1910595)));
            newDiskSet.DisablePage((ushort)LineTableEditorAttribute.AllocateDockingPane(1910599), (ushort)LineTableEditorAttribute.AllocateDockingPane(1910603), (ushort)LineTableEditorAttribute.AllocateDockingPane(1910607));
            // Same normalization as parsed sets, so lookups see the interval in sorted form.
            newDiskSet.Reduce();
            return newDiskSet;
        }

        /// <summary>
        /// Parses a token stream from activeUri into a new set. Keyword tokens switch among three
        /// modes and reset the slot counter. In rule mode, value tokens fill value/length slot
        /// pairs in nElt until a group is complete and becomes a ClientOptions. In the two range
        /// modes, slots fill until BuildSymbol can be called with start, end and value. Parsing
        /// stops at the reader's end condition, and the set is reduced before it is returned.
        /// </summary>
        internal static DiskSet InsertActivator(PcitureLayout activeUri)
        {
            DiskSet newDiskSet = new DiskSet();
            // Parsed sets carry a fixed flag value.
            newDiskSet.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(1910611) != 0;

            // Token buffer reused for every token. The reader fills it and reports how many bytes
            // are valid.
            byte[] rootElt = new byte[LineTableEditorAttribute.AllocateDockingPane(1910615)];
            // Mode flags: docData is rule mode, and diskReg and nData are the two range modes.
            // Keywords set and clear them.
            bool diskReg = LineTableEditorAttribute.AllocateDockingPane(1910619) != 0;
            bool nData = LineTableEditorAttribute.AllocateDockingPane(1910623) != 0;
            bool docData = LineTableEditorAttribute.AllocateDockingPane(1910627) != 0;
            // The as operator yields null when OpenTreeNode is not an OptionsSet. The result is
            // passed straight to DriveFactory.
            OptionsSet options = (object)activeUri.OpenTreeNode as OptionsSet;
            bool reading = LineTableEditorAttribute.AllocateDockingPane(1910631) != 0;
            // Byte length of the current token, as returned by the reader.
            int eltSize = LineTableEditorAttribute.AllocateDockingPane(1910635);
            // Next free slot in nElt. Opening keywords reset it, so a partial group does not carry
            // over into a new mode.
            int rootPos = LineTableEditorAttribute.AllocateDockingPane(1910639);
            // Pieces of the group being collected: each token contributes a value and then its
            // byte length.
            ushort[] nElt = new ushort[LineTableEditorAttribute.AllocateDockingPane(1910643)];

            DriveFactory drive = new DriveFactory(options);
            // Token state from the reader. It decides below how a token's bytes become a number.
            ActivityInfo tstate = (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1910647);
            // Loops while the reading flag keeps its running value. The break inside is the normal
            // exit.
            while ((reading ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1910803))
            {
                // Reads the next token into rootElt. eltSize is its byte length and tstate its
                // state.
                eltSize = drive.CloseReference(rootElt, out tstate);
                // A size below the threshold, or the terminal state, ends parsing. The flag is
                // cleared as well as breaking out.
                if (eltSize < LineTableEditorAttribute.AllocateDockingPane(1910651)
                    ? LineTableEditorAttribute.AllocateDockingPane(1910659) != 0
                    : (int)tstate == LineTableEditorAttribute.AllocateDockingPane(1910655))
                {
                    reading = LineTableEditorAttribute.AllocateDockingPane(1910663) != 0;
                    break;
                }
                // The token is decoded as UTF-8 and trimmed only for keyword comparison. Value
                // tokens are still read from the raw bytes in rootElt.
                string rootStr = Encoding.UTF8.GetString(rootElt, LineTableEditorAttribute.AllocateDockingPane(1910667), eltSize).Trim();

                // Keyword that turns rule mode on and restarts the slot counter.
                if (rootStr == ToolboxStream.ListImage(3911))
                {
                    docData = LineTableEditorAttribute.AllocateDockingPane(1910671) != 0;
                    rootPos = LineTableEditorAttribute.AllocateDockingPane(1910675);
                }
                else if (rootStr == ToolboxStream.ListImage(3950))
                {
                    // Keyword that turns rule mode off. The slot counter is left as it is.
                    docData = LineTableEditorAttribute.AllocateDockingPane(1910679) != 0;
                }
                else if (rootStr == ToolboxStream.ListImage(645117))
                {
                    // Keyword that opens the first range mode and restarts the slot counter.
                    diskReg = LineTableEditorAttribute.AllocateDockingPane(1910683) != 0;
                    rootPos = LineTableEditorAttribute.AllocateDockingPane(1910687);
                }
                else if (rootStr == ToolboxStream.ListImage(3819))
                {
                    // Keyword that opens the second range mode and restarts the slot counter.
                    nData = LineTableEditorAttribute.AllocateDockingPane(1910691) != 0;
                    rootPos = LineTableEditorAttribute.AllocateDockingPane(1910695);
                }
                else if (rootStr == ToolboxStream.ListImage(645142))
                {
                    // Keyword that closes the first range mode.
                    diskReg = LineTableEditorAttribute.AllocateDockingPane(1910699) != 0;
                }
                else if (rootStr == ToolboxStream.ListImage(3846))
                {
                    // Keyword that closes the second range mode.
                    nData = LineTableEditorAttribute.AllocateDockingPane(1910703) != 0;
                }
                else if (docData)
                {
                    // Rule mode: the token bytes are read as a binary number and stored, followed
                    // by the token's byte length, in the next two slots.
                    nElt[rootPos] = EnableVector(rootElt, eltSize);
                    rootPos += LineTableEditorAttribute.AllocateDockingPane(1910707);
                    nElt[rootPos] = (ushort)eltSize;
                    rootPos += LineTableEditorAttribute.AllocateDockingPane(1910711);
                    // When the slot counter reaches a full group, three slots become one
                    // byte-length rule and the counter restarts.
                    if (rootPos == LineTableEditorAttribute.AllocateDockingPane(1910715))
                    {
                        // Slots alternate value, length, value, length. The rule takes three of
                        // them from fixed positions.
                        newDiskSet.AttachToolbar.Add(new ClientOptions(nElt[LineTableEditorAttribute.AllocateDockingPane(1910719)], nElt[LineTableEditorAttribute.AllocateDockingPane(1910723)], nElt[LineTableEditorAttribute.AllocateDockingPane(1910727)]));
                        rootPos = LineTableEditorAttribute.AllocateDockingPane(1910731);
                    }
                }
                else if (diskReg | nData)
                {
                    // In the range modes, the token state selects binary decoding through
                    // EnableVector or positional decoding through EnableNetwork.
                    if ((int)tstate == LineTableEditorAttribute.AllocateDockingPane(1910735))
                    {
                        nElt[rootPos] = EnableVector(rootElt, eltSize);
                        rootPos += LineTableEditorAttribute.AllocateDockingPane(1910739);
                    }
                    else
                    {
                        // EnableNetwork returns an int. The cast keeps the low 16 bits, so long
                        // digit strings wrap.
                        nElt[rootPos] = (ushort)EnableNetwork(rootElt, eltSize);
                        rootPos += LineTableEditorAttribute.AllocateDockingPane(1910743);
                    }
                    // Each value is followed by its byte length, as in rule mode.
                    nElt[rootPos] = (ushort)eltSize;
                    rootPos += LineTableEditorAttribute.AllocateDockingPane(1910747);
                    // At the first group size, the first range mode emits an interval and
                    // restarts. The second range mode keeps collecting toward a larger group.
                    if (rootPos == LineTableEditorAttribute.AllocateDockingPane(1910751))
                    {
                        if (diskReg)
                        {
                            // Start, end and value come from fixed slots, and this range mode
                            // supplies the kind. BuildSymbol may split the range into several
                            // intervals.
                            newDiskSet.BuildSymbol(nElt[LineTableEditorAttribute.AllocateDockingPane(1910755)], nElt[LineTableEditorAttribute.AllocateDockingPane(1910759)], (FunctionStream)LineTableEditorAttribute.AllocateDockingPane(1910763), nElt[LineTableEditorAttribute.AllocateDockingPane(1910767)]);
                            // Restart so that the next tokens begin a new group.
                            rootPos = LineTableEditorAttribute.AllocateDockingPane(1910771);
                        }
                        else if (!nData)
                        {
                            rootPos = LineTableEditorAttribute.AllocateDockingPane(1910775);
                        }
                    }
                    // At the second group size, the second range mode emits its interval. The
                    // counter restarts whichever mode is active.
                    if (rootPos == LineTableEditorAttribute.AllocateDockingPane(1910779))
                    {
                        if (nData)
                        {
                            // Same slot layout as the first range mode, with a different fixed
                            // kind.
                            newDiskSet.BuildSymbol(nElt[LineTableEditorAttribute.AllocateDockingPane(1910783)], nElt[LineTableEditorAttribute.AllocateDockingPane(1910787)], (FunctionStream)LineTableEditorAttribute.AllocateDockingPane(1910791), nElt[LineTableEditorAttribute.AllocateDockingPane(1910795)]);
                        }
                        rootPos = LineTableEditorAttribute.AllocateDockingPane(1910799);
                    }
                }
            }
            // Parsed intervals arrive in token order and may have been split by BuildSymbol.
            // Reduce sorts and merges them before the set is used.
            newDiskSet.Reduce();
            return newDiskSet;
        }

        /// <summary>
        /// Reads one token from a stream into firstNames and returns the number of bytes stored. A
        /// small set of fixed byte values counts as separators. Whether a separator ends the token
        /// or is skipped depends on lastIsSpace, which is set to a fixed value each time a byte is
        /// stored. Reading also stops at the end marker or when the buffer is full.
        /// </summary>
        private static int ShowContext(Stream activeUri, byte[] firstNames)
        {
            // cb counts the bytes stored and is the return value.
            int cb = LineTableEditorAttribute.AllocateDockingPane(1910807);
            int ch = LineTableEditorAttribute.AllocateDockingPane(1910811);
            // Controls whether the next separator ends the token.
            bool lastIsSpace = LineTableEditorAttribute.AllocateDockingPane(1910815) != 0;
            // The buffer check comes before ReadByte, so a full buffer stops without consuming
            // another byte from the stream.
            while (cb < firstNames.Length)
            {
                // ReadByte returns an int, so an end marker can be told apart from data bytes. The
                // next line compares against a fixed marker.
                ch = activeUri.ReadByte();
                if (ch == LineTableEditorAttribute.AllocateDockingPane(1910819)) break;
                if (ch == LineTableEditorAttribute.AllocateDockingPane(1910823) || ch == LineTableEditorAttribute.AllocateDockingPane(1910827) || ch == LineTableEditorAttribute.AllocateDockingPane(1910831)
                    ? LineTableEditorAttribute.AllocateDockingPane(1910839) != 0
                    : ch == LineTableEditorAttribute.AllocateDockingPane(1910835))
                {
                    // When the flag allows it, a separator ends the token. The separator has been
                    // consumed from the stream and is not stored.
                    if (lastIsSpace) break;
                }
                else
                {
                    // Only non-separator bytes reach the buffer. The end marker has already been
                    // excluded before this byte is stored.
                    firstNames[cb] = (byte)ch;
                    cb += LineTableEditorAttribute.AllocateDockingPane(1910843);
                    lastIsSpace = LineTableEditorAttribute.AllocateDockingPane(1910847) != 0;
                }
            }
            return cb;
        }

        /// <summary>
        /// Turns a short byte token into a number. A token of one fixed length yields a single
        /// byte. A token of another fixed length yields two bytes combined with a fixed multiplier.
        /// Any other length gives the fixed default assigned at the start.
        /// </summary>
        private static ushort EnableVector(byte[] activeUri, int firstNames)
        {
            ushort result = (ushort)LineTableEditorAttribute.AllocateDockingPane(1910851);
            if (firstNames == LineTableEditorAttribute.AllocateDockingPane(1910855))
            {
                result = activeUri[LineTableEditorAttribute.AllocateDockingPane(1910859)];
            }
            else if (firstNames == LineTableEditorAttribute.AllocateDockingPane(1910863))
            {
                // One byte is weighted by a fixed multiplier and another is added to it. The
                // ushort cast keeps the result to 16 bits.
                result = (ushort)(LineTableEditorAttribute.AllocateDockingPane(1910867) * activeUri[LineTableEditorAttribute.AllocateDockingPane(1910871)] + activeUri[LineTableEditorAttribute.AllocateDockingPane(1910875)]);
            }
            return result;
        }

        /// <summary>
        /// Reads the token as a positional number, last byte first. Each byte has a fixed offset
        /// subtracted and is multiplied by the current weight, which grows by a fixed factor per
        /// position. With offset o, factor f and starting weight m, a two-byte token b0 b1 gives
        /// (b1 - o) * m + (b0 - o) * m * f.
        /// </summary>
        private static int EnableNetwork(byte[] activeUri, int firstNames)
        {
            // The running sum and the weight of the current position. The weight starts at a fixed
            // value.
            int result = LineTableEditorAttribute.AllocateDockingPane(1910879);
            int multiplier = LineTableEditorAttribute.AllocateDockingPane(1910883);
            // Walks the indexes from the token's last byte downward until the fixed lower index
            // fails the loop test.
            for (int i = firstNames - LineTableEditorAttribute.AllocateDockingPane(1910887); (i < LineTableEditorAttribute.AllocateDockingPane(1910903) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1910907); i -= LineTableEditorAttribute.AllocateDockingPane(1910899))
            {
                result += (activeUri[i] - LineTableEditorAttribute.AllocateDockingPane(1910891)) * multiplier;
                // The weight grows by a fixed factor for each step to the left.
                multiplier *= LineTableEditorAttribute.AllocateDockingPane(1910895);
            }
            return result;
        }

        /// <summary>
        /// Returns a new prebuilt set chosen by exact, case-sensitive comparison with name. Several
        /// names lead to the same builder. Every call constructs a fresh set, so changes to one
        /// returned set are not seen by later calls. A name with no match throws
        /// NotSupportedException with the name embedded in the message.
        /// </summary>
        internal static DiskSet SplitDrive(string name)
        {
            DiskSet newDiskSet = null;
            // Branches are tried from top to bottom, and the first matching string selects the
            // builder.
            if (name == ToolboxStream.ListImage(386457))
                newDiskSet = DeleteConfig();
            else if (name == ToolboxStream.ListImage(386490))
                newDiskSet = ExitMemory();
            else if (name == ToolboxStream.ListImage(386521))
                newDiskSet = FreeOutline();
            else if (name == ToolboxStream.ListImage(386558))
                newDiskSet = FreeOutline();
            else if (name == ToolboxStream.ListImage(386595))
                newDiskSet = RebuildBuilder();
            else if (name == ToolboxStream.ListImage(645163))
                newDiskSet = ResolveSelection();
            else if (name == ToolboxStream.ListImage(645188))
                newDiskSet = ExtractActivator();
            else if (name == ToolboxStream.ListImage(645213))
                newDiskSet = ExtractActivator();
            else if (name == ToolboxStream.ListImage(645238))
                newDiskSet = CloseXmlFile();
            else if (name == ToolboxStream.ListImage(431595))
                newDiskSet = FreeSolution();
            else if (name == ToolboxStream.ListImage(645265))
                newDiskSet = TestRegistry();
            else if (name == ToolboxStream.ListImage(431624))
                newDiskSet = ReduceVector();
            else if (name == ToolboxStream.ListImage(645296))
                newDiskSet = OrderEditor();
            else if (name == ToolboxStream.ListImage(645323))
                newDiskSet = EnableActivity();
            else if (name == ToolboxStream.ListImage(386300))
                newDiskSet = ReduceMenuItem();
            else if (name == ToolboxStream.ListImage(645352))
                newDiskSet = ReduceMenuItem();
            else if (name == ToolboxStream.ListImage(645375))
                newDiskSet = ReplaceOptions();
            else if (name == ToolboxStream.ListImage(645392))
                newDiskSet = ReplaceOptions();
            else if (name == ToolboxStream.ListImage(645409))
                newDiskSet = SearchToolbox();
            else if (name == ToolboxStream.ListImage(645430))
                newDiskSet = SaveBuilder();
            else if (name == ToolboxStream.ListImage(431508))
                newDiskSet = DisableFunction();
            else if (name == ToolboxStream.ListImage(645451))
                newDiskSet = ExitNetwork();
            else if (name == ToolboxStream.ListImage(645480))
                newDiskSet = EditIcon();
            else if (name == ToolboxStream.ListImage(431537))
                newDiskSet = DisableFunction();
            else if (name == ToolboxStream.ListImage(645515))
                newDiskSet = DisposeProject();
            else if (name == ToolboxStream.ListImage(645540))
                newDiskSet = ListPciture();
            else if (name == ToolboxStream.ListImage(645561))
                newDiskSet = SortFile();
            else if (name == ToolboxStream.ListImage(645586))
                newDiskSet = RegisterToolbar();
            else if (name == ToolboxStream.ListImage(431568))
                newDiskSet = OpenConnection();
            // null here means no branch matched, because every builder called above returns a new
            // set.
            if (newDiskSet == null) throw new NotSupportedException(ToolboxStream.ListImage(645615) + name + ToolboxStream.ListImage(645634));
            return newDiskSet;
        }

        /// <summary>
        /// Builds a prebuilt set with a label, a flag, one byte-length rule, interval rows and a
        /// value pool. LineTableEditorAttribute.AllocateSymbol is handed the row and pool arrays,
        /// each with its own numeric key, and they are read back right afterwards. Rows become
        /// intervals in stored order with no Reduce pass, so lookups rely on that stored order
        /// already being sorted by start.
        /// </summary>
        private static DiskSet DeleteConfig()
        {
            DiskSet newDiskSet = new DiskSet();
            newDiskSet.AllocateSymbol = ToolboxStream.ListImage(645669);
            newDiskSet.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(1911075) != 0;
            // The only byte-length rule for this set, so EnablePage recognises codes of one byte
            // count with one pair of bounds.
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(1911079), (ushort)LineTableEditorAttribute.AllocateDockingPane(1911083), (ushort)LineTableEditorAttribute.AllocateDockingPane(1911087)));
            // Row and column counts are fixed. The array is handed to AllocateSymbol with a key,
            // and its rows are read right after.
            ushort[,] ranges = new ushort[LineTableEditorAttribute.AllocateDockingPane(1911091), LineTableEditorAttribute.AllocateDockingPane(1911095)];
            LineTableEditorAttribute.AllocateSymbol(ranges, 1911099);
            // Number of rows, taken from one dimension of the array.
            int count = ranges.GetLength(LineTableEditorAttribute.AllocateDockingPane(1923209));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1923213); i < count; i += LineTableEditorAttribute.AllocateDockingPane(1923245))
            {
                // Each row yields four constructor arguments: a column read directly, a column
                // shifted and masked, a column masked and cast to FunctionStream, and another
                // column read directly. They are passed to the four-argument ControlLoader
                // constructor in that order.
                newDiskSet.CloseReference.Add(new ControlLoader(ranges[i, LineTableEditorAttribute.AllocateDockingPane(1923217)], (ushort)((ranges[i, LineTableEditorAttribute.AllocateDockingPane(1923221)] >> LineTableEditorAttribute.AllocateDockingPane(1923225)) & LineTableEditorAttribute.AllocateDockingPane(1923229)), (FunctionStream)(ranges[i, LineTableEditorAttribute.AllocateDockingPane(1923233)] & LineTableEditorAttribute.AllocateDockingPane(1923237)), ranges[i, LineTableEditorAttribute.AllocateDockingPane(1923241)]));
            }
            // The pool is filled the same way under its own key. Its entries are appended in array
            // order, so pool positions stored in the rows count from the start of this array.
            ushort[] values = new ushort[LineTableEditorAttribute.AllocateDockingPane(1923249)];
            LineTableEditorAttribute.AllocateSymbol(values, 1923253);
            newDiskSet.FormatTreeNode.AddRange(values);
            return newDiskSet;
        }

        /// <summary>
        /// Same layout as DeleteConfig with its own label, keys and single byte-length rule. Rows
        /// are added in stored order without sorting.
        /// </summary>
        private static DiskSet ExitMemory()
        {
            DiskSet newDiskSet = new DiskSet();
            newDiskSet.AllocateSymbol = ToolboxStream.ListImage(645700);
            newDiskSet.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(1953029) != 0;
            // Single byte-length rule, so EnablePage has one byte count and one pair of bounds to
            // test.
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(1953033), (ushort)LineTableEditorAttribute.AllocateDockingPane(1953037), (ushort)LineTableEditorAttribute.AllocateDockingPane(1953041)));
            ushort[,] ranges = new ushort[LineTableEditorAttribute.AllocateDockingPane(1953045), LineTableEditorAttribute.AllocateDockingPane(1953049)];
            LineTableEditorAttribute.AllocateSymbol(ranges, 1953053);
            int count = ranges.GetLength(LineTableEditorAttribute.AllocateDockingPane(1979373));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1979377); i < count; i += LineTableEditorAttribute.AllocateDockingPane(1979409))
            {
                // Same row decoding as DeleteConfig: a direct column, a shifted and masked column,
                // a masked kind column and another direct column.
                newDiskSet.CloseReference.Add(new ControlLoader(ranges[i, LineTableEditorAttribute.AllocateDockingPane(1979381)], (ushort)((ranges[i, LineTableEditorAttribute.AllocateDockingPane(1979385)] >> LineTableEditorAttribute.AllocateDockingPane(1979389)) & LineTableEditorAttribute.AllocateDockingPane(1979393)), (FunctionStream)(ranges[i, LineTableEditorAttribute.AllocateDockingPane(1979397)] & LineTableEditorAttribute.AllocateDockingPane(1979401)), ranges[i, LineTableEditorAttribute.AllocateDockingPane(1979405)]));
            }
            ushort[] values = new ushort[LineTableEditorAttribute.AllocateDockingPane(1979413)];
            LineTableEditorAttribute.AllocateSymbol(values, 1979417);
            newDiskSet.FormatTreeNode.AddRange(values);
            return newDiskSet;
        }

        /// <summary>
        /// Prebuilt set reached by two different names in SplitDrive, each call building a fresh
        /// copy. The layout matches DeleteConfig with one byte-length rule.
        /// </summary>
        private static DiskSet FreeOutline()
        {
            DiskSet newDiskSet = new DiskSet();
            newDiskSet.AllocateSymbol = ToolboxStream.ListImage(645729);
            newDiskSet.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(1999355) != 0;
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(1999359), (ushort)LineTableEditorAttribute.AllocateDockingPane(1999363), (ushort)LineTableEditorAttribute.AllocateDockingPane(1999367)));
            ushort[,] ranges = new ushort[LineTableEditorAttribute.AllocateDockingPane(1999371), LineTableEditorAttribute.AllocateDockingPane(1999375)];
            LineTableEditorAttribute.AllocateSymbol(ranges, 1999379);
            int count = ranges.GetLength(LineTableEditorAttribute.AllocateDockingPane(2021787));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2021791); i < count; i += LineTableEditorAttribute.AllocateDockingPane(2021823))
            {
                // Rows are decoded into intervals as in DeleteConfig. Their order is the stored
                // order, and the binary search in the lookups depends on it.
                newDiskSet.CloseReference.Add(new ControlLoader(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2021795)], (ushort)((ranges[i, LineTableEditorAttribute.AllocateDockingPane(2021799)] >> LineTableEditorAttribute.AllocateDockingPane(2021803)) & LineTableEditorAttribute.AllocateDockingPane(2021807)), (FunctionStream)(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2021811)] & LineTableEditorAttribute.AllocateDockingPane(2021815)), ranges[i, LineTableEditorAttribute.AllocateDockingPane(2021819)]));
            }
            ushort[] values = new ushort[LineTableEditorAttribute.AllocateDockingPane(2021827)];
            LineTableEditorAttribute.AllocateSymbol(values, 2021831);
            newDiskSet.FormatTreeNode.AddRange(values);
            return newDiskSet;
        }

        /// <summary>
        /// Prebuilt set with one byte-length rule, laid out like DeleteConfig under its own keys.
        /// </summary>
        private static DiskSet RebuildBuilder()
        {
            DiskSet newDiskSet = new DiskSet();
            newDiskSet.AllocateSymbol = ToolboxStream.ListImage(645764);
            newDiskSet.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(2061695) != 0;
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2061699), (ushort)LineTableEditorAttribute.AllocateDockingPane(2061703), (ushort)LineTableEditorAttribute.AllocateDockingPane(2061707)));
            ushort[,] ranges = new ushort[LineTableEditorAttribute.AllocateDockingPane(2061711), LineTableEditorAttribute.AllocateDockingPane(2061715)];
            LineTableEditorAttribute.AllocateSymbol(ranges, 2061719);
            int count = ranges.GetLength(LineTableEditorAttribute.AllocateDockingPane(2081229));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2081233); i < count; i += LineTableEditorAttribute.AllocateDockingPane(2081265))
            {
                newDiskSet.CloseReference.Add(new ControlLoader(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2081237)], (ushort)((ranges[i, LineTableEditorAttribute.AllocateDockingPane(2081241)] >> LineTableEditorAttribute.AllocateDockingPane(2081245)) & LineTableEditorAttribute.AllocateDockingPane(2081249)), (FunctionStream)(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2081253)] & LineTableEditorAttribute.AllocateDockingPane(2081257)), ranges[i, LineTableEditorAttribute.AllocateDockingPane(2081261)]));
            }
            ushort[] values = new ushort[LineTableEditorAttribute.AllocateDockingPane(2081269)];
            LineTableEditorAttribute.AllocateSymbol(values, 2081273);
            // Pool entries are appended after creation, so pool-indexed intervals in the rows
            // refer to positions in this array.
            newDiskSet.FormatTreeNode.AddRange(values);
            return newDiskSet;
        }

        /// <summary>
        /// Prebuilt set with five byte-length rules. EnablePage tests the rules matching each byte
        /// count in the order they are added here, so that order decides which rule claims a code
        /// when bounds overlap.
        /// </summary>
        private static DiskSet ResolveSelection()
        {
            DiskSet newDiskSet = new DiskSet();
            newDiskSet.AllocateSymbol = ToolboxStream.ListImage(645799);
            newDiskSet.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(2097209) != 0;
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2097213), (ushort)LineTableEditorAttribute.AllocateDockingPane(2097217), (ushort)LineTableEditorAttribute.AllocateDockingPane(2097221)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2097225), (ushort)LineTableEditorAttribute.AllocateDockingPane(2097229), (ushort)LineTableEditorAttribute.AllocateDockingPane(2097233)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2097237), (ushort)LineTableEditorAttribute.AllocateDockingPane(2097241), (ushort)LineTableEditorAttribute.AllocateDockingPane(2097245)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2097249), (ushort)LineTableEditorAttribute.AllocateDockingPane(2097253), (ushort)LineTableEditorAttribute.AllocateDockingPane(2097257)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2097261), (ushort)LineTableEditorAttribute.AllocateDockingPane(2097265), (ushort)LineTableEditorAttribute.AllocateDockingPane(2097269)));
            // Row and pool arrays are filled and decoded exactly as in DeleteConfig.
            ushort[,] ranges = new ushort[LineTableEditorAttribute.AllocateDockingPane(2097273), LineTableEditorAttribute.AllocateDockingPane(2097277)];
            LineTableEditorAttribute.AllocateSymbol(ranges, 2097281);
            int count = ranges.GetLength(LineTableEditorAttribute.AllocateDockingPane(2098243));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2098247); i < count; i += LineTableEditorAttribute.AllocateDockingPane(2098279))
            {
                newDiskSet.CloseReference.Add(new ControlLoader(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2098251)], (ushort)((ranges[i, LineTableEditorAttribute.AllocateDockingPane(2098255)] >> LineTableEditorAttribute.AllocateDockingPane(2098259)) & LineTableEditorAttribute.AllocateDockingPane(2098263)), (FunctionStream)(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2098267)] & LineTableEditorAttribute.AllocateDockingPane(2098271)), ranges[i, LineTableEditorAttribute.AllocateDockingPane(2098275)]));
            }
            ushort[] values = new ushort[LineTableEditorAttribute.AllocateDockingPane(2098283)];
            LineTableEditorAttribute.AllocateSymbol(values, 2098287);
            newDiskSet.FormatTreeNode.AddRange(values);
            return newDiskSet;
        }

        /// <summary>
        /// Prebuilt set with four byte-length rules, reached by two names in SplitDrive. Rule order
        /// matters in EnablePage as in ResolveSelection.
        /// </summary>
        private static DiskSet ExtractActivator()
        {
            DiskSet newDiskSet = new DiskSet();
            newDiskSet.AllocateSymbol = ToolboxStream.ListImage(645822);
            newDiskSet.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(2098431) != 0;
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2098435), (ushort)LineTableEditorAttribute.AllocateDockingPane(2098439), (ushort)LineTableEditorAttribute.AllocateDockingPane(2098443)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2098447), (ushort)LineTableEditorAttribute.AllocateDockingPane(2098451), (ushort)LineTableEditorAttribute.AllocateDockingPane(2098455)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2098459), (ushort)LineTableEditorAttribute.AllocateDockingPane(2098463), (ushort)LineTableEditorAttribute.AllocateDockingPane(2098467)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2098471), (ushort)LineTableEditorAttribute.AllocateDockingPane(2098475), (ushort)LineTableEditorAttribute.AllocateDockingPane(2098479)));
            ushort[,] ranges = new ushort[LineTableEditorAttribute.AllocateDockingPane(2098483), LineTableEditorAttribute.AllocateDockingPane(2098487)];
            LineTableEditorAttribute.AllocateSymbol(ranges, 2098491);
            int count = ranges.GetLength(LineTableEditorAttribute.AllocateDockingPane(2099279));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2099283); i < count; i += LineTableEditorAttribute.AllocateDockingPane(2099315))
            {
                // Rows become intervals in stored order without a Reduce pass.
                newDiskSet.CloseReference.Add(new ControlLoader(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2099287)], (ushort)((ranges[i, LineTableEditorAttribute.AllocateDockingPane(2099291)] >> LineTableEditorAttribute.AllocateDockingPane(2099295)) & LineTableEditorAttribute.AllocateDockingPane(2099299)), (FunctionStream)(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2099303)] & LineTableEditorAttribute.AllocateDockingPane(2099307)), ranges[i, LineTableEditorAttribute.AllocateDockingPane(2099311)]));
            }
            ushort[] values = new ushort[LineTableEditorAttribute.AllocateDockingPane(2099319)];
            LineTableEditorAttribute.AllocateSymbol(values, 2099323);
            newDiskSet.FormatTreeNode.AddRange(values);
            return newDiskSet;
        }

        /// <summary>
        /// Prebuilt set with four byte-length rules, laid out like the other prebuilt builders
        /// under its own keys.
        /// </summary>
        private static DiskSet CloseXmlFile()
        {
            DiskSet newDiskSet = new DiskSet();
            newDiskSet.AllocateSymbol = ToolboxStream.ListImage(645845);
            newDiskSet.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(2099412) != 0;
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2099416), (ushort)LineTableEditorAttribute.AllocateDockingPane(2099420), (ushort)LineTableEditorAttribute.AllocateDockingPane(2099424)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2099428), (ushort)LineTableEditorAttribute.AllocateDockingPane(2099432), (ushort)LineTableEditorAttribute.AllocateDockingPane(2099436)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2099440), (ushort)LineTableEditorAttribute.AllocateDockingPane(2099444), (ushort)LineTableEditorAttribute.AllocateDockingPane(2099448)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2099452), (ushort)LineTableEditorAttribute.AllocateDockingPane(2099456), (ushort)LineTableEditorAttribute.AllocateDockingPane(2099460)));
            ushort[,] ranges = new ushort[LineTableEditorAttribute.AllocateDockingPane(2099464), LineTableEditorAttribute.AllocateDockingPane(2099468)];
            LineTableEditorAttribute.AllocateSymbol(ranges, 2099472);
            int count = ranges.GetLength(LineTableEditorAttribute.AllocateDockingPane(2100254));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2100258); i < count; i += LineTableEditorAttribute.AllocateDockingPane(2100290))
            {
                // Each row is decoded into a ControlLoader the same way as in DeleteConfig.
                newDiskSet.CloseReference.Add(new ControlLoader(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2100262)], (ushort)((ranges[i, LineTableEditorAttribute.AllocateDockingPane(2100266)] >> LineTableEditorAttribute.AllocateDockingPane(2100270)) & LineTableEditorAttribute.AllocateDockingPane(2100274)), (FunctionStream)(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2100278)] & LineTableEditorAttribute.AllocateDockingPane(2100282)), ranges[i, LineTableEditorAttribute.AllocateDockingPane(2100286)]));
            }
            ushort[] values = new ushort[LineTableEditorAttribute.AllocateDockingPane(2100294)];
            LineTableEditorAttribute.AllocateSymbol(values, 2100298);
            newDiskSet.FormatTreeNode.AddRange(values);
            return newDiskSet;
        }

        /// <summary>
        /// Prebuilt set with two byte-length rules, so EnablePage can accept codes of two different
        /// configurations.
        /// </summary>
        private static DiskSet FreeSolution()
        {
            DiskSet newDiskSet = new DiskSet();
            newDiskSet.AllocateSymbol = ToolboxStream.ListImage(645870);
            newDiskSet.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(2100387) != 0;
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2100391), (ushort)LineTableEditorAttribute.AllocateDockingPane(2100395), (ushort)LineTableEditorAttribute.AllocateDockingPane(2100399)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2100403), (ushort)LineTableEditorAttribute.AllocateDockingPane(2100407), (ushort)LineTableEditorAttribute.AllocateDockingPane(2100411)));
            ushort[,] ranges = new ushort[LineTableEditorAttribute.AllocateDockingPane(2100415), LineTableEditorAttribute.AllocateDockingPane(2100419)];
            LineTableEditorAttribute.AllocateSymbol(ranges, 2100423);
            int count = ranges.GetLength(LineTableEditorAttribute.AllocateDockingPane(2132821));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2132825); i < count; i += LineTableEditorAttribute.AllocateDockingPane(2132857))
            {
                newDiskSet.CloseReference.Add(new ControlLoader(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2132829)], (ushort)((ranges[i, LineTableEditorAttribute.AllocateDockingPane(2132833)] >> LineTableEditorAttribute.AllocateDockingPane(2132837)) & LineTableEditorAttribute.AllocateDockingPane(2132841)), (FunctionStream)(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2132845)] & LineTableEditorAttribute.AllocateDockingPane(2132849)), ranges[i, LineTableEditorAttribute.AllocateDockingPane(2132853)]));
            }
            ushort[] values = new ushort[LineTableEditorAttribute.AllocateDockingPane(2132861)];
            LineTableEditorAttribute.AllocateSymbol(values, 2132865);
            // Pool values are appended after the intervals are created. The rows refer to them
            // only by position.
            newDiskSet.FormatTreeNode.AddRange(values);
            return newDiskSet;
        }

        /// <summary>
        /// Prebuilt set with three byte-length rules, laid out like the other prebuilt builders.
        /// </summary>
        private static DiskSet TestRegistry()
        {
            DiskSet newDiskSet = new DiskSet();
            newDiskSet.AllocateSymbol = ToolboxStream.ListImage(645897);
            newDiskSet.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(2159887) != 0;
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2159891), (ushort)LineTableEditorAttribute.AllocateDockingPane(2159895), (ushort)LineTableEditorAttribute.AllocateDockingPane(2159899)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2159903), (ushort)LineTableEditorAttribute.AllocateDockingPane(2159907), (ushort)LineTableEditorAttribute.AllocateDockingPane(2159911)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2159915), (ushort)LineTableEditorAttribute.AllocateDockingPane(2159919), (ushort)LineTableEditorAttribute.AllocateDockingPane(2159923)));
            ushort[,] ranges = new ushort[LineTableEditorAttribute.AllocateDockingPane(2159927), LineTableEditorAttribute.AllocateDockingPane(2159931)];
            LineTableEditorAttribute.AllocateSymbol(ranges, 2159935);
            int count = ranges.GetLength(LineTableEditorAttribute.AllocateDockingPane(2191823));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2191827); i < count; i += LineTableEditorAttribute.AllocateDockingPane(2191859))
            {
                // Same row decoding: start-like column, shifted and masked column, masked kind,
                // and direct value column.
                newDiskSet.CloseReference.Add(new ControlLoader(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2191831)], (ushort)((ranges[i, LineTableEditorAttribute.AllocateDockingPane(2191835)] >> LineTableEditorAttribute.AllocateDockingPane(2191839)) & LineTableEditorAttribute.AllocateDockingPane(2191843)), (FunctionStream)(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2191847)] & LineTableEditorAttribute.AllocateDockingPane(2191851)), ranges[i, LineTableEditorAttribute.AllocateDockingPane(2191855)]));
            }
            ushort[] values = new ushort[LineTableEditorAttribute.AllocateDockingPane(2191863)];
            LineTableEditorAttribute.AllocateSymbol(values, 2191867);
            newDiskSet.FormatTreeNode.AddRange(values);
            return newDiskSet;
        }

        /// <summary>
        /// Prebuilt set with two byte-length rules under its own label and keys.
        /// </summary>
        private static DiskSet ReduceVector()
        {
            DiskSet newDiskSet = new DiskSet();
            newDiskSet.AllocateSymbol = ToolboxStream.ListImage(645926);
            newDiskSet.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(2219803) != 0;
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2219807), (ushort)LineTableEditorAttribute.AllocateDockingPane(2219811), (ushort)LineTableEditorAttribute.AllocateDockingPane(2219815)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2219819), (ushort)LineTableEditorAttribute.AllocateDockingPane(2219823), (ushort)LineTableEditorAttribute.AllocateDockingPane(2219827)));
            ushort[,] ranges = new ushort[LineTableEditorAttribute.AllocateDockingPane(2219831), LineTableEditorAttribute.AllocateDockingPane(2219835)];
            LineTableEditorAttribute.AllocateSymbol(ranges, 2219839);
            int count = ranges.GetLength(LineTableEditorAttribute.AllocateDockingPane(2256125));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2256129); i < count; i += LineTableEditorAttribute.AllocateDockingPane(2256161))
            {
                newDiskSet.CloseReference.Add(new ControlLoader(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2256133)], (ushort)((ranges[i, LineTableEditorAttribute.AllocateDockingPane(2256137)] >> LineTableEditorAttribute.AllocateDockingPane(2256141)) & LineTableEditorAttribute.AllocateDockingPane(2256145)), (FunctionStream)(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2256149)] & LineTableEditorAttribute.AllocateDockingPane(2256153)), ranges[i, LineTableEditorAttribute.AllocateDockingPane(2256157)]));
            }
            ushort[] values = new ushort[LineTableEditorAttribute.AllocateDockingPane(2256165)];
            LineTableEditorAttribute.AllocateSymbol(values, 2256169);
            // The pool is appended in array order, so indexes held by pool-indexed intervals count
            // from the first entry here.
            newDiskSet.FormatTreeNode.AddRange(values);
            return newDiskSet;
        }

        /// <summary>
        /// Prebuilt set with a single byte-length rule under its own label and keys.
        /// </summary>
        private static DiskSet OrderEditor()
        {
            DiskSet newDiskSet = new DiskSet();
            newDiskSet.AllocateSymbol = ToolboxStream.ListImage(645951);
            newDiskSet.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(2275229) != 0;
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2275233), (ushort)LineTableEditorAttribute.AllocateDockingPane(2275237), (ushort)LineTableEditorAttribute.AllocateDockingPane(2275241)));
            ushort[,] ranges = new ushort[LineTableEditorAttribute.AllocateDockingPane(2275245), LineTableEditorAttribute.AllocateDockingPane(2275249)];
            LineTableEditorAttribute.AllocateSymbol(ranges, 2275253);
            int count = ranges.GetLength(LineTableEditorAttribute.AllocateDockingPane(2275387));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2275391); i < count; i += LineTableEditorAttribute.AllocateDockingPane(2275423))
            {
                // Rows are decoded into intervals as in DeleteConfig, in stored order.
                newDiskSet.CloseReference.Add(new ControlLoader(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2275395)], (ushort)((ranges[i, LineTableEditorAttribute.AllocateDockingPane(2275399)] >> LineTableEditorAttribute.AllocateDockingPane(2275403)) & LineTableEditorAttribute.AllocateDockingPane(2275407)), (FunctionStream)(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2275411)] & LineTableEditorAttribute.AllocateDockingPane(2275415)), ranges[i, LineTableEditorAttribute.AllocateDockingPane(2275419)]));
            }
            ushort[] values = new ushort[LineTableEditorAttribute.AllocateDockingPane(2275427)];
            LineTableEditorAttribute.AllocateSymbol(values, 2275431);
            newDiskSet.FormatTreeNode.AddRange(values);
            return newDiskSet;
        }

        /// <summary>
        /// Prebuilt set with three byte-length rules, laid out like the other prebuilt builders.
        /// </summary>
        private static DiskSet EnableActivity()
        {
            DiskSet newDiskSet = new DiskSet();
            newDiskSet.AllocateSymbol = ToolboxStream.ListImage(645976);
            newDiskSet.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(2275440) != 0;
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2275444), (ushort)LineTableEditorAttribute.AllocateDockingPane(2275448), (ushort)LineTableEditorAttribute.AllocateDockingPane(2275452)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2275456), (ushort)LineTableEditorAttribute.AllocateDockingPane(2275460), (ushort)LineTableEditorAttribute.AllocateDockingPane(2275464)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2275468), (ushort)LineTableEditorAttribute.AllocateDockingPane(2275472), (ushort)LineTableEditorAttribute.AllocateDockingPane(2275476)));
            ushort[,] ranges = new ushort[LineTableEditorAttribute.AllocateDockingPane(2275480), LineTableEditorAttribute.AllocateDockingPane(2275484)];
            LineTableEditorAttribute.AllocateSymbol(ranges, 2275488);
            int count = ranges.GetLength(LineTableEditorAttribute.AllocateDockingPane(2311936));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2311940); i < count; i += LineTableEditorAttribute.AllocateDockingPane(2311972))
            {
                newDiskSet.CloseReference.Add(new ControlLoader(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2311944)], (ushort)((ranges[i, LineTableEditorAttribute.AllocateDockingPane(2311948)] >> LineTableEditorAttribute.AllocateDockingPane(2311952)) & LineTableEditorAttribute.AllocateDockingPane(2311956)), (FunctionStream)(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2311960)] & LineTableEditorAttribute.AllocateDockingPane(2311964)), ranges[i, LineTableEditorAttribute.AllocateDockingPane(2311968)]));
            }
            ushort[] values = new ushort[LineTableEditorAttribute.AllocateDockingPane(2311976)];
            LineTableEditorAttribute.AllocateSymbol(values, 2311980);
            // Pool entries follow the usual fill-then-append pattern.
            newDiskSet.FormatTreeNode.AddRange(values);
            return newDiskSet;
        }

        /// <summary>
        /// Prebuilt set with two byte-length rules, reached by two names in SplitDrive. Each call
        /// builds a fresh copy.
        /// </summary>
        private static DiskSet ReduceMenuItem()
        {
            DiskSet newDiskSet = new DiskSet();
            newDiskSet.AllocateSymbol = ToolboxStream.ListImage(646003);
            newDiskSet.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(2331086) != 0;
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2331090), (ushort)LineTableEditorAttribute.AllocateDockingPane(2331094), (ushort)LineTableEditorAttribute.AllocateDockingPane(2331098)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2331102), (ushort)LineTableEditorAttribute.AllocateDockingPane(2331106), (ushort)LineTableEditorAttribute.AllocateDockingPane(2331110)));
            ushort[,] ranges = new ushort[LineTableEditorAttribute.AllocateDockingPane(2331114), LineTableEditorAttribute.AllocateDockingPane(2331118)];
            LineTableEditorAttribute.AllocateSymbol(ranges, 2331122);
            int count = ranges.GetLength(LineTableEditorAttribute.AllocateDockingPane(2347402));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2347406); i < count; i += LineTableEditorAttribute.AllocateDockingPane(2347438))
            {
                // Same row decoding as the other prebuilt builders.
                newDiskSet.CloseReference.Add(new ControlLoader(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2347410)], (ushort)((ranges[i, LineTableEditorAttribute.AllocateDockingPane(2347414)] >> LineTableEditorAttribute.AllocateDockingPane(2347418)) & LineTableEditorAttribute.AllocateDockingPane(2347422)), (FunctionStream)(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2347426)] & LineTableEditorAttribute.AllocateDockingPane(2347430)), ranges[i, LineTableEditorAttribute.AllocateDockingPane(2347434)]));
            }
            ushort[] values = new ushort[LineTableEditorAttribute.AllocateDockingPane(2347442)];
            LineTableEditorAttribute.AllocateSymbol(values, 2347446);
            newDiskSet.FormatTreeNode.AddRange(values);
            return newDiskSet;
        }

        /// <summary>
        /// Prebuilt set with three byte-length rules, reached by two names in SplitDrive.
        /// </summary>
        private static DiskSet ReplaceOptions()
        {
            DiskSet newDiskSet = new DiskSet();
            newDiskSet.AllocateSymbol = ToolboxStream.ListImage(646022);
            newDiskSet.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(2351150) != 0;
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2351154), (ushort)LineTableEditorAttribute.AllocateDockingPane(2351158), (ushort)LineTableEditorAttribute.AllocateDockingPane(2351162)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2351166), (ushort)LineTableEditorAttribute.AllocateDockingPane(2351170), (ushort)LineTableEditorAttribute.AllocateDockingPane(2351174)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2351178), (ushort)LineTableEditorAttribute.AllocateDockingPane(2351182), (ushort)LineTableEditorAttribute.AllocateDockingPane(2351186)));
            ushort[,] ranges = new ushort[LineTableEditorAttribute.AllocateDockingPane(2351190), LineTableEditorAttribute.AllocateDockingPane(2351194)];
            LineTableEditorAttribute.AllocateSymbol(ranges, 2351198);
            int count = ranges.GetLength(LineTableEditorAttribute.AllocateDockingPane(2367478));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2367482); i < count; i += LineTableEditorAttribute.AllocateDockingPane(2367514))
            {
                // Each row becomes one interval. No merging happens for prebuilt sets, so the rows
                // are used exactly as stored.
                newDiskSet.CloseReference.Add(new ControlLoader(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2367486)], (ushort)((ranges[i, LineTableEditorAttribute.AllocateDockingPane(2367490)] >> LineTableEditorAttribute.AllocateDockingPane(2367494)) & LineTableEditorAttribute.AllocateDockingPane(2367498)), (FunctionStream)(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2367502)] & LineTableEditorAttribute.AllocateDockingPane(2367506)), ranges[i, LineTableEditorAttribute.AllocateDockingPane(2367510)]));
            }
            ushort[] values = new ushort[LineTableEditorAttribute.AllocateDockingPane(2367518)];
            LineTableEditorAttribute.AllocateSymbol(values, 2367522);
            newDiskSet.FormatTreeNode.AddRange(values);
            return newDiskSet;
        }

        /// <summary>
        /// Prebuilt set with two byte-length rules. It is also built as the fallback for
        /// SaveBuilder, so its intervals answer codes that SaveBuilder's own intervals miss.
        /// </summary>
        private static DiskSet SearchToolbox()
        {
            DiskSet newDiskSet = new DiskSet();
            newDiskSet.AllocateSymbol = ToolboxStream.ListImage(646037);
            newDiskSet.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(2371226) != 0;
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2371230), (ushort)LineTableEditorAttribute.AllocateDockingPane(2371234), (ushort)LineTableEditorAttribute.AllocateDockingPane(2371238)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2371242), (ushort)LineTableEditorAttribute.AllocateDockingPane(2371246), (ushort)LineTableEditorAttribute.AllocateDockingPane(2371250)));
            ushort[,] ranges = new ushort[LineTableEditorAttribute.AllocateDockingPane(2371254), LineTableEditorAttribute.AllocateDockingPane(2371258)];
            LineTableEditorAttribute.AllocateSymbol(ranges, 2371262);
            int count = ranges.GetLength(LineTableEditorAttribute.AllocateDockingPane(2372764));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2372768); i < count; i += LineTableEditorAttribute.AllocateDockingPane(2372800))
            {
                // Rows are decoded into intervals as in DeleteConfig.
                newDiskSet.CloseReference.Add(new ControlLoader(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2372772)], (ushort)((ranges[i, LineTableEditorAttribute.AllocateDockingPane(2372776)] >> LineTableEditorAttribute.AllocateDockingPane(2372780)) & LineTableEditorAttribute.AllocateDockingPane(2372784)), (FunctionStream)(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2372788)] & LineTableEditorAttribute.AllocateDockingPane(2372792)), ranges[i, LineTableEditorAttribute.AllocateDockingPane(2372796)]));
            }
            ushort[] values = new ushort[LineTableEditorAttribute.AllocateDockingPane(2372804)];
            LineTableEditorAttribute.AllocateSymbol(values, 2372808);
            newDiskSet.FormatTreeNode.AddRange(values);
            return newDiskSet;
        }

        /// <summary>
        /// Prebuilt set with two byte-length rules and a fallback chain. Codes that find no local
        /// interval are looked up in a set built by SearchToolbox.
        /// </summary>
        private static DiskSet SaveBuilder()
        {
            DiskSet newDiskSet = new DiskSet();
            newDiskSet.AllocateSymbol = ToolboxStream.ListImage(646056);
            newDiskSet.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(2372823) != 0;
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2372827), (ushort)LineTableEditorAttribute.AllocateDockingPane(2372831), (ushort)LineTableEditorAttribute.AllocateDockingPane(2372835)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2372839), (ushort)LineTableEditorAttribute.AllocateDockingPane(2372843), (ushort)LineTableEditorAttribute.AllocateDockingPane(2372847)));
            // Each call builds its own fallback set, so two results of SaveBuilder never share a
            // fallback instance.
            newDiskSet.ShowToolbox = SearchToolbox();
            ushort[,] ranges = new ushort[LineTableEditorAttribute.AllocateDockingPane(2372851), LineTableEditorAttribute.AllocateDockingPane(2372855)];
            LineTableEditorAttribute.AllocateSymbol(ranges, 2372859);
            int count = ranges.GetLength(LineTableEditorAttribute.AllocateDockingPane(2372938));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2372942); i < count; i += LineTableEditorAttribute.AllocateDockingPane(2372974))
            {
                // Local rows are decoded as in DeleteConfig. They take precedence over the
                // fallback, because the fallback is consulted only on a miss.
                newDiskSet.CloseReference.Add(new ControlLoader(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2372946)], (ushort)((ranges[i, LineTableEditorAttribute.AllocateDockingPane(2372950)] >> LineTableEditorAttribute.AllocateDockingPane(2372954)) & LineTableEditorAttribute.AllocateDockingPane(2372958)), (FunctionStream)(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2372962)] & LineTableEditorAttribute.AllocateDockingPane(2372966)), ranges[i, LineTableEditorAttribute.AllocateDockingPane(2372970)]));
            }
            // The pool array is added without a fill call, so the pool holds that many zero
            // entries, the default for a new ushort array.
            ushort[] values = new ushort[LineTableEditorAttribute.AllocateDockingPane(2372978)];
            newDiskSet.FormatTreeNode.AddRange(values);
            return newDiskSet;
        }

        /// <summary>
        /// Prebuilt set with two byte-length rules, reached by two names in SplitDrive.
        /// </summary>
        private static DiskSet DisableFunction()
        {
            DiskSet newDiskSet = new DiskSet();
            newDiskSet.AllocateSymbol = ToolboxStream.ListImage(646075);
            newDiskSet.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(2372982) != 0;
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2372986), (ushort)LineTableEditorAttribute.AllocateDockingPane(2372990), (ushort)LineTableEditorAttribute.AllocateDockingPane(2372994)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2372998), (ushort)LineTableEditorAttribute.AllocateDockingPane(2373002), (ushort)LineTableEditorAttribute.AllocateDockingPane(2373006)));
            ushort[,] ranges = new ushort[LineTableEditorAttribute.AllocateDockingPane(2373010), LineTableEditorAttribute.AllocateDockingPane(2373014)];
            LineTableEditorAttribute.AllocateSymbol(ranges, 2373018);
            int count = ranges.GetLength(LineTableEditorAttribute.AllocateDockingPane(2402806));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2402810); i < count; i += LineTableEditorAttribute.AllocateDockingPane(2402842))
            {
                // Same row decoding as the other prebuilt builders, in stored order.
                newDiskSet.CloseReference.Add(new ControlLoader(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2402814)], (ushort)((ranges[i, LineTableEditorAttribute.AllocateDockingPane(2402818)] >> LineTableEditorAttribute.AllocateDockingPane(2402822)) & LineTableEditorAttribute.AllocateDockingPane(2402826)), (FunctionStream)(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2402830)] & LineTableEditorAttribute.AllocateDockingPane(2402834)), ranges[i, LineTableEditorAttribute.AllocateDockingPane(2402838)]));
            }
            ushort[] values = new ushort[LineTableEditorAttribute.AllocateDockingPane(2402846)];
            LineTableEditorAttribute.AllocateSymbol(values, 2402850);
            newDiskSet.FormatTreeNode.AddRange(values);
            return newDiskSet;
        }

        /// <summary>
        /// Prebuilt set with a single byte-length rule under its own label and keys.
        /// </summary>
        private static DiskSet ExitNetwork()
        {
            DiskSet newDiskSet = new DiskSet();
            newDiskSet.AllocateSymbol = ToolboxStream.ListImage(646102);
            newDiskSet.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(2413560) != 0;
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2413564), (ushort)LineTableEditorAttribute.AllocateDockingPane(2413568), (ushort)LineTableEditorAttribute.AllocateDockingPane(2413572)));
            ushort[,] ranges = new ushort[LineTableEditorAttribute.AllocateDockingPane(2413576), LineTableEditorAttribute.AllocateDockingPane(2413580)];
            LineTableEditorAttribute.AllocateSymbol(ranges, 2413584);
            int count = ranges.GetLength(LineTableEditorAttribute.AllocateDockingPane(2414192));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2414196); i < count; i += LineTableEditorAttribute.AllocateDockingPane(2414228))
            {
                // Rows are decoded into intervals as in DeleteConfig.
                newDiskSet.CloseReference.Add(new ControlLoader(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2414200)], (ushort)((ranges[i, LineTableEditorAttribute.AllocateDockingPane(2414204)] >> LineTableEditorAttribute.AllocateDockingPane(2414208)) & LineTableEditorAttribute.AllocateDockingPane(2414212)), (FunctionStream)(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2414216)] & LineTableEditorAttribute.AllocateDockingPane(2414220)), ranges[i, LineTableEditorAttribute.AllocateDockingPane(2414224)]));
            }
            ushort[] values = new ushort[LineTableEditorAttribute.AllocateDockingPane(2414232)];
            LineTableEditorAttribute.AllocateSymbol(values, 2414236);
            newDiskSet.FormatTreeNode.AddRange(values);
            return newDiskSet;
        }

        /// <summary>
        /// Prebuilt set with a single byte-length rule. Its rows are filled from a key, while its
        /// pool is not.
        /// </summary>
        private static DiskSet EditIcon()
        {
            DiskSet newDiskSet = new DiskSet();
            newDiskSet.AllocateSymbol = ToolboxStream.ListImage(646129);
            newDiskSet.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(2414472) != 0;
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2414476), (ushort)LineTableEditorAttribute.AllocateDockingPane(2414480), (ushort)LineTableEditorAttribute.AllocateDockingPane(2414484)));
            ushort[,] ranges = new ushort[LineTableEditorAttribute.AllocateDockingPane(2414488), LineTableEditorAttribute.AllocateDockingPane(2414492)];
            LineTableEditorAttribute.AllocateSymbol(ranges, 2414496);
            int count = ranges.GetLength(LineTableEditorAttribute.AllocateDockingPane(2414521));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2414525); i < count; i += LineTableEditorAttribute.AllocateDockingPane(2414557))
            {
                // Rows are decoded into intervals as in DeleteConfig.
                newDiskSet.CloseReference.Add(new ControlLoader(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2414529)], (ushort)((ranges[i, LineTableEditorAttribute.AllocateDockingPane(2414533)] >> LineTableEditorAttribute.AllocateDockingPane(2414537)) & LineTableEditorAttribute.AllocateDockingPane(2414541)), (FunctionStream)(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2414545)] & LineTableEditorAttribute.AllocateDockingPane(2414549)), ranges[i, LineTableEditorAttribute.AllocateDockingPane(2414553)]));
            }
            // No fill call follows, so the pool consists of zero entries of the allocated length.
            ushort[] values = new ushort[LineTableEditorAttribute.AllocateDockingPane(2414561)];
            newDiskSet.FormatTreeNode.AddRange(values);
            return newDiskSet;
        }

        /// <summary>
        /// Prebuilt set with three byte-length rules, laid out like the other prebuilt builders
        /// under its own keys.
        /// </summary>
        private static DiskSet SelectServer()
        {
            DiskSet newDiskSet = new DiskSet();
            newDiskSet.AllocateSymbol = ToolboxStream.ListImage(646162);
            newDiskSet.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(2414565) != 0;
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2414569), (ushort)LineTableEditorAttribute.AllocateDockingPane(2414573), (ushort)LineTableEditorAttribute.AllocateDockingPane(2414577)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2414581), (ushort)LineTableEditorAttribute.AllocateDockingPane(2414585), (ushort)LineTableEditorAttribute.AllocateDockingPane(2414589)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2414593), (ushort)LineTableEditorAttribute.AllocateDockingPane(2414597), (ushort)LineTableEditorAttribute.AllocateDockingPane(2414601)));
            ushort[,] ranges = new ushort[LineTableEditorAttribute.AllocateDockingPane(2414605), LineTableEditorAttribute.AllocateDockingPane(2414609)];
            LineTableEditorAttribute.AllocateSymbol(ranges, 2414613);
            int count = ranges.GetLength(LineTableEditorAttribute.AllocateDockingPane(2447341));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2447345); i < count; i += LineTableEditorAttribute.AllocateDockingPane(2447377))
            {
                // Same row decoding as the other prebuilt builders.
                newDiskSet.CloseReference.Add(new ControlLoader(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2447349)], (ushort)((ranges[i, LineTableEditorAttribute.AllocateDockingPane(2447353)] >> LineTableEditorAttribute.AllocateDockingPane(2447357)) & LineTableEditorAttribute.AllocateDockingPane(2447361)), (FunctionStream)(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2447365)] & LineTableEditorAttribute.AllocateDockingPane(2447369)), ranges[i, LineTableEditorAttribute.AllocateDockingPane(2447373)]));
            }
            ushort[] values = new ushort[LineTableEditorAttribute.AllocateDockingPane(2447381)];
            LineTableEditorAttribute.AllocateSymbol(values, 2447385);
            newDiskSet.FormatTreeNode.AddRange(values);
            return newDiskSet;
        }

        /// <summary>
        /// Prebuilt set with three byte-length rules, laid out like the other prebuilt builders.
        /// </summary>
        private static DiskSet DisposeProject()
        {
            DiskSet newDiskSet = new DiskSet();
            newDiskSet.AllocateSymbol = ToolboxStream.ListImage(646191);
            newDiskSet.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(2468857) != 0;
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2468861), (ushort)LineTableEditorAttribute.AllocateDockingPane(2468865), (ushort)LineTableEditorAttribute.AllocateDockingPane(2468869)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2468873), (ushort)LineTableEditorAttribute.AllocateDockingPane(2468877), (ushort)LineTableEditorAttribute.AllocateDockingPane(2468881)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2468885), (ushort)LineTableEditorAttribute.AllocateDockingPane(2468889), (ushort)LineTableEditorAttribute.AllocateDockingPane(2468893)));
            ushort[,] ranges = new ushort[LineTableEditorAttribute.AllocateDockingPane(2468897), LineTableEditorAttribute.AllocateDockingPane(2468901)];
            LineTableEditorAttribute.AllocateSymbol(ranges, 2468905);
            int count = ranges.GetLength(LineTableEditorAttribute.AllocateDockingPane(2471517));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2471521); i < count; i += LineTableEditorAttribute.AllocateDockingPane(2471553))
            {
                // Rows become intervals in stored order without a Reduce pass.
                newDiskSet.CloseReference.Add(new ControlLoader(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2471525)], (ushort)((ranges[i, LineTableEditorAttribute.AllocateDockingPane(2471529)] >> LineTableEditorAttribute.AllocateDockingPane(2471533)) & LineTableEditorAttribute.AllocateDockingPane(2471537)), (FunctionStream)(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2471541)] & LineTableEditorAttribute.AllocateDockingPane(2471545)), ranges[i, LineTableEditorAttribute.AllocateDockingPane(2471549)]));
            }
            ushort[] values = new ushort[LineTableEditorAttribute.AllocateDockingPane(2471557)];
            LineTableEditorAttribute.AllocateSymbol(values, 2471561);
            newDiskSet.FormatTreeNode.AddRange(values);
            return newDiskSet;
        }

        /// <summary>
        /// Prebuilt set with two byte-length rules under its own label and keys.
        /// </summary>
        private static DiskSet ListPciture()
        {
            DiskSet newDiskSet = new DiskSet();
            newDiskSet.AllocateSymbol = ToolboxStream.ListImage(646214);
            newDiskSet.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(2471789) != 0;
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2471793), (ushort)LineTableEditorAttribute.AllocateDockingPane(2471797), (ushort)LineTableEditorAttribute.AllocateDockingPane(2471801)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2471805), (ushort)LineTableEditorAttribute.AllocateDockingPane(2471809), (ushort)LineTableEditorAttribute.AllocateDockingPane(2471813)));
            ushort[,] ranges = new ushort[LineTableEditorAttribute.AllocateDockingPane(2471817), LineTableEditorAttribute.AllocateDockingPane(2471821)];
            LineTableEditorAttribute.AllocateSymbol(ranges, 2471825);
            int count = ranges.GetLength(LineTableEditorAttribute.AllocateDockingPane(2474185));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2474189); i < count; i += LineTableEditorAttribute.AllocateDockingPane(2474221))
            {
                // Same row decoding as DeleteConfig.
                newDiskSet.CloseReference.Add(new ControlLoader(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2474193)], (ushort)((ranges[i, LineTableEditorAttribute.AllocateDockingPane(2474197)] >> LineTableEditorAttribute.AllocateDockingPane(2474201)) & LineTableEditorAttribute.AllocateDockingPane(2474205)), (FunctionStream)(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2474209)] & LineTableEditorAttribute.AllocateDockingPane(2474213)), ranges[i, LineTableEditorAttribute.AllocateDockingPane(2474217)]));
            }
            ushort[] values = new ushort[LineTableEditorAttribute.AllocateDockingPane(2474225)];
            LineTableEditorAttribute.AllocateSymbol(values, 2474229);
            newDiskSet.FormatTreeNode.AddRange(values);
            return newDiskSet;
        }

        /// <summary>
        /// Prebuilt set with two byte-length rules, laid out like the other prebuilt builders.
        /// </summary>
        private static DiskSet SortFile()
        {
            DiskSet newDiskSet = new DiskSet();
            newDiskSet.AllocateSymbol = ToolboxStream.ListImage(646233);
            newDiskSet.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(2474457) != 0;
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2474461), (ushort)LineTableEditorAttribute.AllocateDockingPane(2474465), (ushort)LineTableEditorAttribute.AllocateDockingPane(2474469)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2474473), (ushort)LineTableEditorAttribute.AllocateDockingPane(2474477), (ushort)LineTableEditorAttribute.AllocateDockingPane(2474481)));
            ushort[,] ranges = new ushort[LineTableEditorAttribute.AllocateDockingPane(2474485), LineTableEditorAttribute.AllocateDockingPane(2474489)];
            LineTableEditorAttribute.AllocateSymbol(ranges, 2474493);
            int count = ranges.GetLength(LineTableEditorAttribute.AllocateDockingPane(2478101));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2478105); i < count; i += LineTableEditorAttribute.AllocateDockingPane(2478137))
            {
                // Rows are decoded into intervals as in DeleteConfig.
                newDiskSet.CloseReference.Add(new ControlLoader(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2478109)], (ushort)((ranges[i, LineTableEditorAttribute.AllocateDockingPane(2478113)] >> LineTableEditorAttribute.AllocateDockingPane(2478117)) & LineTableEditorAttribute.AllocateDockingPane(2478121)), (FunctionStream)(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2478125)] & LineTableEditorAttribute.AllocateDockingPane(2478129)), ranges[i, LineTableEditorAttribute.AllocateDockingPane(2478133)]));
            }
            ushort[] values = new ushort[LineTableEditorAttribute.AllocateDockingPane(2478141)];
            LineTableEditorAttribute.AllocateSymbol(values, 2478145);
            newDiskSet.FormatTreeNode.AddRange(values);
            return newDiskSet;
        }

        /// <summary>
        /// Prebuilt set with three byte-length rules. Their order decides precedence in EnablePage
        /// for equal byte counts.
        /// </summary>
        private static DiskSet RegisterToolbar()
        {
            DiskSet newDiskSet = new DiskSet();
            newDiskSet.AllocateSymbol = ToolboxStream.ListImage(646256);
            newDiskSet.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(2478373) != 0;
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2478377), (ushort)LineTableEditorAttribute.AllocateDockingPane(2478381), (ushort)LineTableEditorAttribute.AllocateDockingPane(2478385)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2478389), (ushort)LineTableEditorAttribute.AllocateDockingPane(2478393), (ushort)LineTableEditorAttribute.AllocateDockingPane(2478397)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2478401), (ushort)LineTableEditorAttribute.AllocateDockingPane(2478405), (ushort)LineTableEditorAttribute.AllocateDockingPane(2478409)));
            ushort[,] ranges = new ushort[LineTableEditorAttribute.AllocateDockingPane(2478413), LineTableEditorAttribute.AllocateDockingPane(2478417)];
            LineTableEditorAttribute.AllocateSymbol(ranges, 2478421);
            int count = ranges.GetLength(LineTableEditorAttribute.AllocateDockingPane(2516771));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2516775); i < count; i += LineTableEditorAttribute.AllocateDockingPane(2516807))
            {
                // Same row decoding as the other prebuilt builders.
                newDiskSet.CloseReference.Add(new ControlLoader(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2516779)], (ushort)((ranges[i, LineTableEditorAttribute.AllocateDockingPane(2516783)] >> LineTableEditorAttribute.AllocateDockingPane(2516787)) & LineTableEditorAttribute.AllocateDockingPane(2516791)), (FunctionStream)(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2516795)] & LineTableEditorAttribute.AllocateDockingPane(2516799)), ranges[i, LineTableEditorAttribute.AllocateDockingPane(2516803)]));
            }
            ushort[] values = new ushort[LineTableEditorAttribute.AllocateDockingPane(2516811)];
            LineTableEditorAttribute.AllocateSymbol(values, 2516815);
            newDiskSet.FormatTreeNode.AddRange(values);
            return newDiskSet;
        }

        /// <summary>
        /// Prebuilt set with two byte-length rules, laid out like the other prebuilt builders under
        /// its own keys.
        /// </summary>
        private static DiskSet OpenConnection()
        {
            DiskSet newDiskSet = new DiskSet();
            newDiskSet.AllocateSymbol = ToolboxStream.ListImage(646283);
            newDiskSet.PublishTreeNode = LineTableEditorAttribute.AllocateDockingPane(2523443) != 0;
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2523447), (ushort)LineTableEditorAttribute.AllocateDockingPane(2523451), (ushort)LineTableEditorAttribute.AllocateDockingPane(2523455)));
            newDiskSet.AttachToolbar.Add(new ClientOptions((ushort)LineTableEditorAttribute.AllocateDockingPane(2523459), (ushort)LineTableEditorAttribute.AllocateDockingPane(2523463), (ushort)LineTableEditorAttribute.AllocateDockingPane(2523467)));
            ushort[,] ranges = new ushort[LineTableEditorAttribute.AllocateDockingPane(2523471), LineTableEditorAttribute.AllocateDockingPane(2523475)];
            LineTableEditorAttribute.AllocateSymbol(ranges, 2523479);
            int count = ranges.GetLength(LineTableEditorAttribute.AllocateDockingPane(2561613));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2561617); i < count; i += LineTableEditorAttribute.AllocateDockingPane(2561649))
            {
                // Rows are decoded into intervals as in DeleteConfig, in stored order.
                newDiskSet.CloseReference.Add(new ControlLoader(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2561621)], (ushort)((ranges[i, LineTableEditorAttribute.AllocateDockingPane(2561625)] >> LineTableEditorAttribute.AllocateDockingPane(2561629)) & LineTableEditorAttribute.AllocateDockingPane(2561633)), (FunctionStream)(ranges[i, LineTableEditorAttribute.AllocateDockingPane(2561637)] & LineTableEditorAttribute.AllocateDockingPane(2561641)), ranges[i, LineTableEditorAttribute.AllocateDockingPane(2561645)]));
            }
            ushort[] values = new ushort[LineTableEditorAttribute.AllocateDockingPane(2561653)];
            LineTableEditorAttribute.AllocateSymbol(values, 2561657);
            // The pool is appended last, after the intervals that may index into it.
            newDiskSet.FormatTreeNode.AddRange(values);
            return newDiskSet;
        }
    }
}
