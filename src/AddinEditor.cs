/*
 * Keeps a list of StreamCollection wrappers in step with a backing array, one item per array entry
 * at the same index. Each insert, replace, remove or clear runs on the list first and then on the
 * array, and a shared parent value, when set, is pushed into every inserted or replaced item.
 */
using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class AddinEditor : Collection<StreamCollection>, ConnectionManager
    {
        private ProjectCollection array;
        /// <summary>
        /// Parent value written into each item's ShowContext on insert or replace; while it is
        /// null, an item keeps its own parent entry.
        /// </summary>
        private IconType messageID;

        /// <summary>
        /// Initializes a new instance of the <see cref="AddinEditor"/> class.
        /// </summary>
        public AddinEditor()
            : base()
        {
            array = new ProjectCollection();
        }

        internal AddinEditor(ProjectCollection array, MethodFactory document)
        {
            this.array = array;

            for (int i = LineTableEditorAttribute.AllocateDockingPane(34772); i < array.LoadDirectory; i += LineTableEditorAttribute.AllocateDockingPane(34776))
            {
                StreamCollection item = new StreamCollection(array[i] as PaneScope, document);
                // base.InsertItem skips the override, so the array, which already holds these
                // entries, is not inserted into again.
                base.InsertItem(i, item);
            }
        }

        internal IconType SaveBuilder
        {
            get { return array; }
        }

        internal IconType ShowContext
        {
            get { return messageID; }
            set { messageID = value; }
        }

        public IconType DisableFunction
        {
            get { return array; }
        }

        protected override void InsertItem(int index, StreamCollection newItem)
        {
            base.InsertItem(index, newItem);
            if (messageID != null) newItem.ShowContext = messageID;
            // Same index as the list insert, which keeps list and array positions aligned.
            array.RebuildPlugin(index, newItem.CopyIcon);
        }

        protected override void SetItem(int index, StreamCollection newItem)
        {
            base.SetItem(index, newItem);
            if (messageID != null) newItem.ShowContext = messageID;

            array[index] = newItem.CopyIcon;
        }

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
