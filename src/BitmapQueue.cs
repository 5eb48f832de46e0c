/*
 * Encodes and decodes byte streams with a dictionary code whose width in bits can grow, packing
 * codes into and out of the shared ContextCollection buffer. Decoding starts with EnableActivity,
 * which builds the activeColor entry table if it is missing and resets the bit reader.
 * SelectServer then expands codes into a caller's array, and a string that does not fit is
 * finished on the next call through queryDisposed and namesID. Encoding starts with
 * ReduceMenuItem, which prepares the sessionMap hash table; RegisterToolbar consumes input bytes
 * and emits codes through UncheckTextFile, and ReplaceOptions writes the last code and any partial
 * byte. Both directions share the width, mask and bit-accumulator fields, so each direction's
 * setup call must come before its data calls.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class BitmapQueue
    {
        /// <summary>
        /// When true, UnregisterActivity stops reading once the bit budget in containerCollection
        /// is smaller than the current code width, so decoding cannot run past the input.
        /// </summary>
        private bool activeUri; 
        private const short firstNames = 9;
        private const short sessionToken = 12;
        private const short outputAvailable = 256;
        private const short categoryAvailable = 257;
        private const short lastSyncObject = 258;
        private const short userDataSet = 4095;
        private const short parentColor = 511;
        private const int urlAvailable = 9001;
        private const int childContainer = 5;
        private const int addressHandle = 5119;
        private const int namesAvailable = 10000;
        /// <summary>
        /// Current code width in bits. It is added to nodeToken for each code written or read and
        /// used as the shift when codes are packed or unpacked.
        /// </summary>
        private short fontCollection;
        /// <summary>
        /// Threshold for the next code number. When generatorMap passes it during encoding, the
        /// width grows and the threshold is recomputed through ViewContext.
        /// </summary>
        private short messageID;
        /// <summary>
        /// Next code number the encoder will assign to a new dictionary entry.
        /// </summary>
        private short generatorMap;
        /// <summary>
        /// Bit accumulator shared by the reader and the writer. Bytes are shifted into it or out of
        /// it, and nodeToken counts how many of its bits are pending.
        /// </summary>
        private int activeFilter;
        private int nodeToken;
        /// <summary>
        /// Mask applied to the accumulator to isolate one code of the current width while decoding.
        /// </summary>
        private int valuesEnabled;
        /// <summary>
        /// Number of bytes of the string in entry queryDisposed that were already written when a
        /// call ran out of room; zero-like values mean nothing is pending.
        /// </summary>
        private int namesID;
        /// <summary>
        /// Remaining input in bits while decoding. It is decreased by the width for each code read
        /// when activeUri is set.
        /// </summary>
        private long containerCollection;
        private bool rootPath;
        private int queryDisposed;
        private int uriInstance;
        private int categoryInstance;
        private int uriDisposed;
        /// <summary>
        /// Decode table indexed by code. Each entry links to its prefix entry, so a string is
        /// recovered by walking the links from its last byte back to its first.
        /// </summary>
        private BitmapQueue.StreamContext[] activeColor;
        /// <summary>
        /// Encoder's current prefix code: the code of the longest input run matched so far and not
        /// yet emitted.
        /// </summary>
        private int childValues;
        /// <summary>
        /// Input-byte count at which the next compression-ratio check runs.
        /// </summary>
        private int childLog;
        /// <summary>
        /// Last ratio computed by that check. A later ratio compared against it decides whether the
        /// dictionary is reset.
        /// </summary>
        private int firstMessage;
        /// <summary>
        /// Input bytes consumed since the last dictionary reset.
        /// </summary>
        private int previousOptions;
        /// <summary>
        /// Output bits produced since the last dictionary reset, increased by the width on each
        /// UncheckTextFile call.
        /// </summary>
        private int lastValues;
        /// <summary>
        /// Output fill level past which the encoder hands the buffer to BuildAssembly before
        /// writing another code.
        /// </summary>
        private int lineSet;
        /// <summary>
        /// Encoder hash table mapping a key built from prefix code and next byte to the code
        /// assigned to that pair.
        /// </summary>
        private BitmapQueue.MemoryConverter[] sessionMap;
        private ContextCollection buffers;       
        /// <summary>
        /// Only stores the buffer and the read-limit flag. The tables are created later by
        /// SaveBuilder and DisposeProject.
        /// </summary>
        internal BitmapQueue(ContextCollection buffers, string name)
        {
            this.activeUri = LineTableEditorAttribute.AllocateDockingPane(1877029) != 0;
            this.buffers = buffers;
        }
        /// <summary>
        /// Drops both tables so that the next decode setup rebuilds activeColor and the next encode
        /// setup reallocates sessionMap, and sets rootPath so the decode setup knows which state
        /// the table is in.
        /// </summary>
        internal bool OrderEditor()
        {
            activeColor = null;
            rootPath = LineTableEditorAttribute.AllocateDockingPane(1875993) != 0;
            sessionMap = null;
            return LineTableEditorAttribute.AllocateDockingPane(1875997) != 0;
        }
        /// <summary>
        /// Entry point for decode setup; it must run before the first SelectServer call because it
        /// resets the width, the mask and the bit budget.
        /// </summary>
        internal bool EnableActivity(short activeUri)
        {
            return DisableFunction(activeUri);
        }
        /// <summary>
        /// Entry point for encode setup; it must run before RegisterToolbar because it clears the
        /// hash table and sets the first code number.
        /// </summary>
        internal bool ReduceMenuItem()
        {
            return ListPciture();
        }
        /// <summary>
        /// Entry point for finishing an encode; it writes the pending prefix code and the final
        /// partial byte.
        /// </summary>
        internal bool ReplaceOptions()
        {
            return SortFile();
        }
        /// <summary>
        /// Releases both tables; a later setup call allocates them again.
        /// </summary>
        internal void SearchToolbox()
        {
            OpenConnection();
        }
        /// <summary>
        /// Builds the decode table only when it is absent. Each base entry maps to itself: its last
        /// and first byte are its own index cast to byte.
        /// </summary>
        private bool SaveBuilder()
        {
			if (activeColor == null)
			{
		        activeColor = new BitmapQueue.StreamContext[LineTableEditorAttribute.AllocateDockingPane(1876001)];
				// The loop fills entries from index b downward, one step per pass, until m reaches
				// the lower bound.
				int b = LineTableEditorAttribute.AllocateDockingPane(1876005);
				int m;
		        do 
				{
		            activeColor[b].sessionToken = (byte)b;
		            activeColor[b].outputAvailable = (byte)b;
		            activeColor[b].firstNames = (short)LineTableEditorAttribute.AllocateDockingPane(1876009);
					activeColor[b].activeUri = LineTableEditorAttribute.AllocateDockingPane(1876013);
		
		            // m keeps the index just filled so the loop condition tests the entry written,
		            // not the next one.
		            m = b;
		            b = m - LineTableEditorAttribute.AllocateDockingPane(1876017);
		        } while (m > LineTableEditorAttribute.AllocateDockingPane(1876021));
				// Clears a range of entries after the base ones, so slots that decoding will fill
				// start with zeroed links and lengths.
				Array.Clear(activeColor, LineTableEditorAttribute.AllocateDockingPane(1876025), LineTableEditorAttribute.AllocateDockingPane(1876029));
			}
            return LineTableEditorAttribute.AllocateDockingPane(1876033) != 0;
        }
        private bool DisableFunction(short activeUri)
        {
            // The table may have been dropped by OrderEditor or SearchToolbox, so it is rebuilt
            // here before the header is checked.
            if (activeColor == null)
                SaveBuilder();
            // The header bytes in buffers select messageID and whether the table must be
            // rebuilt. rootPath marks that activeColor was already initialised for the other case.
            if (buffers.activeUri[LineTableEditorAttribute.AllocateDockingPane(1876037)] != 0 ? LineTableEditorAttribute.AllocateDockingPane(1876053) != 0 : (buffers.activeUri[LineTableEditorAttribute.AllocateDockingPane(1876041)] & LineTableEditorAttribute.AllocateDockingPane(1876045)) > LineTableEditorAttribute.AllocateDockingPane(1876049))
            {
                // Rebuilds the table only when rootPath shows it is not already in the state that
                // this header needs, then records the new state.
                if ((rootPath ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1876057))
                {
                    SaveBuilder();
                    rootPath = LineTableEditorAttribute.AllocateDockingPane(1876061) != 0;
                }
                messageID = (short)LineTableEditorAttribute.AllocateDockingPane(1876065);
            }
            else
            {
                messageID = (short)LineTableEditorAttribute.AllocateDockingPane(1876069);
                rootPath = LineTableEditorAttribute.AllocateDockingPane(1876073) != 0;
            }
            // Resets the reader to its starting width and empties the accumulator, so that codes
            // left from an earlier stream cannot leak into this one.
            fontCollection = (short)LineTableEditorAttribute.AllocateDockingPane(1876077);
            nodeToken = LineTableEditorAttribute.AllocateDockingPane(1876081);
            activeFilter = LineTableEditorAttribute.AllocateDockingPane(1876085);
            namesID = LineTableEditorAttribute.AllocateDockingPane(1876089);
            valuesEnabled = LineTableEditorAttribute.AllocateDockingPane(1876093);
            // Converts the input length kept by buffers into a bit budget by a left shift;
            // UnregisterActivity spends it one code width at a time.
            containerCollection = (long)buffers.outputAvailable << LineTableEditorAttribute.AllocateDockingPane(1876097);
            categoryInstance = LineTableEditorAttribute.AllocateDockingPane(1876101);
            // Wipes the dictionary slots above the base entries, starting at categoryInstance, the
            // first slot that decoding will assign.
            Array.Clear(activeColor, categoryInstance, LineTableEditorAttribute.AllocateDockingPane(1876105));
            uriInstance = LineTableEditorAttribute.AllocateDockingPane(1876109);
            // uriDisposed is the slot number at which the width must grow, derived from the mask:
            // once categoryInstance passes it, SelectServer widens codes.
            uriDisposed = valuesEnabled - LineTableEditorAttribute.AllocateDockingPane(1876113);
            return LineTableEditorAttribute.AllocateDockingPane(1876117) != 0;
        }
        /// <summary>
        /// Decodes with the bit-order flag set one way, so UnregisterActivity reads through
        /// EditStub or SaveDevice according to that flag.
        /// </summary>
        private bool ExitNetwork(byte[] buffer, int offset, int count)
        {
			return SelectServer(buffer, offset, count, LineTableEditorAttribute.AllocateDockingPane(1876121) != 0, ToolboxStream.ListImage(550795));
        }
        /// <summary>
        /// Same as ExitNetwork but with the other bit-order flag value.
        /// </summary>
        private bool EditIcon(byte[] buffer, int offset, int count)
        {
            return SelectServer(buffer, offset, count, LineTableEditorAttribute.AllocateDockingPane(1876125) != 0, ToolboxStream.ListImage(550814));
        }
		/// <summary>
		/// Decodes into activeUri starting at offset firstNames, for at most sessionToken bytes;
		/// outputAvailable selects the bit order and the early-widening offset. It first finishes
		/// any string left over from the previous call, then reads codes until the count is used up
		/// or an end code appears.
		/// </summary>
		private bool SelectServer(byte[] activeUri, int firstNames, int sessionToken, bool outputAvailable , string categoryAvailable)
        {
            short a;
            // A pending string exists: entry queryDisposed was cut short and namesID bytes of it
            // were already written.
            if (namesID > LineTableEditorAttribute.AllocateDockingPane(1876129))
            {
                int e = queryDisposed;
                // m is the number of its bytes still unwritten. For example, a 10-byte entry with
                // 4 bytes written leaves m = 6.
                int m = activeColor[e].firstNames - namesID;
                // If the rest still does not fit, the trailing bytes that lie beyond this call's
                // room are skipped by walking links, and only the part that fits is written now.
                if (m > sessionToken)
                {
                    // namesID grows by the count written, so the next call resumes after these
                    // bytes. With m = 6 and a count of 2, namesID goes from 4 to 6 and 4 bytes
                    // remain.
                    namesID += sessionToken;
                    do
                    {
                        e = activeColor[e].activeUri;
                    }
                    while ((m = m - LineTableEditorAttribute.AllocateDockingPane(1876133)) <= sessionToken ? LineTableEditorAttribute.AllocateDockingPane(1876145) != 0 : (e == LineTableEditorAttribute.AllocateDockingPane(1876137) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1876141));
                    if (outputAvailable ? LineTableEditorAttribute.AllocateDockingPane(1876157) != 0 : (e == LineTableEditorAttribute.AllocateDockingPane(1876149) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1876153))
                    {
                        int bt = sessionToken;
                        do
                        {
                            bt -= LineTableEditorAttribute.AllocateDockingPane(1876161);
                            // Bytes are written from the end of the range backward because walking
                            // the links yields a string's last byte first.
                            activeUri[firstNames + bt] = activeColor[e].sessionToken;
                            e = activeColor[e].activeUri;
                        }
                        while ((sessionToken = sessionToken - LineTableEditorAttribute.AllocateDockingPane(1876165)) == 0 ? LineTableEditorAttribute.AllocateDockingPane(1876181) != 0 : outputAvailable ? LineTableEditorAttribute.AllocateDockingPane(1876177) != 0 : (e == LineTableEditorAttribute.AllocateDockingPane(1876169) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1876173));
                    }
                    return LineTableEditorAttribute.AllocateDockingPane(1876185) != 0;
                }
                // The remaining m bytes fit: the offset moves past them and they are written
                // backward into the gap. For example, offset 20, count 10 and m = 3 give offset 23
                // and count 7.
                firstNames += m;
                sessionToken -= m;
                int x = LineTableEditorAttribute.AllocateDockingPane(1876189);
                do
                {
                    x -= LineTableEditorAttribute.AllocateDockingPane(1876193);
                    activeUri[firstNames + x] = activeColor[e].sessionToken;
                    e = activeColor[e].activeUri;
                }
                while ((m = m - LineTableEditorAttribute.AllocateDockingPane(1876197)) == 0 ? LineTableEditorAttribute.AllocateDockingPane(1876213) != 0 : outputAvailable ? LineTableEditorAttribute.AllocateDockingPane(1876209) != 0 : (e == LineTableEditorAttribute.AllocateDockingPane(1876201) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1876205));
                // The pending string is finished, so the resume marker is cleared.
                namesID = LineTableEditorAttribute.AllocateDockingPane(1876217);
            }
            a = (short)LineTableEditorAttribute.AllocateDockingPane(1876221);
            while (sessionToken > LineTableEditorAttribute.AllocateDockingPane(1876465))
            {
                // Reads one code; a fixed code comes back when the bit budget runs out.
                UnregisterActivity(out a, outputAvailable);
                if (a == LineTableEditorAttribute.AllocateDockingPane(1876225))
                {
                    break;
                }
                // This code value restarts the dictionary: slots are wiped, the width and mask go
                // back to their starting values, and reading repeats while the same code keeps
                // coming.
                if (a == LineTableEditorAttribute.AllocateDockingPane(1876229))
                {
                    do
                    {
                        categoryInstance = LineTableEditorAttribute.AllocateDockingPane(1876233);
                        Array.Clear(activeColor, categoryInstance, LineTableEditorAttribute.AllocateDockingPane(1876237));
                        fontCollection = (short)LineTableEditorAttribute.AllocateDockingPane(1876241);
                        valuesEnabled = LineTableEditorAttribute.AllocateDockingPane(1876245);
                        uriDisposed = valuesEnabled - ((outputAvailable) ? LineTableEditorAttribute.AllocateDockingPane(1876253) : LineTableEditorAttribute.AllocateDockingPane(1876249));
                        UnregisterActivity(out a, outputAvailable);
                    }
                    while (a == LineTableEditorAttribute.AllocateDockingPane(1876257));
                    if (a == LineTableEditorAttribute.AllocateDockingPane(1876261))
                    {
                        break;
                    }
                    // After a restart the next code must be a base entry; anything larger cannot
                    // be decoded and ends the call with a failure result.
                    if (a > LineTableEditorAttribute.AllocateDockingPane(1876265))
                    {
                        return LineTableEditorAttribute.AllocateDockingPane(1876269) != 0;
                    }
                    // A base code after a restart is written as one literal byte and becomes the
                    // previous code for the next entry.
                    activeUri[firstNames] = (byte)a;
                    firstNames += LineTableEditorAttribute.AllocateDockingPane(1876273);
                    sessionToken -= LineTableEditorAttribute.AllocateDockingPane(1876277);
                    uriInstance = a;
                }
                else
                {
                    int bw = (int)a;
                    // Refuses to add an entry when the next free slot is out of range, so the
                    // table is never written past its end.
                    if (categoryInstance < LineTableEditorAttribute.AllocateDockingPane(1876281) ? LineTableEditorAttribute.AllocateDockingPane(1876293) != 0 : (categoryInstance < LineTableEditorAttribute.AllocateDockingPane(1876285) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1876289))
                    {
                        return LineTableEditorAttribute.AllocateDockingPane(1876297) != 0;
                    }
                    // The new entry extends the previous code: it links to it, shares its first
                    // byte and is one step longer.
                    activeColor[categoryInstance].activeUri = uriInstance;
                    if (activeColor[categoryInstance].activeUri < LineTableEditorAttribute.AllocateDockingPane(1876301) ? LineTableEditorAttribute.AllocateDockingPane(1876313) != 0 : (activeColor[categoryInstance].activeUri < LineTableEditorAttribute.AllocateDockingPane(1876305) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1876309))
                    {
                        return LineTableEditorAttribute.AllocateDockingPane(1876317) != 0;
                    }
                    activeColor[categoryInstance].outputAvailable = activeColor[(int)activeColor[categoryInstance].activeUri].outputAvailable;
                    activeColor[categoryInstance].firstNames = (short)(activeColor[(int)activeColor[categoryInstance].activeUri].firstNames + LineTableEditorAttribute.AllocateDockingPane(1876321));
					// If the code just read is already in the table, the new entry ends with that
					// string's first byte. If it is the very slot being filled, its first byte is
					// the new entry's own first byte, copied from the prefix just above.
					activeColor[categoryInstance].sessionToken = bw < categoryInstance ? activeColor[bw].outputAvailable : activeColor[categoryInstance].outputAvailable;
                    categoryInstance += LineTableEditorAttribute.AllocateDockingPane(1876325);
                    // Once slot numbers pass uriDisposed, codes need one more bit. The width is
                    // capped at a limit, and the mask and growth point are recomputed from it.
                    if (categoryInstance > uriDisposed)
                    {
                        fontCollection = (short)(fontCollection + LineTableEditorAttribute.AllocateDockingPane(1876329));
                        if (fontCollection > LineTableEditorAttribute.AllocateDockingPane(1876333))
                        {
                            fontCollection = (short)LineTableEditorAttribute.AllocateDockingPane(1876337);
                        }
                        valuesEnabled = ViewContext((int)fontCollection);
                        // The growth point sits below the mask by an amount that depends on the
                        // bit-order flag, so the two modes widen codes at different slot numbers.
                        uriDisposed = valuesEnabled - ((outputAvailable) ? LineTableEditorAttribute.AllocateDockingPane(1876345) : LineTableEditorAttribute.AllocateDockingPane(1876341));
                    }
                    uriInstance = (int)a;
                    // Codes on this side of the threshold are multi-byte strings that must be
                    // expanded by walking links; the others are single literal bytes handled at
                    // the end.
                    if ((a < LineTableEditorAttribute.AllocateDockingPane(1876349) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1876353))
                    {
                        int cj = firstNames;
                        // An entry with this length was never filled, so decoding stops with a
                        // failure result.
                        if (activeColor[bw].firstNames == LineTableEditorAttribute.AllocateDockingPane(1876357))
                        {
                            return LineTableEditorAttribute.AllocateDockingPane(1876361) != 0;
                        }
                        if (outputAvailable)
                        {
                            // When the string is longer than the room left, its trailing bytes are
                            // skipped, the fitting head is written, and queryDisposed with namesID
                            // record where the next call resumes.
                            if (activeColor[bw].firstNames > sessionToken)
                            {
                                queryDisposed = (int)a;
                                do
                                {
                                    bw = (int)activeColor[bw].activeUri;
                                }
                                while (activeColor[bw].firstNames > sessionToken);
                                namesID = sessionToken;
                                int co = sessionToken;
                                do
                                {
                                    co -= LineTableEditorAttribute.AllocateDockingPane(1876365);
                                    activeUri[firstNames + co] = activeColor[bw].sessionToken;
                                    bw = (int)activeColor[bw].activeUri;
                                }
                                while ((sessionToken = sessionToken - LineTableEditorAttribute.AllocateDockingPane(1876369)) > LineTableEditorAttribute.AllocateDockingPane(1876373));
                                break;
                            }
                            // The string fits: the offset advances by its length and the bytes are
                            // written backward from the new offset down to cj, the old offset.
                            firstNames += (int)activeColor[bw].firstNames;
                            sessionToken -= (int)activeColor[bw].firstNames;
                            int cm = firstNames;
                            do
                            {
                                cm -= LineTableEditorAttribute.AllocateDockingPane(1876377);
                                activeUri[cm] = activeColor[bw].sessionToken;
                                bw = (int)activeColor[bw].activeUri;
							}
							while (bw == LineTableEditorAttribute.AllocateDockingPane(1876381) ? LineTableEditorAttribute.AllocateDockingPane(1876385) != 0 : cm > cj);
                        }
                        else
                        {
                            // Same as the other bit-order branch, but each link walk also stops at
                            // the sentinel entry, so a broken chain ends the copy instead of
                            // running on.
                            if (activeColor[bw].firstNames > sessionToken)
                            {
                                queryDisposed = (int)a;
                                do
                                {
                                    bw = (int)activeColor[bw].activeUri;
                                }
                                while (bw == LineTableEditorAttribute.AllocateDockingPane(1876389) ? LineTableEditorAttribute.AllocateDockingPane(1876393) != 0 : activeColor[bw].firstNames > sessionToken);
                                if ((bw == LineTableEditorAttribute.AllocateDockingPane(1876397) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1876401))
                                {
                                    namesID = sessionToken;
                                    int cx = sessionToken;
                                    do
                                    {
                                        cx -= LineTableEditorAttribute.AllocateDockingPane(1876405);
                                        activeUri[firstNames + cx] = activeColor[bw].sessionToken;
                                        bw = (int)activeColor[bw].activeUri;
									}
									while ((sessionToken = sessionToken - LineTableEditorAttribute.AllocateDockingPane(1876409)) == 0 ? LineTableEditorAttribute.AllocateDockingPane(1876421) != 0 : (bw == LineTableEditorAttribute.AllocateDockingPane(1876413) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1876417));
                                    if ((bw == LineTableEditorAttribute.AllocateDockingPane(1876425) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1876429))
                                    {
                                        EnableConnection();
                                    }
                                }
                                break;
                            }
                            // cs holds the full length, because bw is moved along the chain while
                            // copying and its length can no longer be read afterward.
                            int cs = (int)activeColor[bw].firstNames;
                            int ct = cs;
                            do
                            {
                                ct -= LineTableEditorAttribute.AllocateDockingPane(1876433);
                                int da = (int)activeColor[bw].sessionToken;
                                bw = (int)activeColor[bw].activeUri;
                                // Bytes are placed from position cs minus one down to the offset,
                                // which yields the string in forward order.
                                activeUri[firstNames + ct] = (byte)da;
                            } while (bw == LineTableEditorAttribute.AllocateDockingPane(1876437) ? LineTableEditorAttribute.AllocateDockingPane(1876445) != 0 : ct > LineTableEditorAttribute.AllocateDockingPane(1876441));
                            if ((bw == LineTableEditorAttribute.AllocateDockingPane(1876449) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1876453))
                            {
                                EnableConnection();
                                break;
                            }
                            // The offset and count move by the whole length only after the copy
                            // finished without reaching the sentinel.
                            firstNames += cs;
                            sessionToken -= cs;
                        }
                    }
                    else
                    {
                        // Literal code: one byte is written as is and both the offset and the
                        // count move by one.
                        activeUri[firstNames] = (byte)a;
                        firstNames += LineTableEditorAttribute.AllocateDockingPane(1876457);
                        sessionToken -= LineTableEditorAttribute.AllocateDockingPane(1876461);
                    }
                }
            }
            // Room left over means input ran out or an end code came first; the result tells the
            // caller which of the two happened.
            if (sessionToken > LineTableEditorAttribute.AllocateDockingPane(1876469))
            {
                if(a == LineTableEditorAttribute.AllocateDockingPane(1876473))
                    return LineTableEditorAttribute.AllocateDockingPane(1876477) != 0;
                return LineTableEditorAttribute.AllocateDockingPane(1876481) != 0;
            }
            return LineTableEditorAttribute.AllocateDockingPane(1876485) != 0;
        }   
        /// <summary>
        /// Allocates a fresh hash table, which is empty until TogglePackage marks its slots.
        /// </summary>
        internal bool DisposeProject()
        {
            sessionMap = new BitmapQueue.MemoryConverter[LineTableEditorAttribute.AllocateDockingPane(1876489)];
            return LineTableEditorAttribute.AllocateDockingPane(1876493) != 0;
        }
        /// <summary>
        /// Resets every encoder counter to its starting value, clears the hash table, and sets the
        /// prefix to the value that marks that no byte has been read yet.
        /// </summary>
        private bool ListPciture()
        {
            if (sessionMap == null)
                DisposeProject();
            fontCollection = (short)LineTableEditorAttribute.AllocateDockingPane(1876497);
            messageID = (short)LineTableEditorAttribute.AllocateDockingPane(1876501);
            generatorMap = (short)LineTableEditorAttribute.AllocateDockingPane(1876505);
            nodeToken = LineTableEditorAttribute.AllocateDockingPane(1876509);
            activeFilter = LineTableEditorAttribute.AllocateDockingPane(1876513);
            childLog = LineTableEditorAttribute.AllocateDockingPane(1876517);
            firstMessage = LineTableEditorAttribute.AllocateDockingPane(1876521);
            previousOptions = LineTableEditorAttribute.AllocateDockingPane(1876525);
            lastValues = LineTableEditorAttribute.AllocateDockingPane(1876529);
            // The flush threshold is the buffer size kept in buffers minus two margins, so that
            // the at most two bytes UncheckTextFile writes after a check still fit.
            lineSet = buffers.firstNames - LineTableEditorAttribute.AllocateDockingPane(1876533) - LineTableEditorAttribute.AllocateDockingPane(1876537);
            TogglePackage();
            childValues = LineTableEditorAttribute.AllocateDockingPane(1876541);
            return LineTableEditorAttribute.AllocateDockingPane(1876545) != 0;
        }
        private bool SortFile()
        {
            // Hands any bytes already written to BuildAssembly first, so that the final codes
            // start in an emptied buffer.
            if (buffers.sessionToken > LineTableEditorAttribute.AllocateDockingPane(1876549))
            {
                buffers.outputAvailable = buffers.sessionToken;
                this.buffers.BuildAssembly();
                this.buffers.sessionToken = LineTableEditorAttribute.AllocateDockingPane(1876553);
            }
            // Writes the prefix still held if one exists; without this the last matched run of
            // input would be lost.
            if ((childValues == LineTableEditorAttribute.AllocateDockingPane(1876557) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1876561))
            {
                UncheckTextFile((int)childValues);
                childValues = LineTableEditorAttribute.AllocateDockingPane(1876565);
            }
            // Writes the closing code after the last data code.
            UncheckTextFile(LineTableEditorAttribute.AllocateDockingPane(1876569));
            // Bits still pending in the accumulator are shifted to the high end of one final byte,
            // since UncheckTextFile writes the top bits first.
            if (nodeToken > LineTableEditorAttribute.AllocateDockingPane(1876573))
            {
                this.buffers.activeUri[buffers.sessionToken] = (byte)(activeFilter << (LineTableEditorAttribute.AllocateDockingPane(1876577) - nodeToken & LineTableEditorAttribute.AllocateDockingPane(1876581)));
                buffers.sessionToken += LineTableEditorAttribute.AllocateDockingPane(1876585);
            }
            // Leaves the total byte count in outputAvailable for the caller.
            buffers.outputAvailable = buffers.sessionToken;
            return LineTableEditorAttribute.AllocateDockingPane(1876589) != 0;
        }
        /// <summary>
        /// Encodes sessionToken bytes from activeUri starting at offset firstNames, and keeps the
        /// current prefix in childValues between calls, so input may arrive in several pieces.
        /// </summary>
        internal bool RegisterToolbar(byte[] activeUri, int firstNames, int sessionToken)
        {
            // On the first data after setup, a leading code is written and the first byte becomes
            // the prefix without any lookup.
            if (childValues != LineTableEditorAttribute.AllocateDockingPane(1876593) ? LineTableEditorAttribute.AllocateDockingPane(1876601) != 0 : sessionToken > LineTableEditorAttribute.AllocateDockingPane(1876597))
            {
                UncheckTextFile(LineTableEditorAttribute.AllocateDockingPane(1876605));
                childValues = activeUri[firstNames];
                firstNames += LineTableEditorAttribute.AllocateDockingPane(1876609);
                sessionToken -= LineTableEditorAttribute.AllocateDockingPane(1876613);
                previousOptions += LineTableEditorAttribute.AllocateDockingPane(1876617);
            }
            for (; sessionToken > LineTableEditorAttribute.AllocateDockingPane(1876801); )
            {
                int b = activeUri[firstNames];
                firstNames += LineTableEditorAttribute.AllocateDockingPane(1876621);
                sessionToken -= LineTableEditorAttribute.AllocateDockingPane(1876625);
                previousOptions += LineTableEditorAttribute.AllocateDockingPane(1876629);
                // e is the exact key for the pair prefix plus byte, and m is a hash of the same
                // pair used as the first slot to probe.
                int e = (int)((b << LineTableEditorAttribute.AllocateDockingPane(1876633)) + childValues);
                int m = (int)(b << LineTableEditorAttribute.AllocateDockingPane(1876637) ^ childValues);
                if ((m < LineTableEditorAttribute.AllocateDockingPane(1876641) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1876645))
                    m -= LineTableEditorAttribute.AllocateDockingPane(1876649);
                // A matching key means the pair is already known, so the stored code becomes the
                // new prefix and nothing is written.
                if (sessionMap[m].activeUri == e)
                {
                    childValues = sessionMap[m].firstNames;
                }
                else
                {
                    bool x = LineTableEditorAttribute.AllocateDockingPane(1876653) != 0;
                    // An occupied slot with another key starts a probe. The step is a fixed value
                    // minus the start slot, with a special step for one start slot, and indices
                    // wrap around the table.
                    if ((sessionMap[m].activeUri < LineTableEditorAttribute.AllocateDockingPane(1876657) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1876661))
                    {
                        int bt = (LineTableEditorAttribute.AllocateDockingPane(1876665) - m);
                        if (m == LineTableEditorAttribute.AllocateDockingPane(1876669))
                            bt = LineTableEditorAttribute.AllocateDockingPane(1876673);
                        do
                        {
                            m -= bt;
                            if (m < LineTableEditorAttribute.AllocateDockingPane(1876677))
                                m += LineTableEditorAttribute.AllocateDockingPane(1876681);
                            if (sessionMap[m].activeUri == e)
                            {
                                childValues = sessionMap[m].firstNames;
                                x = LineTableEditorAttribute.AllocateDockingPane(1876685) != 0;
                                break;
                            }
                        }
                        while ((sessionMap[m].activeUri < LineTableEditorAttribute.AllocateDockingPane(1876689) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1876693));
                    }
                    // No match was found, so the prefix is emitted and the pair is stored in slot
                    // m, where the probe stopped.
                    if ((x ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1876697))
                    {
                        // Flushes the buffer before writing if it is past lineSet, keeping room
                        // for the bytes this code may add.
                        if (this.buffers.sessionToken > this.lineSet)
                        {
                            this.buffers.outputAvailable = this.buffers.sessionToken;
                            this.buffers.BuildAssembly();
                            this.buffers.sessionToken = LineTableEditorAttribute.AllocateDockingPane(1876701);
                        }
                        UncheckTextFile((int)childValues);
                        childValues = b;
                        sessionMap[m].firstNames = generatorMap;
                        generatorMap = (short)(generatorMap + LineTableEditorAttribute.AllocateDockingPane(1876705));
                        sessionMap[m].activeUri = e;
                        // When the next code number reaches its limit, the table is cleared, a
                        // reset code is written, and the width and counters return to their
                        // starting values.
                        if (generatorMap == LineTableEditorAttribute.AllocateDockingPane(1876709))
                        {
                            TogglePackage();
                            firstMessage = LineTableEditorAttribute.AllocateDockingPane(1876713);
                            previousOptions = LineTableEditorAttribute.AllocateDockingPane(1876717);
                            lastValues = LineTableEditorAttribute.AllocateDockingPane(1876721);
                            generatorMap = (short)LineTableEditorAttribute.AllocateDockingPane(1876725);
                            UncheckTextFile(LineTableEditorAttribute.AllocateDockingPane(1876729));
                            fontCollection = (short)LineTableEditorAttribute.AllocateDockingPane(1876733);
                            messageID = (short)LineTableEditorAttribute.AllocateDockingPane(1876737);
                        }
                        else if (generatorMap > (int)messageID)
                        {
                            fontCollection = (short)(fontCollection + LineTableEditorAttribute.AllocateDockingPane(1876741));
                            messageID = (short)ViewContext((int)fontCollection);
                        }
                        else if ((previousOptions < childLog ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1876745))
                        {
                            childLog = previousOptions + LineTableEditorAttribute.AllocateDockingPane(1876749);
                            int cd;
                            if (previousOptions > LineTableEditorAttribute.AllocateDockingPane(1876753))
                            {
                                cd = lastValues >> LineTableEditorAttribute.AllocateDockingPane(1876757);
                                // For large input counts the output count is scaled down first so
                                // the division cannot overflow; a scaled value of zero uses a
                                // fixed ratio instead of dividing by zero.
                                cd = cd == 0 ? LineTableEditorAttribute.AllocateDockingPane(1876761) : previousOptions / cd;
                            }
                            else
                                cd = (previousOptions << LineTableEditorAttribute.AllocateDockingPane(1876765)) / lastValues;
                            // Depending on how the new ratio compares with the last one, the
                            // dictionary is reset as in the full-table case, or the new ratio is
                            // kept for the next check.
                            if ((cd > firstMessage ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1876769))
                            {
                                TogglePackage();
                                firstMessage = LineTableEditorAttribute.AllocateDockingPane(1876773);
                                previousOptions = LineTableEditorAttribute.AllocateDockingPane(1876777);
                                lastValues = LineTableEditorAttribute.AllocateDockingPane(1876781);
                                generatorMap = (short)LineTableEditorAttribute.AllocateDockingPane(1876785);
                                UncheckTextFile(LineTableEditorAttribute.AllocateDockingPane(1876789));
                                fontCollection = (short)LineTableEditorAttribute.AllocateDockingPane(1876793);
                                messageID = (short)LineTableEditorAttribute.AllocateDockingPane(1876797);
                            }
                            else
                                firstMessage = cd;
                        }
                    }
                }
            }
            return LineTableEditorAttribute.AllocateDockingPane(1876805) != 0;
        }
        /// <summary>
        /// Drops both tables; the next EnableActivity or ReduceMenuItem allocates them again.
        /// </summary>
        private void OpenConnection()
        {
            activeColor = null;
            sessionMap = null;
        }
        /// <summary>
        /// Derives a value from a bit count by shifting a constant left by the masked count and
        /// subtracting a constant. The result is used both as the read mask and as the encoder's
        /// width threshold.
        /// </summary>
        private static int ViewContext(int bitCount)
        {
            return (LineTableEditorAttribute.AllocateDockingPane(1876809) << (int)(bitCount & LineTableEditorAttribute.AllocateDockingPane(1876813))) - LineTableEditorAttribute.AllocateDockingPane(1876817);
        }  
        /// <summary>
        /// Appends one code of the current width to the accumulator and writes the completed
        /// high-order bytes to the buffer, so codes are packed most significant bit first.
        /// </summary>
        private void UncheckTextFile(int code)
        {
            activeFilter = activeFilter << (int)(fontCollection & LineTableEditorAttribute.AllocateDockingPane(1876821)) | code;
            nodeToken += (int)fontCollection;
            buffers.activeUri[buffers.sessionToken] = (byte)(activeFilter >> (nodeToken - LineTableEditorAttribute.AllocateDockingPane(1876825) & LineTableEditorAttribute.AllocateDockingPane(1876829)));
            buffers.sessionToken += LineTableEditorAttribute.AllocateDockingPane(1876833);
            nodeToken -= LineTableEditorAttribute.AllocateDockingPane(1876837);
            // Writes a second byte when enough bits are still pending after the first one.
            if ((nodeToken < LineTableEditorAttribute.AllocateDockingPane(1876841) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1876845))
            {
                buffers.activeUri[buffers.sessionToken] = (byte)(activeFilter >> (nodeToken - LineTableEditorAttribute.AllocateDockingPane(1876849) & LineTableEditorAttribute.AllocateDockingPane(1876853)));
                buffers.sessionToken += LineTableEditorAttribute.AllocateDockingPane(1876857);
                nodeToken -= LineTableEditorAttribute.AllocateDockingPane(1876861);
            }
            // Output bits are counted here, which feeds the ratio check in RegisterToolbar.
            lastValues += (int)fontCollection;
        }
        /// <summary>
        /// Resets the hash table keys, walking slot indices downward from a.
        /// </summary>
        private void TogglePackage()
        {
            int a = LineTableEditorAttribute.AllocateDockingPane(1876865);
            int b = LineTableEditorAttribute.AllocateDockingPane(1876869);
            // Each pass marks eight slots, the seven offsets below a and a itself, then steps a
            // down; the loop after it marks any slots that remain one by one.
            do
            {
                b -= LineTableEditorAttribute.AllocateDockingPane(1876873);
                sessionMap[a - LineTableEditorAttribute.AllocateDockingPane(1876877)].activeUri = LineTableEditorAttribute.AllocateDockingPane(1876881);
                sessionMap[a - LineTableEditorAttribute.AllocateDockingPane(1876885)].activeUri = LineTableEditorAttribute.AllocateDockingPane(1876889);
                sessionMap[a - LineTableEditorAttribute.AllocateDockingPane(1876893)].activeUri = LineTableEditorAttribute.AllocateDockingPane(1876897);
                sessionMap[a - LineTableEditorAttribute.AllocateDockingPane(1876901)].activeUri = LineTableEditorAttribute.AllocateDockingPane(1876905);
                sessionMap[a - LineTableEditorAttribute.AllocateDockingPane(1876909)].activeUri = LineTableEditorAttribute.AllocateDockingPane(1876913);
                sessionMap[a - LineTableEditorAttribute.AllocateDockingPane(1876917)].activeUri = LineTableEditorAttribute.AllocateDockingPane(1876921);
                sessionMap[a - LineTableEditorAttribute.AllocateDockingPane(1876925)].activeUri = LineTableEditorAttribute.AllocateDockingPane(1876929);
                sessionMap[a].activeUri = LineTableEditorAttribute.AllocateDockingPane(1876933);
                a -= LineTableEditorAttribute.AllocateDockingPane(1876937);
            }
            while ((b < LineTableEditorAttribute.AllocateDockingPane(1876941) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1876945));
            for (b += LineTableEditorAttribute.AllocateDockingPane(1876949); b > LineTableEditorAttribute.AllocateDockingPane(1876965); b -= LineTableEditorAttribute.AllocateDockingPane(1876957), a -= LineTableEditorAttribute.AllocateDockingPane(1876961))
                sessionMap[a].activeUri = LineTableEditorAttribute.AllocateDockingPane(1876953);
        }
        /// <summary>
        /// Reads one code in the bit order chosen by firstNames. With the budget enabled, an
        /// exhausted budget yields a fixed code instead of reading past the input.
        /// </summary>
        private void UnregisterActivity(out short code, bool firstNames)
        {
			if (this.activeUri)
            {
                if (containerCollection < fontCollection)
                {
                    code = (short)LineTableEditorAttribute.AllocateDockingPane(1876969);
                }
                else
                {
                    if (firstNames)
                        EditStub(out code);
                    else
                        SaveDevice(out code);
                    // The budget is charged for the full width only after a code was actually
                    // read.
                    containerCollection -= fontCollection;
                }
            }
            else
            {
                if (firstNames)
                    EditStub(out code);
                else
                    SaveDevice(out code);
            }
        }
        /// <summary>
        /// Reader for the high-bit-first order: bytes are shifted in at the bottom and the code is
        /// taken from the top pending bits, then masked to the width.
        /// </summary>
        private void SaveDevice(out short code)
        {
            activeFilter = activeFilter << LineTableEditorAttribute.AllocateDockingPane(1876973) | (int)buffers.activeUri[buffers.sessionToken];
            buffers.sessionToken += LineTableEditorAttribute.AllocateDockingPane(1876977);
            nodeToken += LineTableEditorAttribute.AllocateDockingPane(1876981);
            // A second byte is fetched when one byte does not yet supply enough bits for the
            // current width.
            if (nodeToken < (int)fontCollection)
            {
                activeFilter = activeFilter << LineTableEditorAttribute.AllocateDockingPane(1876985) | (int)buffers.activeUri[buffers.sessionToken];
                buffers.sessionToken += LineTableEditorAttribute.AllocateDockingPane(1876989);
                nodeToken += LineTableEditorAttribute.AllocateDockingPane(1876993);
            }
            code = ((short)(activeFilter >> (nodeToken - (int)fontCollection & LineTableEditorAttribute.AllocateDockingPane(1876997)) & this.valuesEnabled));
            nodeToken -= (int)fontCollection;
        }
        /// <summary>
        /// Reader for the low-bit-first order: each byte is placed above the bits already pending,
        /// the code is taken from the lowest bits, and the accumulator is then shifted right by the
        /// width.
        /// </summary>
        private void EditStub(out short code)
        {
            activeFilter |= (int)buffers.activeUri[buffers.sessionToken] << (nodeToken & LineTableEditorAttribute.AllocateDockingPane(1877001));
            buffers.sessionToken += LineTableEditorAttribute.AllocateDockingPane(1877005);
            nodeToken += LineTableEditorAttribute.AllocateDockingPane(1877009);
            if (nodeToken < (int)fontCollection)
            {
                activeFilter |= (int)buffers.activeUri[buffers.sessionToken] << (nodeToken & LineTableEditorAttribute.AllocateDockingPane(1877013));
                buffers.sessionToken += LineTableEditorAttribute.AllocateDockingPane(1877017);
                nodeToken += LineTableEditorAttribute.AllocateDockingPane(1877021);
            }
            code = (short)(activeFilter & valuesEnabled);
            activeFilter = activeFilter >> (fontCollection & LineTableEditorAttribute.AllocateDockingPane(1877025));
            nodeToken -= (int)fontCollection;
        }
        private void EnableConnection()
        {  
        }

        /// <summary>
        /// One hash table slot: activeUri holds the pair key and firstNames the code assigned to
        /// it.
        /// </summary>
        private struct MemoryConverter
        {
            internal int activeUri;
            internal short firstNames;
        }

        /// <summary>
        /// One decode entry: activeUri links to the prefix entry, firstNames is the string length,
        /// sessionToken is its last byte, and outputAvailable is its first byte.
        /// </summary>
        private struct StreamContext
        {
            internal int activeUri;
            internal short firstNames;
            internal byte sessionToken;
            internal byte outputAvailable;
        }
    }
}
