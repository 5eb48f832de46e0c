/*
 * Parses PDF objects from the tokens that a DriveFactory lexer reads out of the same
 * ActivityResolver stream this class holds. CloseReference reads an indirect object's number,
 * generation and opening keyword. It gives plain values to AttachToolbar, and dictionaries and
 * arrays to PublishTreeNode and AllocateSymbol, which call each other for nested values. Strings
 * inside arrays and dictionaries, and stream data read by FormatTreeNode, go through the ImageList
 * decoder with the object's number and generation. Each lexer call writes its token to the start
 * of the shared buffer, so token bytes are copied or converted before the next call.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// This class is used to parse the binary data. It performs in casting object from
    /// the binary data.
    /// </summary>
    internal class RegistryLayout
    {
        /// <summary>
        /// A <see cref="ActivityResolver"/> object.
        /// </summary>
        private ActivityResolver input;

        /// <summary>
        /// A <see cref="DriveFactory"/> object.
        /// </summary>
        private DriveFactory lexer;

        /// <summary>
        /// A <see cref="ImageList"/> object.
        /// </summary>
        private ImageList decoder;

        /// <summary>
        /// Initializes a new instance of the <see cref="RegistryLayout"/> class.
        /// </summary>
        /// <param name="input">A <see cref="ActivityResolver"/> object.</param>
        internal RegistryLayout(ActivityResolver input)
        {
            // The same input is kept here and given to the lexer, so every token the lexer reads
            // moves this.input.Position; CloseReference relies on this when it saves, restores and
            // seeks that position between lexer calls.
            this.input = input;
            this.lexer = new DriveFactory(input);
            // A MemoryList is the starting decoder; a value set through BuildAssembly is used by
            // every later FreeSolution call, both for strings and for stream data.
            this.decoder = new MemoryList();
        }

        /// <summary>
        /// Gets the PDF file stream to search next object.
        /// </summary>
        internal ActivityResolver DisconnectFile
        {
            get
            {
                // This is the stream the lexer reads from, so moving its position also moves where
                // the next token is read.
                return this.input;
            }
        }

        /// <summary>
        /// Gets the lexer used to apply lexical analysis on PDF file stream.
        /// </summary>
        internal DriveFactory FormatNetwork
        {
            get
            {
                // Reading tokens through this lexer directly advances the shared stream, and the
                // parser goes on from the new position.
                return this.lexer;
            }
        }

        /// <summary>
        /// Gets or sets the object cache of the PDFParser instance.
        /// </summary>
        internal ImageList BuildAssembly
        {
            get
            {
                return this.decoder;
            }

            set
            {
                // The new decoder takes effect for the next string in AllocateSymbol or
                // PublishTreeNode and for the next stream read by CloseReference.
                this.decoder = value;
            }
        }

        /// <summary>
        /// Gets the array object from the binary data.
        /// </summary>        
        /// <param name="buffer">A <see cref="Byte"/> which holds binary data.</param>
        /// <param name="objectNumber">A <see cref="long"/> which holds the object number.</param>
        /// <param name="generation">A <see cref="int"/> which holds the generation number.</param>
        /// <returns>A <see cref="ProjectCollection"/> object.</returns>
        internal ProjectCollection AllocateSymbol(byte[] buffer, long objectNumber, int generation)
        {
            // firstNumber, secondNumber and pendingCount form a window of up to two integers that
            // are read but not yet added. Holding them lets a following sessionToken turn the pair
            // into one NodeType instead of two numbers.
            int firstNumber = LineTableEditorAttribute.AllocateDockingPane(1825340);
            int secondNumber = LineTableEditorAttribute.AllocateDockingPane(1825344);
            int pendingCount = LineTableEditorAttribute.AllocateDockingPane(1825348);
            ActivityInfo tokenType;
            int length;
            // Items are added in token order. The list is returned only when the closing token
            // arrives; every failure path drops it by returning null.
            ProjectCollection objects = new ProjectCollection();
            while (true)
            {
                // Each call writes the next token's bytes into buffer and returns its length, so
                // those bytes must be used before the next pass overwrites them.
                length = this.lexer.CloseReference(buffer, out tokenType);
                // A length below this bound means no token could be read, so the unfinished array
                // is given up.
                if (length < LineTableEditorAttribute.AllocateDockingPane(1825352))
                {
                    return null;
                }

                // When flushNumbers holds, the held integers are written out as plain
                // ContextHelper numbers, firstNumber before secondNumber, each only if
                // pendingCount passes its bound, and then pendingCount is reset.
                bool flushNumbers = tokenType == default(ActivityInfo)
                    ? (byte)LineTableEditorAttribute.AllocateDockingPane(1825364) != 0
                    : ((int)tokenType == LineTableEditorAttribute.AllocateDockingPane(1825356) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1825360);
                if (flushNumbers)
                {
                    if (pendingCount > LineTableEditorAttribute.AllocateDockingPane(1825368))
                    {
                        objects.ConnectFunction(new ContextHelper((double)firstNumber));
                    }

                    if (pendingCount > LineTableEditorAttribute.AllocateDockingPane(1825372))
                    {
                        objects.ConnectFunction(new ContextHelper((double)secondNumber));
                    }

                    pendingCount = LineTableEditorAttribute.AllocateDockingPane(1825376);
                }

                // shiftNumbers pushes the older held integer out as a ContextHelper and moves
                // secondNumber into its slot, lowering pendingCount, so the window keeps the most
                // recent integers in the order they were read.
                bool shiftNumbers = tokenType != default(ActivityInfo)
                    ? (byte)LineTableEditorAttribute.AllocateDockingPane(1825384) != 0
                    : pendingCount == LineTableEditorAttribute.AllocateDockingPane(1825380);
                if (shiftNumbers)
                {
                    objects.ConnectFunction(new ContextHelper((double)firstNumber));
                    firstNumber = secondNumber;
                    pendingCount -= LineTableEditorAttribute.AllocateDockingPane(1825388);
                }

                switch (tokenType)
                {
                    case ActivityInfo.activeUri:
                        if (pendingCount == LineTableEditorAttribute.AllocateDockingPane(1825400))
                        {
                            // The integer is cast to int here, while values written out later are
                            // stored as double inside ContextHelper.
                            firstNumber = (int)ConfigOptions.ShowToolbox(buffer, LineTableEditorAttribute.AllocateDockingPane(1825404), length);
                        }

                        if (pendingCount == LineTableEditorAttribute.AllocateDockingPane(1825408))
                        {
                            secondNumber = (int)ConfigOptions.ShowToolbox(buffer, LineTableEditorAttribute.AllocateDockingPane(1825412), length);
                        }

                        // The loop then continues with no other handling, so the integer lives
                        // only in the window until a later token writes it out or pairs it.
                        pendingCount += LineTableEditorAttribute.AllocateDockingPane(1825416);
                        continue;

                    case ActivityInfo.sessionToken:
                        // A sessionToken is accepted only when pendingCount passes this check;
                        // otherwise the array is invalid and null is returned.
                        if ((pendingCount == LineTableEditorAttribute.AllocateDockingPane(1825420) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1825424))
                        {
                            return null;
                        }

                        // The two held integers become one NodeType in place of two numbers, and
                        // the window is emptied next so they are not written out again.
                        objects.ConnectFunction(new NodeType(firstNumber, secondNumber));
                        pendingCount = LineTableEditorAttribute.AllocateDockingPane(1825428);
                        continue;

                    case ActivityInfo.firstNames:
                        // Real numbers are added at once as ContextHelper values, without passing
                        // through the window.
                        objects.ConnectFunction(new ContextHelper(ConfigOptions.ShowToolbox(buffer, LineTableEditorAttribute.AllocateDockingPane(1825436), length)));
                        continue;

                    case ActivityInfo.outputAvailable:
                        // Both boolean kinds build a new FormOptions, each carrying the value that
                        // comes from AllocateDockingPane.
                        objects.ConnectFunction(new FormOptions(LineTableEditorAttribute.AllocateDockingPane(1825448) != 0));
                        continue;

                    case ActivityInfo.categoryAvailable:
                        objects.ConnectFunction(new FormOptions(LineTableEditorAttribute.AllocateDockingPane(1825452) != 0));
                        continue;

                    case ActivityInfo.urlAvailable:
                        // Every token of this kind adds the same shared DialogLayout.SortTextFile
                        // instance, not a new object.
                        objects.ConnectFunction(DialogLayout.SortTextFile);
                        continue;

                    // These token kinds cannot stand inside an array, so reading one drops the
                    // whole array.
                    case ActivityInfo.lastSyncObject:
                    case ActivityInfo.userDataSet:
                    case ActivityInfo.parentColor:
                        return null;

                    default:
                        // The remaining kinds are matched by their distance from a base value;
                        // offsets without a case, such as 1, 4 and 5, return null.
                        switch ((int)tokenType - LineTableEditorAttribute.AllocateDockingPane(1825392))
                        {
                            case 0:
                                // Dictionary object
                                PaneScope dictionary = this.ShowToolbox(buffer, objectNumber, generation);
                                // A nested dictionary or array parses from the same stream and
                                // buffer with this object's numbers, so its strings decode with
                                // the same key, and its failure fails this array too.
                                if (dictionary == null)
                                {
                                    return null;
                                }

                                objects.ConnectFunction(dictionary);
                                continue;

                            case 2:
                                // Array object
                                ProjectCollection array = this.AllocateSymbol(buffer, objectNumber, generation);
                                if (array == null)
                                {
                                    return null;
                                }

                                objects.ConnectFunction(array);
                                continue;

                            case 3:
                                // The closing token ends the loop: EditStub is set and the
                                // collected items are returned.
                                objects.EditStub = LineTableEditorAttribute.AllocateDockingPane(1825396) != 0;
                                return objects;

                            case 6:
                                // Name object
                                objects.ConnectFunction(DomainList.UpdateAddin(ToolboxStream.ListImage(5137) + System.Text.Encoding.UTF8.GetString(buffer, LineTableEditorAttribute.AllocateDockingPane(1825432), length)));
                                continue;

                            case 7:
                                // String object
                                byte[] stringBytes = new byte[length];
                                System.Array.Copy(buffer, stringBytes, length);
                                // FreeSolution receives the object number cast to int and the
                                // generation, so strings of different objects decode with their
                                // own numbers.
                                stringBytes = this.decoder.FreeSolution(stringBytes, (int)objectNumber, generation);
                                if (stringBytes == null)
                                {
                                    // A null result from the decoder is replaced by a fresh array,
                                    // so SelectionResolver is built from a non-null array in every
                                    // case.
                                    stringBytes = new byte[LineTableEditorAttribute.AllocateDockingPane(1825440)];
                                }

                                // ConfigOptions.FormatNetwork builds the value from the decoded
                                // bytes, and OpenStream keeps those same bytes alongside it.
                                SelectionResolver stringObject = new SelectionResolver(ConfigOptions.FormatNetwork(stringBytes, LineTableEditorAttribute.AllocateDockingPane(1825444), stringBytes.Length));
                                stringObject.OpenStream = stringBytes;
                                objects.ConnectFunction(stringObject);
                                continue;

                            default:
                                return null;
                        }
                }
            }
        }

        /// <summary>
        /// Gets the dictionary object from the binary data.
        /// </summary>
        /// <param name="buffer">A <see cref="Byte"/> which holds binary file.</param>
        /// <param name="objectNumber">A <see cref="long"/> which holds the object number.</param>
        /// <param name="generation">A <see cref="int"/> which holds the generation number.</param>
        /// <returns>A <see cref="PaneScope"/> object.</returns>
        internal PaneScope ShowToolbox(byte[] buffer, long objectNumber, int generation)
        {
            // When the entries cannot be parsed, null is returned instead of a PaneScope.
            Dictionary<StubToken, IconType> DictionaryObject = this.PublishTreeNode(buffer, objectNumber, generation);
            if (DictionaryObject == null)
            {
                return null;
            }

            return new PaneScope(DictionaryObject);
        }

        /// <summary>
        /// Gets the entries of a dictionary object.
        /// </summary>
        /// <param name="buffer">A <see cref="Byte"/> which holds the binary file.</param>
        /// <param name="objectNumber">A <see cref="long"/> which holds the object number.</param>
        /// <param name="generation">A <see cref="int"/> which holds the generation number.</param>
        /// <returns>A <see cref="Dictionary" /> object.</returns>       
        internal Dictionary<StubToken, IconType> PublishTreeNode(byte[] buffer, long objectNumber, int generation)
        {
            ActivityInfo typeInfo;
            string objectKey = null;
            IconType objectValue;
            int length;
            bool tokenPending;
            // Entries are stored with the indexer, so a key that appears twice keeps only its last
            // value.
            Dictionary<StubToken, IconType> entries = new Dictionary<StubToken, IconType>();

            while (true)
            {
                // The outer loop reads a fresh token only when the inner loop ends; while
                // tokenPending stays set, the inner loop goes on with the token already in
                // typeInfo and length.
                length = this.lexer.CloseReference(buffer, out typeInfo);
                if (length < LineTableEditorAttribute.AllocateDockingPane(1825464))
                {
                    return null;
                }

                // After a lone number the next token has already been read ahead; when
                // tokenPending is set again on that path, the token is handled in the inner loop
                // as the next key without another lexer call.
                tokenPending = LineTableEditorAttribute.AllocateDockingPane(1825468) != 0;
                while (tokenPending)
                {
                    // tokenPending is set from a constant at the start of each pass and is set
                    // again only on the lone-number path.
                    tokenPending = LineTableEditorAttribute.AllocateDockingPane(1825472) != 0;
                    // A token of this kind returns the entries collected so far, so a dictionary
                    // with no entries gives an empty map rather than null.
                    if ((int)typeInfo == LineTableEditorAttribute.AllocateDockingPane(1825476))
                    {
                        return entries;
                    }

                    // endReached tests the token kind, its length and its bytes at fixed
                    // positions; when it holds, the entries are returned as they stand.
                    bool endReached = (int)typeInfo == LineTableEditorAttribute.AllocateDockingPane(1825480)
                        && length == LineTableEditorAttribute.AllocateDockingPane(1825484)
                        && buffer[LineTableEditorAttribute.AllocateDockingPane(1825488)] == LineTableEditorAttribute.AllocateDockingPane(1825492)
                        ? buffer[LineTableEditorAttribute.AllocateDockingPane(1825496)] == LineTableEditorAttribute.AllocateDockingPane(1825500)
                        : (byte)LineTableEditorAttribute.AllocateDockingPane(1825504) != 0;
                    if (endReached)
                    {
                        return entries;
                    }

                    // A token that fails this kind check cannot be a key, so the dictionary is
                    // invalid and null is returned.
                    if (((int)typeInfo == LineTableEditorAttribute.AllocateDockingPane(1825508) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1825512))
                    {
                        return null;
                    }

                    // The key text is converted before the value token is read, since the next
                    // lexer call overwrites buffer.
                    objectKey = System.Text.Encoding.UTF8.GetString(buffer, LineTableEditorAttribute.AllocateDockingPane(1825516), length);
                    length = this.lexer.CloseReference(buffer, out typeInfo);
                    if (length < LineTableEditorAttribute.AllocateDockingPane(1825520))
                    {
                        return null;
                    }

                    switch (typeInfo)
                    {
                        case ActivityInfo.activeUri:
                            // Number or reference
                            long firstNumber = (long)ConfigOptions.ShowToolbox(buffer, LineTableEditorAttribute.AllocateDockingPane(1825564), length);
                            // One more token is read ahead. On the lone-number path this token is
                            // not lost but handled as the next key through tokenPending.
                            length = this.lexer.CloseReference(buffer, out typeInfo);
                            if (length < LineTableEditorAttribute.AllocateDockingPane(1825568))
                            {
                                return null;
                            }

                            // singleNumber holds when the token after the number shows that the
                            // value is complete, by its kind or by its length and bytes; the
                            // number is then stored as a ContextHelper.
                            bool singleNumber = (int)typeInfo == LineTableEditorAttribute.AllocateDockingPane(1825572) || (int)typeInfo == LineTableEditorAttribute.AllocateDockingPane(1825576)
                                ? (byte)LineTableEditorAttribute.AllocateDockingPane(1825608) != 0
                                : !((int)typeInfo == LineTableEditorAttribute.AllocateDockingPane(1825580)
                                    && length == LineTableEditorAttribute.AllocateDockingPane(1825584)
                                    && buffer[LineTableEditorAttribute.AllocateDockingPane(1825588)] == LineTableEditorAttribute.AllocateDockingPane(1825592))
                                    ? (byte)LineTableEditorAttribute.AllocateDockingPane(1825604) != 0
                                    : buffer[LineTableEditorAttribute.AllocateDockingPane(1825596)] == LineTableEditorAttribute.AllocateDockingPane(1825600);
                            if (singleNumber)
                            {
                                // The entry is stored here because continue skips the storing step
                                // after the switch; objectKey is not cleared on this path, but the
                                // next key overwrites it before use.
                                StubToken numberKey = DomainList.UpdateAddin(ToolboxStream.ListImage(5137) + objectKey);
                                entries[numberKey] = new ContextHelper((double)firstNumber);
                                tokenPending = LineTableEditorAttribute.AllocateDockingPane(1825612) != 0;
                                continue;
                            }

                            // Otherwise the value must be two integers followed by the token kind
                            // checked below: for example tokens 12, 0 and that kind give
                            // NodeType(12, 0). Any other sequence returns null.
                            if ((int)typeInfo == LineTableEditorAttribute.AllocateDockingPane(1825616))
                            {
                                long secondNumber = (long)ConfigOptions.ShowToolbox(buffer, LineTableEditorAttribute.AllocateDockingPane(1825620), length);
                                length = this.lexer.CloseReference(buffer, out typeInfo);
                                if (length < LineTableEditorAttribute.AllocateDockingPane(1825624))
                                {
                                    return null;
                                }

                                if ((int)typeInfo == LineTableEditorAttribute.AllocateDockingPane(1825628))
                                {
                                    // break leaves the switch, not the loop, so the pair is stored
                                    // under objectKey after the switch.
                                    objectValue = new NodeType((int)firstNumber, (int)secondNumber);
                                    break;
                                }
                            }

                            // Reached when the token after the first number neither completes it
                            // nor starts a NodeType pair.
                            return null;

                        case ActivityInfo.firstNames:
                            // A real number is stored as read, as a ContextHelper.
                            objectValue = new ContextHelper(ConfigOptions.ShowToolbox(buffer, LineTableEditorAttribute.AllocateDockingPane(1825548), length));
                            break;

                        case ActivityInfo.outputAvailable:
                            objectValue = new FormOptions(LineTableEditorAttribute.AllocateDockingPane(1825556) != 0);
                            break;

                        case ActivityInfo.categoryAvailable:
                            objectValue = new FormOptions(LineTableEditorAttribute.AllocateDockingPane(1825560) != 0);
                            break;

                        case ActivityInfo.urlAvailable:
                            // As in arrays, this kind stores the shared DialogLayout.SortTextFile
                            // instance.
                            objectValue = DialogLayout.SortTextFile;
                            break;

                        // A sessionToken cannot stand as a value on its own here, since number
                        // pairs are handled in the integer case, so it is rejected like the other
                        // kinds listed.
                        case ActivityInfo.sessionToken:
                        case ActivityInfo.lastSyncObject:
                        case ActivityInfo.userDataSet:
                        case ActivityInfo.parentColor:
                            return null;

                        default:
                            // Nested dictionaries and arrays parse with this object's numbers, and
                            // a nested null fails the whole dictionary.
                            if ((int)typeInfo == LineTableEditorAttribute.AllocateDockingPane(1825528))
                            {
                                // Dictionary
                                objectValue = this.ShowToolbox(buffer, objectNumber, generation);
                                if (objectValue == null)
                                {
                                    return null;
                                }
                            }
                            else if ((int)typeInfo == LineTableEditorAttribute.AllocateDockingPane(1825532))
                            {
                                // Array
                                objectValue = this.AllocateSymbol(buffer, objectNumber, generation);
                                if (objectValue == null)
                                {
                                    return null;
                                }
                            }
                            else if ((int)typeInfo == LineTableEditorAttribute.AllocateDockingPane(1825536))
                            {
                                // Name
                                objectValue = DomainList.UpdateAddin(ToolboxStream.ListImage(5137) + System.Text.Encoding.UTF8.GetString(buffer, LineTableEditorAttribute.AllocateDockingPane(1825544), length));
                            }
                            else if ((int)typeInfo == LineTableEditorAttribute.AllocateDockingPane(1825540))
                            {
                                // String
                                byte[] byteString = new byte[length];
                                System.Array.Copy(buffer, byteString, length);
                                // As in AllocateSymbol, the string is copied out of buffer and
                                // decoded with the object number cast to int and the generation.
                                byteString = this.decoder.FreeSolution(byteString, (int)objectNumber, generation);
                                if (byteString != null)
                                {
                                    objectValue = new SelectionResolver(ConfigOptions.FormatNetwork(byteString, LineTableEditorAttribute.AllocateDockingPane(1825552),
                                        byteString.Length));
                                    ((SelectionResolver)objectValue).OpenStream = byteString;
                                }
                                else
                                {
                                    // Unlike in AllocateSymbol, a null decode result gives a
                                    // SelectionResolver from its parameterless constructor, with
                                    // OpenStream not set.
                                    objectValue = new SelectionResolver();
                                }
                            }
                            else
                            {
                                // Any other value kind makes the dictionary invalid.
                                return null;
                            }

                            break;
                    }

                    if (objectKey != null)
                    {
                        StubToken scopeChain = DomainList.UpdateAddin(ToolboxStream.ListImage(5137) + objectKey);
                        entries[scopeChain] = objectValue;
                    }

                    // objectKey is cleared after storing, so the next pass starts without a key.
                    objectKey = null;
                }
            }
        }

        /// <summary>
        /// Gets one token data from the binary
        /// A token can be a Null/Boolean/Integer/Real/Array/Dictionary.
        /// </summary>
        /// <param name="buffer">A <see cref="Byte"/> which holds the binary file.</param>
        /// <param name="firstNames">A <see cref="int"/> which holds the start index.</param>
        /// <returns>A <see cref="IconType"/> object.</returns>
        internal IconType AttachToolbar(byte[] buffer, int firstNames)
        {
            ActivityInfo tokenType;
            IconType objectValue = null;
            // A single token is read from the current position; here a negative length is the
            // failure bound.
            int length = this.lexer.CloseReference(buffer, out tokenType);
            if (length < 0)
            {
                return null;
            }

            switch (tokenType)
            {
                case ActivityInfo.activeUri:
                case ActivityInfo.firstNames:
                    // Integers and reals are both stored as ContextHelper, so no NodeType
                    // reference can come from this single-token read.
                    objectValue = new ContextHelper(ConfigOptions.ShowToolbox(buffer, LineTableEditorAttribute.AllocateDockingPane(1825680), length));
                    break;

                case ActivityInfo.outputAvailable:
                    objectValue = new FormOptions(LineTableEditorAttribute.AllocateDockingPane(1825696) != 0);
                    break;

                case ActivityInfo.categoryAvailable:
                    objectValue = new FormOptions(LineTableEditorAttribute.AllocateDockingPane(1825700) != 0);
                    break;

                case ActivityInfo.urlAvailable:
                    // This method builds a new DialogLayout for this kind, whereas arrays and
                    // dictionaries share DialogLayout.SortTextFile.
                    objectValue = new DialogLayout();
                    break;

                case ActivityInfo.sessionToken:
                case ActivityInfo.lastSyncObject:
                case ActivityInfo.userDataSet:
                case ActivityInfo.parentColor:
                    return null;

                default:
                    if ((int)tokenType == LineTableEditorAttribute.AllocateDockingPane(1825644))
                    {
                        // Nested dictionaries and arrays here get object and generation numbers
                        // from AllocateDockingPane rather than from the caller; a dictionary
                        // becomes an XmlFile whose two number properties hold firstNames.
                        Dictionary<StubToken, IconType> DictionaryObject = this.PublishTreeNode(buffer, LineTableEditorAttribute.AllocateDockingPane(1825668), LineTableEditorAttribute.AllocateDockingPane(1825672));
                        if (DictionaryObject == null)
                        {
                            return null;
                        }

                        objectValue = new XmlFile(DictionaryObject);
                        ((XmlFile)objectValue).ReduceComponent = firstNames;
                        ((XmlFile)objectValue).ExtractReference = firstNames;
                    }
                    else if ((int)tokenType == LineTableEditorAttribute.AllocateDockingPane(1825648))
                    {
                        // A failed nested array gives null, which CloseReference passes back to
                        // its own caller.
                        objectValue = this.AllocateSymbol(buffer, LineTableEditorAttribute.AllocateDockingPane(1825660), LineTableEditorAttribute.AllocateDockingPane(1825664));
                        if (objectValue == null)
                        {
                            return null;
                        }
                    }
                    else if ((int)tokenType == LineTableEditorAttribute.AllocateDockingPane(1825652))
                    {
                        // Names are built the same way as in the other parsers: fixed prefix plus
                        // UTF-8 token text.
                        objectValue = DomainList.UpdateAddin(ToolboxStream.ListImage(5137) + System.Text.Encoding.UTF8.GetString(buffer, LineTableEditorAttribute.AllocateDockingPane(1825676), length));
                    }
                    else if ((int)tokenType == LineTableEditorAttribute.AllocateDockingPane(1825656))
                    {
                        byte[] byteString = new byte[length];
                        // The raw token bytes are copied into byteString for OpenStream, while the
                        // value itself is built by ConfigOptions.FormatNetwork straight from
                        // buffer; neither goes through the decoder.
                        System.Buffer.BlockCopy(buffer, LineTableEditorAttribute.AllocateDockingPane(1825684), byteString, LineTableEditorAttribute.AllocateDockingPane(1825688), length);
                        objectValue = new SelectionResolver(ConfigOptions.FormatNetwork(buffer, LineTableEditorAttribute.AllocateDockingPane(1825692), length));
                        ((SelectionResolver)objectValue).OpenStream = byteString;
                    }
                    else
                    {
                        // Unknown token kinds give null.
                        return null;
                    }

                    break;
            }

            return objectValue;
        }

        /// <summary>
        /// Reads the indirect object that starts at the current position of the PDF file stream:
        /// its object number, its generation number, the keyword that opens it, its value and, for
        /// a dictionary followed by stream data, the data.
        /// </summary>
        /// <param name="buffer">A <see cref="Byte"/> buffer the tokens are read into.</param>
        /// <param name="skipData">A <see cref="bool"/> which tells to leave the data of a stream
        /// unread; its position is kept in InsertWindow either way.</param>
        /// <param name="sessionToken">A <see cref="string"/> passed on by the callers; every
        /// caller passes an empty one.</param>
        /// <returns>A <see cref="IconType"/> object, or null when no object stands there.</returns>
        internal IconType CloseReference(byte[] buffer, bool skipData, string sessionToken)
        {
            ActivityInfo tokenType;
            // The object number and the generation number are integer tokens, and the token bytes
            // stand at the start of the buffer.
            int length = this.lexer.CloseReference(buffer, out tokenType);
            if (length < 0 || tokenType != ActivityInfo.activeUri)
            {
                return null;
            }

            // The object number is read as long and the generation as int. Both must be integer
            // tokens, so a position that does not start an object gives null.
            long number = (long)ConfigOptions.ShowToolbox(buffer, 0, length);
            length = this.lexer.CloseReference(buffer, out tokenType);
            if (length < 0 || tokenType != ActivityInfo.activeUri)
            {
                return null;
            }

            // The generation is cast to int, and the object number is later cast to int for the
            // decoder and for AttachToolbar.
            int generation = (int)ConfigOptions.ShowToolbox(buffer, 0, length);

            // The keyword that opens the object is kept: the keyword that closes it ends with the
            // same bytes, which tells it apart from the keyword that opens stream data.
            length = this.lexer.CloseReference(buffer, out tokenType);
            if (length <= 0)
            {
                return null;
            }

            // The opening keyword is copied because the following lexer calls overwrite buffer,
            // and it is needed later to recognize the closing keyword.
            byte[] opening = new byte[length];
            Array.Copy(buffer, opening, length);

            // The kind of the value's first token tells the plain values apart. Any other token
            // opens a dictionary or an array, which are parsed with the numbers of this object so
            // that their strings are decoded with them.
            long start = this.input.Position;
            // start is the position before the value's first token and afterFirst the position
            // after it; the two let the value be parsed again from either point.
            length = this.lexer.CloseReference(buffer, out tokenType);
            if (length < 0)
            {
                return null;
            }

            IconType value = null;
            long afterFirst = this.input.Position;
            // The plain kinds leave value null, which sends them to the AttachToolbar path below.
            switch (tokenType)
            {
                case ActivityInfo.activeUri:
                case ActivityInfo.firstNames:
                case ActivityInfo.outputAvailable:
                case ActivityInfo.categoryAvailable:
                case ActivityInfo.urlAvailable:
                    break;

                default:
                    // The dictionary parse is tried first, starting after the first token; if it
                    // returns null, the tokens are read again as an array.
                    Dictionary<StubToken, IconType> entries = this.PublishTreeNode(buffer, number, generation);
                    if (entries != null)
                    {
                        value = new XmlFile(entries);
                    }
                    else
                    {
                        // Without this rewind, the array parse would start where the failed
                        // dictionary parse stopped.
                        this.input.Position = afterFirst;
                        value = this.AllocateSymbol(buffer, number, generation);
                    }

                    break;
            }

            if (value == null)
            {
                // Whatever produced no value, the position goes back to before the first token so
                // AttachToolbar reads it again.
                this.input.Position = start;
                value = this.AttachToolbar(buffer, (int)number);
            }

            // Only dictionaries go on to the closing-keyword and stream check; every other value,
            // null included, is returned as it is.
            XmlFile dictionary = value as XmlFile;
            if (dictionary == null)
            {
                return value;
            }

            // ReduceComponent and ExtractReference both take the object number, and AllocateMemory
            // takes the generation.
            dictionary.ReduceComponent = number;
            dictionary.ExtractReference = number;
            dictionary.AllocateMemory = generation;

            // One more token is read to decide between the end of the object and stream data.
            length = this.lexer.CloseReference(buffer, out tokenType);
            // closing holds when the token ends with the opening keyword's bytes: with a 3-byte
            // opening keyword and a 6-byte token, buffer bytes 3, 4 and 5 are compared with
            // opening bytes 0, 1 and 2. A shorter token is never closing.
            bool closing = length >= opening.Length;
            for (int index = 0; closing && index < opening.Length; index++)
            {
                closing = buffer[length - opening.Length + index] == opening[index];
            }

            // A failed read, length 0 or less, also returns the dictionary alone, without stream
            // data.
            if (length <= 0 || closing)
            {
                return dictionary;
            }

            // Stream data starts after the end of line that follows its keyword: a carriage
            // return and a line feed, or a line feed alone.
            PcitureLayout stream = dictionary.ToggleSymbol();
            // The stream object gets the same number and generation as the dictionary it was made
            // from.
            stream.ReduceComponent = number;
            stream.ExtractReference = number;
            stream.AllocateMemory = generation;
            // Stepping back one byte and reading it again gives the byte just before the current
            // position, and leaves the position where it was.
            this.input.Seek(-1, System.IO.SeekOrigin.Current);
            int previous = this.input.ReadByte();
            // If that byte is a carriage return or PaneLoader.DisconnectFile rejects it, one
            // carriage return is skipped if present (only when the previous byte was not one) and
            // a line feed is consumed; any other byte is stepped back over so the data keeps it,
            // and at end of stream (-1) no step back is made.
            if (!PaneLoader.DisconnectFile(previous) || previous == '\r')
            {
                int next = this.input.ReadByte();
                if (next == '\r' && previous != '\r')
                {
                    next = this.input.ReadByte();
                }

                if (next != '\n' && next >= 0)
                {
                    this.input.Seek(-1, System.IO.SeekOrigin.Current);
                }
            }

            // InsertWindow records where the data begins whether or not skipData is set, so the
            // data can be read later from that position.
            stream.InsertWindow = this.input.Position;
            // The size is taken only when the DomainList.rootMessage entry is a direct
            // ContextHelper number; a NodeType or a missing entry leaves ReplaceCommand unset.
            ContextHelper size = stream[DomainList.rootMessage] as ContextHelper;
            if (!skipData && size != null)
            {
                // size.ExitPciture is cast to int, and the shared buffer is reused as the read
                // chunk, so its length sets the chunk size in FormatTreeNode.
                stream.ReplaceCommand = this.FormatTreeNode((int)size.ExitPciture, (int)number, generation, this.decoder, buffer);
            }

            // The stream stays positioned right after the data when it was read, or at
            // InsertWindow when it was not.
            return stream;
        }

        /// <summary>
        /// Gets the array object of a PDF file.
        /// </summary>
        /// <param name="activeUri">A <see cref="Int32"/> which holds binary data length.</param>
        /// <param name="firstNames">A <see cref="Int32"/> which holds actual data length.</param>
        /// <param name="sessionToken">A <see cref="Int32"/> which holds token length.</param>
        /// <param name="outputAvailable">A <see cref="ImageList"/> reference of PDFStructureBuilder.</param>
        /// <param name="categoryAvailable">A <see cref="Byte"/> which holds binary data.</param>
        /// <returns>A <see cref="OptionsSet"/> object.</returns>
        internal OptionsSet FormatTreeNode(int activeUri, int firstNames, int sessionToken, ImageList outputAvailable, byte[] categoryAvailable)
        {
            int length = 0;
            int sessionDataLength = 0;
            OptionsSet memoryStream = new OptionsSet();
            // Reads activeUri bytes from the input in chunks no larger than categoryAvailable and
            // appends each chunk to memoryStream; for example 10000 bytes with a 4096-byte buffer
            // are read as 4096, 4096 and 1808.
            do
            {
                length = categoryAvailable.Length < activeUri ? categoryAvailable.Length : activeUri;
                // The loop also stops on a short read, so if the input ends before activeUri bytes
                // only the bytes read are kept; with activeUri already 0, one empty read is made
                // and nothing is written.
                sessionDataLength = this.input.Read(categoryAvailable, 0, length);
                memoryStream.Write(categoryAvailable, 0, sessionDataLength);
                activeUri -= sessionDataLength;
            }
            while (activeUri > 0 && length == sessionDataLength);

            // The position goes back to 0 before decoding, so FreeSolution sees the data from its
            // start.
            memoryStream.Position = 0;
            // The decoder gets the object number and the generation; because of the as cast, a
            // result that is not an OptionsSet comes back as null.
            memoryStream = outputAvailable.FreeSolution(memoryStream, firstNames, sessionToken) as OptionsSet;

            return memoryStream;
        }
    }
}
