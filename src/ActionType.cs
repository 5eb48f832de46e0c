/*
 * Keeps an ordered list of ComponentService entries in step with a flat ProjectCollection of
 * alternating name and value entries taken from a PaneScope tree. The constructor flattens the
 * tree under nextCancel and dataPosition depth-first into that pair list and wraps each pair. The
 * overridden insert, set and remove calls then edit the pair list at slots 2i and 2i+1 for item i.
 * FormatNetwork rewrites each name through ResourceService and sorts the entries by name, and the
 * string indexer finds an entry by that name.
 */
using System;
using System.Windows.Forms;
using IXVAVIK.Applications.PDFXplorer;


namespace IXVAVIK.Applications.PDFXplorer
{
    public class ActionType : System.Collections.ObjectModel.Collection<ComponentService>
    {
        /// <summary>
        /// Flat pair list: even slots hold an entry's SelectionResolver name and odd slots its
        /// PaneScope, so item i maps to slots 2i and 2i+1.
        /// </summary>
        private ProjectCollection pairs;

        internal ActionType(PaneScope dictionary)
        {
            PaneScope serverCollection = dictionary[DomainList.nextCancel] as PaneScope;
            if (serverCollection != null)
            {
                PaneScope serverParams = serverCollection[DomainList.dataPosition] as PaneScope;
                if (serverParams != null)
                {
                    this.pairs = ProcessPaneScopeMindMapNode(serverParams);
                }
            }

            // If either dictionary level is missing or is not a PaneScope, an empty pair list is
            // used, so the collection starts empty rather than with a null list.
            if (this.pairs == null)
            {
                this.pairs = new ProjectCollection();
            }

            // Steps two slots per entry: for six slots, i takes 0, 2 and 4, producing items 0, 1
            // and 2. base.InsertItem is called directly so the override does not write each pair
            // back into the list it was read from.
            for (int i = 0;   i < this.pairs.LoadDirectory;      i += 2)
            {
                PaneScope serverInfo = this.pairs[i + 1] as PaneScope;
                ComponentService sobj = new ComponentService(serverInfo);
                sobj.BuildAssembly = this.pairs[i] as SelectionResolver;
                base.InsertItem(i / 2, sobj);
            }
        }

        internal ProjectCollection ListImage
        {
            get { return pairs; }
        }


        private ProjectCollection ProcessPaneScopeMindMapNode(PaneScope node)
        {
            ProjectCollection list = new ProjectCollection();
            ConvertFirstMindMapNodeToXmlFile(list, node);
            return list;
        }

        /// <summary>
        /// Appends this node's own nextCancel name/value pairs first, keeping only those whose
        /// value is a PaneScope, and then visits each child under pathInstance in order.
        /// </summary>
        private void ConvertFirstMindMapNodeToXmlFile(
            ProjectCollection list, PaneScope node)
        {
            ProjectCollection nameAndValue = node[DomainList.nextCancel]
                as ProjectCollection;
            if (nameAndValue != null)
            {
                for (int i = 0;i < nameAndValue.LoadDirectory;      i += 2)
                {
                    SelectionResolver name = nameAndValue[i] as SelectionResolver;
                    PaneScope attribs = nameAndValue[i + 1]   as PaneScope;
                    if (attribs != null)
                    {
                        list.ConnectFunction(name);
                        list.ConnectFunction(attribs);
                    }
                }
            }

            ProjectCollection childrens = node[DomainList.pathInstance] as ProjectCollection;
            if (childrens != null)
            {
                for (int i = 0; i < childrens.LoadDirectory;      i += 1)
                {
                    PaneScope childInternal
                        = childrens[i] as PaneScope;
                    ConvertFirstMindMapNodeToXmlFile(list, childInternal);
                }
            }
        }


        /// <summary>
        /// Inserting an object that is already present is ignored. An entry with no name gets the
        /// current tick count plus Count. Count already includes the new item at that point, so two
        /// inserts in the same tick get different suffixes.
        /// </summary>
        protected override void InsertItem(int index, ComponentService newItem)
        {
            if (IndexOf(newItem) == -1)
            {
                base.InsertItem(index, newItem);
                if (string.IsNullOrEmpty(newItem.BuildAssembly.ExitPciture))
                {
                    newItem.BuildAssembly.ExitPciture = DateTime.Now.Ticks.ToString() + Count.ToString();
                }
                // The name goes to slot 2·index and the entry's dictionary to the slot after it,
                // so index 1 fills slots 2 and 3.
                pairs.RebuildPlugin(index * 2, newItem.BuildAssembly);
                pairs.RebuildPlugin((index * 2) + 1,
          newItem.FormatNetwork.AllocateDockingPane);
            }
        }


        protected override void SetItem(int index, ComponentService newItem)
        {
            base.SetItem(index, newItem);
            pairs[index * 2] = newItem.BuildAssembly;
            pairs[(index * 2) + 1] =
                newItem.FormatNetwork.AllocateDockingPane;
        }


        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            // The odd slot is removed before the even one, so if a removal shifts later slots
            // down, the even slot number still points at the name.
            pairs.SplitDomain((index * 2) + 1);
            pairs.SplitDomain(index * 2);
        }


        protected override void ClearItems()
        {
            pairs.DisableEmulator();
            base.ClearItems();
        }

        internal void FormatNetwork()
        {
            ResourceService resizer = ResourceService.EnableVector;

            for (int i = 0; i < Count; ++i)
            {
                // Each name passes through DeleteIcon and then OpenDockingPane before sorting, so
                // the comparison below sees the rewritten names.
                this[i].BuildAssembly.ExitPciture = resizer.OpenDockingPane(resizer.DeleteIcon(this[i].BuildAssembly.ExitPciture));
            }

            // Bubble sort using ordinal name comparison. Swaps go through the indexer, which calls
            // the SetItem override, so the pair list is reordered along with the items.
            bool swapped = true;
            while (swapped == true)
            {
                swapped = false;
                for (int i = 0; i < Count - 1; ++i)
                {
                    if (string.CompareOrdinal(this[i].BuildAssembly.ExitPciture, this[i + 1].BuildAssembly.ExitPciture) > 0)
                    {
                        ComponentService temp = this[i];
                        this[i] = this[i + 1];
                        this[i + 1] = temp;
                        swapped = true;
                    }
                }
            }
        }

        /// <summary>
        /// Scans the entries in order and returns the first one whose name equals the argument
        /// exactly, or null when none matches. IndexerName sets the indexer's name as seen from
        /// other .NET languages.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("BuildAssembly")]
        public ComponentService this[string name]
        {
            get
            {
                ComponentService sobj = null;

                for (int i = 0; i < Count; ++i)
                {
                    if (this[i].BuildAssembly.ExitPciture == name)
                    {
                        sobj = this[i];
                        break;
                    }
                }

                return sobj;
            }
        }       
    }
}
