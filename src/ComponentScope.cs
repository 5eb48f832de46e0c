using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// A list that mirrors every change into its backing array at the same index, so both keep the
    /// same order and length.
    /// </summary>
    public class ComponentScope : Collection<StoreDesigner>
    {
        private ProjectCollection array;

        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentScope"/> class.
        /// </summary>
        public ComponentScope()
            : base()
        {
            array = new ProjectCollection();
        }

        /// <summary>
        /// Adopts the array without adding its entries to the managed list, so the two can differ
        /// in length until items are added.
        /// </summary>
        internal ComponentScope(ProjectCollection array)
        {
            this.array = array;
        }

        internal IconType ListImage
        {
            get { return array; }
        }

        protected override void InsertItem(int index, StoreDesigner newItem)
        {
            base.InsertItem(index, newItem);
            array.RebuildPlugin(index, newItem.OpenConnection);
        }

        protected override void SetItem(int index, StoreDesigner newItem)
        {
            base.SetItem(index, newItem);
            array[index] = newItem.OpenConnection;
        }

        /// <param name="index">The zero-based index of the item to remove.</param>
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            array.SplitDomain(index);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            array.DisableEmulator();
        }
    }
}
