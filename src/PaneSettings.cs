/*
 * Exposes lists of DriveDictionary items, and of text and date entries, over PaneScope data.
 * PaneSettings flattens a tree of control sets into one pairs list, with a name at each even slot
 * and the item's settings at the following odd slot, and it builds one item per pair. Its
 * overridden insert, set, remove and clear keep that list, and an optional ProjectCollection found
 * on the root, in step with the items. NetworkDictionary reads entries by text key with an empty
 * default and writes them through FormatTreeNode, which wraps values in a SelectionResolver or
 * stores null.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.Collections.ObjectModel;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Defines a collection of <see cref="DriveDictionary"/> instances.
    /// </summary>
    public class PaneSettings : Collection<DriveDictionary>
    {
        /// <summary>
        /// Optional list read from the root; it is null when that entry is absent or not a
        /// ProjectCollection. Each item's settings are added to it once and removed again with the
        /// item.
        /// </summary>
        private ProjectCollection settings;
        /// <summary>
        /// Flattened name/settings list: item i's name is at 2*i and its settings at 2*i+1, which
        /// the overrides below rely on.
        /// </summary>
        private ProjectCollection pairs;

        internal PaneSettings(PaneScope root)
        {
            // Pairs come only from the dataPosition scope nested under nextCancel; without it the
            // collection starts empty.
            if (root[DomainList.nextCancel] is PaneScope setting && setting[DomainList.dataPosition] is PaneScope subSetting)
            {
                this.pairs = DisconnectFile(subSetting);
            }

            if (this.pairs == null)
            {
                this.pairs = new ProjectCollection();
            }

            this.settings = root[ToolboxStream.ListImage(26230)] as ProjectCollection;

            // Loading uses base.InsertItem, which calls Collection's own implementation directly,
            // so the override does not write the pairs back into the list they were read from.
            for (int i = 0; i < this.pairs.LoadDirectory; i += 2)
            {
                PaneScope newItemSettings = this.pairs[i + 1] as PaneScope;

                DriveDictionary newItem = new DriveDictionary(newItemSettings)
                {
                    DisconnectFile = this.pairs[i] as SelectionResolver
                };

                base.InsertItem(i / 2, newItem);
            }
        }

        internal ProjectCollection AllocateDockingPane
        {
            get { return this.pairs; }
        }

        private ProjectCollection DisconnectFile(PaneScope root)
        {
            ProjectCollection result = new ProjectCollection();

            // Walks the tree depth first. For example, a root with two pairs and one child scope
            // holding one pair gives a six-slot list, with the root pairs first.
            this.FormatNetwork(result, root);

            return result;
        }

        private void FormatNetwork(ProjectCollection list, PaneScope node)
        {
            if (node[DomainList.nextCancel] is ProjectCollection controlSet)
            {
                for (int i = 0; i < controlSet.LoadDirectory; i += 2)
                {
                    // Pairs whose name is not a SelectionResolver, or whose settings are not a
                    // PaneScope, are skipped whole, which keeps the even/odd layout intact.
                    if (controlSet[i] is SelectionResolver tag && controlSet[i + 1] is PaneScope control)
                    {
                        list.ConnectFunction(tag);
                        list.ConnectFunction(control);
                    }
                }
            }

            // Child scopes under pathInstance are visited recursively after the node's own pairs;
            // entries that are not a PaneScope are ignored.
            if (node[DomainList.pathInstance] is ProjectCollection subControlSets)
            {
                for (int i = 0; i < subControlSets.LoadDirectory; i++)
                {
                    if (subControlSets[i] is PaneScope subControlSet)
                    {
                        this.FormatNetwork(list, subControlSet);
                    }
                }
            }
        }

        protected override void InsertItem(int index, DriveDictionary newItem)
        {
            // An item already in the collection is ignored, so adding a duplicate does nothing.
            if (base.IndexOf(newItem) == -1)
            {
                base.InsertItem(index, newItem);

                if (string.IsNullOrEmpty(newItem.DisconnectFile.ExitPciture))
                {
                    // An empty name gets a generated one made of the tick count followed by the
                    // new Count, which already includes this item; 1000 ticks with two items gives
                    // "10002".
                    newItem.DisconnectFile.ExitPciture = DateTime.Now.Ticks + Count.ToString();
                }

                // The name and then the settings are placed at 2*index and 2*index+1, so the pair
                // layout matches the item order.
                this.pairs.RebuildPlugin(index * 2, newItem.DisconnectFile);
                this.pairs.RebuildPlugin((index * 2) + 1, newItem.AllocateDockingPane.AllocateDockingPane);

                if (this.settings != null && this.settings.PrintServer(newItem.AllocateDockingPane.AllocateDockingPane) == -1)
                {
                    this.settings.ConnectFunction(newItem.AllocateDockingPane.AllocateDockingPane);
                }
            }
        }

        /// <summary>
        /// Also reached when the sort below swaps items, because the Collection indexer setter
        /// calls this override. The pairs slots are overwritten and the new settings are added to
        /// the settings list if absent, while the replaced item's settings stay there.
        /// </summary>
        protected override void SetItem(int index, DriveDictionary newItem)
        {
            base.SetItem(index, newItem);

            this.pairs[index * 2] = newItem.DisconnectFile;
            this.pairs[(index * 2) + 1] = newItem.AllocateDockingPane.AllocateDockingPane;

            if (this.settings != null && this.settings.PrintServer(newItem.AllocateDockingPane.AllocateDockingPane) == -1)
            {
                this.settings.ConnectFunction(newItem.AllocateDockingPane.AllocateDockingPane);
            }
        }

        protected override void RemoveItem(int index)
        {
            // The item is read before removal so that its settings can be taken out of the
            // settings list afterwards.
            DriveDictionary item = base[index];

            base.RemoveItem(index);

            // The odd slot is handled before the even one, so if later entries shift down, the
            // name slot is still at index*2.
            this.pairs.SplitDomain((index * 2) + 1);
            this.pairs.SplitDomain(index * 2);

            if (this.settings != null && this.settings.PrintServer(item.AllocateDockingPane.AllocateDockingPane) != -1)
            {
                this.settings.UnregisterPane(item.AllocateDockingPane.AllocateDockingPane);
            }
        }

        protected override void ClearItems()
        {
            // Both backing lists are cleared before the items themselves.
            this.pairs.DisableEmulator();

            if (this.settings != null)
            {
                this.settings.DisableEmulator();
            }

            base.ClearItems();
        }

        internal void BuildAssembly()
        {
            bool swapped = true;

            for (int i = 0; i < Count; i++)
            {
                // Every name is first rewritten by passing it through DeleteIcon and then
                // OpenDockingPane, so the names compared below are in that rewritten form.
                base[i].DisconnectFile.ExitPciture = ResourceService.EnableVector.OpenDockingPane(ResourceService.EnableVector.DeleteIcon(base[i].DisconnectFile.ExitPciture));
            }

            // Bubble sort by ordinal name order, repeated until a full pass makes no swap; with
            // zero or one items the inner loop never runs.
            while (swapped)
            {
                swapped = false;

                for (int i = 0; i < (Count - 1); i++)
                {
                    if (string.CompareOrdinal(base[i].DisconnectFile.ExitPciture, base[i + 1].DisconnectFile.ExitPciture) > 0)
                    {
                        DriveDictionary temp = base[i];

                        // Writing through base[i] still goes through SetItem, so each swap also
                        // rewrites the matching pairs slots.
                        base[i] = base[i + 1];

                        base[i + 1] = temp;

                        swapped = true;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the item in the collection by its name.
        /// </summary>
        /// <param name="name">The name of the item in the collection.</param>
        /// <returns>The <see cref="DriveDictionary"/> item in the collection.</returns>
        [IndexerName("AllocateSymbol")]
        public DriveDictionary this[string name]
        {
            // Linear search that returns the first item whose name matches exactly by ordinal
            // comparison, or null when none does.
            get
            {
                DriveDictionary result = null;
                for (int i = 0; i < Count; i++)
                {
                    if (base[i].DisconnectFile.ExitPciture == name)
                    {
                        result = base[i];
                        break;
                    }
                }
                return result;
            }
        }
    }

    /// <summary>
    /// Defines text and date entries stored in a dictionary.
    /// </summary>
    public class NetworkDictionary
    {
        private XmlFile dictionary;

        /// <summary>
        /// Initializes new instance of the <see cref="NetworkDictionary"/> class.
        /// </summary>
        public NetworkDictionary()
            : this(new XmlFile())
        {
            // A new dictionary starts with the same text in both fields and both dates set to the
            // current time.
            ShowToolbox = ToolboxStream.ListImage(26381);
            PublishTreeNode = ToolboxStream.ListImage(26381);
            AttachToolbar = DateTime.Now;
            CloseReference = DateTime.Now;
        }

        internal NetworkDictionary(XmlFile dictionary)
        {
            this.dictionary = dictionary;
        }

        internal XmlFile ListImage
        {
            get { return this.dictionary; }
        }

        /// <summary>
        /// Same object as ListImage, exposed publicly as a PaneScope.
        /// </summary>
        public PaneScope AllocateDockingPane
        {
            get { return this.dictionary; }
        }

        public string DisconnectFile
        {
            // Getters look up by text key and fall back to an empty string; setters write under a
            // StubToken key through FormatTreeNode.
            get { return this.dictionary.RebuildXmlFile(ToolboxStream.ListImage(26237), string.Empty); }
            set { this.FormatTreeNode(DomainList.versionDisposed, value); }
        }

        public string FormatNetwork
        {
            get { return this.dictionary.RebuildXmlFile(ToolboxStream.ListImage(26250), string.Empty); }
            set { this.FormatTreeNode(DomainList.reasonList, value); }
        }

        public string BuildAssembly
        {
            get { return this.dictionary.RebuildXmlFile(ToolboxStream.ListImage(26265), string.Empty); }
            set { this.FormatTreeNode(DomainList.rootUri, value); }
        }

        public string AllocateSymbol
        {
            get { return this.dictionary.RebuildXmlFile(ToolboxStream.ListImage(26282), string.Empty); }
            set { this.FormatTreeNode(DomainList.sessionList, value); }
        }

        public string ShowToolbox
        {
            get { return this.dictionary.RebuildXmlFile(ToolboxStream.ListImage(26301), string.Empty); }
            set { this.FormatTreeNode(DomainList.activeWindow, value); }
        }

        public string PublishTreeNode
        {
            get { return this.dictionary.RebuildXmlFile(ToolboxStream.ListImage(26318), string.Empty); }
            set { this.FormatTreeNode(DomainList.childLine, value); }
        }

        public DateTime AttachToolbar
        {
            get
            {
                string dateText = this.dictionary.RebuildXmlFile(ToolboxStream.ListImage(26337), string.Empty);

                // An empty entry reads back as DateTime.MinValue, matching the setter, which
                // stores null for MinValue instead of formatted text.
                if (dateText.Length == 0)
                {
                    return DateTime.MinValue;
                }

                return ConfigOptions.FormatTreeNode(dateText);
            }

            set
            {
                // Other dates are stored as text from ConfigOptions.CloseReference and read back
                // through ConfigOptions.FormatTreeNode.
                string dateText = value == DateTime.MinValue ? null : ConfigOptions.CloseReference(value);

                this.FormatTreeNode(DomainList.firstContainer, dateText);
            }
        }

        public DateTime CloseReference
        {
            get
            {
                string dateText = this.dictionary.RebuildXmlFile(ToolboxStream.ListImage(26364), string.Empty);

                if (dateText.Length == 0)
                {
                    return DateTime.MinValue;
                }

                return ConfigOptions.FormatTreeNode(dateText);
            }

            set
            {
                string dueDateText = value == DateTime.MinValue ? null : ConfigOptions.CloseReference(value);
                this.FormatTreeNode(DomainList.firstData, dueDateText);
            }
        }

        private void FormatTreeNode(StubToken key, string value)
        {
            // Null stores null under the key instead of a SelectionResolver; the date setters use
            // this for MinValue.
            if (value == null)
            {
                this.dictionary[key] = null;
            }
            else
            {
                this.dictionary[key] = new SelectionResolver(value);
            }
        }
    }
}
