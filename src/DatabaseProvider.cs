/*
 * Reads a binary table from a stream into lists of raw byte entries and decoded dictionary
 * objects, then answers lookups by index, code and name. GenerateLine drives the whole parse. It
 * reads four header bytes, then four back-to-back indexed lists through ShowServer, and decodes
 * one entry of the second list into addressHandle. It then seeks to offsets held in that
 * dictionary to read more lists, a per-entry selector table (InsertWindow), an id per entry
 * (ReplaceCommand) and a code mapping (DisposeStub). ReplacePlugin is a stack machine: operand
 * bytes push numbers and operator bytes make DetachOptions or QuoteConnection pop them into
 * fields. The lookup methods at the end read state that GenerateLine fills, so GenerateLine must
 * run first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IXVAVIK.Applications.PDFXplorer
{
    class DatabaseProvider : FormLoader
    {
        /// <summary>
        /// Scratch buffer handed to every Vector reader call in this class. Its length comes from
        /// the constructor and does not change afterwards.
        /// </summary>
        private byte[] activeUri;
        /// <summary>
        /// First list read by GenerateLine. The shown code stores it and reads nothing from it.
        /// </summary>
        private List<byte[]> firstNames;
        /// <summary>
        /// Second list read by GenerateLine. One of its entries is decoded into addressHandle,
        /// which supplies every later seek offset.
        /// </summary>
        private List<byte[]> sessionToken;
        /// <summary>
        /// Third list read by GenerateLine. ChangePage decodes its entries as UTF-8 names, and
        /// ExitTextFile reports its count.
        /// </summary>
        private List<byte[]> outputAvailable;
        /// <summary>
        /// Fourth list read by GenerateLine. UnregisterXmlFile indexes it, with an optional
        /// count-dependent bias added to the index first.
        /// </summary>
        private List<byte[]> categoryAvailable;
        /// <summary>
        /// List read at addressHandle.queryDisposed. Its count sets ShowPath and the size of
        /// childContainer, so it must be read before InsertWindow, ReplaceCommand and DisposeStub
        /// run.
        /// </summary>
        private List<byte[]> lastSyncObject;
        /// <summary>
        /// List read in one branch of GenerateLine. Each entry is decoded into its own
        /// EmulatorCollection, which is added to namesAvailable.
        /// </summary>
        private List<byte[]> userDataSet;
        /// <summary>
        /// One list for each decoded sub-dictionary whose data range passes the range test. A null
        /// is added when that range holds no nested offset. Entries that fail the range test add
        /// nothing, so positions here need not match positions in namesAvailable. OpenFile indexes
        /// this list.
        /// </summary>
        private List<List<byte[]>> parentColor;
        /// <summary>
        /// List found through the offset stored in a NodeHelper that is decoded from
        /// addressHandle's data range. It stays null when that range is absent. OpenFile reads it
        /// in its second branch.
        /// </summary>
        private List<byte[]> urlAvailable;
        /// <summary>
        /// Holds one value per entry of lastSyncObject. InsertWindow fills it and EnableForm reads
        /// it back.
        /// </summary>
        private int[] childContainer;

        /// <summary>
        /// Top-level dictionary decoded from the second list. Its offset and size fields steer
        /// every seek that GenerateLine makes after the first four lists.
        /// </summary>
        private EmulatorCollection addressHandle;
        /// <summary>
        /// Sub-dictionaries decoded from userDataSet, kept in the order their entries appear.
        /// </summary>
        private List<EmulatorCollection> namesAvailable;
        /// <summary>
        /// NodeHelper filled from addressHandle's data range when GenerateLine's first range test
        /// passes.
        /// </summary>
        private NodeHelper fontCollection;
        private List<NodeHelper> messageID;

        /// <summary>
        /// Built by ReplaceCommand. Its firstNames array holds one id per entry, and OpenTreeNode
        /// can add a reverse table from id to position.
        /// </summary>
        private BookmarkLoader generatorMap;
        /// <summary>
        /// Built by DisposeStub. Its categoryAvailable and outputAvailable arrays are indexed by
        /// code and hold, for each code, an entry position and an id.
        /// </summary>
        private BuilderSite activeFilter;
        /// <summary>
        /// Returned through ExtractReference. It is only allocated in the final block of
        /// GenerateLine, so it stays null when that block is skipped.
        /// </summary>
        private AssemblyDictionary[] nodeToken;

        /// <summary>
        /// Creates the scratch buffer and the empty collections that GenerateLine appends to. The
        /// lists that GenerateLine replaces wholesale are left null until then.
        /// </summary>
        internal DatabaseProvider()
        {
            activeUri = new byte[LineTableEditorAttribute.AllocateDockingPane(121346)];
            namesID = (DockingPaneResolver)LineTableEditorAttribute.AllocateDockingPane(121350);
            addressHandle = new EmulatorCollection();
            fontCollection = new NodeHelper();
            namesAvailable = new List<EmulatorCollection>();
            messageID = new List<NodeHelper>();
            parentColor = new List<List<byte[]>>();
        }

        internal EmulatorCollection QuoteEmulator { get => addressHandle; set => addressHandle = value; }
        internal List<EmulatorCollection> ClearRegistry { get => namesAvailable; }
        internal BookmarkLoader SortTextFile { get => generatorMap; set => generatorMap = value; }
        internal BuilderSite TestStub { get => activeFilter; set => activeFilter = value; }
        /// <summary>
        /// Reads outputAvailable.Count, so it throws a NullReferenceException if called before
        /// GenerateLine has assigned that list.
        /// </summary>
        internal int ExitTextFile { get => outputAvailable.Count; }
        internal override AssemblyDictionary[] ExtractReference { get => nodeToken; }

        /// <summary>
        /// Parses the whole structure starting at the current stream position. The locals and the
        /// firstNames parameter share names with fields, which is why the field assignments below
        /// go through this. A null or unreadable stream makes the first ReadByte or Seek throw.
        /// </summary>
        internal void GenerateLine(Stream input, bool firstNames)
        {
            int sessionToken, outputAvailable, headerSize, lastSyncObject;
            // ReadByte returns -1 at the end of the stream, so a truncated header gives -1 in any
            // of these four values. Only headerSize is used afterwards.
            sessionToken = input.ReadByte();
            outputAvailable = input.ReadByte();
            headerSize = input.ReadByte();
            lastSyncObject = input.ReadByte();

            // When headerSize passes the tested bound, the stream is moved by headerSize less a
            // fixed amount. This lets a longer header be stepped over before the first list is
            // read.
            if (headerSize - LineTableEditorAttribute.AllocateDockingPane(120046) > LineTableEditorAttribute.AllocateDockingPane(120050))
            {
                long urlAvailable = input.Seek(headerSize - LineTableEditorAttribute.AllocateDockingPane(120054), (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(120058));
            }

            // The four lists are read back to back with no seeks between them. Each ShowServer
            // call reads its entries in sequence and leaves the stream where the next list begins,
            // so their order must stay as written.
            this.firstNames = ShowServer(input);
            this.sessionToken = ShowServer(input);
            this.outputAvailable = ShowServer(input);
            this.categoryAvailable = ShowServer(input);

            // Decodes one entry of this.sessionToken into addressHandle. The target is an
            // EmulatorCollection, so the flag must lead ReplacePlugin to DetachOptions; the other
            // handler would receive null from its `as` cast. The list must also hold the indexed
            // entry, or List indexing throws.
            ReplacePlugin(addressHandle, this.sessionToken[LineTableEditorAttribute.AllocateDockingPane(120062)], LineTableEditorAttribute.AllocateDockingPane(120066) != 0);

            // Range test for the top-level data range. When childValues has the tested value and
            // uriInstance is non-zero, a positive-enough categoryInstance decides; otherwise a
            // fixed value decides.
            if (!(addressHandle.childValues == LineTableEditorAttribute.AllocateDockingPane(120070) && addressHandle.uriInstance != 0)
                ? LineTableEditorAttribute.AllocateDockingPane(120078) != 0
                : addressHandle.categoryInstance > LineTableEditorAttribute.AllocateDockingPane(120074))
            {
                // uriInstance is used as the position of the range and categoryInstance as its
                // length. That matches the pop order in DetachOptions case 18.
                long userDataSet = input.Seek(addressHandle.uriInstance, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(120082));
                // LimitToStream clamps the buffer to the bytes left in the stream. A size that
                // overstates the remaining bytes gives a shorter buffer instead of an exception.
                byte[] lastKeywords = new byte[LimitToStream(input, addressHandle.categoryInstance)];
                int captionCount = input.Read(lastKeywords, LineTableEditorAttribute.AllocateDockingPane(120086), lastKeywords.Length);
                ReplacePlugin(fontCollection, lastKeywords, LineTableEditorAttribute.AllocateDockingPane(120090) != 0);
            }

            // Every later step sizes its tables by the count of the list read here, so this seek
            // and read must come before InsertWindow and ReplaceCommand.
            long lastKeywords2 = input.Seek(addressHandle.queryDisposed, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(120094));
            this.lastSyncObject = ShowServer(input);

            // Only when childValues has the tested value are the sub-dictionaries, their nested
            // lists and the selector table read. Otherwise namesAvailable, parentColor and
            // childContainer stay empty or null.
            if ((addressHandle.childValues == LineTableEditorAttribute.AllocateDockingPane(120098) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(120102))
            {
                long format = input.Seek(addressHandle.lastKeywords, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(120106));
                userDataSet = ShowServer(input);

                // Each entry of userDataSet is decoded independently into a fresh
                // EmulatorCollection. The loop does not share state between entries except the
                // stream position.
                for (int i = LineTableEditorAttribute.AllocateDockingPane(120110); i < userDataSet.Count; i += LineTableEditorAttribute.AllocateDockingPane(120146))
                {
                    EmulatorCollection urlInstance = new EmulatorCollection();
                    ReplacePlugin(urlInstance, userDataSet[i], LineTableEditorAttribute.AllocateDockingPane(120114) != 0);
                    namesAvailable.Add(urlInstance);

                    // Same range test as for the top level. When uriInstance is zero, a fixed
                    // value alone decides whether the range is read.
                    if (urlInstance.uriInstance == 0
                        ? LineTableEditorAttribute.AllocateDockingPane(120122) != 0
                        : urlInstance.categoryInstance > LineTableEditorAttribute.AllocateDockingPane(120118))
                    {
                        long response = input.Seek(urlInstance.uriInstance, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(120126));
                        byte[] position = new byte[LimitToStream(input, urlInstance.categoryInstance)];
                        input.Read(position, LineTableEditorAttribute.AllocateDockingPane(120130), position.Length);
                        NodeHelper mode = new NodeHelper();
                        ReplacePlugin(mode, position, LineTableEditorAttribute.AllocateDockingPane(120134) != 0);
                        // valuesEnabled is added to the start of the range, so the nested list
                        // sits at an offset relative to its dictionary's data, not to the stream.
                        // For example, with uriInstance 500 and valuesEnabled 40, the list is read
                        // from 540.
                        if (mode.valuesEnabled > LineTableEditorAttribute.AllocateDockingPane(120138))
                        {
                            long encoding = input.Seek(urlInstance.uriInstance + mode.valuesEnabled, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(120142));
                            List<byte[]> lastValues = ShowServer(input);
                            parentColor.Add(lastValues);
                        }
                        else
                        {
                            // The null marks a dictionary with no nested list. OpenFile checks for
                            // it before indexing.
                            parentColor.Add(null);
                        }
                    }
                }
                long readOnly = input.Seek(addressHandle.captionCount, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(120150));
                InsertWindow(input);
            }

            // The top-level range is read a second time so that its NodeHelper's valuesEnabled can
            // locate urlAvailable. The NodeHelper built here is local and is dropped afterwards.
            if (addressHandle.uriInstance == 0
                ? LineTableEditorAttribute.AllocateDockingPane(120158) != 0
                : addressHandle.categoryInstance > LineTableEditorAttribute.AllocateDockingPane(120154))
            {
                input.Seek(addressHandle.uriInstance, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(120162));
                byte[] size = new byte[LimitToStream(input, addressHandle.categoryInstance)];
                int generatorMap2 = input.Read(size, LineTableEditorAttribute.AllocateDockingPane(120166), size.Length);
                NodeHelper activeFilter2 = new NodeHelper();
                ReplacePlugin(activeFilter2, size, LineTableEditorAttribute.AllocateDockingPane(120170) != 0);
                if (activeFilter2.valuesEnabled > LineTableEditorAttribute.AllocateDockingPane(120174))
                {
                    long nodeToken2 = input.Seek(addressHandle.uriInstance + activeFilter2.valuesEnabled, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(120178));
                    urlAvailable = ShowServer(input);
                }
            }

            // ShowPath is set to the entry count before ReplaceCommand and DisposeStub run,
            // because both size and bound their loops by it.
            ShowPath = this.lastSyncObject.Count;

            // With no entries, neither ReplaceCommand nor DisposeStub runs, so generatorMap and
            // activeFilter keep their earlier values.
            if (ShowPath > LineTableEditorAttribute.AllocateDockingPane(120182))
            {
                // The seek only happens for offsets above the bound. ReplaceCommand treats smaller
                // values as the selector of a built-in table and reads nothing from the stream.
                if (addressHandle.containerCollection > LineTableEditorAttribute.AllocateDockingPane(120186))
                {
                    long dummyValues = input.Seek(addressHandle.containerCollection, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(120190));
                }
                // The reverse table in OpenTreeNode is requested only when both the childValues
                // test and the caller's firstNames flag hold.
                bool helper = (addressHandle.childValues == LineTableEditorAttribute.AllocateDockingPane(120194) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(120198) & firstNames;
                // ReplaceCommand must run before DisposeStub, which reads generatorMap.firstNames
                // to attach ids to codes.
                ReplaceCommand(input, (int)addressHandle.containerCollection, helper);

                if (addressHandle.childValues == LineTableEditorAttribute.AllocateDockingPane(120202))
                {
                    // As with the id table, small rootPath values select a built-in mapping and
                    // skip the seek.
                    if (addressHandle.rootPath > LineTableEditorAttribute.AllocateDockingPane(120206))
                    {
                        long firstMessage = input.Seek(addressHandle.rootPath, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(120210));
                    }
                    DisposeStub(input, (int)addressHandle.rootPath);
                }
            }

            // addressHandle.fontCollection is set only by DetachOptions case 7. When it is absent,
            // a six-value default is built with two of the values divided by the scale just
            // stored.
            if (addressHandle.fontCollection == null)
            {
                addressHandle.generatorMap = (uint)(firstNames ? LineTableEditorAttribute.AllocateDockingPane(120214) : lastValues);
                addressHandle.fontCollection = new MenuItemCollection(
                    LineTableEditorAttribute.BuildAssembly(120218) / addressHandle.generatorMap,
                    LineTableEditorAttribute.BuildAssembly(120226),
                    LineTableEditorAttribute.BuildAssembly(120234),
                    LineTableEditorAttribute.BuildAssembly(120242) / addressHandle.generatorMap,
                    LineTableEditorAttribute.BuildAssembly(120250),
                    LineTableEditorAttribute.BuildAssembly(120258));
            }
            else
            {
                // When the dictionary supplied its own collection, the scale is derived from that
                // collection's AllocateSymbol instead. This generatorMap is a field of
                // addressHandle and is separate from the BookmarkLoader field of the same name.
                addressHandle.generatorMap = (uint)(LineTableEditorAttribute.BuildAssembly(120266) / addressHandle.fontCollection.AllocateSymbol + LineTableEditorAttribute.BuildAssembly(120274));
            }

            // In one branch ShowPath is rebuilt from the largest id that OpenTreeNode stored in
            // generatorMap.outputAvailable. In the other it returns to the entry count.
            if ((addressHandle.childValues == LineTableEditorAttribute.AllocateDockingPane(120282) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(120286))
            {
                ShowPath = (int)generatorMap.outputAvailable + LineTableEditorAttribute.AllocateDockingPane(120290);
            }
            else
            {
                ShowPath = this.lastSyncObject.Count;
            }

            previousOptions = new ToolbarLayout();

            // The uint scale is truncated to ushort here and then feeds propStoreHandle.
            lastValues = (ushort)addressHandle.generatorMap;
            lineSet = (short)previousOptions.outputAvailable;
            sessionMap = (short)previousOptions.firstNames;
            // propStoreHandle is the scale multiplied and divided by fixed factors, then floored
            // at lineSet - sessionMap. For example, a scaled value of 700 with lineSet 900 and
            // sessionMap 100 becomes 800.
            propStoreHandle = (short)(lastValues * LineTableEditorAttribute.AllocateDockingPane(120294) / LineTableEditorAttribute.AllocateDockingPane(120298));
            if (propStoreHandle < lineSet - sessionMap) propStoreHandle = (short)(lineSet - sessionMap);
            cancelToken = (short)addressHandle.urlAvailable;
            urlHandle = (short)addressHandle.childContainer;

            // The nodeToken table is built only when the caller's flag and the childValues test
            // agree as this expression requires; otherwise it keeps its previous value.
            if (!(!firstNames
                ? LineTableEditorAttribute.AllocateDockingPane(120310) != 0
                : (addressHandle.childValues == LineTableEditorAttribute.AllocateDockingPane(120302) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(120306)))
            {
                nodeToken = new AssemblyDictionary[LineTableEditorAttribute.AllocateDockingPane(120314)];
                AssemblyDictionary docHandle = new AssemblyDictionary();
                docHandle.ClonePlugin = (ushort)LineTableEditorAttribute.AllocateDockingPane(120318);
                docHandle.SplitFunction = (ushort)LineTableEditorAttribute.AllocateDockingPane(120322);
                docHandle.Encoding = (BookmarkOptions)LineTableEditorAttribute.AllocateDockingPane(120326);
                nodeToken[LineTableEditorAttribute.AllocateDockingPane(120330)] = docHandle;
                // childLog keeps any value already assigned and takes the first built entry only
                // when it is null.
                if (childLog == null) childLog = docHandle;

                // The second entry is added only when DisposeStub reported a count above the
                // bound.
                if (activeFilter.sessionToken > LineTableEditorAttribute.AllocateDockingPane(120334))
                {
                    docHandle = new AssemblyDictionary();
                    docHandle.ClonePlugin = (ushort)LineTableEditorAttribute.AllocateDockingPane(120338);

                    // activeFilter.firstNames holds the rootPath offset that DisposeStub recorded.
                    // This three-way choice therefore depends on which built-in or stream-read
                    // mapping was used.
                    if (activeFilter.firstNames == LineTableEditorAttribute.AllocateDockingPane(120342))
                    {
                        docHandle.SplitFunction = (ushort)LineTableEditorAttribute.AllocateDockingPane(120346);
                        docHandle.Encoding = (BookmarkOptions)LineTableEditorAttribute.AllocateDockingPane(120350);
                    }
                    else if (activeFilter.firstNames == LineTableEditorAttribute.AllocateDockingPane(120354))
                    {
                        docHandle.SplitFunction = (ushort)LineTableEditorAttribute.AllocateDockingPane(120358);
                        docHandle.Encoding = (BookmarkOptions)LineTableEditorAttribute.AllocateDockingPane(120362);
                    }
                    else
                    {
                        docHandle.SplitFunction = (ushort)LineTableEditorAttribute.AllocateDockingPane(120366);
                        docHandle.Encoding = (BookmarkOptions)LineTableEditorAttribute.AllocateDockingPane(120370);
                    }
                    nodeToken[LineTableEditorAttribute.AllocateDockingPane(120374)] = docHandle;
                }
                // LoadClient is called last, after nodeToken is complete.
                LoadClient();
            }
        }

        /// <summary>
        /// Reads one indexed list: a count, an offset width, a table of offsets, then the entry
        /// bytes in sequence. Entries are read one after another without seeking, so the offsets
        /// only determine lengths. A count not above the bound returns an empty list after reading
        /// just the count.
        /// </summary>
        private List<byte[]> ShowServer(Stream input)
        {
            List<byte[]> items = new List<byte[]>();
            int count = Vector.AllocateSymbol(input, this.activeUri);

            if (count > LineTableEditorAttribute.AllocateDockingPane(120378))
            {
                // The offset width picks one of four Vector readers below. Any other width matches
                // no case, so every offset stays 0 and every entry comes out empty.
                int offsetSize = Vector.ConnectPage(input);
                // The offset table has more slots than there are entries because each entry's
                // length is taken from two offsets.
                uint[] offsets = new uint[count + LineTableEditorAttribute.AllocateDockingPane(120382)];
                for (int i = LineTableEditorAttribute.AllocateDockingPane(120386); i < count + LineTableEditorAttribute.AllocateDockingPane(120398); i += LineTableEditorAttribute.AllocateDockingPane(120394))
                {
                    switch (offsetSize - LineTableEditorAttribute.AllocateDockingPane(120390))
                    {
                        case 0:
                            offsets[i] = (uint)Vector.ConnectPage(input);
                            break;
                        case 1:
                            offsets[i] = Vector.AllocateSymbol(input, this.activeUri);
                            break;
                        case 2:
                            offsets[i] = Vector.FormatNetwork(input, this.activeUri);
                            break;
                        case 3:
                            offsets[i] = Vector.AllocateDockingPane(input, this.activeUri);
                            break;
                    }
                }
                for (int i = LineTableEditorAttribute.AllocateDockingPane(120402); i < count; i += LineTableEditorAttribute.AllocateDockingPane(120414))
                {
                    uint tempStart = offsets[i];
                    uint tempEnd = offsets[i + LineTableEditorAttribute.AllocateDockingPane(120406)];
                    // The length is the end offset minus the start offset, or zero when the end is
                    // not greater, then clamped to the bytes left. For example, start 4 and end 9
                    // with only 3 bytes remaining gives a 3-byte entry.
                    byte[] tempVector = new byte[LimitToStream(input, tempEnd > tempStart ? tempEnd - tempStart : 0u)];
                    int rootFox = input.Read(tempVector, LineTableEditorAttribute.AllocateDockingPane(120410), tempVector.Length);
                    items.Add(tempVector);
                }
            }
            return items;
        }

        /// <summary>
        /// Clamps a requested size to the bytes left between Position and Length. For example,
        /// Length 100, Position 90 and size 50 give 10, and a position past the end gives 0. It
        /// needs a stream that supports Length and Position.
        /// </summary>
        private static int LimitToStream(Stream stream, uint size)
        {
            long remaining = Math.Max(0L, stream.Length - stream.Position);
            return (int)Math.Min((long)size, remaining);
        }

        /// <summary>
        /// Decodes a byte-coded dictionary. Operand bytes push numbers on a stack, and operator
        /// bytes hand the stack to a handler that pops values into fields of target. sessionToken
        /// selects QuoteConnection for a NodeHelper target, otherwise DetachOptions for an
        /// EmulatorCollection. Operands that no handler pops stay on the stack for the next
        /// operator.
        /// </summary>
        private void ReplacePlugin(object target, byte[] data, bool sessionToken)
        {
            Stack<double> operands = new Stack<double>();
            // b1 to b4 are look-ahead bytes. Each is updated only when that position exists in
            // data, so near the end of the array they keep their value from an earlier iteration
            // or from these initial values.
            int b0 = LineTableEditorAttribute.AllocateDockingPane(120418);
            int b1 = LineTableEditorAttribute.AllocateDockingPane(120422);
            int b2 = LineTableEditorAttribute.AllocateDockingPane(120426);
            int b3 = LineTableEditorAttribute.AllocateDockingPane(120430);
            int b4 = LineTableEditorAttribute.AllocateDockingPane(120434);
            double number = LineTableEditorAttribute.BuildAssembly(120438);

            for (int i = LineTableEditorAttribute.AllocateDockingPane(120446); i < data.Length; i += LineTableEditorAttribute.AllocateDockingPane(120722))
            {
                b0 = data[i];
                if (i + LineTableEditorAttribute.AllocateDockingPane(120450) < data.Length) b1 = data[i + LineTableEditorAttribute.AllocateDockingPane(120454)];
                if (i + LineTableEditorAttribute.AllocateDockingPane(120458) < data.Length) b2 = data[i + LineTableEditorAttribute.AllocateDockingPane(120462)];
                if (i + LineTableEditorAttribute.AllocateDockingPane(120466) < data.Length) b3 = data[i + LineTableEditorAttribute.AllocateDockingPane(120470)];
                if (i + LineTableEditorAttribute.AllocateDockingPane(120474) < data.Length) b4 = data[i + LineTableEditorAttribute.AllocateDockingPane(120478)];

                // b0 in the operator range goes to a handler. Both handlers receive b1 as the
                // sub-operator, which only matters for their escape cases.
                if (b0 < LineTableEditorAttribute.AllocateDockingPane(120482)
                    ? LineTableEditorAttribute.AllocateDockingPane(120494) != 0
                    : (b0 > LineTableEditorAttribute.AllocateDockingPane(120486) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(120490))
                {
                    if (sessionToken)
                    {
                        QuoteConnection(target as NodeHelper, operands, b0, b1);
                    }
                    else
                    {
                        DetachOptions(target as EmulatorCollection, operands, b0, b1);
                    }

                    // For the escaped operator, one extra byte is skipped on top of the loop step
                    // so that the sub-operator is not read again as an operand.
                    if (b0 == LineTableEditorAttribute.AllocateDockingPane(120498))
                    {
                        i += LineTableEditorAttribute.AllocateDockingPane(120502);
                    }
                }
                else
                {
                    // Each operand form below uses b0 and some look-ahead bytes, then advances i
                    // past the bytes it used. The step for the longest form must cover all four
                    // look-ahead bytes.
                    if (b0 < LineTableEditorAttribute.AllocateDockingPane(120506)
                        ? LineTableEditorAttribute.AllocateDockingPane(120518) != 0
                        : (b0 > LineTableEditorAttribute.AllocateDockingPane(120510) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(120514))
                    {
                        // Single-byte operand: the value is b0 offset by a fixed amount.
                        number = b0 - LineTableEditorAttribute.AllocateDockingPane(120522);
                        operands.Push(number);
                    }
                    else if (b0 < LineTableEditorAttribute.AllocateDockingPane(120526)
                        ? LineTableEditorAttribute.AllocateDockingPane(120538) != 0
                        : (b0 > LineTableEditorAttribute.AllocateDockingPane(120530) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(120534))
                    {
                        // Two-byte positive operand. b0's distance from the start of its range
                        // supplies the high part and b1 the low part.
                        number = (b0 - LineTableEditorAttribute.AllocateDockingPane(120542)) * LineTableEditorAttribute.AllocateDockingPane(120546) + b1 + LineTableEditorAttribute.AllocateDockingPane(120550);
                        operands.Push(number);
                        i += LineTableEditorAttribute.AllocateDockingPane(120554);
                    }
                    else if (b0 < LineTableEditorAttribute.AllocateDockingPane(120558)
                        ? LineTableEditorAttribute.AllocateDockingPane(120570) != 0
                        : (b0 > LineTableEditorAttribute.AllocateDockingPane(120562) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(120566))
                    {
                        // Two-byte negative operand, mirroring the positive form with the sign
                        // inverted.
                        number = -(b0 - LineTableEditorAttribute.AllocateDockingPane(120574)) * LineTableEditorAttribute.AllocateDockingPane(120578) - b1 - LineTableEditorAttribute.AllocateDockingPane(120582);
                        operands.Push(number);
                        i += LineTableEditorAttribute.AllocateDockingPane(120586);
                    }
                    else if (b0 == LineTableEditorAttribute.AllocateDockingPane(120590))
                    {
                        // Operand built from b1 and b2 by shifting and adding.
                        number = (b1 << LineTableEditorAttribute.AllocateDockingPane(120594)) + b2;
                        operands.Push(number);
                        i += LineTableEditorAttribute.AllocateDockingPane(120598);
                    }
                    else if (b0 == LineTableEditorAttribute.AllocateDockingPane(120602))
                    {
                        // Operand built from b1 to b4 by shifting each into place and adding.
                        number = (b1 << LineTableEditorAttribute.AllocateDockingPane(120606)) + (b2 << LineTableEditorAttribute.AllocateDockingPane(120610)) + (b3 << LineTableEditorAttribute.AllocateDockingPane(120614)) + b4;
                        operands.Push(number);
                        i += LineTableEditorAttribute.AllocateDockingPane(120618);
                    }
                    else if (b0 == LineTableEditorAttribute.AllocateDockingPane(120622))
                    {
                        // Digit-coded operand. Bytes from j onward are split into two four-bit
                        // parts, each mapped to a digit or a string from ToolboxStream.ListImage,
                        // until the terminating value or the end of data.
                        bool done = LineTableEditorAttribute.AllocateDockingPane(120626) != 0;
                        string digits = "";
                        int j = i + LineTableEditorAttribute.AllocateDockingPane(120630);
                        while ((j < data.Length ? 1 : 0) != LineTableEditorAttribute.AllocateDockingPane(120634))
                        {
                            for (int k = LineTableEditorAttribute.AllocateDockingPane(120638); k < LineTableEditorAttribute.AllocateDockingPane(120698); k += LineTableEditorAttribute.AllocateDockingPane(120694))
                            {
                                // k == 0 takes data[j] shifted and masked; any other k takes
                                // data[j] masked, so each byte yields two parts in turn.
                                int nibble = k == 0
                                    ? (data[j] >> LineTableEditorAttribute.AllocateDockingPane(120646)) & LineTableEditorAttribute.AllocateDockingPane(120650)
                                    : data[j] & LineTableEditorAttribute.AllocateDockingPane(120642);

                                if (nibble < LineTableEditorAttribute.AllocateDockingPane(120654)
                                    ? LineTableEditorAttribute.AllocateDockingPane(120666) != 0
                                    : (nibble > LineTableEditorAttribute.AllocateDockingPane(120658) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(120662))
                                    digits += nibble.ToString();
                                else if (nibble == LineTableEditorAttribute.AllocateDockingPane(120670))
                                    digits += ToolboxStream.ListImage(50625);
                                else if (nibble == LineTableEditorAttribute.AllocateDockingPane(120674))
                                    digits += ToolboxStream.ListImage(381615);
                                else if (nibble == LineTableEditorAttribute.AllocateDockingPane(120678))
                                    digits += ToolboxStream.ListImage(381620);
                                else if (nibble == LineTableEditorAttribute.AllocateDockingPane(120682))
                                    digits += ToolboxStream.ListImage(381625);
                                else if (nibble == LineTableEditorAttribute.AllocateDockingPane(120686))
                                {
                                    done = LineTableEditorAttribute.AllocateDockingPane(120690) != 0;
                                    break;
                                }
                            }
                            if (done) break;
                            j += LineTableEditorAttribute.AllocateDockingPane(120702);
                        }

                        number = LineTableEditorAttribute.BuildAssembly(120710);
                        // The collected characters are parsed with the invariant culture, so the
                        // result does not depend on the machine's locale. On a failed parse,
                        // double.TryParse sets number to 0 and 0 is pushed.
                        bool outputInstance = double.TryParse(digits, (System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(120718), System.Globalization.CultureInfo.InvariantCulture, out number);
                        operands.Push(number);

                        // i is set to the terminating byte, and the loop's own increment then
                        // moves past it.
                        i = j;
                    }
                }
            }
        }

        /// <summary>
        /// Stores operands into EmulatorCollection fields by operator, with op 12 escaping to the
        /// subOp table. Each assignment pops the most recently pushed value. An operator with no
        /// case leaves its operands on the stack.
        /// </summary>
        private void DetachOptions(EmulatorCollection dict, Stack<double> operands, int op, int subOp)
        {
            switch (op)
            {
                case 0:
                    dict.activeUri = (uint)GenerateEmulator(operands);
                    break;
                case 1:
                    dict.firstNames = (uint)GenerateEmulator(operands);
                    break;
                case 2:
                    dict.outputAvailable = (uint)GenerateEmulator(operands);
                    break;
                case 3:
                    dict.categoryAvailable = (uint)GenerateEmulator(operands);
                    break;
                case 4:
                    dict.lastSyncObject = (uint)GenerateEmulator(operands);
                    break;
                case 5:
                    // Takes every operand on the stack as an array, so the whole stack is emptied.
                    dict.valuesEnabled = EnableAssistant(operands);
                    break;
                case 12:
                    switch (subOp)
                    {
                        case 0:
                            dict.sessionToken = (uint)GenerateEmulator(operands);
                            break;
                        case 1:
                            // userDataSet becomes true or false from whether the popped value
                            // equals a fixed value, compared against a second fixed value.
                            dict.userDataSet = (GenerateEmulator(operands) == LineTableEditorAttribute.BuildAssembly(120726) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(120734);
                            break;
                        case 2:
                            dict.parentColor = GenerateEmulator(operands);
                            break;
                        case 3:
                            dict.urlAvailable = GenerateEmulator(operands);
                            break;
                        case 4:
                            dict.childContainer = GenerateEmulator(operands);
                            break;
                        case 5:
                            dict.addressHandle = (int)GenerateEmulator(operands);
                            break;
                        case 6:
                            dict.namesAvailable = (int)GenerateEmulator(operands);
                            break;
                        case 7:
                            // All operands are taken as an array and six of its slots are read.
                            // The stack must hold at least enough values for those indexes, or the
                            // array access throws.
                            double[] menuSettings = EnableAssistant(operands);
                            dict.fontCollection = new MenuItemCollection(
                                menuSettings[LineTableEditorAttribute.AllocateDockingPane(120738)],
                                menuSettings[LineTableEditorAttribute.AllocateDockingPane(120742)],
                                menuSettings[LineTableEditorAttribute.AllocateDockingPane(120746)],
                                menuSettings[LineTableEditorAttribute.AllocateDockingPane(120750)],
                                menuSettings[LineTableEditorAttribute.AllocateDockingPane(120754)],
                                menuSettings[LineTableEditorAttribute.AllocateDockingPane(120758)]);
                            dict.messageID = LineTableEditorAttribute.AllocateDockingPane(120762) != 0;
                            break;
                        case 8:
                            dict.namesID = GenerateEmulator(operands);
                            break;
                        case 20:
                            dict.uriDisposed = (int)GenerateEmulator(operands);
                            break;
                        case 21:
                            dict.activeColor = (uint)GenerateEmulator(operands);
                            break;
                        case 22:
                            // Cases 22, 23 and 35 here, and case 14 in the outer switch, discard
                            // pending operands without storing them.
                            operands.Clear();
                            break;
                        case 23:
                            operands.Clear();
                            break;
                        case 30:
                            // Three pops: firstMessage gets the last operand pushed and
                            // childValues the first. GenerateLine tests childValues to choose its
                            // branches.
                            dict.firstMessage = (int)GenerateEmulator(operands);
                            dict.childLog = (uint)GenerateEmulator(operands);
                            dict.childValues = (uint)GenerateEmulator(operands);
                            break;
                        case 31:
                            dict.previousOptions = (int)GenerateEmulator(operands);
                            break;
                        case 32:
                            dict.lastValues = (int)GenerateEmulator(operands);
                            break;
                        case 33:
                            dict.lineSet = (int)GenerateEmulator(operands);
                            break;
                        case 34:
                            dict.sessionMap = (uint)GenerateEmulator(operands);
                            break;
                        case 35:
                            operands.Clear();
                            break;
                        case 36:
                            dict.lastKeywords = (uint)GenerateEmulator(operands);
                            break;
                        case 37:
                            dict.captionCount = (uint)GenerateEmulator(operands);
                            break;
                        case 38:
                            dict.cancelToken = (uint)GenerateEmulator(operands);
                            break;
                    }
                    break;
                case 13:
                    dict.nodeToken = (uint)GenerateEmulator(operands);
                    break;
                case 14:
                    operands.Clear();
                    break;
                case 15:
                    dict.containerCollection = (uint)GenerateEmulator(operands);
                    break;
                case 16:
                    dict.rootPath = (uint)GenerateEmulator(operands);
                    break;
                case 17:
                    dict.queryDisposed = (uint)GenerateEmulator(operands);
                    break;
                case 18:
                    // Two pops: uriInstance gets the last operand pushed and categoryInstance the
                    // one pushed before it. GenerateLine uses them as position and length, in that
                    // order.
                    dict.uriInstance = (uint)GenerateEmulator(operands);
                    dict.categoryInstance = (uint)GenerateEmulator(operands);
                    break;
            }
        }

        /// <summary>
        /// Counterpart of DetachOptions for NodeHelper targets. op and subOp are shifted by fixed
        /// amounts before matching, so the case numbers count from those bases rather than from
        /// zero.
        /// </summary>
        private void QuoteConnection(NodeHelper dict, Stack<double> operands, int op, int subOp)
        {
            switch (op - LineTableEditorAttribute.AllocateDockingPane(120766))
            {
                case 0:
                    dict.activeUri = EnableAssistant(operands);
                    break;
                case 1:
                    dict.firstNames = EnableAssistant(operands);
                    break;
                case 2:
                    dict.sessionToken = EnableAssistant(operands);
                    break;
                case 3:
                    dict.outputAvailable = EnableAssistant(operands);
                    break;
                case 4:
                    dict.parentColor = (int)GenerateEmulator(operands);
                    break;
                case 5:
                    dict.urlAvailable = (int)GenerateEmulator(operands);
                    break;
                case 6:
                    switch (subOp - LineTableEditorAttribute.AllocateDockingPane(120770))
                    {
                        case 0:
                            dict.categoryAvailable = GenerateEmulator(operands);
                            break;
                        case 1:
                            dict.lastSyncObject = (int)GenerateEmulator(operands);
                            break;
                        case 2:
                            dict.userDataSet = (int)GenerateEmulator(operands);
                            break;
                        case 3:
                            dict.childContainer = EnableAssistant(operands);
                            break;
                        case 4:
                            dict.addressHandle = EnableAssistant(operands);
                            break;
                        case 5:
                            dict.namesAvailable = GenerateEmulator(operands);
                            break;
                        case 8:
                            dict.generatorMap = (int)GenerateEmulator(operands);
                            break;
                        case 9:
                            dict.activeFilter = GenerateEmulator(operands);
                            break;
                        case 10:
                            dict.nodeToken = (int)GenerateEmulator(operands);
                            break;
                    }
                    break;
                case 13:
                    // valuesEnabled is the relative offset that GenerateLine adds to the
                    // dictionary's range start to find a nested list.
                    dict.valuesEnabled = (uint)GenerateEmulator(operands);
                    break;
                case 14:
                    dict.namesID = (int)GenerateEmulator(operands);
                    break;
                case 15:
                    dict.containerCollection = (int)GenerateEmulator(operands);
                    break;
            }
        }

        /// <summary>
        /// Pops one operand. Stack.Pop throws InvalidOperationException when the stack is empty, so
        /// an operator arriving without operands stops the decode.
        /// </summary>
        private double GenerateEmulator(Stack<double> operands)
        {
            return operands.Pop();
        }

        /// <summary>
        /// Empties the stack into an array of the same size. operands.Count is read once, when i is
        /// initialised. The loop counts down while popping, so the most recent operand lands at the
        /// highest index written and earlier operands fall below it.
        /// </summary>
        private double[] EnableAssistant(Stack<double> operands)
        {
            double[] values = new double[operands.Count];
            for (int i = operands.Count - LineTableEditorAttribute.AllocateDockingPane(120774);
                (i < LineTableEditorAttribute.AllocateDockingPane(120782) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(120786);
                i -= LineTableEditorAttribute.AllocateDockingPane(120778))
            {
                values[i] = operands.Pop();
            }
            return values;
        }

        /// <summary>
        /// Fills childContainer with one value per entry of lastSyncObject, taking the layout from
        /// a format byte. A format that matches neither branch leaves every value at 0.
        /// </summary>
        private void InsertWindow(Stream input)
        {
            childContainer = new int[lastSyncObject.Count];
            int format = Vector.ConnectPage(input);

            if (format == LineTableEditorAttribute.AllocateDockingPane(120790))
            {
                for (int i = LineTableEditorAttribute.AllocateDockingPane(120794); i < childContainer.Length; i += LineTableEditorAttribute.AllocateDockingPane(120798))
                {
                    // Direct format: one value is read for each entry, in entry order.
                    childContainer[i] = Vector.ConnectPage(input);
                }
            }
            else if (format == LineTableEditorAttribute.AllocateDockingPane(120802))
            {
                int rangeCount, first;
                // Range format: a count of ranges and the first entry index are read, then each
                // range gives a value and the index where the next range starts.
                rangeCount = Vector.AllocateSymbol(input, this.activeUri);
                first = Vector.AllocateSymbol(input, this.activeUri);
                for (int i = LineTableEditorAttribute.AllocateDockingPane(120806); i < rangeCount; i += LineTableEditorAttribute.AllocateDockingPane(120814))
                {
                    int fd = Vector.ConnectPage(input);
                    int next = Vector.AllocateSymbol(input, this.activeUri);
                    // The range's value is written from first up to next, stopping at the array's
                    // end, so a range that runs past the entry count cannot write out of bounds.
                    // Each range's next becomes the following range's first.
                    for (int j = first; j < next && j < childContainer.Length; j += LineTableEditorAttribute.AllocateDockingPane(120810))
                        childContainer[j] = fd;
                    first = next;
                }
            }
        }

        /// <summary>
        /// Builds generatorMap.firstNames, an id for each of the ShowPath entries. An offset above
        /// the bound means the table is read from the stream; a smaller offset selects a built-in
        /// ViewSettings table. When sessionToken is set, OpenTreeNode then adds the reverse lookup.
        /// </summary>
        private void ReplaceCommand(Stream input, int offset, bool sessionToken)
        {
            int index = LineTableEditorAttribute.AllocateDockingPane(120818);
            generatorMap = new BookmarkLoader();

            if (offset > LineTableEditorAttribute.AllocateDockingPane(120822))
            {
                // In the stream branch activeUri holds the format byte, while in the built-in
                // branch it holds the offset itself. Its meaning depends on which branch ran.
                generatorMap.activeUri = (uint)Vector.ConnectPage(input);
                generatorMap.firstNames = new ushort[ShowPath];
                // One slot is preset before reading, and the loops below start filling from their
                // own starting index.
                generatorMap.firstNames[LineTableEditorAttribute.AllocateDockingPane(120826)] = (ushort)LineTableEditorAttribute.AllocateDockingPane(120830);
                if ((int)generatorMap.activeUri == LineTableEditorAttribute.AllocateDockingPane(120834))
                {
                    index = LineTableEditorAttribute.AllocateDockingPane(120838);
                    for (; index < ShowPath; index += LineTableEditorAttribute.AllocateDockingPane(120842))
                    {
                        generatorMap.firstNames[index] = Vector.AllocateSymbol(input, this.activeUri);
                    }
                }
                else if ((int)generatorMap.activeUri == LineTableEditorAttribute.AllocateDockingPane(120846)
                    ? LineTableEditorAttribute.AllocateDockingPane(120854) != 0
                    : (int)generatorMap.activeUri == LineTableEditorAttribute.AllocateDockingPane(120850))
                {
                    // Range formats: each range gives a starting id and a count, and the count's
                    // width depends on the format. The ids value, value+1 and so on are assigned
                    // to successive entries until the range or the entries run out.
                    index = LineTableEditorAttribute.AllocateDockingPane(120858);
                    while (index < ShowPath)
                    {
                        ushort value = Vector.AllocateSymbol(input, this.activeUri);
                        int count;

                        if ((int)generatorMap.activeUri == LineTableEditorAttribute.AllocateDockingPane(120862))
                        {
                            count = Vector.AllocateSymbol(input, this.activeUri);
                        }
                        else
                        {
                            count = Vector.ConnectPage(input);
                        }

                        // If value plus count would pass the limit, count is cut so the range ends
                        // at the limit. The comparison is done in long so that the subtraction
                        // cannot overflow.
                        if (value > (long)LineTableEditorAttribute.AllocateDockingPane(120866) - count)
                        {
                            count = LineTableEditorAttribute.AllocateDockingPane(120870) - value;
                        }

                        int j = LineTableEditorAttribute.AllocateDockingPane(120874);
                        // The loop stops when every entry has an id, even if the current range
                        // still has ids left. That protects firstNames from being indexed past
                        // ShowPath.
                        for (; index >= ShowPath
                                ? LineTableEditorAttribute.AllocateDockingPane(120894) != 0
                                : (j > count ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(120890);
                            j += LineTableEditorAttribute.AllocateDockingPane(120878),
                            index += LineTableEditorAttribute.AllocateDockingPane(120882),
                            value = (ushort)(value + LineTableEditorAttribute.AllocateDockingPane(120886)))
                        {
                            generatorMap.firstNames[index] = value;
                        }
                    }
                }
            }
            else
            {
                generatorMap = new BookmarkLoader();

                generatorMap.activeUri = (uint)offset;
                generatorMap.firstNames = new ushort[ShowPath];
                if (offset == LineTableEditorAttribute.AllocateDockingPane(120898))
                {
                    // The built-in table is copied up to the shorter of ShowPath and the table's
                    // length. Entries beyond the table keep id 0.
                    Array.Copy(ViewSettings.activeUri, LineTableEditorAttribute.AllocateDockingPane(120902), generatorMap.firstNames, LineTableEditorAttribute.AllocateDockingPane(120906), Math.Min(ShowPath, ViewSettings.activeUri.Length));
                }
                else if (offset == LineTableEditorAttribute.AllocateDockingPane(120910))
                {
                    Array.Copy(ViewSettings.firstNames, LineTableEditorAttribute.AllocateDockingPane(120914), generatorMap.firstNames, LineTableEditorAttribute.AllocateDockingPane(120918), Math.Min(ShowPath, ViewSettings.firstNames.Length));
                }
                else if (offset == LineTableEditorAttribute.AllocateDockingPane(120922))
                {
                    Array.Copy(ViewSettings.sessionToken, LineTableEditorAttribute.AllocateDockingPane(120926), generatorMap.firstNames, LineTableEditorAttribute.AllocateDockingPane(120930), Math.Min(ShowPath, ViewSettings.sessionToken.Length));
                }
            }

            if (sessionToken) OpenTreeNode(generatorMap);
        }

        /// <summary>
        /// Builds loader.sessionToken as a reverse table from id to entry position. Its size is the
        /// largest id found plus a fixed amount, and that largest id is stored in outputAvailable.
        /// ShowPath must not exceed the length of loader.firstNames.
        /// </summary>
        private void OpenTreeNode(BookmarkLoader loader)
        {
            ushort max = (ushort)LineTableEditorAttribute.AllocateDockingPane(120934);

            for (int i = LineTableEditorAttribute.AllocateDockingPane(120938); i < ShowPath; i += LineTableEditorAttribute.AllocateDockingPane(120942))
            {
                if (loader.firstNames[i] > max) max = loader.firstNames[i];
            }

            loader.sessionToken = new ushort[max + LineTableEditorAttribute.AllocateDockingPane(120946)];
            // Positions are visited from high to low, so when an id repeats, the lowest position
            // visited overwrites the others and is the one kept.
            for (int i = ShowPath - LineTableEditorAttribute.AllocateDockingPane(120950);
                (i < LineTableEditorAttribute.AllocateDockingPane(120958) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(120962);
                i -= LineTableEditorAttribute.AllocateDockingPane(120954))
            {
                loader.sessionToken[loader.firstNames[i]] = (ushort)i;
            }

            loader.outputAvailable = max;
        }

        /// <summary>
        /// Builds activeFilter, which maps each code to an entry position (categoryAvailable) and
        /// an id (outputAvailable). generatorMap.firstNames must already be filled, which is why
        /// GenerateLine calls ReplaceCommand first. firstNames records offset, and GenerateLine
        /// later uses it to pick the second nodeToken entry.
        /// </summary>
        private void DisposeStub(Stream input, int offset)
        {
            int index = LineTableEditorAttribute.AllocateDockingPane(120966);
            activeFilter = new BuilderSite();
            activeFilter.firstNames = offset;

            if (offset > LineTableEditorAttribute.AllocateDockingPane(120970))
            {
                int code = LineTableEditorAttribute.AllocateDockingPane(120974);
                activeFilter.activeUri = (short)Vector.ConnectPage(input);
                int count = Vector.ConnectPage(input);
                // In the direct layout, sessionToken is the code count plus a fixed amount. The
                // range layout overwrites it.
                activeFilter.sessionToken = count + LineTableEditorAttribute.AllocateDockingPane(120978);
                activeFilter.categoryAvailable = new ushort[LineTableEditorAttribute.AllocateDockingPane(120982)];
                activeFilter.outputAvailable = new ushort[LineTableEditorAttribute.AllocateDockingPane(120986)];
                int format = activeFilter.activeUri & LineTableEditorAttribute.AllocateDockingPane(120990);
                if (format == LineTableEditorAttribute.AllocateDockingPane(120994))
                {
                    index = LineTableEditorAttribute.AllocateDockingPane(120998);
                    // Direct layout: one code is read per entry. A code is recorded only for
                    // entries below ShowPath, so codes for positions without an id are read and
                    // skipped.
                    for (; (index > count ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121006); index += LineTableEditorAttribute.AllocateDockingPane(121002))
                    {
                        code = Vector.ConnectPage(input);
                        if (index < ShowPath)
                        {
                            activeFilter.categoryAvailable[code] = (ushort)index;
                            activeFilter.outputAvailable[code] = generatorMap.firstNames[index];
                        }
                    }
                }
                else if (format == LineTableEditorAttribute.AllocateDockingPane(121010))
                {
                    int lastKeywords = LineTableEditorAttribute.AllocateDockingPane(121014);
                    int captionCount = LineTableEditorAttribute.AllocateDockingPane(121018);
                    int cancelToken = LineTableEditorAttribute.AllocateDockingPane(121022);
                    activeFilter.sessionToken = LineTableEditorAttribute.AllocateDockingPane(121026);

                    index = LineTableEditorAttribute.AllocateDockingPane(121030);
                    // Range layout: each range gives a first code and a length, and the length is
                    // adjusted by a fixed amount after reading. captionCount is the entry position
                    // where the range starts and moves forward by each range's length.
                    for (; index < count; index += LineTableEditorAttribute.AllocateDockingPane(121054), captionCount += lastKeywords)
                    {
                        code = Vector.ConnectPage(input);
                        lastKeywords = Vector.ConnectPage(input);
                        lastKeywords += LineTableEditorAttribute.AllocateDockingPane(121034);

                        if (lastKeywords > activeFilter.sessionToken)
                        {
                            activeFilter.sessionToken = lastKeywords;
                        }

                        cancelToken = captionCount;
                        for (; cancelToken < lastKeywords + captionCount; cancelToken += LineTableEditorAttribute.AllocateDockingPane(121046), code += LineTableEditorAttribute.AllocateDockingPane(121050))
                        {
                            // Within a range, a code is recorded only while both the position and
                            // the code pass their bounds.
                            if (cancelToken >= ShowPath
                                ? LineTableEditorAttribute.AllocateDockingPane(121042) != 0
                                : code < LineTableEditorAttribute.AllocateDockingPane(121038))
                            {
                                activeFilter.categoryAvailable[code] = (ushort)cancelToken;
                                activeFilter.outputAvailable[code] = generatorMap.firstNames[cancelToken];
                            }
                        }
                    }

                    if (activeFilter.sessionToken > LineTableEditorAttribute.AllocateDockingPane(121058))
                    {
                        activeFilter.sessionToken = LineTableEditorAttribute.AllocateDockingPane(121062);
                    }
                }

                // Extra pairs: each gives a code and an id, and the code is mapped to the first
                // entry whose id matches. If no entry has that id, the code keeps only its id.
                if ((uint)(activeFilter.activeUri & LineTableEditorAttribute.AllocateDockingPane(121066)) > (uint)LineTableEditorAttribute.AllocateDockingPane(121070))
                {
                    count = Vector.ConnectPage(input);
                    index = LineTableEditorAttribute.AllocateDockingPane(121074);
                    for (; index < count; index += LineTableEditorAttribute.AllocateDockingPane(121086))
                    {
                        ushort captionCount;
                        code = Vector.ConnectPage(input);
                        captionCount = Vector.AllocateSymbol(input, this.activeUri);
                        activeFilter.outputAvailable[code] = captionCount;
                        int cancelToken = LineTableEditorAttribute.AllocateDockingPane(121078);
                        for (; cancelToken < ShowPath; cancelToken += LineTableEditorAttribute.AllocateDockingPane(121082))
                        {
                            if (generatorMap.firstNames[cancelToken] == captionCount)
                            {
                                activeFilter.categoryAvailable[code] = (ushort)cancelToken;
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                // Built-in mapping: a ViewSettings table of ids is copied into outputAvailable.
                // Offsets that match neither constant leave it at its default values.
                activeFilter.outputAvailable = new ushort[LineTableEditorAttribute.AllocateDockingPane(121090)];
                activeFilter.categoryAvailable = new ushort[LineTableEditorAttribute.AllocateDockingPane(121094)];
                if (offset == LineTableEditorAttribute.AllocateDockingPane(121098))
                {
                    Array.Copy(ViewSettings.outputAvailable, LineTableEditorAttribute.AllocateDockingPane(121102), activeFilter.outputAvailable, LineTableEditorAttribute.AllocateDockingPane(121106), LineTableEditorAttribute.AllocateDockingPane(121110));
                }
                else if (offset == LineTableEditorAttribute.AllocateDockingPane(121114))
                {
                    Array.Copy(ViewSettings.categoryAvailable, LineTableEditorAttribute.AllocateDockingPane(121118), activeFilter.outputAvailable, LineTableEditorAttribute.AllocateDockingPane(121122), LineTableEditorAttribute.AllocateDockingPane(121126));
                }

                activeFilter.sessionToken = LineTableEditorAttribute.AllocateDockingPane(121130);
                // The reverse table is built here whatever flag GenerateLine passed, because the
                // loop below needs generatorMap.FormatNetwork to turn an id into a position.
                OpenTreeNode(generatorMap);

                index = LineTableEditorAttribute.AllocateDockingPane(121134);
                for (; index < LineTableEditorAttribute.AllocateDockingPane(121166); index += LineTableEditorAttribute.AllocateDockingPane(121162))
                {
                    ushort captionCount = activeFilter.outputAvailable[index];
                    ushort cancelToken = (ushort)LineTableEditorAttribute.AllocateDockingPane(121138);
                    if (captionCount > LineTableEditorAttribute.AllocateDockingPane(121142))
                    {
                        cancelToken = generatorMap.FormatNetwork(captionCount);
                    }

                    // A code whose id resolves gets its position, and sessionToken is set from
                    // that code, so it ends up derived from the highest code that resolved. A code
                    // that does not resolve has both slots reset to fixed values.
                    if (cancelToken > LineTableEditorAttribute.AllocateDockingPane(121146))
                    {
                        activeFilter.categoryAvailable[index] = cancelToken;
                        activeFilter.sessionToken = index + LineTableEditorAttribute.AllocateDockingPane(121150);
                    }
                    else
                    {
                        activeFilter.categoryAvailable[index] = (ushort)LineTableEditorAttribute.AllocateDockingPane(121154);
                        activeFilter.outputAvailable[index] = (ushort)LineTableEditorAttribute.AllocateDockingPane(121158);
                    }
                }
            }
        }

        /// <summary>
        /// Wraps this provider in a FormList and lets its DisconnectFile build the Client. The
        /// firstNames argument is not passed on.
        /// </summary>
        protected override Client RebuildStore(int activeUri, double firstNames, StreamService sessionToken)
        {
            FormList formList = new FormList(this);
            Client documentInstance = formList.DisconnectFile(activeUri, sessionToken);
            return documentInstance;
        } 

        /// <summary>
        /// Returns the selector value for an entry from childContainer. When the array exists but
        /// the index is past its end, the default value is returned instead.
        /// </summary>
        internal int EnableForm(int index)
        {
            int result = LineTableEditorAttribute.AllocateDockingPane(121170);
            if (childContainer == null
                ? LineTableEditorAttribute.AllocateDockingPane(121174) != 0
                : index < childContainer.Length)
            {
                result = childContainer[index];
            }
            return result;
        }

        /// <summary>
        /// Returns the raw bytes of one entry of lastSyncObject, or null when the bounds test
        /// fails.
        /// </summary>
        internal byte[] OpenStream(int index)
        {
            byte[] result = null;
            if (index < LineTableEditorAttribute.AllocateDockingPane(121178)
                ? LineTableEditorAttribute.AllocateDockingPane(121182) != 0
                : index < this.lastSyncObject.Count)
            {
                result = this.lastSyncObject[index];
            }
            return result;
        }

        /// <summary>
        /// Looks up an entry of categoryAvailable. When firstNames is set, a bias chosen from three
        /// tiers by the list's count is added to index first. The method returns null if the list
        /// was never read or the adjusted index fails the bounds test.
        /// </summary>
        internal byte[] UnregisterXmlFile(int index, bool firstNames)
        {
            byte[] nameValue = null;
            if (categoryAvailable != null)
            {
                if (firstNames)
                {
                    if (categoryAvailable.Count < LineTableEditorAttribute.AllocateDockingPane(121186))
                    {
                        index += LineTableEditorAttribute.AllocateDockingPane(121190);
                    }
                    else
                    {
                        if (categoryAvailable.Count < LineTableEditorAttribute.AllocateDockingPane(121194))
                        {
                            index += LineTableEditorAttribute.AllocateDockingPane(121198);
                        }
                        else
                        {
                            index += LineTableEditorAttribute.AllocateDockingPane(121202);
                        }
                    }
                }
                if (index < LineTableEditorAttribute.AllocateDockingPane(121206)
                    ? LineTableEditorAttribute.AllocateDockingPane(121210) != 0
                    : index < categoryAvailable.Count)
                {
                    nameValue = categoryAvailable[index];
                }
            }
            return nameValue;
        }

        public byte[] OpenFile(int listIndex, int index, bool sessionToken)
        {
            byte[] result = null;
            // The sign-style test on listIndex chooses between a sub-dictionary's nested list in
            // parentColor and the top-level urlAvailable list.
            if ((listIndex < LineTableEditorAttribute.AllocateDockingPane(121214) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121218))
            {
                // A listIndex past the end of parentColor is replaced by a fixed index rather than
                // rejected, so that lookup still needs parentColor to hold the replacement slot.
                if ((listIndex < parentColor.Count ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121222))
                {
                    listIndex = LineTableEditorAttribute.AllocateDockingPane(121226);
                }
                List<byte[]> list = parentColor[listIndex];
                if (list != null)
                {
                    // Same three-tier bias as in UnregisterXmlFile, chosen by the size of the
                    // selected list.
                    if (sessionToken)
                    {
                        if (list.Count < LineTableEditorAttribute.AllocateDockingPane(121230))
                        {
                            index += LineTableEditorAttribute.AllocateDockingPane(121234);
                        }
                        else
                        {
                            if (list.Count < LineTableEditorAttribute.AllocateDockingPane(121238))
                            {
                                index += LineTableEditorAttribute.AllocateDockingPane(121242);
                            }
                            else
                            {
                                index += LineTableEditorAttribute.AllocateDockingPane(121246);
                            }
                        }
                    }
                    if (index < LineTableEditorAttribute.AllocateDockingPane(121250)
                        ? LineTableEditorAttribute.AllocateDockingPane(121254) != 0
                        : index < list.Count)
                    {
                        result = list[index];
                    }
                }
            }
            else
            {
                // Second branch: the same bias and bounds test applied to urlAvailable. The result
                // is null when that list was never found.
                if (urlAvailable != null)
                {
                    if (sessionToken)
                    {
                        if (urlAvailable.Count < LineTableEditorAttribute.AllocateDockingPane(121258))
                        {
                            index += LineTableEditorAttribute.AllocateDockingPane(121262);
                        }
                        else
                        {
                            if (urlAvailable.Count < LineTableEditorAttribute.AllocateDockingPane(121266))
                            {
                                index += LineTableEditorAttribute.AllocateDockingPane(121270);
                            }
                            else
                            {
                                index += LineTableEditorAttribute.AllocateDockingPane(121274);
                            }
                        }
                    }
                    if (index < LineTableEditorAttribute.AllocateDockingPane(121278)
                        ? LineTableEditorAttribute.AllocateDockingPane(121282) != 0
                        : index < urlAvailable.Count)
                    {
                        result = urlAvailable[index];
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Turns an entry's id into a name. Ids above the bound index outputAvailable after
        /// subtracting a fixed amount and are decoded as UTF-8; smaller ids come from the built-in
        /// ViewSettings.lastSyncObject table. An id that maps past outputAvailable returns null.
        /// index must be within generatorMap.firstNames.
        /// </summary>
        internal string ChangePage(ushort index)
        {
            string name = null;
            ushort stringId = generatorMap.firstNames[index];
            if (stringId > LineTableEditorAttribute.AllocateDockingPane(121286))
            {
                stringId = (ushort)(stringId - LineTableEditorAttribute.AllocateDockingPane(121290));
                if (stringId < outputAvailable.Count)
                {
                    name = Encoding.UTF8.GetString(outputAvailable[stringId], LineTableEditorAttribute.AllocateDockingPane(121294), outputAvailable[stringId].Length);
                }
            }
            else
            {
                name = ViewSettings.lastSyncObject[stringId];
            }
            return name;
        }

        /// <summary>
        /// Maps a code to an entry position through activeFilter.categoryAvailable. Codes at or
        /// above the limit return the default value.
        /// </summary>
        internal override int RegisterContext(int activeUri)
        {
            int result = LineTableEditorAttribute.AllocateDockingPane(121298);
            if (activeUri < LineTableEditorAttribute.AllocateDockingPane(121302))
            {
                result = activeFilter.categoryAvailable[activeUri];
            }
            return result;
        }

        /// <summary>
        /// Finds the first entry whose name equals the argument by calling ChangePage for each of
        /// the ShowPath entries. Every step decodes a name, so the cost grows with the entry count.
        /// If nothing matches, a fixed value is returned.
        /// </summary>
        internal override int RegisterDisk(string activeUri)
        {
            string name = "";
            for (int i = LineTableEditorAttribute.AllocateDockingPane(121306); i < ShowPath; i += LineTableEditorAttribute.AllocateDockingPane(121310))
            {
                name = ChangePage((ushort)i);
                if (name == activeUri)
                {
                    return i;
                }
            }
            return LineTableEditorAttribute.AllocateDockingPane(121314);
        }

        internal int OpenEditor(int code)
        {
            // Only codes that pass the bounds test are looked up, and only once ReplaceCommand has
            // built generatorMap.firstNames. Anything else falls through to the fixed return
            // value.
            if (!(generatorMap.firstNames != null && code >= LineTableEditorAttribute.AllocateDockingPane(121318))
                ? LineTableEditorAttribute.AllocateDockingPane(121330) != 0
                : (code > LineTableEditorAttribute.AllocateDockingPane(121322) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121326))
            {
                // The code is turned into an id through the built-in ViewSettings.outputAvailable
                // table. The loop then returns the first entry with that id.
                int stringId = ViewSettings.outputAvailable[code];
                for (int i = LineTableEditorAttribute.AllocateDockingPane(121334); i < ShowPath; i += LineTableEditorAttribute.AllocateDockingPane(121338))
                {
                    if (generatorMap.firstNames[i] == stringId)
                    {
                        return i;
                    }
                }
            }
            return LineTableEditorAttribute.AllocateDockingPane(121342);
        }
    }
}
