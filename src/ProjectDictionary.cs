/*
 * Keeps a Collection of ToolbarFactory objects in step with a ProjectCollection of their PaneScope
 * objects stored in a parent PaneScope. The constructor wraps each PaneScope entry from
 * ResolveDeployment("06B826", null) in a ToolbarFactory and skips entries of any other type. The
 * overridden insert, set, remove and clear methods update the item list and the stored collection
 * together. They create the collection under DomainList.childNode when needed and null that key
 * when the collection empties or is cleared.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class ProjectDictionary : System.Collections.ObjectModel.Collection<ToolbarFactory>
        {
            PaneScope dictionary;

            internal ProjectDictionary(PaneScope dictionary)
            {
                this.dictionary = dictionary;
                // A missing collection leaves the list empty. Items are added through Items.Add,
                // which bypasses the InsertItem override, so loading writes nothing back to the
                // scope.
                ProjectCollection list =
                  dictionary.ResolveDeployment("06B826", null);

                if (list != null)
                {
                    for (int i = 0; i < list.LoadDirectory; i += 1)
                    {
                        PaneScope scope = list[i] as PaneScope;

                        if (scope != null)
                        {
                            ToolbarFactory elem =
                              new ToolbarFactory(scope);

                            Items.Add(elem);
                        }
                    }
                }
            }

            protected override void InsertItem(
              int index, ToolbarFactory newItem)
            {
                ProjectCollection list =
                  dictionary.ResolveDeployment("06B826", null);

                if (list == null)
                {
                    list = new ProjectCollection();
                    dictionary[DomainList.childNode] = list;
                }

                if (list.PrintServer(newItem.ListImage) == -1)
                {
                    // The work happens only when PrintServer returns -1 for the new scope;
                    // otherwise the call changes nothing. The position is taken from the item
                    // currently at index, before base.InsertItem shifts it, or is LoadDirectory
                    // when appending at Count.
                    int arrayIndex = index < Count ? list.PrintServer(base[index].ListImage) : list.LoadDirectory;
                    base.InsertItem(index, newItem);
                    list.RebuildPlugin(arrayIndex, newItem.ListImage);
                }
            }

            protected override void SetItem(int index, ToolbarFactory newItem)
            {
                ProjectCollection list = dictionary.
                  ResolveDeployment("06B826", null);

                if (list == null)
                {
                    list = new ProjectCollection();
                    // This saves under the same key as the insert path, while the list is
                    // always looked up under the key read in the constructor.
                    dictionary[DomainList.childNode] = list;
                }

                // This must be read before base.SetItem overwrites base[index], because only the
                // old item's scope locates the slot to replace.
                int arrayIndex = list.PrintServer(base[index].ListImage);
                base.SetItem(index, newItem);
                list[arrayIndex] = newItem.ListImage;
            }

            protected override void RemoveItem(int index)
            {
                // The item is kept so that its scope can still be unregistered after
                // base.RemoveItem drops it.
                ToolbarFactory removed = base[index];
                base.RemoveItem(index);
                // Removal and clearing work on the key written by SetItem and InsertItem.
                ProjectCollection list =
                  dictionary[DomainList.childNode] as ProjectCollection;

                if (list != null)
                {
                    list.UnregisterPane(removed.ListImage);
                    // Once the last scope is unregistered, the key is set to null rather than
                    // holding an empty collection.
                    if (list.LoadDirectory == 0)
                    {
                        dictionary[DomainList.childNode] = null;
                    }
                }
            }

            protected override void ClearItems()
            {
                base.ClearItems();
                // Clearing drops the stored collection in one step instead of unregistering each
                // scope.
                dictionary[DomainList.childNode] = null;
            }
        }
}
