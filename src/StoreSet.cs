using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class StoreSet : Collection<FunctionSettings>
    {
        ProjectCollection entries;

        public StoreSet()
        {
            entries = new ProjectCollection();
        }
        /// <summary>
        /// Items already in the map are reused, so an entry reached twice gives the same
        /// FunctionSettings object; items that are not dictionaries are skipped.
        /// </summary>
        internal StoreSet(ProjectCollection entries, Dictionary<PaneScope, FunctionSettings> cache)
        {
            FunctionSettings m = null;
            this.entries = entries;
            for (int i = LineTableEditorAttribute.AllocateDockingPane(68841); i < entries.LoadDirectory; i += LineTableEditorAttribute.AllocateDockingPane(68845)) {
                PaneScope svcKey = entries[i] as PaneScope;
                if (svcKey != null) {
                    if (cache.ContainsKey(svcKey))
                        m = cache[svcKey];
                    else
                        m = FunctionSettings.OrderStream(svcKey, cache);
                    // Appends at the current item count, so skipped entries leave no gap.
                    base.InsertItem(base.Count, m);
                }
            }
        }
        internal ProjectCollection ListImage
        {
            get { return entries; }
        }
        protected override void InsertItem(int index, FunctionSettings newAction)
        {
            base.InsertItem(index, newAction);
            // The action is placed in the backing array only if it is not there already, so no
            // duplicate entry is made.
            if (entries.PrintServer(newAction.CloseReference) == LineTableEditorAttribute.AllocateDockingPane(68837))
                entries.RebuildPlugin(index, newAction.CloseReference);
        }
        /// <summary>
        /// Replaces the Action at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the Action to replace.</param>
        /// <param name="action">The Action.</param>
        protected override void SetItem(int index, FunctionSettings action)
        {
            int pos = entries.PrintServer(this[index].CloseReference);
            base.SetItem(index, action);
            if (pos != LineTableEditorAttribute.AllocateDockingPane(68837))
                entries[pos] = action.CloseReference;
        }
        /// <summary>
        /// Removes the action at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the action to remove.</param>
        protected override void RemoveItem(int index)
        {
            // The item is read before removal because its reference is what removes it from the
            // backing array.
            FunctionSettings removed = this[index];
            base.RemoveItem(index);
            entries.UnregisterPane(removed.CloseReference);
        }
        /// <summary>
        /// Removes all Actions from the System.Collections.ObjectModel.Collection`1.
        /// </summary>
        protected override void ClearItems()
        {
            base.ClearItems();
            entries.DisableEmulator();
        }
    }
}
