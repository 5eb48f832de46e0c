/*
 * Converts the byte message from OpenStream into short codewords and lays them out as a
 * rows-by-columns symbol that ends in error-correction codewords. RegisterContext picks one of
 * three encoders by namesID: DisconnectForm turns fixed-size byte blocks into digits of another
 * base, AttachAssistant parses chunks as decimal numbers and splits them by repeated division, and
 * ProcessStub classifies each byte through static lookup tables, writing sub-mode switches and
 * table indexes that it then pairs into shorts. BatchBuildDevice tests whether those codewords fit
 * the grid that the overridable sizing methods give, and ChangePage binary-searches for the
 * longest prefix that fits by swapping activeUri and restoring it afterwards. BatchBuildPackage
 * builds the finished symbol with InsertContext, while ExitResource and DisposeCommand turn an int
 * bit pattern into run lengths and draw them. The static tables are filled once by the static
 * constructor and shared by every instance.
 */
using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The sizing hooks RegisterDisk, NavigatePlugin, OpenPciture, EditVector and QuoteEmulator are
    /// virtual and return placeholder values here. BatchBuildDevice and InsertContext use them as
    /// row count, column count, correction count, coefficients and maximum codeword count, so a
    /// derived class supplies the real figures.
    /// </summary>
    public abstract class RegistryConverter : SolutionManager
    {

        /// <summary>
        /// Capacity limit: the base QuoteEmulator returns it, and BatchBuildDevice rejects any
        /// codeword array longer than it.
        /// </summary>
        protected internal static short firstNames;
        /// <summary>
        /// Modulus for all error-correction arithmetic in InsertContext. Every register value is
        /// reduced into the range 0 to sessionToken - 1.
        /// </summary>
        protected internal static short sessionToken;
        /// <summary>
        /// ProcessStub writes this value into the output ahead of each raw byte, so a raw byte
        /// takes two shorts instead of sharing one.
        /// </summary>
        protected internal static short outputAvailable;
        /// <summary>
        /// Marker byte that LoadControl writes before a raw byte. The pairing pass in ProcessStub
        /// looks for it to decide whether a pair is two indexes or a marker plus a raw byte.
        /// </summary>
        protected internal static byte categoryAvailable;
        /// <summary>
        /// Pad byte that LoadControl and the end of ProcessStub write when the stream position
        /// meets the modulo test, so later pairs line up.
        /// </summary>
        protected internal static byte lastSyncObject;
        /// <summary>
        /// Switch prefix that ShowPath writes ahead of a messageID index. Those from parentColor to
        /// namesAvailable are prefixes too: AllocateAspect writes parentColor, QuoteMenu writes
        /// urlAvailable, and RebuildToolbox writes childContainer, addressHandle or namesAvailable.
        /// </summary>
        protected internal static byte userDataSet;
        protected internal static byte parentColor;
        protected internal static byte urlAvailable;
        protected internal static byte childContainer;
        protected internal static byte addressHandle;
        /// <summary>
        /// Also written by ShowPath and AllocateAspect in one mode each, before their own prefix,
        /// so it acts as a first step of a two-step switch.
        /// </summary>
        protected internal static byte namesAvailable;

        /// <summary>
        /// The four byte tables each back one group: a byte's position in its table is the value
        /// the encoder writes, and ProcessPackage tests membership with Array.IndexOf.
        /// </summary>
        protected internal static byte[] fontCollection;
        protected internal static byte[] messageID;
        protected internal static byte[] generatorMap;
        protected internal static byte[] activeFilter;
        /// <summary>
        /// Jagged pattern table. The static constructor fills only three rows at table-given
        /// indexes, and every other row stays null.
        /// </summary>
        protected internal static int[][] nodeToken;

        /// <summary>
        /// Passed to BatchBuildDevice as hasDescriptor by OpenFile, and checked by
        /// BatchBuildPackage to reserve a leading length slot. The two must agree, or the fit test
        /// and the layout count slots differently.
        /// </summary>
        protected internal bool valuesEnabled;
        /// <summary>
        /// Selects the encoder in RegisterContext. UnregisterXmlFile exposes it, and changing it
        /// changes which encoder every later fit test uses.
        /// </summary>
        protected internal ActivitySerializer namesID;

        public RegistryConverter()
        {

            // Instance defaults come from the shared value table: the encoder choice, two
            // inherited double fields and the descriptor flag, which is set when the stored int is
            // non-zero.
            this.namesID = (ActivitySerializer)LineTableEditorAttribute.AllocateDockingPane(1295394);
            this.nameAvailable = LineTableEditorAttribute.BuildAssembly(1295398);
            this.parentReason = LineTableEditorAttribute.BuildAssembly(1295406);
            this.valuesEnabled = LineTableEditorAttribute.AllocateDockingPane(1295414) != 0;
        }

        /// <summary>
        /// Runs once before the first use of the class. Each array is sized from one table value
        /// and then filled by AllocateSymbol from a following table offset, so size and contents
        /// come from separate entries.
        /// </summary>
        static RegistryConverter()
        {
            firstNames = (short)LineTableEditorAttribute.AllocateDockingPane(1295418);
            sessionToken = (short)LineTableEditorAttribute.AllocateDockingPane(1295422);
            outputAvailable = (short)LineTableEditorAttribute.AllocateDockingPane(1295426);
            categoryAvailable = (byte)LineTableEditorAttribute.AllocateDockingPane(1295430);
            lastSyncObject = (byte)LineTableEditorAttribute.AllocateDockingPane(1295434);
            userDataSet = (byte)LineTableEditorAttribute.AllocateDockingPane(1295438);
            parentColor = (byte)LineTableEditorAttribute.AllocateDockingPane(1295442);
            urlAvailable = (byte)LineTableEditorAttribute.AllocateDockingPane(1295446);
            childContainer = (byte)LineTableEditorAttribute.AllocateDockingPane(1295450);
            addressHandle = (byte)LineTableEditorAttribute.AllocateDockingPane(1295454);
            namesAvailable = (byte)LineTableEditorAttribute.AllocateDockingPane(1295458);

            // Sizing first and filling second matters: AllocateSymbol receives the array and so
            // writes only as many entries as the table-given length allows.
            byte[] fonts = new byte[LineTableEditorAttribute.AllocateDockingPane(1295462)];
            LineTableEditorAttribute.AllocateSymbol(fonts, 1295466);
            fontCollection = fonts;

            byte[] messages = new byte[LineTableEditorAttribute.AllocateDockingPane(1295497)];
            LineTableEditorAttribute.AllocateSymbol(messages, 1295501);
            messageID = messages;

            byte[] generators = new byte[LineTableEditorAttribute.AllocateDockingPane(1295532)];
            LineTableEditorAttribute.AllocateSymbol(generators, 1295536);
            generatorMap = generators;

            byte[] filters = new byte[LineTableEditorAttribute.AllocateDockingPane(1295567)];
            LineTableEditorAttribute.AllocateSymbol(filters, 1295571);
            activeFilter = filters;

            // The outer length and each row's index, length and contents are all read separately.
            // A row index must lie below the outer length, or the assignment throws
            // IndexOutOfRangeException.
            int[][] tokens = new int[LineTableEditorAttribute.AllocateDockingPane(1295602)][];

            int firstIndex = LineTableEditorAttribute.AllocateDockingPane(1295606);
            int[] firstRow = new int[LineTableEditorAttribute.AllocateDockingPane(1295610)];
            LineTableEditorAttribute.AllocateSymbol(firstRow, 1295614);
            tokens[firstIndex] = firstRow;

            int secondIndex = LineTableEditorAttribute.AllocateDockingPane(1299332);
            int[] secondRow = new int[LineTableEditorAttribute.AllocateDockingPane(1299336)];
            LineTableEditorAttribute.AllocateSymbol(secondRow, 1299340);
            tokens[secondIndex] = secondRow;

            int thirdIndex = LineTableEditorAttribute.AllocateDockingPane(1303058);
            int[] thirdRow = new int[LineTableEditorAttribute.AllocateDockingPane(1303062)];
            LineTableEditorAttribute.AllocateSymbol(thirdRow, 1303066);
            tokens[thirdIndex] = thirdRow;

            // Published only after all three rows are placed, so nodeToken is never seen
            // half-built.
            nodeToken = tokens;
        }


        /// <summary>
        /// Plain accessor for namesID. It stores no other state.
        /// </summary>
        public ActivitySerializer UnregisterXmlFile
        {
            get { return namesID; }
            set { namesID = value; }
        }


        /// <summary>
        /// Recomputed on every read: BatchBuildDevice is called with null codewords, so
        /// RegisterContext encodes the whole current message again each time.
        /// </summary>
        public bool OpenFile
        {
            get { return BatchBuildDevice(null, this.valuesEnabled); }
        }

        /// <summary>
        /// Binary search over prefix lengths. It returns the largest length found for which
        /// OpenFile reports a fit, or the whole length when the full message already fits.
        /// </summary>
        public int ChangePage()
        {
            byte[] message = OpenStream();

            // Lower bound a and upper bound b, with b taken as the message length minus a table
            // value. The loop keeps a on the fitting side and b on the failing side.
            int a = LineTableEditorAttribute.AllocateDockingPane(1294450);
            int b = message.Length - LineTableEditorAttribute.AllocateDockingPane(1294454);

            // Fast path: if the complete message fits, no search is needed and the full length is
            // returned.
            if (this.OpenFile)
            {
                a = message.Length;
            }
            else
            {
                // activeUri is overwritten with trial prefixes below, so its value is saved here
                // and put back at the end. Callers then see the field unchanged.
                byte[] temp = activeUri;

                // The loop stops once the bounds are within the table gap, and a is then the
                // answer.
                while (a + LineTableEditorAttribute.AllocateDockingPane(1294470) < b)
                {
                    // Midpoint of the current bounds; its divisor comes from the table.
                    int mid = (a + b) / LineTableEditorAttribute.AllocateDockingPane(1294458);

                    // Each trial assigns a fresh array of mid bytes copied from the front of the
                    // message, and OpenFile then re-encodes that prefix.
                    activeUri = new byte[mid];
                    System.Array.Copy(message, LineTableEditorAttribute.AllocateDockingPane(1294462), activeUri, LineTableEditorAttribute.AllocateDockingPane(1294466), activeUri.Length);

                    // A fit moves the lower bound up to mid; a failure moves the upper bound down.
                    // Each pass halves the gap.
                    if (this.OpenFile)
                    {
                        a = mid;
                    }
                    else
                    {
                        b = mid;
                    }
                }
                // Restores the saved array whatever the search did.
                activeUri = temp;
            }
            return a;
        }
        /// <summary>
        /// Byte classifier written as a chained conditional: equality with one table value picks
        /// one result, a value below a second picks another, and otherwise the result is whether
        /// the test "value above a third" matches a fourth. ProcessPackage uses it to choose the
        /// group after the table tests.
        /// </summary>
        private bool OpenEditor(byte value)
        {
            return (value == LineTableEditorAttribute.AllocateDockingPane(1294474) ? LineTableEditorAttribute.AllocateDockingPane(1294494) : value < LineTableEditorAttribute.AllocateDockingPane(1294478) ? LineTableEditorAttribute.AllocateDockingPane(1294490) : (value > LineTableEditorAttribute.AllocateDockingPane(1294482) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1294486) ? 1 : 0) != 0;
        }
        /// <summary>
        /// Same shape as OpenEditor with its own set of table values, giving a second byte class.
        /// </summary>
        private bool DetachDomain(byte value)
        {
            return (value == LineTableEditorAttribute.AllocateDockingPane(1294498) ? LineTableEditorAttribute.AllocateDockingPane(1294518) : value < LineTableEditorAttribute.AllocateDockingPane(1294502) ? LineTableEditorAttribute.AllocateDockingPane(1294514) : (value > LineTableEditorAttribute.AllocateDockingPane(1294506) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1294510) ? 1 : 0) != 0;
        }
        /// <summary>
        /// Membership test built from one single value, one inclusive range and fourteen further
        /// single values. A match yields a table value; otherwise the result is whether the byte
        /// equals one last constant.
        /// </summary>
        private bool ReplaceMenu(byte value)
        {
            bool matched = value == LineTableEditorAttribute.AllocateDockingPane(1294522)
                || (value >= LineTableEditorAttribute.AllocateDockingPane(1294526) && value <= LineTableEditorAttribute.AllocateDockingPane(1294530))
                || value == LineTableEditorAttribute.AllocateDockingPane(1294534)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294538)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294542)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294546)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294550)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294554)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294558)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294562)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294566)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294570)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294574)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294578)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294582)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294586);
            return (matched ? LineTableEditorAttribute.AllocateDockingPane(1294594) : value == LineTableEditorAttribute.AllocateDockingPane(1294590) ? 1 : 0) != 0;
        }
        /// <summary>
        /// Membership test over twenty-eight single table values. A match yields a table value;
        /// otherwise the byte is compared with one more constant.
        /// </summary>
        private bool ToggleStore(byte value)
        {
            bool matched = value == LineTableEditorAttribute.AllocateDockingPane(1294598)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294602)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294606)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294610)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294614)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294618)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294622)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294626)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294630)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294634)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294638)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294642)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294646)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294650)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294654)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294658)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294662)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294666)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294670)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294674)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294678)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294682)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294686)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294690)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294694)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294698)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294702)
                || value == LineTableEditorAttribute.AllocateDockingPane(1294706);
            return (matched ? LineTableEditorAttribute.AllocateDockingPane(1294714) : value == LineTableEditorAttribute.AllocateDockingPane(1294710) ? 1 : 0) != 0;
        }
        /// <summary>
        /// Picks the group for one byte given the current mode. Order matters: the first four tests
        /// each look only at the table that belongs to the current mode, so a byte the current
        /// table can encode keeps that group before any other classifier is tried. The four
        /// classifiers come next, and the last return is the fallback group.
        /// </summary>
        private WindowResolver ProcessPackage(byte value, WindowResolver mode)
        {
            // When mode is zero, the byte's index in fontCollection is compared with a table
            // value. For any other mode the test result is a table constant.
            if ((mode != 0 ? LineTableEditorAttribute.AllocateDockingPane(1294726) : (System.Array.IndexOf(fontCollection, value) == LineTableEditorAttribute.AllocateDockingPane(1294718) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1294722) ? 1 : 0) != 0)
            {
                return (WindowResolver)LineTableEditorAttribute.AllocateDockingPane(1294730);
            }
            if (((int)mode != LineTableEditorAttribute.AllocateDockingPane(1294734) ? LineTableEditorAttribute.AllocateDockingPane(1294746) : (System.Array.IndexOf(messageID, value) == LineTableEditorAttribute.AllocateDockingPane(1294738) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1294742) ? 1 : 0) != 0)
            {
                return (WindowResolver)LineTableEditorAttribute.AllocateDockingPane(1294750);
            }
            if (((int)mode != LineTableEditorAttribute.AllocateDockingPane(1294754) ? LineTableEditorAttribute.AllocateDockingPane(1294766) : (System.Array.IndexOf(generatorMap, value) == LineTableEditorAttribute.AllocateDockingPane(1294758) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1294762) ? 1 : 0) != 0)
            {
                return (WindowResolver)LineTableEditorAttribute.AllocateDockingPane(1294770);
            }
            if (((int)mode != LineTableEditorAttribute.AllocateDockingPane(1294774) ? LineTableEditorAttribute.AllocateDockingPane(1294786) : (System.Array.IndexOf(activeFilter, value) == LineTableEditorAttribute.AllocateDockingPane(1294778) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1294782) ? 1 : 0) != 0)
            {
                return (WindowResolver)LineTableEditorAttribute.AllocateDockingPane(1294790);
            }
            // Reached only when the current mode's own table did not claim the byte; the
            // classifiers are tested in this fixed order, so the first one that matches wins.
            if (OpenEditor(value))
            {
                return (WindowResolver)LineTableEditorAttribute.AllocateDockingPane(1294794);
            }
            if (DetachDomain(value))
            {
                return (WindowResolver)LineTableEditorAttribute.AllocateDockingPane(1294798);
            }
            if (ReplaceMenu(value))
            {
                return (WindowResolver)LineTableEditorAttribute.AllocateDockingPane(1294802);
            }
            if (ToggleStore(value))
            {
                return (WindowResolver)LineTableEditorAttribute.AllocateDockingPane(1294806);
            }
            return (WindowResolver)LineTableEditorAttribute.AllocateDockingPane(1294810);
        }
        /// <summary>
        /// Sub-mode encoder: each byte becomes a table index, a switch prefix plus an index, or a
        /// marker plus a raw byte, written into codeStream. The bytes are then paired into shorts.
        /// A null message gives null, which BatchBuildDevice treats as no fit.
        /// </summary>
        private short[] ProcessStub()
        {
            byte[] message = OpenStream();

            if (message == null) { return null; }

            // Start mode, running count of raw-byte entries, and the last persist flag returned by
            // an encoder.
            WindowResolver mode = (WindowResolver)LineTableEditorAttribute.AllocateDockingPane(1294814);
            System.IO.MemoryStream codeStream = new System.IO.MemoryStream();
            int count = LineTableEditorAttribute.AllocateDockingPane(1294818);

            bool state = LineTableEditorAttribute.AllocateDockingPane(1294822) != 0;

            for (int a = LineTableEditorAttribute.AllocateDockingPane(1294826); a < message.Length; a += LineTableEditorAttribute.AllocateDockingPane(1294834))
            {
                // The encoders return whether the sub-mode switch persists. When they return false
                // the switch covered only this byte, so mode keeps the earlier sub-mode for
                // the next byte.
                WindowResolver group = ProcessPackage(message[a], mode);
                // Groups with no case here write nothing, so their bytes are dropped from the
                // output.
                switch (group)
                {
                    case WindowResolver.activeUri:
                        state = RebuildToolbox(mode, codeStream, message[a]);
                        if (state) mode = group;
                        break;
                    case WindowResolver.firstNames:
                        state = ShowPath(mode, codeStream, message[a]);
                        if (state) mode = group;
                        break;
                    case WindowResolver.sessionToken:
                        state = AllocateAspect(mode, codeStream, message[a]);
                        if (state) mode = group;
                        break;
                    case WindowResolver.outputAvailable:
                        state = QuoteMenu(mode, codeStream, message[a]);
                        if (state) mode = group;
                        break;
                    // Raw byte: the mode is left as it was, and count records the extra short this
                    // entry will need in the second pass.
                    case WindowResolver.categoryAvailable:
                        LoadControl(codeStream, message[a]);
                        count += LineTableEditorAttribute.AllocateDockingPane(1294830);
                        break;
                }
            }

            // End padding uses the same position test as LoadControl, so the stream ends on a pair
            // boundary before it is read in steps.
            if (codeStream.Position % LineTableEditorAttribute.AllocateDockingPane(1294838) == LineTableEditorAttribute.AllocateDockingPane(1294842))
            {
                codeStream.WriteByte(lastSyncObject);
            }

            byte[] byteArray = codeStream.ToArray();
            // One short for each step of bytes, plus one more for each raw-byte entry, because
            // such an entry expands into two shorts.
            short[] finalArray = new short[byteArray.Length / LineTableEditorAttribute.AllocateDockingPane(1294846) + count];

            int fp = LineTableEditorAttribute.AllocateDockingPane(1294850);
            // Reads the stream one pair at a time. A pair is either two values packed as first
            // times a multiplier plus second, or a marker and a raw byte.
            for (int a = LineTableEditorAttribute.AllocateDockingPane(1294854); a < byteArray.Length; a += LineTableEditorAttribute.AllocateDockingPane(1294882))
            {
                // The result of comparing the first byte of the pair with categoryAvailable is
                // tested against a table value to pick the branch.
                if ((byteArray[a] == categoryAvailable ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1294858))
                {
                    finalArray[fp] = (short)((byteArray[a] * LineTableEditorAttribute.AllocateDockingPane(1294862)) + byteArray[a + LineTableEditorAttribute.AllocateDockingPane(1294866)]);
                }
                else
                {
                    // Marker pair: writes outputAvailable, moves fp forward, then writes the raw
                    // byte, so fp advances once more than on the packed path.
                    finalArray[fp] = outputAvailable;
                    fp += LineTableEditorAttribute.AllocateDockingPane(1294870);
                    finalArray[fp] = byteArray[a + LineTableEditorAttribute.AllocateDockingPane(1294874)];
                }
                fp += LineTableEditorAttribute.AllocateDockingPane(1294878);
            }
            return finalArray;
        }
        /// <summary>
        /// Encodes a fontCollection byte. The prefix written depends on the mode the stream was in:
        /// none when it is already in this group, childContainer, addressHandle, or namesAvailable.
        /// The returned flag tells ProcessStub whether to adopt the new group as the mode.
        /// </summary>
        private bool RebuildToolbox(WindowResolver mode, System.IO.MemoryStream output, byte value)
        {
            bool state = LineTableEditorAttribute.AllocateDockingPane(1294886) != 0;
            if ((int)mode == LineTableEditorAttribute.AllocateDockingPane(1294890))
            {
                // Already in this group: only the index is written.
                output.WriteByte((byte)System.Array.IndexOf(fontCollection, value));
            }
            else if ((int)mode == LineTableEditorAttribute.AllocateDockingPane(1294894))
            {
                // This switch leaves state at its table default, while the two branches after it
                // set their own value.
                output.WriteByte(childContainer);
                output.WriteByte((byte)System.Array.IndexOf(fontCollection, value));
            }
            else if ((int)mode == LineTableEditorAttribute.AllocateDockingPane(1294898))
            {
                output.WriteByte(addressHandle);
                output.WriteByte((byte)System.Array.IndexOf(fontCollection, value));
                state = LineTableEditorAttribute.AllocateDockingPane(1294902) != 0;
            }
            else if ((int)mode == LineTableEditorAttribute.AllocateDockingPane(1294906))
            {
                output.WriteByte(namesAvailable);
                output.WriteByte((byte)System.Array.IndexOf(fontCollection, value));
                state = LineTableEditorAttribute.AllocateDockingPane(1294910) != 0;
            }
            return state;
        }
        /// <summary>
        /// Encodes a messageID byte. A userDataSet prefix is written from two different modes, and
        /// from the last mode namesAvailable comes first as well. Each prefixed branch sets its own
        /// persist flag.
        /// </summary>
        private bool ShowPath(WindowResolver mode, System.IO.MemoryStream output, byte value)
        {
            bool state = LineTableEditorAttribute.AllocateDockingPane(1294914) != 0;
            if ((int)mode == LineTableEditorAttribute.AllocateDockingPane(1294918))
            {
                output.WriteByte(userDataSet);
                output.WriteByte((byte)System.Array.IndexOf(messageID, value));
                state = LineTableEditorAttribute.AllocateDockingPane(1294922) != 0;
            }
            else if ((int)mode == LineTableEditorAttribute.AllocateDockingPane(1294926))
            {
                // Already in this group: the index alone is written, and state keeps its default.
                output.WriteByte((byte)System.Array.IndexOf(messageID, value));
            }
            else if ((int)mode == LineTableEditorAttribute.AllocateDockingPane(1294930))
            {
                output.WriteByte(userDataSet);
                output.WriteByte((byte)System.Array.IndexOf(messageID, value));
                state = LineTableEditorAttribute.AllocateDockingPane(1294934) != 0;
            }
            else if ((int)mode == LineTableEditorAttribute.AllocateDockingPane(1294938))
            {
                output.WriteByte(namesAvailable);
                output.WriteByte(userDataSet);
                output.WriteByte((byte)System.Array.IndexOf(messageID, value));
                state = LineTableEditorAttribute.AllocateDockingPane(1294942) != 0;
            }
            return state;
        }
        /// <summary>
        /// Encodes a generatorMap byte with a parentColor prefix. From the last mode namesAvailable
        /// comes first, as in ShowPath.
        /// </summary>
        private bool AllocateAspect(WindowResolver mode, System.IO.MemoryStream output, byte value)
        {
            bool state = LineTableEditorAttribute.AllocateDockingPane(1294946) != 0;
            if ((int)mode == LineTableEditorAttribute.AllocateDockingPane(1294950))
            {
                output.WriteByte(parentColor);
                output.WriteByte((byte)System.Array.IndexOf(generatorMap, value));
                state = LineTableEditorAttribute.AllocateDockingPane(1294954) != 0;
            }
            else if ((int)mode == LineTableEditorAttribute.AllocateDockingPane(1294958))
            {
                output.WriteByte(parentColor);
                output.WriteByte((byte)System.Array.IndexOf(generatorMap, value));
                state = LineTableEditorAttribute.AllocateDockingPane(1294962) != 0;
            }
            else if ((int)mode == LineTableEditorAttribute.AllocateDockingPane(1294966))
            {
                // Already in this group: the index alone is written.
                output.WriteByte((byte)System.Array.IndexOf(generatorMap, value));
            }
            else if ((int)mode == LineTableEditorAttribute.AllocateDockingPane(1294970))
            {
                output.WriteByte(namesAvailable);
                output.WriteByte(parentColor);
                output.WriteByte((byte)System.Array.IndexOf(generatorMap, value));
                state = LineTableEditorAttribute.AllocateDockingPane(1294974) != 0;
            }
            return state;
        }
        /// <summary>
        /// Encodes an activeFilter byte with a urlAvailable prefix from three modes. state is never
        /// reassigned, so every mode returns the same table default.
        /// </summary>
        private bool QuoteMenu(WindowResolver mode, System.IO.MemoryStream output, byte value)
        {
            bool state = LineTableEditorAttribute.AllocateDockingPane(1294978) != 0;
            if ((int)mode == LineTableEditorAttribute.AllocateDockingPane(1294982))
            {
                output.WriteByte(urlAvailable);
                output.WriteByte((byte)System.Array.IndexOf(activeFilter, value));
            }
            else if ((int)mode == LineTableEditorAttribute.AllocateDockingPane(1294986))
            {
                output.WriteByte(urlAvailable);
                output.WriteByte((byte)System.Array.IndexOf(activeFilter, value));
            }
            else if ((int)mode == LineTableEditorAttribute.AllocateDockingPane(1294990))
            {
                output.WriteByte(urlAvailable);
                output.WriteByte((byte)System.Array.IndexOf(activeFilter, value));
            }
            else if ((int)mode == LineTableEditorAttribute.AllocateDockingPane(1294994))
            {
                output.WriteByte((byte)System.Array.IndexOf(activeFilter, value));
            }
            return state;
        }
        /// <summary>
        /// Writes a raw byte as marker plus value, padding first when the stream position meets the
        /// modulo test, so the pair read in ProcessStub starts with the marker.
        /// </summary>
        private void LoadControl(System.IO.MemoryStream output, byte value)
        {
            if (output.Position % LineTableEditorAttribute.AllocateDockingPane(1294998) == LineTableEditorAttribute.AllocateDockingPane(1295002)) output.WriteByte(lastSyncObject);
            output.WriteByte(categoryAvailable);
            output.WriteByte(value);
        }
        /// <summary>
        /// Block encoder: the first slot holds a mode code chosen by whether the length divides
        /// evenly into blocks. Each full block is read as a number in one base and rewritten as
        /// digits in another, and any leftover bytes are copied over unchanged at the end.
        /// </summary>
        private short[] DisconnectForm()
        {
            byte[] message = OpenStream();

            if (message == null) { return null; }

            short modeCode = (short)LineTableEditorAttribute.AllocateDockingPane(1295006);
            int code = LineTableEditorAttribute.AllocateDockingPane(1295010);

            int wordCount = message.Length / LineTableEditorAttribute.AllocateDockingPane(1295014);

            if (message.Length % LineTableEditorAttribute.AllocateDockingPane(1295018) == LineTableEditorAttribute.AllocateDockingPane(1295022))
            {
                modeCode = (short)LineTableEditorAttribute.AllocateDockingPane(1295026);
            }
            else
            {
                modeCode = (short)LineTableEditorAttribute.AllocateDockingPane(1295030);
            }

            int over = message.Length - LineTableEditorAttribute.AllocateDockingPane(1295034) * wordCount;

            // The output length is a table base plus a fixed number of shorts per block plus one
            // per trailing byte. Example: wordCount 3 and over 2 give the base plus three block
            // widths plus 2.
            code = code + LineTableEditorAttribute.AllocateDockingPane(1295038) * wordCount + over;
            short[] returnValue = new short[code];
            returnValue[LineTableEditorAttribute.AllocateDockingPane(1295042)] = modeCode;

            int p = LineTableEditorAttribute.AllocateDockingPane(1295046);

            // Block conversion runs only when a length comparison with a table value matches a
            // second table value; otherwise only the header and trailing bytes are written.
            if ((message.Length < LineTableEditorAttribute.AllocateDockingPane(1295050) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1295054))
            {
                long a = LineTableEditorAttribute.AllocateDockingPane(1295058);

                for (int j = LineTableEditorAttribute.AllocateDockingPane(1295062); j < message.Length - over; j += LineTableEditorAttribute.AllocateDockingPane(1295114))
                {
                    // Six consecutive bytes are weighted by falling powers of a, so the first byte
                    // is the most significant. The total is held in a long because the product
                    // grows with the fifth power of a.
                    long sum = message[j] * a * a * a * a * a
                        + message[j + LineTableEditorAttribute.AllocateDockingPane(1295066)] * a * a * a * a
                        + message[j + LineTableEditorAttribute.AllocateDockingPane(1295070)] * a * a * a
                        + message[j + LineTableEditorAttribute.AllocateDockingPane(1295074)] * a * a
                        + message[j + LineTableEditorAttribute.AllocateDockingPane(1295078)] * a
                        + message[j + LineTableEditorAttribute.AllocateDockingPane(1295082)];

                    // Repeated remainder and division give the digits least significant first.
                    // Each digit is stored at p, and p is then moved by a table step, which lays
                    // the digits out within the block's slots.
                    for (int i = LineTableEditorAttribute.AllocateDockingPane(1295086); i < LineTableEditorAttribute.AllocateDockingPane(1295106); i += LineTableEditorAttribute.AllocateDockingPane(1295102))
                    {
                        short temp = (short)(sum % LineTableEditorAttribute.AllocateDockingPane(1295090));
                        sum = sum / LineTableEditorAttribute.AllocateDockingPane(1295094);
                        returnValue[p] = temp;
                        p -= LineTableEditorAttribute.AllocateDockingPane(1295098);
                    }
                    p += LineTableEditorAttribute.AllocateDockingPane(1295110);
                }
            }

            // Trailing bytes go into the final over slots in their original order. Example: code
            // 20 and over 2 put the last two message bytes into slots 18 and 19.
            if (over > LineTableEditorAttribute.AllocateDockingPane(1295118))
            {
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1295122); i < over; i += LineTableEditorAttribute.AllocateDockingPane(1295126))
                {
                    returnValue[code - over + i] = message[message.Length - over + i];
                }
            }

            return returnValue;
        }
        /// <summary>
        /// Decimal-chunk encoder: the message is cut into chunks of a table length, each is
        /// prefixed by one table byte, and the bytes are turned into a string and parsed as a
        /// number. Double.Parse follows the current culture and throws FormatException when the
        /// text is not a number.
        /// </summary>
        private short[] AttachAssistant()
        {
            byte[] message = OpenStream();

            if (message == null) { return null; }

            System.Collections.Generic.List<short> returnValue = new List<short>();

            returnValue.Add((short)LineTableEditorAttribute.AllocateDockingPane(1295130));
            int counter = returnValue.Count;

            int workingIndex = LineTableEditorAttribute.AllocateDockingPane(1295134);
            while (workingIndex < message.Length)
            {
                // The last chunk takes whatever remains, so chunk lengths never run past the
                // message end.
                int length = workingIndex + LineTableEditorAttribute.AllocateDockingPane(1295138) <= message.Length ? LineTableEditorAttribute.AllocateDockingPane(1295142) : message.Length - workingIndex;
                byte[] tempArray = new byte[length + LineTableEditorAttribute.AllocateDockingPane(1295146)];
                tempArray[LineTableEditorAttribute.AllocateDockingPane(1295150)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1295154);
                // The copy starts at a table offset in tempArray, leaving room for the prefix byte
                // placed just before it.
                System.Array.Copy(message, workingIndex, tempArray, LineTableEditorAttribute.AllocateDockingPane(1295158), tempArray.Length - LineTableEditorAttribute.AllocateDockingPane(1295162));

                string tempString = ResourceService.EnableVector.OpenDockingPane(tempArray, LineTableEditorAttribute.AllocateDockingPane(1295166), tempArray.Length);

                double d = Double.Parse(tempString);
                while ((d == LineTableEditorAttribute.BuildAssembly(1295186) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1295194))
                {
                    // One base-conversion step: the remainder is d minus floor(d / base) times
                    // base, and d becomes the floored quotient.
                    double quotient = d / LineTableEditorAttribute.BuildAssembly(1295170);

                    short remainder = (short)(d - (System.Math.Floor(quotient) * LineTableEditorAttribute.BuildAssembly(1295178)));
                    d = System.Math.Floor(quotient);

                    // Each remainder is inserted at the same index counter, in front of the ones
                    // already produced for this chunk. The digits come out least significant
                    // first, so this leaves them most significant first.
                    returnValue.Insert(counter, remainder);
                }
                // Moves the insertion point past this chunk's digits, so the next chunk's digits
                // follow them.
                counter = returnValue.Count;

                workingIndex += length;
            }
            return returnValue.ToArray();
        }
        /// <summary>
        /// Dispatches on namesID. A value with no case returns null, which BatchBuildDevice treats
        /// as not fitting.
        /// </summary>
        protected internal virtual short[] RegisterContext()
        {
            short[] activeUri = null;

            switch (namesID)
            {
                case ActivitySerializer.sessionToken:
                    activeUri = this.DisconnectForm();
                    break;

                case ActivitySerializer.firstNames:
                    activeUri = this.AttachAssistant();
                    break;

                case ActivitySerializer.activeUri:
                    activeUri = this.ProcessStub();
                    break;
            }
            return activeUri;
        }
        /// <summary>
        /// Row count used by BatchBuildDevice. This base value comes from the table.
        /// </summary>
        protected internal virtual int RegisterDisk(short[] activeUri)
        {
            return LineTableEditorAttribute.AllocateDockingPane(1295198);
        }
        /// <summary>
        /// Column count used by BatchBuildDevice. This base value comes from the table.
        /// </summary>
        protected internal virtual int NavigatePlugin(short[] activeUri)
        {
            return LineTableEditorAttribute.AllocateDockingPane(1295202);
        }
        /// <summary>
        /// Number of correction codewords. It sizes the register in InsertContext and the trailing
        /// slots in BatchBuildPackage.
        /// </summary>
        protected internal virtual int OpenPciture(short[] activeUri)
        {
            return LineTableEditorAttribute.AllocateDockingPane(1295206);
        }
        /// <summary>
        /// Coefficients read by InsertContext. This base returns null, so InsertContext can run its
        /// loop only when an override supplies them.
        /// </summary>
        protected internal virtual int[] EditVector(short[] activeUri)
        {
            return null;
        }
        /// <summary>
        /// Maximum codeword count, checked first in BatchBuildDevice.
        /// </summary>
        protected internal virtual int QuoteEmulator(short[] activeUri)
        {
            return firstNames;
        }

        /// <summary>
        /// Size check: the data fits when the data codewords, plus the error-correction count, plus
        /// one extra slot when hasDescriptor is set, are no more than the grid product. A null or
        /// too-long codeword array, or a zero dimension, gives false before the product is tried.
        /// </summary>
        protected internal bool BatchBuildDevice(short[] codewords, bool hasDescriptor)
        {
            if (codewords == null)
            {
                // A caller with no codewords gets a fresh encoding of the current message, which
                // is how OpenFile and ChangePage test fits.
                codewords = this.RegisterContext();
            }
            if ((codewords == null ? LineTableEditorAttribute.AllocateDockingPane(1295210) : codewords.Length > this.QuoteEmulator(codewords) ? 1 : 0) != 0)
            {
                return LineTableEditorAttribute.AllocateDockingPane(1295214) != 0;
            }

            // Dimensions are asked for after the length check, so the overrides see only arrays
            // within the QuoteEmulator limit.
            int rows = RegisterDisk(codewords);
            int columns = NavigatePlugin(codewords);

            if ((rows == LineTableEditorAttribute.AllocateDockingPane(1295218) ? LineTableEditorAttribute.AllocateDockingPane(1295226) : columns == LineTableEditorAttribute.AllocateDockingPane(1295222) ? 1 : 0) != 0)
            {
                return LineTableEditorAttribute.AllocateDockingPane(1295230) != 0;
            }

            int correctionCount = OpenPciture(codewords);
            // codewords is non-null here whenever the length check above rejected null, so this
            // fallback sets dataCount only from a table value.
            int dataCount = codewords != null ? codewords.Length : LineTableEditorAttribute.AllocateDockingPane(1295234);
            int needed = dataCount + correctionCount;
            if (hasDescriptor)
            {
                needed = needed + LineTableEditorAttribute.AllocateDockingPane(1295238);
            }

            return ((rows * columns) < needed ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1295242);
        }
        /// <summary>
        /// Computes error-correction codewords. This is polynomial division modulo sessionToken by
        /// the coefficients from EditVector, kept in register as a shift register. Only the
        /// first dataCount entries of data are treated as data.
        /// </summary>
        protected internal short[] InsertContext(short[] data, int dataCount)
        {
            int[] coefficients = this.EditVector(data);
            int correctionCount = this.OpenPciture(data);
            // The register is longer than correctionCount by a table amount. BatchBuildPackage
            // copies only correctionCount entries out of it.
            short[] register = new short[correctionCount + LineTableEditorAttribute.AllocateDockingPane(1295246)];
            int last = correctionCount - LineTableEditorAttribute.AllocateDockingPane(1295250);

            for (int a = LineTableEditorAttribute.AllocateDockingPane(1295254); a < dataCount; a += LineTableEditorAttribute.AllocateDockingPane(1295282))
            {
                // Feedback term: the next data value plus the register head, before any reduction.
                int feedback = data[a] + register[LineTableEditorAttribute.AllocateDockingPane(1295258)];

                for (int i = LineTableEditorAttribute.AllocateDockingPane(1295262); (i > last ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1295278); i += LineTableEditorAttribute.AllocateDockingPane(1295274))
                {
                    // Subtraction modulo sessionToken is done by adding sessionToken - product.
                    // Example with modulus 7: product 3 gives 4, and next 5 becomes (5 + 4) % 7 =
                    // 2, which is 5 - 3.
                    int product = (feedback * coefficients[last - i]) % sessionToken;
                    int negated = sessionToken - product;
                    int next;
                    // Every slot but the last takes the value of its neighbour, shifting the
                    // register; the last slot shifts in a table value instead.
                    if (i != last)
                    {
                        next = register[i + LineTableEditorAttribute.AllocateDockingPane(1295266)];
                    }
                    else
                    {
                        next = LineTableEditorAttribute.AllocateDockingPane(1295270);
                    }
                    register[i] = (short)((next + negated) % sessionToken);
                }
            }

            // Final negation modulo sessionToken. The outer % maps a zero register value to 0
            // rather than sessionToken: with modulus 7, 0 stays 0 and 2 becomes 5.
            for (int a = LineTableEditorAttribute.AllocateDockingPane(1295286); a < correctionCount; a += LineTableEditorAttribute.AllocateDockingPane(1295290))
            {
                register[a] = (short)((sessionToken - register[a]) % sessionToken);
            }
            return register;
        }
        /// <summary>
        /// Turns the bits of pattern into run lengths: consecutive equal bits lengthen the current
        /// run, and each change of bit stores the run and starts a new one. The runs array has a
        /// fixed table size, so the pattern's number of bit changes must fit in it.
        /// </summary>
        protected internal byte[] ExitResource(int pattern)
        {

            byte[] runs = new byte[LineTableEditorAttribute.AllocateDockingPane(1295294)];
            int index = LineTableEditorAttribute.AllocateDockingPane(1295298);
            byte runLength = (byte)LineTableEditorAttribute.AllocateDockingPane(1295302);
            int previousBit = LineTableEditorAttribute.AllocateDockingPane(1295306);
            for (int bit = LineTableEditorAttribute.AllocateDockingPane(1295310); bit < LineTableEditorAttribute.AllocateDockingPane(1295338); bit += LineTableEditorAttribute.AllocateDockingPane(1295334))
            {
                // The shift amount is masked, so bit is read within the int's shift range.
                int currentBit = (pattern >> (bit & LineTableEditorAttribute.AllocateDockingPane(1295314))) & LineTableEditorAttribute.AllocateDockingPane(1295318);
                if (currentBit == previousBit)
                {
                    runLength = (byte)(runLength + LineTableEditorAttribute.AllocateDockingPane(1295322));
                }
                else
                {
                    runs[index] = runLength;
                    index -= LineTableEditorAttribute.AllocateDockingPane(1295326);
                    runLength = (byte)LineTableEditorAttribute.AllocateDockingPane(1295330);
                }
                previousBit = currentBit;
            }
            // The run still open when the loop ends is stored here, so the final run is kept too.
            runs[index] = runLength;
            return runs;
        }
        /// <summary>
        /// Lays out a full symbol of rows by columns codewords. The optional length
        /// descriptor goes first, then the data, then filler, and the error-correction codewords
        /// fill the final slots.
        /// </summary>
        protected internal short[] BatchBuildPackage(short[] codewords, int rows, int columns)
        {
            int correctionCount = this.OpenPciture(codewords);
            short[] symbol = new short[rows * columns];

            // Descriptor flag, copy, filler and correction must appear in this order, because
            // InsertContext reads everything up to the correction slots.
            int dataCount = codewords != null ? codewords.Length : LineTableEditorAttribute.AllocateDockingPane(1295342);
            int dataStart = LineTableEditorAttribute.AllocateDockingPane(1295346);
            if (this.valuesEnabled)
            {
                // The descriptor holds the count of slots before the correction codewords, itself
                // included. Example: 3 rows, 5 columns and 4 correction codewords store 11.
                symbol[LineTableEditorAttribute.AllocateDockingPane(1295350)] = (short)(symbol.Length - correctionCount);
                dataStart = LineTableEditorAttribute.AllocateDockingPane(1295354);
            }

            if (codewords != null)
            {
                // Array.Copy throws ArgumentException when dataStart plus dataCount exceeds the
                // symbol, so codewords should first pass BatchBuildDevice for the same rows and
                // columns.
                System.Array.Copy(codewords, LineTableEditorAttribute.AllocateDockingPane(1295358), symbol, dataStart, dataCount);
            }

            // Every slot between the data and the correction area gets the same table filler
            // value.
            for (int a = dataCount + dataStart; a < symbol.Length - correctionCount; a += LineTableEditorAttribute.AllocateDockingPane(1295366))
            {
                symbol[a] = (short)LineTableEditorAttribute.AllocateDockingPane(1295362);
            }

            // Error correction runs over everything before the last correctionCount slots and is
            // copied into them.
            short[] temp = InsertContext(symbol, symbol.Length - correctionCount);
            System.Array.Copy(temp, LineTableEditorAttribute.AllocateDockingPane(1295370), symbol, symbol.Length - correctionCount, correctionCount);

            return symbol;
        }
        /// <summary>
        /// Draws the runs from ExitResource as rectangles through activeKeywords.DisconnectFile.
        /// position counts modules from x.
        /// </summary>
        protected internal void DisposeCommand(double x, double y, double moduleWidth, double height, byte[] runs, PartitionStack color)
        {

            int position = LineTableEditorAttribute.AllocateDockingPane(1295374);
            for (int a = LineTableEditorAttribute.AllocateDockingPane(1295378); a < runs.Length; a += LineTableEditorAttribute.AllocateDockingPane(1295390))
            {
                // Only runs whose index passes the modulo test are drawn. The others still advance
                // position, so gaps keep their width.
                if (a % LineTableEditorAttribute.AllocateDockingPane(1295382) == LineTableEditorAttribute.AllocateDockingPane(1295386))
                {
                    // Position and width are both scaled by the module width moduleWidth.
                    base.activeKeywords.DisconnectFile(x + position * moduleWidth, y, runs[a] * moduleWidth, height, color);
                }
                // Example: runs {2, 3} with moduleWidth 0.5 place the second run at x + 1.0 with
                // width 1.5.
                position += runs[a];
            }
        }
        /// <summary>
        /// Returns the position of a pattern in the row table for tableIndex, or -1 when it is
        /// absent. A tableIndex with no table row throws.
        /// </summary>
        private int BuildPage(int tableIndex, int pattern)
        {
            int[] patterns = nodeToken[tableIndex];

            return System.Array.IndexOf(patterns, pattern);
        }
    }
}
