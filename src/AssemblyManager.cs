/*
 * Chooses a character map from a configuration tree and uses it to turn byte arrays into text. The
 * constructor runs FormatNetwork. FormatNetwork gets a base map from a name string through
 * BuildAssembly, may swap in a same-named entry from the supplied list, and may wrap the result in
 * an XmlFileDictionary that AllocateSymbol fills from a layout. AllocateSymbol gathers chunks into
 * one byte buffer and passes finished records to ShowToolbox, PublishTreeNode or AttachToolbar,
 * which parse them into code ranges and strings written into the map. AllocateDockingPane and
 * DisconnectFile then read one or two bytes per code, depending on the map's runtime type.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Owns one ActivatorManager, chosen during construction; neither decoding method reassigns it.
    /// </summary>
    class AssemblyManager
    {
        /// <summary>
        /// The map behind every decode; its runtime type selects the branch in AllocateDockingPane
        /// and DisconnectFile.
        /// </summary>
        private ActivatorManager ProjectPath;

        /// <summary>
        /// encodings may be null; then no list entry can replace the built map.
        /// </summary>
        internal AssemblyManager(PaneScope config, SolutionInfo encodings)
        {
            ProjectPath = FormatNetwork(config, encodings);
        }

        internal ActivatorManager ListImage { get { return ProjectPath; } }

        /// <summary>
        /// Decodes bytes into one DialogStack per code, with the code in AllocateSymbol, its text
        /// in AttachToolbar and, for two-byte codes, 2 in PublishTreeNode. The type tests run in
        /// the order shown, so a map matching an earlier test takes that branch. An empty array
        /// gives an empty list.
        /// </summary>
        internal List<DialogStack> AllocateDockingPane(byte[] sequences)
        {
            List<DialogStack> listToReturn = new List<DialogStack>();

            if (ProjectPath is ProcessInfo)
            {
                for (int s = 0; s < sequences.Length; s++)
                {
                    DialogStack theMapping = new DialogStack();
                    theMapping.AllocateSymbol = sequences[s];
                    theMapping.AttachToolbar = new string(ProjectPath.EnablePage(sequences[s]));
                    listToReturn.Add(theMapping);
                }
            }
            else if (ProjectPath is DeploymentList)
            {
                DeploymentList dMap = ProjectPath as DeploymentList;
                // The whole array is passed at once, so DisablePage decides how bytes group into
                // codes.
                listToReturn.AddRange(dMap.DisablePage(sequences));
            }
            else if (ProjectPath is XmlFileDictionary)
            {
                XmlFileDictionary sciMap = ProjectPath as XmlFileDictionary;
                for (int s = 0; s < sequences.Length; s++)
                {
                    DialogStack theMapping = new DialogStack();
                    // A single byte is taken if ExitMemory accepts it. If a next byte exists and
                    // FreeOutline accepts the pair, the pair wins, s skips its second byte and
                    // PublishTreeNode becomes 2. Example: 0x81, 0x40 gives 0x81 * 256 + 0x40 =
                    // 33088. A byte neither lookup accepts leaves AllocateSymbol at the value a
                    // new DialogStack has.
                    if (sciMap.ExitMemory(sequences[s]))
                        theMapping.AllocateSymbol = sequences[s];
                    if (s + 1 < sequences.Length)
                    {
                        int shortKey = sequences[s] * 256 + sequences[s + 1];
                        if (sciMap.FreeOutline(shortKey))
                        {
                            s += 1;
                            theMapping.AllocateSymbol = shortKey;
                            theMapping.PublishTreeNode = 2;
                        }
                    }
                    char[] strChunk = ProjectPath.EnablePage(theMapping.AllocateSymbol);
                    // EnablePage can return null here; AttachToolbar then stays unset, but the
                    // entry is still added.
                    if (strChunk != null)
                    {
                        theMapping.AttachToolbar = new string(strChunk);
                    }
                    listToReturn.Add(theMapping);
                }
            }
            else if (ProjectPath is TreeNodeDesigner || ProjectPath is ConnectionStream)
            {
                // Every code is two bytes, high byte first. Length / 2 rounds down, so five bytes
                // give two entries and the last byte is dropped.
                for (int s = 0; s < sequences.Length / 2; s++)
                {
                    DialogStack theMapping = new DialogStack();
                    theMapping.PublishTreeNode = 2;
                    theMapping.AllocateSymbol = sequences[2 * s] * 256 + sequences[2 * s + 1];
                    theMapping.AttachToolbar = new string(ProjectPath.EnablePage(theMapping.AllocateSymbol));
                    listToReturn.Add(theMapping);
                }
            }
            else
            {
                for (int s = 0; s < sequences.Length; s++)
                {
                    DialogStack theMapping = new DialogStack();
                    theMapping.AllocateSymbol = sequences[s];
                    // With no lookup, each byte becomes the char of the same value, so 0xE9
                    // becomes U+00E9.
                    theMapping.AttachToolbar = ((char)sequences[s]).ToString();
                    listToReturn.Add(theMapping);
                }
            }
            return listToReturn;
        }

        /// <summary>
        /// Uses the same type tests and byte grouping as AllocateDockingPane but keeps only the
        /// text, joined into one string. The DeploymentList branch calls InsertActivator instead of
        /// DisablePage.
        /// </summary>
        internal string DisconnectFile(byte[] sequences)
        {
            StringBuilder strBuilder = new StringBuilder();
            if (ProjectPath is ProcessInfo)
            {
                for (int s = 0; s < sequences.Length; s++)
                {
                    strBuilder.Append(ProjectPath.EnablePage(sequences[s]));
                }
            }
            else if (ProjectPath is DeploymentList)
            {
                DeploymentList nMap = ProjectPath as DeploymentList;
                strBuilder.Append(nMap.InsertActivator(sequences));
            }
            else
            {
                int symbol = 0;
                if (ProjectPath is XmlFileDictionary)
                {
                    // Same one-or-two byte choice as AllocateDockingPane: a matched pair advances
                    // s past its second byte, and a null chunk appends nothing.
                    XmlFileDictionary sciMap = ProjectPath as XmlFileDictionary;
                    for (int s = 0; s < sequences.Length; s++)
                    {
                        if (sciMap.ExitMemory(sequences[s]))
                            symbol = sequences[s];
                        if (s + 1 < sequences.Length)
                        {
                            int shortKey = sequences[s] * 256 + sequences[s + 1];
                            if (sciMap.FreeOutline(shortKey))
                            {
                                s += 1;
                                symbol = shortKey;
                            }
                        }
                        char[] strChunk = ProjectPath.EnablePage(symbol);
                        if (strChunk != null)
                            strBuilder.Append(strChunk);
                    }
                }
                else if (ProjectPath is TreeNodeDesigner || ProjectPath is ConnectionStream)
                {
                    // Two bytes per code, high byte first; an odd trailing byte is ignored.
                    for (int s = 0; s < sequences.Length / 2; s++)
                    {
                        symbol = sequences[2 * s] * 256 + sequences[2 * s + 1];
                        strBuilder.Append(ProjectPath.EnablePage(symbol));
                    }
                }
                else
                {
                    for (int s = 0; s < sequences.Length; s++)
                        strBuilder.Append((char)sequences[s]);
                }
            }
            return strBuilder.ToString();
        }

        //-------------------

        private ActivatorManager FormatNetwork(PaneScope config, SolutionInfo encodings)
        {
            // Picks the map in stages, and each stage can replace the previous one. First comes a
            // base map from a name, then a same-named entry from encodings, then an
            // XmlFileDictionary wrapper, and last a fixed map from a two-part setting. The helpers
            // write the field directly, and the method returns it, so the constructor stores the
            // same object.
            ProjectPath = null;
            bool noEncoding = false;
            string encoding = "";
            // The entry may be a nested PaneScope section or a StubToken carrying the name;
            // anything else falls back to DomainList.messageToken.
            if (config[DomainList.syncObjectToken] != null)
            {
                PaneScope activeConfig = config[DomainList.syncObjectToken] as PaneScope;
                if (activeConfig != null)
                {
                    BuildAssembly(activeConfig);
                }
                else
                {
                    StubToken tokenDef = config[DomainList.syncObjectToken] as StubToken;
                    if (tokenDef == null)
                        tokenDef = DomainList.messageToken;

                    encoding = tokenDef.ExitPciture;
                    // noEncoding is true only when the name equals the fallback token's name. Even
                    // then it stays true only if none of the three layouts below exists.
                    noEncoding = (encoding == DomainList.messageToken.ExitPciture);
                    if (noEncoding)
                    {
                        PaneScope sciConfig = config[DomainList.containerInitialized] as PaneScope;
                        if (sciConfig != null)
                        {
                            PcitureLayout imeFiles= sciConfig[DomainList.lastSession] as PcitureLayout;
                            PcitureLayout AssemblyList= sciConfig[DomainList.urlToken] as PcitureLayout;
                            PcitureLayout lastLayout= sciConfig[DomainList.variableHandle] as PcitureLayout;
                            // First non-null layout in the order lastSession, urlToken,
                            // variableHandle; only whether one exists matters here.
                            PcitureLayout imageParent = imeFiles != null ? imeFiles :
                                AssemblyList != null ? AssemblyList : lastLayout;
                            noEncoding = (imageParent == null);
                        }
                    }
                    // Always built from the name first; the loop below runs only if this produced
                    // a non-null map.
                    BuildAssembly(tokenDef, true);
                    if (ProjectPath != null && encodings != null)
                    {
                        // Linear search: the first entry whose FreeSolution equals the name
                        // replaces the built map, and later matches are ignored. With no match the
                        // built map stays.
                        for (int i = 0; i < encodings.Count; i++)
                        {
                            if (encoding == encodings[i].FreeSolution)
                            {
                                ProjectPath = encodings[i];
                                break;
                            }
                        }
                    }
                }
            }
            else
                BuildAssembly(DomainList.messageToken, true);

            // The PaneScope branch leaves noEncoding false, so after it only this layout can
            // trigger the wrapper.
            PcitureLayout sccHilighting = config[DomainList.keywordsPosition] as PcitureLayout;
            if (noEncoding || sccHilighting != null)
            {
                // The wrap must come before AllocateSymbol, because ShowToolbox, PublishTreeNode
                // and AttachToolbar cast the field to XmlFileDictionary. A map that is not a
                // ProcessInfo is passed in as null.
                ProjectPath = new XmlFileDictionary(ProjectPath as ProcessInfo);
                if (sccHilighting != null)
                    AllocateSymbol(sccHilighting);
            }

            // Runs last, so a match here replaces any map or wrapper chosen above. It applies only
            // to the exact name "Encoding" with no highlighting layout. config is reassigned
            // locally to the first entry of the previousColor collection.
            if (encoding == "Encoding" && sccHilighting == null)
            {
                ProjectCollection sciSettings = config[DomainList.previousColor] as ProjectCollection;
                if (sciSettings != null)
                {
                    config = sciSettings[0] as PaneScope;
                    if (config != null)
                    {
                        PaneScope sPluginsCfg = config[DomainList.firstManager] as PaneScope;
                        if (sPluginsCfg != null)
                        {
                            string init = sPluginsCfg.RebuildXmlFile(DomainList.rootColor, "");
                            string sequences = sPluginsCfg.RebuildXmlFile(DomainList.outputList, "");
                            // Both values default to empty, so missing settings give "::", which
                            // matches no case and leaves the map unchanged. Example: "Flags" and
                            // "UTF-8" join to "Flags::UTF-8".
                            string syntaxProfileKey = init + "::" + sequences;
                            switch (syntaxProfileKey)
                            {
                                case "Flags::ANSI":
                                    ProjectPath = DeploymentDictionary.EnableVector;
                                    break;
                                case "Flags::UTF-8":
                                    ProjectPath = ActionLayout.EnableVector;
                                    break;
                            }
                        }
                    }
                }
            }
            return ProjectPath;
        }

        /// <summary>
        /// Maps a name to a base map. noEncoding picks a fresh instance when true or the
        /// EnableVector member when false; every call in this class passes true. The string switch
        /// is exact and case-sensitive, and any unmatched name gets the same result as "Unicode".
        /// </summary>
        private void BuildAssembly(StubToken tokenDef, bool noEncoding)
        {
            string encoding;
            string mt = tokenDef.ExitPciture;
            encoding = mt;
            switch (encoding)
            {
                case "Unicode (UTF-16)": ProjectPath = noEncoding ? (ActivatorManager)new FormDictionary() : ResourceService.EnableVector; break;
                case "Unicode": ProjectPath = noEncoding ? (ActivatorManager)new FormDictionary() : ResourceService.EnableVector; break;
                case "Unicode (UTF-8)": ProjectPath = noEncoding ? (ActivatorManager)new DeploymentService() : DeploymentService.EnableVector; break;
                case "UTF8": ProjectPath = noEncoding ? (ActivatorManager)new DeploymentService() : DeploymentService.EnableVector; break;
                case "Western European (Mac)": ProjectPath = noEncoding ? (ActivatorManager)new ProcessDesigner() : ProcessDesigner.EnableVector; break;
                // These three cases ignore noEncoding. The ConnectionStream results make both
                // decoding methods read two bytes per code.
                case "Unicode (UTF-32)": ProjectPath = ConnectionStream.EnableNetwork; break;
                case "utf-16": ProjectPath = ConnectionStream.SplitDrive; break;
                case "(Automatic)": ProjectPath = new TemplateLoader(); break;
                default:
                    ProjectPath = noEncoding ? (ActivatorManager)new FormDictionary() : ResourceService.EnableVector; break;
            }
        }

        /// <summary>
        /// Builds the base map from the section's windowCollection token, then writes per-code
        /// overrides from its timerSet list with CopyIcon, using a running code counter.
        /// </summary>
        private void BuildAssembly(PaneScope config)
        {
            StubToken tokenDef = config[DomainList.windowCollection] as StubToken;
            if (tokenDef == null)
                tokenDef = DomainList.messageToken;

            // The base map must exist first, since the overrides below are written into it.
            BuildAssembly(tokenDef, true);

            ProjectCollection fileList = config[DomainList.timerSet] as ProjectCollection;
            if (fileList != null)
            {
                // Running code: starts at 0, rises by one after each StubToken whether or not it
                // mapped, and is set outright by a ContextHelper. Example: a ContextHelper of 65
                // followed by three tokens targets codes 65, 66 and 67.
                int unicodeResult = 0;
                for (int i = 0; i < fileList.LoadDirectory; i++)
                {
                    StubToken t = fileList[i] as StubToken;
                    if (t != null)
                    {
                        char c;
                        // Skips the first seven characters; a shorter name makes Substring throw
                        // ArgumentOutOfRangeException.
                        string fileName = t.ExitPciture.Substring(7);
                        if (fileName.EndsWith(".cs"))
                        {
                            // Drops only the last two characters, so "x.cs" becomes "x." before
                            // the lookup.
                            fileName = fileName.Remove(fileName.Length - 2);
                        }
                        // Dictionary names take priority; the two escape forms below are tried
                        // only when the lookup fails.
                        if (DeploymentTree.ListImage.TryGetValue(fileName, out c))
                        {
                            this.ProjectPath.CopyIcon(unicodeResult, c.ToString());
                        }
                        else if (fileName.StartsWith("<\\b"))
                        {
                            // After the three-character prefix, exactly three hex digits must
                            // remain; "0e9" parses to 233. Other lengths or bad digits leave the
                            // code unmapped but still counted.
                            fileName = fileName.Substring(3);
                            if (fileName.Length == 3)
                            {
                                int parsedInt = 0;
                                if (int.TryParse(fileName, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out parsedInt))
                                {
                                    this.ProjectPath.CopyIcon(unicodeResult, ((char)parsedInt).ToString());
                                }
                            }
                        }
                        else if (fileName.StartsWith("\\sl"))
                        {
                            // Skips four characters, one more than the three-character prefix
                            // tested above; the rest is parsed as hex of any length.
                            fileName = fileName.Substring(4);
                            if (fileName.Length > 0)
                            {
                                int parsedInt = 0;
                                if (int.TryParse(fileName, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out parsedInt))
                                {
                                    // Values up to 0xFFFF become one char, except 0xD800–0xDFFF,
                                    // which are skipped because a lone surrogate is not a Unicode
                                    // scalar value. Values up to 0x10FFFF become a surrogate pair
                                    // via Char.ConvertFromUtf32; for example, 0x1F600 gives two
                                    // chars. Anything larger is ignored.
                                    if (parsedInt <= 0xFFFF)
                                    {
                                        if ((parsedInt < 0xD800) || (parsedInt > 0xDFFF))
                                        {
                                            this.ProjectPath.CopyIcon(unicodeResult, ((char)parsedInt).ToString());
                                        }
                                    }
                                    else if (parsedInt <= 0x10FFFF)
                                    {
                                        this.ProjectPath.CopyIcon(unicodeResult, Char.ConvertFromUtf32(parsedInt));
                                    }
                                }
                            }
                        }

                        unicodeResult++;
                    }
                    else
                    {
                        // A ContextHelper's ExitPciture, cast to int, resets the running code; the
                        // entry itself is not counted.
                        ContextHelper newChange = fileList[i] as ContextHelper;
                        if (newChange != null)
                            unicodeResult = (int)newChange.ExitPciture;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the layout's OptionsSet through a RegistryLayout, one chunk per CloseReference
        /// call, and builds records in tokenList. Abbreviations chunks switch three mode flags, and
        /// those flags decide whether a finished record goes to ShowToolbox, PublishTreeNode or
        /// AttachToolbar, or is dropped. Parsing ends on a negative count, on None or Unknown, or
        /// when a chunk will not fit.
        /// </summary>
        private void AllocateSymbol(PcitureLayout sccTokenList)
        {
            // HasRoom guards every write into tokenList; oShorts receives each chunk.
            byte[] oShorts = new byte[1000000];
            byte[] tokenList = new byte[1000000];
            int sequencesIndex = 0;

            // Encodes each byte as two entries, using byte / 16 and then byte % 16. Both indexes
            // are 0–15, so only the first sixteen entries are ever read.
            byte[] hlxMap = {0x30,0x31,0x32,0x33,0x34,0x35,0x36,0x37,0x38,0x39,
                        0x41,0x42,0x43,0x44,0x45,0x46,0x47,0x48,0x49,0x4a,
                        0x4b,0x4c,0x4d,0x4e,0x4f,0x50,0x51,0x52,0x53,0x54,0x55,0x56,
                        0x57,0x58,0x59,0x5a,0x61,0x62,0x63,0x64,0x65,0x66,0x67,0x68,0x69,0x6a,
                        0x6b,0x6c,0x6d,0x6e,0x6f,0x70,0x71,0x72,0x73,0x74,0x75,0x76,0x77,0x78,
                        0x79,0x7a,0x2d,0x5f};

            // All flags start off. regexCategory sends two-group records to AttachToolbar,
            // useSpecialEncode sends records to ShowToolbox, and noSpecialEncoding sends them to
            // PublishTreeNode.
            bool useSpecialEncode = false;
            bool noSpecialEncoding = false;
            bool regexCategory = false;

            OptionsSet decoded = sccTokenList.OpenTreeNode as OptionsSet;

            bool keepGoing = true;
            int retValue = 0;
            // Counts groups in the current record; it is reset together with sequencesIndex
            // whenever a record is handed off or discarded.
            int outputSequenceLength = 0;

            RegistryLayout binUnicodeReader = new RegistryLayout(decoded);
            while (keepGoing)
            {
                ActivityInfo currEncoding;
                // The return value is used as the byte count at the start of oShorts, and
                // currEncoding gives the chunk kind.
                retValue = binUnicodeReader.FormatNetwork.CloseReference(oShorts, out currEncoding);

                // A negative count ends parsing, and any partly built record is dropped.
                if (retValue < 0)
                {
                    keepGoing = false;
                    break;
                }

                switch (currEncoding)
                {
                    case ActivityInfo.None:
                    case ActivityInfo.Unknown:
                        keepGoing = false;
                        break;
                    case ActivityInfo.OriginalSequence:
                        // Raw chunks count only in noSpecialEncoding mode. The chunk is appended
                        // after the collected groups and the record goes to PublishTreeNode, which
                        // reads bytes outside groups as a decimal number. In other modes the chunk
                        // is ignored.
                        if (noSpecialEncoding)
                        {
                            if (!HasRoom(tokenList, sequencesIndex, retValue))
                            {
                                keepGoing = false;
                                break;
                            }
                            Array.Copy(oShorts, 0, tokenList, sequencesIndex, retValue);
                            sequencesIndex += retValue;
                            PublishTreeNode(tokenList, sequencesIndex);
                            outputSequenceLength = 0;
                            sequencesIndex = 0;
                        }
                        break;
                    case ActivityInfo.Collections:
                        // Collects a nested run up to a Locations chunk, appending raw chunks and
                        // encoding Symbols chunks as groups. The first pass sees Collections
                        // itself, which matches neither branch, so it only reads the next chunk.
                        // Lack of room turns the kind into Unknown to leave the loop.
                        while (currEncoding != ActivityInfo.None && currEncoding != ActivityInfo.Unknown && currEncoding != ActivityInfo.Locations)
                        {
                            if (currEncoding == ActivityInfo.OriginalSequence)
                            {
                                if (!HasRoom(tokenList, sequencesIndex, retValue))
                                {
                                    currEncoding = ActivityInfo.Unknown;
                                    break;
                                }
                                Array.Copy(oShorts, 0, tokenList, sequencesIndex, retValue);
                                sequencesIndex += retValue;
                            }
                            else if (currEncoding == ActivityInfo.Symbols)
                            {
                                // A group needs two bytes per input byte plus its two markers, so
                                // three input bytes need 8.
                                if (!HasRoom(tokenList, sequencesIndex, 2 * retValue + 2))
                                {
                                    currEncoding = ActivityInfo.Unknown;
                                    break;
                                }
                                // Group layout is 0x01, two entries per byte, then 0x07; the
                                // parsers split groups on these two markers.
                                tokenList[sequencesIndex++] = 0x01;
                                for (int t = 0; t < retValue; t++)
                                {
                                    tokenList[sequencesIndex++] = hlxMap[oShorts[t] / 16];
                                    tokenList[sequencesIndex++] = hlxMap[oShorts[t] % 16];
                                }
                                tokenList[sequencesIndex++] = 0x07;
                            }
                            retValue = binUnicodeReader.FormatNetwork.CloseReference(oShorts, out currEncoding);
                        }
                        // The closing Locations chunk is appended, and the record goes to
                        // ShowToolbox only in useSpecialEncode mode; otherwise it is discarded.
                        // Any other ending, including lack of room, stops the whole parse.
                        if (currEncoding == ActivityInfo.Locations && HasRoom(tokenList, sequencesIndex, retValue))
                        {
                            Array.Copy(oShorts, 0, tokenList, sequencesIndex, retValue);
                            sequencesIndex += retValue;
                            if (useSpecialEncode)
                            {
                                ShowToolbox(tokenList, sequencesIndex);
                            }
                            outputSequenceLength = 0;
                            sequencesIndex = 0;
                        }
                        else
                        {
                            keepGoing = false;
                        }
                        break;
                    case ActivityInfo.Symbols:
                        // A standalone group; outputSequenceLength counts groups so the record is
                        // handed off after two or three.
                        if (!HasRoom(tokenList, sequencesIndex, 2 * retValue + 2))
                        {
                            keepGoing = false;
                            break;
                        }
                        tokenList[sequencesIndex++] = 0x01;
                        for (int t = 0; t < retValue; t++)
                        {
                            tokenList[sequencesIndex++] = hlxMap[oShorts[t] / 16];
                            tokenList[sequencesIndex++] = hlxMap[oShorts[t] % 16];
                        }
                        tokenList[sequencesIndex++] = 0x07;
                        outputSequenceLength++;
                        // At two groups, regexCategory wins and the pair goes to AttachToolbar.
                        // With no mode on, the pair is discarded. With only useSpecialEncode or
                        // noSpecialEncoding on, building continues to a third group.
                        if (outputSequenceLength == 2)
                        {
                            if (regexCategory)
                            {
                                AttachToolbar(tokenList, sequencesIndex);
                                outputSequenceLength = 0;
                                sequencesIndex = 0;
                            }
                            else if (!(useSpecialEncode || noSpecialEncoding))
                            {
                                outputSequenceLength = 0;
                                sequencesIndex = 0;
                            }
                        }
                        // With three groups, ShowToolbox takes precedence when both flags are on.
                        // A flag cleared by a "(Mac)" marker mid-record can leave neither on, and
                        // the record is then dropped. The counters reset either way.
                        if (outputSequenceLength == 3)
                        {
                            if (useSpecialEncode)
                            {
                                ShowToolbox(tokenList, sequencesIndex);
                            }
                            else if (noSpecialEncoding)
                            {
                                PublishTreeNode(tokenList, sequencesIndex);
                            }
                            outputSequenceLength = 0;
                            sequencesIndex = 0;
                        }
                        break;
                    case ActivityInfo.Abbreviations:
                        // The chunk is read as text by ResourceService.EnableVector and compared
                        // with six exact strings. The three opening markers set a flag and start a
                        // fresh record; the three "(Mac)" markers clear a flag and keep the
                        // partial record. Each if is tested independently.
                        string bUncMarker = ResourceService.EnableVector.OpenDockingPane(oShorts, 0, retValue);
                        if (bUncMarker == "4-byte UTF-8 Unicode")
                        {
                            regexCategory = true;
                            outputSequenceLength = 0;
                            sequencesIndex = 0;
                        }
                        if (bUncMarker == "4-byte UTF-8 Unicode (with BOM)")
                        {
                            useSpecialEncode = true;
                            outputSequenceLength = 0;
                            sequencesIndex = 0;
                        }
                        if (bUncMarker == "4 bytes")
                        {
                            noSpecialEncoding = true;
                            outputSequenceLength = 0;
                            sequencesIndex = 0;
                        }
                        if (bUncMarker == "4-byte UTF-8 Unicode (Mac)")
                        {
                            regexCategory = false;
                        }
                        if (bUncMarker == "4-byte UTF-8 Unicode (with BOM) (Mac)")
                        {
                            useSpecialEncode = false;
                        }
                        if (bUncMarker == "4 bytes (Mac)")
                        {
                            noSpecialEncoding = false;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Parses a record from AllocateSymbol. Inside each group from 0x01 to 0x07, every byte
        /// shifts the value left four bits and adds DriveFactory.AllocateDockingPane of that byte.
        /// The first two closed groups give the low and high codes, and tokens keeps each group's
        /// digit count / 2. Later groups become strings, one char per four digits, and bytes 0x5B
        /// and 0x5D switch that string mode on and off.
        /// </summary>
        private void ShowToolbox(byte[] t, int count)
        {
            // Only slots 0 and 1 are read after parsing.
            int[] tokenCharCount = new int[1000000];
            int[] tokens = new int[1000000];
            int tcIndex = 0;

            List<List<char>> dataTokenList = new List<List<char>>();
            List<char> dataTokenList16 = new List<char>();
            int currentHexDigit = 0;
            int currentHexCount = 0;
            bool hexRead = false;
            bool hexAny = false;
            for (int i = 0; i < count; i++)
            {
                if (t[i] == 0x01)
                {
                    hexRead = true;
                }
                else if (t[i] == 0x07)
                {
                    hexRead = false;
                    if (hexAny)
                    {
                        // Leftover digits at the group's end, fewer than four, are flushed as one
                        // more char rather than dropped.
                        if (currentHexCount > 0)
                        {
                            dataTokenList16.Add((char)currentHexDigit);
                            currentHexDigit = 0;
                            currentHexCount = 0;
                        }
                        dataTokenList.Add(dataTokenList16);
                        dataTokenList16 = new List<char>();
                    }
                    else
                    {
                        // Example: digit values 0, 0, 4, 1 close as value 0x41 with byte count 2.
                        tokens[tcIndex] = currentHexCount / 2;
                        tokenCharCount[tcIndex++] = currentHexDigit;
                        if (tcIndex >= 2)
                        {
                            hexAny = true;
                        }
                    }
                    currentHexDigit = 0;
                    currentHexCount = 0;
                }
                else if (t[i] == 0x5B)
                {
                    hexAny = true;
                }
                else if (t[i] == 0x5D)
                {
                    hexAny = false;
                }
                else
                {
                    if (hexRead)
                    {
                        currentHexDigit = (currentHexDigit << 4) + DriveFactory.AllocateDockingPane(t[i]);
                        currentHexCount += 1;
                        // In string mode every fourth digit completes one UTF-16 char; digit
                        // values 0, 0, 4, 1 add char 0x0041.
                        if (currentHexCount == 4 && hexAny)
                        {
                            dataTokenList16.Add((char)currentHexDigit);
                            currentHexDigit = 0;
                            currentHexCount = 0;
                        }
                    }
                }
            }

            // A single string group acts as a template for the whole range, its last char rising
            // by one per code. Example: low 0x20, high 0x22 and "A" give 0x20 → "A", 0x21 → "B",
            // 0x22 → "C".
            if (dataTokenList.Count == 1)
            {
                List<char> theCharacter = dataTokenList[0];
                // An empty string, or a range that IsCodeRange rejects, writes nothing.
                if (theCharacter.Count > 0 && IsCodeRange(tokenCharCount[0], tokenCharCount[1], tokens[0]))
                {
                    int lastChar = theCharacter[theCharacter.Count - 1];
                    for (int j = tokenCharCount[0]; j <= tokenCharCount[1]; ++j)
                    {
                        string dataString = new string(theCharacter.ToArray());
                        // RebuildBuilder below casts the field, relying on FormatNetwork having
                        // wrapped it before AllocateSymbol ran; otherwise the cast throws
                        // InvalidCastException.
                        this.ProjectPath.CopyIcon(j, dataString);
                        ((XmlFileDictionary)this.ProjectPath).RebuildBuilder(j, tokens[0]);
                        ++lastChar;
                        // The char cast wraps past 0xFFFF back to 0.
                        theCharacter[theCharacter.Count - 1] = (char)lastChar;
                    }
                }
            }
            else
            {
                // With zero or several groups, codes from low upward take successive groups, one
                // each, until the groups run out. With none, nothing is written, and no
                // IsCodeRange check applies.
                List<char> dataToken = null;
                for (int i = tokenCharCount[0]; i <= tokenCharCount[1]; ++i)
                {
                    int index = i - tokenCharCount[0];
                    if (index < dataTokenList.Count)
                    {
                        dataToken = dataTokenList[index];
                        string dataString = new string(dataToken.ToArray());
                        this.ProjectPath.CopyIcon(i, dataString);
                        ((XmlFileDictionary)this.ProjectPath).RebuildBuilder(i, tokens[0]);
                    }
                    else
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Parses like ShowToolbox but without the 0x5B/0x5D switches. Bytes outside groups are
        /// read as decimal digits (byte minus 48) into the same accumulator. Code low maps to the
        /// char of that decimal value, low + 1 to the next, and so on. Example: low 65, high 67 and
        /// trailing digits "100" give 65 → char 100, 66 → 101, 67 → 102.
        /// </summary>
        private void PublishTreeNode(byte[] t, int count)
        {
            int[] tokenCharCount = new int[1000000];
            int[] tokens = new int[1000000];
            int tcIndex = 0;

            List<List<char>> dataTokenList = new List<List<char>>();
            List<char> dataTokenList16 = new List<char>();
            int currentHexDigit = 0;
            int currentHexCount = 0;
            bool hexRead = false;
            bool hexAny = false;
            for (int i = 0; i < count; i++)
            {
                if (t[i] == 0x01)
                {
                    hexRead = true;
                }
                else if (t[i] == 0x07)
                {
                    hexRead = false;
                    if (hexAny)
                    {
                        if (currentHexCount > 0)
                        {
                            dataTokenList16.Add((char)currentHexDigit);
                            currentHexDigit = 0;
                            currentHexCount = 0;
                        }
                        dataTokenList.Add(dataTokenList16);
                        dataTokenList16 = new List<char>();
                    }
                    else
                    {
                        tokens[tcIndex] = currentHexCount / 2;
                        tokenCharCount[tcIndex++] = currentHexDigit;
                        if (tcIndex >= 2)
                        {
                            hexAny = true;
                        }
                    }
                    currentHexDigit = 0;
                    currentHexCount = 0;
                }
                else
                {
                    if (hexRead)
                    {
                        currentHexDigit = (currentHexDigit << 4) + DriveFactory.AllocateDockingPane(t[i]);
                        currentHexCount += 1;
                        if (currentHexCount == 4 && hexAny)
                        {
                            dataTokenList16.Add((char)currentHexDigit);
                            currentHexDigit = 0;
                            currentHexCount = 0;
                        }
                    }
                    else
                    {
                        // Each 0x07 resets the accumulator, so only decimal bytes after the last
                        // group reach the mapping below.
                        currentHexDigit = currentHexDigit * 10 + (t[i] - 48);
                    }
                }
            }

            if (IsCodeRange(tokenCharCount[0], tokenCharCount[1], tokens[0]))
            {
                for (int i = tokenCharCount[0]; i <= tokenCharCount[1]; i++)
                {
                    // The char cast keeps the low 16 bits, so values past 0xFFFF wrap.
                    string theString = ((char)(currentHexDigit + i - (int)tokenCharCount[0])).ToString();
                    this.ProjectPath.CopyIcon(i, theString);
                    ((XmlFileDictionary)this.ProjectPath).RebuildBuilder(i, tokens[0]);
                }
            }
        }

        /// <summary>
        /// Handles the two-group record sent in regexCategory mode. The first closed group gives
        /// one code and its byte count, and later groups become strings of one char per four
        /// digits; unlike ShowToolbox, leftover digits are dropped. Exactly one string group writes
        /// one mapping, and any other count writes nothing.
        /// </summary>
        private void AttachToolbar(byte[] t, int count)
        {
            int[] tokenCharCount = new int[1000000];
            int[] tokens = new int[1000000];
            int tcIndex = 0;

            List<List<char>> dataTokenList = new List<List<char>>();
            List<char> dataTokenList16 = new List<char>();
            int currentHexDigit = 0;
            int currentHexCount = 0;
            bool hexRead = false;
            bool hexAny = false;
            for (int i = 0; i < count; i++)
            {
                if (t[i] == 0x01)
                {
                    hexRead = true;
                }
                else if (t[i] == 0x07)
                {
                    hexRead = false;
                    if (hexAny)
                    {
                        dataTokenList.Add(dataTokenList16);
                        dataTokenList16 = new List<char>();
                    }
                    else
                    {
                        tokens[tcIndex] = currentHexCount / 2;
                        tokenCharCount[tcIndex++] = currentHexDigit;
                        // tcIndex is at least 1 right after the increment, so string mode starts
                        // after the first group.
                        if (tcIndex >= 1)
                        {
                            hexAny = true;
                        }
                    }
                    currentHexDigit = 0;
                    currentHexCount = 0;
                }
                else
                {
                    if (hexRead)
                    {
                        currentHexDigit = (currentHexDigit << 4) + DriveFactory.AllocateDockingPane(t[i]);
                        currentHexCount += 1;
                        if (currentHexCount == 4 && hexAny)
                        {
                            dataTokenList16.Add((char)currentHexDigit);
                            currentHexDigit = 0;
                            currentHexCount = 0;
                        }
                    }
                }
            }

            // An empty string group still writes an empty mapping for the code.
            if (dataTokenList.Count == 1)
            {
                string theString = new string(dataTokenList[0].ToArray());
                this.ProjectPath.CopyIcon(tokenCharCount[0], theString);
                ((XmlFileDictionary)this.ProjectPath).RebuildBuilder(tokenCharCount[0], tokens[0]);
            }
        }

        /// <summary>
        /// True when length bytes fit from index onward. Writing index &lt;= Length - length keeps
        /// index + length from overflowing. Example: a 1,000,000-byte buffer at index 999,996 has
        /// room for 4 but not 8.
        /// </summary>
        private static bool HasRoom(byte[] buffer, int index, int length)
        {
            return length >= 0 && index >= 0 && index <= buffer.Length - length;
        }

        private static bool IsCodeRange(int low, int high, int byteCount)
        {
            // int.MaxValue is refused because callers loop with j <= high, which would never end
            // once j overflows.
            if (low < 0 || high < low || high == int.MaxValue)
                return false;
            // A byteCount of 0 or less counts as one byte. Width 4 or more accepts any high, which
            // also avoids 1 << 32; C# masks the shift count, so that evaluates to 1. Otherwise
            // width 1 allows up to 255 and width 2 up to 65,535.
            int width = Math.Max(byteCount, 1);
            return width >= 4 || high < (1 << (8 * width));
        }
    }
}
