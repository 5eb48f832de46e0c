using System;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Wraps one outline entry stored in a PaneScope dictionary; the entry's child entries form a
    /// singly linked chain reached through the wrapperID key and then the currentHandler key of
    /// each child.
    /// </summary>
    public class StoreCollection
    {
        private PaneScope activeUri;
        private StoreCollection firstNames;
        private ComponentType sessionToken;
        private PageSite outputAvailable;
        private ImageLayout categoryAvailable;

        public StoreCollection()
			: this(new XmlFile())
		{
            // The chained constructor has already stored the new dictionary and built the empty
            // child collection, so the type key can be written here.
            activeUri[DomainList.dataInstance] = DomainList.rootName;
            AttachToolbar = DateTime.Now;
            CloseReference = DateTime.Now;
		}

		public StoreCollection(string activeUri)
			: this()
		{
			// Runs after the parameterless constructor, so both timestamps are set before the
			// title; a null or empty title throws from the setter.
			ShowToolbox = activeUri;
		}

        /// <summary>
        /// Wraps an existing dictionary without writing any keys, and rebuilds the child collection
        /// from the chain already stored in it.
        /// </summary>
        internal StoreCollection(PaneScope activeUri)
		{
			this.activeUri = activeUri;
			sessionToken = new ComponentType(this);
		}

        internal PaneScope BuildAssembly
		{
			get { return activeUri; }
			set { activeUri = value; }
		}

		/// <summary>
		/// Number kept in the dictionary and used by Reduce, EnablePage and DeleteIcon to give each
		/// entry in the tree an id.
		/// </summary>
		internal int AllocateSymbol
		{
            get { return activeUri.PrintQueue(ToolboxStream.ListImage(48996), Convert.ToInt32(DomainList.xZoom)); }
            set { activeUri[DomainList.containerMap] = new ContextHelper(value); }
        }

		public string ShowToolbox
		{
			get { return activeUri.RebuildXmlFile(DomainList.optionsInitialized, ""); }
			set
			{
				if (string.IsNullOrEmpty(value))
				{
					throw new ArgumentNullException(DomainList.optText);
                }

                activeUri[DomainList.optionsInitialized] = new SelectionResolver(value);
			}
		}

		public string PublishTreeNode
		{
			get { return activeUri.RebuildXmlFile(DomainList.valuesCount, ""); }
			set
			{
				if (value != null)
				{
                    activeUri[DomainList.valuesCount] = new SelectionResolver(value);
                }
				else
				{
					activeUri[DomainList.valuesCount] = null;
				}
			}
		}

		public DateTime AttachToolbar
		{
			get
			{
				// An absent or empty stored value reads back as DateTime.MinValue, not as the
				// current time.
				DateTime converted = DateTime.MinValue;
                string text = activeUri.RebuildXmlFile(ToolboxStream.ListImage(26337), "");
                if (text != "")
                {
                    converted = ConfigOptions.FormatTreeNode(text);
				}
                return converted;
			}
            set
            {
                activeUri[DomainList.firstContainer] = new SelectionResolver(ConfigOptions.CloseReference(value));
            }
		}

		public DateTime CloseReference
		{
			get
			{
				DateTime converted = DateTime.MinValue;
                string text = activeUri.RebuildXmlFile(ToolboxStream.ListImage(26364), "");
                if (text != "")
                {
                    converted = ConfigOptions.FormatTreeNode(text);
				}
                return converted;
			}
            set
            {
                activeUri[DomainList.firstData] = new SelectionResolver(ConfigOptions.CloseReference(value));
            }
		}

		public StoreCollection FormatTreeNode
		{
			get { return firstNames; }
			internal set
			{
				// The parent is compared by reference, so setting the same parent again leaves the
				// dictionary unchanged; null clears the stored back link.
				if (value != firstNames)
				{
					firstNames = value;
					if (firstNames != null)
                        activeUri[DomainList.idID] = firstNames.BuildAssembly;
					else
						activeUri[DomainList.idID] = null;
				}
			}
		}

		public ComponentType OrderStream
		{
			get { return sessionToken; }
        }

        public PageSite BuildSymbol
        {
            get { return outputAvailable; }
            set
            {
                if (outputAvailable != value)
                {
                    outputAvailable = value;
                    if (outputAvailable != null)
                        activeUri[DomainList.messageLength] = outputAvailable.ListImage;
                    else
                        activeUri[DomainList.messageLength] = null;
                }
            }
        }

        public ImageLayout DisablePage
        {
            get { return categoryAvailable; }
            set
            {
                if (categoryAvailable != value)
                {
                    categoryAvailable = value;
                    if (categoryAvailable != null)
                        activeUri[DomainList.outputInitialized] = categoryAvailable.InsertActivator;
                    else
                        activeUri[DomainList.outputInitialized] = null;
                }
            }
        }

		/// <summary>
		/// Returns the largest id in this subtree, starting from the xClass floor, so a caller can
		/// hand out ids above it.
		/// </summary>
		internal int Reduce()
		{
            int maxId = Convert.ToInt32(DomainList.xClass);

			if (maxId < AllocateSymbol)
			{
				maxId = AllocateSymbol;
			}

			for (int i = 0; i < sessionToken.Count; ++i)
			{
				int childMaxId = sessionToken[i].Reduce();
				if (maxId < childMaxId)
				{
					maxId = childMaxId;
				}
			}

			return maxId;
		}

        /// <summary>
        /// Numbers the subtree depth first, parent before children, and leaves the counter one past
        /// the last id used. For example, starting at 5 with two leaf children gives 5, 6 and 7,
        /// and the counter ends at 8.
        /// </summary>
        internal void EnablePage(ref int activeUri)
        {
            AllocateSymbol = activeUri;

            ++activeUri;

            for (int i = 0; i < sessionToken.Count; ++i)
            {
                sessionToken[i].EnablePage(ref activeUri);
            }
        }

		/// <summary>
		/// Depth-first search by id that returns the first match, or null when no entry in the
		/// subtree has that id.
		/// </summary>
		internal StoreCollection DeleteIcon(int activeUri)
		{
            StoreCollection toc = null;

            if (AllocateSymbol == activeUri)
            {
                toc = this;
            }
            else
            {
                for (int i = 0; i < sessionToken.Count; ++i)
                {
                    toc = sessionToken[i].DeleteIcon(activeUri);
                    if (toc != null)
                    {
                        break;
                    }
                }
            }

			return toc;
		}
	}

    /// <summary>
    /// Child list of one entry. Each change mirrors the list order into the linked chain inside the
    /// dictionaries, so both must stay in the same order.
    /// </summary>
    public class ComponentType : System.Collections.ObjectModel.Collection<StoreCollection>
    {
        private StoreCollection activeUri;
        private ComponentOptions firstNames;

        internal ComponentType(StoreCollection activeUri)
        {
            this.activeUri = activeUri;

            int i = 0;
            PaneScope tocEntry = activeUri.BuildAssembly[DomainList.wrapperID] as PaneScope;
            while (tocEntry != null)
            {
                StoreCollection toc = new StoreCollection(tocEntry);
                // The base insert skips the overridden InsertItem, because the chain being read
                // already exists and must not be rewritten while it is being walked.
                base.InsertItem(i, toc);
                ++i;

                tocEntry = tocEntry[DomainList.currentHandler] as PaneScope;
            }
        }

        public StoreCollection AllocateDockingPane
        {
            get { return activeUri; }
        }

        internal ComponentOptions DisconnectFile
        {
            get { return firstNames; }
            set { firstNames = value; }
        }

        protected override void InsertItem(int index, StoreCollection newItem)
        {
            if (newItem == null)
            {
                throw new ArgumentNullException(DomainList.optTreeNode);
            }

            base.InsertItem(index, newItem);
            // The item is already in Items here, so FormatNetwork can see the updated Count and
            // the neighbours on each side.
            newItem.FormatTreeNode = activeUri;

            FormatNetwork(index, newItem);
        }

        protected override void SetItem(int index, StoreCollection newItem)
        {
            if (newItem == null)
            {
                throw new ArgumentNullException(DomainList.optTreeNode);
            }

            StoreCollection oldItem = Items[index];

            // delete old item
            PaneScope beforeItem_OpsTocEntry = BuildAssembly(oldItem.BuildAssembly);
            // Unlinks the old item from its predecessor; the new item is then linked back in by
            // FormatNetwork.
            if (beforeItem_OpsTocEntry != null)
            {
                beforeItem_OpsTocEntry[DomainList.currentHandler] = null;
            }

            // remove old item
            oldItem.BuildAssembly[DomainList.currentHandler] = null;

            oldItem.FormatTreeNode = null;

            base.SetItem(index, newItem);
            newItem.FormatTreeNode = activeUri;

            FormatNetwork(index, newItem);
        }

        protected override void RemoveItem(int index)
        {
            StoreCollection oldItem = Items[index];

            // Removed from Items first, so the predecessor search below walks the stored chain,
            // which still holds the old item.
            base.RemoveItem(index);

            // delete old item
            PaneScope beforeItem_OpsTocEntry = BuildAssembly(oldItem.BuildAssembly);
            if (beforeItem_OpsTocEntry != null)
            {
                beforeItem_OpsTocEntry[DomainList.currentHandler] = null;
            }

            PaneScope afterItem_OpsTocEntry = oldItem.BuildAssembly[DomainList.currentHandler] as PaneScope;
            // Bridges over the removed item, e.g. A-B-C becomes A-C; when the head is removed, the
            // head pointer is reset below instead.
            if ((beforeItem_OpsTocEntry != null) && (afterItem_OpsTocEntry != null))
            {
                beforeItem_OpsTocEntry[DomainList.currentHandler] = afterItem_OpsTocEntry;
            }
            oldItem.BuildAssembly[DomainList.currentHandler] = null;

            // update activeUri
            if (index == 0)
            {
                activeUri.BuildAssembly[DomainList.wrapperID] = null;
                if (Count > 0)
                {
                    activeUri.BuildAssembly[DomainList.wrapperID] = Items[0].BuildAssembly;
                }
            }

            oldItem.FormatTreeNode = null;
        }

        protected override void ClearItems()
        {
            // Only the head pointer and each child's own subtree are cleared; the sibling links
            // between the cleared items stay in their dictionaries.
            activeUri.BuildAssembly[DomainList.wrapperID] = null;

            foreach (StoreCollection toc in Items)
            {
                toc.OrderStream.Clear();
            }

            base.ClearItems();
        }

        /// <summary>
        /// Relinks the item at this index to its neighbours. It must be called after Items already
        /// holds the item at that index.
        /// </summary>
        private void FormatNetwork(int activeUri, StoreCollection firstNames)
        {
            // if first
            if (activeUri == 0)
            {
                if (Count > 1)
                {
                    // get the base tocEntry on the insert tocEntry
                    firstNames.BuildAssembly[DomainList.currentHandler] = Items[1].BuildAssembly;
                }
                this.activeUri.BuildAssembly[DomainList.wrapperID] = firstNames.BuildAssembly;
            }
            // else if last
            else if (activeUri == (Count - 1))
            {
                firstNames.BuildAssembly[DomainList.currentHandler] = null;
                if (Count > 1)
                {
                    // Count is at least 2 whenever this branch runs with a nonzero index, so the
                    // previous item always exists here.
                    Items[activeUri - 1].BuildAssembly[DomainList.currentHandler] = firstNames.BuildAssembly;
                }
            }
            else
            {
                Items[activeUri - 1].BuildAssembly[DomainList.currentHandler] = firstNames.BuildAssembly;
                firstNames.BuildAssembly[DomainList.currentHandler] = Items[activeUri + 1].BuildAssembly;
            }
        }

        /// <summary>
        /// Returns the chain node just before the given one, or null when it is the head. Null is
        /// also returned when the node is not in the chain at all, so the two cases cannot be told
        /// apart.
        /// </summary>
        private PaneScope BuildAssembly(PaneScope activeUri)
        {
            PaneScope prevtocEntry = null;
            PaneScope tocEntry = this.activeUri.BuildAssembly[DomainList.wrapperID] as PaneScope;

            while ((tocEntry != null) && (tocEntry != activeUri))
            {
                prevtocEntry = tocEntry;
                tocEntry = tocEntry[DomainList.currentHandler] as PaneScope;
            }

            return prevtocEntry;
        }
    }
}
