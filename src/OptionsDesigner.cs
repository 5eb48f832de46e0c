/*
 * Holds a list of child nodes backed by an array and belongs to a StreamCollection parent. Loading
 * wraps each array entry through StreamCollection.SearchToolbox; later inserts and replacements
 * also write the item's object into the array and point StreamCollection items at the parent. A
 * nested OptionsDesigner is refused.
 */
using System;
using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class OptionsDesigner : Collection<AspectEventArgs>, ConnectionManager, AspectEventArgs
    {
        private ProjectCollection kids;
        private StreamCollection parent;

        /// <summary>
        /// Initializes a new instance of the <see cref="OptionsDesigner"/> class.
        /// </summary>
        public OptionsDesigner()
            : base()
        {
            kids = new ProjectCollection();
        }

        internal OptionsDesigner(StreamCollection parent, ProjectCollection kids, MethodFactory document)
        {
            this.parent = parent;
            this.kids = kids;

            for (int i = LineTableEditorAttribute.AllocateDockingPane(34780); i < kids.LoadDirectory; i += LineTableEditorAttribute.AllocateDockingPane(34784))
            {
                // Entries SearchToolbox cannot wrap yield null and get no item, but they stay in
                // the array.
                AspectEventArgs item = StreamCollection.SearchToolbox(parent, kids[i], document);
                if (item != null)
                {
                    // base.InsertItem skips the override, so the array is not written again;
                    // SearchToolbox has already set each StreamCollection's parent.
                    base.InsertItem(Count, item);
                }
            }
        }

        /// <summary>
        /// Setting this does not update existing items; StreamCollection.EnableVector walks the
        /// items itself after setting it.
        /// </summary>
        internal StreamCollection InsertActivator
        {
            get { return parent; }
            set { parent = value; }
        }

        /// <summary>
        /// Reduces the object to an external representation for use by serialization mechanisms.
        /// </summary>
        /// <value>
        /// The serialization value instance.
        /// </value>
        public IconType Reduce
        {
            get { return kids; }
        }

        protected override void InsertItem(int index, AspectEventArgs newItem)
        {
            // Lists do not nest: an OptionsDesigner item throws before the list or array changes.
            if (newItem is OptionsDesigner)
            {
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(49920));
            }
            base.InsertItem(index, newItem);
            kids.RebuildPlugin(index, newItem.Reduce);
            if (newItem is StreamCollection)
            {
                ((StreamCollection)newItem).InsertActivator = parent;
            }
        }

        protected override void SetItem(int index, AspectEventArgs newItem)
        {
            if (newItem is OptionsDesigner)
            {
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(49920));
            }
            base.SetItem(index, newItem);
            kids[index] = newItem.Reduce;

            if (newItem is StreamCollection)
            {
                ((StreamCollection)newItem).InsertActivator = parent;
            }
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            // Removes the array entry at the same index as the list item.
            kids.SplitDomain(index);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            kids.DisableEmulator();
        }
    }
}
