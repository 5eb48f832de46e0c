/*
 * Keeps one dictionary-backed item (LoadClient) in step with three typed fields: a colour entry, a
 * settings entry and container settings. The internal constructor rebuilds the fields from an
 * existing dictionary, and the property setters write changes back into it. Assigning a non-null
 * colour clears the settings, and assigning non-null settings clears the colour. UncheckOptions
 * builds a content description from the item's two dimensions, its HideQueue value and the
 * container settings, then stores it under dataHandle and in cancelToken. The XML writers
 * InsertImage and QuoteNetwork have matching readers, ReplaceDisk and ListDomain, which
 * CheckRegistry uses to load the same elements back.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    using GARSALIX.Components.PDF4NET.Core.Xml;
    using System;
    using System.Globalization;
    using System.Text;
    using System.Xml;
    
    
    /// <summary>
    /// Item with a colour entry, a settings entry, a layout kind and container settings, which builds its own content stream.
    /// </summary>
    public class EmulatorStack : GroupList {
        
        /// <summary>
        /// Settings entry. The internal constructor fills it from the options entry, and assigning
        /// a non-null colour through ExitAspect sets it back to null.
        /// </summary>
        private FunctionSettings activeKeywords;
        
        /// <summary>
        /// Colour entry. Its runtime type follows the stored value: ActivatorHelper or
        /// PartitionSettings for numeric arrays, and CommandEventArgs for name references.
        /// </summary>
        private PaneQueue nodeLength;
        
        /// <summary>
        /// Container settings. When it is set, its FormatNetwork points back to this item, and
        /// UncheckOptions takes the size, kind and optional array from it instead of the defaults.
        /// </summary>
        private ContextSet urlHandle;
        
        /// <summary>
        /// Creates a new item with default entries.
        /// </summary>
        public EmulatorStack() {
            // A new item gets fixed default entries. The internal constructor sets none of these
            // and only reads what the supplied dictionary already holds.
            LoadClient[DomainList.cancelMap] = ((IconType)(DomainList.lastUri));
            LoadClient[DomainList.previousLog] = ((IconType)(DomainList.timerPosition));
            PaneScope d = LoadClient;
            StubToken h = DomainList.lineList;
            // Stores a two-element array of zeros under lineList.
            double[] t = new double[2];
            t[0] = 0D;
            t[1] = 0D;
            d[h] = ((IconType)(new ProjectCollection(t)));
            // The two constructors set queryDisposed to different values, which separates items
            // created here from items wrapped around an existing dictionary.
            queryDisposed = ProcessSerializer.createdDisposed;
        }
        
        /// <summary>
        /// Wraps an existing dictionary and rebuilds the typed fields from its entries. Any entry
        /// that is missing, or has an unexpected type, leaves the matching field null.
        /// </summary>
        internal EmulatorStack(PaneScope activeUri) : 
                base(activeUri, true) {
            PaneScope cancelToken = (LoadClient[DomainList.optionsMap] as PaneScope);
            if ((cancelToken != null)) {
                this.activeKeywords = FunctionSettings.OrderStream(cancelToken);
            }
            // The colour entry is tested in this order: numeric array, then SelectionResolver,
            // then StubToken. A value of any other type leaves nodeLength null.
            ProjectCollection arrayScope = (LoadClient[DomainList.childUri] as ProjectCollection);
            if ((arrayScope != null)) {
                // For example, an array whose element 0 is a ContextHelper becomes an
                // ActivatorHelper, and any other array becomes a PartitionSettings.
                if ((arrayScope[0] is ContextHelper)) {
                    this.nodeLength = new ActivatorHelper(arrayScope);
                }
                else {
                    this.nodeLength = new PartitionSettings(arrayScope);
                }
            }
            else {
                SelectionResolver toolboxStack = (LoadClient[DomainList.childUri] as SelectionResolver);
                if ((toolboxStack != null)) {
                    this.nodeLength = new CommandEventArgs();
                    ((CommandEventArgs)(this.nodeLength)).CloseReference = toolboxStack;
                }
                else {
                    StubToken objectUri = (LoadClient[DomainList.childUri] as StubToken);
                    if ((objectUri != null)) {
                        this.nodeLength = new CommandEventArgs();
                        ((CommandEventArgs)(this.nodeLength)).CloseReference = objectUri;
                    }
                }
            }
            // The container needs the back-reference set on the next lines so that it can reach
            // this item.
            PaneScope quoteScope = (LoadClient[DomainList.currentContainer] as PaneScope);
            if ((quoteScope != null)) {
                this.urlHandle = new ContextSet(quoteScope);
                this.urlHandle.FormatNetwork = this;
            }
            queryDisposed = ProcessSerializer.loadedDisposed;
        }
        
        /// <summary>
        /// Gets or sets the settings entry; a non-null value clears the colour entry.
        /// </summary>
        public FunctionSettings FreeWindow {
            get {
                return this.activeKeywords;
            }
            set {
                // Assigning the instance already held does nothing, so the dictionary is not
                // rewritten.
                if ((object.ReferenceEquals(this.activeKeywords, value) != true)) {
                    this.activeKeywords = value;
                    if ((this.activeKeywords != null)) {
                        // Non-null settings replace the options entry with their CloseReference
                        // and remove the colour from both the dictionary and the field, which
                        // keeps the two exclusive.
                        LoadClient[DomainList.optionsMap] = ((IconType)(this.activeKeywords.CloseReference));
                        LoadClient[DomainList.childUri] = null;
                        this.nodeLength = null;
                    }
                    else {
                        // Assigning null removes only the options entry and leaves any colour in
                        // place.
                        LoadClient[DomainList.optionsMap] = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the colour entry; a non-null value clears the settings entry.
        /// </summary>
        public PaneQueue ExitAspect {
            get {
                return this.nodeLength;
            }
            set {
                // Assigning the same reference does nothing, as in FreeWindow.
                if ((object.ReferenceEquals(this.nodeLength, value) != true)) {
                    this.nodeLength = value;
                    // Assigning null removes only the colour entry and leaves the settings
                    // untouched.
                    if ((this.nodeLength == null)) {
                        LoadClient[DomainList.childUri] = null;
                    }
                    else {
                        // The cast on the next line depends on this kind value identifying a
                        // CommandEventArgs. That type stores the wrapped name reference, while
                        // every other colour stores its ShowToolbox value.
                        if ((this.nodeLength.PublishTreeNode == CommandEvents.disableCountList)) {
                            LoadClient[DomainList.childUri] = ((CommandEventArgs)(this.nodeLength)).CloseReference;
                        }
                        else {
                            LoadClient[DomainList.childUri] = this.nodeLength.ShowToolbox;
                        }
                        // A non-null colour removes the settings from both the dictionary and the
                        // field.
                        LoadClient[DomainList.optionsMap] = null;
                        this.activeKeywords = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the layout kind stored as a name entry.
        /// </summary>
        public ConfigInfo SelectPciture {
            get {
                // Starts from categoryList and keeps it when the looked-up name matches none of
                // the three compared strings.
                ConfigInfo result = ConfigInfo.categoryList;
                string configInfo = LoadClient.RebuildXmlFile(ToolboxStream.ListImage(49027), "");
                if ((configInfo == ToolboxStream.ListImage(53331))) {
                    result = ConfigInfo.stateCollection;
                }
                else {
                    if ((configInfo == ToolboxStream.ListImage(38790))) {
                        result = ConfigInfo.columnDisposed;
                    }
                    else {
                        if ((configInfo == ToolboxStream.ListImage(26983))) {
                            result = ConfigInfo.categoryList;
                        }
                    }
                }
                return result;
            }
            set {
                // Builds the stored name from a fixed prefix plus the first character of the enum
                // member's name. For example, stateCollection contributes "s".
                LoadClient[DomainList.previousLog] = ((IconType)(new StubToken(string.Concat(ToolboxStream.ListImage(5137), value.ToString().Substring(0, 1)))));
            }
        }
        
        /// <summary>
        /// Gets or sets the container settings; a non-null value rebuilds the content stream.
        /// </summary>
        public ContextSet DisableActivity {
            get {
                return this.urlHandle;
            }
            set {
                // There is no reference check here, so every non-null assignment rewrites the
                // entry and rebuilds the content.
                this.urlHandle = value;
                if ((this.urlHandle != null)) {
                    // The container's DisconnectFile is stored under currentContainer. Its
                    // back-reference is then set before the rebuild, which reads the container
                    // through urlHandle.
                    LoadClient[DomainList.currentContainer] = ((IconType)(this.urlHandle.DisconnectFile));
                    this.urlHandle.FormatNetwork = this;
                    this.UncheckOptions(true);
                }
                else {
                    // Assigning null removes the entry by name and does not rebuild the content.
                    LoadClient.UnregisterPane(ToolboxStream.ListImage(371369));
                }
            }
        }
        
        /// <summary>
        /// Setting this value rebuilds the content stream.
        /// </summary>
        internal override FileEditor ReplaceAssembly {
            get {
                return base.ReplaceAssembly;
            }
            set {
                // The content depends on this value's two dimensions, so every assignment rebuilds
                // it.
                base.ReplaceAssembly = value;
                UncheckOptions(true);
            }
        }
        
        /// <summary>
        /// Rebuilds the content stream and its entries.
        /// </summary>
        internal override void UncheckOptions(bool activeUri) {
            // While rootPath is true nothing is rebuilt, and the previous content entries stay as
            // they are.
            if ((this.rootPath == true)) {
                return;
            }
            // gridState collects the content description: fixed type entries, a resources
            // dictionary holding an array that contains lockList, the dimension array, the derived
            // array and the command buffer.
            PcitureLayout gridState = new PcitureLayout();
            gridState[DomainList.dataInstance] = ((IconType)(DomainList.syncObject));
            gridState[DomainList.cancelMap] = ((IconType)(DomainList.dataCollection));
            gridState[DomainList.nodeHandle] = ((IconType)(new ContextHelper(22)));
            ProjectCollection threadTimestamps = new ProjectCollection();
            threadTimestamps.ConnectFunction(DomainList.lockList);
            PaneScope stackCacheScope = new PaneScope();
            stackCacheScope[DomainList.syncObjectID] = ((IconType)(threadTimestamps));
            gridState[DomainList.parentSyncObject] = ((IconType)(stackCacheScope));
            // The two dimensions come from ReplaceAssembly, in the order PublishTreeNode then
            // AttachToolbar.
            FileEditor setsEventArgs = this.ReplaceAssembly;
            double boolToken = setsEventArgs.PublishTreeNode;
            double toolboxStream = setsEventArgs.AttachToolbar;
            int nodeDescription = this.HideQueue;
            // For four specific HideQueue values the two dimensions are swapped. For example, 200
            // and 100 become [100, 200], and the commands below then use 100 as the first
            // dimension.
            if (((nodeDescription == LineTableEditorAttribute.AllocateDockingPane(2658214)) 
                        || ((nodeDescription == LineTableEditorAttribute.AllocateDockingPane(2658218)) 
                        || ((nodeDescription == LineTableEditorAttribute.AllocateDockingPane(2658222)) 
                        || (nodeDescription == LineTableEditorAttribute.AllocateDockingPane(2658226)))))) {
                boolToken = setsEventArgs.AttachToolbar;
                toolboxStream = setsEventArgs.PublishTreeNode;
            }
            double[] arrayScope = new double[2];
            arrayScope[0] = boolToken;
            arrayScope[1] = toolboxStream;
            double[] array = arrayScope;
            gridState[DomainList.rootCancel] = ((IconType)(new ProjectCollection(array)));
            // ClientEventArgs.AllocateDockingPane derives a second array from the dimension pair
            // and HideQueue, and it is stored under messageAvailable.
            double[] setsEvent = ClientEventArgs.AllocateDockingPane(array, nodeDescription);
            gridState[DomainList.messageAvailable] = ((IconType)(new ProjectCollection(setsEvent)));
            // A new command buffer is created on every rebuild, so commands from any earlier
            // rebuild are dropped.
            gridState.ReplaceCommand = new OptionsSet();
            // Without a container, the defaults are size 30, kind filtersDisposed and no array.
            double commandCount = 30;
            ServerSite commandCounts = ServerSite.filtersDisposed;
            double[] fileStack = null;
            if ((this.urlHandle != null)) {
                commandCount = this.urlHandle.ShowToolbox;
                commandCounts = this.urlHandle.BuildAssembly;
                fileStack = this.urlHandle.AllocateSymbol;
            }
            else {
                // Without a container, the first element of the colorAvailable array replaces the
                // default size of 30, but only when that array has at least one element.
                ProjectCollection terminologyScope = (LoadClient[DomainList.colorAvailable] as ProjectCollection);
                if (((terminologyScope != null) 
                            && (terminologyScope.LoadDirectory >= 1))) {
                    commandCount = terminologyScope.EditStream(0);
                }
            }
            // Commands are written only when AllocateMemory returns a value and the size is
            // positive. Otherwise the buffer stays empty but is still finalized and stored.
            PartitionStack templateScope = this.AllocateMemory();
            if (((templateScope != null) 
                        && (commandCount > 0))) {
                int gridScope = templateScope.OpenDockingPane(this.containerCollection, 1);
                // ConnectPage receives containerCollection and the value from OpenDockingPane.
                // After that, each step writes numeric operands followed by an operator name.
                IconFactory.ConnectPage(gridState.ReplaceCommand, this.containerCollection, 0, gridScope, true);
                IconFactory.AllocateDockingPane(gridState.ReplaceCommand, commandCount);
                IconFactory.ListImage(gridState.ReplaceCommand, ToolboxStream.ListImage(53841));
                ServerSite serverDebugger = commandCounts;
                // For the filtersDisposed kind the code writes the size, then half the size, then
                // the pair of first dimension and half size. For example, size 30 and first
                // dimension 200 give 30, then 15, then [200, 15].
                if ((serverDebugger == ServerSite.filtersDisposed)) {
                    IconFactory.AllocateDockingPane(gridState.ReplaceCommand, (commandCount / 2));
                    IconFactory.ListImage(gridState.ReplaceCommand, ToolboxStream.ListImage(658873));
                    IconFactory.AllocateDockingPane(gridState.ReplaceCommand, new double[2] {
                                boolToken, 
                                (commandCount / 2)});
                    IconFactory.ListImage(gridState.ReplaceCommand, ToolboxStream.ListImage(658880));
                }
                else {
                    if ((commandCounts == ServerSite.dataDisposed)) {
                        // If the container supplies no array, a default of 65% and 35% of the size
                        // is used. For example, size 30 gives [19.5, 10.5].
                        if ((fileStack == null)) {
                            double[] blockWriteDelegates = new double[2];
                            blockWriteDelegates[0] = (0.65D * commandCount);
                            blockWriteDelegates[1] = (0.35D * commandCount);
                            fileStack = blockWriteDelegates;
                        }
                        IconFactory.ListImage(gridState.ReplaceCommand, ToolboxStream.ListImage(53846));
                        IconFactory.ListImage(gridState.ReplaceCommand, ToolboxStream.ListImage(4945));
                        IconFactory.AllocateDockingPane(gridState.ReplaceCommand, fileStack);
                        IconFactory.ListImage(gridState.ReplaceCommand, ToolboxStream.ListImage(53855));
                    }
                    // Every kind except filtersDisposed, dataDisposed included, ends with four
                    // numbers. For example, size 30 with dimensions 200 and 100 gives [15, 15,
                    // 170, 70].
                    IconFactory.AllocateDockingPane(gridState.ReplaceCommand, new double[4] {
                                (commandCount / 2), 
                                (commandCount / 2), 
                                (boolToken - commandCount), 
                                (toolboxStream - commandCount)});
                    IconFactory.ListImage(gridState.ReplaceCommand, ToolboxStream.ListImage(658891));
                }
            }
            // The buffer is replaced by what CommandFactory.AttachToolbar returns, so the finished
            // buffer is the one stored.
            gridState.ReplaceCommand = CommandFactory.AttachToolbar(gridState.ReplaceCommand);
            gridState[DomainList.parentKeywords] = ((IconType)(DomainList.nextWrapper));
            PaneScope filterScope = new PaneScope();
            filterScope[DomainList.wrapperInstance] = ((IconType)(gridState));
            // gridState is stored under dataHandle inside a new wrapper dictionary. Each rebuild
            // replaces both this entry and cancelToken.
            LoadClient[DomainList.dataHandle] = ((IconType)(filterScope));
            this.cancelToken = new ResourceHelper(gridState);
        }
        
        /// <summary>
        /// Starts the element of this item.
        /// </summary>
        protected override bool ExtractReference(XmlWriter activeUri) {
            // Opens this item's element without closing it.
            activeUri.WriteStartElement(ToolboxStream.ListImage(650148));
            return true;
        }
        
        /// <summary>
        /// Writes additional attributes to the xml file.
        /// </summary>
        protected override void PrintQueue(XmlWriter activeUri) {
            // Base attributes come first, because an XmlWriter accepts attributes only before any
            // child content.
            base.PrintQueue(activeUri);
            if ((this.urlHandle != null)) {
                PartitionStack gridState = this.urlHandle.PublishTreeNode;
                if ((gridState != null)) {
                    // This attribute is written only when the container has a PublishTreeNode
                    // value.
                    activeUri.WriteAttributeString(ToolboxStream.ListImage(650374), gridState.CopyIcon().OpenAddin());
                }
                // The size is written with the invariant culture, so the decimal separator matches
                // CheckRegistry, which parses with the invariant culture.
                activeUri.WriteAttributeString(ToolboxStream.ListImage(437278), string.Format(CultureInfo.InvariantCulture, ToolboxStream.ListImage(650385), this.urlHandle.ShowToolbox));
                double[] converterDepth = this.urlHandle.AllocateSymbol;
                if ((converterDepth != null)) {
                    // Each array element goes through the same format string and is appended.
                    // CheckRegistry reads the result back by splitting on spaces.
                    StringBuilder sbOutput = new StringBuilder();
                    for (int i = 0; (i < converterDepth.Length); i = (i + 1)) {
                        sbOutput.AppendFormat(CultureInfo.InvariantCulture, ToolboxStream.ListImage(650406), converterDepth[i]);
                    }
                    activeUri.WriteAttributeString(ToolboxStream.ListImage(650435), sbOutput.ToString());
                }
                // The container kind is written as its enum name in lower case, and CheckRegistry
                // compares it against fixed names.
                activeUri.WriteAttributeString(ToolboxStream.ListImage(530714), this.urlHandle.BuildAssembly.ToString().ToLower());
            }
            // The layout kind is written whether or not a container exists.
            activeUri.WriteAttributeString(ToolboxStream.ListImage(658904), this.SelectPciture.ToString());
        }
        
        /// <summary>
        /// Writes the child elements of this item.
        /// </summary>
        protected override void RebuildStore(XmlWriter activeUri, int firstNames) {
            // Base child elements are written before the colour and settings elements.
            base.RebuildStore(activeUri, firstNames);
            // The colour and the settings each get their own wrapper element, and either one is
            // skipped when null.
            if ((this.ExitAspect != null)) {
                activeUri.WriteStartElement(ToolboxStream.ListImage(658923));
                this.InsertImage(activeUri, this.ExitAspect);
                activeUri.WriteEndElement();
            }
            if ((this.FreeWindow != null)) {
                activeUri.WriteStartElement(ToolboxStream.ListImage(658932));
                this.QuoteNetwork(activeUri, this.FreeWindow);
                activeUri.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Writes a colour entry as an element.
        /// </summary>
        private void InsertImage(XmlWriter writer, PaneQueue item) {
            // A colour held as a StubToken or SelectionResolver is written as a single element
            // carrying only its name, and the method returns early.
            IconType objRef = item.ShowToolbox;
            StubToken stub = (objRef as StubToken);
            if ((stub != null)) {
                writer.WriteStartElement(ToolboxStream.ListImage(658957));
                writer.WriteAttributeString(ToolboxStream.ListImage(14564), stub.ExitPciture);
                writer.WriteEndElement();
                return;
            }
            SelectionResolver objectUri = (objRef as SelectionResolver);
            if ((objectUri != null)) {
                writer.WriteStartElement(ToolboxStream.ListImage(658957));
                writer.WriteAttributeString(ToolboxStream.ListImage(14564), objectUri.ExitPciture);
                writer.WriteEndElement();
                return;
            }
            // The index is InsertActivator for an ActivatorHelper. For a PartitionSettings with a
            // CopyIcon it is that item's position in its CopyCondition.SaveDevice list, which is
            // -1 if the item is absent. In every other case it stays 0.
            int objectId = 0;
            PartitionSettings terminologyRef = null;
            PackageResolver catalogItem = null;
            ActivatorHelper activator = (item as ActivatorHelper);
            if ((activator != null)) {
                objectId = activator.InsertActivator;
            }
            else {
                terminologyRef = (item as PartitionSettings);
                if ((terminologyRef.CopyIcon != null)) {
                    catalogItem = terminologyRef.CopyIcon;
                    objectId = catalogItem.CopyCondition.SaveDevice.IndexOf(catalogItem);
                    // CopyIcon is set to null while the element is written. It is restored after
                    // WriteEndElement, and EditStub is then set to false.
                    terminologyRef.CopyIcon = null;
                }
            }
            DockingPaneManager builder = (item as DockingPaneManager);
            // The element name is the BuildSymbol enum name, and ReplaceDisk parses it back into
            // the same kind.
            writer.WriteStartElement(builder.BuildSymbol.ToString());
            writer.WriteAttributeString(ToolboxStream.ListImage(658968), objectId.ToString());
            // Each kind writes only the numbers it uses. For example, categoryAvailable writes
            // four, while firstNames and lastSyncObject write none, so ReplaceDisk leaves the
            // missing ones at their defaults.
            switch (builder.BuildSymbol) {
                case CommandOptions.activeUri:
                    writer.WriteAttributeString(ToolboxStream.ListImage(13653), string.Format(CultureInfo.InvariantCulture, ToolboxStream.ListImage(13592), builder.DisablePage));
                    writer.WriteAttributeString(ToolboxStream.ListImage(13662), string.Format(CultureInfo.InvariantCulture, ToolboxStream.ListImage(13592), builder.AllocateSymbol));
                    writer.WriteAttributeString(ToolboxStream.ListImage(658977), string.Format(CultureInfo.InvariantCulture, ToolboxStream.ListImage(13592), builder.DeleteIcon));
                    break;
                case CommandOptions.firstNames:
                    break;
                case CommandOptions.sessionToken:
                    writer.WriteAttributeString(ToolboxStream.ListImage(13662), string.Format(CultureInfo.InvariantCulture, ToolboxStream.ListImage(13592), builder.AllocateSymbol));
                    break;
                case CommandOptions.outputAvailable:
                    writer.WriteAttributeString(ToolboxStream.ListImage(13653), string.Format(CultureInfo.InvariantCulture, ToolboxStream.ListImage(13592), builder.DisablePage));
                    break;
                case CommandOptions.categoryAvailable:
                    writer.WriteAttributeString(ToolboxStream.ListImage(13653), string.Format(CultureInfo.InvariantCulture, ToolboxStream.ListImage(13592), builder.DisablePage));
                    writer.WriteAttributeString(ToolboxStream.ListImage(658986), string.Format(CultureInfo.InvariantCulture, ToolboxStream.ListImage(13592), builder.Reduce));
                    writer.WriteAttributeString(ToolboxStream.ListImage(658999), string.Format(CultureInfo.InvariantCulture, ToolboxStream.ListImage(13592), builder.EnablePage));
                    writer.WriteAttributeString(ToolboxStream.ListImage(13662), string.Format(CultureInfo.InvariantCulture, ToolboxStream.ListImage(13592), builder.AllocateSymbol));
                    break;
                case CommandOptions.lastSyncObject:
                    break;
                case CommandOptions.userDataSet:
                    writer.WriteAttributeString(ToolboxStream.ListImage(13662), string.Format(CultureInfo.InvariantCulture, ToolboxStream.ListImage(13592), builder.AllocateSymbol));
                    break;
                case CommandOptions.parentColor:
                    writer.WriteAttributeString(ToolboxStream.ListImage(13653), string.Format(CultureInfo.InvariantCulture, ToolboxStream.ListImage(13592), builder.DisablePage));
                    break;
            }
            writer.WriteEndElement();
            if ((terminologyRef != null)) {
                terminologyRef.CopyIcon = catalogItem;
                terminologyRef.ShowToolbox.EditStub = false;
            }
        }
        
        /// <summary>
        /// Writes a settings entry as an element.
        /// </summary>
        private void QuoteNetwork(XmlWriter writer, FunctionSettings item) {
            // Writes an outer element and then one inner element, chosen by the name stored under
            // the settings' CloseReference. A name matching none of the five leaves the outer
            // element empty.
            writer.WriteStartElement(ToolboxStream.ListImage(659010));
            string boundRef = item.CloseReference.RebuildXmlFile(ToolboxStream.ListImage(26681), "");
            // A PageDesigner wraps its optional colour in two nested elements, and ListDomain
            // reads the colour from that depth.
            if ((boundRef == ToolboxStream.ListImage(364808))) {
                writer.WriteStartElement(ToolboxStream.ListImage(659023));
                writer.WriteStartElement(ToolboxStream.ListImage(658923));
                PageDesigner designer = (item as PageDesigner);
                if ((designer.DeleteIcon != null)) {
                    this.InsertImage(writer, designer.DeleteIcon);
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            else {
                // A FileStack writes its flag as one of two fixed strings, then its optional
                // colour, then a child element holding ShowContext.
                if ((boundRef == ToolboxStream.ListImage(364819))) {
                    FileStack color = (item as FileStack);
                    writer.WriteStartElement(ToolboxStream.ListImage(659032));
                    writer.WriteAttributeString(ToolboxStream.ListImage(659043), (color.EnableNetwork ? ToolboxStream.ListImage(659062) : ToolboxStream.ListImage(547492)));
                    writer.WriteStartElement(ToolboxStream.ListImage(658923));
                    if ((color.DeleteIcon != null)) {
                        this.InsertImage(writer, color.DeleteIcon);
                    }
                    writer.WriteEndElement();
                    writer.WriteStartElement(ToolboxStream.ListImage(7084));
                    writer.WriteAttributeString(ToolboxStream.ListImage(659069), color.ShowContext);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                else {
                    // A NodeStack writes only the child element holding ShowContext.
                    if ((boundRef == ToolboxStream.ListImage(47843))) {
                        NodeStack threshold = (item as NodeStack);
                        writer.WriteStartElement(ToolboxStream.ListImage(659094));
                        writer.WriteStartElement(ToolboxStream.ListImage(7084));
                        writer.WriteAttributeString(ToolboxStream.ListImage(659069), threshold.ShowContext);
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }
                    else {
                        // A ComponentEditor writes its SelectServer value as a single attribute.
                        if ((boundRef == ToolboxStream.ListImage(364832))) {
                            ComponentEditor mapper = (item as ComponentEditor);
                            writer.WriteStartElement(ToolboxStream.ListImage(37554));
                            writer.WriteAttributeString(ToolboxStream.ListImage(14564), mapper.SelectServer);
                            writer.WriteEndElement();
                        }
                        else {
                            // An ActionToken writes its SplitDrive enum name, and ListDomain maps
                            // five such names back.
                            if ((boundRef == ToolboxStream.ListImage(364875))) {
                                ActionToken colorMap = (item as ActionToken);
                                writer.WriteStartElement(ToolboxStream.ListImage(658957));
                                writer.WriteAttributeString(ToolboxStream.ListImage(14564), colorMap.SplitDrive.ToString());
                                writer.WriteEndElement();
                            }
                        }
                    }
                }
            }
            writer.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the attributes and child elements of this item.
        /// </summary>
        internal override void CheckRegistry(GARSALIX.Components.PDF4NET.Core.Xml.XmlNode activeUri, GARSALIX.Components.PDF4NET.Core.Xml.XmlNameCache firstNames) {
            // Base attributes and children are read first.
            base.CheckRegistry(activeUri, firstNames);
            // A new container is assigned through the DisableActivity setter, which rebuilds the
            // content straight away with default values. The assignments below change the
            // container object directly, so the setter does not run again. An item read here has a
            // container even when no container attributes were written.
            this.DisableActivity = new ContextSet();
            string filter;
            // Each container attribute is optional, and a missing one leaves the container's
            // default value.
            if (activeUri.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(650374)), out filter)) {
                this.DisableActivity.PublishTreeNode = OptionsQueue.SortDrive(filter);
            }
            string regionOutput;
            if (activeUri.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(437278)), out regionOutput)) {
                double scale;
                // If parsing fails, TryParse sets the value to 0, and that 0 is stored as the
                // size.
                bool tempBool = double.TryParse(regionOutput, System.Globalization.NumberStyles.Float, CultureInfo.InvariantCulture, out scale);
                this.DisableActivity.ShowToolbox = scale;
            }
            string agentService;
            if (activeUri.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(650435)), out agentService)) {
                // Empty entries are removed, so "10  20" gives [10, 20]. Any item that cannot be
                // parsed becomes 0.
                string[] list = agentService.Split(new char[] {
                            ' '}, StringSplitOptions.RemoveEmptyEntries);
                double[] items = new double[list.Length];
                int i = 0;
                for (; (i < list.Length); i = (i + 1)) {
                    double.TryParse(list[i], System.Globalization.NumberStyles.Float, CultureInfo.InvariantCulture, out items[i]);
                }
                this.DisableActivity.AllocateSymbol = items;
            }
            string regexResult;
            // If the attribute is missing, regexResult is null and none of the five names match,
            // so the container kind is left unchanged.
            bool interceptorInstance = activeUri.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(530714)), out regexResult);
            if ((regexResult == ToolboxStream.ListImage(650448))) {
                this.DisableActivity.BuildAssembly = ServerSite.productDisposed;
            }
            else {
                if ((regexResult == ToolboxStream.ListImage(650459))) {
                    this.DisableActivity.BuildAssembly = ServerSite.cachesDisposed;
                }
                else {
                    if ((regexResult == ToolboxStream.ListImage(650472))) {
                        this.DisableActivity.BuildAssembly = ServerSite.parentsDisposed;
                    }
                    else {
                        if ((regexResult == ToolboxStream.ListImage(650487))) {
                            this.DisableActivity.BuildAssembly = ServerSite.queuesDisposed;
                        }
                        else {
                            if ((regexResult == ToolboxStream.ListImage(650498))) {
                                this.DisableActivity.BuildAssembly = ServerSite.delegateDisposed;
                            }
                        }
                    }
                }
            }
            // regionOutput is reused for the layout name. A value matching none of the four names
            // leaves the layout kind as it was.
            activeUri.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(658904)), out regionOutput);
            string configInfo = regionOutput;
            if ((configInfo == ToolboxStream.ListImage(659107))) {
                this.SelectPciture = ConfigInfo.stateCollection;
            }
            else {
                if ((configInfo == ToolboxStream.ListImage(659116))) {
                    this.SelectPciture = ConfigInfo.columnDisposed;
                }
                else {
                    if ((configInfo == ToolboxStream.ListImage(659129))) {
                        this.SelectPciture = ConfigInfo.categoryList;
                    }
                    else {
                        if ((configInfo == ToolboxStream.ListImage(659144))) {
                            this.SelectPciture = ConfigInfo.lineDisposed;
                        }
                    }
                }
            }
            // Only the first child of each matching element is read, and an element with no
            // children is skipped.
            for (int i = 0; (i < activeUri.ChildNodes.Count); i = (i + 1)) {
                if (((activeUri.ChildNodes[i].Name.Value == ToolboxStream.ListImage(658923)) 
                            && (activeUri.ChildNodes[i].ChildNodes.Count > 0))) {
                    IconType objRef = this.ReplaceDisk(activeUri.ChildNodes[i].ChildNodes[0], firstNames);
                    // The colour is written into the dictionary, and the colour field that
                    // ExitAspect returns is set to match: a numeric array as the ActivatorHelper
                    // ReplaceDisk read it into, a name wrapped in CommandEventArgs.
                    LoadClient[DomainList.childUri] = objRef;
                    this.nodeLength = this.WrapColour(objRef);
                }
                // Settings are assigned through FreeWindow. When the result is non-null, this
                // clears any colour read earlier in this loop, so a colour element placed before a
                // settings element does not survive.
                if (((activeUri.ChildNodes[i].Name.Value == ToolboxStream.ListImage(658932)) 
                            && (activeUri.ChildNodes[i].ChildNodes.Count > 0))) {
                    FunctionSettings blockFilter = this.ListDomain(activeUri.ChildNodes[i].ChildNodes[0], firstNames);
                    this.FreeWindow = blockFilter;
                }
            }
        }
        
        /// <summary>
        /// Wraps a colour that ReplaceDisk read: a numeric array as ActivatorHelper, a name in
        /// CommandEventArgs, and null as null.
        /// </summary>
        private PaneQueue WrapColour(IconType colour) {
            // A numeric array is checked first. Any other non-null reference, such as a name, ends
            // up wrapped in CommandEventArgs.
            if ((colour is ProjectCollection)) {
                return new ActivatorHelper(((ProjectCollection)(colour)));
            }
            if ((colour == null)) {
                return null;
            }
            CommandEventArgs named = new CommandEventArgs();
            named.CloseReference = colour;
            return named;
        }
        
        /// <summary>
        /// Reads a colour element written by InsertImage.
        /// </summary>
        private IconType ReplaceDisk(GARSALIX.Components.PDF4NET.Core.Xml.XmlNode node, XmlNameCache nameCache) {
            // Returns null for an element name it does not recognize, and for a name element whose
            // name attribute is missing or empty.
            IconType objRef = null;
            ActivatorHelper objectResolver = new ActivatorHelper();
            string texts;
            CommandOptions value;
            string nodeName = node.Name.Value;
            // Four fixed names map to predefined DomainList colour objects, and any other
            // non-empty name becomes a new SelectionResolver.
            if ((nodeName == ToolboxStream.ListImage(658957))) {
                if (node.Attributes.TryGetValue(nameCache.GetName(ToolboxStream.ListImage(14564)), out texts)) {
                    if (!string.IsNullOrEmpty(texts)) {
                        if ((texts == ToolboxStream.ListImage(659225))) {
                            objRef = DomainList.filterList;
                        }
                        else {
                            if ((texts == ToolboxStream.ListImage(659244))) {
                                objRef = DomainList.outputDisposed;
                            }
                            else {
                                if ((texts == ToolboxStream.ListImage(659261))) {
                                    objRef = DomainList.parentFont;
                                }
                                else {
                                    if ((texts == ToolboxStream.ListImage(659278))) {
                                        objRef = DomainList.lineDisposed;
                                    }
                                    else {
                                        objRef = new SelectionResolver(texts);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else {
                // The eight accepted names are the numeric colour kinds that InsertImage writes
                // under their enum names.
                if (((nodeName == ToolboxStream.ListImage(659153)) 
                            || ((nodeName == ToolboxStream.ListImage(659160)) 
                            || ((nodeName == ToolboxStream.ListImage(659167)) 
                            || ((nodeName == ToolboxStream.ListImage(659176)) 
                            || ((nodeName == ToolboxStream.ListImage(659185)) 
                            || ((nodeName == ToolboxStream.ListImage(659194)) 
                            || ((nodeName == ToolboxStream.ListImage(659203)) 
                            || (nodeName == ToolboxStream.ListImage(659214)))))))))) {
                    if (node.Attributes.TryGetValue(nameCache.GetName(ToolboxStream.ListImage(39951)), out texts)) {
                        int tempValue;
                        // If the index cannot be parsed, InsertActivator is set to 0.
                        bool tempBool = int.TryParse(texts, System.Globalization.NumberStyles.Integer, CultureInfo.InvariantCulture, out tempValue);
                        objectResolver.InsertActivator = tempValue;
                    }
                    // The element name is parsed without regard to case, and when it does not
                    // match, the helper keeps its default kind.
                    if (Enum.TryParse<CommandOptions>(node.Name.Value, true, out value)) {
                        objectResolver.BuildSymbol = value;
                    }
                    if (node.Attributes.TryGetValue(nameCache.GetName(ToolboxStream.ListImage(13653)), out texts)) {
                        double blockWriteDelegate;
                        bool tempBool = double.TryParse(texts, System.Globalization.NumberStyles.Float, CultureInfo.InvariantCulture, out blockWriteDelegate);
                        objectResolver.DisablePage = blockWriteDelegate;
                    }
                    if (node.Attributes.TryGetValue(nameCache.GetName(ToolboxStream.ListImage(658986)), out texts)) {
                        double edgeDetector;
                        double.TryParse(texts, System.Globalization.NumberStyles.Float, CultureInfo.InvariantCulture, out edgeDetector);
                        objectResolver.Reduce = edgeDetector;
                    }
                    if (node.Attributes.TryGetValue(nameCache.GetName(ToolboxStream.ListImage(658999)), out texts)) {
                        double errorAction;
                        bool tempBool = double.TryParse(texts, System.Globalization.NumberStyles.Float, CultureInfo.InvariantCulture, out errorAction);
                        objectResolver.EnablePage = errorAction;
                    }
                    if (node.Attributes.TryGetValue(nameCache.GetName(ToolboxStream.ListImage(13662)), out texts)) {
                        double fileInfo;
                        bool tempBool = double.TryParse(texts, System.Globalization.NumberStyles.Float, CultureInfo.InvariantCulture, out fileInfo);
                        objectResolver.AllocateSymbol = fileInfo;
                    }
                    // The method returns the helper's ShowToolbox value rather than the helper,
                    // and callers wrap it again through WrapColour or ActivatorHelper.
                    objRef = objectResolver.ShowToolbox;
                }
            }
            return objRef;
        }
        
        /// <summary>
        /// Reads a settings element written by QuoteNetwork.
        /// </summary>
        private FunctionSettings ListDomain(GARSALIX.Components.PDF4NET.Core.Xml.XmlNode node, XmlNameCache nameCache) {
            // Only the first child decides the type. The result is null when there is no child or
            // when its name matches none of the five.
            FunctionSettings result = null;
            if ((node.ChildNodes.Count > 0)) {
                GARSALIX.Components.PDF4NET.Core.Xml.XmlNode maxEdges = node.ChildNodes[0];
                string nodeName = maxEdges.Name.Value;
                if ((nodeName == ToolboxStream.ListImage(659023))) {
                    result = new PageDesigner();
                    // The colour is read only when both nesting levels are present. Otherwise the
                    // PageDesigner has no colour.
                    if (((maxEdges.ChildNodes.Count > 0) 
                                && (maxEdges.ChildNodes[0].ChildNodes.Count > 0))) {
                        GARSALIX.Components.PDF4NET.Core.Xml.XmlNode depthObject = maxEdges.ChildNodes[0].ChildNodes[0];
                        IconType objID = this.ReplaceDisk(depthObject, nameCache);
                        // The colour is set through DeleteIcon, which keeps it in the field that
                        // QuoteNetwork writes and under the entry the settings read it from.
                        if ((objID != null)) {
                            ((PageDesigner)(result)).DeleteIcon = this.WrapColour(objID);
                        }
                    }
                }
                else {
                    if ((nodeName == ToolboxStream.ListImage(659032))) {
                        result = new FileStack();
                        string valueType;
                        bool tempBool = maxEdges.Attributes.TryGetValue(nameCache.GetName(ToolboxStream.ListImage(659043)), out valueType);
                        ((FileStack)(result)).EnableNetwork = (valueType == ToolboxStream.ListImage(659062));
                        for (int i = 0; (i < maxEdges.ChildNodes.Count); i = (i + 1)) {
                            if (((maxEdges.ChildNodes[i].Name.Value == ToolboxStream.ListImage(658923)) 
                                        && (maxEdges.ChildNodes[i].ChildNodes.Count > 0))) {
                                // Only numeric colours are kept here, and a name colour in this
                                // position is ignored.
                                IconType rgbRef = this.ReplaceDisk(maxEdges.ChildNodes[i].ChildNodes[0], nameCache);
                                // As above, the colour goes through DeleteIcon so that it is
                                // written again on save.
                                if ((rgbRef is ProjectCollection)) {
                                    ((FileStack)(result)).DeleteIcon = new ActivatorHelper(((ProjectCollection)(rgbRef)));
                                }
                            }
                            // ShowContext is set only when the child has the attribute, and a
                            // later matching child replaces an earlier one.
                            if ((maxEdges.ChildNodes[i].Name.Value == ToolboxStream.ListImage(7084))) {
                                string pickColor;
                                if (maxEdges.ChildNodes[i].Attributes.TryGetValue(nameCache.GetName(ToolboxStream.ListImage(659069)), out pickColor)) {
                                    ((FileStack)(result)).ShowContext = pickColor;
                                }
                            }
                        }
                    }
                    else {
                        if ((nodeName == ToolboxStream.ListImage(659094))) {
                            result = new NodeStack();
                            // As with FileStack, each matching child replaces ShowContext, so the
                            // last one wins.
                            for (int i = 0; (i < maxEdges.ChildNodes.Count); i = (i + 1)) {
                                if ((maxEdges.ChildNodes[i].Name.Value == ToolboxStream.ListImage(7084))) {
                                    string tTemplate;
                                    if (maxEdges.ChildNodes[i].Attributes.TryGetValue(nameCache.GetName(ToolboxStream.ListImage(659069)), out tTemplate)) {
                                        ((NodeStack)(result)).ShowContext = tTemplate;
                                    }
                                }
                            }
                        }
                        else {
                            if ((nodeName == ToolboxStream.ListImage(37554))) {
                                result = new ComponentEditor();
                                string catalogItems;
                                // A missing name attribute leaves SelectServer at its default.
                                if (maxEdges.Attributes.TryGetValue(nameCache.GetName(ToolboxStream.ListImage(14564)), out catalogItems)) {
                                    ((ComponentEditor)(result)).SelectServer = catalogItems;
                                }
                            }
                            else {
                                if ((nodeName == ToolboxStream.ListImage(658957))) {
                                    result = new ActionToken();
                                    string catalogItems;
                                    bool tempBool = maxEdges.Attributes.TryGetValue(nameCache.GetName(ToolboxStream.ListImage(14564)), out catalogItems);
                                    // A missing or empty name, or any name outside the five,
                                    // leaves SplitDrive at its default.
                                    if ((string.IsNullOrEmpty(catalogItems) != true)) {
                                        if ((catalogItems == ToolboxStream.ListImage(659225))) {
                                            ((ActionToken)(result)).SplitDrive = TextFileSet.authenticatorQueue;
                                        }
                                        else {
                                            if ((catalogItems == ToolboxStream.ListImage(659244))) {
                                                ((ActionToken)(result)).SplitDrive = TextFileSet.changedList;
                                            }
                                            else {
                                                if ((catalogItems == ToolboxStream.ListImage(659261))) {
                                                    ((ActionToken)(result)).SplitDrive = TextFileSet.errorCollection;
                                                }
                                                else {
                                                    if ((catalogItems == ToolboxStream.ListImage(659278))) {
                                                        ((ActionToken)(result)).SplitDrive = TextFileSet.parentDisposed;
                                                    }
                                                    else {
                                                        if ((catalogItems == ToolboxStream.ListImage(659295))) {
                                                            ((ActionToken)(result)).SplitDrive = TextFileSet.outputsDisposed;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The caller assigns this result through FreeWindow, where null clears only the
            // options entry.
            return result;
        }
    }
}
