/*
 * Builds a tree of nodes stored as linked PaneScope dictionaries: each StoreCollection wraps one
 * dictionary holding its title, an integer id, two dates and links to its parent, first child and
 * next sibling. ComponentType is the child list of one node. It mirrors its items into a singly
 * linked chain that starts at the owner's wrapperID entry and continues through each child's
 * currentHandler entry, relinking on insert, replace and remove. Reduce, EnablePage and DeleteIcon
 * walk a subtree depth-first to find the highest id, renumber ids in preorder, and find a node by
 * id.
 */
using System;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class StoreCollection
    {
        private PaneScope dictionary;
        private StoreCollection parent;
        /// <summary>
        /// Child list, built from the dictionary's linked chain when this node is constructed.
        /// </summary>
        private ComponentType children;
        private PageSite outputAvailable;
        private ImageLayout categoryAvailable;

        /// <summary>
        /// Chains to the dictionary constructor with a new XmlFile, so the children are read from
        /// an empty dictionary and start empty. The type entry and both dates are set afterward.
        /// </summary>
        public StoreCollection()
			: this(new XmlFile())
		{
            dictionary[DomainList.dataInstance] = DomainList.rootName;
            AttachToolbar = DateTime.Now;
            CloseReference = DateTime.Now;
		}

		public StoreCollection(string title)
			: this()
		{
			ShowToolbox = title;
		}

        /// <summary>
        /// Loading path: takes an existing dictionary without adding a type entry or dates, then
        /// builds the child list from it, which wraps every descendant in turn.
        /// </summary>
        internal StoreCollection(PaneScope dictionary)
		{
			this.dictionary = dictionary;
			children = new ComponentType(this);
		}

        internal PaneScope BuildAssembly
		{
			get { return dictionary; }
			set { dictionary = value; }
		}

		internal int AllocateSymbol
		{
            // The getter reads the id through PrintQueue, and the setter stores it under
            // containerMap wrapped in a ContextHelper.
            get { return dictionary.PrintQueue(ToolboxStream.ListImage(48996), Convert.ToInt32(DomainList.xZoom)); }
            set { dictionary[DomainList.containerMap] = new ContextHelper(value); }
        }

		public string ShowToolbox
		{
			get { return dictionary.RebuildXmlFile(DomainList.optionsInitialized, ""); }
			set
			{
				// A title may not be null or empty.
				if (string.IsNullOrEmpty(value))
				{
					throw new ArgumentNullException(DomainList.optText);
                }

                dictionary[DomainList.optionsInitialized] = new SelectionResolver(value);
			}
		}

		public string PublishTreeNode
		{
			get { return dictionary.RebuildXmlFile(DomainList.valuesCount, ""); }
			set
			{
				// Null clears the value by writing a null entry, whereas ShowToolbox throws on
				// null.
				if (value != null)
				{
                    dictionary[DomainList.valuesCount] = new SelectionResolver(value);
                }
				else
				{
					dictionary[DomainList.valuesCount] = null;
				}
			}
		}

		public DateTime AttachToolbar
		{
			get
			{
				DateTime converted = DateTime.MinValue;
                string text = dictionary.RebuildXmlFile(ToolboxStream.ListImage(26337), "");
                // Dates are stored as text produced by ConfigOptions.CloseReference and parsed
                // back by ConfigOptions.FormatTreeNode. An empty result reads as
                // DateTime.MinValue.
                if (text != "")
                {
                    converted = ConfigOptions.FormatTreeNode(text);
				}
                return converted;
			}
            set
            {
                dictionary[DomainList.firstContainer] = new SelectionResolver(ConfigOptions.CloseReference(value));
            }
		}

		public DateTime CloseReference
		{
			get
			{
				DateTime converted = DateTime.MinValue;
                string text = dictionary.RebuildXmlFile(ToolboxStream.ListImage(26364), "");
                if (text != "")
                {
                    converted = ConfigOptions.FormatTreeNode(text);
				}
                return converted;
			}
            set
            {
                dictionary[DomainList.firstData] = new SelectionResolver(ConfigOptions.CloseReference(value));
            }
		}

		public StoreCollection FormatTreeNode
		{
			get { return parent; }
			// ComponentType sets this when the node is added, replaced or removed. The parent's
			// dictionary is stored under idID, and null writes null there.
			internal set
			{
				if (value != parent)
				{
					parent = value;
					if (parent != null)
                        dictionary[DomainList.idID] = parent.BuildAssembly;
					else
						dictionary[DomainList.idID] = null;
				}
			}
		}

		public ComponentType OrderStream
		{
			get { return children; }
        }

        public PageSite BuildSymbol
        {
            get { return outputAvailable; }
            set
            {
                // Only a new reference is written: its dictionary is stored under messageLength,
                // and null clears that entry.
                if (outputAvailable != value)
                {
                    outputAvailable = value;
                    if (outputAvailable != null)
                        dictionary[DomainList.messageLength] = outputAvailable.ListImage;
                    else
                        dictionary[DomainList.messageLength] = null;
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
                        dictionary[DomainList.outputInitialized] = categoryAvailable.InsertActivator;
                    else
                        dictionary[DomainList.outputInitialized] = null;
                }
            }
        }

		/// <summary>
		/// Returns the largest id in this subtree, never less than the xClass starting value; each
		/// child's result already covers its own descendants.
		/// </summary>
		internal int Reduce()
		{
            int maxId = Convert.ToInt32(DomainList.xClass);

			if (maxId < AllocateSymbol)
			{
				maxId = AllocateSymbol;
			}

			for (int i = 0; i < children.Count; ++i)
			{
				int childMaxId = children[i].Reduce();
				if (maxId < childMaxId)
				{
					maxId = childMaxId;
				}
			}

			return maxId;
		}

        /// <summary>
        /// Renumbers the subtree in preorder: this node takes nextId, then each child subtree
        /// follows in order. Starting at 1 on a node with two childless children gives ids 1, 2 and
        /// 3 and leaves nextId at 4.
        /// </summary>
        internal void EnablePage(ref int nextId)
        {
            AllocateSymbol = nextId;

            ++nextId;

            for (int i = 0; i < children.Count; ++i)
            {
                children[i].EnablePage(ref nextId);
            }
        }

		/// <summary>
		/// Preorder search that returns this node if its id matches, otherwise the first match
		/// found in the child subtrees in order, or null.
		/// </summary>
		internal StoreCollection DeleteIcon(int id)
		{
            StoreCollection toc = null;

            if (AllocateSymbol == id)
            {
                toc = this;
            }
            else
            {
                for (int i = 0; i < children.Count; ++i)
                {
                    toc = children[i].DeleteIcon(id);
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
    /// Child list of one StoreCollection. Each change is mirrored into the owner's linked chain so
    /// the dictionaries describe the same order as the list.
    /// </summary>
    public class ComponentType : System.Collections.ObjectModel.Collection<StoreCollection>
    {
        private StoreCollection owner;
        private ComponentOptions firstNames;

        internal ComponentType(StoreCollection owner)
        {
            this.owner = owner;

            int i = 0;
            // Walks the existing chain from the owner's wrapperID entry through each
            // currentHandler link. base.InsertItem is used so loading does not relink entries that
            // are already linked.
            PaneScope tocEntry = owner.BuildAssembly[DomainList.wrapperID] as PaneScope;
            while (tocEntry != null)
            {
                StoreCollection toc = new StoreCollection(tocEntry);
                base.InsertItem(i, toc);
                ++i;

                tocEntry = tocEntry[DomainList.currentHandler] as PaneScope;
            }
        }

        public StoreCollection AllocateDockingPane
        {
            get { return owner; }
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
            // The new child gets this owner as its parent before it is linked into the chain.
            newItem.FormatTreeNode = owner;

            FormatNetwork(index, newItem);
        }

        protected override void SetItem(int index, StoreCollection newItem)
        {
            if (newItem == null)
            {
                throw new ArgumentNullException(DomainList.optTreeNode);
            }

            // The old item's predecessor is found by walking the chain, and its link is cut so the
            // old dictionary is detached. FormatNetwork then links the replacement into the same
            // position.
            StoreCollection oldItem = Items[index];

            // delete old item
            PaneScope beforeItem_OpsTocEntry = BuildAssembly(oldItem.BuildAssembly);
            if (beforeItem_OpsTocEntry != null)
            {
                beforeItem_OpsTocEntry[DomainList.currentHandler] = null;
            }

            // remove old item
            oldItem.BuildAssembly[DomainList.currentHandler] = null;

            oldItem.FormatTreeNode = null;

            base.SetItem(index, newItem);
            newItem.FormatTreeNode = owner;

            FormatNetwork(index, newItem);
        }

        protected override void RemoveItem(int index)
        {
            StoreCollection oldItem = Items[index];

            // The dictionaries still hold the old chain after base.RemoveItem, so the predecessor
            // lookup below still finds the removed item.
            base.RemoveItem(index);

            // delete old item
            PaneScope beforeItem_OpsTocEntry = BuildAssembly(oldItem.BuildAssembly);
            if (beforeItem_OpsTocEntry != null)
            {
                beforeItem_OpsTocEntry[DomainList.currentHandler] = null;
            }

            PaneScope afterItem_OpsTocEntry = oldItem.BuildAssembly[DomainList.currentHandler] as PaneScope;
            // The predecessor is bridged to the removed item's successor. When there is no
            // predecessor, the owner's head entry is reset below instead.
            if ((beforeItem_OpsTocEntry != null) && (afterItem_OpsTocEntry != null))
            {
                beforeItem_OpsTocEntry[DomainList.currentHandler] = afterItem_OpsTocEntry;
            }
            oldItem.BuildAssembly[DomainList.currentHandler] = null;

            // update owner
            if (index == 0)
            {
                // Removing the first child moves the head to the new first item, or leaves it null
                // when the list is now empty.
                owner.BuildAssembly[DomainList.wrapperID] = null;
                if (Count > 0)
                {
                    owner.BuildAssembly[DomainList.wrapperID] = Items[0].BuildAssembly;
                }
            }

            oldItem.FormatTreeNode = null;
        }

        protected override void ClearItems()
        {
            // Clearing also empties every grandchild list, through each child's own ComponentType.
            owner.BuildAssembly[DomainList.wrapperID] = null;

            foreach (StoreCollection toc in Items)
            {
                toc.OrderStream.Clear();
            }

            base.ClearItems();
        }

        /// <summary>
        /// Links the item at index into the chain after the base list already holds it. For
        /// children A and B with X inserted at 1, Count is 3, so index 1 takes the middle branch:
        /// A's link is set to X and X's link to B.
        /// </summary>
        private void FormatNetwork(int index, StoreCollection item)
        {
            // if first
            if (index == 0)
            {
                if (Count > 1)
                {
                    // get the base tocEntry on the insert tocEntry
                    item.BuildAssembly[DomainList.currentHandler] = Items[1].BuildAssembly;
                }
                this.owner.BuildAssembly[DomainList.wrapperID] = item.BuildAssembly;
            }
            // else if last
            else if (index == (Count - 1))
            {
                // A last item ends the chain, and its predecessor, if any, now points to it.
                item.BuildAssembly[DomainList.currentHandler] = null;
                if (Count > 1)
                {
                    Items[index - 1].BuildAssembly[DomainList.currentHandler] = item.BuildAssembly;
                }
            }
            else
            {
                Items[index - 1].BuildAssembly[DomainList.currentHandler] = item.BuildAssembly;
                item.BuildAssembly[DomainList.currentHandler] = Items[index + 1].BuildAssembly;
            }
        }

        /// <summary>
        /// Walks the chain from the owner's head and returns the entry just before node. It returns
        /// null when node is the head or the chain is empty.
        /// </summary>
        private PaneScope BuildAssembly(PaneScope node)
        {
            PaneScope prevtocEntry = null;
            PaneScope tocEntry = this.owner.BuildAssembly[DomainList.wrapperID] as PaneScope;

            while ((tocEntry != null) && (tocEntry != node))
            {
                prevtocEntry = tocEntry;
                tocEntry = tocEntry[DomainList.currentHandler] as PaneScope;
            }

            return prevtocEntry;
        }
    }
}
