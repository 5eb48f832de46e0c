/*
 * Represents the root of a node tree: it owns the root dictionary, the top-level child or
 * children, a BookmarkSettings table and optional related objects, each mirrored into a dictionary
 * entry. Callers record elements through EnablePage; DeleteIcon then numbers them and every node
 * reachable from the factory's pages, storing each number in its node and filing objects in the
 * BookmarkSettings table under it. The running number is kept under timerCount so later passes
 * continue from it. AttachToolbar must be set before DeleteIcon, since neither constructor sets
 * the factory.
 */
using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class TreeNodeStack
    {
        /// <summary>
        /// Maps a key dictionary taken from an owner to its element; a repeated key keeps only the
        /// last element.
        /// </summary>
        private System.Collections.Generic.Dictionary<PaneScope, StreamCollection> elements;
        private PaneScope dictionary;
        private MethodFactory factory;
        private ConnectionManager kids;
        private FileToken categoryAvailable;
        private BookmarkSettings lastSyncObject;
        private PcitureManager userDataSet;
        private QueueSerializer parentColor;

        /// <summary>
        /// Initializes a new instance of the <see cref="TreeNodeStack"/> class.
        /// </summary>
        public TreeNodeStack()
        {
            dictionary = new XmlFile();
            dictionary[DomainList.dataInstance] = DomainList.rootManager;
            // Starting value of the running number that DeleteIcon reads and advances.
            dictionary[DomainList.timerCount] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(34848));
            lastSyncObject = new BookmarkSettings();
            dictionary[DomainList.propStoreHeader] = lastSyncObject.ListImage;
            elements = new Dictionary<PaneScope, StreamCollection>();
        }
        
        internal TreeNodeStack(PaneScope dictionary, MethodFactory factory)
        {
            this.dictionary = dictionary;
            this.elements = new Dictionary<PaneScope, StreamCollection>();
            // The top-level entry may be one dictionary or an array of them; anything else leaves
            // kids null.
            IconType js = dictionary[DomainList.lastWindow];
            if (js != null)
            {
                PaneScope co = js as PaneScope;
                if (co != null)
                {
                    kids = new StreamCollection(co, factory);
                }
                else
                {
                    ProjectCollection hashes = js as ProjectCollection;
                    if (hashes != null)
                    {
                        kids = new AddinEditor(hashes, factory);
                    }
                }
            }

            // An existing settings dictionary is reused, otherwise a new one is created and
            // written back, so OrderStream is set after either constructor.
            PaneScope setting = dictionary[DomainList.propStoreHeader] as PaneScope;
            if (setting != null)
            {
                lastSyncObject = new BookmarkSettings(setting);
            }
            else
            {
                lastSyncObject = new BookmarkSettings();
                dictionary[DomainList.propStoreHeader] = lastSyncObject.ListImage;
            }

            PaneScope file = dictionary[DomainList.managerCount] as PaneScope;
            if (file != null)
            {
                categoryAvailable = new FileToken(file);
            }

            PaneScope cofy = dictionary[DomainList.currentData] as PaneScope;
            if (cofy != null)
            {
                userDataSet = new PcitureManager(cofy);
            }

            PaneScope pixels = dictionary[DomainList.messageID] as PaneScope;
            if (pixels != null)
            {
                parentColor = new QueueSerializer(pixels);
            }
        }


        internal PaneScope PublishTreeNode
        {
            get { return dictionary; }
        }

        internal MethodFactory AttachToolbar
        {
            get { return factory; }
            set { factory = value; }
        }

        public ConnectionManager CloseReference
        {
            get { return kids; }
            set
            {
                kids = value;
                if (kids != null)
                {
                    // A single node gets the root dictionary as its raw parent; an editor gets it
                    // as the shared parent for future items and for each current one. Any other
                    // ConnectionManager, such as an OptionsDesigner, is kept in the field but
                    // leaves lastWindow as it was.
                    var single = value as StreamCollection;
                    if (single != null)
                    {
                        dictionary[DomainList.lastWindow] = single.CopyIcon;
                        single.ShowContext = dictionary;
                    }
                    else
                    {
                        var items = value as AddinEditor;
                        if (items != null)
                        {
                            dictionary[DomainList.lastWindow] = items.SaveBuilder;
                            items.ShowContext = dictionary;
                            for (int i = LineTableEditorAttribute.AllocateDockingPane(34788); i < items.Count; i += LineTableEditorAttribute.AllocateDockingPane(34792))
                            {
                                items[i].ShowContext = dictionary;
                            }
                        }
                    }
                }
                else
                {
                    dictionary[DomainList.lastWindow] = null;
                }
            }
        }

        public FileToken FormatTreeNode
        {
            get { return categoryAvailable; }
            set { categoryAvailable = value; dictionary[DomainList.managerCount] = categoryAvailable == null ? null : categoryAvailable.AllocateDockingPane; }
        }

        internal BookmarkSettings OrderStream
        {
            get { return lastSyncObject; }
        }

        internal int BuildSymbol
        {
            get { return dictionary.PrintQueue(DomainList.timerCount, LineTableEditorAttribute.AllocateDockingPane(34796)); }
            // Always stores a value, while the getter falls back to a default when the entry is
            // absent.
            set { dictionary[DomainList.timerCount] = new ContextHelper(value); }
        }

        public PcitureManager DisablePage
        {
            get { return userDataSet; }
            set { userDataSet = value; dictionary[DomainList.currentData] = userDataSet == null ? null : userDataSet.ListImage; }
        }

        public QueueSerializer Reduce 
        {
            get { return parentColor; }
            set { parentColor = value; dictionary[DomainList.messageID] = parentColor == null ? null : parentColor.ListImage; }
        }

        /// <summary>
        /// All three overloads file an element under a dictionary taken from its owner; calling
        /// again with the same key replaces the earlier element.
        /// </summary>
        public void EnablePage(ImageLayout owner, StreamCollection element)
        {
            this.elements[owner.SplitDrive] = element;
        }

        public void EnablePage(EmulatorHelper owner, StreamCollection element)
        {
            this.elements[owner.EditComponent] = element;
        }

        public void EnablePage(GroupList owner, StreamCollection element)
        {
            this.elements[owner.RebuildConnection] = element;
        }

        /// <summary>
        /// Elements get consecutive numbers from BuildSymbol in the map's enumeration order, each
        /// written under sessionPosition in its key dictionary and filed in the BookmarkSettings
        /// table; the page walk then continues the same counter, and the final value is stored
        /// back. The map is not cleared, so a second call renumbers the same elements from where
        /// the last pass ended.
        /// </summary>
        internal void DeleteIcon()
        {
            int index = BuildSymbol;

            foreach (var pair in elements)
            {
                var packageValueSettings = pair.Key;
                packageValueSettings[DomainList.sessionPosition] = new ContextHelper(index);

                lastSyncObject.AllocateDockingPane(index, pair.Value.CopyIcon);
                index += LineTableEditorAttribute.AllocateDockingPane(34800);
            }

            // One visited set serves all pages, so a node reachable from several pages is handled
            // once.
            HashSet<PaneScope> assetTokens = new HashSet<PaneScope>();
            for (int i = LineTableEditorAttribute.AllocateDockingPane(34804); i < factory.SaveDevice.Count; i += LineTableEditorAttribute.AllocateDockingPane(34808))
            {
                this.OpenDockingPane(factory.SaveDevice[i].EditComponent, ref index, assetTokens);
            }
            BuildSymbol = index;
        }

        /// <summary>
        /// Depth-first walk from one node; nextKey is shared by reference so numbers stay unique
        /// across the whole pass.
        /// </summary>
        private void OpenDockingPane(PaneScope node, ref Int32 nextKey, HashSet<PaneScope> visited)
        {
            // Stops on a node already seen, which also ends cycles.
            if (visited.Contains(node)) return;

            visited.Add(node);

            ProjectCollection hashValues = node[DiskList.firstNames] as ProjectCollection;
            if (hashValues != null)
            {
                // The firstNames array is removed from the node as it is read, so it is merged at
                // most once, even across passes.
                node[DiskList.firstNames] = null;

                Int32 id = LineTableEditorAttribute.AllocateDockingPane(34812);
                // A node without a containerAvailable number takes the next one and stores it; a
                // node that has one keeps it, so repeated passes reuse the id.
                if (node[DomainList.containerAvailable] == null)
                {
                    id = nextKey;
                    nextKey += LineTableEditorAttribute.AllocateDockingPane(34816);
                    node[DomainList.containerAvailable] = new ContextHelper(id);
                }
                else
                {
                    id = node.PrintQueue(DomainList.containerAvailable, LineTableEditorAttribute.AllocateDockingPane(34820));
                }

                // Starts from the array already filed under this id when there is one, else from a
                // new array.
                ProjectCollection resolved = lastSyncObject.FormatNetwork(id) as ProjectCollection;
                if (resolved == null)
                {
                    resolved = new ProjectCollection();
                }
                // Each step reads an integer entry, whose ExitPciture is cast to int as the key,
                // and the entry at an offset after it, and passes both to RemoveBookmark.
                for (int i = LineTableEditorAttribute.AllocateDockingPane(34824); i < hashValues.LoadDirectory; i += LineTableEditorAttribute.AllocateDockingPane(34836))
                {
                    ContextHelper nameHash = hashValues[i] as ContextHelper;
                    resolved.RemoveBookmark((int)nameHash.ExitPciture, hashValues[i + LineTableEditorAttribute.AllocateDockingPane(34828)], LineTableEditorAttribute.AllocateDockingPane(34832) != 0);
                }
                // Files the merged array back under the id.
                lastSyncObject.AllocateDockingPane(id, resolved);
            }

            // Follows nested nodes under parentSyncObject and then syncObject, by each key in that
            // dictionary.
            PaneScope virtualToken = node[DomainList.parentSyncObject] as PaneScope;
            if (virtualToken != null)
            {
                PaneScope children = virtualToken[DomainList.syncObject] as PaneScope;
                if (children != null)
                {
                    String[] value_name = children.CopyCondition;
                    for (int i = LineTableEditorAttribute.AllocateDockingPane(34840); i < value_name.Length; i += LineTableEditorAttribute.AllocateDockingPane(34844))
                    {
                        String guid = value_name[i];
                        PaneScope nested = children[guid] as PaneScope;
                        if (nested != null)
                        {
                            String block = nested.RebuildXmlFile(DomainList.cancelMap, String.Empty);
                            // Only nested dictionaries whose cancelMap text equals
                            // DomainList.dataCollection's ExitPciture are walked; others are
                            // skipped.
                            if (block == DomainList.dataCollection.ExitPciture)
                            {
                                OpenDockingPane(nested, ref nextKey, visited);
                            }
                        }
                    }
                }
            }
        }
    }
}
