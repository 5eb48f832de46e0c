/*
 * Keeps a form's field tree and a collection of named field entries, and moves field data in and
 * out of them. The constructor finds the tree in a document dictionary or creates it there. Reduce
 * and EnablePage add and remove panes in the tree. DeleteIcon rebuilds the entry collection from
 * the tree, links widgets to pages and marks the tree enabled through CopyIcon. The
 * InsertActivator overloads read field values and page objects in three formats chosen by
 * ToolbarQueue, and the EnableNetwork overloads write the same three formats. OpenDockingPane and
 * CloseXmlFile replace the tree with an empty one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class ConditionToken
    {
        private bool activeUri;
        private Dictionary<string, object> firstNames;
        /// <summary>
        /// Never null after construction: the constructor sets a new instance and the AttachToolbar
        /// setter refuses null.
        /// </summary>
        private ResourceProvider sessionToken;
        /// <summary>
        /// The form's field tree. Its DomainList.versionHeader entry holds the top-level list that
        /// every import, export and rebuild here starts from. The constructor and OpenDockingPane
        /// also store it in a document dictionary under DomainList.reasonLength, so both point to
        /// the same object.
        /// </summary>
        private PaneScope tree;
        private MethodFactory document;
        /// <summary>
        /// Field entries (IconList), looked up by full name in Reduce and the import paths and by
        /// index in DeleteIcon; DeleteIcon clears and refills it.
        /// </summary>
        private EditorDesigner lastSyncObject;
        private ProcessSettings userDataSet;

        internal bool ShowToolbox
        {
            get { return activeUri; }
            set { activeUri = value; }
        }

        internal Dictionary<string, Object> PublishTreeNode
        {
            get { return firstNames; }
            set { firstNames = value; }
        }

        public ResourceProvider AttachToolbar
        {
            get { return sessionToken; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(55004));
                }

                sessionToken = value;
            }
        }

        public PaneScope CloseReference
        {
            get { return tree; }
            internal set { tree = value; }
        }

        internal MethodFactory FormatTreeNode { get { return document; } }

        public EditorDesigner OrderStream { get { return lastSyncObject; } }

        public ProcessSettings BuildSymbol { get { return userDataSet; } }

        /// <summary>
        /// Stored in the tree itself under DomainList.reasonPosition, so it goes away when
        /// OpenDockingPane replaces the tree; the setter wraps the bool in a FormOptions entry.
        /// </summary>
        public bool DisablePage
        {
            get { return tree.DeleteRegistry(DomainList.reasonPosition, true); }
            set { tree[DomainList.reasonPosition] = new FormOptions(value); }
        }

        /// <summary>
        /// Takes the tree stored in dictionary under DomainList.reasonLength. When that entry is
        /// missing or is not a PaneScope, a new tree with an empty top-level list is made and
        /// written back, so later reads of the same dictionary find it. The helper objects are
        /// created after tree is set and receive this instance.
        /// </summary>
        internal ConditionToken(MethodFactory document, PaneScope dictionary)
        {
            this.document = document;
            this.tree = dictionary[DomainList.reasonLength] as PaneScope;
            if (this.tree == null)
            {
                this.tree = new XmlFile();
                this.tree[DomainList.versionHeader] = new ProjectCollection();
                dictionary[DomainList.reasonLength] = this.tree;
            }
            lastSyncObject = new EditorDesigner(this);
            userDataSet = new ProcessSettings(this);
            this.firstNames = new Dictionary<string, object>();
            sessionToken = new ResourceProvider();
        }

        /// <summary>
        /// Adds element to the form. When an entry of the same name exists, element's widgets move
        /// into it and element itself is not registered; otherwise element's chain of panes is
        /// grafted into the tree below its deepest ancestor already present.
        /// </summary>
        internal void Reduce(IconList element, string name)
        {
            if (lastSyncObject[name] != null)
            {
                var activeNames = lastSyncObject[name];
                activeNames.SaveDevice();
                element.SaveDevice();
                // Each moved widget has EnableAssistant cleared before it joins the existing
                // entry.
                for (int i = 0; i < element.SaveBuilder.Count; i++)
                {
                    element.SaveBuilder[i].EnableAssistant = null;
                    activeNames.SaveBuilder.Add(element.SaveBuilder[i]);
                }
            }
            else
            {
                PaneScope pane = null;
                // element.OrderEditor is read as the chain of panes from the top-level field down
                // to element, so it must hold at least one pane. When its first pane already sits
                // in the top-level list, nothing changes.
                ProjectCollection activePages = this.tree[DomainList.versionHeader] as ProjectCollection;
                List<PaneScope> activeSheet = element.OrderEditor;
                if (activePages.PrintServer(activeSheet[0]) == -1)
                {
                    // Example: a chain of panes a, b, c, where the tree holds a with kid b and b
                    // has a kids list without c. Level 0 matches the existing a and moves into its
                    // kids. Level 1 matches b and moves into b's kids. Level 2 finds no c, so the
                    // new c gets b as parent and joins b's kids.
                    for (int level = 0; level < activeSheet.Count; level++)
                    {
                        bool matched = false;
                        string path = activeSheet[level].RebuildXmlFile(ToolboxStream.ListImage(48437), "");
                        // A pane matches when the string it stores under the same key equals this
                        // level's string, with empty meaning absent on both sides; a hit moves the
                        // search one level down into that pane's kids.
                        for (int i = 0; i < activePages.LoadDirectory; i++)
                        {
                            var activePane = activePages[i] as PaneScope;
                            if (activePane != null)
                            {
                                string idx = activePane.RebuildXmlFile(ToolboxStream.ListImage(48437), "");
                                if (idx == path)
                                {
                                    matched = true;
                                    pane = activePane;
                                    activePages = pane[DomainList.pathInstance] as ProjectCollection;
                                    break;
                                }
                            }
                        }

                        if (matched)
                        {
                            // At the last level the match is an existing field of the same name,
                            // so the new pane's kids are moved under it with their parent link set
                            // to it, instead of adding a second pane.
                            if (level + 1 == activeSheet.Count)
                            {
                                var rosPane = DomainInfo.ConnectPage(pane);
                                var iosPane = DomainInfo.ConnectPage(activeSheet[level]);
                                var children = pane[DomainList.pathInstance] as ProjectCollection;
                                var pages = activeSheet[level][DomainList.pathInstance] as ProjectCollection;
                                for (int i = 0; i < pages.LoadDirectory; i++)
                                {
                                    var page = pages[i] as PaneScope;
                                    children.ConnectFunction(page);
                                    page[DomainList.idID] = pane;
                                }
                            }
                            else
                            {
                                // The matched pane has no kids list to descend into, so the rest
                                // of the chain is dropped.
                                if (activePages == null)
                                {
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // First unmatched level: the pane is attached to the deepest matched
                            // pane, or gets a null parent at the top level, and its own kids come
                            // along with it, so the loop ends here.
                            if (pane != null)
                            {
                                activeSheet[level][DomainList.idID] = pane;
                            }
                            else
                            {
                                activeSheet[level][DomainList.idID] = null;
                            }
                            activePages.ConnectFunction(activeSheet[level]);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes element's pane from the tree, then each ancestor left without kids. Example:
        /// removing c, whose parent b has no other kid and whose grandparent a also holds d: c
        /// leaves b's list, which is now empty, so b leaves a's list; a still holds d, so the walk
        /// stops.
        /// </summary>
        internal void EnablePage(IconList element)
        {
            PaneScope pane = element.TestRegistry;
            PaneScope parent = pane[DomainList.idID] as PaneScope;
            // Each step clears pane's parent link and takes it out of the parent's kids; the walk
            // climbs only while the parent is left with none.
            while (parent != null)
            {
                ProjectCollection pages = parent[DomainList.pathInstance] as ProjectCollection;
                if (pages != null)
                {
                    pane[DomainList.idID] = null;
                    pages.UnregisterPane(pane);
                    if (pages.LoadDirectory > 0)
                    {
                        pane = null;
                        break;
                    }
                    else
                    {
                        pane = parent;
                        parent = pane[DomainList.idID] as PaneScope;
                    }
                }
                else
                {
                    break;
                }
            }

            // pane is still set only when the walk ended without removing it, either at a pane
            // with no parent or at a parent with no kids list; it is then taken out of the
            // top-level list.
            if (pane != null)
            {
                var activePages = CloseReference[DomainList.versionHeader] as ProjectCollection;
                activePages.UnregisterPane(pane);
            }
        }

        /// <summary>
        /// Rebuilds the entry collection from the tree and relinks everything. Top-level panes get
        /// the tree as parent, entries are matched to pages through their widgets, and the whole
        /// tree is marked enabled. Does nothing when there is no tree.
        /// </summary>
        internal void DeleteIcon()
        {
            if (tree == null)
            {
                return;
            }
            lastSyncObject.Clear();
            ProjectCollection activePages = tree[DomainList.versionHeader] as ProjectCollection;
            // Walks backwards so SplitDomain can drop non-pane entries by index without skipping
            // the entry after them. Top-level panes get the tree as parent, which EnablePage
            // follows up to.
            for (int i = activePages.LoadDirectory - 1; i >= 0; i--)
            {
                PaneScope page = activePages[i] as PaneScope;
                if (page != null)
                {
                    page[DomainList.idID] = this.tree;
                    page.EditStub = false;
                }
                else
                {
                    activePages.SplitDomain(i);
                }
            }

            // Receives the top-level list and the cleared entry collection. The loop below reads
            // lastSyncObject back, so only what it holds after this call is linked to pages.
            PluginHelper.BuildAssembly(activePages, lastSyncObject, false);

            // For every widget of every entry, find the page whose DomainList.queryHandle list
            // holds the widget's object. The entry is then registered with that page and the
            // widget pointed at it.
            for (int i = 0; i < lastSyncObject.Count; i++)
            {
                IconList activeNames = lastSyncObject[i];
                activeNames.SearchToolbox = this;
                for (int output = 0; output < activeNames.SaveBuilder.Count; output++)
                {
                    // -1 means no page found; the range check after the page loop also rejects it.
                    int AddSolutionFolderCmd = -1;
                    for (int threadID = 0; threadID < document.SaveDevice.Count; threadID++)
                    {
                        PaneScope page = document.SaveDevice[threadID].SelectServer;
                        ProjectCollection children = page[DomainList.queryHandle] as ProjectCollection;
                        // The page's list may be stored as a reference (NodeType); it is then
                        // resolved through the document's reader before the search.
                        if (children == null)
                        {
                            NodeType representing = page[DomainList.queryHandle] as NodeType;
                            if (representing != null)
                            {
                                children = document.ExitNetwork.SearchToolbox.EditStream(representing, document.ExitNetwork.SearchToolbox.DisposeProject, true, "") as ProjectCollection;
                            }
                        }

                        if (children != null)
                        {
                            if (children.PrintServer(activeNames.SaveBuilder[output].LoadClient) != -1)
                            {
                                AddSolutionFolderCmd = threadID;
                            }
                            else
                            {
                                // The widget's object is not in the list as the same instance. If
                                // it is an XmlFile, a reference entry whose JoinTreeNode equals
                                // its ReduceComponent also counts as a match.
                                var scriptElement = activeNames.SaveBuilder[output].LoadClient as XmlFile;
                                if (scriptElement != null)
                                {
                                    NodeType matched = null;
                                    for (int threadId = 0; threadId < children.LoadDirectory; threadId++)
                                    {
                                        matched = children[threadId] as NodeType;
                                        if (matched != null && matched.JoinTreeNode == scriptElement.ReduceComponent)
                                        {
                                            AddSolutionFolderCmd = threadID;
                                        }
                                    }
                                }
                            }

                            // Stops at the first page that matched, so a widget listed on two
                            // pages links to the one with the lower index.
                            if (AddSolutionFolderCmd == threadID)
                            {
                                break;
                            }
                        }
                    }

                    if (AddSolutionFolderCmd >= 0 && AddSolutionFolderCmd < document.SaveDevice.Count)
                    {
                        // The page's ShowToolbox runs once per matched widget, so an entry with
                        // two widgets on one page is passed to it twice.
                        document.SaveDevice[AddSolutionFolderCmd].ReplaceAssembly.ShowToolbox(activeNames);
                        activeNames.SaveBuilder[output].TogglePage = document.SaveDevice[AddSolutionFolderCmd];
                    }
                }
            }

            activePages = tree[DomainList.versionHeader] as ProjectCollection;
            // Marks the whole tree enabled. The visited set starts empty, and one fresh random
            // stamp is shared by every EnableConnection call of this walk.
            Dictionary<PaneScope, bool> activeSteelProjects = new Dictionary<PaneScope, bool>();
            Random random = new Random();
            CopyIcon(activePages, true, activeSteelProjects, random.Next());
        }

        /// <summary>
        /// Starts an empty form: clears the entries and stores a new tree with an empty top-level
        /// list in the document's dictionary under DomainList.reasonLength, the slot the
        /// constructor reads.
        /// </summary>
        internal void OpenDockingPane()
        {
            lastSyncObject.Clear();
            tree = new XmlFile();
            tree[DomainList.versionHeader] = new ProjectCollection();
            document.ExitNetwork.OrderEditor[DomainList.reasonLength] = tree;
        }

        /// <summary>
        /// Depth-first walk that sets EditStub and the connection state of each pane in pages and
        /// below. visited keeps a pane that is reached twice, whether shared or linked back to an
        /// ancestor, from being handled again or looping forever; callers pass a new dictionary for
        /// each walk.
        /// </summary>
        internal void CopyIcon(ProjectCollection pages, bool enabled, Dictionary<PaneScope, bool> visited, int stamp)
        {
            for (int i = 0; i < pages.LoadDirectory; i++)
            {
                var page = pages[i] as PaneScope;
                if (page != null && !visited.ContainsKey(page))
                {
                    page.EditStub = enabled;
                    visited[page] = true;
                    var formOption = page[DomainList.pathInstance] as ProjectCollection;
                    if (formOption != null)
                    {
                        CopyIcon(formOption, enabled, visited, stamp);
                    }
                    // Besides the pane, its DomainList.dataHandle entry gets EnableConnection, and
                    // that entry's DomainList.wrapperInstance entry gets both the flag and the
                    // stamp; the dataHandle entry's own EditStub is not set.
                    var metadata = page[DomainList.dataHandle] as PaneScope;
                    if (metadata != null)
                    {
                        metadata.EnableConnection(enabled, stamp);
                        var formOptions = metadata[DomainList.wrapperInstance] as PaneScope;
                        if (formOptions != null)
                        {
                            formOptions.EditStub = enabled;
                            formOptions.EnableConnection(enabled, stamp);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Imports with ProjectConverter.RuntimePatch as the options.
        /// </summary>
        public void InsertActivator(string path, ToolbarQueue format)
        {
            InsertActivator(path, format, ProjectConverter.RuntimePatch);
        }

        /// <summary>
        /// Opens the file read-only while letting other handles read and write it. The finally
        /// block closes it whether the import succeeds or throws, and the catch only rethrows the
        /// same exception.
        /// </summary>
        public void InsertActivator(string path, ToolbarQueue format, ProjectConverter options)
        {
            System.IO.FileStream fs = null;
            try
            {
                fs = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                InsertActivator(fs, format, options);
            }
            catch
            {
                throw;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        public void InsertActivator(System.IO.Stream input, ToolbarQueue format)
        {
            InsertActivator(input, format, ProjectConverter.RuntimePatch);
        }

        /// <summary>
        /// Picks the reader by format: EditReport goes through ImageHelper, EditFunction through
        /// DiskEventArgs, and EditTable through ShowContext, which ignores options. Any other value
        /// reads nothing.
        /// </summary>
        public void InsertActivator(System.IO.Stream input, ToolbarQueue format, ProjectConverter options)
        {
            if (format == ToolbarQueue.EditReport)
            {
                var activeNames = ImageHelper.AttachToolbar(input);
                InsertActivator(activeNames, options);
            }

            if (format == ToolbarQueue.EditFunction)
            {
                var activeNames = DiskEventArgs.CloseReference(input);
                InsertActivator(activeNames, options);
            }

            if (format == ToolbarQueue.EditTable)
            {
                ShowContext(input);
            }
        }

        /// <summary>
        /// With RemovePatch, each parsed entry is applied to the field entry named by its
        /// CloseReference. With EnablePatch, each parsed page object is appended to the
        /// IncreaseAssistant list of the page whose index it stores. When both flags are set, both
        /// blocks run in this order.
        /// </summary>
        internal void InsertActivator(ImageHelper source, ProjectConverter options)
        {
            if ((options & ProjectConverter.RemovePatch) == ProjectConverter.RemovePatch)
            {
                for (int i = 0; i < source.BuildAssembly.Count; i++)
                {
                    var report = source.BuildAssembly[i];
                    var activeNames = lastSyncObject[report.CloseReference];
                    // Names with no entry are skipped, and an entry that throws is passed over so
                    // the rest still load.
                    if (activeNames != null)
                    {
                        try
                        {
                            activeNames.SplitDrive(report);
                        }
                        catch
                        {
                        }
                    }
                }
            }

            if ((options & ProjectConverter.EnablePatch) == ProjectConverter.EnablePatch)
            {
                for (int i = 0; i < source.AllocateSymbol.Count; i++)
                {
                    var page = source.AllocateSymbol[i];
                    // The page index is read from DomainList.activeNames, with 0 passed as the
                    // second argument, and an index outside the document's pages drops the object.
                    // The index is removed before the object joins the page; the FDF export writes
                    // it back from the page position.
                    int pageIndex = page.LoadClient.PrintQueue(DomainList.activeNames, 0);
                    if (pageIndex >= 0 && pageIndex < document.SaveDevice.Count)
                    {
                        page.LoadClient[DomainList.activeNames] = null;
                        document.SaveDevice[pageIndex].IncreaseAssistant.Add(page);
                    }
                }
            }
        }

        /// <summary>
        /// Same two steps for a DiskEventArgs source. Entries from ShowToolbox go through
        /// DeleteConfig of the entry named by their FormatNetwork, and the XML nodes from
        /// PublishTreeNode are turned into page objects.
        /// </summary>
        internal void InsertActivator(DiskEventArgs source, ProjectConverter options)
        {
            if ((options & ProjectConverter.RemovePatch) == ProjectConverter.RemovePatch)
            {
                var activeNames = source.ShowToolbox;
                if (activeNames != null)
                {
                    for (int i = 0; i < activeNames.Count; i++)
                    {
                        var activePane = lastSyncObject[activeNames[i].FormatNetwork];
                        if (activePane != null)
                        {
                            try
                            {
                                activePane.DeleteConfig(activeNames[i]);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }

            if ((options & ProjectConverter.EnablePatch) == ProjectConverter.EnablePatch)
            {
                List<GARSALIX.Components.PDF4NET.Core.Xml.XmlNode> data = source.PublishTreeNode;
                if (data != null)
                {
                    // One name cache is shared by all nodes converted in this call.
                    GARSALIX.Components.PDF4NET.Core.Xml.XmlNameCache activeNames = new GARSALIX.Components.PDF4NET.Core.Xml.XmlNameCache();
                    for (int i = 0; i < data.Count; i++)
                    {
                        GroupList page = GroupList.ChangeComponent(data[i], activeNames);
                        int activePage = page.LoadClient.PrintQueue(DomainList.activeNames, 0);
                        if (activePage >= 0 && activePage < document.SaveDevice.Count)
                        {
                            page.LoadClient[DomainList.activeNames] = null;
                            document.SaveDevice[activePage].IncreaseAssistant.Add(page);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the whole stream as XML. The root element must carry a fixed name, or
        /// ArgumentException is thrown before any entry changes.
        /// </summary>
        private void ShowContext(System.IO.Stream input)
        {
            GARSALIX.Components.PDF4NET.Core.Xml.XmlDocument doc = new GARSALIX.Components.PDF4NET.Core.Xml.XmlDocument();
            doc.Load(input);
            if (doc.Root.Name.Value != ToolboxStream.ListImage(55035))
            {
                throw new ArgumentException(ToolboxStream.ListImage(55048));
            }
            EnableVector(doc.Root.ChildNodes);
        }

        /// <summary>
        /// Applies values from XML elements to field entries found by full name, and recurses into
        /// elements that do not hold value lists.
        /// </summary>
        private void EnableVector(List<GARSALIX.Components.PDF4NET.Core.Xml.XmlNode> nodes)
        {
            GARSALIX.Components.PDF4NET.Core.Xml.XmlName key = new GARSALIX.Components.PDF4NET.Core.Xml.XmlName(ToolboxStream.ListImage(55123));
            for (int i = 0; i < nodes.Count; i++)
            {
                bool firstEnum = false;
                string activeNames = nodes[i].Content;
                string[] values = new string[] { activeNames };
                // An element with children of the value name gives a list: their contents become
                // the values, and the element's own name starts the full name. Otherwise the
                // element's text is the single value and the full name starts empty.
                if (nodes[i].ChildNodes.Count > 0)
                {
                    List<string> items = new List<string>();
                    for (int depth = 0; depth < nodes[i].ChildNodes.Count; depth++)
                    {
                        if (nodes[i].ChildNodes[depth].Name.LocalName == ToolboxStream.ListImage(38843))
                        {
                            items.Add(nodes[i].ChildNodes[depth].Content);
                        }
                    }

                    if (items.Count > 0)
                    {
                        values = items.ToArray();
                        firstEnum = true;
                    }
                }

                // Climbs to the root element, prefixing each ancestor's name, or the value of its
                // key attribute when present. The separator goes only between parts: a list
                // element c inside b inside a inside the root gives a, separator, b, separator, c.
                // Every node must lie below that root.
                var parent = nodes[i].ParentNode;
                string selectedName = firstEnum ? nodes[i].Name.LocalName : "";
                while (parent.Name.Value != ToolboxStream.ListImage(55035))
                {
                    if (selectedName.Length > 0)
                    {
                        selectedName = ToolboxStream.ListImage(50625) + selectedName;
                    }

                    if (parent.Attributes.ContainsKey(key))
                    {
                        selectedName = parent.Attributes[key] + selectedName;
                    }
                    else
                    {
                        selectedName = parent.Name.Value + selectedName;
                    }

                    parent = parent.ParentNode;
                }

                // Names with no entry are ignored, and a failing ResolveSelection is swallowed so
                // the other elements still load.
                var pane = this.lastSyncObject[selectedName];
                if (pane != null)
                {
                    try
                    {
                        pane.ResolveSelection(values);
                    }
                    catch
                    {
                    }
                }
                // Children already used as list values are not walked again.
                if (nodes[i].ChildNodes != null && !firstEnum)
                {
                    EnableVector(nodes[i].ChildNodes);
                }
            }
        }

        /// <summary>
        /// Writes with ProjectConverter.RuntimePatch as the options.
        /// </summary>
        public void EnableNetwork(string path, ToolbarQueue format, string sessionToken)
        {
            EnableNetwork(path, format, sessionToken, ProjectConverter.RuntimePatch);
        }

        /// <summary>
        /// Creates or truncates the file, writes through the stream overload, and closes the file
        /// in finally even when writing throws.
        /// </summary>
        public void EnableNetwork(string path, ToolbarQueue format, string sessionToken, ProjectConverter options)
        {
            System.IO.FileStream fs = null;
            try
            {
                fs = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.Write);
                EnableNetwork(fs, format, sessionToken, options);
            }
            catch
            {
                throw;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        public void EnableNetwork(System.IO.Stream output, ToolbarQueue format, string sessionToken)
        {
            EnableNetwork(output, format, sessionToken, ProjectConverter.RuntimePatch);
        }

        /// <summary>
        /// Picks the writer by format. sessionToken reaches SplitDrive and ExitMemory as the file
        /// name to record, while EditTable writes no such name and ignores options. Any other value
        /// writes nothing.
        /// </summary>
        public void EnableNetwork(System.IO.Stream output, ToolbarQueue format, string sessionToken, ProjectConverter options)
        {
            if (format == ToolbarQueue.EditReport)
            {
                SplitDrive(output, sessionToken, options);
            }
            if (format == ToolbarQueue.EditFunction)
            {
                ExitMemory(output, sessionToken, options);
            }
            if (format == ToolbarQueue.EditTable)
            {
                RebuildBuilder(output);
            }
        }

        /// <summary>
        /// Writes the form as an FDF file (the counterpart of the import through ImageHelper): one
        /// object holding the FDF dictionary with the file name, the field names and values (with
        /// EnablePatch) and the annotations with their page index (with RemovePatch), and a
        /// trailer naming it the root.
        /// </summary>
        private void SplitDrive(System.IO.Stream output, string firstNames, ProjectConverter options)
        {
            PaneScope fdf = new PaneScope();
            // A null or empty name writes no file-name entry.
            if (!string.IsNullOrEmpty(firstNames))
            {
                fdf[DomainList.variableAvailable] = new SelectionResolver(firstNames);
            }
            if ((options & ProjectConverter.EnablePatch) == ProjectConverter.EnablePatch)
            {
                ProjectCollection fields = new ProjectCollection();
                var activePane = CloseReference[DomainList.versionHeader] as ProjectCollection;
                if (activePane != null)
                {
                    for (int i = 0; i < activePane.LoadDirectory; i++)
                    {
                        // Only top-level entries that are PaneScope are exported; each carries its
                        // kids through the recursive SplitDrive.
                        if (activePane[i] is PaneScope field)
                        {
                            fields.ConnectFunction(SplitDrive(field));
                        }
                    }
                }
                fdf[DomainList.versionHeader] = fields;
            }
            if ((options & ProjectConverter.RemovePatch) == ProjectConverter.RemovePatch)
            {
                ProjectCollection annotations = new ProjectCollection();
                for (int i = 0; i < document.SaveDevice.Count; i++)
                {
                    var activePage = document.SaveDevice[i];
                    for (int j = 0; j < activePage.IncreaseAssistant.Count; j++)
                    {
                        // Entries that stand as objects of the document (references, streams)
                        // have no place in the FDF file and are left out.
                        PaneScope annotation = new PaneScope();
                        foreach (var entry in activePage.IncreaseAssistant[j].LoadClient.ResolveMethod)
                        {
                            if (!(entry.Value is MemoryType) && !(entry.Value is NodeType))
                            {
                                annotation[entry.Key] = entry.Value;
                            }
                        }
                        // Each annotation's page index goes under DomainList.activeNames, the key
                        // the import reads it back from.
                        annotation[DomainList.activeNames] = new ContextHelper(i);
                        annotations.ConnectFunction(annotation);
                    }
                }
                fdf[DomainList.queryHandle] = annotations;
            }
            PaneScope root = new PaneScope();
            root[DomainList.fontLength] = fdf;
            // The header and the trailer both name object 1, which holds root; root's
            // DomainList.fontLength entry is the FDF dictionary built above.
            IconFactory.ListImage(output, "%FDF-1.2\n1 0 obj\n");
            root.ViewContext(new BuilderFactory(1, output, new MemoryList(), true), 1);
            IconFactory.ListImage(output, "\nendobj\ntrailer\n<</Root 1 0 R>>\n%%EOF\n");
            output.Flush();
        }

        /// <summary>
        /// The FDF entry of a field: its partial name, its value and the entries of its kids.
        /// </summary>
        private PaneScope SplitDrive(PaneScope source)
        {
            PaneScope result = new PaneScope();
            if (source[DomainList.rootOptions] != null)
            {
                result[DomainList.rootOptions] = source[DomainList.rootOptions];
            }
            IconType value = source[DomainList.addressLength];
            // A value that is a reference or a stream is dropped, while the field's name and kids
            // are still written.
            if (value != null && !(value is MemoryType) && !(value is NodeType))
            {
                result[DomainList.addressLength] = value;
            }
            var kids = source[DomainList.pathInstance] as ProjectCollection;
            if (kids != null)
            {
                // A kids list yields a children list even when it is empty; kids that are not
                // PaneScope are skipped.
                ProjectCollection children = new ProjectCollection();
                for (int i = 0; i < kids.LoadDirectory; i++)
                {
                    if (kids[i] is PaneScope kid)
                    {
                        children.ConnectFunction(SplitDrive(kid));
                    }
                }
                result[DomainList.pathInstance] = children;
            }
            return result;
        }

        /// <summary>
        /// Copies source into target as a reduced field: its name, its kids copied the same way,
        /// and its value. A pane without a DomainList.rootOptions name is not added, and neither
        /// are any of its kids.
        /// </summary>
        private void DeleteConfig(ProjectCollection target, PaneScope source)
        {
            var parsingError = source[DomainList.rootOptions];
            if (parsingError != null)
            {
                PaneScope activePane = new PaneScope();
                activePane[DomainList.rootOptions] = parsingError;
                var activeControl = source[DomainList.pathInstance] as ProjectCollection;
                if (activeControl != null)
                {
                    ProjectCollection activePages = new ProjectCollection();
                    activePane[DomainList.pathInstance] = activePages;
                    for (int activePage = 0; activePage < activeControl.LoadDirectory; activePage++)
                    {
                        var activeSheet = activeControl[activePage] as PaneScope;
                        DeleteConfig(activePages, activeSheet);
                    }
                }

                if (source[DomainList.addressLength] != null)
                {
                    activePane[DomainList.addressLength] = source[DomainList.addressLength];
                }
                target.ConnectFunction(activePane);
            }
        }

        /// <summary>
        /// Writes the XML export with a header. The output holds a root element with its namespace,
        /// an element carrying firstNames, and an element with two strings taken from the
        /// document's SelectServer. Then come the fields with EnablePatch and the page objects with
        /// their page index with RemovePatch.
        /// </summary>
        private void ExitMemory(System.IO.Stream output, string firstNames, ProjectConverter options)
        {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(output, settings);
            writer.WriteStartDocument();
            writer.WriteStartElement("", ToolboxStream.ListImage(55233), ToolboxStream.ListImage(55242));
            writer.WriteAttributeString(ToolboxStream.ListImage(55293), ToolboxStream.ListImage(55242));

            writer.WriteStartElement(ToolboxStream.ListImage(13875));
            writer.WriteAttributeString(ToolboxStream.ListImage(55304), firstNames);
            writer.WriteEndElement();

            writer.WriteStartElement(ToolboxStream.ListImage(55313));
            var activePages = ConfigOptions.BuildAssembly(document.SelectServer, LineTableEditorAttribute.AllocateDockingPane(40905), LineTableEditorAttribute.AllocateDockingPane(40909));
            // The last character of each string from ConfigOptions.BuildAssembly is cut off, so an
            // empty result makes Substring throw.
            activePages = activePages.Substring(0, activePages.Length - 1);
            writer.WriteAttributeString(ToolboxStream.ListImage(55320), activePages);

            var activeSheet = ConfigOptions.BuildAssembly(document.SelectServer, LineTableEditorAttribute.AllocateDockingPane(40921), LineTableEditorAttribute.AllocateDockingPane(40925));
            activeSheet = activeSheet.Substring(0, activeSheet.Length - 1);
            writer.WriteAttributeString(ToolboxStream.ListImage(55337), activeSheet);
            writer.WriteEndElement();


            if ((options & ProjectConverter.EnablePatch) == ProjectConverter.EnablePatch)
            {
                writer.WriteStartElement(ToolboxStream.ListImage(55035));
                var activePane = CloseReference[DomainList.versionHeader] as ProjectCollection;
                if (activePane != null)
                {
                    for (int i = 0; i < activePane.LoadDirectory; i++)
                    {
                        var activePage = activePane[i] as PaneScope;
                        FreeOutline(writer, activePage);
                    }
                }

                writer.WriteEndElement();
            }

            if ((options & ProjectConverter.RemovePatch) == ProjectConverter.RemovePatch)
            {
                writer.WriteStartElement(ToolboxStream.ListImage(55354));
                for (int i = 0; i < document.SaveDevice.Count; i++)
                {
                    var activePage = document.SaveDevice[i];
                    for (int j = 0; j < activePage.IncreaseAssistant.Count; j++)
                    {
                        var metadata = activePage.IncreaseAssistant[j];
                        // Each page object writes itself, given the index of its page.
                        metadata.HideStream(writer, i);
                    }
                }

                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            // The writer is flushed but not disposed, so the caller's stream is left open; the
            // path overload closes its own file.
            writer.Flush();
        }

        /// <summary>
        /// Writes a field element with its name in an attribute, then its kids, then its values. A
        /// pane with an empty name and no kids list is skipped along with its value; one with kids
        /// but no name still gets an element with an empty attribute.
        /// </summary>
        private void FreeOutline(System.Xml.XmlWriter writer, PaneScope pane)
        {
            string path = pane.RebuildXmlFile(ToolboxStream.ListImage(48437), "");
            string name = pane.RebuildXmlFile(ToolboxStream.ListImage(48860), "");
            ProjectCollection names = pane[DomainList.addressLength] as ProjectCollection;
            ProjectCollection activePages = pane[DomainList.pathInstance] as ProjectCollection;
            if (path != "" || activePages != null)
            {
                writer.WriteStartElement(ToolboxStream.ListImage(55367));
                writer.WriteAttributeString(ToolboxStream.ListImage(23066), path);
                if (activePages != null)
                {
                    for (int i = 0; i < activePages.LoadDirectory; i++)
                    {
                        var activePage = activePages[i] as PaneScope;
                        FreeOutline(writer, activePage);
                    }
                }
                // A list value gives one value element per item. Otherwise a single string value
                // gets one element, and an empty string gives none.
                if (names != null)
                {
                    for (int i = 0; i < names.LoadDirectory; i++)
                    {
                        writer.WriteStartElement(ToolboxStream.ListImage(38843));
                        writer.WriteString(names[i].ToString());
                        writer.WriteEndElement();
                    }
                }
                else if (name != "")
                {
                    writer.WriteStartElement(ToolboxStream.ListImage(38843));
                    // Values with this prefix lose their first four characters, and the rest goes
                    // through PaneLoader.AllocateSymbol before it is written.
                    if (name.StartsWith(ToolboxStream.ListImage(5137)))
                    {
                        name = name.Substring(4);
                        name = PaneLoader.AllocateSymbol(name);
                    }
                    writer.WriteString(name);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes the plain XML export: a root element with the name ShowContext expects, a
        /// namespace declaration, then one nested element per named field. Page objects are not
        /// written, and the writer is flushed but left open.
        /// </summary>
        private void RebuildBuilder(System.IO.Stream output)
        {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(output, settings);
            writer.WriteStartDocument();
            writer.WriteStartElement(ToolboxStream.ListImage(55035));
            writer.WriteAttributeString(ToolboxStream.ListImage(55233), ToolboxStream.ListImage(55378), ToolboxStream.ListImage(55437));
            var activePages = CloseReference[DomainList.versionHeader] as ProjectCollection;
            if (activePages != null)
            {
                for (int i = 0; i < activePages.LoadDirectory; i++)
                {
                    var page = activePages[i] as PaneScope;
                    ResolveSelection(writer, page);
                }
            }

            writer.WriteEndElement();
            writer.Flush();
        }

        /// <summary>
        /// Writes a field as an element named after it. A pane with an empty name is skipped
        /// together with its whole subtree.
        /// </summary>
        private void ResolveSelection(System.Xml.XmlWriter writer, PaneScope pane)
        {
            string path = pane.RebuildXmlFile(ToolboxStream.ListImage(48437), "");
            string stringValue = pane.RebuildXmlFile(ToolboxStream.ListImage(48860), "");
            ProjectCollection activeNames = pane[DomainList.addressLength] as ProjectCollection;
            ProjectCollection activePages = pane[DomainList.pathInstance] as ProjectCollection;
            if (path != "")
            {
                // When the name is not a valid XML name, the element takes the cleaned name, or a
                // fixed name when nothing is left, and the full name goes into a namespaced
                // attribute. Examples: 'Total' gives an element Total; 'First Name' gives
                // FirstName with the attribute; '123' leaves nothing, so the fixed name is used.
                string mTagName = ExtractActivator(path);

                if (mTagName != path)
                {
                    if (mTagName == "")
                    {
                        writer.WriteStartElement(ToolboxStream.ListImage(55367));
                        writer.WriteAttributeString(ToolboxStream.ListImage(55320), ToolboxStream.ListImage(55437), path);
                    }
                    else
                    {
                        writer.WriteStartElement(mTagName);
                        writer.WriteAttributeString(ToolboxStream.ListImage(55320), ToolboxStream.ListImage(55437), path);
                    }
                }
                else
                {
                    writer.WriteStartElement(path);
                }

                if (activePages != null)
                {
                    for (int i = 0; i < activePages.LoadDirectory; i++)
                    {
                        var activeSheet = activePages[i] as PaneScope;
                        ResolveSelection(writer, activeSheet);
                    }
                }

                // Kids come first, then values: each list item gets its own value element, or a
                // single string becomes the element's text.
                if (activeNames != null)
                {
                    for (int i = 0; i < activeNames.LoadDirectory; i++)
                    {
                        writer.WriteStartElement(ToolboxStream.ListImage(38843));
                        writer.WriteString(activeNames[i].ToString());
                        writer.WriteEndElement();
                    }
                }
                else if (stringValue != "")
                {
                    // Same prefix handling as in FreeOutline: the first four characters go and the
                    // rest is decoded.
                    if (stringValue.StartsWith(ToolboxStream.ListImage(5137)))
                    {
                        stringValue = stringValue.Substring(4);
                        stringValue = PaneLoader.AllocateSymbol(stringValue);
                    }
                    writer.WriteString(stringValue);
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Gives the element name for a field path: the path itself when it is a valid XML name,
        /// else the path without the characters a name cannot hold, or an empty string when none
        /// of it can stand in a name.
        /// </summary>
        private string ExtractActivator(string path)
        {
            // VerifyNCName returns the name unchanged when it is valid and throws XmlException
            // otherwise. Colons are not allowed, so a name like a:b is rebuilt below.
            try
            {
                return System.Xml.XmlConvert.VerifyNCName(path);
            }
            catch (System.Xml.XmlException)
            {
            }

            var name = new StringBuilder();
            // Characters are kept one by one, and until one is kept only name-start characters
            // qualify. Example: '1st Name' drops '1', keeps 's' and 't', drops the space, and
            // gives 'stName'.
            foreach (char c in path)
            {
                if (name.Length == 0 ? System.Xml.XmlConvert.IsStartNCNameChar(c) : System.Xml.XmlConvert.IsNCNameChar(c))
                {
                    name.Append(c);
                }
            }
            return name.ToString();
        }

        /// <summary>
        /// Calls TestPciture(false) on every page before OpenDockingPane replaces the tree with an
        /// empty one.
        /// </summary>
        public void CloseXmlFile()
        {
            bool fontEnabled = false;
            for (int output = 0; output < document.SaveDevice.Count; output++)
            {
                document.SaveDevice[output].TestPciture(fontEnabled);
            }
            OpenDockingPane();
        }

        public void FreeSolution(IconList element)
        {
            FreeSolution(element, null);
        }

        /// <summary>
        /// Calls ResolveDeployment on each widget from the last to the first, so the loop stays
        /// correct even if a call takes its widget out of SaveBuilder. The one-argument overload
        /// passes null as collection.
        /// </summary>
        public void FreeSolution(IconList element, StreamCollection collection)
        {
            for (int i = element.SaveBuilder.Count - 1; i >= 0; i--)
            {
                element.SaveBuilder[i].ResolveDeployment(collection);
            }
        }
    }
}
