/*
 * Encodes the bytes returned by OpenStream into a grid of codewords with childLog columns and up
 * to childValues rows, then sizes that grid and draws it. BatchBuildPackage picks a start code set
 * with InsertDevice and then runs a loop in which SortTreeNode, BuildTextFile and SplitPciture
 * each encode until they hand over to another set. All of them share one write position, one read
 * index and one free-slot count. After encoding, the grid is padded, the row count is folded into
 * the start codeword and two check values are appended. ClearRegistry, SortTextFile and TestStub
 * each call BatchBuildPackage first, because it sets firstCancel, the row count they then read; a
 * null result means the data could not be encoded or did not fit.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class ActionSerializer : SolutionManager
    {
        /// <summary>
        /// Looked up through entries of previousGenerator in TestStub to give an item placed at
        /// each row's left offset paneGenerator; filled once by the static constructor.
        /// </summary>
        private static byte[] messageEnabled;
        private static byte[] lastUrl;
        /// <summary>
        /// Holds two entries per row that TestStub reads at a row-scaled index; one selects from
        /// messageEnabled and the other from lastUrl, so the table must cover every row the encoder
        /// can produce.
        /// </summary>
        private static byte[] previousGenerator;
        /// <summary>
        /// Indexed directly by each codeword value in TestStub, so it needs an entry for every
        /// value BatchBuildPackage can write, including padding and check values; a larger value
        /// throws IndexOutOfRangeException there.
        /// </summary>
        private static short[] previousOptions;
        private static string lastValues;
        private static string lineSet;
        private static byte sessionMap;
        private static byte propStoreHandle;
        private static byte lastKeywords;
        private static byte captionCount;
        private static byte cancelToken;
        private static byte urlHandle;
        private static byte idEnabled;
        private static byte colorCount;
        private static byte lockInstance;
        private static byte messageCollection;
        private static byte uriSet;
        private static byte rootReason;
        private static byte generatorEnabled;
        /// <summary>
        /// Padding codeword that BatchBuildPackage writes into the slots left after encoding, until
        /// free falls to a looked-up limit.
        /// </summary>
        private static byte uriToken;

        /// <summary>
        /// firstCancel is the row count actually used and is rewritten by every BatchBuildPackage
        /// call; childValues is the requested row count set through ReplacePage; childLog is the
        /// number of codewords per row, so a grid holds firstCancel * childLog codewords.
        /// </summary>
        private int firstCancel, childValues, childLog;

        /// <summary>
        /// Sets default row and column counts and writes two static HideStream values, which every
        /// construction overwrites for all users of HideStream.
        /// </summary>
        public ActionSerializer()
        {
            childValues = LineTableEditorAttribute.AllocateDockingPane(1318679);
            childLog = LineTableEditorAttribute.AllocateDockingPane(1318683);
            HideStream.FormatNetwork = LineTableEditorAttribute.BuildAssembly(1318687);
            HideStream.BuildAssembly = LineTableEditorAttribute.BuildAssembly(1318695);
        }

        /// <summary>
        /// Each table is created with a length from one lookup and filled by AllocateSymbol from
        /// another, while the scalar bytes and strings come from single lookups; the runtime
        /// finishes this before any member of the class is used.
        /// </summary>
        static ActionSerializer()
        {
            byte[] messageTable = new byte[LineTableEditorAttribute.AllocateDockingPane(1318703)];
            LineTableEditorAttribute.AllocateSymbol(messageTable, 1318707);
            messageEnabled = messageTable;
            byte[] urlTable = new byte[LineTableEditorAttribute.AllocateDockingPane(1318716)];
            LineTableEditorAttribute.AllocateSymbol(urlTable, 1318720);
            lastUrl = urlTable;
            byte[] generatorTable = new byte[LineTableEditorAttribute.AllocateDockingPane(1318729)];
            LineTableEditorAttribute.AllocateSymbol(generatorTable, 1318733);
            previousGenerator = generatorTable;
            short[] optionsTable = new short[LineTableEditorAttribute.AllocateDockingPane(1318766)];
            LineTableEditorAttribute.AllocateSymbol(optionsTable, 1318770);
            previousOptions = optionsTable;
            lastValues = ToolboxStream.ListImage(392188);
            lineSet = ToolboxStream.ListImage(392382);
            sessionMap = (byte) LineTableEditorAttribute.AllocateDockingPane(1318986);
            propStoreHandle = (byte) LineTableEditorAttribute.AllocateDockingPane(1318990);
            lastKeywords = (byte) LineTableEditorAttribute.AllocateDockingPane(1318994);
            captionCount = (byte) LineTableEditorAttribute.AllocateDockingPane(1318998);
            cancelToken = (byte) LineTableEditorAttribute.AllocateDockingPane(1319002);
            urlHandle = (byte) LineTableEditorAttribute.AllocateDockingPane(1319006);
            idEnabled = (byte) LineTableEditorAttribute.AllocateDockingPane(1319010);
            colorCount = (byte) LineTableEditorAttribute.AllocateDockingPane(1319014);
            lockInstance = (byte) LineTableEditorAttribute.AllocateDockingPane(1319018);
            messageCollection = (byte) LineTableEditorAttribute.AllocateDockingPane(1319022);
            uriSet = (byte) LineTableEditorAttribute.AllocateDockingPane(1319026);
            rootReason = (byte) LineTableEditorAttribute.AllocateDockingPane(1319030);
            generatorEnabled = (byte) LineTableEditorAttribute.AllocateDockingPane(1319034);
            uriToken = (byte) LineTableEditorAttribute.AllocateDockingPane(1319038);
        }

        /// <summary>
        /// Row height backed by the base field parentReason; when it equals a set value,
        /// SortTextFile and TestStub use a multiple of nameAvailable instead.
        /// </summary>
        public double ExitTextFile
        {
            get { return parentReason; }
            set { parentReason = value; }
        }

        public int ReplacePage
        {
            get { return childValues; }
            set
            {
                // Zero, values below a lower bound and all other values are each judged by their
                // own looked-up rule; the last case accepts or rejects by whether the value
                // exceeds an upper bound. A rejected value leaves childValues unchanged.
                bool accepted = value == 0
                    ? LineTableEditorAttribute.AllocateDockingPane(1316463) != 0
                    : value < LineTableEditorAttribute.AllocateDockingPane(1316447)
                        ? LineTableEditorAttribute.AllocateDockingPane(1316459) != 0
                        : (value > LineTableEditorAttribute.AllocateDockingPane(1316451) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1316455);
                if (accepted)
                {
                    childValues = value;
                }
                else
                {
                    // Both the parameter name and the message come from ToolboxStream.ListImage.
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(391505), ToolboxStream.ListImage(392576));
                }
            }
        }

        /// <summary>
        /// Number of codewords per row; it can only be changed by the constructor.
        /// </summary>
        public int SortActivity
        {
            get { return childLog; }
        }

        /// <summary>
        /// Runs the whole encoder only to learn whether the data fits; if not, the looked-up
        /// default width is returned. Otherwise the width is childLog times a per-column factor,
        /// plus fixed extra columns and the OpenDialog and TestStream margins, all scaled by
        /// nameAvailable.
        /// </summary>
        protected override double ClearRegistry()
        {
            double width = LineTableEditorAttribute.BuildAssembly(1316467);
            byte[] codewords = BatchBuildPackage();
            if (codewords != null)
            {
                width = (LineTableEditorAttribute.AllocateDockingPane(1316475) * childLog + LineTableEditorAttribute.AllocateDockingPane(1316479) + LineTableEditorAttribute.AllocateDockingPane(1316483) + OpenDialog + TestStream) * nameAvailable;
            }
            return width;
        }

        /// <summary>
        /// The height depends on firstCancel, which the BatchBuildPackage call below sets, so that
        /// call must stay first. It sums firstCancel row heights, firstCancel plus a fixed count of
        /// gaps of one nameAvailable each, and the ExitToolbar and DisconnectDomain margins.
        /// </summary>
        protected override double SortTextFile()
        {
            double height = LineTableEditorAttribute.BuildAssembly(1316487);
            byte[] codewords = BatchBuildPackage();
            if (codewords != null)
            {
                double rowHeight = parentReason;
                // A set value means no row height was given; a multiple of nameAvailable is used
                // instead, as TestStub does.
                if (rowHeight == LineTableEditorAttribute.BuildAssembly(1316495))
                {
                    rowHeight = LineTableEditorAttribute.BuildAssembly(1316503) * nameAvailable;
                }
                height = firstCancel * rowHeight + (firstCancel + LineTableEditorAttribute.AllocateDockingPane(1316511)) * nameAvailable + (ExitToolbar + DisconnectDomain) * nameAvailable;
            }
            return height;
        }

        /// <summary>
        /// Inclusive range check on a byte, with both bounds from lookups; the next three methods
        /// work the same way.
        /// </summary>
        private bool AllocateAddin(byte value)
        {
            return value >= LineTableEditorAttribute.AllocateDockingPane(1316515) && value <= LineTableEditorAttribute.AllocateDockingPane(1316519);
        }

        private bool EnableEmulator(byte value)
        {
            return value >= LineTableEditorAttribute.AllocateDockingPane(1316531) && value <= LineTableEditorAttribute.AllocateDockingPane(1316535);
        }

        private bool PublishMethod(byte value)
        {
            return value >= LineTableEditorAttribute.AllocateDockingPane(1316547) && value <= LineTableEditorAttribute.AllocateDockingPane(1316551);
        }

        private bool TogglePage(byte value)
        {
            return value >= LineTableEditorAttribute.AllocateDockingPane(1316563) && value <= LineTableEditorAttribute.AllocateDockingPane(1316567);
        }

        /// <summary>
        /// True when value lies outside the PublishMethod range or inside the AllocateAddin range.
        /// </summary>
        private bool FormatXmlFile(byte value)
        {
            return !PublishMethod(value) || AllocateAddin(value);
        }

        /// <summary>
        /// Returns the codewords row by row, with (row, column) at row * childLog + column. It
        /// returns null when a step fails, when the data does not fit, or when the free-slot test
        /// after encoding rejects the result.
        /// </summary>
        private byte[] BatchBuildPackage()
        {
            byte[] codewords;
            firstCancel = childValues;
            // A set row-count value is replaced by another before the grid is sized.
            if (firstCancel == LineTableEditorAttribute.AllocateDockingPane(1316587))
            {
                firstCancel = LineTableEditorAttribute.AllocateDockingPane(1316591);
            }
            // If the row or column count is zero, the array is empty and free starts at zero.
            // InsertDevice then cannot write, and the method returns null.
            codewords = new byte[firstCancel * childLog];
            int position = LineTableEditorAttribute.AllocateDockingPane(1316595);
            int free = codewords.Length;
            byte[] data = OpenStream();
            int index = LineTableEditorAttribute.AllocateDockingPane(1316599);
            // The first step picks the starting encoding state. Each step fills codewords from
            // data, advances position (write position) and index (read position), lowers
            // free (free slots), and returns the next state.
            TextFile state = InsertDevice(codewords, ref position, ref free, data, ref index);
            // Each pass runs the step for the current code set, and that step returns either the
            // set to continue in or changeInstance. A step that uses up the input returns its own
            // set, so the loop then ends through the index check below.
            while (true)
            {
                switch (state)
                {
                    case TextFile.firstNames:
                        state = SortTreeNode(codewords, ref position, ref free, data, ref index);
                        break;
                    case TextFile.sessionToken:
                        state = BuildTextFile(codewords, ref position, ref free, data, ref index);
                        break;
                    case TextFile.outputAvailable:
                        state = SplitPciture(codewords, ref position, ref free, data, ref index);
                        break;
                }
                if (state == TextFile.changeInstance)
                {
                    codewords = null;
                    break;
                }
                // If free is zero while input is left over, the input did not fit the
                // grid. The result is then null rather than a truncated symbol.
                if (free == 0 && index < data.Length)
                {
                    codewords = null;
                    break;
                }
                if (index == data.Length)
                {
                    break;
                }
            }
            if (codewords != null)
            {
                // The result is kept only when the remaining free count passes this looked-up
                // comparison; otherwise it is discarded as null.
                if ((free < LineTableEditorAttribute.AllocateDockingPane(1316615) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1316619))
                {
                    // For this row-count setting, the rows that stayed completely empty are
                    // dropped. After the fixed reservation is subtracted, free /
                    // childLog gives the number of whole unused rows.
                    if (childValues == LineTableEditorAttribute.AllocateDockingPane(1316623))
                    {
                        free -= LineTableEditorAttribute.AllocateDockingPane(1316627);
                        int unusedRows = free / childLog;
                        firstCancel -= unusedRows;
                    }
                    // Folds the final row count, offset and scaled by looked-up values, into the
                    // start codeword that InsertDevice wrote. It comes after the row trimming
                    // above so that the count reflects dropped rows.
                    codewords[LineTableEditorAttribute.AllocateDockingPane(1316631)] = (byte) (codewords[LineTableEditorAttribute.AllocateDockingPane(1316635)] + LineTableEditorAttribute.AllocateDockingPane(1316639) * (firstCancel - LineTableEditorAttribute.AllocateDockingPane(1316643)));
                    // Padding is written into the full-size array, so any padding that lands in
                    // rows dropped below is discarded with them.
                    while (free > LineTableEditorAttribute.AllocateDockingPane(1316655))
                    {
                        codewords[position] = uriToken;
                        position += LineTableEditorAttribute.AllocateDockingPane(1316647);
                        free -= LineTableEditorAttribute.AllocateDockingPane(1316651);
                    }
                    // Trimming must come before the check values, because they are written at
                    // offsets from the end of the final array; the copy keeps firstCancel *
                    // childLog codewords from a looked-up start.
                    if (childValues == LineTableEditorAttribute.AllocateDockingPane(1316659))
                    {
                        byte[] trimmed = new byte[firstCancel * childLog];
                        Array.Copy(codewords, LineTableEditorAttribute.AllocateDockingPane(1316663), trimmed, LineTableEditorAttribute.AllocateDockingPane(1316667), trimmed.Length);
                        codewords = null;
                        codewords = trimmed;
                    }
                    // Two weighted sums: each codeword is multiplied by its index plus an offset,
                    // the products are summed and reduced modulo a looked-up value, and each
                    // result is stored near the end of the array.
                    int firstCheck = LineTableEditorAttribute.AllocateDockingPane(1316671);
                    int secondCheck = LineTableEditorAttribute.AllocateDockingPane(1316675);
                    for (int n = LineTableEditorAttribute.AllocateDockingPane(1316679); n < codewords.Length - LineTableEditorAttribute.AllocateDockingPane(1316691); n += LineTableEditorAttribute.AllocateDockingPane(1316687))
                    {
                        firstCheck += (n + LineTableEditorAttribute.AllocateDockingPane(1316683)) * codewords[n];
                    }
                    firstCheck %= LineTableEditorAttribute.AllocateDockingPane(1316695);
                    codewords[codewords.Length - LineTableEditorAttribute.AllocateDockingPane(1316699)] = (byte) firstCheck;
                    position += LineTableEditorAttribute.AllocateDockingPane(1316703);
                    // The second sum starts after the first check value is stored, so if its range
                    // reaches that slot, the first check value is part of the sum.
                    for (int n = LineTableEditorAttribute.AllocateDockingPane(1316707); n < codewords.Length - LineTableEditorAttribute.AllocateDockingPane(1316719); n += LineTableEditorAttribute.AllocateDockingPane(1316715))
                    {
                        secondCheck += (n + LineTableEditorAttribute.AllocateDockingPane(1316711)) * codewords[n];
                    }
                    secondCheck %= LineTableEditorAttribute.AllocateDockingPane(1316723);
                    codewords[codewords.Length - LineTableEditorAttribute.AllocateDockingPane(1316727)] = (byte) secondCheck;
                }
                else
                {
                    codewords = null;
                }
            }
            return codewords;
        }

        // Writes one codeword when a slot is free beyond the two kept for the check values.
        private static bool WriteCodeword(byte[] codewords, ref int position, ref int free, int value)
        {
            // Returns false without writing; each caller turns that into changeInstance, which
            // makes BatchBuildPackage return null.
            if (free <= 2)
            {
                return false;
            }
            codewords[position] = (byte) value;
            position++;
            free--;
            return true;
        }

        // Number of digits in a row starting at the given position.
        private static int CountDigits(byte[] data, int start)
        {
            // Counts only ASCII '0' to '9' and returns 0 when start is at or past the end; for
            // "12a" from 0 it gives 2.
            int count = 0;
            while (start + count < data.Length && data[start + count] >= (byte) '0' && data[start + count] <= (byte) '9')
            {
                count++;
            }
            return count;
        }

        /// <summary>
        /// Writes the start mode into the first codeword (A, B or C; the row count is added later)
        /// and returns the code set to encode in.
        /// </summary>
        private TextFile InsertDevice(byte[] codewords, ref int position, ref int free, byte[] data, ref int index)
        {
            int digits = CountDigits(data, index);
            int mode;
            TextFile state;
            // Set C is chosen for four or more digits, or for an even run of two or more that ends
            // the data. For example, "12345" and "12" pick C, but "123" does not, because it is
            // short and odd.
            if (digits >= 4 || (digits >= 2 && digits == data.Length - index && digits % 2 == 0))
            {
                mode = 2;
                state = TextFile.outputAvailable;
            }
            else if (index < data.Length && data[index] < 32)
            {
                mode = 0;
                state = TextFile.firstNames;
            }
            else
            {
                mode = 1;
                state = TextFile.sessionToken;
            }
            // Fails when fewer than three free slots remain.
            if (!WriteCodeword(codewords, ref position, ref free, mode))
            {
                return TextFile.changeInstance;
            }
            return state;
        }

        /// <summary>
        /// Encodes in code set A (controls, digits, capitals) until a run of digits or a lower-case
        /// run calls for another set; a single lower-case character is shifted.
        /// </summary>
        private TextFile SortTreeNode(byte[] codewords, ref int position, ref int free, byte[] data, ref int index)
        {
            while (index < data.Length)
            {
                byte current = data[index];
                // Bytes above 127 have no codeword in any set, so encoding stops with failure.
                if (current > 127)
                {
                    return TextFile.changeInstance;
                }
                // Codeword 99 moves to set C; index is not advanced, so SplitPciture encodes these
                // digits.
                if (CountDigits(data, index) >= 4)
                {
                    return WriteCodeword(codewords, ref position, ref free, 99) ? TextFile.outputAvailable : TextFile.changeInstance;
                }
                if (current >= 96)
                {
                    // A byte from 96 up counts as single when it is the last byte or the next byte
                    // is below 96. Two or more in a row switch to set B with 100 instead, again
                    // without consuming the byte.
                    bool single = index + 1 >= data.Length || data[index + 1] < 96;
                    if (!single)
                    {
                        return WriteCodeword(codewords, ref position, ref free, 100) ? TextFile.sessionToken : TextFile.changeInstance;
                    }
                    // A single such byte costs two codewords: 98, then the byte minus 32. For
                    // example, 'a' (97) gives 98, 65.
                    if (!WriteCodeword(codewords, ref position, ref free, 98) || !WriteCodeword(codewords, ref position, ref free, current - 32))
                    {
                        return TextFile.changeInstance;
                    }
                }
                else if (!WriteCodeword(codewords, ref position, ref free, current < 32 ? current + 64 : current - 32))
                {
                    return TextFile.changeInstance;
                }
                index++;
            }
            // The input is used up, and the caller's loop ends on its index test.
            return TextFile.firstNames;
        }

        /// <summary>
        /// Encodes in code set B (printable characters) until a run of digits or of control
        /// characters calls for another set; a single control character is shifted.
        /// </summary>
        private TextFile BuildTextFile(byte[] codewords, ref int position, ref int free, byte[] data, ref int index)
        {
            while (index < data.Length)
            {
                byte current = data[index];
                if (current > 127)
                {
                    return TextFile.changeInstance;
                }
                if (CountDigits(data, index) >= 4)
                {
                    return WriteCodeword(codewords, ref position, ref free, 99) ? TextFile.outputAvailable : TextFile.changeInstance;
                }
                if (current < 32)
                {
                    // Mirror of set A: a single control byte is shifted with 98 and written as the
                    // byte plus 64, so tab 9 gives 98, 73. Two or more in a row switch to set A
                    // with 101.
                    bool single = index + 1 >= data.Length || data[index + 1] >= 32;
                    if (!single)
                    {
                        return WriteCodeword(codewords, ref position, ref free, 101) ? TextFile.firstNames : TextFile.changeInstance;
                    }
                    if (!WriteCodeword(codewords, ref position, ref free, 98) || !WriteCodeword(codewords, ref position, ref free, current + 64))
                    {
                        return TextFile.changeInstance;
                    }
                }
                else if (!WriteCodeword(codewords, ref position, ref free, current - 32))
                {
                    return TextFile.changeInstance;
                }
                index++;
            }
            return TextFile.sessionToken;
        }

        /// <summary>
        /// Encodes pairs of digits in code set C and switches to A or B when no pair is left.
        /// </summary>
        private TextFile SplitPciture(byte[] codewords, ref int position, ref int free, byte[] data, ref int index)
        {
            // Each pair becomes one codeword, so values run from 0 to 99; for example, "42" gives
            // 4 * 10 + 2 = 42.
            while (CountDigits(data, index) >= 2)
            {
                int value = (data[index] - '0') * 10 + (data[index + 1] - '0');
                if (!WriteCodeword(codewords, ref position, ref free, value))
                {
                    return TextFile.changeInstance;
                }
                index += 2;
            }
            // A trailing odd digit is left for set A or B. For "123", this step writes 12 and
            // switches to B, which writes '3' as 19.
            if (index >= data.Length)
            {
                return TextFile.outputAvailable;
            }
            // Only the next byte decides: a control byte switches to A with 101, and anything else
            // switches to B with 100.
            if (data[index] < 32)
            {
                return WriteCodeword(codewords, ref position, ref free, 101) ? TextFile.firstNames : TextFile.changeInstance;
            }
            return WriteCodeword(codewords, ref position, ref free, 100) ? TextFile.sessionToken : TextFile.changeInstance;
        }

        internal protected override void TestStub()
        {
            // Runs the encoder again so that firstCancel matches what is drawn; a null result
            // throws TemplateManager.
            byte[] placement = BatchBuildPackage();
            if (placement == null)
            {
                throw new TemplateManager(ToolboxStream.ListImage(392669));
            }
            double stack = nameAvailable;
            double activeProperty = parentReason;
            // Uses the same row-height default as SortTextFile.
            if (activeProperty == LineTableEditorAttribute.BuildAssembly(1318535))
            {
                activeProperty = LineTableEditorAttribute.BuildAssembly(1318543) * nameAvailable;
            }
            double contextUri = activeProperty;
            double sourceMessage = stack;
            // When categorySet is set, one call passes nodeLength, lastGenerator,
            // GenerateAssistant and RemoveNode with it before anything else is drawn.
            if (categorySet != null)
            {
                activeKeywords.DisconnectFile(nodeLength, lastGenerator, GenerateAssistant, RemoveNode, categorySet);
            }
            // paneGenerator adds the OpenDialog margin to nodeLength, and registerUtility adds the
            // ExitToolbar margin to lastGenerator, both in nameAvailable units.
            double paneGenerator = nodeLength + OpenDialog * nameAvailable;
            double registerUtility = lastGenerator + ExitToolbar * nameAvailable;
            // Each n the loop visits gets one call at registerUtility + n * (row height + one
            // unit), spanning the data columns plus fixed extras. The n chosen by the n == 0 rule
            // and the last one, n == firstCancel, get extra length and start at nodeLength rather
            // than paneGenerator.
            for (int n = LineTableEditorAttribute.AllocateDockingPane(1318551); (n > firstCancel ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1318583); n += LineTableEditorAttribute.AllocateDockingPane(1318579))
            {
                double preferenceValue = (LineTableEditorAttribute.AllocateDockingPane(1318555) * childLog + LineTableEditorAttribute.AllocateDockingPane(1318559) + LineTableEditorAttribute.AllocateDockingPane(1318563)) * stack;
                if (n == 0 ? LineTableEditorAttribute.AllocateDockingPane(1318567) != 0 : n == firstCancel)
                {
                    preferenceValue += LineTableEditorAttribute.BuildAssembly(1318571) * stack;
                    activeKeywords.DisconnectFile(nodeLength, registerUtility + n * (activeProperty + stack), preferenceValue, sourceMessage, nextNames);
                }
                else
                {
                    activeKeywords.DisconnectFile(paneGenerator, registerUtility + n * (activeProperty + stack), preferenceValue, sourceMessage, nextNames);
                }
            }
            for (int n = LineTableEditorAttribute.AllocateDockingPane(1318587); n < firstCancel; n += LineTableEditorAttribute.AllocateDockingPane(1318675))
            {
                // Two entries of previousGenerator per row select the items from messageEnabled
                // and lastUrl that are placed before and after the row's data.
                int itemData = previousGenerator[LineTableEditorAttribute.AllocateDockingPane(1318591) * n];
                int itemId = previousGenerator[LineTableEditorAttribute.AllocateDockingPane(1318595) * n + LineTableEditorAttribute.AllocateDockingPane(1318599)];
                double id = ChangeComponent(RegisterEditor(messageEnabled[itemData], (byte) LineTableEditorAttribute.AllocateDockingPane(1318603), LineTableEditorAttribute.AllocateDockingPane(1318607), (byte) LineTableEditorAttribute.AllocateDockingPane(1318611)), paneGenerator, registerUtility + n * (contextUri + sourceMessage) + sourceMessage, stack, contextUri, LineTableEditorAttribute.AllocateDockingPane(1318615) != 0);
                // Placed a fixed offset plus childLog column widths to the right of paneGenerator.
                double ic = ChangeComponent(RegisterEditor(lastUrl[itemId], (byte) LineTableEditorAttribute.AllocateDockingPane(1318619), LineTableEditorAttribute.AllocateDockingPane(1318623), (byte) LineTableEditorAttribute.AllocateDockingPane(1318627)), paneGenerator + (LineTableEditorAttribute.AllocateDockingPane(1318631) + LineTableEditorAttribute.AllocateDockingPane(1318635) * childLog) * stack, registerUtility + n * (contextUri + sourceMessage) + sourceMessage, stack, contextUri, LineTableEditorAttribute.AllocateDockingPane(1318639) != 0);
                for (int n2 = LineTableEditorAttribute.AllocateDockingPane(1318643); n2 < childLog; n2 += LineTableEditorAttribute.AllocateDockingPane(1318671))
                {
                    // Codeword for this row and column in row-major order. It indexes
                    // previousOptions, and each column is placed at a fixed stride from
                    // paneGenerator.
                    byte purge = placement[n * childLog + n2];
                    double baseGenerator = ChangeComponent(RegisterEditor(previousOptions[purge], (byte) LineTableEditorAttribute.AllocateDockingPane(1318647), LineTableEditorAttribute.AllocateDockingPane(1318651), (byte) LineTableEditorAttribute.AllocateDockingPane(1318655)), paneGenerator + (LineTableEditorAttribute.AllocateDockingPane(1318659) * n2 + LineTableEditorAttribute.AllocateDockingPane(1318663)) * stack, registerUtility + n * (contextUri + sourceMessage) + sourceMessage, stack, contextUri, LineTableEditorAttribute.AllocateDockingPane(1318667) != 0);
                }
            }
        }
    }
}
