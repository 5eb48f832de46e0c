/*
 * Converts input components into output through a two-stage space, and encodes font text.
 * ImageType passes each input through the TreeNodeSerializer in urlAvailable and then to the
 * DockingPaneInfo in addressHandle. Its setters keep these fields in step with entries of the
 * ProjectCollection exposed as ConnectFunction, and byte results are cached per slot. AssemblyList
 * is the single-component value that ImageType.SplitDrive creates. VectorAttribute builds nested
 * dictionaries describing a font from BitmapSettings tables, and each constructor ends in
 * DisableFunction, which reads a name, nine metrics and a bounding box into fontCollection.
 * ResolveSelection and ExtractActivator turn strings into encoded bytes, inserting numeric spacing
 * adjustments between characters.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Holds one double component tied to the space given at construction. The OpenBitmap setter
    /// keeps that component inside fixed bounds, and Equals, GetHashCode, OpenDockingPane and
    /// DeleteIcon all work from the stored value.
    /// </summary>
    public class AssemblyList : PartitionStack
    {
        /// <summary>
        /// The stored component starts at a fixed default. Within this class, only the OpenBitmap
        /// setter applies the bounds, so writing the field directly bypasses them.
        /// </summary>
        private double nodeToken = LineTableEditorAttribute.BuildAssembly(1402311);

        /// <summary>
        /// Nothing is stored here beyond what the base keeps; Equals and DeleteIcon later read the
        /// space back through RebuildBuilder.
        /// </summary>
        public AssemblyList(ImageType activeUri)
            : base(activeUri)
        {

        }

        public double OpenBitmap
        {
            get
            {
                return nodeToken;
            }


            // The value is stored first and then checked against a lower bound and an upper bound,
            // in that order. Each bound, when crossed, is replaced by its own constant. NaN fails
            // both comparisons, so it is kept as given.
            set
            {
                nodeToken = value;
                if (nodeToken < LineTableEditorAttribute.BuildAssembly(1402263))
                {
                    nodeToken = LineTableEditorAttribute.BuildAssembly(1402271);
                }


                if (nodeToken > LineTableEditorAttribute.BuildAssembly(1402279))
                {
                    nodeToken = LineTableEditorAttribute.BuildAssembly(1402287);
                }
            }
        }

        /// <summary>
        /// A null or non-AssemblyList argument returns a fixed result. Otherwise the reference
        /// equality of the two RebuildBuilder values is turned into 1 or 0 and compared with a
        /// constant, and a match returns another fixed result. Only when neither early branch fires
        /// are the stored components compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            AssemblyList other = obj as AssemblyList;
            if (other == null)
            {
                return LineTableEditorAttribute.AllocateDockingPane(1402295) != 0;
            }
            else if (((object)RebuildBuilder == (object)other.RebuildBuilder ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1402299))
            {
                return LineTableEditorAttribute.AllocateDockingPane(1402303) != 0;
            }

            // This is plain double equality, so two instances that both hold NaN compare unequal
            // here.
            return other.OpenBitmap == OpenBitmap;
        }

        
        public override int GetHashCode()
        {
            // Only the stored component feeds the hash and RebuildBuilder is ignored, so instances
            // over different spaces with the same value hash alike.
            return nodeToken.GetHashCode();
        }


        /// <summary>
        /// Writes the one stored component at offset and returns the number of slots written.
        /// </summary>
        internal override int OpenDockingPane(double[] data, int offset)
        {
            // Only the single slot at offset is written; offset must lie inside data, or indexing
            // throws IndexOutOfRangeException.
            data[offset] = nodeToken;
            return LineTableEditorAttribute.AllocateDockingPane(1402307);
        }


        /// <summary>
        /// The space is recovered from RebuildBuilder with an as cast, so a RebuildBuilder that is
        /// not an ImageType gives the copy a null space. The value is assigned through the setter,
        /// so the copy is subject to the same bounds.
        /// </summary>
        public override PartitionStack DeleteIcon()
        {
            AssemblyList copy = new AssemblyList((object)RebuildBuilder as ImageType);
            copy.OpenBitmap = OpenBitmap;
            return copy;
        }
    }

    /// <summary>
    /// A converting space built over a ProjectCollection. Input components are first converted by
    /// urlAvailable and then handed to addressHandle, which writes the final output. The property
    /// setters write the matching entries back into the collection so the fields and the stored
    /// array agree.
    /// </summary>
    public class ImageType : DockingPaneInfo
    {
        /// <summary>
        /// This serializer is applied to every input before delegation. It stays unassigned when
        /// the lookup entry read by the array constructor is not a PaneScope.
        /// </summary>
        private TreeNodeSerializer urlAvailable;
        /// <summary>
        /// The underlying space; it receives the converted components and also supplies
        /// ShowContext.
        /// </summary>
        private DockingPaneInfo addressHandle;
        /// <summary>
        /// One cache per slot, each mapping the key component of an input to the three output bytes
        /// produced for it. Entries are only ever added in this class, so each distinct key adds
        /// one entry to its slot.
        /// </summary>
        private System.Collections.Generic.Dictionary<double, byte[]>[] containerCollection;

        /// <summary>
        /// Reads the base space and lookup from an existing array; slotCount sets how many cache
        /// slots exist, so categoryAvailable must stay below it.
        /// </summary>
        internal ImageType(ProjectCollection activeUri, int slotCount)
            : base(activeUri)
        {
            // The base space entry is read from a fixed position of the array and turned into a
            // DockingPaneInfo by DockingPaneInfo.ReplaceOptions.
            IconType baseEntry = ConnectFunction.EditMethod(LineTableEditorAttribute.AllocateDockingPane(1402419));
            addressHandle = DockingPaneInfo.ReplaceOptions(baseEntry);
            // The lookup entry is optional. Any other type, or null, leaves urlAvailable
            // unassigned, so conversions rely on a PaneScope being present here or on SaveBuilder
            // being set before use.
            PaneScope lookupScope = ConnectFunction[LineTableEditorAttribute.AllocateDockingPane(1402423)] as PaneScope;
            if (lookupScope != null)
            {
                urlAvailable = TreeNodeSerializer.Reduce(lookupScope);
            }

            parentColor = (DomainSet)LineTableEditorAttribute.AllocateDockingPane(1402427);
            outputAvailable = ToolboxStream.ListImage(396456);
            categoryAvailable = ToolboxStream.ListImage(396463);
            // A slotCount of zero gives an empty array, so any later EnableVector call fails on
            // the slot index. A negative slotCount throws OverflowException at allocation.
            containerCollection = new System.Collections.Generic.Dictionary<double, byte[]>[slotCount];
            // Every slot receives its own dictionary, so caches for different slots never share
            // entries.
            for (int index = LineTableEditorAttribute.AllocateDockingPane(1402431); index < slotCount; index += LineTableEditorAttribute.AllocateDockingPane(1402435))
            {
                containerCollection[index] = new System.Collections.Generic.Dictionary<double, byte[]>();
            }
        }


        /// <summary>
        /// Builds a fresh array by appending entries in order: two DomainList values, the base
        /// space entry, then the serializer entry. The setters and getters below index this array
        /// by fixed positions, so this order must match them.
        /// </summary>
        public ImageType()
            : base(new ProjectCollection())
        {
            ConnectFunction.ConnectFunction(DomainList.versionToken);
            ConnectFunction.ConnectFunction(DomainList.childUserData);
            // This is the default underlying space; its OrderEditor is the object appended as the
            // array entry.
            addressHandle = new StreamOptions();
            ConnectFunction.ConnectFunction(addressHandle.OrderEditor);
            urlAvailable = new GroupEditor();
            TreeNodeSerializer serializer = urlAvailable;
            // The BuildSymbol range is a new array in which only one element is set explicitly;
            // the rest stay zero.
            double[] range = new double[LineTableEditorAttribute.AllocateDockingPane(1402439)];
            range[LineTableEditorAttribute.AllocateDockingPane(1402443)] = LineTableEditorAttribute.BuildAssembly(1402447);
            serializer.BuildSymbol = range;
            TreeNodeSerializer decodeSerializer = urlAvailable;
            double[] decodeValues = new double[LineTableEditorAttribute.AllocateDockingPane(1402455)];
            // The DisablePage values are filled by AllocateSymbol from a numbered table rather
            // than element by element.
            LineTableEditorAttribute.AllocateSymbol(decodeValues, 1402459);
            decodeSerializer.DisablePage = decodeValues;
            ((object)urlAvailable as GroupEditor).EnablePage = ResourceService.EnableVector.DeleteIcon(ToolboxStream.ListImage(429762));
            // The serializer entry is appended only after BuildSymbol, DisablePage and EnablePage
            // have been assigned.
            ConnectFunction.ConnectFunction(urlAvailable.FormatTreeNode);
            parentColor = (DomainSet)LineTableEditorAttribute.AllocateDockingPane(1402524);
            outputAvailable = ToolboxStream.ListImage(396456);
            categoryAvailable = ToolboxStream.ListImage(396463);
            // Unlike the array constructor, this fills only one slot with a dictionary. Every
            // other slot stays null, so EnableVector must be called with that slot index.
            containerCollection = new System.Collections.Generic.Dictionary<double, byte[]>[LineTableEditorAttribute.AllocateDockingPane(1402528)];
            containerCollection[LineTableEditorAttribute.AllocateDockingPane(1402532)] = new System.Collections.Generic.Dictionary<double, byte[]>();
        }

        /// <summary>
        /// Views the base's OrderEditor as a ProjectCollection. Because this is an as cast, it is
        /// null when OrderEditor is another type, and every member that indexes it then throws
        /// NullReferenceException.
        /// </summary>
        internal ProjectCollection ConnectFunction
        {
            get
            {
                return (object)OrderEditor as ProjectCollection;
            }
        }



        /// <summary>
        /// Returns the serializer that every conversion applies before delegating.
        /// </summary>
        public TreeNodeSerializer SaveBuilder
        {
            get
            {
                return urlAvailable;
            }


            set
            {
                // Null is rejected before any state changes. The serializer's FormatTreeNode is
                // then written back into its fixed array position, so the field and the array stay
                // consistent.
                if (value == null)
                {
                    throw new System.ArgumentNullException(ToolboxStream.ListImage(396181), ToolboxStream.ListImage(396208));
                }

                urlAvailable = value;
                ConnectFunction[LineTableEditorAttribute.AllocateDockingPane(1402319)] = urlAvailable.FormatTreeNode;
            }
        }


        public string ToggleReference
        {
            get
            {
                // Reads the name entry with EnableTemplate and drops a leading part with
                // Substring; this is the counterpart of the fixed prefix that the setter prepends.
                string name = ConnectFunction.EnableTemplate(LineTableEditorAttribute.AllocateDockingPane(1402323)).Substring(LineTableEditorAttribute.AllocateDockingPane(1402327));
                return name;
            }


            set
            {
                // Null maps to a fixed flag; otherwise the flag records whether the length equals
                // a constant. A nonzero flag throws before the array is touched.
                if ((byte)((object)value == null ? LineTableEditorAttribute.AllocateDockingPane(1402335) : value.Length == LineTableEditorAttribute.AllocateDockingPane(1402331) ? 1 : 0) != 0)
                {
                    throw new System.ArgumentNullException(ToolboxStream.ListImage(429678), ToolboxStream.ListImage(429695));
                }

                // Stores the name as a StubToken made of the fixed prefix followed by value.
                ConnectFunction[LineTableEditorAttribute.AllocateDockingPane(1402339)] = new StubToken(string.Concat(ToolboxStream.ListImage(5137), value));
            }
        }


        public DockingPaneInfo ExitNetwork
        {
            get
            {
                return addressHandle;
            }


            set
            {
                // This follows the SaveBuilder pattern: null is rejected, the new space's
                // OrderEditor replaces the array entry, and ShowContext then follows the new
                // space.
                if (value == null)
                {
                    throw new System.ArgumentNullException(ToolboxStream.ListImage(396265), ToolboxStream.ListImage(396304));
                }

                addressHandle = value;
                ConnectFunction[LineTableEditorAttribute.AllocateDockingPane(1402343)] = addressHandle.OrderEditor;
            }
        }


        public override int InsertActivator
        {
            get
            {
                // A fixed value that depends neither on addressHandle nor on the array.
                return LineTableEditorAttribute.AllocateDockingPane(1402347);
            }
        }


        internal override DomainSet ShowContext
        {
            get
            {
                // Delegates to addressHandle, so the result changes whenever ExitNetwork is
                // assigned.
                return addressHandle.ShowContext;
            }
        }

        /// <summary>
        /// Results are cached by the index in input[0]; only the first component is used as the
        /// key, so any further components are ignored for lookup.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void EnableVector(double[] input, int inputOffset, byte[] output, int outputOffset, int cacheIndex)
        {
            // A hit copies three bytes from the cached entry without calling the serializer or
            // addressHandle. For example, the first call with key k in slot s misses, writes
            // output and stores a copy; a second call with k in slot s writes the same three bytes
            // from the cache. inputOffset is not read here, and the key comes from a fixed index
            // of input.
            if (containerCollection[cacheIndex].ContainsKey(input[LineTableEditorAttribute.AllocateDockingPane(1402351)]))
            {
                byte[] cached = containerCollection[cacheIndex][input[LineTableEditorAttribute.AllocateDockingPane(1402355)]];
                output[outputOffset] = cached[LineTableEditorAttribute.AllocateDockingPane(1402359)];
                output[outputOffset + LineTableEditorAttribute.AllocateDockingPane(1402363)] = cached[LineTableEditorAttribute.AllocateDockingPane(1402367)];
                output[outputOffset + LineTableEditorAttribute.AllocateDockingPane(1402371)] = cached[LineTableEditorAttribute.AllocateDockingPane(1402375)];
            }
            else
            {
                // A miss converts the whole input array and lets addressHandle write at
                // outputOffset, reading from a fixed start within the converted array. Those three
                // bytes are then copied into a new entry, so later writes to output do not alter
                // the cache.
                byte[] entry = new byte[LineTableEditorAttribute.AllocateDockingPane(1402379)];
                double[] converted = urlAvailable.AllocateSymbol(input);
                addressHandle.EnableVector(converted, LineTableEditorAttribute.AllocateDockingPane(1402383), output, outputOffset);
                entry[LineTableEditorAttribute.AllocateDockingPane(1402387)] = output[outputOffset];
                entry[LineTableEditorAttribute.AllocateDockingPane(1402391)] = output[outputOffset + LineTableEditorAttribute.AllocateDockingPane(1402395)];
                entry[LineTableEditorAttribute.AllocateDockingPane(1402399)] = output[outputOffset + LineTableEditorAttribute.AllocateDockingPane(1402403)];
                containerCollection[cacheIndex][input[LineTableEditorAttribute.AllocateDockingPane(1402407)]] = entry;
            }
        }


        /// <summary>
        /// Performs the same conversion and delegation as a cache miss in EnableVector, but writes
        /// double output and caches nothing; inputOffset is not read.
        /// </summary>
        internal override void EnableNetwork(double[] input, int inputOffset, double[] output, int outputOffset)
        {
            double[] converted = urlAvailable.AllocateSymbol(input);
            addressHandle.EnableNetwork(converted, LineTableEditorAttribute.AllocateDockingPane(1402411), output, outputOffset);
        }


        internal override PartitionStack SplitDrive(double[] values)
        {
            // Only one element of values is used, and it passes through the AssemblyList setter,
            // so it is clamped. values must be long enough for that index.
            AssemblyList color = new AssemblyList(this);
            color.OpenBitmap = values[LineTableEditorAttribute.AllocateDockingPane(1402415)];
            return color;
        }
    }

    /// <summary>
    /// A font built from a standard font number and a size. Each constructor sets messageID and
    /// then calls DisableFunction last, which fills fontCollection with the name, metrics and
    /// bounding box read back from the nested dictionaries.
    /// </summary>
    internal class VectorAttribute : PluginTable
    {
        private EditorCollection standardFont;

        internal VectorAttribute(FileLoader font, double size)
        {
            int fontIndex = (int)font;
            // The FileLoader value becomes an EditorCollection by subtracting a fixed offset from
            // its integer value, so the two enumerations must stay aligned by that offset.
            this.standardFont = (EditorCollection)(fontIndex - LineTableEditorAttribute.AllocateDockingPane(1403050));
            ViewTreeNode = size;
            messageID = SaveBuilder();
            DisableFunction();
        }


        internal VectorAttribute(EditorCollection font, double size)
        {
            this.standardFont = font;
            ViewTreeNode = size;
            messageID = SaveBuilder();
            DisableFunction();
        }


        /// <summary>
        /// Takes a ready dictionary. standardFont keeps its default enum value and the size is not
        /// set here. DisableFunction still runs, and it expects the nested shape that SaveBuilder
        /// produces.
        /// </summary>
        internal VectorAttribute(PaneScope dictionary)
        {
            messageID = dictionary;
            DisableFunction();
        }


        internal EditorCollection ReplaceOptions
        {
            get
            {
                return standardFont;
            }


            // The dictionary is rebuilt only when the value changes; assigning the same value does
            // nothing. The metrics are then read back from the new dictionary.
            set
            {
                if ((value == standardFont ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1402536))
                {
                    standardFont = value;
                    messageID = SaveBuilder();
                    DisableFunction();
                }
            }
        }


        public override double SplitDrive(char character)
        {
            // Widths come from SearchToolbox, so every character takes one of its two values.
            return SearchToolbox(character);
        }


        internal double SearchToolbox(char code)
        {
            // Character codes below a fixed threshold get one width and all others a second width;
            // no per-character table is consulted.
            if (code < LineTableEditorAttribute.AllocateDockingPane(1402540))
            {
                return LineTableEditorAttribute.BuildAssembly(1402544);
            }

            return LineTableEditorAttribute.BuildAssembly(1402552);
        }


        private XmlFile SaveBuilder()
        {
            int fontIndex = (int)standardFont;
            // Integer division by a constant, so consecutive font numbers with the same quotient
            // share the family tables. The name entries, by contrast, use fontIndex itself.
            int familyIndex = fontIndex / LineTableEditorAttribute.AllocateDockingPane(1402560);
            PaneScope innerScope = new PaneScope();
            // innerScope takes one family name entry and is nested into the descriptor last.
            innerScope[DomainList.firstGenerator] = (IconType)new SelectionResolver(BitmapSettings.firstNames[familyIndex][LineTableEditorAttribute.AllocateDockingPane(1402564)]);
            XmlFile descriptor = new XmlFile();
            // The descriptor gathers the name, a family number, the windowLength text that
            // DisableFunction later parses as the bounding box, and a run of userDataSet values
            // from the family table.
            descriptor[DomainList.dataInstance] = (IconType)DomainList.containerInitialized;
            descriptor[DomainList.valuesHeader] = (IconType)new StubToken(BitmapSettings.activeUri[fontIndex]);
            descriptor[DomainList.userDataMap] = (IconType)new ContextHelper((double)BitmapSettings.categoryAvailable[familyIndex]);
            descriptor[DomainList.windowLength] = (IconType)new ProcessHelper(BitmapSettings.lastSyncObject[familyIndex]);
            descriptor[DomainList.nextContainer] = (IconType)new ContextHelper(BitmapSettings.userDataSet[familyIndex][LineTableEditorAttribute.AllocateDockingPane(1402568)]);
            descriptor[DomainList.dataToken] = (IconType)new ContextHelper(BitmapSettings.userDataSet[familyIndex][LineTableEditorAttribute.AllocateDockingPane(1402572)]);
            descriptor[DomainList.messageSet] = (IconType)new ContextHelper(BitmapSettings.userDataSet[familyIndex][LineTableEditorAttribute.AllocateDockingPane(1402576)]);
            descriptor[DomainList.urlPosition] = (IconType)new ContextHelper(BitmapSettings.userDataSet[familyIndex][LineTableEditorAttribute.AllocateDockingPane(1402580)]);
            descriptor[DomainList.childSession] = (IconType)new ContextHelper(BitmapSettings.userDataSet[familyIndex][LineTableEditorAttribute.AllocateDockingPane(1402584)]);
            descriptor[DomainList.childLock] = (IconType)new ContextHelper(BitmapSettings.userDataSet[familyIndex][LineTableEditorAttribute.AllocateDockingPane(1402588)]);
            descriptor[DomainList.cancelEnabled] = (IconType)new ContextHelper(BitmapSettings.userDataSet[familyIndex][LineTableEditorAttribute.AllocateDockingPane(1402592)]);
            descriptor[DomainList.activeLine] = (IconType)new ContextHelper(BitmapSettings.userDataSet[familyIndex][LineTableEditorAttribute.AllocateDockingPane(1402596)]);
            descriptor[DomainList.windowHeader] = (IconType)new ContextHelper(BitmapSettings.userDataSet[familyIndex][LineTableEditorAttribute.AllocateDockingPane(1402600)]);
            descriptor[DomainList.uriMap] = (IconType)new ContextHelper(BitmapSettings.userDataSet[familyIndex][LineTableEditorAttribute.AllocateDockingPane(1402604)]);
            descriptor[DomainList.windowEnabled] = (IconType)new ContextHelper(BitmapSettings.userDataSet[familyIndex][LineTableEditorAttribute.AllocateDockingPane(1402608)]);
            descriptor[DomainList.previousLine] = (IconType)innerScope;
            // systemInfo collects three more family name entries for the middle level.
            PaneScope systemInfo = new PaneScope();
            systemInfo[DomainList.rootColor] = (IconType)new SelectionResolver(BitmapSettings.firstNames[familyIndex][LineTableEditorAttribute.AllocateDockingPane(1402612)]);
            systemInfo[DomainList.outputList] = (IconType)new SelectionResolver(BitmapSettings.firstNames[familyIndex][LineTableEditorAttribute.AllocateDockingPane(1402616)]);
            systemInfo[DomainList.currentNode] = (IconType)new ProcessHelper(BitmapSettings.firstNames[familyIndex][LineTableEditorAttribute.AllocateDockingPane(1402620)]);
            // The middle level links systemInfo and the descriptor, placing the descriptor under
            // containerInitialized, which is the key DisableFunction follows to reach it.
            XmlFile descendant = new XmlFile();
            descendant[DomainList.dataInstance] = (IconType)DomainList.windowAvailable;
            descendant[DomainList.cancelMap] = (IconType)DomainList.nextFont;
            descendant[DomainList.firstAddress] = (IconType)new StubToken(BitmapSettings.activeUri[fontIndex]);
            descendant[DomainList.firstManager] = (IconType)systemInfo;
            descendant[DomainList.containerInitialized] = (IconType)descriptor;
            descendant[DomainList.childCaption] = (IconType)new ProcessHelper(BitmapSettings.outputAvailable[familyIndex]);
            descendant[DomainList.optionsID] = (IconType)new ContextHelper(LineTableEditorAttribute.BuildAssembly(1402624));
            // The outermost dictionary holds the middle level inside a one-element
            // ProjectCollection under previousColor; DisableFunction descends by the same keys in
            // reverse.
            XmlFile font = new XmlFile();
            font[DomainList.dataInstance] = (IconType)DomainList.windowAvailable;
            font[DomainList.cancelMap] = (IconType)DomainList.propStoreCache;
            font[DomainList.syncObjectToken] = (IconType)new StubToken(BitmapSettings.sessionToken[familyIndex]);
            font[DomainList.firstAddress] = (IconType)new StubToken(BitmapSettings.activeUri[fontIndex]);
            ProjectCollection descendants = new ProjectCollection();
            descendants.ConnectFunction(descendant);
            font[DomainList.previousColor] = (IconType)descendants;
            return font;
        }


        private void DisableFunction()
        {
            // Walks the nesting back down: previousColor, an element at a fixed index of that
            // collection, then containerInitialized. If any level is missing, the cast gives null
            // and the next indexing fails.
            ProjectCollection descendants = (object)BatchBuildToolbox[DomainList.previousColor] as ProjectCollection;
            PaneScope descendant = (object)descendants[LineTableEditorAttribute.AllocateDockingPane(1402632)] as PaneScope;
            PaneScope descriptor = (object)descendant[DomainList.containerInitialized] as PaneScope;
            // The name comes from RebuildXmlFile with a default, has a leading part removed by
            // Substring, and is passed through PaneLoader.AllocateSymbol.
            string fontName = PaneLoader.AllocateSymbol(descriptor.RebuildXmlFile(ToolboxStream.ListImage(429789), ToolboxStream.ListImage(5137)).Substring(LineTableEditorAttribute.AllocateDockingPane(1402636)));
            ProjectCollection boundingBox = (object)descriptor[DomainList.windowLength] as ProjectCollection;
            double metric1, metric2, metric3, metric4, metric5, metric6, metric7, metric8, metric9;
            // A ProjectCollection is accepted as the bounding box directly. Otherwise a
            // ProcessHelper text is split and parsed, and only a part count equal to a constant
            // produces a box.
            if (boundingBox == null)
            {
                ProcessHelper boxText = (object)descriptor[DomainList.windowLength] as ProcessHelper;
                if (boxText != null)
                {
                    string boxString = boxText.ExitPciture;
                    char[] separators = new char[LineTableEditorAttribute.AllocateDockingPane(1402640)];
                    LineTableEditorAttribute.AllocateSymbol(separators, 1402644);
                    // The separators are filled from a numbered table, and the split options come
                    // from a constant.
                    string[] parts = boxString.Split(separators, (System.StringSplitOptions)LineTableEditorAttribute.AllocateDockingPane(1402651));
                    if (parts.Length == LineTableEditorAttribute.AllocateDockingPane(1402655))
                    {
                        boundingBox = new ProjectCollection();
                        double parsed = LineTableEditorAttribute.BuildAssembly(1402659);
                        for (int i = LineTableEditorAttribute.AllocateDockingPane(1402667); i < parts.Length; i += LineTableEditorAttribute.AllocateDockingPane(1402675))
                        {
                            // double.TryParse uses the invariant culture and sets parsed to zero
                            // on failure, so an unreadable part becomes 0 rather than being
                            // skipped or keeping the previous value.
                            double.TryParse(parts[i], (System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(1402671), (System.IFormatProvider)System.Globalization.CultureInfo.InvariantCulture, out parsed);
                            boundingBox.ConnectFunction(new ContextHelper(parsed));
                        }
                    }
                }
            }

            // Without a usable box, a default array is used with two elements set and any others
            // left zero.
            if (boundingBox == null)
            {
                double[] defaultBox = new double[LineTableEditorAttribute.AllocateDockingPane(1402679)];
                defaultBox[LineTableEditorAttribute.AllocateDockingPane(1402683)] = LineTableEditorAttribute.BuildAssembly(1402687);
                defaultBox[LineTableEditorAttribute.AllocateDockingPane(1402695)] = LineTableEditorAttribute.BuildAssembly(1402699);
                boundingBox = new ProjectCollection(defaultBox);
            }

            // Each metric reads a named entry with a constant second argument. All nine metrics,
            // together with the name and the box, go into one FileSite.
            metric1 = descriptor.ResolvePane(ToolboxStream.ListImage(429808), LineTableEditorAttribute.BuildAssembly(1402707));
            metric2 = descriptor.ResolvePane(ToolboxStream.ListImage(429823), LineTableEditorAttribute.BuildAssembly(1402715));
            metric3 = descriptor.ResolvePane(ToolboxStream.ListImage(429840), LineTableEditorAttribute.BuildAssembly(1402723));
            metric4 = descriptor.ResolvePane(ToolboxStream.ListImage(429857), LineTableEditorAttribute.BuildAssembly(1402731));
            metric5 = descriptor.ResolvePane(ToolboxStream.ListImage(429878), LineTableEditorAttribute.BuildAssembly(1402739));
            metric6 = descriptor.ResolvePane(ToolboxStream.ListImage(429895), LineTableEditorAttribute.BuildAssembly(1402747));
            metric7 = descriptor.ResolvePane(ToolboxStream.ListImage(429908), LineTableEditorAttribute.BuildAssembly(1402755));
            metric8 = descriptor.ResolvePane(ToolboxStream.ListImage(429921), LineTableEditorAttribute.BuildAssembly(1402763));
            metric9 = descriptor.ResolvePane(ToolboxStream.ListImage(429940), LineTableEditorAttribute.BuildAssembly(1402771));
            fontCollection = new FileSite(fontName, metric1, metric2, metric3, metric4, metric5, metric6, metric7, metric8, metric9, boundingBox.SplitIcon());
        }


        /// <summary>
        /// Scales the size by a per-family table value and divides by a constant; familyIndex is
        /// found as in SaveBuilder.
        /// </summary>
        internal override double DeleteConfig
        {
            get
            {
                int familyIndex = (int)standardFont / LineTableEditorAttribute.AllocateDockingPane(1402779);
                return ViewTreeNode * BitmapSettings.userDataSet[familyIndex][LineTableEditorAttribute.AllocateDockingPane(1402783)] / LineTableEditorAttribute.BuildAssembly(1402787);
            }
        }


        internal override double ExitMemory
        {
            get
            {
                // Returns the raw size, unscaled, unlike DeleteConfig.
                return ViewTreeNode;
            }
        }


        internal override bool FreeOutline
        {
            get
            {
                return LineTableEditorAttribute.AllocateDockingPane(1402795) != 0;
            }
        }


        /// <summary>
        /// Each character is written as two formatted fields, its code shifted right and masked and
        /// its code masked, between fixed opening and closing texts. The result is encoded by
        /// activeUri.DeleteIcon. The plain path runs when sessionToken is null or its length equals
        /// a constant; otherwise positions in sessionToken add spacing adjustments between
        /// characters. outputAvailable is not read.
        /// </summary>
        internal override byte[] ResolveSelection(ActivatorManager activeUri, string firstNames, double[] sessionToken, bool outputAvailable)
        {
            byte[] result;
            if ((byte)(sessionToken == null ? LineTableEditorAttribute.AllocateDockingPane(1402910) : sessionToken.Length == LineTableEditorAttribute.AllocateDockingPane(1402906) ? 1 : 0) != 0)
            {
                System.Text.StringBuilder builder = new System.Text.StringBuilder(ToolboxStream.ListImage(4837));
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1402914); i < firstNames.Length; i += LineTableEditorAttribute.AllocateDockingPane(1402930))
                {
                    int code = firstNames[i];
                    builder.AppendFormat((System.IFormatProvider)System.Globalization.CultureInfo.InvariantCulture, ToolboxStream.ListImage(429959), (object)(code >> LineTableEditorAttribute.AllocateDockingPane(1402918) & LineTableEditorAttribute.AllocateDockingPane(1402922)), (object)(code & LineTableEditorAttribute.AllocateDockingPane(1402926)));
                }

                builder.Append(ToolboxStream.ListImage(4821));
                result = activeUri.DeleteIcon(builder.ToString());
            }
            else
            {
                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                builder.Append(ToolboxStream.ListImage(4837));
                // previous starts at the first position, and expected will hold the advance of the
                // character before i.
                double previous = sessionToken[LineTableEditorAttribute.AllocateDockingPane(1402934)];
                double current;
                double expected = LineTableEditorAttribute.BuildAssembly(1402938);
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1402946); i < firstNames.Length; i += LineTableEditorAttribute.AllocateDockingPane(1402990))
                {
                    int code;
                    // Apart from a fixed outcome for indices up to a constant bound, the test
                    // requires i to lie inside sessionToken so that sessionToken[i] is in range.
                    if ((byte)(i <= LineTableEditorAttribute.AllocateDockingPane(1402950) ? LineTableEditorAttribute.AllocateDockingPane(1402954) : i < sessionToken.Length ? 1 : 0) != 0)
                    {
                        // The expected advance is the size times the width of the preceding
                        // character, divided by a constant.
                        expected = ViewTreeNode * SplitDrive(firstNames[i - LineTableEditorAttribute.AllocateDockingPane(1402958)]) / LineTableEditorAttribute.BuildAssembly(1402962);
                        current = sessionToken[i];
                        // A NaN position means no explicit position. The character is placed
                        // exactly at the expected advance and no adjustment is written, but
                        // previous still moves forward, so later deviations are measured from
                        // there.
                        if (double.IsNaN(current))
                        {
                            current = previous + expected;
                        }
                        else
                        {
                            builder.Append(ToolboxStream.ListImage(4821));
                            // The deviation from the expected advance is negated and scaled by a
                            // constant over the size. A position exactly at previous plus expected
                            // gives zero, and one further along gives a negative value. Each
                            // adjustment closes the current run, writes the number and reopens a
                            // run.
                            double adjustment = -(current - previous - expected) * LineTableEditorAttribute.BuildAssembly(1402970) / ViewTreeNode;
                            builder.AppendFormat((System.IFormatProvider)System.Globalization.CultureInfo.InvariantCulture, ToolboxStream.ListImage(429988), (object)adjustment);
                            builder.Append(ToolboxStream.ListImage(4837));
                        }

                        previous = current;
                    }

                    // The character itself is always written, whether or not an adjustment came
                    // before it.
                    code = firstNames[i];
                    builder.AppendFormat((System.IFormatProvider)System.Globalization.CultureInfo.InvariantCulture, ToolboxStream.ListImage(429959), (object)(code >> LineTableEditorAttribute.AllocateDockingPane(1402978) & LineTableEditorAttribute.AllocateDockingPane(1402982)), (object)(code & LineTableEditorAttribute.AllocateDockingPane(1402986)));
                }

                builder.Append(ToolboxStream.ListImage(4821));
                result = activeUri.DeleteIcon(builder.ToString());
            }

            return result;
        }


        /// <summary>
        /// Spreads the gap between the target width and the measured width from ReduceVector evenly
        /// over every occurrence of one fixed character code, and writes that spacing before each
        /// occurrence. sessionToken is not read.
        /// </summary>
        internal override byte[] ExtractActivator(string activeUri, double firstNames, bool sessionToken)
        {
            byte[] result = null;
            int spaceCount = LineTableEditorAttribute.AllocateDockingPane(1402994);
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1402998); i < activeUri.Length; i += LineTableEditorAttribute.AllocateDockingPane(1403010))
            {
                if (activeUri[i] == LineTableEditorAttribute.AllocateDockingPane(1403002))
                {
                    spaceCount += LineTableEditorAttribute.AllocateDockingPane(1403006);
                }
            }

            string spacing = "";
            // When the count does not exceed the bound, spacing stays empty and the text is
            // encoded with no adjustments.
            if (spaceCount > LineTableEditorAttribute.AllocateDockingPane(1403014))
            {
                // A target equal to the measured width gives zero. Otherwise the difference is
                // scaled by a constant, split across the counted characters and divided by the
                // size.
                double adjustment = LineTableEditorAttribute.BuildAssembly(1403018) * (firstNames - ReduceVector(activeUri)) / spaceCount / ViewTreeNode;
                spacing = string.Format((System.IFormatProvider)System.Globalization.CultureInfo.InvariantCulture, ToolboxStream.ListImage(430011), (object)adjustment);
            }

            System.Text.StringBuilder builder = new System.Text.StringBuilder(ToolboxStream.ListImage(4837));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1403026); i < activeUri.Length; i += LineTableEditorAttribute.AllocateDockingPane(1403046))
            {
                if (activeUri[i] == LineTableEditorAttribute.AllocateDockingPane(1403030))
                {
                    builder.Append(spacing);
                }

                int code = activeUri[i];
                builder.AppendFormat((System.IFormatProvider)System.Globalization.CultureInfo.InvariantCulture, ToolboxStream.ListImage(429959), (object)(code >> LineTableEditorAttribute.AllocateDockingPane(1403034) & LineTableEditorAttribute.AllocateDockingPane(1403038)), (object)(code & LineTableEditorAttribute.AllocateDockingPane(1403042)));
            }

            builder.Append(ToolboxStream.ListImage(4821));
            // Encodes through ResourceService.EnableVector, whereas ResolveSelection uses the
            // encoder passed in.
            result = ResourceService.EnableVector.DeleteIcon(builder.ToString());
            return result;
        }
    }
}
