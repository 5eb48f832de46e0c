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
        /// Adopts the array and wraps each of its entries at the same index; an entry that is not
        /// a dictionary is wrapped with none, so the indexes stay aligned.
        /// </summary>
        internal ComponentScope(ProjectCollection array)
        {
            this.array = array;
            for (int i = 0; i < array.LoadDirectory; i++)
            {
                // The base insert is used so the array being read is not changed while loading.
                base.InsertItem(i, new StoreDesigner(array[i] as PaneScope));
            }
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
