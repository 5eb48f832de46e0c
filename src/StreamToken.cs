/*
 * Keeps named entries whose text content is held as bytes in a PcitureLayout, and a list of them
 * backed by a flattened name/settings list. StreamToken stores its content under keywordsAvailable
 * in its own XmlFile and keeps its name in a separate SelectionResolver. Setting the text converts
 * it to bytes, compresses non-empty data and marks it. PathScope gathers pairs from a tree of
 * control sets and overrides insert, set, remove and clear so that the pairs list follows the
 * items, generating names for entries that have none.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System.Collections.ObjectModel;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Defines a named entry holding stored data.
    /// </summary>
    public class StreamToken
    {
        /// <summary>
        /// Each entry owns its settings object: even the PaneScope constructor starts from a fresh
        /// XmlFile and takes only the keywordsAvailable entry from the source.
        /// </summary>
        private PaneScope settings;
        private SelectionResolver name;

        public StreamToken()
        {
            PcitureLayout image = new PcitureLayout();

            this.settings = new XmlFile();

            // The new settings get the currentGenerator marker under activeUrl and an empty layout
            // ready to receive content.
            this.settings[DomainList.activeUrl] = DomainList.currentGenerator;
            this.settings[DomainList.keywordsAvailable] = image;
            this.name = new SelectionResolver();
        }

        public StreamToken(string data)
            : this()
        {
            this.BuildAssembly = data;
        }

        internal StreamToken(PaneScope source)
            : this()
        {
            // The source entry is handled by type: a missing entry gives an empty layout, plain
            // text is moved into a new layout through BuildAssembly, and anything else is reused
            // as the same object.
            IconType data = source[DomainList.keywordsAvailable];

            if (data == null)
            {
                data = new PcitureLayout();
                this.settings[DomainList.keywordsAvailable] = data;
            }
            else if (data is SelectionResolver text)
            {
                data = new PcitureLayout();
                this.settings[DomainList.keywordsAvailable] = data;
                // Encoding through the setter applies the same byte conversion, compression and
                // marker as any other text assignment.
                this.BuildAssembly = text.ExitPciture;
            }
            else
            {
                this.settings[DomainList.keywordsAvailable] = data;
            }
        }

        internal PaneScope AllocateDockingPane
        {
            get { return this.settings; }
        }

        /// <summary>
        /// PathScope stores this name object by reference in its pairs list when the name is
        /// non-empty, so renaming through FormatNetwork also changes the stored pair.
        /// </summary>
        internal SelectionResolver DisconnectFile
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// Gets/sets the name of the entry.
        /// </summary>
        public string FormatNetwork
        {
            get
            {
                return this.name.ExitPciture;
            }

            set
            {
                // Null and empty names are rejected; a valid name is written into the existing
                // SelectionResolver rather than replacing it.
                if (string.IsNullOrEmpty(value))
                {
                    throw new System.ArgumentNullException(ToolboxStream.ListImage(14564));
                }

                this.name.ExitPciture = value;
            }
        }

        /// <summary>
        /// Gets/sets the stored data as text.
        /// </summary>
        public string BuildAssembly
        {
            get
            {
                string serializedDate = string.Empty;

                PcitureLayout image = this.settings[DomainList.keywordsAvailable] as PcitureLayout;

                // The stored bytes are turned back into text by ConfigOptions.FormatNetwork over
                // the whole array.
                byte[] imageData = (image.OpenTreeNode as OptionsSet).ReduceVector();

                serializedDate = ConfigOptions.FormatNetwork(imageData, 0, imageData.Length);

                return serializedDate;
            }

            set
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException(ToolboxStream.ListImage(26595), ToolboxStream.ListImage(26608));
                }

                // The text is first turned into bytes by ResourceService.EnableVector.DeleteIcon
                // and then copied into a new OptionsSet.
                byte[] configBytes = ResourceService.EnableVector.DeleteIcon(value);

                OptionsSet config = new OptionsSet();

                config.Write(configBytes, 0, configBytes.Length);

                PcitureLayout image = this.settings[DomainList.keywordsAvailable] as PcitureLayout;

                // Only non-empty content is compressed and marked as filtered, so empty data is
                // never flagged as compressed: the marker of an earlier value is cleared first.
                image[DomainList.parentKeywords] = null;
                if (config.Length > 0)
                {
                    config = CommandFactory.AttachToolbar(config);

                    image[DomainList.parentKeywords] = DomainList.nextWrapper;
                }

                // The layout's content is replaced whether or not compression ran, so an empty
                // text leaves empty, unmarked content.
                image.ReplaceCommand = config;
            }
        }
    }

    /// <summary>
    /// Defines a collection of <see cref="StreamToken"/> objects.
    /// </summary>
    public class PathScope : Collection<StreamToken>
    {
        /// <summary>
        /// Same layout as in PaneSettings: item i's name is at 2*i and its settings at 2*i+1.
        /// </summary>
        private ProjectCollection pairs;

        internal PathScope(PaneScope source)
        {
            // Pairs are read only from the currentGenerator scope under nextCancel; otherwise the
            // list starts empty.
            if (source[DomainList.nextCancel] is PaneScope setting && setting[DomainList.currentGenerator] is PaneScope subSetting)
            {
                this.pairs = this.AllocateDockingPane(subSetting);
            }

            if (this.pairs == null)
            {
                this.pairs = new ProjectCollection();
            }

            for (int i = 0; i < this.pairs.LoadDirectory; i += 2)
            {
                PaneScope newItemSettings = this.pairs[i + 1] as PaneScope;

                StreamToken newItem = new StreamToken(newItemSettings)
                {
                    DisconnectFile = this.pairs[i] as SelectionResolver
                };

                // base.InsertItem skips the override, so loaded pairs are not written back a
                // second time.
                base.InsertItem(i / 2, newItem);
            }
        }

        internal ProjectCollection ListImage
        {
            get { return this.pairs; }
        }

        private ProjectCollection AllocateDockingPane(PaneScope source)
        {
            ProjectCollection themeSet = new ProjectCollection();

            this.DisconnectFile(themeSet, source);

            return themeSet;
        }

        private void DisconnectFile(ProjectCollection target, PaneScope source)
        {
            if (source[DomainList.nextCancel] is ProjectCollection controlSet)
            {
                // Only whole pairs are read: a list of five entries gives two pairs, and the
                // trailing entry is ignored.
                for (int i = 0, index = controlSet.LoadDirectory / 2; i < index; i += 1)
                {
                    if (controlSet[2 * i] is SelectionResolver tag && controlSet[(2 * i) + 1] is PaneScope control)
                    {
                        target.ConnectFunction(tag);
                        target.ConnectFunction(control);
                    }
                }
            }

            if (source[DomainList.pathInstance] is ProjectCollection subControlSets)
            {
                for (int i = 0; i < subControlSets.LoadDirectory; i++)
                {
                    if (subControlSets[i] is PaneScope subControlSet)
                    {
                        this.DisconnectFile(target, subControlSet);
                    }
                }
            }
        }

        protected override void InsertItem(int index, StreamToken newItem)
        {
            if (base.IndexOf(newItem) == -1)
            {
                base.InsertItem(index, newItem);

                // For an empty name, a generated one (the ticks followed by the new Count) goes
                // into the pairs list only; the entry's own name object stays empty.
                if (string.IsNullOrEmpty(newItem.FormatNetwork))
                {
                    this.pairs.RebuildPlugin(index * 2, new SelectionResolver(System.DateTime.Now.Ticks + Count.ToString()));
                }
                else
                {
                    this.pairs.RebuildPlugin(index * 2, newItem.DisconnectFile);
                }

                this.pairs.RebuildPlugin((index * 2) + 1, newItem.AllocateDockingPane);
            }
        }

        protected override void SetItem(int index, StreamToken newItem)
        {
            base.SetItem(index, newItem);

            // A replacement without a name gets a generated one from the ticks and the index, so
            // each sort swap of such an entry stores a new name.
            this.pairs[index * 2] = string.IsNullOrEmpty(newItem.FormatNetwork) ? new SelectionResolver(System.DateTime.Now.Ticks + index.ToString()) : newItem.DisconnectFile;
            this.pairs[(index * 2) + 1] = newItem.AllocateDockingPane;
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);

            // The settings slot is handled before the name slot, so if later entries shift down,
            // the name slot is still at index*2.
            this.pairs.SplitDomain((index * 2) + 1);
            this.pairs.SplitDomain(index * 2);
        }

        protected override void ClearItems()
        {
            this.pairs.DisableEmulator();

            base.ClearItems();
        }

        internal void FormatNetwork()
        {
            bool swapped = true;

            while (swapped)
            {
                swapped = false;

                // Bubble sort by name using string.CompareTo, which is culture-sensitive, unlike
                // the ordinal sort in PaneSettings; swaps go through SetItem and so rewrite the
                // pairs.
                for (int i = 0; i < (Count - 1); i++)
                {
                    if (base[i].FormatNetwork.CompareTo(base[i + 1].FormatNetwork) > 0)
                    {
                        StreamToken temp = base[i];

                        base[i] = base[i + 1];

                        base[i + 1] = temp;

                        swapped = true;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a new unnamed entry holding the text. Add inserts at the end, so the entry's pair
        /// gets a generated name.
        /// </summary>
        public void BuildAssembly(string text)
        {
            StreamToken option = new StreamToken();

            option.BuildAssembly = text;

            this.Add(option);
        }

        /// <summary>
        /// Gets the <see cref="StreamToken"/> by its name.
        /// </summary>
        /// <param name="name">The name of the entry.</param>
        /// <returns>An instance of the <see cref="StreamToken"/> class.</returns>
        [IndexerName("AllocateSymbol")]
        public StreamToken this[string name]
        {
            get
            {
                StreamToken clientType = null;
                for (int i = 0; i < Count; i++)
                {
                    // Returns the first entry whose name equals the argument by ordinal
                    // comparison, or null when none matches.
                    if (base[i].FormatNetwork == name)
                    {
                        clientType = base[i];
                        break;
                    }
                }
                return clientType;
            }
        }
    }
}
