using System;
using System.Collections.ObjectModel;


namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Encapsulates an outline dictionary.
    /// </summary>
    /// 
    public class OutlineDictionary
    {
        private PaneScope dictionary;
        private EditorResolver firstNames;
        /// <overloads>
        /// Initializes a new instance of the <see cref="OutlineDictionary"/> 
        /// class.
        /// </overloads>
        /// <summary>
        /// Initializes a new instance of the <see cref="OutlineDictionary"/> 
        /// class that is empty.
        /// </summary>
        /// 
        public OutlineDictionary()
        {
            // The settings dictionary is built fully before it is attached to the outline data
            // below.
            PaneScope outlineSettings = new PaneScope();
            outlineSettings[DomainList.wrapperEnabled] = (IconType)FormOptions.TestPciture;
            outlineSettings[DomainList.previousHandler] = (IconType)FormOptions.TestPciture;
            outlineSettings[DomainList.outputCount] = (IconType)FormOptions.TestPciture;
            outlineSettings[DomainList.dataSet] = (IconType)FormOptions.TestPciture;
            outlineSettings[DomainList.previousLine] = (IconType)DomainList.filterID;

            // A new outline starts in the opened state, matching the first case of the
            // DisconnectFile setter.
            dictionary = new PaneScope();
            dictionary[DomainList.keywordsSet] = (IconType)DomainList.valuesHandle;
            dictionary[DomainList.parentHandler] = (IconType)outlineSettings;
            dictionary[DomainList.dataInstance] = (IconType)DomainList.linePosition;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="OutlineDictionary"/> 
        /// class.
        /// </summary>
        /// <param name="dictionary">
        /// The <see cref="PaneScope"/> object that specifies the 
        /// data for this <see cref="OutlineDictionary"/>.
        /// </param>
        internal OutlineDictionary(PaneScope dictionary)
        {
            this.dictionary = dictionary;
        }


        /// <summary>
        /// Gets <see cref="PaneScope"/> object that provides the 
        /// data for this <see cref="OutlineDictionary"/>.
        /// </summary>
        /// <value>
        /// The <see cref="PaneScope"/> object that provides 
        /// the data for this <see cref="OutlineDictionary"/>.
        /// </value>
        /// 
        internal PaneScope AllocateDockingPane
        {
            get
            {
                return dictionary;
            }
        }

        /// <summary>
        /// Gets or sets a value that describes if the Outline box contains 
        /// opened or closed child outline dictionaries.
        /// </summary>
        /// <value>
        /// A value that describes if the Outline box contains opened or 
        /// closed child outline dictionaries.
        /// </value>
        /// 
        public MenuItemDictionary DisconnectFile
        {
            get
            {
                // If the status key is absent, the supplied default name is returned and compared,
                // so a missing entry maps to the same state as that default. Any unrecognised name
                // keeps the initial result.
                MenuItemDictionary result = (MenuItemDictionary)LineTableEditorAttribute.AllocateDockingPane(2664295);
                string outlineStatus = dictionary.RebuildXmlFile(ToolboxStream.ListImage(
                    524131), ToolboxStream.ListImage(529497));
                if (outlineStatus == ToolboxStream.ListImage(529497))
                {
                    result = (MenuItemDictionary)LineTableEditorAttribute.AllocateDockingPane(2664299);
                }
                else if (outlineStatus == ToolboxStream.ListImage(527191))
                {
                    result = (MenuItemDictionary)LineTableEditorAttribute.AllocateDockingPane(2664303);
                }
                else if (outlineStatus == ToolboxStream.ListImage(527479))
                {
                    result = (MenuItemDictionary)LineTableEditorAttribute.AllocateDockingPane(2664307);
                }
                return result;
            }

            set
            {
                // Values outside the three handled cases leave the stored status unchanged.
                switch (value)
                {
                    // outline is opened
                    case MenuItemDictionary.activeUri:
                        dictionary[DomainList.keywordsSet] = (IconType)
                            DomainList.valuesHandle;
                        break;
                    // outline is closed
                    case MenuItemDictionary.firstNames:
                        dictionary[DomainList.keywordsSet] = (IconType)
                            DomainList.currentTimer;
                        break;
                    // child outlines are opened
                    case MenuItemDictionary.sessionToken:
                        dictionary[DomainList.keywordsSet] = (IconType)
                            DomainList.pathList;
                        break;
                }
            }
        }

        /// <summary>
        /// Gets or sets information about a free form region that contains 
        /// textual information.
        /// </summary>
        /// <value>
        /// An <see cref="EditorResolver"/> object that provides 
        /// information about a free form region that contains textual 
        /// information.
        /// </value>
        /// 
        public EditorResolver FormatNetwork
        {
            get
            {
                return firstNames;
            }
            set
            {
                firstNames = value;

                // Assigning null stores null under the key through the null-conditional operator,
                // so the outline reference is dropped rather than left stale.
                dictionary[DomainList.urlCache] = (IconType)firstNames?.AllocateDockingPane;
            }
        }
    }


    /// <summary>
    /// Represents a collection of <see cref="EditorResolver"/> objects.
    /// </summary>
    /// 
    public class CommandEditor : Collection<EditorResolver>
    {
        private MenuItem activeUri;

        /// <summary>
        /// The backing list is created and stored when absent, so every later edit can assume it
        /// exists.
        /// </summary>
        internal CommandEditor(MenuItem activeUri, ReferenceContext firstNames)
        {
            this.activeUri = activeUri;

            ProjectCollection outlineTypeCollection =
                activeUri.DisconnectFile[DomainList.propStoreCollection] as
                ProjectCollection;
            if (outlineTypeCollection == null)
            {
                outlineTypeCollection = new ProjectCollection();
                activeUri.DisconnectFile[DomainList.propStoreCollection] = (IconType)
                    outlineTypeCollection;
            }

            int itemIndex = LineTableEditorAttribute.AllocateDockingPane(2664315);
            // Entries that are not dictionaries are skipped, so a visible index can be lower than
            // its position in the backing list. Later index-based edits assume the two stay
            // aligned.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2664319); i <
                outlineTypeCollection.LoadDirectory;
                i += LineTableEditorAttribute.AllocateDockingPane(2664327))
            {
                PaneScope outlineDictionary =
                   (IconType)outlineTypeCollection[i] as PaneScope;
                if (outlineDictionary != null)
                {
                    EditorResolver outline = new EditorResolver(
                        outlineDictionary, firstNames);
                    // base.InsertItem is called directly, so the overridden InsertItem does not
                    // add the dictionary to the backing list a second time while loading.
                    base.InsertItem(itemIndex, outline);
                    itemIndex += LineTableEditorAttribute.AllocateDockingPane(2664323);
                }
            }
        }

        /// <summary>
        /// Inserts an item to the collection at the specified index.
        /// </summary>
        /// <param name="index">
        /// The zero-based index at which item should be inserted.
        /// </param>
        /// <param name="newItem">
        /// The <see cref="EditorResolver"/> to insert. 
        /// The value can be null.
        /// </param>
        /// 
        protected override void InsertItem(
            int index, EditorResolver newItem)
        {
            // An item already in the collection is not inserted again, which keeps each child
            // dictionary in the backing list once.
            if (IndexOf(newItem) == LineTableEditorAttribute.AllocateDockingPane(2664311))
            {
                ProjectCollection outlineDictionaryCollection =
                    activeUri.DisconnectFile[DomainList.propStoreCollection] as
                    ProjectCollection;
                if (outlineDictionaryCollection == null)
                {
                    outlineDictionaryCollection =
                        new ProjectCollection();
                    activeUri.DisconnectFile[DomainList.propStoreCollection] = (IconType)
                        outlineDictionaryCollection;
                }

                // The visible collection is updated before the dictionary is appended to the
                // backing list. The dictionary is always appended at the end, whatever the index.
                base.InsertItem(index, newItem);
                outlineDictionaryCollection.ConnectFunction(newItem.AllocateDockingPane);
            }
        }

        /// <summary>
        /// Replaces the element at the specified index.
        /// </summary>
        /// <param name="index">
        /// The zero-based index of the element to replace.
        /// </param>
        /// <param name="newItem">
        /// The new value for the element at the specified index. 
        /// The value can be null.
        /// </param>
        /// 
        protected override void SetItem(
            int index, EditorResolver newItem)
        {
            // The base slot is replaced first. The backing list is then written at the same index,
            // which relies on the two lists having the same order.
            base.SetItem(index, newItem);

            ProjectCollection outlineDictionaryCollection =
                  activeUri.DisconnectFile[DomainList.propStoreCollection] as
                  ProjectCollection;
            if (outlineDictionaryCollection == null)
            {
                outlineDictionaryCollection =
                    new ProjectCollection();
                activeUri.DisconnectFile[DomainList.propStoreCollection] = (IconType)
                    outlineDictionaryCollection;
            }

            outlineDictionaryCollection[index] =
                    newItem.AllocateDockingPane;
        }

        /// <summary>
        /// Removes the element at the specified index.
        /// </summary>
        /// <param name="index">
        /// The zero-based index of the element to remove.
        /// </param>
        /// 
        protected override void RemoveItem(int index)
        {
            // The visible item is removed first, then the backing entry at the same index.
            base.RemoveItem(index);

            ProjectCollection outlineDictionaryCollection =
                  activeUri.DisconnectFile[DomainList.propStoreCollection] as
                  ProjectCollection;
            outlineDictionaryCollection.SplitDomain(index);
        }

        /// <summary>
        /// Removes all elements from the collection.
        /// </summary>
        /// 
        protected override void ClearItems()
        {
            // Clearing drops the whole backing entry by setting it to null, rather than emptying
            // it. It is created again on demand by the next insert.
            activeUri.DisconnectFile[DomainList.propStoreCollection] = (IconType)null;
            base.ClearItems();
        }
    }


    #region AssemblyToken
    /// <summary>
    /// Encapsulates content of the Association box.
    /// </summary>
    /// 
    public class AssemblyToken
    {
        private PaneScope dictionary;

        /// <overloads>
        /// Initializes a new instance of the <see cref="AssemblyToken"/> class.
        /// </overloads>
        /// <summary>
        /// Initializes a new instance of the <see cref="AssemblyToken"/> class
        /// that is empty.
        /// </summary>
        /// 
        public AssemblyToken()
        {
            // A new association starts in the opened state, the same value the setter writes for
            // the first case.
            dictionary = new PaneScope();
            dictionary[DomainList.keywordsSet] = (IconType)
                DomainList.activeLock;
            dictionary[DomainList.dataInstance] = (IconType)DomainList.namesCache;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AssemblyToken"/> class.
        /// </summary>
        /// <param name="dictionary">
        /// The <see cref="PaneScope"/> object that 
        /// specifies the data for this <see cref="AssemblyToken"/>.
        /// </param>
        internal AssemblyToken(PaneScope dictionary)
        {
            this.dictionary = dictionary;
        }

        /// <summary>
        /// Gets <see cref="PaneScope"/> object that provides 
        /// the data for this <see cref="AssemblyToken"/>.
        /// </summary>
        /// <value>
        /// The <see cref="PaneScope"/> object
        /// that provides the data for this <see cref="AssemblyToken"/>.
        /// </value>
        /// 
        internal PaneScope ListImage
        {
            get
            {
                return dictionary;
            }
        }

        /// <summary>
        /// Gets or sets a value that describes if the Association box
        /// contains opened or closed child association boxes.
        /// </summary>
        /// <value>
        /// A value that describes if the Association box
        /// contains opened or closed child association boxes.
        /// </value>
        /// 
        public EditorInfo AllocateDockingPane
        {
            get
            {
                EditorInfo result = (EditorInfo)LineTableEditorAttribute.AllocateDockingPane(2664331);
                // This follows the same status lookup as the outline: an absent key falls back to
                // the default name, and unknown names keep the initial result.
                string outlineStatus = dictionary.RebuildXmlFile(
                    ToolboxStream.ListImage(524131), ToolboxStream.ListImage(
                    529497));
                if (outlineStatus == ToolboxStream.ListImage(529497))
                {
                    result = (EditorInfo)LineTableEditorAttribute.AllocateDockingPane(2664335);
                }
                else if (outlineStatus == ToolboxStream.ListImage(527191))
                {
                    result = (EditorInfo)LineTableEditorAttribute.AllocateDockingPane(2664339);
                }
                else if (outlineStatus == ToolboxStream.ListImage(527479))
                {
                    result = (EditorInfo)LineTableEditorAttribute.AllocateDockingPane(2664343);
                }
                return result;
            }

            set
            {
                // Unhandled values do nothing, so the previous status stays.
                switch (value)
                {
                    // association is opened
                    case EditorInfo.activeUri:
                        dictionary[DomainList.keywordsSet] =
                            (IconType)DomainList.activeLock;
                        break;
                    // association is closed
                    case EditorInfo.firstNames:
                        dictionary[DomainList.keywordsSet] =
                            (IconType)DomainList.pathInitialized;
                        break;
                    // child associations are opened
                    case EditorInfo.sessionToken:
                        dictionary[DomainList.keywordsSet] =
                            (IconType)DomainList.nodeDisposed;
                        break;
                }
            }
        }
    }
    #endregion




    /// <summary>
    /// Represents a collection of <see cref="AssistantContext"/> objects.
    /// </summary>
    /// 
    public class StoreSettings : Collection<AssistantContext>
    {
        private EditorResolver activeUri;

        /// <summary>
        /// The child associations of this node are read from its own dictionary. The shared
        /// capability collection is handed to each child.
        /// </summary>
        internal StoreSettings(EditorResolver activeUri, ReferenceContext firstNames)
        {
            this.activeUri = activeUri;

            ProjectCollection associationTypeCollection =
                activeUri.AllocateDockingPane[DomainList.reasonHeader] as
                ProjectCollection;
            if (associationTypeCollection == null)
            {
                // The list is created and stored when absent, so the edit overrides find it later.
                associationTypeCollection = new ProjectCollection();
                activeUri.AllocateDockingPane[DomainList.reasonHeader] = (IconType)
                    associationTypeCollection;
            }

            int itemIndex = LineTableEditorAttribute.AllocateDockingPane(2664351);
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2664355); i <
                associationTypeCollection.LoadDirectory;
                i += LineTableEditorAttribute.AllocateDockingPane(2664363))
            {
                PaneScope associationDictionary =
                   (IconType)associationTypeCollection[i] as PaneScope;
                if (associationDictionary != null)
                {
                    AssistantContext association = new AssistantContext(
                        associationDictionary, firstNames);
                    // This mirrors the outline loader: non-dictionary entries are skipped and
                    // loading bypasses the overridden InsertItem.
                    base.InsertItem(itemIndex, association);
                    itemIndex += LineTableEditorAttribute.AllocateDockingPane(2664359);
                }
            }
        }

        /// <summary>
        /// Inserts an item to the collection at the specified index.
        /// </summary>
        /// <param name="index">
        /// The zero-based index at which item should be inserted.
        /// </param>
        /// <param name="newItem">
        /// The <see cref="AssistantContext"/> to insert. 
        /// The value can be null.
        /// </param>
        /// 
        protected override void InsertItem(
            int index, AssistantContext newItem)
        {
            // Duplicates are rejected by IndexOf, so re-adding an association already present has
            // no effect.
            if (IndexOf(newItem) == LineTableEditorAttribute.AllocateDockingPane(2664347))
            {
                ProjectCollection associationDictionaryCollection =
                    activeUri.AllocateDockingPane[DomainList.reasonHeader] as
                    ProjectCollection;
                if (associationDictionaryCollection == null)
                {
                    associationDictionaryCollection =
                        new ProjectCollection();
                    activeUri.AllocateDockingPane[DomainList.reasonHeader] = (IconType)
                        associationDictionaryCollection;
                }

                // The base insert happens before the backing append. The backing list grows only
                // at its end.
                base.InsertItem(index, newItem);
                associationDictionaryCollection.ConnectFunction(
                    newItem.DisconnectFile);
            }
        }

        /// <summary>
        /// Replaces the element at the specified index.
        /// </summary>
        /// <param name="index">
        /// The zero-based index of the element to replace.
        /// </param>
        /// <param name="newItem">
        /// The new value for the element at the specified index. 
        /// The value can be null.
        /// </param>
        /// 
        protected override void SetItem(
            int index, AssistantContext newItem)
        {
            base.SetItem(index, newItem);

            ProjectCollection associationDictionaryCollection =
                  activeUri.AllocateDockingPane[DomainList.reasonHeader] as
                  ProjectCollection;
            if (associationDictionaryCollection == null)
            {
                associationDictionaryCollection =
                    new ProjectCollection();
                activeUri.AllocateDockingPane[DomainList.reasonHeader] = (IconType)
                    associationDictionaryCollection;
            }

            // The backing entry is replaced at the same index as the visible one, so both lists
            // must share their order.
            associationDictionaryCollection[index] =
                    newItem.DisconnectFile;
        }

        /// <summary>
        /// Removes the element at the specified index.
        /// </summary>
        /// <param name="index">
        /// The zero-based index of the element to remove.
        /// </param>
        /// 
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);

            ProjectCollection associationDictionaryCollection =
                  activeUri.AllocateDockingPane[DomainList.reasonHeader] as
                  ProjectCollection;
            associationDictionaryCollection.SplitDomain(index);
        }

        /// <summary>
        /// Removes all elements from the collection.
        /// </summary>
        /// 
        protected override void ClearItems()
        {
            // The key is nulled before base.ClearItems. A later insert recreates the list.
            activeUri.AllocateDockingPane[DomainList.reasonHeader] = (IconType)null;
            base.ClearItems();
        }
    }


    #region SymbolSettings

    /// <summary>
    /// Encapsulates content of a singular construct box.
    /// </summary>
    /// 
    public class SymbolSettings
    {
        private DatabaseOptions activeUri;

        /// <overloads>
        /// Initializes a new instance of the <see cref="SymbolSettings"/> class.
        /// </overloads>
        /// <summary>
        /// Initializes a new instance of the <see cref="SymbolSettings"/> class
        /// that is empty.
        /// </summary>
        /// 
        public SymbolSettings()
        {
            // The empty object builds the whole nested chain, so the byte and string properties
            // can dereference it without null checks.
            activeUri = new DatabaseOptions();
            activeUri.BuildAssembly = new AssistantSite();
            activeUri.BuildAssembly.DisconnectFile = new PackageType();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SymbolSettings"/> class 
        /// with the specified value indicating how data in the imagery should 
        /// be interpreted.
        /// </summary>
        /// <param name="activeUri">
        /// One of strings specified by so called codestreamType, which indicate 
        /// how data in the imagery should be interpreted.
        /// </param>
        /// <param name="firstNames">
        /// The byte array with JPEG 2000 capabilities definition.
        /// </param>
        /// 
        public SymbolSettings(string activeUri, byte[] firstNames)
        : this()
        {
            // The setters run after this(), so their argument checks apply: an empty type string
            // or a null byte array throws.
            AllocateDockingPane = activeUri;
            DisconnectFile = firstNames;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SymbolSettings"/> class.
        /// </summary>
        /// <param name="activeUri">
        /// The string box data.
        /// </param>
        /// <param name="firstNames">
        /// The <see cref="PaneScope"/> object that 
        /// specifies the data for this <see cref="SymbolSettings"/>.
        /// </param>
        /// 
        internal SymbolSettings(string activeUri, PaneScope firstNames)
        {
            // The existing type string is kept when present. The supplied one is used only to fill
            // an empty value.
            this.activeUri = new DatabaseOptions(firstNames);
            // This reads through the new wrapper, so it reflects the loaded dictionary, not the
            // parameter.
            if (string.IsNullOrEmpty(AllocateDockingPane))
            {
                AllocateDockingPane = activeUri;
            }
        }

        internal DatabaseOptions ListImage
        {
            get
            {
                return activeUri;
            }

            set
            {
                activeUri = value;
            }
        }

        public string AllocateDockingPane
        {
            get
            {
                return activeUri.DisconnectFile;
            }

            set
            {
                // An empty string is rejected as well as null, although the exception type only
                // names null.
                if (string.IsNullOrEmpty(value))
                {
                    throw new System.ArgumentNullException(ToolboxStream.ListImage(
                        678401));
                }
                activeUri.DisconnectFile = value;
            }
        }

        public byte[] DisconnectFile
        {
            get
            {
                return activeUri.BuildAssembly.DisconnectFile.AllocateDockingPane;
            }

            set
            {
                // Null is rejected. An empty array is accepted.
                if (value == null)
                {
                    throw new System.ArgumentNullException();
                }

                activeUri.BuildAssembly.DisconnectFile.AllocateDockingPane = value;
            }
        }

        public string FormatNetwork
        {
            get
            {
                return activeUri.BuildAssembly.DisconnectFile.DisconnectFile;
            }

            set
            {
                // Null and empty text are both rejected.
                if (string.IsNullOrEmpty(value))
                {
                    throw new System.ArgumentNullException(ToolboxStream.ListImage(
                        660362), ToolboxStream.ListImage(660379));
                }

                activeUri.BuildAssembly.DisconnectFile.DisconnectFile = value;
            }
        }
    }
    #endregion



    #region ReferenceContext
    /// <summary>
    /// Represents a collection of <see cref="SymbolSettings"/> objects.
    /// </summary>
    /// 
    public class ReferenceContext : Collection<SymbolSettings>
    {
        private PaneScope activeUri;

        internal ReferenceContext()
        {
            // A new collection starts with an empty backing list, so the overrides can cast it
            // without creating it.
            activeUri = new XmlFile();
            activeUri[DomainList.nextCancel] = (IconType)new
                ProjectCollection();
        }

        /// <summary>
        /// This reuses the given dictionary and attaches a new backing list if none is present,
        /// which changes the source data.
        /// </summary>
        internal ReferenceContext(PaneScope activeUri)
        {
            this.activeUri = activeUri;

            ProjectCollection associationTypeCollection =
                activeUri[DomainList.nextCancel] as ProjectCollection;
            if (associationTypeCollection == null)
            {
                // A missing list is stored back on the shared dictionary straight away.
                associationTypeCollection = new ProjectCollection();
                activeUri[DomainList.nextCancel] = (IconType)
                    associationTypeCollection;
            }

            int itemIndex = LineTableEditorAttribute.AllocateDockingPane(2664411);
            // The flat list stores each capability as a pair: a type string and then its
            // dictionary. The loop bound divides the list length by the pair width, so a trailing
            // incomplete pair is never visited.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2664415); i <
                associationTypeCollection.LoadDirectory /
                LineTableEditorAttribute.AllocateDockingPane(2664439); i += LineTableEditorAttribute.AllocateDockingPane(2664435))
            {
                // The type string sits at the pair's base position, computed as a multiple of i.
                // If it is missing or of another type, the whole pair is skipped and itemIndex
                // does not advance.
                SelectionResolver colorSpecificationMethodType =
                   (IconType)associationTypeCollection[
                   LineTableEditorAttribute.AllocateDockingPane(2664419) * i] as SelectionResolver;
                if (colorSpecificationMethodType != null)
                {
                    // The dictionary sits at the base position plus a fixed offset. A pair whose
                    // second slot is not a dictionary adds no entry.
                    PaneScope filterHandle =
                        (IconType)associationTypeCollection[LineTableEditorAttribute.AllocateDockingPane(2664423) * i + LineTableEditorAttribute.AllocateDockingPane(2664427)]
                        as PaneScope;
                    if (filterHandle != null)
                    {
                        SymbolSettings colorSpecificationMethod =
                            new SymbolSettings(
                            colorSpecificationMethodType.ExitPciture,
                            filterHandle);
                        base.InsertItem(itemIndex, colorSpecificationMethod);
                        itemIndex += LineTableEditorAttribute.AllocateDockingPane(2664431);
                    }
                }
            }
        }

        internal PaneScope ListImage
        {
            get
            {
                return activeUri;
            }
        }

        /// <summary>
        /// Inserts an item to the collection at the specified index.
        /// </summary>
        /// <param name="index">
        /// The zero-based index at which item should be inserted.
        /// </param>
        /// <param name="newItem">
        /// The <see cref="SymbolSettings"/> to insert. 
        /// The value can be null.
        /// </param>
        /// 
        protected override void InsertItem(
            int index, SymbolSettings newItem)
        {
            ProjectCollection associationTypeCollection =
                activeUri[DomainList.nextCancel] as ProjectCollection;
            // The pair is written only when the item's dictionary is not already in the flat list.
            // A duplicate insert is ignored silently, and the visible collection is not changed
            // either.
            if (associationTypeCollection.PrintServer(newItem.ListImage.AllocateDockingPane)
                == LineTableEditorAttribute.AllocateDockingPane(2664367))
            {
                // The type string is placed first and the dictionary after it, so the pair keeps
                // the same layout the loading constructor expects.
                associationTypeCollection.RebuildPlugin(
                    LineTableEditorAttribute.AllocateDockingPane(2664371) * index,
                    new SelectionResolver(newItem.AllocateDockingPane));
                associationTypeCollection.RebuildPlugin(
                    LineTableEditorAttribute.AllocateDockingPane(2664375) * index + LineTableEditorAttribute.AllocateDockingPane(2664379),
                    newItem.ListImage.AllocateDockingPane);
                base.InsertItem(index, newItem);
            }
        }

        /// <summary>
        /// Replaces the element at the specified index.
        /// </summary>
        /// <param name="index">
        /// The zero-based index of the element to replace.
        /// </param>
        /// <param name="newItem">
        /// The new value for the element at the specified index. 
        /// The value can be null.
        /// </param>
        /// 
        protected override void SetItem(
            int index, SymbolSettings newItem)
        {
            ProjectCollection associationTypeCollection =
                activeUri[DomainList.nextCancel] as ProjectCollection;
            // A replacement whose dictionary already appears in the list is ignored, so no
            // dictionary is stored twice.
            if (associationTypeCollection.PrintServer(newItem.ListImage.AllocateDockingPane)
                == LineTableEditorAttribute.AllocateDockingPane(2664383))
            {
                // Both slots of the pair are overwritten in place, so pairs that follow keep their
                // positions.
                associationTypeCollection[LineTableEditorAttribute.AllocateDockingPane(2664387) * index] =
                    new SelectionResolver(
                    newItem.AllocateDockingPane);
                associationTypeCollection[LineTableEditorAttribute.AllocateDockingPane(2664391) * index + LineTableEditorAttribute.AllocateDockingPane(2664395)] =
                    newItem.ListImage.AllocateDockingPane;
                base.SetItem(index, newItem);
            }
        }

        /// <summary>
        /// Removes the element at the specified index.
        /// </summary>
        /// <param name="index">
        /// The zero-based index of the element to remove.
        /// </param>
        /// 
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);

            ProjectCollection associationTypeCollection =
                activeUri[DomainList.nextCancel] as ProjectCollection;
            // The dictionary slot, which has the higher position, is removed before the type
            // string. Removing the type string first would shift the dictionary down, and the
            // second removal would hit the wrong slot.
            associationTypeCollection.SplitDomain(
                LineTableEditorAttribute.AllocateDockingPane(2664399) * index + LineTableEditorAttribute.AllocateDockingPane(2664403));
            associationTypeCollection.SplitDomain(
                LineTableEditorAttribute.AllocateDockingPane(2664407) * index);
        }

        /// <summary>
        /// Removes all elements from the collection.
        /// </summary>
        /// 
        protected override void ClearItems()
        {
            ProjectCollection associationTypeCollection =
                activeUri[DomainList.nextCancel] as ProjectCollection;
            // The backing list is emptied before base.ClearItems, so both sides end up empty
            // together.
            associationTypeCollection.DisableEmulator();
            base.ClearItems();
        }
    }
    #endregion
    #region EditorResolver

    /// <summary>
    /// Represents a node of the descendant tree.
    /// </summary>
    /// 
    public class EditorResolver
    {
        private PaneScope activeUri;
        private StoreSettings firstNames;

        /// <overloads>
        /// Initializes a new instance of the <see cref="EditorResolver"/> 
        /// class.
        /// </overloads>
        /// <summary>
        /// Initializes a new instance of the <see cref="EditorResolver"/> 
        /// class that is empty.
        /// </summary>
        /// 
        public EditorResolver()
        {
            // A new node is typed and given the default association kind before its child
            // collection is built.
            activeUri = new XmlFile();
            activeUri[DomainList.dataInstance] = (IconType)
                DomainList.windowID;
            activeUri[DomainList.cancelMap] = (IconType)
                DomainList.outputCache;

            // Each empty node gets its own new capability collection, which its children share.
            firstNames = new StoreSettings(this,
                new ReferenceContext());
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EditorResolver"/> 
        /// class.
        /// </summary>
        /// <param name="activeUri">
        /// The <see cref="PaneScope"/> object that 
        /// specifies the data for this <see cref="EditorResolver"/>.
        /// </param>
        /// <param name="firstNames">
        /// The <see cref="ReferenceContext"/> used to resolve child entries.
        /// </param>
        /// 
        internal EditorResolver(PaneScope activeUri, ReferenceContext firstNames)
        {
            this.activeUri = activeUri;

            // The child collection is built last, because StoreSettings reads this node's
            // dictionary through AllocateDockingPane.
            this.firstNames = new StoreSettings(this, firstNames);
        }

        /// <summary>
        /// Gets or sets the <see cref="PaneScope"/> object 
        /// that provides the data for this <see cref="EditorResolver"/>.
        /// </summary>
        /// <value>
        /// The <see cref="PaneScope"/> object that 
        /// provides the data for this <see cref="EditorResolver"/>.
        /// </value>
        /// 
        internal PaneScope AllocateDockingPane
        {
            get
            {
                return activeUri;
            }

            set
            {
                activeUri = value;
            }
        }

        /// <summary>
        /// Gets or sets an element that describes the at-build structure of an 
        /// association box.
        /// </summary>
        /// <value>
        /// An element that describes the at-build structure of an 
        /// association box.
        /// </value>
        /// 
        public ConnectionSerializer DisconnectFile
        {
            get
            {
                // An absent or non-string kind entry leaves the initial result. Unknown names do
                // too.
                ConnectionSerializer result = (ConnectionSerializer)LineTableEditorAttribute.AllocateDockingPane(2664443);
                StubToken associationTypeString = (IconType)activeUri[
                    DomainList.cancelMap] as StubToken;
                if (associationTypeString != null)
                {
                    string associationType = associationTypeString.ExitPciture;
                    // The four names map to four kinds in the same order the setter writes them.
                    if (associationType == ToolboxStream.ListImage(522851))
                    {
                        result = (ConnectionSerializer)LineTableEditorAttribute.AllocateDockingPane(
                            2664447);
                    }
                    else if (associationType == ToolboxStream.ListImage(525318))
                    {
                        result = (ConnectionSerializer)LineTableEditorAttribute.AllocateDockingPane(
                            2664451);
                    }
                    else if (associationType == ToolboxStream.ListImage(47858))
                    {
                        result = (ConnectionSerializer)LineTableEditorAttribute.AllocateDockingPane(
                            2664455);
                    }
                    else if (associationType == ToolboxStream.ListImage(529210))
                    {
                        result = (ConnectionSerializer)LineTableEditorAttribute.AllocateDockingPane(
                            2664459);
                    }
                }
                return result;
            }

            set
            {
                // The value that compares equal here removes the kind key instead of storing a
                // name.
                if (value == (ConnectionSerializer)LineTableEditorAttribute.AllocateDockingPane(2664463))
                {
                    activeUri[DomainList.cancelMap] = null;
                }
                else
                {
                    // Values that are neither handled here nor the removal value leave the key
                    // unchanged.
                    switch (value)
                    {
                        case ConnectionSerializer.activeUri:
                            activeUri[DomainList.cancelMap] = (IconType)
                                DomainList.fontInstance;
                            break;
                        case ConnectionSerializer.firstNames:
                            activeUri[DomainList.cancelMap] = (IconType)
                                DomainList.outputCache;
                            break;
                        case ConnectionSerializer.sessionToken:
                            activeUri[DomainList.cancelMap] = (IconType)
                                DomainList.userDataPosition;
                            break;
                        case ConnectionSerializer.outputAvailable:
                            activeUri[DomainList.cancelMap] = (IconType)
                                DomainList.parentVariable;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a collection of the association boxes this association
        /// box contains.
        /// </summary>
        /// <value>
        /// A <see cref="StoreSettings"/> collection of association boxes this 
        /// association box contains.
        /// </value>
        /// 
        public StoreSettings FormatNetwork
        {
            get
            {
                return firstNames;
            }
        }
    }

    #endregion



    #region MenuItem

    /// <summary>
    /// Represents a node of the content tree.
    /// </summary>
    /// 
    public class MenuItem
    {
        private PaneScope activeUri;
        private CommandEditor firstNames;
        private ReferenceContext sessionToken;

        /// <overloads>
        /// Initializes a new instance of the <see cref="MenuItem"/> class.
        /// </overloads>
        /// <summary>
        /// Initializes a new instance of the <see cref="MenuItem"/> class 
        /// that is empty.
        /// </summary>
        /// 
        public MenuItem()
        {
            // The node is typed before BuildAssembly writes into its dictionary.
            activeUri = new XmlFile();
            activeUri[DomainList.dataInstance] = (IconType)
                DomainList.generatorCollection;

            // BuildAssembly must run before the CommandEditor is built, so the children receive a
            // non-null capability collection.
            BuildAssembly = new ReferenceContext();
            firstNames = new CommandEditor(this,
                sessionToken);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuItem"/> class.
        /// </summary>
        /// <param name="activeUri">
        /// The <see cref="PaneScope"/> object that 
        /// specifies the data for this <see cref="MenuItem"/>.
        /// </param>
        /// 
        internal MenuItem(PaneScope activeUri)
        {
            this.activeUri = activeUri;

            // An existing capability dictionary is wrapped without being re-registered. Otherwise
            // a new one is created and stored through the setter.
            PaneScope associationTypeString = (IconType)
                activeUri[DomainList.managerCache] as PaneScope;
            if (associationTypeString != null)
            {
                // The wrapped dictionary is assigned to the field directly, without the setter,
                // because the key already holds it.
                sessionToken = new ReferenceContext(associationTypeString);
            }
            else
            {
                BuildAssembly = new ReferenceContext();
            }

            // This runs after sessionToken is settled, so every outline child shares the same
            // capability collection.
            firstNames = new CommandEditor(this,
                sessionToken);
        }

        /// <summary>
        /// Gets or sets the <see cref="PaneScope"/> object that 
        /// provides the data for this <see cref="MenuItem"/>.
        /// </summary>
        /// <value>
        /// The <see cref="PaneScope"/> object that provides 
        /// the data for this <see cref="MenuItem"/>.
        /// </value>
        /// 
        internal PaneScope DisconnectFile
        {
            get
            {
                return activeUri;
            }

            set
            {
                activeUri = value;
            }
        }

        /// <summary>
        /// Gets or sets a collection of the association boxes this association
        /// box contains.
        /// </summary>
        /// <value>
        /// A <see cref="CommandEditor"/> collection of association boxes this 
        /// association box contains.
        /// </value>
        /// 
        public CommandEditor FormatNetwork
        {
            get
            {
                return firstNames;
            }
        }

        /// <summary>
        /// Gets or sets an element that describes association boxes the 
        /// association box contains.
        /// </summary>
        /// <value>
        /// An <see cref="ReferenceContext "/> element that describes 
        /// association boxes the association box contains.
        /// </value>
        /// 
        public ReferenceContext BuildAssembly
        {
            get
            {
                return sessionToken;
            }

            internal set
            {
                sessionToken = value;

                // Null removes the stored reference, so the dictionary and the field stay
                // consistent.
                if (sessionToken != null)
                {
                    // The stored value is the collection's backing dictionary, not the collection
                    // itself, so edits made through the collection show up in the data.
                    activeUri[DomainList.managerCache] = (IconType)
                        sessionToken.ListImage;
                }
                else
                {
                    activeUri[DomainList.managerCache] = null;
                }
            }
        }
    }

    #endregion



    #region AssistantContext

    /// <summary>
    /// Represents a node of the descendant tree.
    /// </summary>
    /// 
    public class AssistantContext
    {
        private PaneScope activeUri;
        private VectorFactory firstNames;
        private SymbolSettings sessionToken;

        public AssistantContext()
        {
            // The kind defaults to the same value the empty EditorResolver uses.
            activeUri = new XmlFile();
            activeUri[DomainList.dataInstance] = (IconType)
                DomainList.namesCollection;
            activeUri[DomainList.cancelMap] = (IconType)
                DomainList.outputCache;
            // The setter is used so the new label's dictionary is also stored in this node's data.
            BuildAssembly = new VectorFactory();
        }

        internal AssistantContext(PaneScope activeUri, ReferenceContext firstNames)
        {
            this.activeUri = activeUri;
            PaneScope filterHandle = (IconType)activeUri[DomainList.lockHandle]
                as PaneScope;
            // Without a label dictionary, firstNames stays null.
            if (filterHandle != null)
            {
                // The field is assigned directly so the data is not rewritten while it is being
                // loaded.
                this.firstNames = new VectorFactory(filterHandle);
            }

            PaneScope sessionToken =
                (IconType)activeUri[DomainList.activeTimer] as PaneScope;
            // This loop reads firstNames, the parameter, not the field set above, so it walks the
            // shared ReferenceContext rather than the label.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2664491); i < firstNames.Count;
                i += LineTableEditorAttribute.AllocateDockingPane(2664495))
            {
                // A capability entry is matched by reference: the shared dictionary is reused only
                // when it is the very object the label collection already holds, so an equal but
                // separate copy does not count.
                if (firstNames[i].ListImage.AllocateDockingPane == sessionToken)
                {
                    this.sessionToken = firstNames[i];
                }
            }


            // A fallback entry is built only when the dictionary key names a dictionary that no
            // existing entry owns, so the referenced data is still reachable through
            // AllocateSymbol.
            if ((this.sessionToken == null) && (sessionToken != null))
            {
                // The fallback type name is applied only when the loaded dictionary has no type
                // string.
                this.sessionToken = new SymbolSettings(ToolboxStream.ListImage(
                    678454), sessionToken);
            }
        }

        internal PaneScope DisconnectFile
        {
            get
            {
                return activeUri;
            }

            set
            {
                activeUri = value;
            }
        }

        /// <summary>
        /// Gets or sets an element that describes the at-build structure of an 
        /// association box.
        /// </summary>
        /// <value>
        /// An element that describes the at-build structure of an 
        /// association box.
        /// </value>
        /// 
        public ConnectionSerializer FormatNetwork
        {
            get
            {
                ConnectionSerializer result = (ConnectionSerializer)LineTableEditorAttribute.AllocateDockingPane(2664467);
                StubToken associationTypeString = (IconType)activeUri[
                    DomainList.cancelMap] as StubToken;
                if (associationTypeString != null)
                {
                    // The same name-to-kind mapping is used as in EditorResolver, so the two stay
                    // interchangeable.
                    string associationType = associationTypeString.ExitPciture;
                    if (associationType == ToolboxStream.ListImage(522851))
                    {
                        result = (ConnectionSerializer)LineTableEditorAttribute.AllocateDockingPane(2664471);
                    }
                    else if (associationType == ToolboxStream.ListImage(525318))
                    {
                        result = (ConnectionSerializer)LineTableEditorAttribute.AllocateDockingPane(2664475);
                    }
                    else if (associationType == ToolboxStream.ListImage(47858))
                    {
                        result = (ConnectionSerializer)LineTableEditorAttribute.AllocateDockingPane(2664479);
                    }
                    else if (associationType == ToolboxStream.ListImage(529210))
                    {
                        result = (ConnectionSerializer)LineTableEditorAttribute.AllocateDockingPane(2664483);
                    }
                }
                return result;
            }

            set
            {
                // This mirrors EditorResolver: the removal value deletes the key, and unknown
                // values change nothing.
                if (value == (ConnectionSerializer)LineTableEditorAttribute.AllocateDockingPane(2664487))
                {
                    activeUri[DomainList.cancelMap] = null;
                }
                else
                {
                    switch (value)
                    {
                        case ConnectionSerializer.activeUri:
                            activeUri[DomainList.cancelMap] = (IconType)
                                DomainList.fontInstance;
                            break;
                        case ConnectionSerializer.firstNames:
                            activeUri[DomainList.cancelMap] = (IconType)
                                DomainList.outputCache;
                            break;
                        case ConnectionSerializer.sessionToken:
                            activeUri[DomainList.cancelMap] = (IconType)
                                DomainList.userDataPosition;
                            break;
                        case ConnectionSerializer.outputAvailable:
                            activeUri[DomainList.cancelMap] = (IconType)
                                DomainList.parentVariable;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets an element that describes association boxes the 
        /// association box contains.
        /// </summary>
        /// <value>
        /// An <see cref="VectorFactory "/> element that describes 
        /// association boxes the association box contains.
        /// </value>
        /// 
        public VectorFactory BuildAssembly
        {
            get
            {
                return firstNames;
            }

            set
            {
                firstNames = value;

                // Setting null removes the label reference from the data.
                if (firstNames != null)
                {
                    // The label's own dictionary is stored, so label edits are seen in this node's
                    // data.
                    activeUri[DomainList.lockHandle] = (IconType)firstNames.ListImage;
                }
                else
                {
                    activeUri[DomainList.lockHandle] = null;
                }
            }
        }

        /// <summary>
        /// Gets or sets an element that describes the at-build structure of a 
        /// singular construct box.
        /// </summary>
        /// <value>
        /// An element that describes the at-build structure of a 
        /// singular construct box.
        /// </value>
        /// 
        public SymbolSettings AllocateSymbol
        {
            get
            {
                return sessionToken;
            }

            set
            {
                sessionToken = value;

                // Only the capability's dictionary is stored, so its type string is not kept in
                // this node.
                if (sessionToken != null)
                {
                    activeUri[DomainList.activeTimer] = (IconType)
                        sessionToken.ListImage.AllocateDockingPane;
                }
                else
                {
                    activeUri[DomainList.activeTimer] = null;
                }
            }
        }
    }

    #endregion

    #region VectorFactory

    /// <summary>
    /// Encapsulates content of the Label box.
    /// </summary>
    /// 
    public class VectorFactory
    {
        private PaneScope dictionary;

        /// <overloads>
        /// Initializes a new instance of the <see cref="VectorFactory"/> class.
        /// </overloads>
        /// <summary>
        /// Initializes a new instance of the <see cref="VectorFactory"/> class 
        /// that is empty.
        /// </summary>
        /// 
        public VectorFactory()
            : this(new XmlFile())
        {
            dictionary[DomainList.dataInstance] = (IconType)
                DomainList.nodeInitialized;
            dictionary[DomainList.filterHandle] = (IconType)
                DomainList.childWrapper;
            // The label starts as an empty string rather than absent, so readers always find a
            // value.
            dictionary[DomainList.nextNode] = (IconType)new
                SelectionResolver("");
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VectorFactory"/> class.
        /// </summary>
        /// <param name="dictionary">
        /// The <see cref="PaneScope"/> object that specifies the data 
        /// for this <see cref="VectorFactory"/>.
        /// </param>
        /// 
        internal VectorFactory(PaneScope dictionary)
        {
            this.dictionary = dictionary;
        }

        internal PaneScope ListImage
        {
            get
            {
                return dictionary;
            }

            set
            {
                dictionary = value;
            }
        }

        /// <summary>
        /// Gets or sets the label.
        /// </summary>
        /// <value>
        /// The label.
        /// </value>
        /// 
        public string AllocateDockingPane
        {
            get
            {
                // A missing label reads back as an empty string.
                return dictionary.RebuildXmlFile(ToolboxStream.ListImage(525331), "");
            }

            set
            {
                // Null is stored as an empty string, so the getter never returns null for a value
                // this setter wrote.
                dictionary[DomainList.nextNode] = (IconType)new
                    SelectionResolver(value != null ? value : "");
            }
        }
    }
    #endregion



    /// <summary>
    /// Encapsulates content of the association box super box.
    /// </summary>
    /// 
    public class ActivityCollection 
    {
        private PaneScope activeUri;
        private OutlineDictionary firstNames;
        private AssemblyToken sessionToken;


        /// <overloads>
        /// Initializes a new instance of the <see cref="ActivityCollection"/> 
        /// class.
        /// </overloads>
        /// <summary>
        /// Initializes a new instance of the <see cref="ActivityCollection"/> 
        /// class that is empty.
        /// </summary>
        /// 
        public ActivityCollection()
        {
            // The box is typed first, and both children are then attached through their setters so
            // their dictionaries are stored in it.
            activeUri = new XmlFile();
            activeUri[DomainList.dataInstance] = (IconType)
                DomainList.namesSet;

            FormatNetwork = new OutlineDictionary();
            BuildAssembly = new AssemblyToken();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ActivityCollection"/> 
        /// class.
        /// </summary>
        /// <param name="activeUri">
        /// The <see cref="PaneScope"/> object that 
        /// specifies the data for this <see cref="ActivityCollection"/>.
        /// </param>
        /// 
        internal ActivityCollection(PaneScope activeUri)
        {
            this.activeUri = activeUri;

            PaneScope outlineBox =
                activeUri[DomainList.filterDisposed] as
                PaneScope;
            // An existing outline dictionary is wrapped directly. Otherwise a new default one is
            // created and written back through the setter.
            if (outlineBox != null)
            {
                // The field is assigned directly because the key already holds this outline.
                firstNames = new OutlineDictionary(outlineBox);
            }
            else
            {
                FormatNetwork = new OutlineDictionary();
            }

            PaneScope associationBox =
                activeUri[DomainList.childVersion] as
                PaneScope;
            // The same rule applies to the association: it is wrapped when present and created and
            // stored when absent.
            if (associationBox != null)
            {
                // The field is assigned directly for the same reason: the box already holds the
                // association.
                sessionToken = new AssemblyToken(associationBox);
            }
            else
            {
                BuildAssembly = new AssemblyToken();
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="PaneScope"/> object that 
        /// provides the data for this <see cref="ActivityCollection"/>.
        /// </summary>
        /// <value>
        /// The <see cref="PaneScope"/> object that provides 
        /// the data for this <see cref="ActivityCollection"/>.
        /// </value>
        /// 
        internal PaneScope DisconnectFile
        {
            get
            {
                return activeUri;
            }

            set
            {
                activeUri = value;
            }
        }

        /// <summary>
        /// Gets or sets an element that describes the outline dictionary
        /// this association box contains.
        /// </summary>
        /// <value>
        /// An element that describes the outline dictionary
        /// this association box contains.
        /// </value>
        /// 
        public OutlineDictionary FormatNetwork
        {
            get
            {
                return firstNames;
            }

            internal set
            {
                firstNames = value;

                // A null outline clears the stored reference through the null-conditional
                // operator.
                activeUri[DomainList.filterDisposed] = (IconType)firstNames?.AllocateDockingPane;
            }
        }

        /// <summary>
        /// Gets or sets an element that describes the Association box
        /// this association box contains.
        /// </summary>
        /// <value>
        /// An <see cref="AssemblyToken"/> element that describes the 
        /// Association box this association box contains.
        /// </value>
        /// 
        public AssemblyToken BuildAssembly
        {
            get
            {
                return sessionToken;
            }

            internal set
            {
                sessionToken = value;

                // A null association clears the stored reference in the same way.
                activeUri[DomainList.childVersion] = (IconType)sessionToken?.ListImage;
            }
        }

    }


    #region AddinManager

    /// <summary>
    /// Encapsulates instructions for writing signalizing box.
    /// </summary>
    /// 
    public class AddinManager
    {
        private ProcessLayout activeUri;
        private FileEditor firstNames;
        private bool sessionToken;
        private bool outputAvailable;
        private bool categoryAvailable;
        public AddinManager() 
        {
            // Both flags are set from numeric lookups that count as true when non-zero.
            // AttachToolbar keeps the bool default of false.
            sessionToken = LineTableEditorAttribute.AllocateDockingPane(2664503) != 0;
            outputAvailable = LineTableEditorAttribute.AllocateDockingPane(2664507) != 0;
        }
        /// <summary>
        /// The flag defaults come from this(), so only the layout differs from the empty
        /// constructor.
        /// </summary>
        public AddinManager(ProcessLayout activeUri) : this()
        {
            this.activeUri = activeUri;
        }
        public ProcessLayout BuildAssembly
        {
            get
            {
                return activeUri;
            }

            set
            {
                activeUri = value;
            }
        }

        internal FileEditor AllocateSymbol
        {
            get
            {
                return firstNames;
            }

            set
            {
                firstNames = value;
            }
        }

        public bool ShowToolbox
        {
            get
            {
                return sessionToken;
            }
            set
            {
                sessionToken = value;
            }
        }


        public bool PublishTreeNode
        {
            get
            {
                return outputAvailable;
            }

            set
            {
                outputAvailable = value;
            }
        }

        public bool AttachToolbar
        {
            get
            {
                return categoryAvailable;
            }
            set {
                categoryAvailable = value;
            }
        }
    }

    #endregion






    #region ToolboxAttribute

    /// <summary>
    /// Identifies the minimal number of particular resolution.
    /// </summary>
    /// 
    public class ToolboxAttribute
    {
        /// <summary>
        /// Both fields start at zero. No range is enforced, so negative sizes are stored as given.
        /// </summary>
        private int activeUri;
        private int firstNames;

        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="ToolboxAttribute"/> class.
        /// </summary>
        /// 
        public ToolboxAttribute()
        {
        }

        /// <summary>
        /// Gets or sets the minimum tile-component width in the reference grid.
        /// </summary>
        /// <value>
        /// The minimum tile-component width in the reference grid.
        /// </value>
        /// 
        public int AllocateDockingPane
        {
            get
            {
                return activeUri;
            }
            // Any int is accepted here without a check.
            set
            {
                activeUri = value;
            }
        }

        /// <summary>
        /// Gets or sets the minimum tile-component height in the 
        /// reference grid.
        /// </summary>
        /// <value>
        /// The minimum tile-component height in the 
        /// reference grid.
        /// </value>
        /// 
        public int DisconnectFile
        {
            get
            {
                return firstNames;
            }
            // Any int is accepted here without a check, the same as for the width.
            set
            {
                firstNames = value;
            }
        }
    }

    #endregion
}
