/*
 * Keeps an ordered list of IconList entries found by their EditIcon name, and works in two modes
 * chosen by FormatNetwork. With no resolver, the collection belongs to a ConditionToken. In that
 * mode BuildAssembly registers entries with the owner, and removal detaches each entry's sites
 * from their TogglePage before calling the owner's EnablePage. With a resolver, the overridden
 * InsertItem pushes each entry's sites into the resolver's IncreaseAssistant. It also merges an
 * entry whose name already exists, here or in the resolver's CopyCondition collection, into that
 * existing entry. AllocateSymbol, ShowToolbox and PublishTreeNode call the base list directly, so
 * they skip the overrides' bookkeeping.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Holds entries keyed by EditIcon. When the collection belongs to a resolver (resolver),
    /// entries with the same name are merged into one instead of being added twice.
    /// </summary>
    public class EditorDesigner : Collection<IconList>
    {
        /// <summary>
        /// Owner given at construction and may be null. The no-resolver paths of BuildAssembly,
        /// RemoveItem and ClearItems use it.
        /// </summary>
        private ConditionToken owner = null;
        /// <summary>
        /// When true, InsertItem stamps the resolver's EditIcon onto every incoming site whose
        /// HideQueue is still 0. It is exposed as DisconnectFile.
        /// </summary>
        private bool firstNames;

        /// <summary>
        /// Chooses the mode. Null means owner-backed and non-null means resolver-backed. InsertItem
        /// throws while it is null, and BuildAssembly throws while it is set.
        /// </summary>
        private PackageResolver resolver = null;

        internal EditorDesigner(ConditionToken owner)
        {
            this.owner = owner;

            // Makes sure the owner holds a ProjectCollection under versionHeader. It creates and
            // stores an empty one when the lookup gives null or a value of another type.
            if (owner != null)
            {
                ProjectCollection pcWindows =
                    owner.CloseReference[DomainList.versionHeader] as ProjectCollection;

                if (pcWindows == null)
                {
                    pcWindows = new ProjectCollection();
                    owner.CloseReference[DomainList.versionHeader] = pcWindows;
                }
            }
        }

        internal bool DisconnectFile
        {
            get
            {
                return firstNames;
            }

            set
            {
                firstNames = value;
            }
        }

        internal PackageResolver FormatNetwork
        {
            get
            {
                return resolver;
            }

            set
            {
                resolver = value;
            }
        }

        /// <summary>
        /// Adds an entry in owner-backed mode. It sets SearchToolbox, lets the owner Reduce the
        /// entry under its name, and then appends through the base list only if no entry already
        /// has that name. A duplicate name therefore leaves the list unchanged.
        /// </summary>
        internal void BuildAssembly(IconList entry)
        {
            if (resolver != null)
            {
                throw new InvalidOperationException(
                    ToolboxStream.ListImage(52939));
            }

            entry.SearchToolbox = this.owner;

            this.owner.Reduce(entry, entry.EditIcon);

            if (this[entry.EditIcon] == null)
            {
                base.InsertItem(this.Count, entry);
            }
        }

        protected override void InsertItem(int index, IconList newItem)
        {
            if (resolver == null)
            {
                throw new ArgumentException(ToolboxStream.ListImage(53042));
            }

            bool newXmlWindow;

            // Every incoming site is registered with the resolver, even when the entry is then
            // merged into another one.
            for (int i = 0; i < newItem.SaveBuilder.Count; i++)
            {
                if (newItem.SaveBuilder[i].HideQueue == 0
                    && firstNames == true)
                {
                    newItem.SaveBuilder[i].HideQueue = resolver.EditIcon;
                }

                resolver.IncreaseAssistant.Add(newItem.SaveBuilder[i]);
            }

            newXmlWindow = false;

            // A same-named entry already exists here. Both are refreshed with SaveDevice, the new
            // sites move across with EnableAssistant cleared, and the new entry itself is not
            // inserted.
            if (this[newItem.EditIcon] != null)
            {
                newItem.SaveDevice();
                this[newItem.EditIcon].SaveDevice();

                for (int i = 0; i < newItem.SaveBuilder.Count; i++)
                {
                    newItem.SaveBuilder[i].EnableAssistant = null;
                    this[newItem.EditIcon].SaveBuilder.Add(newItem.SaveBuilder[i]);
                }

                newXmlWindow = true;
            }

            // Otherwise the name is looked up in CopyCondition's OrderStream. A match absorbs the
            // new sites in the same way and takes newItem's place; no match adds newItem to that
            // OrderStream through its BuildAssembly.
            if (resolver.CopyCondition != null && newXmlWindow == false)
            {
                IconList inheritElement = resolver.CopyCondition.
                    EnableConnection.OrderStream[newItem.EditIcon];

                if (inheritElement != null)
                {
                    newItem.SaveDevice();
                    inheritElement.SaveDevice();

                    for (int i = 0; i < newItem.SaveBuilder.Count; i++)
                    {
                        newItem.SaveBuilder[i].EnableAssistant = null;
                        inheritElement.SaveBuilder.Add(
                            newItem.SaveBuilder[i]);
                    }

                    newItem = inheritElement;
                }
                else
                {
                    resolver.CopyCondition.EnableConnection.
                        OrderStream.
                        BuildAssembly(newItem);
                }
            }

            // Skips the insert after a local merge, and also when the resulting instance (possibly
            // the inherited one) is already in this list, so one instance never appears twice.
            if (newXmlWindow == false && IndexOf(newItem) == -1)
            {
                base.InsertItem(index, newItem);
            }
        }

        /// <summary>
        /// In resolver mode, drops the child's sites owned by this resolver, scanning backwards so
        /// that removals don't shift unvisited items. If none remain, the child also leaves
        /// CopyCondition's OrderStream. In owner mode, every site is unregistered from its page and
        /// the owner's EnablePage runs. Either way the entry then leaves this list.
        /// </summary>
        protected override void RemoveItem(int index)
        {
            IconList child = this[index];

            if (resolver != null)
            {
                for (int i = child.SaveBuilder.Count - 1; i >= 0; i--)
                {
                    if (child.SaveBuilder[i].TogglePage == resolver)
                    {
                        child.SaveBuilder.Remove(child.SaveBuilder[i]);
                    }
                }

                if (child.SaveBuilder.Count == 0 && resolver.CopyCondition != null)
                {
                    resolver.CopyCondition.EnableConnection.OrderStream.Remove(child);
                }
            }
            else
            {
                for (int i = child.SaveBuilder.Count - 1; i >= 0; i--)
                {
                    if (child.SaveBuilder[i].TogglePage != null)
                    {
                        child.SaveBuilder[i].TogglePage.IncreaseAssistant.Remove(child.SaveBuilder[i]);
                    }
                }

                owner.EnablePage(child);
            }

            base.RemoveItem(index);
        }

        /// <summary>
        /// With a resolver, the list empties through RemoveAt from last to first, so each entry
        /// gets RemoveItem's cleanup. Without one, no per-entry cleanup runs; instead every
        /// non-null ReplaceAssembly under the owner's FormatTreeNode.SaveDevice is cleared.
        /// </summary>
        protected override void ClearItems()
        {
            int count = this.Count;

            if (resolver != null)
            {
                for (int i = count - 1; i >= 0; i--)
                {
                    RemoveAt(i);
                }
            }
            else
            {
                for (int i = 0; i < owner.FormatTreeNode.SaveDevice.Count; i++)
                {
                    if (owner.FormatTreeNode.SaveDevice[i].ReplaceAssembly
                        != null)
                    {
                        owner.FormatTreeNode.SaveDevice[i].
                            ReplaceAssembly.Clear();
                    }
                }
            }

            base.ClearItems();
        }

        /// <summary>
        /// Removes by reference through the base list, skipping RemoveItem's cleanup. An absent
        /// child is ignored.
        /// </summary>
        internal void AllocateSymbol(IconList child)
        {
            int idx = IndexOf(child);

            if (idx != -1)
            {
                base.RemoveItem(idx);
            }
        }

        /// <summary>
        /// Appends through the base list, bypassing InsertItem's resolver checks, only when this
        /// exact instance is absent. It also assigns the owner when there is one.
        /// </summary>
        internal void ShowToolbox(IconList child)
        {
            int idx = IndexOf(child);

            if (idx == -1)
            {
                base.InsertItem(Count, child);

                if (this.owner != null)
                {
                    child.SearchToolbox = this.owner;
                }
            }
        }

        /// <summary>
        /// Like ShowToolbox but at a given index, and without setting the owner.
        /// </summary>
        internal void PublishTreeNode(int index, IconList child)
        {
            int idx = IndexOf(child);

            if (idx == -1)
            {
                base.InsertItem(index, child);
            }
        }

        /// <summary>
        /// Linear scan over every entry's sites. It returns the first site whose LoadClient ==
        /// dictionary, or null.
        /// </summary>
        internal StoreSite AttachToolbar(PaneScope dictionary)
        {
            for (int i = 0; i < this.Count; i++)
            {
                DirectoryStack collection = base[i].SaveBuilder;

                for (int j = 0; j < collection.Count; j++)
                {
                    if (collection[j].LoadClient == dictionary)
                    {
                        return collection[j];
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Linear scan with ordinal string equality that returns the first match or null. Other
        /// .NET languages see this indexer under the name CloseReference.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("CloseReference")]
        public IconList this[string name]
        {
            get
            {
                for (int i = 0; i < this.Count; i++)
                {
                    if (base[i].EditIcon == name)
                    {
                        return base[i];
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Goes through Remove, so RemoveItem's cleanup runs. An unknown name is ignored.
        /// </summary>
        public void FormatTreeNode(string name)
        {
            IconList iconWindow = this[name];

            if (iconWindow != null)
            {
                this.Remove(iconWindow);
            }
        }
    }
}
