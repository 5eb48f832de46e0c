namespace IXVAVIK.Applications.PDFXplorer
{
    using System.Collections.ObjectModel;

    /// <summary>
    /// Represents a collection of directory options.
    /// </summary>
    public class PathLayout : Collection<DirectoryOptions>
    {
        private ProjectCollection array;

        /// <summary>
        /// The collection mirrors the given array. Entries that are not dictionaries are skipped,
        /// so indexes here can differ from the array's indexes.
        /// </summary>
        internal PathLayout(ProjectCollection array)
        {
            this.array = array;

            // Add existing directory options from the ProjectCollection to the local collection.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2652650); i < array.LoadDirectory; i += LineTableEditorAttribute.AllocateDockingPane(2652654))
            {
                PaneScope scpObj = array[i] as PaneScope;
                if (scpObj != null)
                {
                    DirectoryOptions newDo = new DirectoryOptions(scpObj);
                    this.Items.Add(newDo);
                }
            }
        }

        /// <summary>
        /// Occurs when an item is inserted in the collection.
        /// </summary>
        /// <param name="index">The position to insert.</param>
        /// <param name="newItem">The item to insert.</param>
        protected override void InsertItem(int index, DirectoryOptions newItem)
        {
            // The item is added only when this check returns the expected value. Otherwise the
            // insert is ignored without an error, and neither the list nor the array changes.
            if (array.PrintServer(newItem.ShowToolbox) == LineTableEditorAttribute.AllocateDockingPane(2652646))
            {
                int arrayIndex = this.ArrayIndexOf(index);
                base.InsertItem(index, newItem);
                // The item goes into the array just before the array entry of the item it now precedes.
                array.RebuildPlugin(arrayIndex, newItem.ShowToolbox);
            }
        }

        private int ArrayIndexOf(int index)
        {
            int arrayIndex = index >= 0 && index < this.Count ? array.PrintServer(this[index].ShowToolbox) : -1;
            return arrayIndex < 0 ? array.LoadDirectory : arrayIndex;
        }

        /// <summary>
        /// Occurs when an item is replaced in the collection.
        /// </summary>
        /// <param name="index">The position to modify.</param>
        /// <param name="newItem">The new item for the index.</param>
        protected override void SetItem(int index, DirectoryOptions newItem)
        {
            int arrayIndex = this.ArrayIndexOf(index);
            base.SetItem(index, newItem);
            // Writes over the array slot that holds the replaced item.
            array[arrayIndex] = newItem.ShowToolbox;
        }

        /// <summary>
        /// Occurs when an item is removed from the collection.
        /// </summary>
        /// <param name="index">The position of the item to remove.</param>
        protected override void RemoveItem(int index)
        {
            // The item is read before the base removal, because afterwards that index refers to
            // the next item.
            DirectoryOptions oldItem = this[index];
            base.RemoveItem(index);
            // Removal from the array goes by item, not by position.
            array.UnregisterPane(oldItem.ShowToolbox);
        }

        /// <summary>
        /// Occurs when items are cleared in the collection.
        /// </summary>
        protected override void ClearItems()
        {
            base.ClearItems();
            // The local list is emptied first, and then the array is emptied as well.
            array.DisableEmulator();
        }
    }
}
