/*
 * Two in-memory ordered maps of key/value pairs are built here: one keyed by strings compared with
 * string.CompareOrdinal, one keyed by integers. Both are stored as trees of PaneScope nodes whose
 * slots are read through DomainList constants. A node can hold a flat list of alternating key and
 * value items, a list of child nodes, and a two-item limits list with the lowest and highest key
 * beneath it. Every insert, remove and lookup first checks whether the root itself holds a flat
 * list; if it does, the call works on that list, and otherwise it walks down the children by their
 * limits to a single leaf. OutlineEditor can also flatten its tree into the root (OrderStream),
 * sort that list (Reduce) and rebuild a tree of fixed-size chunks from it (EnablePage), and the
 * rebuild relies on that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraTreeList;

namespace IXVAVIK.Applications.PDFXplorer
{
    #region Outlines

    /// <summary>
    /// String-keyed map over a PaneScope tree. Entries sit under DomainList.nextCancel as
    /// alternating SelectionResolver key and value, children sit under DomainList.pathInstance, and
    /// each child node's limits sit under DomainList.colorID as [lowest key, highest key].
    /// </summary>
    internal class OutlineEditor
    {
        //----------------------------
        private PaneScope root;

        /// <summary>
        /// Starts with a root holding one child leaf, which has an empty entry list and limits made
        /// of two separate SelectionResolver items, so the first insert already has a leaf to
        /// reach. The root itself gets no nextCancel list, so calls start in tree mode.
        /// </summary>
        internal OutlineEditor()
        {
            XmlFile customPicker = new XmlFile();
            customPicker[DomainList.nextCancel] = new ProjectCollection();

            // hookedEvent is the same node as customPicker, so the limits are set on that leaf.
            XmlFile hookedEvent = customPicker;
            hookedEvent[DomainList.colorID] = new ProjectCollection(new IconType[] { new SelectionResolver(""), new SelectionResolver("") });

            ProjectCollection translationContext = new ProjectCollection();
            translationContext.ConnectFunction(customPicker);

            root = new XmlFile();
            root[DomainList.pathInstance] = translationContext;
        }

        /// <summary>
        /// Uses the given node as the root as is, for example one taken from another instance's
        /// ListImage; the tree is shared, not copied.
        /// </summary>
        internal OutlineEditor(PaneScope root)
        {
            this.root = root;
        }

        internal PaneScope ListImage
        {
            get { return this.root; }
        }
        //----------------------------

        internal void AllocateDockingPane(string key, IconType value)
        {
            // Inserts a pair in key order. With a flat root list the pair goes straight into it.
            // Otherwise AttachToolbar picks a path, CloseReference widens the limits along it to
            // cover the key, and the pair is added to the leaf's list, which is created on first
            // use. Duplicate keys are kept, each new one placed after the equal ones.
            if (this.root[DomainList.nextCancel] != null)
            {
                AllocateSymbol(this.root[DomainList.nextCancel] as ProjectCollection, key, value);
                return;
            }

            ProjectCollection column = this.root[DomainList.pathInstance] as ProjectCollection;
            List<PaneScope> items = AttachToolbar(column, key);
            // Widening has to happen before the insert, because FormatTreeNode only descends into
            // nodes whose limits contain the key; without it a later lookup or removal of this key
            // would stop at a null.
            CloseReference(items, key);
            // The last node on the path is the leaf, since AttachToolbar stops at a node without
            // children.
            PaneScope cell = items[items.Count - 1];
            ProjectCollection scopedEvent = cell[DomainList.nextCancel] as ProjectCollection;

            // Covers a reached node that has no entry list yet.
            if (scopedEvent == null)
            {
                scopedEvent = new ProjectCollection();

                cell[DomainList.nextCancel] = scopedEvent;
            }

            AllocateSymbol(scopedEvent, key, value);
        }

        /// <summary>
        /// Removes the first pair whose key matches ordinally. In tree mode a null at the end of
        /// FormatTreeNode's path means no range held the key, so nothing is removed. Limits are not
        /// narrowed after a removal.
        /// </summary>
        internal void DisconnectFile(string key)
        {
            if (this.root[DomainList.nextCancel] != null)
            {
                ShowToolbox(this.root[DomainList.nextCancel] as ProjectCollection, key);
                return;
            }

            ProjectCollection column = this.root[DomainList.pathInstance] as ProjectCollection;
            List<PaneScope> items = FormatTreeNode(column, key);
            PaneScope cell = items[items.Count - 1];

            if (cell == null)
                return;

            ProjectCollection scopedEvent = cell[DomainList.nextCancel] as ProjectCollection;
            ShowToolbox(scopedEvent, key);
        }

        /// <summary>
        /// Returns the value of the first pair with an ordinally equal key, or null when the key is
        /// absent or lies outside every leaf's limits. A stored null value looks the same as a
        /// missing key.
        /// </summary>
        internal IconType FormatNetwork(string key)
        {
            IconType visible = null;

            if (this.root[DomainList.nextCancel] != null)
            {
                visible = PublishTreeNode(this.root[DomainList.nextCancel] as ProjectCollection, key);
                return visible;
            }
            ProjectCollection column = this.root[DomainList.pathInstance] as ProjectCollection;
            List<PaneScope> items = FormatTreeNode(column, key);
            PaneScope cell = items[items.Count - 1];

            if (cell != null)
            {
                ProjectCollection scopedEvent = cell[DomainList.nextCancel] as ProjectCollection;
                visible = PublishTreeNode(scopedEvent, key);
            }
            return visible;
        }

        /// <summary>
        /// Merges other's root-level entry list into this root. If this root has no list, it takes
        /// other's list object itself, so both instances then share it; otherwise the list is
        /// passed to ToggleReference. Entries inside other's leaves are not read.
        /// </summary>
        internal void BuildAssembly(OutlineEditor other)
        {
            ProjectCollection projectCollection = this.root[DomainList.nextCancel] as ProjectCollection;
            ProjectCollection page = other.ListImage[DomainList.nextCancel] as ProjectCollection;

            if (page != null)
            {
                if (projectCollection == null)
                    this.root[DomainList.nextCancel] = page;
                else
                    projectCollection.ToggleReference(page);
            }
        }

        /// <summary>
        /// Sorted insert into a flat alternating list. Keys are at even indexes, so the scan steps
        /// by 2 and stops at the first key ordinally greater than the new one. Example: keys "a" at
        /// 0 and "c" at 2, insert "b": "a" is not greater but "c" is, so the key goes to index 2
        /// and the value to 3. An equal key does not stop the scan, so a duplicate goes after the
        /// existing ones, and an empty list gives index 0.
        /// </summary>
        private void AllocateSymbol(ProjectCollection entries, string key, IconType value)
        {
            int index = 0;

            while (true)
            {
                if (index >= entries.LoadDirectory)
                    break;

                // Every even slot must be a SelectionResolver; any other item makes the as-cast
                // null and the ExitPciture read throws.
                SelectionResolver itemExtractor = entries[index] as SelectionResolver;
                if (string.CompareOrdinal(itemExtractor.ExitPciture, key) > 0)
                    break;

                index += 2;
            }
            entries.RebuildPlugin(index, new SelectionResolver(key));
            entries.RebuildPlugin(index + 1, value);
        }

        /// <summary>
        /// Removes only the first pair with an ordinally equal key. The value slot goes before the
        /// key slot so that i still points at the key for the second SplitDomain call. A key that
        /// is not found leaves the list unchanged.
        /// </summary>
        private void ShowToolbox(ProjectCollection entries, string key)
        {
            for (int i = 0; i < entries.LoadDirectory; i = i + 2)
            {
                SelectionResolver selectionResolver = entries[i] as SelectionResolver;
                if (string.CompareOrdinal(selectionResolver.ExitPciture, key) == 0)
                {
                    entries.SplitDomain(i + 1);
                    entries.SplitDomain(i);
                    return;
                }
            }
            return;
        }

        /// <summary>
        /// Linear scan over the key slots that returns the item right after the first matching key.
        /// The list's sort order is not used to stop early.
        /// </summary>
        private IconType PublishTreeNode(ProjectCollection entries, string key)
        {
            IconType visible = null;
            for (int j = 0; j < entries.LoadDirectory; j = j + 2)
            {
                SelectionResolver selectionResolver = entries[j] as SelectionResolver;
                if (string.CompareOrdinal(selectionResolver.ExitPciture, key) == 0)
                {
                    visible = entries[j + 1];
                    break;
                }
            }
            return visible;
        }

        private List<PaneScope> AttachToolbar(ProjectCollection children, string key)
        {
            List<PaneScope> items = new List<PaneScope>();
            AttachToolbar(children, key, items);
            return items;
        }

        /// <summary>
        /// Insert descent: at each level it takes the first child whose high limit is at or above
        /// the key, or the last child when the key is above all of them, then recurses into that
        /// child's children. Example: siblings [a,c] and [e,g]; key "d" picks [e,g], and key "z"
        /// reaches the last child, [e,g], by the fallback.
        /// </summary>
        private void AttachToolbar(ProjectCollection children, string key, List<PaneScope> path)
        {
            PaneScope pane = null;

            for (int i = 0; i < children.LoadDirectory; i++)
            {
                pane = null;
                PaneScope pane1 = children[i] as PaneScope;
                ProjectCollection eventSubscription = pane1[DomainList.colorID] as ProjectCollection;
                string str = (eventSubscription[0] as SelectionResolver).ExitPciture;
                string str1 = (eventSubscription[1] as SelectionResolver).ExitPciture;

                if (string.CompareOrdinal(key, str1) <= 0)
                    pane = pane1;
                else if (i == children.LoadDirectory - 1)
                    pane = pane1;

                if (pane != null)
                {
                    path.Add(pane);
                    ProjectCollection triangleHandles = pane[DomainList.pathInstance] as ProjectCollection;

                    // A child with no children list is a leaf and ends the descent.
                    if (triangleHandles != null)
                        AttachToolbar(triangleHandles, key, path);

                    return;
                }
            }
        }

        /// <summary>
        /// Widens each node's limits on the path so they cover key. A lower key replaces the low
        /// end and a higher key the high end, each time with a new SelectionResolver rather than by
        /// editing the existing item, and EditStub is set on each limits list that changed. Every
        /// earlier sibling of a chosen child has a high limit below key, so lowering the chosen
        /// child's low end keeps sibling ranges in order.
        /// </summary>
        private void CloseReference(List<PaneScope> path, string key)
        {
            for (int i = 0; i < path.Count; i++)
            {
                ProjectCollection eventSubscription = path[i][DomainList.colorID] as ProjectCollection;
                string str = (eventSubscription[0] as SelectionResolver).ExitPciture;
                string str1 = (eventSubscription[1] as SelectionResolver).ExitPciture;

                if (string.CompareOrdinal(key, str) < 0)
                {
                    eventSubscription[0] = new SelectionResolver(key);

                    eventSubscription.EditStub = true;
                }

                if (string.CompareOrdinal(key, str1) > 0)
                {
                    eventSubscription[1] = new SelectionResolver(key);

                    eventSubscription.EditStub = true;
                }
            }
        }

        private List<PaneScope> FormatTreeNode(ProjectCollection children, string key)
        {
            List<PaneScope> items = new List<PaneScope>();
            FormatTreeNode(children, key, items);
            return items;
        }

        /// <summary>
        /// Lookup descent: at each level it takes the first child whose limits contain the key,
        /// both ends inclusive, and recurses into its children. If no child at a level qualifies, a
        /// null is appended and the descent ends. Example: siblings [a,c] and [e,g] with key "d"
        /// give a path ending in null.
        /// </summary>
        private void FormatTreeNode(ProjectCollection children, string key, List<PaneScope> path)
        {
            bool checkOut = false;

            for (int i = 0; i < children.LoadDirectory; i++)
            {
                PaneScope pane = children[i] as PaneScope;
                ProjectCollection eventSubscription = pane[DomainList.colorID] as ProjectCollection;
                string str = (eventSubscription[0] as SelectionResolver).ExitPciture;
                string str1 = (eventSubscription[1] as SelectionResolver).ExitPciture;

                if (string.CompareOrdinal(key, str) >= 0 && (string.CompareOrdinal(key, str1) <= 0))
                {
                    path.Add(pane);
                    ProjectCollection triangleHandles = pane[DomainList.pathInstance] as ProjectCollection;

                    if (triangleHandles != null)
                        FormatTreeNode(triangleHandles, key, path);

                    checkOut = true;
                    break;
                }
            }

            // This null keeps items[items.Count - 1] valid for callers even when nothing matched
            // at the top level, and it marks the key as not found.
            if (checkOut == false)
                path.Add(null);
        }

        //----------------------------
        internal void OrderStream()
        {
            // Flattens the whole tree into one list on the root. BuildSymbol appends pairs depth
            // first, with a node's own entries before its children's. Once the list is stored
            // under nextCancel, later insert, remove and lookup calls work in flat mode; the
            // children list stays on the root but those calls no longer read it. EnablePage takes
            // each group's first and last key as its limits, so this list should be sorted with
            // Reduce before the rebuild.
            ProjectCollection entries = new ProjectCollection();
            BuildSymbol(entries, this.root);
            this.root[DomainList.nextCancel] = entries;
        }

        private void BuildSymbol(ProjectCollection entries, PaneScope node)
        {
            ProjectCollection projectCollection = node[DomainList.nextCancel] as ProjectCollection;

            if (projectCollection != null)
            {
                // i is the pair count, LoadDirectory / 2, so a trailing odd item is skipped.
                for (int i = projectCollection.LoadDirectory / 2, j = 0; j < i; j++)
                {
                    SelectionResolver itemExtractor = projectCollection[2 * j] as SelectionResolver;
                    PaneScope pane = projectCollection[2 * j + 1] as PaneScope;
                    // Only pairs whose key is a SelectionResolver and whose value is a PaneScope
                    // are copied. Pairs with any other value type, or a null value, are left out
                    // of the flattened list.
                    if (itemExtractor != null && pane != null)
                    {
                        entries.ConnectFunction(itemExtractor);
                        entries.ConnectFunction(pane);
                    }
                }
            }
            ProjectCollection triangleHandles = node[DomainList.pathInstance] as ProjectCollection;
            if (triangleHandles != null)
                for (int j = 0; j < triangleHandles.LoadDirectory; j++)
                {
                    PaneScope pane = triangleHandles[j] as PaneScope;
                    BuildSymbol(entries, pane);
                }
        }

        /// <summary>
        /// Reports whether the root's flat list is empty. It reads nextCancel directly, so the root
        /// must already hold such a list (after OrderStream or in flat mode).
        /// </summary>
        internal bool DisablePage()
        {
            ProjectCollection entries = this.root[DomainList.nextCancel] as ProjectCollection;
            return entries.LoadDirectory == 0;
        }

        //----------------------------
        internal void Reduce()
        {
            // Bubble-sorts the root's flat list by ordinal key. Each swap moves a key and its
            // value together, using slots i-2 and i for the keys and i-1 and i+1 for the values,
            // and passes repeat until one pass makes no swap. Equal keys are never swapped, so
            // their order is kept. Example: keys "b" at 0 and "a" at 2; at i=2 "b" > "a", both
            // pairs swap, and the next pass finds nothing to swap.
            ProjectCollection entries = this.root[DomainList.nextCancel] as ProjectCollection;

            bool swapped = true;
            while (swapped == true)
            {
                swapped = false;

                // Starting at 2 compares each key with the key before it; i+1 stays in range as
                // long as the list holds whole pairs.
                for (int i = 2; i < entries.LoadDirectory; i = i + 2)
                {
                    if (string.CompareOrdinal((entries[i - 2] as SelectionResolver).ExitPciture, (entries[i] as SelectionResolver).ExitPciture) > 0)
                    {
                        IconType visible = entries[i - 2];
                        entries[i - 2] = entries[i];
                        entries[i] = visible;
                        visible = entries[i - 1];
                        entries[i - 1] = entries[i + 1];
                        entries[i + 1] = visible;
                        swapped = true;
                    }
                }
            }
        }

        //----------------------------
        internal void EnablePage(int chunkSize)
        {
            // Rebuilds the root as a tree from the root's flat list. Leaves get chunkSize pairs
            // each, with the last leaf possibly holding fewer; then each level groups chunkSize
            // nodes under a new parent until one node is left, and that node becomes the root.
            // Example: 7 pairs with chunkSize 2 give leaves of 2, 2, 2 and 1 pairs, then 2
            // parents, then 1 root.
            ProjectCollection entries = this.root[DomainList.nextCancel] as ProjectCollection;

            // The count is of pairs, not items, because the list alternates key and value.
            int pairCount = entries.LoadDirectory / 2;

            List<XmlFile> level = new List<XmlFile>();
            List<XmlFile> nextLevel = new List<XmlFile>();
            ProjectCollection translationContext = new ProjectCollection();

            XmlFile customPicker = new XmlFile(new IconType[] { DomainList.nextCancel, translationContext });

            for (int i = 0; i < pairCount; i++)
            {
                // A new chunk starts every chunkSize pairs. The finished chunk is closed with its
                // limits before the next one begins.
                if ((i != 0) && (i % chunkSize == 0))
                {
                    XmlFile xKanriSeisan = customPicker;
                    // The limits are the first key (index 0) and the last key of the chunk.
                    xKanriSeisan[DomainList.colorID] = new ProjectCollection(new IconType[] { translationContext[0], translationContext[translationContext.LoadDirectory - 2] });

                    level.Add(customPicker);

                    translationContext = new ProjectCollection();
                    customPicker = new XmlFile(new IconType[] { DomainList.nextCancel, translationContext });
                }

                translationContext.ConnectFunction(entries[2 * i]);
                translationContext.ConnectFunction(entries[2 * i + 1]);
            }

            // The last chunk is closed after the loop because it may hold fewer than chunkSize
            // pairs.
            XmlFile hookedEvent = customPicker;
            // As with each full chunk, the limits reuse the leaf's own key objects rather than
            // copies. CloseReference later swaps in new SelectionResolver items instead of editing
            // them, so the leaf keys stay as stored.
            hookedEvent[DomainList.colorID] = new ProjectCollection(new IconType[] { translationContext[0], translationContext[translationContext.LoadDirectory - 2] });

            level.Add(customPicker);

            // Each pass groups the current level under parents holding DomainList.pathInstance
            // lists; a parent's limits are its first child's low end and its last child's high
            // end. If there is only one leaf, because pairCount is at most chunkSize, the loop
            // does not run and that leaf, with its entry list, becomes the root, so later calls
            // work in flat mode.
            while (level.Count > 1)
            {
                ProjectCollection bookmarkElement = new ProjectCollection();
                customPicker = new XmlFile(new IconType[] { DomainList.pathInstance, bookmarkElement });

                for (int i = 0; i < level.Count; i++)
                {
                    // This follows the same chunk rule as the leaves: when i reaches a multiple of
                    // chunkSize, the filled parent is closed and a new one is started before
                    // level[i] is added.
                    if ((i != 0) && (i % chunkSize == 0))
                    {
                        PaneScope pane1 = bookmarkElement[0] as PaneScope;
                        ProjectCollection eventSubscription1 = pane1[DomainList.colorID] as ProjectCollection;
                        SelectionResolver itemExtractor1 = eventSubscription1[0] as SelectionResolver;

                        PaneScope pane = bookmarkElement[bookmarkElement.LoadDirectory - 1] as PaneScope;
                        ProjectCollection eventSubscription = pane[DomainList.colorID] as ProjectCollection;
                        SelectionResolver itemExtractor = eventSubscription[1] as SelectionResolver;

                        XmlFile xKanriSeisan = customPicker;
                        xKanriSeisan[DomainList.colorID] = new ProjectCollection(new IconType[] { itemExtractor1, itemExtractor });

                        nextLevel.Add(customPicker);

                        customPicker = null;

                        if (i < level.Count)
                        {
                            bookmarkElement = new ProjectCollection();
                            customPicker = new XmlFile(new IconType[] { DomainList.pathInstance, bookmarkElement });
                        }
                    }

                    bookmarkElement.ConnectFunction(level[i]);
                }

                // The last parent holds the remaining 1 to chunkSize children and is closed here,
                // after the loop.
                if (customPicker != null)
                {
                    PaneScope page1 = bookmarkElement[0] as PaneScope;
                    ProjectCollection pageItems1 = page1[DomainList.colorID] as ProjectCollection;
                    SelectionResolver itemExtractor1 = pageItems1[0] as SelectionResolver;

                    PaneScope page = bookmarkElement[bookmarkElement.LoadDirectory - 1] as PaneScope;
                    ProjectCollection pageItems = page[DomainList.colorID] as ProjectCollection;
                    SelectionResolver itemExtractor = pageItems[1] as SelectionResolver;

                    XmlFile xKanriSeisan = customPicker;
                    xKanriSeisan[DomainList.colorID] = new ProjectCollection(new IconType[] { itemExtractor1, itemExtractor });

                    nextLevel.Add(customPicker);
                }

                // nextLevel gets a new list instead of being cleared, because level now refers to
                // the old one.
                level = nextLevel;

                nextLevel = new List<XmlFile>();
            }
            // The old root and its flat list are dropped. The new root carries limits too, but the
            // descent methods read only its children's limits, never the root's own.
            this.root = level[0];
        }
    }
    #endregion

    #region BookmarkSettings
    
    /// <summary>
    /// Integer-keyed counterpart of OutlineEditor with the same tree shape and flat and tree modes.
    /// Entries sit under DomainList.rootUserData as alternating ContextHelper key and value, and
    /// keys compare as numbers through ExitPciture cast to int. It has no flatten, sort or rebuild
    /// step.
    /// </summary>
    internal class BookmarkSettings
    {
        private PaneScope root;
        /// <summary>
        /// Starts with one child leaf that has an empty entry list and limits made of two separate
        /// ContextHelper(0) objects. They have to be separate objects because AttachToolbar edits
        /// limit items in place. The first key above that value reaches this only child through the
        /// last-child rule and raises its high end.
        /// </summary>
        internal BookmarkSettings()
        {
            XmlFile customPicker = new XmlFile();
            customPicker[DomainList.rootUserData] = new ProjectCollection();

            ProjectCollection translationContext = new ProjectCollection();
            translationContext.ConnectFunction(new ContextHelper(0));
            translationContext.ConnectFunction(new ContextHelper(0));
            customPicker[DomainList.colorID] = translationContext;

            ProjectCollection localServices = new ProjectCollection();
            localServices.ConnectFunction(customPicker);

            root = new XmlFile();
            root[DomainList.pathInstance] = localServices;
        }

        /// <summary>
        /// Uses the given node as the root without copying it.
        /// </summary>
        internal BookmarkSettings(PaneScope root)
        {
            this.root = root;
        }

        internal PaneScope ListImage
        {
            get { return this.root; }
        }
        //----------------------------

        internal void AllocateDockingPane(int key, IconType value)
        {
            // Same flow as the string version: if the root holds a flat list the pair goes into
            // it; otherwise PublishTreeNode finds the path, AttachToolbar widens its limits, and
            // BuildAssembly adds the pair to the leaf's rootUserData list, which is created on
            // first use.
            if (this.root[DomainList.rootUserData] != null)
            {
                BuildAssembly(this.root[DomainList.rootUserData] as ProjectCollection, key, value);
                return;
            }

            ProjectCollection column = this.root[DomainList.pathInstance] as ProjectCollection;
            List<PaneScope> items = PublishTreeNode(column, key);

            // Widening comes before the insert so that CloseReference, which needs the key inside
            // every limit on the way down, can find this key later.
            AttachToolbar(items, key);

            PaneScope pane = items[items.Count - 1];
            ProjectCollection scopedEvent = pane[DomainList.rootUserData] as ProjectCollection;

            if (scopedEvent == null)
            {
                scopedEvent = new ProjectCollection();

                pane[DomainList.rootUserData] = scopedEvent;
            }
            BuildAssembly(scopedEvent, key, value);
        }

        /// <summary>
        /// Removes the first pair with this number. In tree mode, when CloseReference's path ends
        /// in null no range held the key, and nothing changes.
        /// </summary>
        internal void DisconnectFile(int key)
        {
            if (this.root[DomainList.rootUserData] != null)
            {
                AllocateSymbol(this.root[DomainList.rootUserData] as ProjectCollection, key);
                return;
            }

            ProjectCollection column = this.root[DomainList.pathInstance] as ProjectCollection;

            List<PaneScope> items = CloseReference(column, key);
            PaneScope pane = items[items.Count - 1];
            if (pane == null)
                return;

            ProjectCollection scopedEvent = pane[DomainList.rootUserData] as ProjectCollection;
            AllocateSymbol(scopedEvent, key);
        }

        /// <summary>
        /// Returns the value after the first equal key, or null when the key is absent or lies
        /// outside every leaf's range.
        /// </summary>
        internal IconType FormatNetwork(int key)
        {
            IconType visible = null;

            if (this.root[DomainList.rootUserData] != null)
            {
                visible = ShowToolbox(this.root[DomainList.rootUserData] as ProjectCollection, key);
                return visible;
            }
            ProjectCollection column = this.root[DomainList.pathInstance] as ProjectCollection;

            List<PaneScope> items = CloseReference(column, key);
            PaneScope pane = items[items.Count - 1];

            if (pane != null)
            {
                ProjectCollection scopedEvent = pane[DomainList.rootUserData] as ProjectCollection;
                visible = ShowToolbox(scopedEvent, key);
            }
            return visible;
        }

        /// <summary>
        /// Sorted insert into the alternating list. The scan stops at the first key whose number is
        /// greater, so equal keys stay in insertion order. Example: with keys 3 and 7, inserting 5
        /// stops at 7, so 5 goes to index 2 and its value to 3; inserting 9 runs past the end and
        /// lands at index 4.
        /// </summary>
        private void BuildAssembly(ProjectCollection entries, int key, IconType value)
        {
            int index = 0;

            while (true)
            {
                if (index >= entries.LoadDirectory)
                    break;

                ContextHelper contextHelper = entries[index] as ContextHelper;
                if (contextHelper.ExitPciture > key)
                    break;

                index += 2;
            }
            entries.RebuildPlugin(index, new ContextHelper(key));
            entries.RebuildPlugin(index + 1, value);
        }

        /// <summary>
        /// Only the first equal key is removed, value first, so index i still holds the key. An
        /// absent number changes nothing.
        /// </summary>
        private void AllocateSymbol(ProjectCollection entries, int key)
        {
            int i = 0;

            while (true)
            {
                if (i >= entries.LoadDirectory)
                    break;

                ContextHelper contextHelper = entries[i] as ContextHelper;
                // Stepping by 2 means only key slots are compared, never values.
                if (contextHelper.ExitPciture == key)
                {
                    entries.SplitDomain(i + 1);
                    entries.SplitDomain(i);
                    return;
                }

                i += 2;
            }
        }

        /// <summary>
        /// Scans every key slot; the sort order is not used to stop early.
        /// </summary>
        private IconType ShowToolbox(ProjectCollection entries, int key)
        {
            IconType visible = null;
            for (int i = 0; i < entries.LoadDirectory; i = i + 2)
            {
                ContextHelper contextHelper = entries[i] as ContextHelper;
                if (contextHelper.ExitPciture == key)
                {
                    visible = entries[i + 1];
                    break;
                }
            }
            return visible;
        }

        private List<PaneScope> PublishTreeNode(ProjectCollection children, int key)
        {
            List<PaneScope> items = new List<PaneScope>();
            PublishTreeNode(children, key, items);
            return items;
        }

        /// <summary>
        /// Insert descent: it takes the first child whose high limit is at or above the key, or
        /// else the last child, and continues into that child's children until it reaches a node
        /// without any. Example: with siblings [1,4] and [8,9], key 6 picks [8,9] and key 20 falls
        /// back to the last child.
        /// </summary>
        private void PublishTreeNode(ProjectCollection children, int key, List<PaneScope> path)
        {
            PaneScope pane = null;

            for (int i = 0; i < children.LoadDirectory; i++)
            {
                pane = null;
                PaneScope pane1 = children[i] as PaneScope;
                ProjectCollection eventSubscription = pane1[DomainList.colorID] as ProjectCollection;
                int visible = (int)(eventSubscription[0] as ContextHelper).ExitPciture;
                int visible1 = (int)(eventSubscription[1] as ContextHelper).ExitPciture;

                if (key <= visible1)
                    pane = pane1;
                else if (i == children.LoadDirectory - 1)
                    pane = pane1;

                if (pane != null)
                {
                    path.Add(pane);
                    ProjectCollection triangleHandles = pane[DomainList.pathInstance] as ProjectCollection;
                    if (triangleHandles != null)
                        PublishTreeNode(triangleHandles, key, path);

                    return;
                }
            }
        }

        /// <summary>
        /// Widens the limits along the path to cover key by changing ExitPciture on the existing
        /// limit objects rather than replacing them, and sets EditStub on each limits list that
        /// changed. Example: limits [8,9] and key 6 become [6,9]. The sibling before the chosen
        /// node has a high limit below key, so ranges stay in order.
        /// </summary>
        private void AttachToolbar(List<PaneScope> path, int key)
        {
            for (int i = 0; i < path.Count; i++)
            {
                ProjectCollection eventSubscription = path[i][DomainList.colorID] as ProjectCollection;
                int visible = (int)(eventSubscription[0] as ContextHelper).ExitPciture;
                int visible1 = (int)(eventSubscription[1] as ContextHelper).ExitPciture;

                if (key < visible)
                {
                    (eventSubscription[0] as ContextHelper).ExitPciture = key;

                    eventSubscription.EditStub = true;
                }

                if (key > visible1)
                {
                    (eventSubscription[1] as ContextHelper).ExitPciture = key;

                    eventSubscription.EditStub = true;
                }
            }
        }

        private List<PaneScope> CloseReference(ProjectCollection children, int key)
        {
            List<PaneScope> items = new List<PaneScope>();
            CloseReference(children, key, items);
            return items;
        }

        /// <summary>
        /// Lookup descent: it takes the first child with low &lt;= key &lt;= high and recurses into
        /// its children. If no child at a level qualifies, a null is appended, and callers check
        /// for it as the last element. Example: siblings [1,4] and [8,9] with key 6 give a path
        /// ending in null.
        /// </summary>
        private void CloseReference(ProjectCollection children, int key, List<PaneScope> path)
        {
            bool checkOut = false;

            for (int i = 0; i < children.LoadDirectory; i++)
            {
                PaneScope pane = children[i] as PaneScope;
                ProjectCollection eventSubscription = pane[DomainList.colorID] as ProjectCollection;
                int visible = (int)(eventSubscription[0] as ContextHelper).ExitPciture;
                int visible1 = (int)(eventSubscription[1] as ContextHelper).ExitPciture;

                if ((key < visible) || (key > visible1))
                    continue;

                path.Add(pane);
                ProjectCollection triangleHandles = pane[DomainList.pathInstance] as ProjectCollection;
                if (triangleHandles != null)
                    CloseReference(triangleHandles, key, path);

                checkOut = true;
                break;
            }

            if (checkOut == false)
                path.Add(null);
        }
    }

    #endregion
}
