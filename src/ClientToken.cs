/*
 * Keeps a Collection of NetworkQueue objects in step with a ProjectCollection of their PaneScope
 * objects held inside a parent PaneScope. The constructor builds one NetworkQueue for each
 * PaneScope entry returned by ResolveDeployment("808A2", null), skipping entries of any other
 * type. The overridden insert, set, remove and clear methods apply each change to both the item
 * list and the stored ProjectCollection. They create that collection under DomainList.nextId when
 * it is missing and set the key to null once the collection is emptied or cleared.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class ClientToken : System.Collections.ObjectModel.Collection<NetworkQueue>
    {
        PaneScope dictionary;

        internal ClientToken(PaneScope dictionary)
        {
            this.dictionary = dictionary;
            ProjectCollection list = dictionary.ResolveDeployment(
              "808A2", null);

            if (list != null)
            {
                for (int i = 0; i < list.LoadDirectory; i += 1)
                {
                    PaneScope scope = list[i] as PaneScope;

                    if (scope != null)
                    {
                        NetworkQueue elem =
                          new NetworkQueue(scope);

                        Items.Add(elem);
                    }
                }
            }
        }


        protected override void InsertItem(
          int index, NetworkQueue newItem)
        {
            ProjectCollection list = dictionary.
              ResolveDeployment("808A2", null);

            if (list == null)
            {
                list = new ProjectCollection();
                dictionary[DomainList.nextId] = list;
            }

            if (list.PrintServer(newItem.ListImage) == -1)
            {
                // Something is inserted only when PrintServer returns -1 for the new scope;
                // otherwise neither list changes. The stored position is read before
                // base.InsertItem, because afterwards base[index] is the new item. When index
                // equals Count the item is appended, so the scope goes at LoadDirectory.
                int arrayIndex = index < Count ? list.PrintServer(base[index].ListImage) : list.LoadDirectory;
                base.InsertItem(index, newItem);
                list.RebuildPlugin(arrayIndex, newItem.ListImage);
            }
        }

        protected override void SetItem(int index, NetworkQueue newItem)
        {
            ProjectCollection list = dictionary.
              ResolveDeployment("808A2", null);

            if (list == null)
            {
                list = new ProjectCollection();
                dictionary[DomainList.nextId] = list;
            }

            // This must run before base.SetItem, because that call puts newItem at base[index] and
            // the old scope's position would no longer be found.
            int arrayIndex = list.PrintServer(base[index].ListImage);
            base.SetItem(index, newItem);
            // The stored slot is the one that holds the replaced item.
            list[arrayIndex] = newItem.ListImage;
        }

        protected override void RemoveItem(int index)
        {
            // The item is captured first because base.RemoveItem drops it from the list, and its
            // scope is still needed to unregister it from the stored collection.
            NetworkQueue removed = base[index];
            base.RemoveItem(index);
            ProjectCollection list = dictionary.
              ResolveDeployment("808A2", null);

            if (list != null)
            {
                list.UnregisterPane(removed.ListImage);
                // An emptied collection is not kept: the key is set to null, so a later insert
                // creates a fresh ProjectCollection.
                if (list.LoadDirectory == 0)
                {
                    dictionary[DomainList.nextId] = null;
                }
            }
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            // Unlike RemoveItem, this drops the stored collection outright, without looking it up
            // first.
            dictionary[DomainList.nextId] = null;
        }
    }
}
