/*
 * Decodes a list of compressed strips into one stream of packed image rows. `ListPciture` walks
 * the rows, switches to a new strip when the strip index changes, resets the bit reader, and asks
 * `OpenConnection` for each row. `OpenConnection` hands the row to `EditStream`, `EnableTemplate`
 * or `ViewTreeNode`, depending on `captionCount`. These decoders read codes through the bit reader
 * and the static code tables, collect run lengths in `runs` through `BatchBuildToolbox`, close
 * each line with `RemoveBookmark` and paint it with `LoadDirectory`. The accumulator, the input
 * cursor and both halves of `runs` are instance state that all of them share, so the order of
 * calls matters.
 */
using System.Windows.Forms;
using static IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Decodes fax-style compressed black-and-white image strips into packed rows of pixels. A line
    /// is first decoded into a list of alternating run lengths in `runs`, then painted into
    /// the row buffer by `LoadDirectory`. The `captionCount` site picks the coding variant.
    /// </summary>
    internal class AspectContext
    {
        enum ServerCollection
        {
            activeUri,
            firstNames,
            sessionToken,
            outputAvailable,
        }
        /// <summary>
        /// Width of a row in pixels. The decoders close a line against it, and `LoadDirectory`
        /// clamps runs to it.
        /// </summary>
        private int activeUri;
        /// <summary>
        /// Row count. `ListPciture` stops after this many rows.
        /// </summary>
        private int firstNames;
        /// <summary>
        /// Rows per strip, used to map a row index to its strip. When it is zero, every row maps to
        /// one fixed strip index.
        /// </summary>
        private int sessionToken;
        /// <summary>
        /// Compressed strips indexed by strip number. `ListPciture` points `messageEnabled` at one
        /// of them at a time.
        /// </summary>
        private System.Collections.Generic.List<byte[]> outputAvailable;
        /// <summary>
        /// Flag taken from the constructor's last argument. `RegisterToolbar` uses it to choose
        /// between the two byte translation tables.
        /// </summary>
        private int categoryAvailable;
        /// <summary>
        /// Row stride, set in the constructor from the width. Each decoded row moves `offset`
        /// forward and `count` down by this amount, and `ListPciture` sizes its row buffer with it.
        /// </summary>
        private int lastSyncObject;
        /// <summary>
        /// Translation table that each input byte passes through before it joins the accumulator.
        /// </summary>
        private byte[] userDataSet;
        /// <summary>
        /// When set, `EditStream` drops buffered bits after each row. `OpenConnection` reloads it
        /// right before that decoder runs.
        /// </summary>
        private bool parentColor;
        const int urlAvailable = 1;
        const byte childContainer = 0;
        const byte addressHandle = 1;
        const byte namesAvailable = 2;
        const byte fontCollection = 3;
        const byte messageID = 4;
        const byte generatorMap = 5;
        const byte activeFilter = 6;
        const byte nodeToken = 7;
        const byte valuesEnabled = 8;
        const byte namesID = 9;
        const byte containerCollection = 10;
        const byte rootPath = 11;
        const byte queryDisposed = 12;
        /// <summary>
        /// Bit accumulator. New bytes are ORed in above the `bitsHeld` bits already buffered.
        /// </summary>
        private int uriInstance;
        /// <summary>
        /// Number of valid bits in `uriInstance`. At end of data the refill methods can raise it
        /// without adding real bits.
        /// </summary>
        private int bitsHeld;
        /// <summary>
        /// Line-sync state. `RegisterToolbar` resets it, `PrintServer` tests and sets it, and the
        /// code readers set it when they meet a code that ends the line early.
        /// </summary>
        private int uriDisposed;
        /// <summary>
        /// Run lengths for the current line and, in the two-dimensional variants, for the reference
        /// line. They sit in two halves whose roles swap after each row.
        /// </summary>
        private int[] runs;
        /// <summary>
        /// Start index of the reference line inside `runs`.
        /// </summary>
        private int referenceStart;
        /// <summary>
        /// Start index of the current line inside `runs`. The two-dimensional decoders swap it with
        /// `referenceStart` after each row.
        /// </summary>
        private int childLog;
        /// <summary>
        /// Pixel position reached in the line being decoded. It includes make-up amounts that are
        /// not yet written as a run.
        /// </summary>
        private int column;
        /// <summary>
        /// Make-up length that has been read but not yet stored. `BatchBuildToolbox` adds it into
        /// the next run it writes.
        /// </summary>
        private int pendingRun;
        /// <summary>
        /// Index of the first run of the current line. Parity tests on `runIndex - lastValues` use
        /// it to tell which colour comes next.
        /// </summary>
        private int lastValues;
        /// <summary>
        /// Next write index in `runs` for the current line.
        /// </summary>
        private int runIndex;
        /// <summary>
        /// Read index into the reference line while a two-dimensional line is decoded.
        /// </summary>
        private int referenceIndex;
        private byte[] propStoreHandle;
        /// <summary>
        /// Row counter for the current strip. `RegisterToolbar` resets it, and each decoder adds a
        /// fixed step after a complete row.
        /// </summary>
        private int lastKeywords;
        /// <summary>
        /// Coding variant. `OpenConnection` switches on it, and `EditMethod` uses it to decide
        /// whether a reference half is needed.
        /// </summary>
        private DatabaseSite captionCount;
        /// <summary>
        /// Read cursor into `messageEnabled`.
        /// </summary>
        private int cancelToken;
        /// <summary>
        /// Length of the current strip. The cursor reaching it is treated as end of data.
        /// </summary>
        private int urlHandle;
        /// <summary>
        /// Bytes of the strip being decoded, set by `ListPciture`.
        /// </summary>
        private byte[] messageEnabled;
        /// <summary>
        /// Mode-code table read by `SplitDomain`.
        /// </summary>
        private static readonly int[] lastUrl;
        /// <summary>
        /// Run-code table that `UnregisterPane` uses when `black` is false.
        /// </summary>
        private static readonly int[] previousGenerator;
        /// <summary>
        /// Run-code table that `UnregisterPane` uses when `black` is true.
        /// </summary>
        private static readonly int[] idEnabled;
        /// <summary>
        /// Bit masks indexed by run length. `LoadDirectory` shifts one to the bit offset for a run
        /// that fits inside one byte.
        /// </summary>
        private static readonly byte[] colorCount;
        /// <summary>
        /// One of the two byte translation tables. `RegisterToolbar` picks one of them per reset.
        /// </summary>
        private static readonly byte[] lockInstance;
        private static readonly byte[] messageCollection;
        /// <summary>
        /// `width` is the row width in pixels, `height` the row count and
        /// `rowsPerStrip` the rows per strip. `strips` holds the compressed strips,
        /// indexed by strip number. `lastSyncObject` is a flag that picks one of the two byte
        /// lookup tables in `RegisterToolbar`.
        /// </summary>
        internal AspectContext(DatabaseSite site, int width, int height, int rowsPerStrip, System.Collections.Generic.List<byte[]> strips, int lastSyncObject)
        {
            // `site` is only stored here. It selects the decoder later, in `OpenConnection` and
            // `EditMethod`.
            captionCount = site;
            this.activeUri = width;
            this.firstNames = height;
            this.sessionToken = rowsPerStrip;
            this.outputAvailable = strips;
            this.categoryAvailable = lastSyncObject;
            // Starting value of the alignment flag. `OpenConnection` reloads it before the
            // one-dimensional decoder runs.
            parentColor = AllocateDockingPane(1139894) != 0;
            // Derives the row stride from the pixel width with a fixed add and divide. This stride
            // sizes the row buffer in `ListPciture` and steps `offset` in every decoder.
            this.lastSyncObject = (width + AllocateDockingPane(1139898)) / AllocateDockingPane(1139902);
        }
        /// <summary>
        /// Builds each lookup table once per process. An array is created at a size fetched by key,
        /// then passed together with a second key to `AllocateSymbol` before it is stored in its
        /// static field.
        /// </summary>
        static AspectContext()
        {
            int[] modeTable = new int[AllocateDockingPane(1139906)];
            AllocateSymbol(modeTable, 1139910);
            lastUrl = modeTable;
            int[] whiteTable = new int[AllocateDockingPane(1141448)];
            AllocateSymbol(whiteTable, 1141452);
            previousGenerator = whiteTable;
            int[] blackTable = new int[AllocateDockingPane(1190608)];
            AllocateSymbol(blackTable, 1190612);
            idEnabled = blackTable;
            byte[] maskTable = new byte[AllocateDockingPane(1288920)];
            AllocateSymbol(maskTable, 1288924);
            colorCount = maskTable;
            byte[] firstByteTable = new byte[AllocateDockingPane(1288934)];
            AllocateSymbol(firstByteTable, 1288938);
            lockInstance = firstByteTable;
            byte[] secondByteTable = new byte[AllocateDockingPane(1289196)];
            AllocateSymbol(secondByteTable, 1289200);
            messageCollection = secondByteTable;
        }
        internal OptionsSet ListPciture()
        {
            // Collects every decoded row in order. One row buffer of `lastSyncObject` bytes is
            // reused, so each row is written to the output before the next row overwrites it.
            OptionsSet output = new OptionsSet();
            byte[] row = new byte[lastSyncObject];
            // Remembers the strip whose data is loaded. Comparing the current strip index against
            // it decides when the setup block runs.
            int lastStrip = AllocateDockingPane(1138566);
            int strip;
            for (int rowIndex = AllocateDockingPane(1138570); rowIndex < firstNames; rowIndex += AllocateDockingPane(1138602))
            {
                // Maps the row to its strip by integer division. For example, with 8 rows per
                // strip, row 17 falls in strip 2. A zero rows-per-strip value skips the division
                // and uses a fixed index.
                strip = sessionToken != 0 ? rowIndex / sessionToken : AllocateDockingPane(1138574);
                // The setup block loads the strip, puts the cursor at its start and the end at its
                // length, sizes `runs` and resets the bit reader, so all decoder state restarts at
                // a strip boundary.
                if ((strip == lastStrip ? 1 : 0) == AllocateDockingPane(1138578))
                {
                    messageEnabled = outputAvailable[strip];
                    cancelToken = AllocateDockingPane(1138582);
                    urlHandle = messageEnabled.Length;
                    // `EditMethod` must run before `RegisterToolbar`, because `RegisterToolbar`
                    // writes into the `runs` buffer that `EditMethod` allocates.
                    EditMethod();
                    bool x = RegisterToolbar((short)AllocateDockingPane(1138586));
                    lastStrip = strip;
                }
                // Passing one stride as `count` makes the decoder loop handle a single row per
                // call. The row is written at a fixed offset in the reused buffer.
                bool decoded = OpenConnection(row, AllocateDockingPane(1138590), lastSyncObject, (short)AllocateDockingPane(1138594));
                // The row is appended whether or not decoding succeeded, so a failed row still
                // yields a full stride of bytes.
                output.Write(row, AllocateDockingPane(1138598), lastSyncObject);
            }
            return output;
        }
        internal bool SortFile()
        {
            // Sizes `runs` for the current width and variant, and leaves the bit reader as it is.
            return EditMethod();
        }

        internal bool RegisterToolbar(short activeUri)
        {
            // Clears the bit count, the accumulator and the line-sync state, so no bits from the
            // previous strip carry into this one.
            bitsHeld = AllocateDockingPane(1138606);
            uriInstance = AllocateDockingPane(1138610);
            uriDisposed = AllocateDockingPane(1138614);
            // The table choice depends only on `categoryAvailable`, so it is the same after every
            // reset of one instance.
            userDataSet = (categoryAvailable != AllocateDockingPane(1138618) ? messageCollection : lockInstance);
            // The seed is written only when the reference half of the run buffer is in range. When
            // `EditMethod` failed and left `runs` null, this access would not be reached
            // only if that range check excludes it.
            if ((referenceStart < AllocateDockingPane(1138622) ? 1 : 0) == AllocateDockingPane(1138626))
            {
                // The seed is one run spanning the whole width, followed by a second fixed entry.
                // The first two-dimensional line is therefore decoded against a single-colour
                // reference line.
                runs[referenceStart] = this.activeUri;
                runs[referenceStart + AllocateDockingPane(1138630)] = AllocateDockingPane(1138634);
            }
            // Restarts the row counter for this strip.
            lastKeywords = AllocateDockingPane(1138638);
            return AllocateDockingPane(1138642) != 0;
        }
        internal bool OpenConnection(byte[] buffer, int offset, int count, short outputAvailable)
        {
            DatabaseSite site = captionCount;
            // Subtracting a fixed base from the enum value maps the supported variants onto cases
            // 0 to 2. Any other value returns a fixed result without reading input.
            switch ((int)site - AllocateDockingPane(1138646))
            {
                case 0:
                    // Only the one-dimensional path reloads the alignment flag, right before it
                    // decodes.
                    parentColor = AllocateDockingPane(1138650) != 0;
                    return EditStream(buffer, offset, count);
                case 1:
                    return EnableTemplate(buffer, offset, count);
                case 2:
                    return ViewTreeNode(buffer, offset, count);
                default:
                    return AllocateDockingPane(1138654) != 0;
            }
        }
        internal bool ViewContext(byte[] buffer, int offset, int count, short outputAvailable)
        {
            return OpenConnection(buffer, offset, count, outputAvailable);
        }
        internal bool UncheckTextFile(byte[] buffer, int offset, int count, short outputAvailable)
        {
            return OpenConnection(buffer, offset, count, outputAvailable);
        }
        private void TogglePackage(ref int position)
        {
            // The walk runs only when the test of `runIndex` against `lastValues` passes. Each
            // step then moves `position` forward by two reference entries until the loop test on
            // `column` and the width stops it.
            if ((runIndex == lastValues ? 1 : 0) == AllocateDockingPane(1138658))
            {
                while ((position > column ? AllocateDockingPane(1138670) : position < this.activeUri ? 1 : 0) != 0)
                {
                    // Stepping by pairs keeps the colour of the reference element unchanged. For
                    // example, from position 10 with next entries 20 and 5, one step reaches 35.
                    position += runs[referenceIndex] + runs[referenceIndex + AllocateDockingPane(1138662)];
                    referenceIndex += AllocateDockingPane(1138666);
                }
            }
        }
        private static void UnregisterActivity(ref int first, ref int second)
        {
            // Plain swap. The two-dimensional decoders use it to exchange the current and
            // reference halves of `runs` without copying.
            int temp = first;
            first = second;
            second = temp;
        }
        private static bool SaveDevice(int value)
        {
            // Remainder test on a byte index. `LoadDirectory` fills single bytes until this test
            // passes, then switches to a block fill.
            return value % AllocateDockingPane(1138674) == AllocateDockingPane(1138678);
        }
        private static bool EditStub(int value)
        {
            return value % AllocateDockingPane(1138682) == AllocateDockingPane(1138686);
        }
        /// <summary>
        /// Fills `count` whole bytes with one value starting at `offset`, then advances
        /// `offset` past them. A count at or below the guard leaves both untouched.
        /// </summary>
        private static void EnableConnection(int count, byte[] buffer, ref int offset, byte value)
        {
            if ((count > AllocateDockingPane(1138690) ? AllocateDockingPane(1138698) : count > AllocateDockingPane(1138694) ? 1 : 0) != 0)
            {
                for (int i = count; i > AllocateDockingPane(1138710); i -= AllocateDockingPane(1138706)) buffer[offset + i - AllocateDockingPane(1138702)] = value;
                offset += count;
            }
        }
        /// <summary>
        /// Paints one decoded line into the row buffer. Entries from `start` up to
        /// `end` are alternating run lengths. The first of each pair clears bits with
        /// AND, and the second sets bits with OR. `width` is the width in pixels, and
        /// `offset` is the byte offset of the row.
        /// </summary>
        private static void LoadDirectory(byte[] row, int offset, int[] runs, int start, int end, int width)
        {
            // When the entry count between `start` and `end` fails the mask test, one fixed entry
            // is written at `end` and `end` grows. The loop below reads entries in pairs, so this
            // gives the last pair its second entry.
            if ((uint)(end - start & AllocateDockingPane(1138714)) > (uint)AllocateDockingPane(1138718))
            {
                runs[end] = AllocateDockingPane(1138722);
                end += AllocateDockingPane(1138726);
            }
            // Pixel position in the row where the next run begins.
            int position = AllocateDockingPane(1138730);
            for (; start < end; start += AllocateDockingPane(1138978))
            {
                int run = runs[start];
                // A run that would pass the width, or that is negative and so looks huge once cast
                // to `uint`, is cut to end exactly at the width. The cut value is written back
                // into `runs` because the position step after painting reads it from there.
                if (((uint)(position + run) > (uint)width ? AllocateDockingPane(1138734) : (uint)run > (uint)width ? 1 : 0) != 0)
                {
                    runs[start] = width - position;
                    run = runs[start];
                }
                // Zero-length runs paint nothing and leave `position` unchanged.
                if ((uint)run > (uint)AllocateDockingPane(1138738))
                {
                    // Splits the pixel position into a byte index, counted from the row offset,
                    // and a bit offset inside that byte.
                    int byteIndex = offset + (position >> AllocateDockingPane(1138742));
                    int bitOffset = position & AllocateDockingPane(1138746);
                    // Runs that cross the end of the current byte take the multi-byte path.
                    // Shorter runs take the single-mask branch further down.
                    if (run > AllocateDockingPane(1138750) - bitOffset)
                    {
                        // A run that starts mid-byte first clears the rest of that byte. It then
                        // continues at the next byte, with its length reduced by the bits just
                        // handled.
                        if ((uint)bitOffset > (uint)AllocateDockingPane(1138754))
                        {
                            row[byteIndex] &= (byte)(AllocateDockingPane(1138758) << (AllocateDockingPane(1138762) - bitOffset & AllocateDockingPane(1138766)));
                            byteIndex += AllocateDockingPane(1138770);
                            run -= AllocateDockingPane(1138774) - bitOffset;
                        }
                        // Number of whole bytes the remaining run covers.
                        int byteCount = run >> AllocateDockingPane(1138778);
                        if ((uint)byteCount > (uint)AllocateDockingPane(1138782))
                        {
                            // A long stretch is filled byte by byte until `SaveDevice` accepts the
                            // index. It is then filled in one block of whole multiples, and the
                            // leftover bytes go to `EnableConnection`.
                            if (byteCount / AllocateDockingPane(1138786) > AllocateDockingPane(1138790))
                            {
                                for (; (byteCount == 0 ? AllocateDockingPane(1138810) : (SaveDevice(byteIndex) ? 1 : 0) == AllocateDockingPane(1138806) ? 1 : 0) != 0; byteCount -= AllocateDockingPane(1138802))
                                {
                                    row[byteIndex] = (byte)AllocateDockingPane(1138794);
                                    byteIndex += AllocateDockingPane(1138798);
                                }
                                int alignedCount = byteCount - byteCount % AllocateDockingPane(1138814);
                                byteCount -= alignedCount;
                                for (int stop = alignedCount + byteIndex; byteIndex < stop; byteIndex += AllocateDockingPane(1138822)) row[byteIndex] = (byte)AllocateDockingPane(1138818);
                            }
                            EnableConnection(byteCount, row, ref byteIndex, (byte)AllocateDockingPane(1138826));
                            // Keeps only the bits left over after the whole bytes.
                            run &= AllocateDockingPane(1138830);
                        }
                        // Clears the leading bits of the last, partial byte.
                        if ((uint)run > (uint)AllocateDockingPane(1138834)) row[byteIndex] &= (byte)(AllocateDockingPane(1138838) >> (run & AllocateDockingPane(1138842)));
                    }
                    else row[byteIndex] &= (byte)~(colorCount[run] >> (bitOffset & AllocateDockingPane(1138846)));
                    // Advances by `runs[start]` rather than `run`, because `run` was reduced while
                    // painting and no longer holds the full length.
                    position += runs[start];
                }
                // Second entry of the pair. The same clamp and fill steps follow, but they set
                // bits instead of clearing them.
                run = runs[start + AllocateDockingPane(1138850)];
                if (((uint)(position + run) > (uint)width ? AllocateDockingPane(1138854) : (uint)run > (uint)width ? 1 : 0) != 0)
                {
                    runs[start + AllocateDockingPane(1138858)] = width - position;
                    run = runs[start + AllocateDockingPane(1138862)];
                }
                if ((uint)run > (uint)AllocateDockingPane(1138866))
                {
                    int byteIndex = offset + (position >> AllocateDockingPane(1138870));
                    int bitOffset = position & AllocateDockingPane(1138874);
                    if (run > AllocateDockingPane(1138878) - bitOffset)
                    {
                        if ((uint)bitOffset > (uint)AllocateDockingPane(1138882))
                        {
                            // Sets the remaining bits of the starting byte before the whole-byte
                            // fill.
                            row[byteIndex] |= (byte)(AllocateDockingPane(1138886) >> (bitOffset & AllocateDockingPane(1138890)));
                            byteIndex += AllocateDockingPane(1138894);
                            run -= AllocateDockingPane(1138898) - bitOffset;
                        }
                        int byteCount = run >> AllocateDockingPane(1138902);
                        if ((uint)byteCount > (uint)AllocateDockingPane(1138906))
                        {
                            if (byteCount / AllocateDockingPane(1138910) > AllocateDockingPane(1138914))
                            {
                                for (; (byteCount == 0 ? AllocateDockingPane(1138934) : (SaveDevice(byteIndex) ? 1 : 0) == AllocateDockingPane(1138930) ? 1 : 0) != 0; byteCount -= AllocateDockingPane(1138926))
                                {
                                    row[byteIndex] = (byte)AllocateDockingPane(1138918);
                                    byteIndex += AllocateDockingPane(1138922);
                                }
                                int alignedCount = byteCount - byteCount % AllocateDockingPane(1138938);
                                byteCount -= alignedCount;
                                for (int stop = alignedCount + byteIndex; byteIndex < stop; byteIndex += AllocateDockingPane(1138946)) row[byteIndex] = (byte)AllocateDockingPane(1138942);
                            }
                            EnableConnection(byteCount, row, ref byteIndex, (byte)AllocateDockingPane(1138950));
                            run &= AllocateDockingPane(1138954);
                        }
                        if ((uint)run > (uint)AllocateDockingPane(1138958)) row[byteIndex] |= (byte)(AllocateDockingPane(1138962) >> (run & AllocateDockingPane(1138966)));
                    }
                    else row[byteIndex] |= (byte)(colorCount[run] >> (bitOffset & AllocateDockingPane(1138970)));
                    // Uses the stored entry for the same reason as the first half of the pair.
                    position += runs[start + AllocateDockingPane(1138974)];
                }
            }
        }
        private bool RebuildCondition()
        {
            // End-of-data test that compares the read cursor with the strip length. The refill
            // methods check it before reading a byte.
            return (cancelToken < urlHandle ? 1 : 0) == AllocateDockingPane(1138982);
        }
        /// <summary>
        /// Peeks at the low bits of the bit accumulator without consuming them. The mask is built
        /// from `bitCount`, so the bit count must already be buffered by `RebuildPlugin` or
        /// `DisableEmulator`.
        /// </summary>
        private int ConnectFunction(int bitCount)
        {
            // Subtraction binds tighter than `&`, so the whole mask is built before it is applied
            // to the accumulator.
            return uriInstance & (AllocateDockingPane(1138986) << (bitCount & AllocateDockingPane(1138990))) - AllocateDockingPane(1138994);
        }
        /// <summary>
        /// Consumes `bitCount` bits. Bits are kept least significant first, so a right shift drops
        /// them and the pending count falls by the same amount.
        /// </summary>
        private void ToggleReference(int bitCount)
        {
            bitsHeld -= bitCount;
            uriInstance = uriInstance >> (bitCount & AllocateDockingPane(1138998));
        }
        /// <summary>
        /// Makes sure at least `bitCount` bits are buffered by loading one more input byte through
        /// the translation table. At end of data it fails only when no bits are left at all.
        /// Otherwise it reports the full count as available, and the missing high bits read as
        /// zero.
        /// </summary>
        private bool RebuildPlugin(int bitCount)
        {
            // At most one byte is loaded per call. `DisableEmulator` is used where one byte may
            // not be enough.
            if (bitsHeld < bitCount)
            {
                if (RebuildCondition())
                {
                    if (bitsHeld == AllocateDockingPane(1139002))
                    {
                        return AllocateDockingPane(1139006) != 0;
                    }
                    bitsHeld = bitCount;
                }
                else
                {
                    // Each byte goes through `userDataSet` and is placed just above the bits
                    // already held, then the cursor and count advance.
                    uriInstance |= userDataSet[messageEnabled[cancelToken]] << (bitsHeld & AllocateDockingPane(1139010));
                    cancelToken += AllocateDockingPane(1139014);
                    bitsHeld += AllocateDockingPane(1139018);
                }
            }
            return AllocateDockingPane(1139022) != 0;
        }
        private bool DisableEmulator(int bitCount)
        {
            // Works like `RebuildPlugin`, but may load a second byte when the first still leaves
            // too few bits. Running out after the first byte pads the count instead of failing.
            if (bitsHeld < bitCount)
            {
                if (RebuildCondition())
                {
                    if (bitsHeld == AllocateDockingPane(1139026))
                    {
                        return AllocateDockingPane(1139030) != 0;
                    }
                    bitsHeld = bitCount;
                }
                else
                {
                    uriInstance |= userDataSet[messageEnabled[cancelToken]] << (bitsHeld & AllocateDockingPane(1139034));
                    cancelToken += AllocateDockingPane(1139038);
                    bitsHeld += AllocateDockingPane(1139042);
                    // The second byte is read only if the first one did not bring the count up to
                    // `bitCount`.
                    if (bitsHeld < bitCount)
                    {
                        if (RebuildCondition())
                        {
                            bitsHeld = bitCount;
                        }
                        else
                        {
                            uriInstance |= userDataSet[messageEnabled[cancelToken]] << (bitsHeld & AllocateDockingPane(1139046));
                            cancelToken += AllocateDockingPane(1139050);
                            bitsHeld += AllocateDockingPane(1139054);
                        }
                    }
                }
            }
            return AllocateDockingPane(1139058) != 0;
        }
        private bool SplitDomain(out MemoryQueue code, int bitCount)
        {
            // Reads one mode code from `lastUrl`. When no bits remain, it returns a default code
            // and reports failure.
            if ((RebuildPlugin(bitCount) ? 1 : 0) == AllocateDockingPane(1139062))
            {
                code = default(MemoryQueue);
                return AllocateDockingPane(1139066) != 0;
            }
            else
            {
                code = MemoryQueue.DisconnectFile(lastUrl, ConnectFunction(bitCount));
                // Consumes the matched code length from the table entry, not `bitCount`, so bits
                // after a short code stay buffered for the next read.
                ToggleReference(code.firstNames);
                return AllocateDockingPane(1139070) != 0;
            }
        }
        /// <summary>
        /// Reads one run-length code from the colour table chosen by `black`. Only the bits
        /// of the matched code are consumed.
        /// </summary>
        private bool UnregisterPane(out MemoryQueue code, int bitCount, bool black)
        {
            // Uses `DisableEmulator`, which can load two bytes, where `SplitDomain` loads only
            // one.
            if ((DisableEmulator(bitCount) ? 1 : 0) == AllocateDockingPane(1139074))
            {
                code = default(MemoryQueue);
                return AllocateDockingPane(1139078) != 0;
            }
            else
            {
                // The flag picks the table, and the peeked bits index an entry in it.
                if (black) code = MemoryQueue.DisconnectFile(idEnabled, ConnectFunction(bitCount));
                else code = MemoryQueue.DisconnectFile(previousGenerator, ConnectFunction(bitCount));
                ToggleReference(code.firstNames);
                return AllocateDockingPane(1139082) != 0;
            }
        }
        private bool PrintServer()
        {
            // First search: it runs only while `uriDisposed` holds the tested state. It drops a
            // fixed step of bits at a time until the peeked field equals a fixed value, and stops
            // with failure if input runs out.
            if (uriDisposed == AllocateDockingPane(1139086))
            {
                for (; ; )
                {
                    if ((DisableEmulator(AllocateDockingPane(1139090)) ? 1 : 0) == AllocateDockingPane(1139094)) return AllocateDockingPane(1139098) != 0;
                    if (ConnectFunction(AllocateDockingPane(1139102)) == AllocateDockingPane(1139106))
                    {
                        break;
                    }
                    ToggleReference(AllocateDockingPane(1139110));
                }
            }
            // Next, it drops steps until the peeked field rises above a fixed threshold. Running
            // out of input here also fails.
            for (; ; )
            {
                if ((RebuildPlugin(AllocateDockingPane(1139114)) ? 1 : 0) == AllocateDockingPane(1139118)) return AllocateDockingPane(1139122) != 0;
                if ((uint)ConnectFunction(AllocateDockingPane(1139126)) > (uint)AllocateDockingPane(1139130))
                {
                    break;
                }
                ToggleReference(AllocateDockingPane(1139134));
            }
            while (ConnectFunction(AllocateDockingPane(1139142)) == AllocateDockingPane(1139146)) ToggleReference(AllocateDockingPane(1139138));
            ToggleReference(AllocateDockingPane(1139150));
            // Stores the state that the first search tests, so a later call can take the shorter
            // path.
            uriDisposed = AllocateDockingPane(1139154);
            return AllocateDockingPane(1139158) != 0;
        }
        /// <summary>
        /// Sizes the run buffer for one strip. It has two equal halves, for the current and the
        /// reference line, when the variant is two-dimensional. A zero size, or a size whose
        /// product passes the fixed bound, fails and leaves `runs` null.
        /// </summary>
        private bool EditMethod()
        {
            // Local flag that tells whether the variant needs a reference half. It shadows the
            // field of the same name, and the field is left unchanged.
            bool parentColor = ((int)captionCount == AllocateDockingPane(1139162) ? AllocateDockingPane(1139170) : (int)captionCount == AllocateDockingPane(1139166) ? 1 : 0) != 0;
            // Cleared first, so every failure exit leaves `runs` null.
            runs = null;
            // Per-line run capacity, computed from the width with a fixed add, divide and
            // multiply.
            int activeUri = (this.activeUri + AllocateDockingPane(1139174)) / AllocateDockingPane(1139178) * AllocateDockingPane(1139182);
            if (parentColor)
            {
                // The product is taken in `long`, so an oversized width is caught by the bound
                // test instead of wrapping.
                long messageEnabled = (long)activeUri * (long)AllocateDockingPane(1139186);
                if (messageEnabled > AllocateDockingPane(1139190))
                {
                    return AllocateDockingPane(1139194) != 0;
                }
                activeUri = (int)messageEnabled;
            }
            // A final check on the size before allocating: zero is rejected, and so is a product
            // past the fixed bound, again computed in `long`.
            if ((activeUri == 0 ? AllocateDockingPane(1139206) : (long)activeUri * (long)AllocateDockingPane(1139198) > AllocateDockingPane(1139202) ? 1 : 0) != 0)
            {
                return AllocateDockingPane(1139210) != 0;
            }
            else
            {
                runs = new int[AllocateDockingPane(1139214) * activeUri];
                childLog = AllocateDockingPane(1139218);
                // The current line starts at `childLog`. In two-dimensional variants the reference
                // line starts at the second half; otherwise its start is a fixed index.
                if (parentColor) referenceStart = activeUri;
                else referenceStart = AllocateDockingPane(1139222);
                if (parentColor)
                {
                    // Scratch buffer one stride plus a fixed amount long, allocated only for
                    // two-dimensional variants.
                    propStoreHandle = new byte[lastSyncObject + AllocateDockingPane(1139230)];
                }
                else
                {
                    propStoreHandle = null;
                }
                return AllocateDockingPane(1139234) != 0;
            }
        }
        private bool EditStream(byte[] buffer, int offset, int count)
        {
            // One-dimensional decoding: `SplitIcon` reads each row with no reference line, and
            // every row reuses the same slice of `runs` that starts at `childLog`.
            int outputAvailable = childLog;
            while (count > AllocateDockingPane(1139258))
            {
                column = AllocateDockingPane(1139238);
                pendingRun = AllocateDockingPane(1139242);
                runIndex = outputAvailable;
                bool categoryAvailable = SplitIcon(ToolboxStream.ListImage(389971));
                if (categoryAvailable)
                {
                    // Paints the runs collected for this row, from `childLog` up to `runIndex`.
                    LoadDirectory(buffer, offset, runs, outputAvailable, runIndex, this.activeUri);
                    if (parentColor)
                    {
                        // With the alignment flag set, only `bitsHeld & mask` bits stay buffered
                        // after the row and the rest are consumed, so the next row starts from a
                        // fixed bit position.
                        int lastSyncObject = bitsHeld - (bitsHeld & AllocateDockingPane(1139246));
                        ToggleReference(lastSyncObject);
                    }
                    offset += lastSyncObject;
                    count -= lastSyncObject;
                    lastKeywords += AllocateDockingPane(1139250);
                }
                else
                {
                    // A failed row is still painted up to the runs collected so far, and then
                    // decoding stops.
                    LoadDirectory(buffer, offset, runs, outputAvailable, runIndex, this.activeUri);
                    return AllocateDockingPane(1139254) != 0;
                }
            }
            return AllocateDockingPane(1139262) != 0;
        }
        private bool Resolve(byte[] buffer, int offset, int count)
        {
            lastValues = childLog;
            while (count > AllocateDockingPane(1139294))
            {
                column = AllocateDockingPane(1139266);
                pendingRun = AllocateDockingPane(1139270);
                runIndex = lastValues;
                if ((PrintServer() ? 1 : 0) == AllocateDockingPane(1139274))
                {
                    RemoveBookmark(ToolboxStream.ListImage(389998));
                    LoadDirectory(buffer, offset, runs, lastValues, runIndex, this.activeUri);
                    return AllocateDockingPane(1139278) != 0;
                }
                bool categoryAvailable = SplitIcon(ToolboxStream.ListImage(389998));
                if ((categoryAvailable ? 1 : 0) == AllocateDockingPane(1139282))
                {
                    LoadDirectory(buffer, offset, runs, lastValues, runIndex, this.activeUri);
                    return AllocateDockingPane(1139286) != 0;
                }
                LoadDirectory(buffer, offset, runs, lastValues, runIndex, this.activeUri);
                offset += lastSyncObject;
                count -= lastSyncObject;
                lastKeywords += AllocateDockingPane(1139290);
            }
            return AllocateDockingPane(1139298) != 0;
        }
        private bool EnableTemplate(byte[] buffer, int offset, int count)
        {
            // Mixed decoding. Each row starts with a sync search and a tag read from the stream,
            // and the tag picks either a one-dimensional row through `SplitIcon` or a
            // two-dimensional row through `ExitPciture` against the previous row.
            while (count > AllocateDockingPane(1139374))
            {
                column = AllocateDockingPane(1139302);
                pendingRun = AllocateDockingPane(1139306);
                // Both the write index and the line start point at the current half before any
                // code is read.
                runIndex = childLog;
                lastValues = childLog;
                bool outputAvailable = AllocateDockingPane(1139310) != 0;
                if ((PrintServer() ? 1 : 0) == AllocateDockingPane(1139314)) outputAvailable = AllocateDockingPane(1139318) != 0;
                // Combines the results of `PrintServer` and of loading the tag bits. The tag is
                // read only in the branch this flag selects, and the other branch flushes the line
                // through `RemoveBookmark`.
                if ((outputAvailable ? AllocateDockingPane(1139330) : (RebuildPlugin(AllocateDockingPane(1139322)) ? 1 : 0) == AllocateDockingPane(1139326) ? 1 : 0) != 0) outputAvailable = AllocateDockingPane(1139334) != 0;
                if ((outputAvailable ? 1 : 0) == AllocateDockingPane(1139338))
                {
                    // Peeks the tag field and consumes it. The unsigned compare below then chooses
                    // the decoder.
                    int categoryAvailable = ConnectFunction(AllocateDockingPane(1139342));
                    ToggleReference(AllocateDockingPane(1139346));
                    referenceIndex = referenceStart;
                    // The first run of the reference line is read before `referenceIndex` advances
                    // past it, so two-dimensional decoding starts with that first changing
                    // element.
                    int firstRun = runs[referenceIndex];
                    referenceIndex += AllocateDockingPane(1139350);
                    bool userDataSet = AllocateDockingPane(1139354) != 0;
                    if ((uint)categoryAvailable > (uint)AllocateDockingPane(1139358)) userDataSet = SplitIcon(ToolboxStream.ListImage(390023));
                    else userDataSet = ExitPciture(ToolboxStream.ListImage(390023), firstRun);
                    if (userDataSet)
                    {
                        LoadDirectory(buffer, offset, runs, lastValues, runIndex, this.activeUri);
                        // After painting, one fixed entry is appended past this row's runs. It
                        // closes the line as a reference before the halves swap.
                        BatchBuildToolbox(AllocateDockingPane(1139362));
                        // Swapping the start indices makes this row the reference for the next one
                        // and reuses the old reference half for writing. For example, with halves
                        // at 0 and N, the next row writes at N and reads its reference from 0.
                        UnregisterActivity(ref childLog, ref referenceStart);
                        offset += lastSyncObject;
                        count -= lastSyncObject;
                        lastKeywords += AllocateDockingPane(1139366);
                        continue;
                    }
                }
                else
                {
                    // Closes the line state when the sync search or the tag read fails, before the
                    // partial row is painted.
                    RemoveBookmark(ToolboxStream.ListImage(390023));
                }
                LoadDirectory(buffer, offset, runs, lastValues, runIndex, this.activeUri);
                return AllocateDockingPane(1139370) != 0;
            }
            return AllocateDockingPane(1139378) != 0;
        }
        /// <summary>
        /// Appends one run to the current line. The length is any pending make-up amount in
        /// `pendingRun` plus `length`. The line position advances by the same amount, and
        /// the pending amount is reset.
        /// </summary>
        private void BatchBuildToolbox(int length)
        {
            runs[runIndex] = pendingRun + length;
            runIndex += AllocateDockingPane(1139382);
            // `column` grows only by `length`, because make-up amounts were added to `column` when
            // they were read. For example, with 64 pending and a length of 5, the method stores 69
            // and moves `column` by 5.
            column += length;
            pendingRun = AllocateDockingPane(1139386);
        }
        private void RemoveBookmark(string activeUri)
        {
            // A make-up length that is still pending becomes a run of its own, with a fixed extra
            // length.
            if ((uint)pendingRun > (uint)AllocateDockingPane(1139390)) BatchBuildToolbox(AllocateDockingPane(1139394));
            if ((column == this.activeUri ? 1 : 0) == AllocateDockingPane(1139398))
            {
                // While the line is past the width and runs remain, the last run is removed and
                // its length taken back. For example, with width 100 and runs 50, 40 and 30,
                // `column` is 120; removing 30 leaves 90.
                while ((column <= this.activeUri ? AllocateDockingPane(1139406) : runIndex > lastValues ? 1 : 0) != 0)
                {
                    runIndex -= AllocateDockingPane(1139402);
                    column -= runs[runIndex];
                }
                // A short line is padded. A negative position is clamped, the parity test may add
                // a fixed entry so the colours keep alternating, and then one run fills up to the
                // width. In the example, that run adds 10.
                if (column < this.activeUri)
                {
                    if (column < AllocateDockingPane(1139410)) column = AllocateDockingPane(1139414);
                    if ((uint)(runIndex - lastValues & AllocateDockingPane(1139418)) > (uint)AllocateDockingPane(1139422)) BatchBuildToolbox(AllocateDockingPane(1139426));
                    BatchBuildToolbox(this.activeUri - column);
                }
                else if (column > this.activeUri)
                {
                    // If no runs are left to remove and the line is still too long, a full-width
                    // run and a fixed entry are written.
                    BatchBuildToolbox(this.activeUri);
                    BatchBuildToolbox(AllocateDockingPane(1139430));
                }
            }
        }
        private void EditMenuItem(string activeUri)
        {
            RemoveBookmark(activeUri);
        }
        private bool SplitIcon(string activeUri)
        {
            MemoryQueue uriInstance;
            bool uriDisposed;
            for (; ; )
            {
                for (; ; )
                {
                    // Reads alternating colour groups. The first group of each pair uses the table
                    // picked by this fixed flag, and the second group uses the other table. Every
                    // exit closes the line through `RemoveBookmark`.
                    if ((UnregisterPane(out uriInstance, AllocateDockingPane(1139434), AllocateDockingPane(1139438) != 0) ? 1 : 0) == AllocateDockingPane(1139442))
                    {
                        RemoveBookmark(activeUri);
                        return AllocateDockingPane(1139446) != 0;
                    }
                    uriDisposed = AllocateDockingPane(1139450) != 0;
                    byte childLog = uriInstance.activeUri;
                    // Code kinds are offsets from a base. Kind 0 stores a run and ends the group.
                    // Kinds 2 and 4 add make-up to `column` and `pendingRun`. Kind 5 records
                    // line-sync state and ends the line. Any other kind ends the line at once.
                    switch (childLog - AllocateDockingPane(1139454))
                    {
                        case 5:
                            this.uriDisposed = AllocateDockingPane(1139458);
                            RemoveBookmark(activeUri);
                            return AllocateDockingPane(1139462) != 0;
                        case 0:
                            BatchBuildToolbox(uriInstance.sessionToken);
                            uriDisposed = AllocateDockingPane(1139466) != 0;
                            break;
                        case 2:
                        case 4:
                            column += uriInstance.sessionToken;
                            pendingRun += uriInstance.sessionToken;
                            break;
                        default:
                            RemoveBookmark(activeUri);
                            return AllocateDockingPane(1139470) != 0;
                    }
                    if (uriDisposed)
                    {
                        break;
                    }
                }
                // The line ends as soon as `column` reaches the width as tested here, so a line
                // can finish after either colour.
                if ((column < this.activeUri ? 1 : 0) == AllocateDockingPane(1139474))
                {
                    RemoveBookmark(activeUri);
                    return AllocateDockingPane(1139478) != 0;
                }
                for (; ; )
                {
                    if ((UnregisterPane(out uriInstance, AllocateDockingPane(1139482), AllocateDockingPane(1139486) != 0) ? 1 : 0) == AllocateDockingPane(1139490))
                    {
                        RemoveBookmark(activeUri);
                        return AllocateDockingPane(1139494) != 0;
                    }
                    bool hashManager = AllocateDockingPane(1139498) != 0;
                    byte aspectDispatcher = uriInstance.activeUri;
                    // The second table uses its own offsets. Here the make-up kinds are 2 and 3,
                    // and kind 4 ends the line with line-sync state.
                    switch (aspectDispatcher - AllocateDockingPane(1139502))
                    {
                        case 4:
                            this.uriDisposed = AllocateDockingPane(1139506);
                            RemoveBookmark(activeUri);
                            return AllocateDockingPane(1139510) != 0;
                        case 0:
                            BatchBuildToolbox(uriInstance.sessionToken);
                            hashManager = AllocateDockingPane(1139514) != 0;
                            break;
                        case 2:
                        case 3:
                            column += uriInstance.sessionToken;
                            pendingRun += uriInstance.sessionToken;
                            break;
                        default:
                            RemoveBookmark(activeUri);
                            return AllocateDockingPane(1139518) != 0;
                    }
                    if (hashManager)
                    {
                        break;
                    }
                }
                if ((column < this.activeUri ? 1 : 0) == AllocateDockingPane(1139522))
                {
                    RemoveBookmark(activeUri);
                    return AllocateDockingPane(1139526) != 0;
                }
                // After a full pair, if the test on the last entries finds empty runs, `runIndex`
                // steps back over them so the next pair overwrites them.
                if ((runs[runIndex - AllocateDockingPane(1139530)] != 0 ? AllocateDockingPane(1139542) : runs[runIndex - AllocateDockingPane(1139534)] == AllocateDockingPane(1139538) ? 1 : 0) != 0) runIndex -= AllocateDockingPane(1139546);
            }
        }
        private bool ExitPciture(string activeUri, int firstNames)
        {
            MemoryQueue sessionToken;
            bool outputAvailable = AllocateDockingPane(1139550) != 0;
            // Two-dimensional decoding. `firstNames` tracks the current changing element on the
            // reference line and is updated from `runs[referenceIndex]` as decoding moves along.
            // The loop stops at the width or when `outputAvailable` is set.
            while (!outputAvailable && column < this.activeUri)
            {
                if ((SplitDomain(out sessionToken, AllocateDockingPane(1139554)) ? 1 : 0) == AllocateDockingPane(1139558))
                {
                    EditMenuItem(activeUri);
                    return AllocateDockingPane(1139562) != 0;
                }
                byte categoryAvailable = sessionToken.activeUri;
                switch (categoryAvailable - AllocateDockingPane(1139566))
                {
                    case 0:
                        // Moves `column` to the end of the next reference pair without storing a
                        // run. The skipped span is kept in `pendingRun`, so it joins the next run
                        // that is stored.
                        TogglePackage(ref firstNames);
                        firstNames += runs[referenceIndex];
                        referenceIndex += AllocateDockingPane(1139570);
                        pendingRun += firstNames - column;
                        column = firstNames;
                        firstNames += runs[referenceIndex];
                        referenceIndex += AllocateDockingPane(1139574);
                        break;
                    case 1:
                        // Explicit runs: two run codes are read. The parity test on the runs
                        // already written decides which colour table each code uses, so the
                        // colours keep alternating.
                        if ((uint)(runIndex - lastValues & AllocateDockingPane(1139578)) > (uint)AllocateDockingPane(1139582))
                        {
                            for (; ; )
                            {
                                if ((UnregisterPane(out sessionToken, AllocateDockingPane(1139586), AllocateDockingPane(1139590) != 0) ? 1 : 0) == AllocateDockingPane(1139594))
                                {
                                    EditMenuItem(activeUri);
                                    return AllocateDockingPane(1139598) != 0;
                                }
                                bool userDataSet = AllocateDockingPane(1139602) != 0;
                                byte propStoreHandle = sessionToken.activeUri;
                                // The kind is tested by value and by unsigned range. A match on
                                // the first value stores the run, a kind in the next range is
                                // make-up, and anything else stops the line.
                                if (propStoreHandle == AllocateDockingPane(1139606))
                                {
                                    BatchBuildToolbox(sessionToken.sessionToken);
                                    userDataSet = AllocateDockingPane(1139618) != 0;
                                }
                                else if ((uint)(propStoreHandle - AllocateDockingPane(1139610)) <= (uint)AllocateDockingPane(1139614))
                                {
                                    column += sessionToken.sessionToken;
                                    pendingRun += sessionToken.sessionToken;
                                }
                                else
                                {
                                    outputAvailable = AllocateDockingPane(1139622) != 0;
                                }
                                if (userDataSet || outputAvailable)
                                {
                                    break;
                                }
                            }
                            if (outputAvailable)
                            {
                                break;
                            }
                            for (; ; )
                            {
                                if ((UnregisterPane(out sessionToken, AllocateDockingPane(1139626), AllocateDockingPane(1139630) != 0) ? 1 : 0) == AllocateDockingPane(1139634))
                                {
                                    EditMenuItem(activeUri);
                                    return AllocateDockingPane(1139638) != 0;
                                }
                                bool lastKeywords = AllocateDockingPane(1139642) != 0;
                                byte captionCount = sessionToken.activeUri;
                                switch (captionCount - AllocateDockingPane(1139646))
                                {
                                    case 0:
                                        BatchBuildToolbox(sessionToken.sessionToken);
                                        lastKeywords = AllocateDockingPane(1139650) != 0;
                                        break;
                                    case 2:
                                    case 4:
                                        column += sessionToken.sessionToken;
                                        pendingRun += sessionToken.sessionToken;
                                        break;
                                    default:
                                        outputAvailable = AllocateDockingPane(1139654) != 0;
                                        break;
                                }
                                if (lastKeywords || outputAvailable)
                                {
                                    break;
                                }
                            }
                            if (outputAvailable)
                            {
                                break;
                            }
                        }
                        else
                        {
                            for (; ; )
                            {
                                if ((UnregisterPane(out sessionToken, AllocateDockingPane(1139658), AllocateDockingPane(1139662) != 0) ? 1 : 0) == AllocateDockingPane(1139666))
                                {
                                    EditMenuItem(activeUri);
                                    return AllocateDockingPane(1139670) != 0;
                                }
                                bool cancelToken = AllocateDockingPane(1139674) != 0;
                                byte urlHandle = sessionToken.activeUri;
                                switch (urlHandle - AllocateDockingPane(1139678))
                                {
                                    case 0:
                                        BatchBuildToolbox(sessionToken.sessionToken);
                                        cancelToken = AllocateDockingPane(1139682) != 0;
                                        break;
                                    case 2:
                                    case 4:
                                        column += sessionToken.sessionToken;
                                        pendingRun += sessionToken.sessionToken;
                                        break;
                                    default:
                                        outputAvailable = AllocateDockingPane(1139686) != 0;
                                        break;
                                }
                                if (cancelToken || outputAvailable)
                                {
                                    break;
                                }
                            }
                            if (outputAvailable)
                            {
                                break;
                            }
                            for (; ; )
                            {
                                if ((UnregisterPane(out sessionToken, AllocateDockingPane(1139690), AllocateDockingPane(1139694) != 0) ? 1 : 0) == AllocateDockingPane(1139698))
                                {
                                    EditMenuItem(activeUri);
                                    return AllocateDockingPane(1139702) != 0;
                                }
                                bool messageEnabled = AllocateDockingPane(1139706) != 0;
                                byte colorCount = sessionToken.activeUri;
                                if (colorCount == AllocateDockingPane(1139710))
                                {
                                    BatchBuildToolbox(sessionToken.sessionToken);
                                    messageEnabled = AllocateDockingPane(1139722) != 0;
                                }
                                else if ((uint)(colorCount - AllocateDockingPane(1139714)) <= (uint)AllocateDockingPane(1139718))
                                {
                                    column += sessionToken.sessionToken;
                                    pendingRun += sessionToken.sessionToken;
                                }
                                else
                                {
                                    outputAvailable = AllocateDockingPane(1139726) != 0;
                                }
                                if (messageEnabled || outputAvailable)
                                {
                                    break;
                                }
                            }
                        }
                        if (outputAvailable)
                        {
                            break;
                        }
                        // After the explicit runs, the reference position is moved past the new
                        // `column`.
                        TogglePackage(ref firstNames);
                        break;
                    case 2:
                        // Stores a run that ends exactly at the reference position, then steps the
                        // reference forward by one entry.
                        TogglePackage(ref firstNames);
                        BatchBuildToolbox(firstNames - column);
                        firstNames += runs[referenceIndex];
                        referenceIndex += AllocateDockingPane(1139730);
                        break;
                    case 3:
                        TogglePackage(ref firstNames);
                        // The run ends `sessionToken` pixels to the right of the reference
                        // position. For example, with reference 40, column 30 and a value of 2, it
                        // stores 12.
                        BatchBuildToolbox(firstNames - column + sessionToken.sessionToken);
                        firstNames += runs[referenceIndex];
                        referenceIndex += AllocateDockingPane(1139734);
                        break;
                    case 4:
                        TogglePackage(ref firstNames);
                        // The run ends to the left of the reference position. For example, with
                        // reference 40, column 30 and a value of 2, it stores 8. The reference
                        // then steps back one entry, because the new end may lie before the
                        // previous element.
                        BatchBuildToolbox(firstNames - column - sessionToken.sessionToken);
                        referenceIndex -= AllocateDockingPane(1139738);
                        firstNames -= runs[referenceIndex];
                        break;
                    case 5:
                        // Fills the rest of the line with one run written directly, leaving out
                        // `pendingRun`, and ends the loop.
                        runs[runIndex] = this.activeUri - column;
                        runIndex += AllocateDockingPane(1139742);
                        outputAvailable = AllocateDockingPane(1139746) != 0;
                        break;
                    case 11:
                        // Does the same fill, then consumes a fixed count of bits and records
                        // line-sync state.
                        runs[runIndex] = this.activeUri - column;
                        runIndex += AllocateDockingPane(1139750);
                        if ((RebuildPlugin(AllocateDockingPane(1139754)) ? 1 : 0) == AllocateDockingPane(1139758))
                        {
                            EditMenuItem(activeUri);
                            return AllocateDockingPane(1139762) != 0;
                        }
                        ToggleReference(AllocateDockingPane(1139774));
                        uriDisposed = AllocateDockingPane(1139778);
                        outputAvailable = AllocateDockingPane(1139782) != 0;
                        break;
                    default:
                        outputAvailable = AllocateDockingPane(1139786) != 0;
                        break;
                }
            }
            // This tail runs after an early stop or with make-up still pending, depending on the
            // combined test. While the line is still short, a fixed peek decides whether the next
            // bits are consumed.
            if ((outputAvailable ? AllocateDockingPane(1139794) : (uint)pendingRun > (uint)AllocateDockingPane(1139790) ? 1 : 0) != 0)
            {
                if (pendingRun + column < this.activeUri)
                {
                    if ((RebuildPlugin(AllocateDockingPane(1139798)) ? 1 : 0) == AllocateDockingPane(1139802))
                    {
                        EditMenuItem(activeUri);
                        return AllocateDockingPane(1139806) != 0;
                    }
                    if (ConnectFunction(AllocateDockingPane(1139810)) == AllocateDockingPane(1139814))
                    {
                        outputAvailable = AllocateDockingPane(1139818) != 0;
                    }
                    if ((outputAvailable ? 1 : 0) == AllocateDockingPane(1139822)) ToggleReference(AllocateDockingPane(1139826));
                }
                // Depending on the flag, a fixed-length run is stored here, which also writes out
                // any amount still in `pendingRun`.
                if ((outputAvailable ? 1 : 0) == AllocateDockingPane(1139830)) BatchBuildToolbox(AllocateDockingPane(1139834));
            }
            // Every return path closes the line through `RemoveBookmark` first, so `runs` always
            // ends up covering the width.
            RemoveBookmark(activeUri);
            return AllocateDockingPane(1139838) != 0;
        }
        private bool ViewTreeNode(byte[] buffer, int offset, int count)
        {
            // Pure two-dimensional decoding: every row is decoded by `ExitPciture` against the
            // previous row, with no sync search and no tag.
            while (count > AllocateDockingPane(1139886))
            {
                column = AllocateDockingPane(1139842);
                pendingRun = AllocateDockingPane(1139846);
                lastValues = childLog;
                runIndex = childLog;
                referenceIndex = referenceStart;
                // Starts the walk with the first reference run and leaves `referenceIndex` past
                // it, the same setup as in `EnableTemplate`.
                int outputAvailable = runs[referenceIndex];
                referenceIndex += AllocateDockingPane(1139850);
                bool categoryAvailable = ExitPciture(ToolboxStream.ListImage(390048), outputAvailable);
                // The result is overridden when `uriDisposed` shows line-sync state after the row.
                if ((!categoryAvailable ? AllocateDockingPane(1139858) : (uint)uriDisposed > (uint)AllocateDockingPane(1139854) ? 1 : 0) != 0) categoryAvailable = AllocateDockingPane(1139862) != 0;
                if (categoryAvailable)
                {
                    LoadDirectory(buffer, offset, runs, lastValues, runIndex, this.activeUri);
                    // Uses the same closing steps as `EnableTemplate`: a fixed trailing entry is
                    // appended, then the halves swap so this row becomes the reference.
                    BatchBuildToolbox(AllocateDockingPane(1139866));
                    UnregisterActivity(ref childLog, ref referenceStart);
                    offset += lastSyncObject;
                    count -= lastSyncObject;
                    lastKeywords += AllocateDockingPane(1139870);
                }
                else
                {
                    // On failure, a refill and a fixed drop of bits happen first, then the partial
                    // row is painted and decoding stops.
                    bool skipped = DisableEmulator(AllocateDockingPane(1139874));
                    ToggleReference(AllocateDockingPane(1139878));
                    LoadDirectory(buffer, offset, runs, lastValues, runIndex, this.activeUri);
                    return AllocateDockingPane(1139882) != 0;
                }
            }
            return AllocateDockingPane(1139890) != 0;
        }
        /// <summary>
        /// One decoded table entry. `activeUri` is the code kind, `firstNames` is the bit length to
        /// consume after the lookup, and `sessionToken` is the run length or offset that the code
        /// carries.
        /// </summary>
        private struct MemoryQueue
        {
            internal byte activeUri;
            internal byte firstNames;
            internal int sessionToken;
            internal MemoryQueue(byte activeUri, byte firstNames, int sessionToken)
            {
                this.activeUri = activeUri;
                this.firstNames = firstNames;
                this.sessionToken = sessionToken;
            }
            internal static MemoryQueue DisconnectFile(int[] activeUri, int firstNames)
            {
                // Entries are stored flat with a fixed stride, so the peeked value is multiplied
                // by it to find the first field. With a stride of s, a peek value v starts at
                // index v times s.
                int sessionToken = firstNames * AllocateDockingPane(2677648);
                return new MemoryQueue((byte)activeUri[sessionToken], (byte)activeUri[sessionToken + AllocateDockingPane(2677652)], activeUri[sessionToken + AllocateDockingPane(2677656)]);
            }
        }
    }
}
