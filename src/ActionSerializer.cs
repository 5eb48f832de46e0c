using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class ActionSerializer : SolutionManager
    {
        private static byte[] messageEnabled;
        private static byte[] lastUrl;
        private static byte[] previousGenerator;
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
        private static byte uriToken;

        private int firstCancel, childValues, childLog;

        public ActionSerializer()
        {
            childValues = LineTableEditorAttribute.AllocateDockingPane(1318679);
            childLog = LineTableEditorAttribute.AllocateDockingPane(1318683);
            HideStream.FormatNetwork = LineTableEditorAttribute.BuildAssembly(1318687);
            HideStream.BuildAssembly = LineTableEditorAttribute.BuildAssembly(1318695);
        }

        /// <summary>
        /// The tables are filled from lookups in a fixed order. previousOptions, messageEnabled and
        /// lastUrl serve as pattern tables for the drawing code.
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
                // Zero and values on either side of the lookup bounds each take their own
                // acceptance test. Any value that is rejected throws, and childValues then keeps
                // its previous value.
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
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(391505), ToolboxStream.ListImage(392576));
                }
            }
        }

        public int SortActivity
        {
            get { return childLog; }
        }

        /// <summary>
        /// The width depends on childLog and on the fixed extra columns, scaled by nameAvailable.
        /// If encoding fails, the lookup default is returned instead.
        /// </summary>
        protected override double ClearRegistry()
        {
            double fullPath = LineTableEditorAttribute.BuildAssembly(1316467);
            byte[] currentInstance = BatchBuildPackage();
            if (currentInstance != null)
            {
                fullPath = (LineTableEditorAttribute.AllocateDockingPane(1316475) * childLog + LineTableEditorAttribute.AllocateDockingPane(1316479) + LineTableEditorAttribute.AllocateDockingPane(1316483) + OpenDialog + TestStream) * nameAvailable;
            }
            return fullPath;
        }

        /// <summary>
        /// The height depends on the row count that BatchBuildPackage has just set. For that reason
        /// firstCancel is read only after the encode call succeeds.
        /// </summary>
        protected override double SortTextFile()
        {
            double cache = LineTableEditorAttribute.BuildAssembly(1316487);
            byte[] template = BatchBuildPackage();
            if (template != null)
            {
                double preview = parentReason;
                // When parentReason equals the lookup value, a row height derived from
                // nameAvailable is used instead.
                if (preview == LineTableEditorAttribute.BuildAssembly(1316495))
                {
                    preview = LineTableEditorAttribute.BuildAssembly(1316503) * nameAvailable;
                }
                cache = firstCancel * preview + (firstCancel + LineTableEditorAttribute.AllocateDockingPane(1316511)) * nameAvailable + (ExitToolbar + DisconnectDomain) * nameAvailable;
            }
            return cache;
        }

        private bool AllocateAddin(byte activeUri)
        {
            return activeUri >= LineTableEditorAttribute.AllocateDockingPane(1316515) && activeUri <= LineTableEditorAttribute.AllocateDockingPane(1316519);
        }

        private bool EnableEmulator(byte activeUri)
        {
            return activeUri >= LineTableEditorAttribute.AllocateDockingPane(1316531) && activeUri <= LineTableEditorAttribute.AllocateDockingPane(1316535);
        }

        private bool PublishMethod(byte activeUri)
        {
            return activeUri >= LineTableEditorAttribute.AllocateDockingPane(1316547) && activeUri <= LineTableEditorAttribute.AllocateDockingPane(1316551);
        }

        private bool TogglePage(byte activeUri)
        {
            return activeUri >= LineTableEditorAttribute.AllocateDockingPane(1316563) && activeUri <= LineTableEditorAttribute.AllocateDockingPane(1316567);
        }

        /// <summary>
        /// This returns true for any byte outside the PublishMethod range, and also for bytes
        /// inside the AllocateAddin range.
        /// </summary>
        private bool FormatXmlFile(byte activeUri)
        {
            return !PublishMethod(activeUri) || AllocateAddin(activeUri);
        }

        private byte[] BatchBuildPackage()
        {
            byte[] enabled;
            firstCancel = childValues;
            if (firstCancel == LineTableEditorAttribute.AllocateDockingPane(1316587))
            {
                firstCancel = LineTableEditorAttribute.AllocateDockingPane(1316591);
            }
            // The codeword grid is row-major, with firstCancel rows of childLog entries each, so
            // entry (n, n2) sits at n * childLog + n2. firstCancel starts as the requested row
            // count, or a substitute when that request is the special value checked above.
            enabled = new byte[firstCancel * childLog];
            int purge = LineTableEditorAttribute.AllocateDockingPane(1316595);
            int watchStatement = enabled.Length;
            byte[] lastIndex = OpenStream();
            int registryValue = LineTableEditorAttribute.AllocateDockingPane(1316599);
            // The first step picks the starting encoding state. Each step fills enabled from
            // lastIndex, advances purge (write position) and registryValue (read position), lowers
            // watchStatement (free slots), and returns the next state.
            TextFile platformHandle = InsertDevice(enabled, ref purge, ref watchStatement, lastIndex, ref registryValue);
            // The loop ends in one of three ways. A changeInstance state or any unread input with
            // the grid full gives null. Having read the input exactly to its end means success.
            while (true)
            {
                switch (platformHandle)
                {
                    case TextFile.firstNames:
                        platformHandle = SortTreeNode(enabled, ref purge, ref watchStatement, lastIndex, ref registryValue);
                        break;
                    case TextFile.sessionToken:
                        platformHandle = BuildTextFile(enabled, ref purge, ref watchStatement, lastIndex, ref registryValue);
                        break;
                    case TextFile.outputAvailable:
                        platformHandle = SplitPciture(enabled, ref purge, ref watchStatement, lastIndex, ref registryValue);
                        break;
                }
                if (platformHandle == TextFile.changeInstance)
                {
                    enabled = null;
                    break;
                }
                // If watchStatement is zero while input is left over, the input did not fit the
                // grid. The result is then null rather than a truncated symbol.
                if (watchStatement == 0 && registryValue < lastIndex.Length)
                {
                    enabled = null;
                    break;
                }
                if (registryValue == lastIndex.Length)
                {
                    break;
                }
            }
            if (enabled != null)
            {
                // This branch runs only when the remaining free space passes the check against the
                // lookup value. Otherwise no symbol is built and the method returns null.
                if ((watchStatement < LineTableEditorAttribute.AllocateDockingPane(1316615) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1316619))
                {
                    // For this row-count setting, the rows that stayed completely empty are
                    // dropped. After the fixed reservation is subtracted, watchStatement /
                    // childLog gives the number of whole unused rows.
                    if (childValues == LineTableEditorAttribute.AllocateDockingPane(1316623))
                    {
                        watchStatement -= LineTableEditorAttribute.AllocateDockingPane(1316627);
                        int projectIdentifier = watchStatement / childLog;
                        firstCancel -= projectIdentifier;
                    }
                    // The row count is folded into the first codeword, so it must be written after
                    // firstCancel has been trimmed.
                    enabled[LineTableEditorAttribute.AllocateDockingPane(1316631)] = (byte) (enabled[LineTableEditorAttribute.AllocateDockingPane(1316635)] + LineTableEditorAttribute.AllocateDockingPane(1316639) * (firstCancel - LineTableEditorAttribute.AllocateDockingPane(1316643)));
                    // The remaining free slots are filled with the uriToken padding value,
                    // starting at the current write position.
                    while (watchStatement > LineTableEditorAttribute.AllocateDockingPane(1316655))
                    {
                        enabled[purge] = uriToken;
                        purge += LineTableEditorAttribute.AllocateDockingPane(1316647);
                        watchStatement -= LineTableEditorAttribute.AllocateDockingPane(1316651);
                    }
                    // The grid is shrunk to the trimmed row count by copying from the front. Any
                    // padding written beyond the new length is discarded.
                    if (childValues == LineTableEditorAttribute.AllocateDockingPane(1316659))
                    {
                        byte[] indexOutput = new byte[firstCancel * childLog];
                        Array.Copy(enabled, LineTableEditorAttribute.AllocateDockingPane(1316663), indexOutput, LineTableEditorAttribute.AllocateDockingPane(1316667), indexOutput.Length);
                        enabled = null;
                        enabled = indexOutput;
                    }
                    int purgeHash = LineTableEditorAttribute.AllocateDockingPane(1316671);
                    int watchHash = LineTableEditorAttribute.AllocateDockingPane(1316675);
                    // The first check value is a position-weighted sum of the codewords, reduced
                    // by the modulus below. It is stored near the end of the array, so it must be
                    // computed after padding and trimming.
                    for (int n = LineTableEditorAttribute.AllocateDockingPane(1316679); n < enabled.Length - LineTableEditorAttribute.AllocateDockingPane(1316691); n += LineTableEditorAttribute.AllocateDockingPane(1316687))
                    {
                        purgeHash += (n + LineTableEditorAttribute.AllocateDockingPane(1316683)) * enabled[n];
                    }
                    purgeHash %= LineTableEditorAttribute.AllocateDockingPane(1316695);
                    enabled[enabled.Length - LineTableEditorAttribute.AllocateDockingPane(1316699)] = (byte) purgeHash;
                    purge += LineTableEditorAttribute.AllocateDockingPane(1316703);
                    // The second check value is computed after the first has been stored. If the
                    // loop bounds reach that slot, the first check value becomes part of the
                    // second sum.
                    for (int n = LineTableEditorAttribute.AllocateDockingPane(1316707); n < enabled.Length - LineTableEditorAttribute.AllocateDockingPane(1316719); n += LineTableEditorAttribute.AllocateDockingPane(1316715))
                    {
                        watchHash += (n + LineTableEditorAttribute.AllocateDockingPane(1316711)) * enabled[n];
                    }
                    watchHash %= LineTableEditorAttribute.AllocateDockingPane(1316723);
                    enabled[enabled.Length - LineTableEditorAttribute.AllocateDockingPane(1316727)] = (byte) watchHash;
                }
                else
                {
                    enabled = null;
                }
            }
            return enabled;
        }

        // Writes one codeword when a slot is free beyond the two kept for the check values.
        private static bool WriteCodeword(byte[] activeUri, ref int firstNames, ref int sessionToken, int outputAvailable)
        {
            if (sessionToken <= 2)
            {
                return false;
            }
            activeUri[firstNames] = (byte) outputAvailable;
            firstNames++;
            sessionToken--;
            return true;
        }

        // Number of digits in a row starting at the given position.
        private static int CountDigits(byte[] activeUri, int firstNames)
        {
            int count = 0;
            while (firstNames + count < activeUri.Length && activeUri[firstNames + count] >= (byte) '0' && activeUri[firstNames + count] <= (byte) '9')
            {
                count++;
            }
            return count;
        }

        /// <summary>
        /// Writes the start mode into the first codeword (A, B or C; the row count is added later)
        /// and returns the code set to encode in.
        /// </summary>
        private TextFile InsertDevice(byte[] activeUri, ref int firstNames, ref int sessionToken, byte[] outputAvailable, ref int categoryAvailable)
        {
            int digits = CountDigits(outputAvailable, categoryAvailable);
            int mode;
            TextFile state;
            if (digits >= 4 || (digits >= 2 && digits == outputAvailable.Length - categoryAvailable && digits % 2 == 0))
            {
                mode = 2;
                state = TextFile.outputAvailable;
            }
            else if (categoryAvailable < outputAvailable.Length && outputAvailable[categoryAvailable] < 32)
            {
                mode = 0;
                state = TextFile.firstNames;
            }
            else
            {
                mode = 1;
                state = TextFile.sessionToken;
            }
            if (!WriteCodeword(activeUri, ref firstNames, ref sessionToken, mode))
            {
                return TextFile.changeInstance;
            }
            return state;
        }

        /// <summary>
        /// Encodes in code set A (controls, digits, capitals) until a run of digits or a lower-case
        /// run calls for another set; a single lower-case character is shifted.
        /// </summary>
        private TextFile SortTreeNode(byte[] activeUri, ref int firstNames, ref int sessionToken, byte[] outputAvailable, ref int categoryAvailable)
        {
            while (categoryAvailable < outputAvailable.Length)
            {
                byte current = outputAvailable[categoryAvailable];
                if (current > 127)
                {
                    return TextFile.changeInstance;
                }
                if (CountDigits(outputAvailable, categoryAvailable) >= 4)
                {
                    return WriteCodeword(activeUri, ref firstNames, ref sessionToken, 99) ? TextFile.outputAvailable : TextFile.changeInstance;
                }
                if (current >= 96)
                {
                    bool single = categoryAvailable + 1 >= outputAvailable.Length || outputAvailable[categoryAvailable + 1] < 96;
                    if (!single)
                    {
                        return WriteCodeword(activeUri, ref firstNames, ref sessionToken, 100) ? TextFile.sessionToken : TextFile.changeInstance;
                    }
                    if (!WriteCodeword(activeUri, ref firstNames, ref sessionToken, 98) || !WriteCodeword(activeUri, ref firstNames, ref sessionToken, current - 32))
                    {
                        return TextFile.changeInstance;
                    }
                }
                else if (!WriteCodeword(activeUri, ref firstNames, ref sessionToken, current < 32 ? current + 64 : current - 32))
                {
                    return TextFile.changeInstance;
                }
                categoryAvailable++;
            }
            return TextFile.firstNames;
        }

        /// <summary>
        /// Encodes in code set B (printable characters) until a run of digits or of control
        /// characters calls for another set; a single control character is shifted.
        /// </summary>
        private TextFile BuildTextFile(byte[] activeUri, ref int firstNames, ref int sessionToken, byte[] outputAvailable, ref int categoryAvailable)
        {
            while (categoryAvailable < outputAvailable.Length)
            {
                byte current = outputAvailable[categoryAvailable];
                if (current > 127)
                {
                    return TextFile.changeInstance;
                }
                if (CountDigits(outputAvailable, categoryAvailable) >= 4)
                {
                    return WriteCodeword(activeUri, ref firstNames, ref sessionToken, 99) ? TextFile.outputAvailable : TextFile.changeInstance;
                }
                if (current < 32)
                {
                    bool single = categoryAvailable + 1 >= outputAvailable.Length || outputAvailable[categoryAvailable + 1] >= 32;
                    if (!single)
                    {
                        return WriteCodeword(activeUri, ref firstNames, ref sessionToken, 101) ? TextFile.firstNames : TextFile.changeInstance;
                    }
                    if (!WriteCodeword(activeUri, ref firstNames, ref sessionToken, 98) || !WriteCodeword(activeUri, ref firstNames, ref sessionToken, current + 64))
                    {
                        return TextFile.changeInstance;
                    }
                }
                else if (!WriteCodeword(activeUri, ref firstNames, ref sessionToken, current - 32))
                {
                    return TextFile.changeInstance;
                }
                categoryAvailable++;
            }
            return TextFile.sessionToken;
        }

        /// <summary>
        /// Encodes pairs of digits in code set C and switches to A or B when no pair is left.
        /// </summary>
        private TextFile SplitPciture(byte[] activeUri, ref int firstNames, ref int sessionToken, byte[] outputAvailable, ref int categoryAvailable)
        {
            while (CountDigits(outputAvailable, categoryAvailable) >= 2)
            {
                int value = (outputAvailable[categoryAvailable] - '0') * 10 + (outputAvailable[categoryAvailable + 1] - '0');
                if (!WriteCodeword(activeUri, ref firstNames, ref sessionToken, value))
                {
                    return TextFile.changeInstance;
                }
                categoryAvailable += 2;
            }
            if (categoryAvailable >= outputAvailable.Length)
            {
                return TextFile.outputAvailable;
            }
            if (outputAvailable[categoryAvailable] < 32)
            {
                return WriteCodeword(activeUri, ref firstNames, ref sessionToken, 101) ? TextFile.firstNames : TextFile.changeInstance;
            }
            return WriteCodeword(activeUri, ref firstNames, ref sessionToken, 100) ? TextFile.sessionToken : TextFile.changeInstance;
        }

        /// <summary>
        /// This draws the symbol. Encoding must succeed first, because the loops below rely on
        /// placement and on the firstCancel value that BatchBuildPackage sets.
        /// </summary>
        internal protected override void TestStub()
        {
            byte[] placement = BatchBuildPackage();
            if (placement == null)
            {
                // When the data cannot be encoded, the method throws before anything is drawn.
                throw new TemplateManager(ToolboxStream.ListImage(392669));
            }
            double stack = nameAvailable;
            double activeProperty = parentReason;
            if (activeProperty == LineTableEditorAttribute.BuildAssembly(1318535))
            {
                activeProperty = LineTableEditorAttribute.BuildAssembly(1318543) * nameAvailable;
            }
            double contextUri = activeProperty;
            double sourceMessage = stack;
            // The background is filled only when categorySet is not null.
            if (categorySet != null)
            {
                activeKeywords.DisconnectFile(nodeLength, lastGenerator, GenerateAssistant, RemoveNode, categorySet);
            }
            double paneGenerator = nodeLength + OpenDialog * nameAvailable;
            double registerUtility = lastGenerator + ExitToolbar * nameAvailable;
            // The row markers start from registerUtility, and each row is offset by one row height
            // plus one stack unit. The rows at n == 0 and n == firstCancel are wider and start at
            // nodeLength instead of paneGenerator.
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
                // previousGenerator holds a pair of indices for each row. The first index selects
                // the left marker pattern from messageEnabled, and the second selects the right
                // marker pattern from lastUrl.
                int itemData = previousGenerator[LineTableEditorAttribute.AllocateDockingPane(1318591) * n];
                int itemId = previousGenerator[LineTableEditorAttribute.AllocateDockingPane(1318595) * n + LineTableEditorAttribute.AllocateDockingPane(1318599)];
                double id = ChangeComponent(RegisterEditor(messageEnabled[itemData], (byte) LineTableEditorAttribute.AllocateDockingPane(1318603), LineTableEditorAttribute.AllocateDockingPane(1318607), (byte) LineTableEditorAttribute.AllocateDockingPane(1318611)), paneGenerator, registerUtility + n * (contextUri + sourceMessage) + sourceMessage, stack, contextUri, LineTableEditorAttribute.AllocateDockingPane(1318615) != 0);
                // The right marker sits after the data columns, so its x offset grows with
                // childLog.
                double ic = ChangeComponent(RegisterEditor(lastUrl[itemId], (byte) LineTableEditorAttribute.AllocateDockingPane(1318619), LineTableEditorAttribute.AllocateDockingPane(1318623), (byte) LineTableEditorAttribute.AllocateDockingPane(1318627)), paneGenerator + (LineTableEditorAttribute.AllocateDockingPane(1318631) + LineTableEditorAttribute.AllocateDockingPane(1318635) * childLog) * stack, registerUtility + n * (contextUri + sourceMessage) + sourceMessage, stack, contextUri, LineTableEditorAttribute.AllocateDockingPane(1318639) != 0);
                for (int n2 = LineTableEditorAttribute.AllocateDockingPane(1318643); n2 < childLog; n2 += LineTableEditorAttribute.AllocateDockingPane(1318671))
                {
                    // Each codeword byte indexes previousOptions directly, so that table must
                    // cover every value the encoder can write, including the padding value and the
                    // two check values.
                    byte purge = placement[n * childLog + n2];
                    double baseGenerator = ChangeComponent(RegisterEditor(previousOptions[purge], (byte) LineTableEditorAttribute.AllocateDockingPane(1318647), LineTableEditorAttribute.AllocateDockingPane(1318651), (byte) LineTableEditorAttribute.AllocateDockingPane(1318655)), paneGenerator + (LineTableEditorAttribute.AllocateDockingPane(1318659) * n2 + LineTableEditorAttribute.AllocateDockingPane(1318663)) * stack, registerUtility + n * (contextUri + sourceMessage) + sourceMessage, stack, contextUri, LineTableEditorAttribute.AllocateDockingPane(1318667) != 0);
                }
            }
        }
    }
}
