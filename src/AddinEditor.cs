using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// A list of elements kept index for index with its backing array.
    /// </summary>
    public class AddinEditor : Collection<StreamCollection>, ConnectionManager
    {
        private ProjectCollection fontCollection;
        private IconType messageID;

        /// <summary>
        /// Initializes a new instance of the <see cref="AddinEditor"/> class.
        /// </summary>
        public AddinEditor()
            : base()
        {
            fontCollection = new ProjectCollection();
        }

        internal AddinEditor(ProjectCollection activeUri, MethodFactory firstNames)
        {
            fontCollection = activeUri;

            // Uses the base insert so loading does not write entries back into the array that is
            // being read.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(34772); i < activeUri.LoadDirectory; i += LineTableEditorAttribute.AllocateDockingPane(34776))
            {
                StreamCollection item = new StreamCollection(activeUri[i] as PaneScope, firstNames);
                base.InsertItem(i, item);
            }
        }

        internal IconType SaveBuilder
        {
            get { return fontCollection; }
        }

        internal IconType ShowContext
        {
            get { return messageID; }
            set { messageID = value; }
        }

        public IconType DisableFunction
        {
            get { return fontCollection; }
        }

        protected override void InsertItem(int index, StreamCollection newItem)
        {
            base.InsertItem(index, newItem);
            // Items added later take the stored parent object, when one was set.
            if (messageID != null) newItem.ShowContext = messageID;
            fontCollection.RebuildPlugin(index, newItem.CopyIcon);
        }

        protected override void SetItem(int index, StreamCollection newItem)
        {
            base.SetItem(index, newItem);
            if (messageID != null) newItem.ShowContext = messageID;

            fontCollection[index] = newItem.CopyIcon;
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            fontCollection.SplitDomain(index);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            fontCollection.DisableEmulator();
        }
    }
}
