/*
 * Keeps a list of NodeDesigner items and, beside it, a ProjectCollection holding each item's pane
 * in the same order, which ImageLayout.ResolveSelection stores into the picture. Each override
 * changes both together so their positions stay aligned.
 */
using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class AspectStack : Collection<NodeDesigner>
    {
        #region Declarations

        private ProjectCollection panes;

        #endregion

        public AspectStack()
        {
            panes = new ProjectCollection();
        }

        #region Properties

        internal ProjectCollection ListImage => panes;

        #endregion

        #region Events

        /// <summary>
        /// The item is added only when PrintServer returns 0 for its pane; otherwise the call
        /// returns without adding anything and without an error.
        /// </summary>
        protected override void InsertItem(int index, NodeDesigner alternateImage)
        {
            if (panes.PrintServer(alternateImage.AllocateDockingPane) == 0)
            {
                base.InsertItem(index, alternateImage);

                panes.RebuildPlugin(index, alternateImage.AllocateDockingPane);
            }
        }

        protected override void SetItem(int index, NodeDesigner alternateImage)
        {
            base.SetItem(index, alternateImage);

            panes[index] = alternateImage.AllocateDockingPane;
        }

        protected override void RemoveItem(int index)
        {
            // Read before removal, because afterwards this index holds the next item.
            var removed = this[index];

            base.RemoveItem(index);

            panes.UnregisterPane(removed.AllocateDockingPane);
        }

        protected override void ClearItems()
        {
            base.ClearItems();

            panes.DisableEmulator();
        }

        #endregion
    }
}
