namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    /// <summary>
    /// Ordered wrappers for one ControlToken; every change is mirrored into the owner's
    /// IncreaseAssistant list at the same index, so both lists must stay aligned.
    /// </summary>
    public class ConfigDictionary : Collection<PageQueue>
    {
        private ControlToken activeUri;

        private bool firstNames;

        internal ConfigDictionary(ControlToken activeUri)
        {
            this.activeUri = activeUri;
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

        /// <summary>
        /// Null items are rejected because each item is attached to the owner and dereferenced
        /// immediately afterwards.
        /// </summary>
        protected override void InsertItem(int index, PageQueue item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(ToolboxStream.ListImage(12808));
            }

            base.InsertItem(index, item);

            item.RebuildCondition = activeUri;

            // When the owner has no AllocateSymbol a configured fallback value is used instead of
            // asking it.
            item.ConnectFunction = activeUri.AllocateSymbol != null ? activeUri.AllocateSymbol.OpenDockingPane() : LineTableEditorAttribute.AllocateDockingPane(80322);

            // The element is added to the owner's list only when its TogglePage is null; an
            // element that already has one is not inserted again.
            if (item.LoadDirectory.TogglePage == null)
            {
                activeUri.PublishTreeNode.IncreaseAssistant.Insert(index, item.LoadDirectory);
            }

            // The insert notification goes out only when the owner has an AllocateSymbol, unless
            // the AllocateDockingPane flag replaces that check with a configured value.
            if (firstNames ? LineTableEditorAttribute.AllocateDockingPane(80326) != 0 : activeUri.AllocateSymbol != null)
            {
                Dictionary<PageQueue, int> insert = new Dictionary<PageQueue, int>() { { item, index } };
                activeUri.AllocateSymbol.EnableNetwork(new ActivatorToken((Addin)LineTableEditorAttribute.AllocateDockingPane(80330), insert, activeUri, activeUri.AllocateSymbol.DisablePage.IndexOf(activeUri)), null);
            }
        }

        protected override void RemoveItem(int index)
        {
            // The item is captured before removal so the notification can still name it together
            // with its former index.
            PageQueue result = base[index];

            base.RemoveItem(index);

            activeUri.PublishTreeNode.IncreaseAssistant.RemoveAt(index);

            if (activeUri.AllocateSymbol != null)
            {
                Dictionary<PageQueue, int> newValue = new Dictionary<PageQueue, int>() { { result, index } };
                activeUri.AllocateSymbol.EnableNetwork(new ActivatorToken((Addin)LineTableEditorAttribute.AllocateDockingPane(80334), newValue, activeUri, activeUri.AllocateSymbol.DisablePage.IndexOf(activeUri)), null);
            }
        }

        /// <summary>
        /// Replacing an item attaches it and mirrors it into the owner's list, but raises no notification.
        /// </summary>
        protected override void SetItem(int index, PageQueue item)
        {
            base.SetItem(index, item);

            item.RebuildCondition = activeUri;

            activeUri.PublishTreeNode.IncreaseAssistant[index] = item.LoadDirectory;
        }

        protected override void ClearItems()
        {
            base.ClearItems();

            activeUri.PublishTreeNode.IncreaseAssistant.Clear();

            if (activeUri.AllocateSymbol != null)
            {
                activeUri.AllocateSymbol.EnableNetwork(new ActivatorToken((Addin)LineTableEditorAttribute.AllocateDockingPane(80338), null, activeUri, activeUri.AllocateSymbol.DisablePage.IndexOf(activeUri)), null);
            }
        }

        /// <summary>
        /// Empties only this collection, leaving the owner's list and listeners untouched.
        /// </summary>
        internal void DisconnectFile()
        {
            base.ClearItems();
        }

        /// <summary>
        /// Bulk removal raising one notification; an item that appears twice makes Dictionary.Add
        /// throw before anything is removed.
        /// </summary>
        public void FormatNetwork(IEnumerable<PageQueue> activeUri)
        {
            Dictionary<PageQueue, int> indexes = new Dictionary<PageQueue, int>();

            foreach (PageQueue item in activeUri)
            {
                indexes.Add(item, IndexOf(item));
            }

            int[] indexList = new int[indexes.Count];
            indexes.Values.CopyTo(indexList, LineTableEditorAttribute.AllocateDockingPane(80342));

            // Indices are removed highest first, so earlier removals do not shift the positions
            // still waiting; for {2, 5} index 5 goes before 2.
            Array.Sort(indexList);

            for (int index = indexList.Length - LineTableEditorAttribute.AllocateDockingPane(80346); (index < LineTableEditorAttribute.AllocateDockingPane(80354) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(80358); index -= LineTableEditorAttribute.AllocateDockingPane(80350))
            {
                base.RemoveItem(indexList[index]);

                this.activeUri.PublishTreeNode.IncreaseAssistant.RemoveAt(indexList[index]);
            }

            if (this.activeUri.AllocateSymbol != null)
            {
                this.activeUri.AllocateSymbol.EnableNetwork(new ActivatorToken((Addin)LineTableEditorAttribute.AllocateDockingPane(80362), indexes, this.activeUri, this.activeUri.AllocateSymbol.DisablePage.IndexOf(this.activeUri)), null);
            }
        }

        /// <summary>
        /// Replaces the wrapper whose element matches and attaches the new one to the owner, but
        /// does not touch the owner's list or notify; only the first match is replaced.
        /// </summary>
        internal bool BuildAssembly(ActivityStream activeUri)
        {
            bool result = LineTableEditorAttribute.AllocateDockingPane(80366) != 0;
            for (int index = LineTableEditorAttribute.AllocateDockingPane(80370); index < Count; index += LineTableEditorAttribute.AllocateDockingPane(80378))
            {
                if (this[index].LoadDirectory == activeUri.LoadDirectory)
                {
                    base.SetItem(index, activeUri);
                    activeUri.RebuildCondition = this.activeUri;
                    result = LineTableEditorAttribute.AllocateDockingPane(80374) != 0;
                    break;
                }
            }

            return result;
        }
    }
}
