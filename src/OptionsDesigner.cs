using System;
using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// A list of kids mirrored into an array; nested lists are rejected because a kid array cannot
    /// hold another list.
    /// </summary>
    public class OptionsDesigner : Collection<AspectEventArgs>, ConnectionManager, AspectEventArgs
    {
        private ProjectCollection generatorMap;
        private StreamCollection userDataSet;

        /// <summary>
        /// Initializes a new instance of the <see cref="OptionsDesigner"/> class.
        /// </summary>
        public OptionsDesigner()
            : base()
        {
            generatorMap = new ProjectCollection();
        }

        internal OptionsDesigner(StreamCollection activeUri, ProjectCollection firstNames, MethodFactory sessionToken)
        {
            userDataSet = activeUri;
            generatorMap = firstNames;

            // Kid entries that resolve to null are skipped, so list indexes can then run behind
            // array indexes.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(34780); i < firstNames.LoadDirectory; i += LineTableEditorAttribute.AllocateDockingPane(34784))
            {
                AspectEventArgs item = StreamCollection.SearchToolbox(activeUri, firstNames[i], sessionToken);
                if (item != null)
                {
                    // The base insert is used so the array being read is not changed while
                    // loading.
                    base.InsertItem(Count, item);
                }
            }
        }

        internal StreamCollection InsertActivator
        {
            get { return userDataSet; }
            set { userDataSet = value; }
        }

        /// <summary>
        /// Reduces the object to an external representation for use by serialization mechanisms.
        /// </summary>
        /// <value>
        /// The serialization value instance.
        /// </value>
        public IconType Reduce
        {
            get { return generatorMap; }
        }

        protected override void InsertItem(int index, AspectEventArgs newItem)
        {
            if (newItem is OptionsDesigner)
            {
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(49920));
            }
            base.InsertItem(index, newItem);
            generatorMap.RebuildPlugin(index, newItem.Reduce);
            if (newItem is StreamCollection)
            {
                ((StreamCollection)newItem).InsertActivator = userDataSet;
            }
        }

        protected override void SetItem(int index, AspectEventArgs newItem)
        {
            if (newItem is OptionsDesigner)
            {
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(49920));
            }
            base.SetItem(index, newItem);
            generatorMap[index] = newItem.Reduce;

            if (newItem is StreamCollection)
            {
                ((StreamCollection)newItem).InsertActivator = userDataSet;
            }
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            generatorMap.SplitDomain(index);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            generatorMap.DisableEmulator();
        }
    }
}
