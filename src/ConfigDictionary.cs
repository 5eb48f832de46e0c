/*
 * Keeps the item list of one ControlToken in step with the owner's
 * PublishTreeNode.IncreaseAssistant list of elements, position for position, and reports each
 * change to the owner's AllocateSymbol. Insert, remove, set and clear go through the Collection
 * overrides, which attach the item to the owner and update the mirrored list. Insert, remove,
 * clear and FormatNetwork then send an ActivatorToken naming the change kind, the affected items
 * with their indexes, the owner and the owner's index in AllocateSymbol.DisablePage.
 * DisconnectFile and BuildAssembly call the base methods directly, so they skip the mirror and the
 * notification.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    public class ConfigDictionary : Collection<PageQueue>
    {
        private ControlToken owner;

        /// <summary>
        /// Read and written through AllocateDockingPane. When set, InsertItem decides whether to
        /// notify from a looked-up value instead of from whether the owner has an AllocateSymbol.
        /// </summary>
        private bool firstNames;

        internal ConfigDictionary(ControlToken owner)
        {
            this.owner = owner;
        }

        internal bool AllocateDockingPane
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

        protected override void InsertItem(int index, PageQueue item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(ToolboxStream.ListImage(12808));
            }

            base.InsertItem(index, item);

            // Attaching the owner is what lets the item's own EditMethod find a container to
            // notify.
            item.RebuildCondition = owner;

            // Takes the owner's AllocateSymbol.OpenDockingPane() result, or a looked-up value when
            // the owner has no AllocateSymbol.
            item.ConnectFunction = owner.AllocateSymbol != null ? owner.AllocateSymbol.OpenDockingPane() : LineTableEditorAttribute.AllocateDockingPane(80322);

            // Only an element with no TogglePage is added to the mirrored list here, while
            // RemoveItem removes from the mirrored list at the index every time.
            if (item.LoadDirectory.TogglePage == null)
            {
                owner.PublishTreeNode.IncreaseAssistant.Insert(index, item.LoadDirectory);
            }

            if (firstNames ? LineTableEditorAttribute.AllocateDockingPane(80326) != 0 : owner.AllocateSymbol != null)
            {
                // The map records where the item went, e.g. an item inserted at 2 is sent as
                // {item: 2}.
                Dictionary<PageQueue, int> insert = new Dictionary<PageQueue, int>() { { item, index } };
                owner.AllocateSymbol.EnableNetwork(new ActivatorToken((Addin)LineTableEditorAttribute.AllocateDockingPane(80330), insert, owner, owner.AllocateSymbol.DisablePage.IndexOf(owner)), null);
            }
        }

        protected override void RemoveItem(int index)
        {
            // Read before removal, because afterwards the index refers to the next item.
            PageQueue result = base[index];

            base.RemoveItem(index);

            owner.PublishTreeNode.IncreaseAssistant.RemoveAt(index);

            if (owner.AllocateSymbol != null)
            {
                Dictionary<PageQueue, int> newValue = new Dictionary<PageQueue, int>() { { result, index } };
                owner.AllocateSymbol.EnableNetwork(new ActivatorToken((Addin)LineTableEditorAttribute.AllocateDockingPane(80334), newValue, owner, owner.AllocateSymbol.DisablePage.IndexOf(owner)), null);
            }
        }

        /// <summary>
        /// Replacing an item attaches it and mirrors it into the owner's list, but raises no notification.
        /// </summary>
        protected override void SetItem(int index, PageQueue item)
        {
            base.SetItem(index, item);

            item.RebuildCondition = owner;

            owner.PublishTreeNode.IncreaseAssistant[index] = item.LoadDirectory;
        }

        protected override void ClearItems()
        {
            base.ClearItems();

            owner.PublishTreeNode.IncreaseAssistant.Clear();

            if (owner.AllocateSymbol != null)
            {
                // Clearing sends a null map in place of items and indexes.
                owner.AllocateSymbol.EnableNetwork(new ActivatorToken((Addin)LineTableEditorAttribute.AllocateDockingPane(80338), null, owner, owner.AllocateSymbol.DisablePage.IndexOf(owner)), null);
            }
        }

        /// <summary>
        /// Empties only the item list: the owner's mirrored list keeps its elements and no
        /// notification is sent.
        /// </summary>
        internal void DisconnectFile()
        {
            base.ClearItems();
        }

        public void FormatNetwork(IEnumerable<PageQueue> items)
        {
            // Adding the same item twice makes Dictionary.Add throw, and an item not in the
            // collection is recorded with index -1 from IndexOf.
            Dictionary<PageQueue, int> indexes = new Dictionary<PageQueue, int>();

            foreach (PageQueue item in items)
            {
                indexes.Add(item, IndexOf(item));
            }

            int[] indexList = new int[indexes.Count];
            indexes.Values.CopyTo(indexList, LineTableEditorAttribute.AllocateDockingPane(80342));

            // Each removal shifts later items down by one, so the order of visits matters:
            // removing positions 1 and 3 from five items works if 3 goes first, while removing 1
            // first moves the old item 3 to position 2.
            Array.Sort(indexList);

            for (int index = indexList.Length - LineTableEditorAttribute.AllocateDockingPane(80346); (index < LineTableEditorAttribute.AllocateDockingPane(80354) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(80358); index -= LineTableEditorAttribute.AllocateDockingPane(80350))
            {
                // The base removal skips the override, so the whole batch is reported once below
                // with the full map.
                base.RemoveItem(indexList[index]);

                this.owner.PublishTreeNode.IncreaseAssistant.RemoveAt(indexList[index]);
            }

            if (this.owner.AllocateSymbol != null)
            {
                this.owner.AllocateSymbol.EnableNetwork(new ActivatorToken((Addin)LineTableEditorAttribute.AllocateDockingPane(80362), indexes, this.owner, this.owner.AllocateSymbol.DisablePage.IndexOf(this.owner)), null);
            }
        }

        /// <summary>
        /// Replaces the first entry whose element is the same as the given item's (compared with
        /// ==). It does not touch the mirrored list, which already holds that element, and sends no
        /// notification. The returned flag comes from looked-up values and depends on whether a
        /// match was found.
        /// </summary>
        internal bool BuildAssembly(ActivityStream item)
        {
            bool result = LineTableEditorAttribute.AllocateDockingPane(80366) != 0;
            for (int index = LineTableEditorAttribute.AllocateDockingPane(80370); index < Count; index += LineTableEditorAttribute.AllocateDockingPane(80378))
            {
                if (this[index].LoadDirectory == item.LoadDirectory)
                {
                    base.SetItem(index, item);
                    item.RebuildCondition = this.owner;
                    result = LineTableEditorAttribute.AllocateDockingPane(80374) != 0;
                    break;
                }
            }

            return result;
        }
    }
}
