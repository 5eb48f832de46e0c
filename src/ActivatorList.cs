using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Configuration parameters for controlling activators for a specific activator category.
    /// </summary>
    public class ActivatorList : Collection<CommandEventArgs>
    {
        bool activeUri = true;
        Dictionary<string, CommandEventArgs> firstNames = null;
        ProjectCollection sessionToken = null;

        // --- Activator List ---
        internal ActivatorList(PaneScope activeUri, bool firstNames)
        {
            int count;
            PaneScope item = activeUri[DomainList.firstColor] as PaneScope;
            // A dictionary under firstColor is read from its ResolveMethod entries, each key's
            // name followed by its value.
            if (item != null) { // New one
                sessionToken = new ProjectCollection();
                using (Dictionary<StubToken, IconType>.Enumerator e = item.ResolveMethod.GetEnumerator())
                    while (e.MoveNext()) {
                        KeyValuePair<StubToken, IconType> keyVal = e.Current;
                        sessionToken.ConnectFunction(new SelectionResolver(keyVal.Key.ExitPciture));
                        sessionToken.ConnectFunction(keyVal.Value);
                    }
            }
            else { // Old one
                item = activeUri[DomainList.nextCancel] as PaneScope;
                if (item != null) {
                    item = item[DomainList.firstColor] as PaneScope;
                    if (item != null)
                        sessionToken = FormatNetwork(item);
                }
            }
            // When neither layout is present, an empty backing array is still created so inserts
            // and removals never meet a null.
            if (sessionToken == null)
                sessionToken = new ProjectCollection();
            count = LineTableEditorAttribute.AllocateDockingPane(68445);
            for (int i = LineTableEditorAttribute.AllocateDockingPane(68449); i < sessionToken.LoadDirectory; i += LineTableEditorAttribute.AllocateDockingPane(68465)) {
                PaneScope dictionary = sessionToken[i + LineTableEditorAttribute.AllocateDockingPane(68453)] as PaneScope;
                // A bare array in the value slot is wrapped in a fresh dictionary under outputMap
                // so every activator is built from a dictionary.
                if (dictionary == null) {
                    ProjectCollection array = sessionToken[i + LineTableEditorAttribute.AllocateDockingPane(68457)] as ProjectCollection;
                    if (array != null) {
                        dictionary = new PaneScope();
                        dictionary[DomainList.outputMap] = array;
                    }
                }
                // Pairs whose value is neither a dictionary nor an array are skipped and produce
                // no activator.
                if (dictionary != null) {
                    CommandEventArgs list = new CommandEventArgs(dictionary) { CloseReference = sessionToken[i] as SelectionResolver };
                    // base.InsertItem is called directly so the override below does not write the
                    // pair into sessionToken a second time.
                    base.InsertItem(count, list);
                    count += LineTableEditorAttribute.AllocateDockingPane(68461);
                }
            }
            // The name lookup is only built when requested; a duplicate name keeps the last
            // activator with that name.
            if (firstNames) {
                this.firstNames = new Dictionary<string, CommandEventArgs>();
                for (int i = LineTableEditorAttribute.AllocateDockingPane(68469); i < this.Count; i += LineTableEditorAttribute.AllocateDockingPane(68473))
                    this.firstNames[this[i].FormatTreeNode] = this[i];
            }
            this.activeUri = LineTableEditorAttribute.AllocateDockingPane(68477) != 0;
        }
        internal ProjectCollection DisconnectFile
        {
            get { return sessionToken; }
        }
        ProjectCollection FormatNetwork(PaneScope activeUri)
        {
            ProjectCollection list = new ProjectCollection();
            BuildAssembly(list, activeUri);
            return list;
        }
        /// <summary>
        /// Appends the name/value pairs found under nextCancel, then recurses into each child
        /// dictionary under pathInstance, keeping tree order.
        /// </summary>
        void BuildAssembly(ProjectCollection activeUri, PaneScope firstNames)
        {
            ProjectCollection array = firstNames[DomainList.nextCancel] as ProjectCollection;
            int count;
            ProjectCollection dictionary;
            if (array != null) {
                // The array holds alternating names and values, so its pair count is half its
                // length and an odd trailing item is ignored.
                count = array.LoadDirectory / LineTableEditorAttribute.AllocateDockingPane(68313);
                for (int i = LineTableEditorAttribute.AllocateDockingPane(68317); i < count; i += LineTableEditorAttribute.AllocateDockingPane(68345)) {
                    SelectionResolver svcKey = array[LineTableEditorAttribute.AllocateDockingPane(68321) * i] as SelectionResolver;
                    IconType svcValue = array[LineTableEditorAttribute.AllocateDockingPane(68325) * i + LineTableEditorAttribute.AllocateDockingPane(68329)] as PaneScope;
                    // A value that is not a dictionary is tried as an array before the pair is
                    // judged.
                    if (svcValue == null)
                        svcValue = array[LineTableEditorAttribute.AllocateDockingPane(68333) * i + LineTableEditorAttribute.AllocateDockingPane(68337)] as ProjectCollection;
                    if ((byte)(svcKey == null ? LineTableEditorAttribute.AllocateDockingPane(68341) : svcValue != null ? 1 : 0) != 0) {
                        activeUri.ConnectFunction(svcKey);
                        activeUri.ConnectFunction(svcValue);
                    }
                }
            }
            dictionary = firstNames[DomainList.pathInstance] as ProjectCollection;
            if (dictionary != null) {
                count = dictionary.LoadDirectory;
                for (int i = LineTableEditorAttribute.AllocateDockingPane(68349); i < count; i += LineTableEditorAttribute.AllocateDockingPane(68353)) {
                    // A child that is not a dictionary is skipped and not passed to the recursive
                    // call.
                    PaneScope items = dictionary[i] as PaneScope;
                    if (items != null)
                        BuildAssembly(activeUri, items);
                }
            }
        }
        protected override void InsertItem(int index, CommandEventArgs newItem)
        {
            // The insert only happens when the activator is not already in the list.
            if (base.IndexOf(newItem) == LineTableEditorAttribute.AllocateDockingPane(68357)) {
                base.InsertItem(index, newItem);
                // An activator without a name gets a generated name made from the current ticks
                // and the count, so its name slot is never empty.
                if (string.IsNullOrEmpty(newItem.FormatTreeNode))
                    sessionToken.RebuildPlugin(index * LineTableEditorAttribute.AllocateDockingPane(68361), new SelectionResolver(System.DateTime.Now.Ticks.ToString() + this.Count));
                else
                    sessionToken.RebuildPlugin(index * LineTableEditorAttribute.AllocateDockingPane(68365), newItem.CloseReference);
                // The value slot is written after the name slot, so it lands directly behind it at
                // 2*index+1.
                sessionToken.RebuildPlugin(index * LineTableEditorAttribute.AllocateDockingPane(68369) + LineTableEditorAttribute.AllocateDockingPane(68373), newItem.AttachToolbar);
                activeUri = LineTableEditorAttribute.AllocateDockingPane(68377) != 0;
            }
        }
        protected override void SetItem(int index, CommandEventArgs newItem)
        {
            base.SetItem(index, newItem);
            sessionToken[index * LineTableEditorAttribute.AllocateDockingPane(68381)] = newItem.CloseReference;
            sessionToken[index * LineTableEditorAttribute.AllocateDockingPane(68385) + LineTableEditorAttribute.AllocateDockingPane(68389)] = newItem.AttachToolbar;
            activeUri = LineTableEditorAttribute.AllocateDockingPane(68393) != 0;
        }
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            // The value at 2*index+1 is removed before the name at 2*index; the other order would
            // shift the value down and remove the wrong item.
            sessionToken.SplitDomain(index * LineTableEditorAttribute.AllocateDockingPane(68397) + LineTableEditorAttribute.AllocateDockingPane(68401));
            sessionToken.SplitDomain(index * LineTableEditorAttribute.AllocateDockingPane(68405));
            activeUri = LineTableEditorAttribute.AllocateDockingPane(68409) != 0;
        }
        protected override void ClearItems()
        {
            // The backing array is emptied before the list itself.
            sessionToken.DisableEmulator();
            base.ClearItems();
        }

        // --- Activator List: Supports ---
        internal void AllocateSymbol() // Sort the actvators
        {
            if (activeUri) {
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
        public CommandEventArgs this[string activeUri] // an activator with this name or null if any activator with the given name was not found
        {
            get
            {
                CommandEventArgs list = null;
                // With the lookup dictionary an unknown name yields null; without it the first
                // activator with a matching name is returned by a linear search.
                if (firstNames != null) {
                    if (firstNames.ContainsKey(activeUri))
                        list = firstNames[activeUri];
                }
                else
                    for (int i = LineTableEditorAttribute.AllocateDockingPane(68437); i < this.Count; i += LineTableEditorAttribute.AllocateDockingPane(68441))
                        if (this[i].FormatTreeNode == activeUri) {
                            list = this[i];
                            break;
                        }
                return list;
            }
        }
    }
}
