/*
 * Keeps a list of CommandEventArgs in step with a flat ProjectCollection, pairs, that holds a key
 * and then a value for each item. The constructor fills pairs from either a dictionary under
 * firstColor or an older tree under nextCancel that FormatNetwork flattens. It then builds one
 * item per usable value and, if asked, a name index. The insert, set and remove overrides mirror
 * changes into pairs, and AllocateSymbol reorders items by name through those overrides.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Configuration parameters for controlling activators for a specific activator category.
    /// </summary>
    public class ActivatorList : Collection<CommandEventArgs>
    {
        /// <summary>
        /// Gate for AllocateSymbol, which sorts only while this is true; the constructor and the
        /// mutating overrides reassign it from a looked-up constant, and ClearItems leaves it as it
        /// is.
        /// </summary>
        bool changed = true;
        /// <summary>
        /// Built only when the constructor is asked to; while it is null, the string indexer scans
        /// the items instead.
        /// </summary>
        Dictionary<string, CommandEventArgs> byName = null;
        /// <summary>
        /// Backing entries the items mirror; the dictionary path appends a SelectionResolver key
        /// and then its value per entry, and the overrides place each item's CloseReference and
        /// AttachToolbar at positions derived from its index.
        /// </summary>
        ProjectCollection pairs = null;

        // --- Activator List ---
        internal ActivatorList(PaneScope node, bool buildIndex)
        {
            int count;
            PaneScope item = node[DomainList.firstColor] as PaneScope;
            if (item != null) { // New one
                pairs = new ProjectCollection();
                // Each dictionary entry becomes two appended entries: its key's ExitPciture
                // wrapped in a new SelectionResolver, followed by the value itself.
                using (Dictionary<StubToken, IconType>.Enumerator e = item.ResolveMethod.GetEnumerator())
                    while (e.MoveNext()) {
                        KeyValuePair<StubToken, IconType> keyVal = e.Current;
                        pairs.ConnectFunction(new SelectionResolver(keyVal.Key.ExitPciture));
                        pairs.ConnectFunction(keyVal.Value);
                    }
            }
            else { // Old one
                item = node[DomainList.nextCancel] as PaneScope;
                if (item != null) {
                    item = item[DomainList.firstColor] as PaneScope;
                    if (item != null)
                        pairs = FormatNetwork(item);
                }
            }
            // Neither form was found, so an empty list keeps pairs non-null for the overrides and
            // ClearItems.
            if (pairs == null)
                pairs = new ProjectCollection();
            count = LineTableEditorAttribute.AllocateDockingPane(68445);
            // Each step reads a key at i and its value at an offset from i; a ProjectCollection
            // value is wrapped in a new PaneScope under outputMap, and a value of any other type
            // yields no item.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(68449); i < pairs.LoadDirectory; i += LineTableEditorAttribute.AllocateDockingPane(68465)) {
                PaneScope dictionary = pairs[i + LineTableEditorAttribute.AllocateDockingPane(68453)] as PaneScope;
                if (dictionary == null) {
                    ProjectCollection array = pairs[i + LineTableEditorAttribute.AllocateDockingPane(68457)] as ProjectCollection;
                    if (array != null) {
                        dictionary = new PaneScope();
                        dictionary[DomainList.outputMap] = array;
                    }
                }
                if (dictionary != null) {
                    // A key that is not a SelectionResolver leaves CloseReference null.
                    CommandEventArgs list = new CommandEventArgs(dictionary) { CloseReference = pairs[i] as SelectionResolver };
                    // base.InsertItem is called directly so the override below does not write the
                    // pair into pairs a second time.
                    base.InsertItem(count, list);
                    count += LineTableEditorAttribute.AllocateDockingPane(68461);
                }
            }
            // Duplicate names keep the last item because the dictionary indexer overwrites, and a
            // null FormatTreeNode makes Dictionary throw ArgumentNullException.
            if (buildIndex) {
                this.byName = new Dictionary<string, CommandEventArgs>();
                for (int i = LineTableEditorAttribute.AllocateDockingPane(68469); i < this.Count; i += LineTableEditorAttribute.AllocateDockingPane(68473))
                    this.byName[this[i].FormatTreeNode] = this[i];
            }
            this.changed = LineTableEditorAttribute.AllocateDockingPane(68477) != 0;
        }
        internal ProjectCollection DisconnectFile
        {
            get { return pairs; }
        }
        /// <summary>
        /// Copies the older tree into a fresh list depth-first: a node's own pairs come before
        /// those of its children, and the children are visited in list order.
        /// </summary>
        ProjectCollection FormatNetwork(PaneScope node)
        {
            ProjectCollection list = new ProjectCollection();
            BuildAssembly(list, node);
            return list;
        }
        void BuildAssembly(ProjectCollection list, PaneScope node)
        {
            ProjectCollection array = node[DomainList.nextCancel] as ProjectCollection;
            int count;
            ProjectCollection dictionary;
            if (array != null) {
                count = array.LoadDirectory / LineTableEditorAttribute.AllocateDockingPane(68313);
                for (int i = LineTableEditorAttribute.AllocateDockingPane(68317); i < count; i += LineTableEditorAttribute.AllocateDockingPane(68345)) {
                    SelectionResolver svcKey = array[LineTableEditorAttribute.AllocateDockingPane(68321) * i] as SelectionResolver;
                    // The value is tried as a PaneScope first and then as a ProjectCollection; any
                    // other type leaves it null, and when a key is present such a pair is dropped.
                    IconType svcValue = array[LineTableEditorAttribute.AllocateDockingPane(68325) * i + LineTableEditorAttribute.AllocateDockingPane(68329)] as PaneScope;
                    if (svcValue == null)
                        svcValue = array[LineTableEditorAttribute.AllocateDockingPane(68333) * i + LineTableEditorAttribute.AllocateDockingPane(68337)] as ProjectCollection;
                    if ((byte)(svcKey == null ? LineTableEditorAttribute.AllocateDockingPane(68341) : svcValue != null ? 1 : 0) != 0) {
                        list.ConnectFunction(svcKey);
                        list.ConnectFunction(svcValue);
                    }
                }
            }
            // Children under pathInstance are recursed into only after this node's pairs are
            // appended, so deeper pairs land later in the list.
            dictionary = node[DomainList.pathInstance] as ProjectCollection;
            if (dictionary != null) {
                count = dictionary.LoadDirectory;
                for (int i = LineTableEditorAttribute.AllocateDockingPane(68349); i < count; i += LineTableEditorAttribute.AllocateDockingPane(68353)) {
                    // A child that is not a dictionary is skipped and not passed to the recursive
                    // call.
                    PaneScope items = dictionary[i] as PaneScope;
                    if (items != null)
                        BuildAssembly(list, items);
                }
            }
        }
        protected override void InsertItem(int index, CommandEventArgs newItem)
        {
            // The item and its two entries are written only when IndexOf returns the looked-up
            // value; any other result leaves the list, pairs and changed untouched.
            if (base.IndexOf(newItem) == LineTableEditorAttribute.AllocateDockingPane(68357)) {
                base.InsertItem(index, newItem);
                // A nameless item gets a generated key made of the clock ticks followed by Count,
                // which already includes the new item: ticks 638000000000000000 with 3 items give
                // "6380000000000000003".
                if (string.IsNullOrEmpty(newItem.FormatTreeNode))
                    pairs.RebuildPlugin(index * LineTableEditorAttribute.AllocateDockingPane(68361), new SelectionResolver(System.DateTime.Now.Ticks.ToString() + this.Count));
                else
                    pairs.RebuildPlugin(index * LineTableEditorAttribute.AllocateDockingPane(68365), newItem.CloseReference);
                pairs.RebuildPlugin(index * LineTableEditorAttribute.AllocateDockingPane(68369) + LineTableEditorAttribute.AllocateDockingPane(68373), newItem.AttachToolbar);
                changed = LineTableEditorAttribute.AllocateDockingPane(68377) != 0;
            }
        }
        protected override void SetItem(int index, CommandEventArgs newItem)
        {
            // Both entries are assigned in place rather than inserted, so pairs keeps its length
            // and the other items keep their positions.
            base.SetItem(index, newItem);
            pairs[index * LineTableEditorAttribute.AllocateDockingPane(68381)] = newItem.CloseReference;
            pairs[index * LineTableEditorAttribute.AllocateDockingPane(68385) + LineTableEditorAttribute.AllocateDockingPane(68389)] = newItem.AttachToolbar;
            changed = LineTableEditorAttribute.AllocateDockingPane(68393) != 0;
        }
        protected override void RemoveItem(int index)
        {
            // Each SplitDomain shifts the entries after it, so the two removals depend on this
            // order of positions.
            base.RemoveItem(index);
            pairs.SplitDomain(index * LineTableEditorAttribute.AllocateDockingPane(68397) + LineTableEditorAttribute.AllocateDockingPane(68401));
            pairs.SplitDomain(index * LineTableEditorAttribute.AllocateDockingPane(68405));
            changed = LineTableEditorAttribute.AllocateDockingPane(68409) != 0;
        }
        protected override void ClearItems()
        {
            pairs.DisableEmulator();
            base.ClearItems();
        }

        // --- Activator List: Supports ---
        internal void AllocateSymbol() // Sort the actvators
        {
            // Pairwise exchange sort on FormatTreeNode; each swap assigns through the indexer, so
            // SetItem moves the two entries in pairs along with their items and reassigns changed,
            // which this method itself never resets.
            if (changed) {
                for (int i = LineTableEditorAttribute.AllocateDockingPane(68413); i < this.Count - LineTableEditorAttribute.AllocateDockingPane(68433); i += LineTableEditorAttribute.AllocateDockingPane(68429))
                    for (int j = i + LineTableEditorAttribute.AllocateDockingPane(68417); j < this.Count; j += LineTableEditorAttribute.AllocateDockingPane(68425))
                        if (this[i].FormatTreeNode.CompareTo(this[j].FormatTreeNode) < LineTableEditorAttribute.AllocateDockingPane(68421)) {
                            CommandEventArgs tp = this[i];
                            this[i] = this[j];
                            this[j] = tp;
                        }
            }
        }

        // --- Activator List: Indexers ---
        [System.Runtime.CompilerServices.IndexerName("ShowToolbox")]
        public CommandEventArgs this[string name] // an activator with this name or null if any activator with the given name was not found
        {
            // When the index is built, lookup is a single dictionary hit and a null name throws;
            // otherwise the first matching item wins, so with two items named "x" the index
            // returns the second and the scan returns the first.
            get
            {
                CommandEventArgs list = null;
                if (byName != null) {
                    if (byName.ContainsKey(name))
                        list = byName[name];
                }
                else
                    for (int i = LineTableEditorAttribute.AllocateDockingPane(68437); i < this.Count; i += LineTableEditorAttribute.AllocateDockingPane(68441))
                        if (this[i].FormatTreeNode == name) {
                            list = this[i];
                            break;
                        }
                return list;
            }
        }
    }
}
