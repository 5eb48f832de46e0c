namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Represents a collection of layouts.
    /// </summary>
    public class PackageResolver : SolutionEditor
    {
        /// <summary>
        /// Holds the state whether the dictionary is invariant to culture.
        /// </summary>
        private bool cultureInvariant;

        /// <summary>
        /// Holds a reference to the object which will be locked during this dictionary's holding period.
        /// </summary>
        private MethodFactory lastSyncObject;

        /// <summary>
        /// Holds the dataset associated with this dictionary.
        /// </summary>
        private AssemblySite dataset;

        /// <summary>
        /// Holds a reference to the next sibling of this dictionary.
        /// </summary>
        private ActivatorFactory parentColor;

        /// <summary>
        /// Holds a reference to the parent of this dictionary.
        /// </summary>
        private EditorDesigner changeTracker;

        /// <summary>
        /// Holds a reference to the head layout.
        /// </summary>
        private Memory currentRegion;

        /// <summary>
        /// Holds a reference to the layout region.
        /// </summary>
        private Memory headRegion;

        /// <summary>
        /// Holds a reference to the block region.
        /// </summary>
        private Memory layoutRegion;

        /// <summary>
        /// Holds a reference to the fallback layout boundaries.
        /// </summary>
        private FileEditor headBox;

        /// <summary>
        /// Holds a reference to the layout boundaries.
        /// </summary>
        private FileEditor layoutBox;

        /// <summary>
        /// Holds a reference to the trailing layout boundaries.
        /// </summary>
        private FileEditor trailingBox;

        /// <summary>
        /// Holds a reference to the terminal layout boundaries.
        /// </summary>
        private FileEditor terminalBox;

        /// <summary>
        /// Holds a reference to the paragraph layout boundaries.
        /// </summary>
        private FileEditor paragraphBox;

        /// <summary>
        /// Holds a reference to the registered proxies.
        /// </summary>
        private OutlineInfo valuesEnabled;

        /// <summary>
        /// Holds a reference to the key-value pairs which provide placeholders for all the keys within this dictionary.
        /// </summary>
        private BitmapService namesID;

        /// <summary>
        /// Holds the font associated with this dictionary in the head layout.
        /// </summary>
        private FunctionSettings headFont;

        /// <summary>
        /// Holds the font associated with this dictionary in the paragraph layout.
        /// </summary>
        private FunctionSettings paragraphFont;

        /// <summary>
        /// Initializes a new instance of the class from the given state root.
        /// </summary>
        /// <param name="root">The layout to populate this dictionary with.</param>
        /// <param name="regions">The layouts to establish.</param>
        /// <param name="trackRegions">A value indicating whether to track regions.</param>
        /// <param name="outputAvailable">A value indicating whether to track changes.</param>
        internal PackageResolver(XmlFile root, int regions, bool trackRegions, bool outputAvailable)
            : base(root)
        {
            // Establish the layout regions.
            this.EditMethod(this.SelectServer);

            // Map fonts on top of the regions established above.
            this.EditMenuItem();

            // Load the requested layouts.
            if (regions > 0)
            {
                // This is a bit mask: 0x01 loads the head region and 0x02 loads the layout region.
                this.BatchBuildToolbox(regions);
            }

            // Are we supposed to track regions?
            if (trackRegions)
            {
                // Instantiate a new attribute layout from the given layout.
                this.parentColor = new ActivatorFactory(this);
            }

            // Are we supposed to track changes?
            if (outputAvailable)
            {
                // Track all changes of keys.
                this.changeTracker = new EditorDesigner(null);
                // The change tracker is linked back to this page.
                this.changeTracker.FormatNetwork = this;
            }

            // Get the value to store.
            PcitureLayout datasetEntry = root[DomainList.previousPropStore] as PcitureLayout;
            if (datasetEntry != null)
            {
                // Get the dataset to associate with this dictionary.
                this.dataset = new AssemblySite(datasetEntry);
            }

            // Get the value to store.
            ProjectCollection proxies = root[DomainList.firstKeywords] as ProjectCollection;
            if (proxies != null)
            {
                // Initialize a new shared resource from the given proxy collection.
                this.valuesEnabled = new OutlineInfo(proxies);
            }

            // Initialize the placeholders for all the keys within this dictionary.
            this.namesID = new BitmapService(false);
        }

        /// <summary>
        /// Initializes a new instance of the class using the default layout.
        /// </summary>
        public PackageResolver()
            : this(SolutionType.cancelToken)
        {
        }

        /// <summary>
        /// Initializes a new instance of the class using the specified layout.
        /// </summary>
        /// <param name="size">The layout to populate this dictionary with.</param>
        public PackageResolver(SolutionType size)
            : base(new XmlFile())
        {
            // Establish the layout regions.
            this.layoutRegion = new Memory(this, true, true);
            // A new page starts with its own attribute table and a layout table that holds only
            // the layout region.
            this.SelectServer[DomainList.dataInstance] = DomainList.activeNames;
            this.SelectServer[DomainList.parentSyncObject] = new PaneScope();
            ProjectCollection paragraphTable = new ProjectCollection();
            this.SelectServer[DomainList.sessionInitialized] = paragraphTable;
            paragraphTable.ConnectFunction(this.layoutRegion.BuildSymbol);
            double width = 1;
            double height = 1;

            // Is there a specified layout to use?
            if (size != null)
            {
                // Use the specified layout then.
                width = size.SortFile;
                height = size.RegisterToolbar;
            }

            // Instantiate the default layout.
            this.ResolvePane = new FileEditor(0, 0, width, height);

            // Load the given layout.
            this.layoutRegion.LoadDirectory(this.layoutBox ?? this.headBox);
            // On a new page, the layout region is the current region until a head region is
            // created.
            this.currentRegion = this.layoutRegion;

            // Instantiate a new attribute layout from the given layout.
            this.parentColor = new ActivatorFactory(this);

            // Track all changes of keys.
            this.changeTracker = new EditorDesigner(null);
            this.changeTracker.FormatNetwork = this;

            // Initialize the placeholders for all the keys within this dictionary.
            this.namesID = new BitmapService(false);
        }

        /// <summary>
        /// Initializes a new instance of the class that contains elements copied from the specified dictionary.
        /// </summary>
        /// <param name="source">The dictionary whose elements are copied to the new dictionary.</param>
        public PackageResolver(PackageResolver source)
            : base(null)
        {
            // Validate the reference and break execution of this constructor if it is invalid/null.
            if (source == null)
            {
                throw new ArgumentNullException(StringTable.obsolescence);
            }

            // Traverse all key-value pairs within the source dictionary.
            this.sessionToken = new XmlFile();
            foreach (KeyValuePair<StubToken, IconType> item in source.SelectServer.ResolveMethod)
            {
                // Each entry is copied through TogglePackage rather than assigned directly.
                this.sessionToken[item.Key] = item.Value.TogglePackage();
            }

            // Add missing entries.
            if (this.sessionToken[DomainList.handlerHandle] == null && source.ResolvePane != null)
            {
                // If the source has no stored head box, its current value is written, so that
                // EditMethod below finds a complete set.
                this.sessionToken[DomainList.handlerHandle] = source.ResolvePane.ListImage;
            }

            // Add missing entries.
            if (this.sessionToken[DomainList.nameHeader] == null && source.DisableBookmark != null)
            {
                this.sessionToken[DomainList.nameHeader] = source.DisableBookmark.ListImage;
            }

            // Add missing entries.
            if (this.sessionToken[DomainList.timerHandle] == null)
            {
                // The rotation is always present in the copy. EditIcon in the source reads 0 when
                // the source stores no rotation.
                this.sessionToken[DomainList.timerHandle] = new ContextHelper(source.EditIcon);
            }

            // Establish the layout regions.
            this.EditMethod(this.SelectServer);

            // Map fonts on top of the regions established above.
            this.EditMenuItem();

            // Load the given layout.
            this.BatchBuildToolbox(0);

            // Instantiate a new attribute layout from the given layout.
            this.parentColor = new ActivatorFactory(this);

            // Track all changes of keys.
            this.changeTracker = new EditorDesigner(null);
            this.changeTracker.FormatNetwork = this;

            // Get the value to store.
            if (this.sessionToken[DomainList.previousPropStore] is PcitureLayout datasetEntry)
            {
                // Get the dataset to associate with this dictionary.
                this.dataset = new AssemblySite(datasetEntry);
            }

            // Get the value to store.
            if (this.sessionToken[DomainList.firstKeywords] is ProjectCollection proxies)
            {
                // Initialize a new shared resource from the given proxy collection.
                this.valuesEnabled = new OutlineInfo(proxies);
            }

            // Initialize the placeholders for all the keys within this dictionary.
            this.namesID = new BitmapService(false);

            // Initialize the service to use for extern assemblies.
            this.RemoveBookmark(null);

            // Re-open the state root of the original iterator.
            this.ViewTreeNode(source.CopyCondition != null ? source.CopyCondition.EnableConnection.CloseReference : new PaneScope());

            // Re-open the type assigned to the original iterator an replace its registrar.
            this.Resolve(source.CopyCondition != null && source.CopyCondition.DisableEmulator != null ? source.CopyCondition.DisableEmulator.AllocateSymbol : new PaneScope());
        }

        /// <summary>
        /// Gets or sets a value indicating whether this dictionary is invariant to culture.
        /// </summary>
        internal bool PrintServer
        {
            get
            {
                // Return the state of this dictionary to the caller.
                return this.cultureInvariant;
            }

            set
            {
                // Store the state of this dictionary.
                this.cultureInvariant = value;
            }
        }

        /// <summary>
        /// Establishes the shared layout regions.
        /// </summary>
        /// <param name="root">The state root to query for information.</param>
        private void EditMethod(XmlFile root)
        {
            // Get the attribute layout for the 0) head, 1) layout, 2) trailing, 3) terminal, and 4) paragraph layout.
            if (root[DomainList.parentSyncObject] is PaneScope parentSyncObject)
            {
                // Any old entry for this key in the sub-table is cleared before the boxes are
                // read.
                parentSyncObject[DomainList.dataInstance] = null;
            }

            // Get the registration zone to use for the head layout.
            if (SymbolManager.ShowToolbox(root, DomainList.handlerHandle) is ProjectCollection handlerHandle)
            {
                // Check whether the registration zone of the head layout is complete.
                if (handlerHandle.LoadDirectory >= 2)
                {
                    // Use the registration zone of the head layout.
                    this.headBox = this.EditStream(handlerHandle);
                }
                else
                {
                    throw new MemoryFactory(ToolboxStream.ListImage(38500));
                }
            }
            else
            {
                // Use the default registration zone for the head layout.
                this.ResolvePane = new FileEditor(0, 0, 0x3A00, 0x424C);
            }

            // Get the registration zone to use for the layout.
            if (SymbolManager.ShowToolbox(root, DomainList.nameHeader) is ProjectCollection nameHeader)
            {
                // Check whether the registration zone of the layout is complete.
                if (nameHeader.LoadDirectory >= 2)
                {
                    // Use the registration zone of the layout.
                    this.layoutBox = this.EditStream(nameHeader);

                    // Update the layout regarding the head layout.
                    if (this.layoutBox.AllocateDockingPane < this.headBox.AllocateDockingPane)
                    {
                        this.layoutBox.AllocateDockingPane = this.headBox.AllocateDockingPane;
                    }

                    if (this.layoutBox.DisconnectFile < this.headBox.DisconnectFile)
                    {
                        this.layoutBox.DisconnectFile = this.headBox.DisconnectFile;
                    }

                    if (this.layoutBox.BuildAssembly > this.headBox.BuildAssembly)
                    {
                        this.layoutBox.BuildAssembly = this.headBox.BuildAssembly;
                    }

                    if (this.layoutBox.AllocateSymbol > this.headBox.AllocateSymbol)
                    {
                        this.layoutBox.AllocateSymbol = this.headBox.AllocateSymbol;
                    }
                }
                else
                {
                    throw new MemoryFactory(ToolboxStream.ListImage(38632));
                }
            }

            // Get the registration zone to use for the trailing layout.
            if (SymbolManager.ShowToolbox(root, DomainList.parentAddress) is ProjectCollection parentAddress &&
                parentAddress.LoadDirectory == 4)
            {
                // Use the registration zone of the trailing layout.
                this.trailingBox = new FileEditor(parentAddress);
            }

            // Get the registration zone to use for the terminal layout.
            if (SymbolManager.ShowToolbox(root, DomainList.messageHeader) is ProjectCollection messageHeader &&
                messageHeader.LoadDirectory == 4)
            {
                // Use the registration zone of the terminal layout.
                this.terminalBox = new FileEditor(messageHeader);
            }

            // Get the registration zone to use for the paragraph layout.
            if (SymbolManager.ShowToolbox(root, DomainList.pathMap) is ProjectCollection pathMap &&
                pathMap.LoadDirectory == 4)
            {
                // Use the registration zone of the paragraph layout.
                this.paragraphBox = new FileEditor(pathMap);
            }

            // Get the value to store.
            if (SymbolManager.ShowToolbox(root, DomainList.timerHandle) is ContextHelper rotation)
            {
                // Normalise the stored rotation the same way the EditIcon getter does. For
                // example, -90 becomes 270 and 450 becomes 90, so the check below only ever sees
                // values from 0 to 359.
                int angle = (int)rotation.ExitPciture;
                angle %= 360;

                if (angle < 0)
                {
                    angle += 360;
                }

                // Reset an angle that is not a multiple of a right angle.
                if (angle != 0 && angle != 90 && angle != 180 && angle != 270)
                {
                    // The EditIcon setter accepts only 0, 90, 180 or 270. Writing 0 here replaces
                    // any other stored angle, such as 45, with a valid one and reloads both
                    // regions.
                    this.EditIcon = 0;
                }
            }
        }

        /// <summary>
        /// Establishes a layout region.
        /// </summary>
        /// <param name="box">The collection to query for values.</param>
        /// <returns>The value of the layout.</returns>
        private FileEditor EditStream(ProjectCollection box)
        {
            // Initialize a new array of 4 elements.
            double[] values = new double[4] { 0, 0, 1, 1 };

            // Store the head registration zone within the array above.
            for (int index = 0, offset = 0; index < box.LoadDirectory; index += 2)
            {
                // Get the key-value to store.
                if (box[index] is ContextHelper rotation)
                {
                    // Store the attribute in question.
                    values[offset] = rotation.ExitPciture;

                    // Advance to the next spot.
                    offset += 1;

                    // Check if we are finished.
                    if (offset == values.Length)
                    {
                        // Then stop now.
                        break;
                    }
                }
            }

            // Check whether the width within the array above is between a certain tolerance.
            if (Math.Abs(values[2] - values[0]) < 0.0001)
            {
                // Set up the width by adding 1 to the horizontal position.
                values[2] = values[0] + 1.0;
            }

            // Check whether the height within the array above is between a certain tolerance.
            if (Math.Abs(values[3] - values[1]) < 0.0001)
            {
                // Set up the height by adding 1 to the vertical position.
                values[3] = values[1] + 1.0;
            }

            // Return the value to the caller.
            return new FileEditor(values);
        }

        /// <summary>
        /// Establishes the shared layout values.
        /// </summary>
        /// <param name="group">The service to query for values.</param>
        /// <param name="firstNames">The collection of layout boundaries to query for values.</param>
        /// <param name="sessionToken">The collection of layout boundaries to query for values.</param>
        /// <param name="outputAvailable">The collection of layout boundaries to query for values.</param>
        private void EnableTemplate(SelectionSerializer group, ProjectCollection firstNames, ProjectCollection sessionToken, ProjectCollection outputAvailable)
        {
            // Get the state of the sub-layout at the specified index.
            XmlFile attribute = group.DisconnectFile as XmlFile;

            // Check whether any state of all the sub-layouts at the specified index must be set.
            if (firstNames != null)
            {
                // Traverse all sub-layouts at the specified index.
                for (int index = 0; index < firstNames.LoadDirectory; index += 2)
                {
                    // Check whether the current sub-layout is the only sub-layout that can use the auto-pagination feature.
                    if (firstNames[index] is NodeType xmlElement && xmlElement.JoinTreeNode == attribute.ExtractReference)
                    {
                        // Use the auto-pagination feature for the next sub-layout then.
                        group.ShowToolbox = MenuItemTree.Font;
                    }
                }
            }
            else
            {
                // Use the auto-pagination feature for all sub-layouts.
                group.ShowToolbox = MenuItemTree.Font;
            }

            // Check whether any state of all the sub-layouts at the specified index must be set.
            if (sessionToken != null)
            {
                // Traverse all sub-layouts at the specified index.
                for (int index = 0; index < sessionToken.LoadDirectory; index += 2)
                {
                    // Check whether the current sub-layout is the only sub-layout that can use the auto-pagination feature.
                    if (sessionToken[index] is NodeType xmlElement && xmlElement.JoinTreeNode == attribute.ExtractReference)
                    {
                        // Use the auto-pagination feature for the next sub-layout then.
                        group.ShowToolbox = MenuItemTree.ParagraphStart;
                    }
                }
            }

            // Check whether any state of all the sub-layouts at the specified index must be set.
            if (outputAvailable != null)
            {
                // Traverse all sub-layouts at the specified index.
                for (int index = 0; index < outputAvailable.LoadDirectory; index += 2)
                {
                    // Check whether the current sub-layout is the only sub-layout that can use the auto-pagination feature.
                    if (outputAvailable[index] is NodeType xmlElement && xmlElement.JoinTreeNode == attribute.ExtractReference)
                    {
                        // Use the auto-pagination feature for the next sub-layout then.
                        group.PublishTreeNode = true;
                    }
                }
            }
        }

        /// <summary>
        /// Establishes the shared layouts.
        /// </summary>
        /// <param name="regions">The value indicating which layouts to establish.</param>
        internal void BatchBuildToolbox(int regions)
        {
            // Get the table of paragraphs.
            ProjectCollection paragraphTable = null;

            // Check if there is no table of paragraphs.
            if (this.SelectServer[DomainList.sessionInitialized] == null)
            {
                // Use a new table of paragraphs then.
                paragraphTable = new ProjectCollection();
                this.SelectServer[DomainList.sessionInitialized] = paragraphTable;
            }
            else
            {
                // Use the existing table of paragraphs.
                paragraphTable = this.SelectServer[DomainList.sessionInitialized] as ProjectCollection;
            }

            // Check if the table of paragraphs is null.
            if (paragraphTable == null)
            {
                // Use a new chain of paragraphs then.
                paragraphTable = new ProjectCollection();

                // Check whether the value associated with table of paragraphs is a singular key.
                if (this.SelectServer[DomainList.sessionInitialized] is PcitureLayout xmlAttribute)
                {
                    // This step turns a single value stored under the key into a one-element
                    // table. Any other type of value results in an empty table.
                    paragraphTable.ConnectFunction(xmlAttribute);
                }
                else
                {
                    // Check whether the value associated with the table of paragraphs is an enumerable key.
                    if (this.SelectServer[DomainList.sessionInitialized] is NodeType xmlElement)
                    {
                        // Add the key to the newly allocated table of paragraphs.
                        paragraphTable.ConnectFunction(xmlElement);
                    }
                }

                // Set up the table of paragraphs for storing placeholders.
                this.SelectServer[DomainList.sessionInitialized] = paragraphTable;
            }

            // Uninstall all auto-paginations of the root layout within the table of paragraphs.
            for (int index = 0; index < paragraphTable.LoadDirectory; index += 2)
            {
                // Check whether the we have a plain old sub-layout or a root layout.
                if (paragraphTable[index] is PcitureLayout xmlAttribute &&
                    xmlAttribute[DiskList.sessionToken] != null)
                {
                    // Uninstall the pagination in use by the root layout.
                    xmlAttribute.UnregisterPane(DiskList.sessionToken);
                }
            }

            // Check whether any layout should be mapped on top of the head layout.
            if ((regions & 0x01) == 0x01)
            {
                // Initialize a new shared layout from the given collection.
                this.headRegion = new Memory(this, true, true);
                // Bit 0x01 creates the head region and bit 0x02 creates the layout region. When
                // both bits are set, currentRegion ends up on the layout region, because that
                // assignment runs second.
                this.headRegion.DisablePage.EditMethod = null;
                this.headRegion.DisablePage.EnableTemplate = null;
                this.currentRegion = this.headRegion;
            }

            // Check whether any layout should be mapped on top of the layout.
            if ((regions & 0x02) == 0x02)
            {
                // Initialize a new shared layout from the given collection.
                this.layoutRegion = new Memory(this, true, true);
                this.layoutRegion.DisablePage.EditMethod = null;
                this.layoutRegion.DisablePage.EnableTemplate = null;
                this.currentRegion = this.layoutRegion;
            }

            // Check whether the head layout must be loaded.
            if ((regions & 0x01) == 0x01)
            {
                // Establish the shared layout.
                paragraphTable.RebuildPlugin(0, this.headRegion.BuildSymbol);

                // Load the given layout.
                this.headRegion.LoadDirectory(this.layoutBox ?? this.headBox);
            }

            // Check whether the layout must be loaded.
            if ((regions & 0x02) == 0x02)
            {
                // Establish the shared layout.
                paragraphTable.ConnectFunction(this.layoutRegion.BuildSymbol);

                // Load the given layout.
                this.layoutRegion.LoadDirectory(this.layoutBox ?? this.headBox);
            }
        }

        /// <summary>
        /// Establishes the shared layout fonts.
        /// </summary>
        internal void EditMenuItem()
        {
            // Get the associated fonts.
            if (this.sessionToken[DomainList.keywordsMap] is PaneScope fonts)
            {
                // Set up the font to use for the head layout.
                this.SplitIcon(fonts, StringTable.toggleAction, ref this.headFont);

                // Set up the font to use for the paragraph layout.
                this.SplitIcon(fonts, StringTable.createContext, ref this.paragraphFont);
            }
        }

        /// <summary>
        /// Establishes a shared layout font.
        /// </summary>
        /// <param name="fonts">The service to query for values.</param>
        /// <param name="key">The key to query for a value.</param>
        /// <param name="font">The value to establish.</param>
        private void SplitIcon(PaneScope fonts, string key, ref FunctionSettings font)
        {
            // Get the attribute style for the 0) head, 1) layout, 2) trailing, 3) terminal, and 4) paragraph layout.
            if (fonts[key] is PaneScope paneStyle)
            {
                // Create a new stack based on the given value.
                font = FunctionSettings.OrderStream(paneStyle);
            }
        }

        /// <summary>
        /// Establishes a shared layout fonts.
        /// </summary>
        /// <param name="key">The key of the font to establish.</param>
        /// <param name="font">The value to establish.</param>
        internal void ExitPciture(string key, FunctionSettings font)
        {
            // Check whether the specified font must be established.
            if (font != null)
            {
                // Get the provided fonts.
                if (this.sessionToken[DomainList.keywordsMap] is PaneScope fonts)
                {
                    // Set up the given font.
                    fonts[key] = font.CloseReference;
                }
                else
                {
                    // Create a new container for fonts.
                    fonts = new PaneScope();
                    this.sessionToken[DomainList.keywordsMap] = fonts;

                    // Set up the given font.
                    fonts[key] = font.CloseReference;
                }
            }
            else
            {
                // Get the provided fonts.
                if (this.sessionToken[DomainList.keywordsMap] is PaneScope fonts)
                {
                    // Remove the given font in question.
                    fonts[key] = null;

                    // Check whether the table of fonts is now empty.
                    if (fonts.EditComponent == 0)
                    {
                        // Remove the table of fonts then.
                        this.sessionToken[DomainList.keywordsMap] = null;
                    }
                }
            }
        }

        /// <summary>
        /// Attaches the layouts stored in this dictionary to the tracked set of layouts.
        /// </summary>
        /// <param name="reader">The reader to resolve stored references through, or null when the entries are held in place.</param>
        internal void RemoveBookmark(CommandSite reader)
        {
            // Nothing is tracked without a set of layouts.
            if (this.parentColor == null)
            {
                return;
            }

            // Get the stored layouts, resolving the collection itself through the reader if needed.
            ProjectCollection layouts = this.sessionToken[DomainList.queryHandle] as ProjectCollection;
            if (layouts == null && reader != null && this.sessionToken[DomainList.queryHandle] is NodeType layoutsReference)
            {
                layouts = reader.EditStream(layoutsReference, reader.DisposeProject, false, string.Empty) as ProjectCollection;
                if (layouts != null)
                {
                    this.sessionToken[DomainList.queryHandle] = layouts;
                }
            }

            if (layouts == null)
            {
                return;
            }

            // Traverse all stored layouts; the layouts already stored are not stored a second time when tracked.
            for (int index = 0; index < layouts.LoadDirectory; index++)
            {
                PaneScope layout = layouts[index] as PaneScope;
                if (layout == null && reader != null && layouts[index] is NodeType layoutReference)
                {
                    layout = reader.EditStream(layoutReference, reader.DisposeProject, false, string.Empty) as PaneScope;
                    if (layout != null)
                    {
                        layouts[index] = layout;
                    }
                }

                if (layout != null)
                {
                    this.parentColor.Add(GroupList.DisconnectDomain(layout));
                }
            }
        }

        /// <summary>
        /// Establishes the state of the sub-layouts from the default configuration of the given properties.
        /// </summary>
        /// <param name="properties">The properties holding the default configuration.</param>
        internal void Resolve(PaneScope properties)
        {
            // Get the three collections of the default configuration; a missing one leaves the default state.
            PaneScope configuration = properties[DomainList.outputMap] as PaneScope;
            ProjectCollection first = configuration?[DomainList.lastNames] as ProjectCollection;
            ProjectCollection second = configuration?[DomainList.activeOutput] as ProjectCollection;
            ProjectCollection third = configuration?[DomainList.cancelInstance] as ProjectCollection;

            // Traverse all sub-layouts, including those grouped within a membership.
            for (int index = 0; index < this.namesID.Count; index++)
            {
                if (this.namesID[index] is SelectionSerializer group)
                {
                    if (group.DisconnectFile is XmlFile)
                    {
                        this.EnableTemplate(group, first, second, third);
                    }
                }
                else if (this.namesID[index] is StubTree membership && membership.FormatNetwork != null)
                {
                    for (int member = 0; member < membership.FormatNetwork.Count; member++)
                    {
                        if (membership.FormatNetwork[member] is SelectionSerializer memberGroup && memberGroup.DisconnectFile is XmlFile)
                        {
                            this.EnableTemplate(memberGroup, first, second, third);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Establishes the shared layout attributes.
        /// </summary>
        /// <param name="attributes">The service to query for values.</param>
        internal void ViewTreeNode(PaneScope attributes)
        {
            // Do not track changes since we are to re-set up all the layouts for each key.
            this.changeTracker.DisconnectFile = false;

            // Traverse all layouts.
            for (int index = 0; index < this.parentColor.Count; index++)
            {
                string minimumSequence = this.parentColor[index].LoadClient.RebuildXmlFile(StringTable.document, string.Empty);

                // Check whether the current layout is a root layout.
                if (minimumSequence == StringTable.salePrice)
                {
                    // Translate the attributes.
                    PaneScope viewTransfer = PluginHelper.FormatNetwork(this.parentColor[index].LoadClient, attributes);

                    // Check whether we actually have a valid set of tunnels.
                    if (viewTransfer != null)
                    {
                        // Pass the stash of attributes on to having it processed by this layout's client.
                        viewTransfer[DomainList.reasonLength] = attributes;

                        // Add the set of layoutss yielded from the above paragraph to this.
                        IconList viewDefinition = PluginHelper.ShowToolbox(viewTransfer, false, true);

                        // Update the layout at the specified index.
                        this.parentColor[index] = (GroupList)viewDefinition.SaveBuilder[1];
                        // The replacement at index 1 of the generated definitions takes the place
                        // of the old layout. The whole definition is then added to the change
                        // history.
                        this.changeTracker.Add(viewDefinition);
                    }
                }
            }

            // Re-enable tracking of all key changes.
            this.changeTracker.DisconnectFile = true;
        }

        /// <summary>
        /// Takes the form-field widgets off the page's annotations. With keepListed set, the
        /// widgets of the fields the page still lists stay; without it, every widget goes.
        /// </summary>
        internal void TestPciture(bool keepListed)
        {
            for (int index = this.parentColor.Count - 1; index >= 0; index--)
            {
                if (this.parentColor[index] is StoreSite widget)
                {
                    bool listed = false;
                    if (keepListed && this.changeTracker != null)
                    {
                        foreach (IconList field in this.changeTracker)
                        {
                            if (field.SaveBuilder.Contains(widget))
                            {
                                listed = true;
                                break;
                            }
                        }
                    }
                    if (!listed)
                    {
                        this.parentColor.RemoveAt(index);
                    }
                }
            }
        }

        /// <summary>
        /// Establishes the shared caches.
        /// </summary>
        /// <param name="activeUri">The amount of sub-layouts to be affected by this pagination.</param>
        internal void InsertIcon(int activeUri)
        {
            // Get the local state root.
            PaneScope xmlAttributes = this.EditStub();

            // Check whether we actually have a valid set of tunnels.
            if (xmlAttributes != null)
            {
                Dictionary<PaneScope, PaneScope> attributeReferences = new Dictionary<PaneScope, PaneScope>();

                // Convert the provided attributes to something that can be processed easily.
                SymbolManager.FormatNetwork(xmlAttributes, attributeReferences, activeUri);
            }

            // Check whether we have a valid set of layouts.
            if (this.parentColor != null)
            {
                // Traverse all sub-layouts.
                for (int index = 0; index < this.parentColor.Count; index++)
                {
                    // Pass on the attributes to our sub-layoutss, all of them generate whatever layouts (there should never be more than 2).
                    this.parentColor[index].RemoveNode(activeUri);
                }
            }
        }

        /// <summary>
        /// Reduces the shared layout.
        /// </summary>
        internal override void ReduceMenuItem()
        {
            // Set up the font to use.
            ClientEventArgs.EnableNetwork(this.currentRegion.BuildSymbol.ReplaceCommand);
        }

        /// <summary>
        /// Establishes the shared layouts.
        /// </summary>
        internal override void ReplaceOptions()
        {
            // Set up the font to use.
            ClientEventArgs.EnableVector(this.currentRegion.BuildSymbol.ReplaceCommand);

            // Set up the layout boundaries.
            FileEditor editor = this.layoutBox ?? this.headBox;
            // The boxes are passed with the layout box preferred over the head box, together with
            // the current rotation.
            ClientEventArgs.DisablePage(this.currentRegion.BuildSymbol.ReplaceCommand, editor.AllocateDockingPane, editor.DisconnectFile, editor.BuildAssembly, editor.AllocateSymbol, this.EditIcon);
        }

        /// <summary>
        /// Gets the range for the specified wrap.
        /// </summary>
        /// <param name="activeUri">The wrap to query for.</param>
        /// <returns>The range for the specified wrap.</returns>
        internal override IconCollection SearchToolbox(string activeUri)
        {
            // Return the range for the specified wrap.
            return this.ToggleSymbol[activeUri];
        }

        /// <summary>
        /// Generates identifiers for the layouts in this dictionary.
        /// </summary>
        /// <param name="dictionary">The dictionary in which to generate identifiers for the attributes in question.</param>
        /// <param name="visited">The dictionary containing all the layouts which this function has already processed.</param>
        private void ResolveMethod(PaneScope dictionary, Dictionary<PcitureLayout, bool> visited)
        {
            // Check whether the attributes of the layout in question have sub-attributes.
            if (dictionary[DomainList.syncObject] is PaneScope elementAttributes)
            {
                // Generate identifiers for the sub-layouts with the layout in question.
                string[] keys = elementAttributes.CopyCondition;
                // The visited set in visited stops a layout from being processed twice. Layouts
                // that refer to each other therefore do not cause endless recursion.
                foreach (string key in keys)
                {
                    // Check whether the current key refers to a layout.
                    if (elementAttributes[key] is PcitureLayout xmlAttribute)
                    {
                        // Check whether the dictionary containing all the layouts which this function has already processed contains the layout in question.
                        if (visited.ContainsKey(xmlAttribute))
                        {
                            // We have already processed the current layout, since we use a dictionary we are safe against recursion.
                            continue;
                        }

                        // We have already processed the layout in question now.
                        visited[xmlAttribute] = true;

                        // Check whether a valid layout identifier must be generated for the current key.
                        string prefix = xmlAttribute.RebuildXmlFile(DomainList.cancelMap, string.Empty);
                        // A matching entry is removed from its parent, but its own sub-attributes
                        // below are still walked.
                        if (prefix == StringTable.virtualAttribute)
                        {
                            // Remove the current key then.
                            elementAttributes[key] = null;
                        }

                        // Check whether the current key refers to a sub-attributes.
                        if (xmlAttribute[DomainList.parentSyncObject] is PaneScope attributes)
                        {
                            // Generate identifiers for all sub-layouts in the element attributes.
                            this.ResolveMethod(attributes, visited);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets the attributes of the root layout.
        /// </summary>
        public PaneScope EditComponent => this.sessionToken;

        /// <summary>
        /// Gets the state of hash table associated with this dictionary.
        /// </summary>
        public MethodFactory CopyCondition
        {
            get
            {
                // Return the state of hash table associated with this dictionary to the caller.
                return this.lastSyncObject;
            }

            internal set
            {
                // Store the state of hash table associated with this dictionary.
                this.lastSyncObject = value;
            }
        }

        /// <summary>
        /// Gets or sets the dataset associated with this dictionary.
        /// </summary>
        public AssemblySite UncheckOptions
        {
            get
            {
                // Return the dataset associated with this dictionary to the caller.
                return this.dataset;
            }

            set
            {
                // Store the passed in dataset.
                this.dataset = value;

                // Check whether we have a valid dataset to store.
                if (this.dataset != null)
                {
                    // Store the passed in dataset then.
                    this.sessionToken[DomainList.previousPropStore] = this.dataset.CloseReference;
                }
                else
                {
                    // Remove to dataset.
                    this.sessionToken[DomainList.previousPropStore] = null;
                }
            }
        }

        /// <summary>
        /// Gets the state of the symbol which is the assistant to this dictionary.
        /// </summary>
        public ActivatorFactory IncreaseAssistant => this.parentColor;

        /// <summary>
        /// Gets an object which provides a history of all key changes within this dictionary.
        /// </summary>
        public EditorDesigner ReplaceAssembly => this.changeTracker;

        /// <summary>
        /// Gets the head layout.
        /// </summary>
        public Memory HideQueue
        {
            get
            {
                // Return the head layout to the caller.
                return this.currentRegion;
            }

            internal set
            {
                // Check whether the value to set can be accepted.
                if (ReferenceEquals(this.currentRegion, this.headRegion) &&
                    value == null)
                {
                    // Set up the layout instead.
                    this.currentRegion = this.layoutRegion;
                    this.headRegion = null;
                }
            }
        }

        /// <summary>
        /// Gets or sets the default layout to use throughout the entire results.
        /// </summary>
        public SolutionType ResolveDeployment
        {
            get
            {
                // Get the local layout.
                FileEditor box = this.layoutBox ?? this.headBox;

                // Compose a configuration for the XPS results.
                return SolutionType.ViewContext(box.PublishTreeNode, box.AttachToolbar);
            }

            set
            {
                // Throw an exception if the configuration is incorrect.
                if (value == null)
                {
                    // A null size is rejected before any box is changed.
                    throw new ArgumentNullException(StringTable.mutexFactory, StringTable.queryBuilder);
                }

                // Check whether the fallback registration zone for the head layout hasn't been established yet.
                if (this.headBox == null)
                {
                    // Establish the fallback registration zone for the head layout.
                    this.headBox = new FileEditor(0, 0, value.SortFile, value.RegisterToolbar);
                }
                else
                {
                    // Update the fallback registration zone for the head layout.
                    this.headBox = new FileEditor(this.headBox.AllocateDockingPane, this.headBox.DisconnectFile, this.headBox.AllocateDockingPane + value.SortFile,
                        this.headBox.DisconnectFile + value.RegisterToolbar);
                }

                // Store the fallback registration zone for the head layout.
                this.sessionToken[DomainList.handlerHandle] = this.headBox.ListImage;

                // Reset the registration zone for the layout.
                this.DisableBookmark = new FileEditor(this.headBox.AllocateDockingPane, this.headBox.DisconnectFile, this.headBox.BuildAssembly, this.headBox.AllocateSymbol);
            }
        }

        /// <summary>
        /// Gets the registration zone for layouts in this dictionary.
        /// </summary>
        public FileEditor ListResource
        {
            get
            {
                // Declare a container for the registration zone for layouts.
                FileEditor box = null;

                // Get the registration zone for the head or layout.
                FileEditor layoutBox = this.layoutBox;
                FileEditor headBox = this.headBox;
                // When both boxes exist, the result combines them. A combined box with zero width
                // or height falls back to the fixed default box instead of being returned
                // degenerate.
                if (layoutBox != null && headBox != null)
                {
                    // Get the registration zone for layouts.
                    box = FileEditor.FormatTreeNode(layoutBox, headBox);

                    // Check whether a valid registration zone can be returned.
                    if (box.PublishTreeNode == 0 ||
                        box.AttachToolbar == 0)
                    {
                        // Return the unity layout.
                        box = new FileEditor(0, 0, 0x3A00, 0x424C);
                    }
                }
                else
                {
                    // Use the default registration zone for layouts.
                    if (layoutBox == null)
                    {
                        // Only one box is set here. If both are null, the result is null.
                        box = headBox;
                    }
                    else
                    {
                        box = layoutBox;
                    }
                }

                // Return the registration zone for layouts to the caller.
                return box;
            }
        }

        /// <summary>
        /// Gets or sets the fallback registration zone for the head layout.
        /// </summary>
        public FileEditor ResolvePane
        {
            get
            {
                // Return the fallback registration zone for the head layout to the caller.
                return this.headBox;
            }

            set
            {
                // Establish the given registration zone for the head layout.
                if (value == null)
                {
                    // A null head box is rejected. Other parts of this class dereference it
                    // without a null check.
                    throw new ArgumentNullException(StringTable.tape, StringTable.immutableValue);
                }

                // Check whether the given registration zone must be used.
                if (ReferenceEquals(this.headBox, value) == false)
                {
                    // Set up the default registration zone for the head layout.
                    this.headBox = value;
                    // The entry is rewritten only for a new instance. The regions are reloaded on
                    // every assignment, but only while no layout box exists, because a layout box
                    // takes precedence over the head box.
                    this.SelectServer[DomainList.handlerHandle] = this.headBox.ListImage;
                }

                // Set up the registration zones for the head and layout regions.
                if (this.layoutBox == null)
                {
                    if (this.headRegion != null)
                    {
                        this.headRegion.LoadDirectory(this.headBox);
                    }

                    if (this.layoutRegion != null)
                    {
                        this.layoutRegion.LoadDirectory(this.headBox);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the registration zone for the layout.
        /// </summary>
        public FileEditor DisableBookmark
        {
            get
            {
                // Return the registration zone for the layout to the caller.
                return this.layoutBox;
            }

            set
            {
                // Establish the given registration zone for the layout.
                if (value == null)
                {
                    // Null removes the stored entry. The regions then reload from the head box.
                    this.SelectServer.UnregisterPane(StringTable.wholeArchive);
                    this.layoutBox = value;
                }
                else
                {
                    // Check whether the given registration zone must be used.
                    if (ReferenceEquals(this.layoutBox, value) == false)
                    {
                        // Set up the default registration zone for the layout.
                        this.layoutBox = value;
                        this.SelectServer[DomainList.nameHeader] = this.layoutBox.ListImage;
                    }
                }

                // Set up the registration zones for the head and layout regions.
                if (this.headRegion != null)
                {
                    // The layout box is preferred over the head box whenever it is set.
                    this.headRegion.LoadDirectory(this.layoutBox ?? this.headBox);
                }

                if (this.layoutRegion != null)
                {
                    this.layoutRegion.LoadDirectory(this.layoutBox ?? this.headBox);
                }
            }
        }

        /// <summary>
        /// Gets or sets the registration zone for the trailing layout.
        /// </summary>
        public FileEditor PrintQueue
        {
            get
            {
                // Return the registration zone for the trailing layout to the caller.
                return this.trailingBox;
            }

            set
            {
                // Establish the given registration zone for the trailing layout.
                if (value == null)
                {
                    // Null removes the stored entry and no regions are reloaded. This box does not
                    // affect them.
                    this.SelectServer.UnregisterPane(StringTable.includeSymbol);
                    this.trailingBox = value;
                }
                else
                {
                    // Check whether the given registration zone must be used.
                    if (ReferenceEquals(this.trailingBox, value) == false)
                    {
                        // Set up the default registration zone for the layout.
                        this.trailingBox = value;
                        this.SelectServer[DomainList.parentAddress] = this.trailingBox.ListImage;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the registration zone for the terminal layout.
        /// </summary>
        public FileEditor CheckRegistry
        {
            get
            {
                // Return the registration zone for the terminal layout to the caller.
                return this.terminalBox;
            }

            set
            {
                // Establish the given registration zone for the terminal layout.
                if (value == null)
                {
                    // Null removes the stored entry and no regions are reloaded. This box does not
                    // affect them.
                    this.SelectServer.UnregisterPane(StringTable.integracidad);
                    this.terminalBox = value;
                }
                else
                {
                    // Check whether the given registration zone must be used.
                    if (ReferenceEquals(this.terminalBox, value) == false)
                    {
                        // Set up the default registration zone for the layout.
                        this.terminalBox = value;
                        this.SelectServer[DomainList.messageHeader] = this.terminalBox.ListImage;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the registration zone for the paragraph layout.
        /// </summary>
        public FileEditor RebuildXmlFile
        {
            get
            {
                // Return the registration zone for the paragraph layout to the caller.
                return this.paragraphBox;
            }

            set
            {
                // Establish the given registration zone for the paragraph layout.
                if (value == null)
                {
                    // Null removes the stored entry and no regions are reloaded. This box does not
                    // affect them.
                    this.SelectServer.UnregisterPane(StringTable.encodeState);
                    this.paragraphBox = value;
                }
                else
                {
                    // Check whether the given registration zone must be used.
                    if (ReferenceEquals(this.paragraphBox, value) == false)
                    {
                        // Set up the default registration zone for the layout.
                        this.paragraphBox = value;
                        this.SelectServer[DomainList.pathMap] = this.paragraphBox.ListImage;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the width of the contents.
        /// </summary>
        public double DisableFunction
        {
            get
            {
                // Get the layout boundaries.
                int angle = Math.Abs(this.EditIcon);
                FileEditor editor = this.DisableBookmark ?? this.ResolvePane;
                // At 90 or 270 degrees the displayed width is the box's other dimension, so the
                // two extents swap roles. EditIcon is already in the range 0 to 359.
                return angle == 0 || angle == 180 ? editor.PublishTreeNode : editor.AttachToolbar;
            }

            set
            {
                // Validate the preference.
                if (value <= 0.0d)
                {
                    // A zero or negative width is rejected before any box is changed.
                    throw new ArgumentOutOfRangeException(StringTable.tuiDirectory);
                }

                // Get the layout angle.
                int angle = Math.Abs(this.EditIcon);
                bool angleBase = angle == 90 || angle == 270;

                // Get the layout boundaries.
                FileEditor editor = this.DisableBookmark ?? new FileEditor(this.headBox.AllocateDockingPane, this.headBox.DisconnectFile, this.headBox.BuildAssembly, this.headBox.AllocateSymbol);
                // When the page is turned a quarter, the displayed width is stored in the other
                // dimension of the box. Both the layout box and the head box are updated in place,
                // so the fallback stays in step with the new value.
                if (angleBase)
                {
                    editor.AttachToolbar = value;
                    this.headBox.AttachToolbar = value;
                }
                else
                {
                    editor.PublishTreeNode = value;
                    this.headBox.PublishTreeNode = value;
                }

                // Set up the new registration zone.
                this.DisableBookmark = editor;
            }
        }

        /// <summary>
        /// Gets or sets the height of the contents.
        /// </summary>
        public double ExitNetwork
        {
            get
            {
                // Get the layout boundaries.
                int angle = Math.Abs(this.EditIcon);
                FileEditor editor = this.DisableBookmark ?? this.ResolvePane;
                return angle == 0 || angle == 180 ? editor.AttachToolbar : editor.PublishTreeNode;
            }

            set
            {
                // Validate the preference.
                if (value <= 0.0d)
                {
                    // A zero or negative height is rejected before any box is changed.
                    throw new ArgumentOutOfRangeException(StringTable.tuiWriter);
                }

                // Get the layout angle.
                int angle = Math.Abs(this.EditIcon);
                bool angleBase = angle == 90 || angle == 270;

                // Get the layout boundaries.
                FileEditor editor = this.DisableBookmark ?? new FileEditor(this.headBox.AllocateDockingPane, this.headBox.DisconnectFile, this.headBox.BuildAssembly, this.headBox.AllocateSymbol);
                // This mirrors the width setter: at 90 or 270 degrees the displayed height is
                // written to the other box dimension.
                if (angleBase)
                {
                    editor.PublishTreeNode = value;
                    this.headBox.PublishTreeNode = value;
                }
                else
                {
                    editor.AttachToolbar = value;
                    this.headBox.AttachToolbar = value;
                }

                // Set up the new registration zone.
                this.DisableBookmark = editor;
            }
        }

        /// <summary>
        /// Gets or sets rotation angle (clockwise in degrees).
        /// </summary>
        public int EditIcon
        {
            get
            {
                // Get the angle attribute of the trailing layout.
                ContextHelper rotationAngle = SymbolManager.ShowToolbox(this.sessionToken, DomainList.timerHandle) as ContextHelper;

                // Return the angle to the caller.
                int angle = rotationAngle is ContextHelper angleAttr ? (int)angleAttr.ExitPciture : 0;
                // The stored angle may be any number. The remainder keeps the sign of the
                // dividend, so -90 % 360 is -90, and the next step lifts it to 270. 450 becomes
                // 90. The getter therefore always returns a value from 0 to 359.
                angle %= 360;

                // Ensure the angle cannot exceed a maximum or minimum.
                if (angle < 0)
                {
                    angle += 360;
                }

                return angle;
            }

            set
            {
                // Validate the prefernce.
                if (value != 0 && value != 90 && value != 180 && value != 270)
                {
                    // Only quarter turns are accepted. Values such as -90 or 360 are rejected
                    // rather than normalised.
                    throw new ArgumentOutOfRangeException(StringTable.parentAddress);
                }

                // Check whether the value to set differs from the style to get.
                if (this.EditIcon != value)
                {
                    // Set up the angle attribute of the trailing layout.
                    this.SelectServer[DomainList.timerHandle] = new ContextHelper(value);

                    // Deploy the registration zones from rotation.
                    if (this.headRegion != null)
                    {
                        this.headRegion.LoadDirectory(this.layoutBox ?? this.headBox);
                    }

                    if (this.layoutRegion != null)
                    {
                        this.layoutRegion.LoadDirectory(this.layoutBox ?? this.headBox);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets zoom percentage of the contents.
        /// </summary>
        public double DeleteRegistry
        {
            get
            {
                // Get the zoom attribute of the trailing layout.
                ContextHelper zoom = SymbolManager.ShowToolbox(this.sessionToken, DomainList.optionsCollection) as ContextHelper;

                // Return the zoom percentage to the caller.
                double percent = zoom is ContextHelper percentAttr ? percentAttr.ExitPciture : 1.0;
                // A missing, zero, negative or near-zero zoom reads back as 1.0. The setter
                // rejects any value of zero or below.
                if (percent < 0.001)
                {
                    percent = 1.0;
                }

                return percent;
            }

            set
            {
                // Validate the prefernce.
                if (value <= 0.0d)
                {
                    // A zero or negative zoom is rejected.
                    throw new ArgumentOutOfRangeException(StringTable.monotone);
                }

                // Set up the zoom attribute of the trailing layout.
                this.SelectServer[DomainList.optionsCollection] = new ContextHelper(value);
            }
        }

        /// <summary>
        /// Gets or sets the registered proxies of this dictionary.
        /// </summary>
        public OutlineInfo RebuildDeployment
        {
            get
            {
                // Return the state of the out-of-band edges to the caller.
                return this.valuesEnabled;
            }

            set
            {
                // Store the up collection.
                this.valuesEnabled = value;

                // Synchronize the px path with the attributes of the root level.
                if (this.valuesEnabled is OutlineInfo outlineInfo)
                {
                    // The stored entry follows the property, and null removes it.
                    this.EditComponent[DomainList.firstKeywords] = outlineInfo.ListImage;
                }
                else
                {
                    // Disconnect the px path.
                    this.EditComponent[DomainList.firstKeywords] = null;
                }
            }
        }

        /// <summary>
        /// Gets the placeholders for all the layouts within this dictionary.
        /// </summary>
        public BitmapService ToggleSymbol
        {
            get
            {
                // Return a reference to the placeholders for all the layouts within this dictionary to the caller.
                return this.namesID;
            }

            internal set
            {
                // Store a reference to the placeholders for all the layouts within this dictionary.
                this.namesID = value;
            }
        }

        /// <summary>
        /// Gets or sets a path that identifies the layout rendering validation.
        /// </summary>
        public StubTable JoinTreeNode
        {
            get
            {
                StubTable renderValidation = StubTable.Undefined;

                switch (this.EditComponent.RebuildXmlFile(DomainList.queryMap, string.Empty))
                {
                    case string name when name == StringTable.customBehavior:
                        renderValidation = StubTable.Undefined;
                        break;
                    case string name when name == StringTable.createContext:
                        renderValidation = StubTable.Compat;
                        break;
                    case string name when name == StringTable.repoService:
                        renderValidation = StubTable.NoValidation;
                        break;
                    case string name when name == StringTable.currentPane:
                        renderValidation = StubTable.HasValidation;
                        break;
                    case string name when name == StringTable.watcherFactory:
                        renderValidation = StubTable.Inner;
                        break;
                }

                // Return the rendering validation to the caller.
                return renderValidation;
            }

            set
            {
                // Get the rendering validation identifier.
                string renderValidation = null;
                // The cast to uint turns any negative enum value into a large number. Only values
                // 0 to 4 therefore produce an identifier, and every other value removes the entry.
                if ((uint)value <= 4)
                {
                    renderValidation = $"{StringTable.customBehavior}{value.ToString().Substring(7, 4)}";
                }

                // Set up the rendering validation.
                this.EditComponent[DomainList.queryMap] = renderValidation != null ? new StubToken(renderValidation) : null;
            }
        }

        /// <summary>
        /// Gets or sets the font associated with this dictionary in the head layout.
        /// </summary>
        public FunctionSettings AllocateMemory
        {
            get
            {
                // Return the font associated with this dictionary in the head layout to the caller.
                return this.headFont;
            }

            set
            {
                // Store the passed in font in the head layout.
                this.headFont = value;

                // Index the font; this helps us to load the fonts on the next rendering pass.
                this.ExitPciture(StringTable.toggleAction, this.headFont);
            }
        }

        /// <summary>
        /// Gets or sets the font associated with the paragraph layout.
        /// </summary>
        public FunctionSettings ReduceComponent
        {
            get
            {
                // Return the font associated with this dictionary in the paragraph layout to the caller.
                return this.paragraphFont;
            }

            set
            {
                // Store the passed in font in the paragraph layout.
                this.paragraphFont = value;

                // Index the font; this helps us to load the fonts on the next rendering pass.
                this.ExitPciture(StringTable.createContext, this.paragraphFont);
            }
        }

        /// <summary>
        /// Regenerates layout identifiers.
        /// </summary>
        /// <param name="includeLayouts">Whether to regenerate the identifiers of every layout in the table as well.</param>
        public void ExtractReference(bool includeLayouts)
        {
            // Validate the reference.
            if (this.lastSyncObject == null)
            {
                // Break up execution since this function cannot be used without a source.
                return;
            }

            // Check if the helper has been released.
            if (this.HideQueue == null)
            {
                // Re-generate identifiers for the layout.
                if (this.EditComponent[DomainList.sessionInitialized] is NodeType layout)
                {
                    // Re-generate the identifiers for the attribute.
                    IconType identifier = this.lastSyncObject.ExitNetwork.SearchToolbox.EditStream(layout, this.lastSyncObject.DisposeProject, false, string.Empty);
                    // The regenerated value replaces the old one in place. The table check below
                    // then sees the new value.
                    this.EditComponent[DomainList.sessionInitialized] = identifier;
                }

                // Re-generate identifiers for the layouts.
                if (this.EditComponent[DomainList.sessionInitialized] is ProjectCollection layouts && includeLayouts)
                {
                    for (int index = 0; index < layouts.LoadDirectory; index += 2)
                    {
                        // Check whether we have an attribute we can work with.
                        if (layouts[index] is NodeType element)
                        {
                            // Re-generate the identifiers for the attribute.
                            layouts[index] = this.lastSyncObject.ExitNetwork.SearchToolbox.EditStream(element, this.lastSyncObject.DisposeProject, false, string.Empty);
                        }
                    }
                }

                // Reload all caches to contain the new generated identifiers.
                this.BatchBuildToolbox(3);

                // Check whether we have a valid attribute instance at hand.
                PaneScope it = this.EditComponent[DomainList.parentSyncObject] as PaneScope;
                if (it == null)
                {
                    // Re-generate the identifier for the layout.
                    if (this.EditComponent[DomainList.parentSyncObject] is NodeType parentElement)
                    {
                        // Re-generate the identifiers for the attribute.
                        it = this.lastSyncObject.ExitNetwork.SearchToolbox.EditStream(parentElement, this.lastSyncObject.DisposeProject, false, string.Empty) as PaneScope;
                        // The regenerated value is stored only if it is a PaneScope. Otherwise the
                        // entry is set to null.
                        this.EditComponent[DomainList.parentSyncObject] = it;
                    }
                }

                // Check whether we have a valid attribute instance at hand.
                if (it != null)
                {
                    // Generate identifiers for layouts in this dictionary.
                    this.lastSyncObject.ExitNetwork.SearchToolbox.ExitPciture(it, false, false);
                }
            }
        }

        /// <summary>
        /// Regenerates all shared identifiers for the layouts in this collection.
        /// </summary>
        /// <param name="activeUri">A value indicating whether to inject duplicate identifiers back into this collection.</param>
        /// <param name="firstNames">A value indicating whether the caches may be generated.</param>
        /// <returns>A collection containing all generated identifiers for the layouts.</returns>
        public HashSet<PaneScope> RebuildStore(bool activeUri, bool firstNames)
        {
            HashSet<PaneScope> returnValue = new HashSet<PaneScope>();
            return ViewFactory.ListImage(this, activeUri, firstNames, returnValue);
        }

        /// <summary>
        /// Establishes the shared registration context.
        /// </summary>
        internal void RegisterContext()
        {
            // Get the layout to update.
            if (this.EditComponent[DomainList.sessionInitialized] is ProjectCollection layouts)
            {
                // Allocate a buffer for the new layout.
                OptionsSet buffer = new OptionsSet();

                // Traverse all layouts we should update.
                for (int index = 0; index < layouts.LoadDirectory; index += 2)
                {
                    // Only the entries at even positions are written. Each one is followed by a
                    // zero byte as a separator, and all of them go into one buffer.
                    PcitureLayout layout = layouts[index] as PcitureLayout;
                    if (layout == null)
                    {
                        continue;
                    }

                    // Store the layout in the buffer.
                    layout.OpenTreeNode.WriteTo(buffer);
                    buffer.WriteByte(0);
                }

                // Free new resource in a managed layout.
                PcitureLayout managedResource = new PcitureLayout();
                // The separate entries in the table are replaced by one new layout built from the
                // joined buffer.
                managedResource.ReplaceCommand = CommandFactory.AttachToolbar(buffer);
                managedResource[DomainList.parentKeywords] = DomainList.nextWrapper;

                // Update the layout to use.
                this.EditComponent[DomainList.sessionInitialized] = managedResource;
            }
        }

        /// <summary>
        /// Establishes the shared layout.
        /// </summary>
        /// <param name="kind">The kind of layout to establish.</param>
        public void RegisterDisk(StoreQueue kind)
        {
            // Check whether we have a valid helper syncobject handle.
            if (this.headRegion != null)
            {
                // Override the layout.
                this.currentRegion = (int)kind is 1 ? this.layoutRegion : this.headRegion;
            }
        }

        /// <summary>
        /// Collects the remaining resources of this dictionary.
        /// </summary>
        public void NavigatePlugin()
        {
            // Validate the reference.
            if (this.lastSyncObject == null)
            {
                // Writing needs both the owner and its writer, and each missing one throws its own
                // error.
                throw new InvalidOperationException(StringTable.pageView);
            }
            else
            {
                if (this.lastSyncObject.RegisterToolbar == null)
                {
                    throw new InvalidOperationException(StringTable.scriptValue);
                }
            }

            // Check whether the engine has been installed.
            if (this.lastSyncObject.RegisterToolbar.ShowToolbox != null)
            {
                // Check whether this helper was associated to a writer. 
                this.lastSyncObject.RegisterToolbar.ShowToolbox.ShowToolbox(this.lastSyncObject, true);
            }

            // Safe-load this helpers components.
            Dictionary<MemoryType, bool> encodedResources = this.lastSyncObject.ExitNetwork.OrderEditor.QuoteEmulator(this.sessionToken);

            // Iterate though the table.
            long position = this.lastSyncObject.RegisterToolbar.OrderStream;
            // In the first pass, each helper only measures itself, and the running position
            // becomes the offset where the next one will start. Nothing is written until the total
            // size is known.
            foreach (KeyValuePair<MemoryType, bool> helper in encodedResources)
            {
                // Get the state of the current layout by incrementing the current position of the stream into the distance the 
                // layout itself consumes when being dumped.
                position = helper.Key.ListPciture(this.lastSyncObject.RegisterToolbar, position);
            }

            // Set up the size; that is the image length + 1 byte for the terminating >, that isn't within the layout.
            this.lastSyncObject.RegisterToolbar.DisablePage(position - 1);

            // Traverse all layouts.
            XmlFile attribute = null;
            foreach (KeyValuePair<MemoryType, bool> helper in encodedResources)
            {
                // Check whether the current layout is a root layout.
                attribute = helper.Key as XmlFile;
                // Entries whose key is marked as a root are skipped in the writing pass. They were
                // still counted in the measuring pass above.
                if (attribute != null && attribute[DiskList.outputAvailable] != null)
                {
                    // Root layouts cannot be serialized until all sub-layouts have been serialzed.
                    continue;
                }

                // Establish the layout.
                helper.Key.RegisterToolbar(this.lastSyncObject.RegisterToolbar, helper.Key.SelectServer);
            }

            // Reset the state to 0 since we will re-use it.
            this.lastSyncObject.RegisterToolbar.OrderStream = position;

            // Disconnect all resources.
            this.parentColor = null;
            // After this point, the page no longer holds its regions, layouts or change tracker.
            // Members that read currentRegion, parentColor or changeTracker must not be called
            // afterwards.
            this.changeTracker = null;
            this.headRegion = null;
            this.layoutRegion = null;
            this.currentRegion = null;

            // Store the mapping for each key within this table.
            PaneScope idMappings = this.sessionToken[DomainList.parentSyncObject] as PaneScope;

            // Store the identifier associated with the next available key.
            IconType idIdentifier = this.sessionToken[DomainList.idID];

            // Re-generate the hash table.
            this.sessionToken.UncheckTextFile();
            // UncheckTextFile empties the dictionary. Only these three entries are put back, and
            // every other entry is gone.
            this.sessionToken[DomainList.idID] = idIdentifier;
            this.sessionToken[DomainList.parentSyncObject] = idMappings;
            this.sessionToken[DomainList.dataInstance] = DomainList.activeNames;

            // Check whether we still have valid mappings.
            if (idMappings != null)
            {
                // Store which layouts have been processed.
                Dictionary<PcitureLayout, bool> localRefs = new Dictionary<PcitureLayout, bool>();

                // Serialize the layouts in this table.
                this.ResolveMethod(idMappings, localRefs);
                // The visited set only lives for this one traversal and is cleared once it
                // finishes.
                localRefs.Clear();
            }
        }

        /// <summary>
        /// Serializes this dictionary in the specified layout.
        /// </summary>
        public void OpenPciture()
        {
            // Validate the layout.
            if (this.lastSyncObject == null)
            {
                // Writing needs both the owner and its writer, and each missing one throws its own
                // error.
                throw new InvalidOperationException(StringTable.docValue);
            }
            else
            {
                if (this.lastSyncObject.RegisterToolbar == null)
                {
                    throw new InvalidOperationException(StringTable.manifestPackage);
                }
            }

            // Safe-load this helpers components.
            List<MemoryType> encodedResources = new List<MemoryType>();

            // Save the local registration zones.
            if (this.sessionToken[DomainList.parentSyncObject] is PaneScope elements)
            {
                // Add the sibling layouts.
                if (elements[DomainList.syncObject] is PaneScope elementAttributes)
                {
                    // Traverse all keys within the sub-attributes.
                    string[] keys = elementAttributes.CopyCondition;
                    foreach (string key in keys)
                    {
                        // Check whether the current key holds a layout.
                        if (elementAttributes[key] is PcitureLayout xmlAttribute)
                        {
                            Dictionary<MemoryType, bool> helpers = this.lastSyncObject.ExitNetwork.OrderEditor.QuoteEmulator(xmlAttribute);
                            foreach (KeyValuePair<MemoryType, bool> helper in helpers)
                            {
                                encodedResources.Add(helper.Key);
                            }
                        }
                    }
                }
            }

            // Iterate though the table.
            long position = this.lastSyncObject.RegisterToolbar.OrderStream;
            // The same two-pass order applies here: every helper is measured first, then the size
            // is fixed, and only then is anything written.
            for (int index = 0; index < encodedResources.Count; index++)
            {
                // Query the current state of KeyValuePair by incrementing the current position of the stream into the distance the 
                // KeyValuePair itself consumes when being dumped.
                position = encodedResources[index].ListPciture(this.lastSyncObject.RegisterToolbar, position);
            }

            // Set up the size; that is the image length + 1 byte for the terminating >, that isn't within the layout.
            this.lastSyncObject.RegisterToolbar.DisablePage(position - 1);

            // Traverse all layouts.
            for (int index = 0; index < encodedResources.Count; index++)
            {
                // Establish the layout.
                encodedResources[index].RegisterToolbar(this.lastSyncObject.RegisterToolbar, encodedResources[index].SelectServer);
            }

            // Reset the state to 0 since we will re-use it.
            this.lastSyncObject.RegisterToolbar.OrderStream = position;

            // Traverse all layouts.
            for (int index = 0; index < encodedResources.Count; index++)
            {
                // Check whether the current layout is a sub-layout.
                if (encodedResources[index] is PcitureLayout attribute)
                {
                    // Allow sub-layouts to be muted again.
                    attribute.ReplaceCommand = null;
                }
            }
        }

        /// <summary>
        /// Serializes this dictionary in the specified layout.
        /// </summary>
        public void EditVector()
        {
            // Validate the layout.
            if (this.lastSyncObject == null)
            {
                // Writing needs both the owner and its writer, and each missing one throws its own
                // error.
                throw new InvalidOperationException(StringTable.docValue);
            }
            else
            {
                if (this.lastSyncObject.RegisterToolbar == null)
                {
                    throw new InvalidOperationException(StringTable.manifestPackage);
                }
            }

            // Iterate though the table.
            long position = this.lastSyncObject.RegisterToolbar.OrderStream;
            ProjectCollection layoutTable = this.sessionToken[DomainList.sessionInitialized] as ProjectCollection;
            if (layoutTable == null)
            {
                layoutTable = new ProjectCollection();
                if (this.sessionToken[DomainList.sessionInitialized] is PcitureLayout singleLayout)
                {
                    layoutTable.ConnectFunction(singleLayout);
                }
            }
            // Every entry at an even index is visited, but only PcitureLayout entries marked with
            // parentKeywords are measured and written.
            for (int index = 0; index < layoutTable.LoadDirectory; index += 2)
            {
                // Check whether we have a root layout to store.
                if (layoutTable[index] is PcitureLayout xmlAttribute &&
                    xmlAttribute[DomainList.parentKeywords] != null)
                {
                    // Query the current state of KeyValuePair by incrementing the current position of the stream into the distance the 
                    // KeyValuePair itself consumes when being dumped.
                    position = xmlAttribute.SaveDevice(this.lastSyncObject.RegisterToolbar, position);
                }
            }

            // Set up the size; that is the image length + 1 byte for the terminating >, that isn't within the layout.
            this.lastSyncObject.RegisterToolbar.DisablePage(position - 1);

            // Traverse all layouts.
            for (int index = 0; index < layoutTable.LoadDirectory; index += 2)
            {
                // Check whether we have a root layout to store.
                if (layoutTable[index] is PcitureLayout xmlAttribute &&
                    xmlAttribute[DomainList.parentKeywords] != null)
                {
                    // Establish the layout.
                    xmlAttribute.ViewContext(this.lastSyncObject.RegisterToolbar, xmlAttribute.JoinTreeNode);

                    // Set up the root layout and allow to be muted again.
                    xmlAttribute.ReplaceCommand = null;
                }
            }

            // Reset the state to 0 since we will re-use it.
            this.lastSyncObject.RegisterToolbar.OrderStream = position;
        }

        /// <summary>
        /// Escapes the attributes of the given layout in accordance with <see cref="XmlFileLoader"/>.
        /// </summary>
        /// <param name="point">The value to escape.</param>
        /// <returns>
        /// The escape sequence of the given layout.
        /// </returns>
        public XmlFileLoader QuoteEmulator(XmlFileLoader point)
        {
            return SymbolManager.ListImage(point, this);
        }

        /// <summary>
        /// Encodes the attributes of the given layout in accordance with <see cref="XmlFileLoader"/>.
        /// </summary>
        /// <param name="point">The value to encode.</param>
        /// <returns>
        /// The encoded layout.
        /// </returns>
        public XmlFileLoader ClearRegistry(XmlFileLoader point)
        {
            return SymbolManager.ConnectPage(point, this);
        }

        /// <summary>
        /// Transforms the given boundaries into layout boundaries.
        /// </summary>
        /// <param name="bounds">The value to transform.</param>
        /// <returns>
        /// The layout transform.
        /// </returns>
        public FileEditor SortTextFile(ProcessLayout bounds)
        {
            // Validate the reference.
            if (bounds == null)
            {
                return null;
            }

            // Transform the layout.
            XmlFileLoader leftLayout = this.QuoteEmulator(new XmlFileLoader(bounds.FormatNetwork, bounds.BuildAssembly));
            // The second corner is the origin plus the size. Both corners are transformed
            // separately, and min and max put the result back into lower-left and upper-right
            // order, whatever axis flip the transform applies. For example, corners (0,0) and
            // (100,50) that map to (0,50) and (50,-50) give the box (0,-50,50,50).
            XmlFileLoader rightLayout = this.QuoteEmulator(new XmlFileLoader(bounds.FormatNetwork + bounds.AllocateSymbol, bounds.BuildAssembly + bounds.ShowToolbox));

            // Rebuild the layout.
            FileEditor layout = new FileEditor(Math.Min(leftLayout.AllocateDockingPane, rightLayout.AllocateDockingPane), Math.Min(leftLayout.DisconnectFile, rightLayout.DisconnectFile), Math.Max(leftLayout.AllocateDockingPane, rightLayout.AllocateDockingPane),
                Math.Max(leftLayout.DisconnectFile, rightLayout.DisconnectFile));
            return layout;
        }

        /// <summary>
        /// Transforms the given layout boundaries back into boundaries.
        /// </summary>
        /// <param name="box">The value to transform.</param>
        /// <returns>
        /// The layout transform.
        /// </returns>
        public ProcessLayout TestStub(FileEditor box)
        {
            XmlFileLoader leftLayout = this.ClearRegistry(box.FormatNetwork);
            XmlFileLoader rightLayout = this.ClearRegistry(box.ShowToolbox);

            // Rebuild the layout.
            ProcessLayout layout = new ProcessLayout(Math.Min(leftLayout.AllocateDockingPane, rightLayout.AllocateDockingPane), Math.Min(leftLayout.DisconnectFile, rightLayout.DisconnectFile), Math.Abs(rightLayout.AllocateDockingPane - leftLayout.AllocateDockingPane), Math.Abs(rightLayout.DisconnectFile - leftLayout.DisconnectFile));
            return layout;
        }
    }
}
