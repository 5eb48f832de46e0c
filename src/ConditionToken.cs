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
        private ResourceProvider sessionToken;
        private PaneScope outputAvailable;
        private MethodFactory categoryAvailable;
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
                // A null provider is refused; the field keeps its previous value.
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(55004));
                }

                sessionToken = value;
            }
        }

        public PaneScope CloseReference
        {
            get { return outputAvailable; }
            internal set { outputAvailable = value; }
        }

        internal MethodFactory FormatTreeNode { get { return categoryAvailable; } }

        public EditorDesigner OrderStream { get { return lastSyncObject; } }

        public ProcessSettings BuildSymbol { get { return userDataSet; } }

        public bool DisablePage
        {
            // Reads as true when the entry is absent.
            get { return outputAvailable.DeleteRegistry(DomainList.reasonPosition, true); }
            set { outputAvailable[DomainList.reasonPosition] = new FormOptions(value); }
        }

        internal ConditionToken(MethodFactory categoryAvailable, PaneScope firstNames)
        {
            this.categoryAvailable = categoryAvailable;
            // Reuse a tree already stored in the dictionary. Otherwise create an empty one and
            // store it back, so the document and this object share one root.
            this.outputAvailable = firstNames[DomainList.reasonLength] as PaneScope;
            if (this.outputAvailable == null)
            {
                this.outputAvailable = new XmlFile();
                this.outputAvailable[DomainList.versionHeader] = new ProjectCollection();
                firstNames[DomainList.reasonLength] = this.outputAvailable;
            }
            lastSyncObject = new EditorDesigner(this);
            userDataSet = new ProcessSettings(this);
            this.firstNames = new Dictionary<string, object>();
            sessionToken = new ResourceProvider();
        }

        internal void Reduce(IconList activeUri, string firstNames)
        {
            if (lastSyncObject[firstNames] != null)
            {
                var activeNames = lastSyncObject[firstNames];
                activeNames.SaveDevice();
                activeUri.SaveDevice();
                for (int outputAvailable = 0; outputAvailable < activeUri.SaveBuilder.Count; outputAvailable++)
                {
                    // Clear EnableAssistant on each moved item before it joins the existing list,
                    // so it keeps no link back to the incoming element.
                    activeUri.SaveBuilder[outputAvailable].EnableAssistant = null;
                    activeNames.SaveBuilder.Add(activeUri.SaveBuilder[outputAvailable]);
                }
            }
            else
            {
                PaneScope pane = null;
                ProjectCollection activePages = this.outputAvailable[DomainList.versionHeader] as ProjectCollection;
                List<PaneScope> activeSheet = activeUri.OrderEditor;
                // The walk runs only when the first pane of the incoming path is not already a
                // direct entry of the root collection.
                if (activePages.PrintServer(activeSheet[0]) == -1)
                {
                    for (int outputAvailable = 0; outputAvailable < activeSheet.Count; outputAvailable++)
                    {
                        bool matched = false;
                        // Panes are matched by the string stored under this key, with "" when it
                        // is absent. Two panes that both lack it therefore count as a match.
                        string path = activeSheet[outputAvailable].RebuildXmlFile(ToolboxStream.ListImage(48437), "");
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
                                    // On a match, the next level is searched in the matched pane's
                                    // own child collection, so each pass goes one level deeper.
                                    activePages = pane[DomainList.pathInstance] as ProjectCollection;
                                    break;
                                }
                            }
                        }

                        if (matched)
                        {
                            // On the last level of the path, both panes stand for the same node.
                            // The incoming pane's children are appended to the existing pane and
                            // re-parented through idID; the incoming pane itself is not added.
                            if (outputAvailable + 1 == activeSheet.Count)
                            {
                                var rosPane = DomainInfo.ConnectPage(pane);
                                var iosPane = DomainInfo.ConnectPage(activeSheet[outputAvailable]);
                                var children = pane[DomainList.pathInstance] as ProjectCollection;
                                var pages = activeSheet[outputAvailable][DomainList.pathInstance] as ProjectCollection;
                                for (int i = 0; i < pages.LoadDirectory; i++)
                                {
                                    var page = pages[i] as PaneScope;
                                    children.ConnectFunction(page);
                                    page[DomainList.idID] = pane;
                                }
                            }
                            else
                            {
                                // A matched pane with no child collection leaves nothing to
                                // descend into, so the rest of the path is dropped.
                                if (activePages == null)
                                {
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // On the first mismatch, the incoming pane and its whole subtree are
                            // attached under the last matched pane, or under the root with a null
                            // parent when nothing matched. The walk then stops.
                            if (pane != null)
                            {
                                activeSheet[outputAvailable][DomainList.idID] = pane;
                            }
                            else
                            {
                                activeSheet[outputAvailable][DomainList.idID] = null;
                            }
                            activePages.ConnectFunction(activeSheet[outputAvailable]);
                            break;
                        }
                    }
                }
            }
        }

        internal void EnablePage(IconList activeUri)
        {
            PaneScope pane = activeUri.TestRegistry;
            PaneScope parent = pane[DomainList.idID] as PaneScope;
            while (parent != null)
            {
                ProjectCollection pages = parent[DomainList.pathInstance] as ProjectCollection;
                if (pages != null)
                {
                    pane[DomainList.idID] = null;
                    pages.UnregisterPane(pane);
                    if (pages.LoadDirectory > 0)
                    {
                        // The parent keeps other children, so the climb ends and nothing is
                        // removed from the root.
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

            // The climb reached a pane without a parent, or a parent without a child collection,
            // so the last pane is taken out of the root collection.
            if (pane != null)
            {
                var activePages = CloseReference[DomainList.versionHeader] as ProjectCollection;
                activePages.UnregisterPane(pane);
            }
        }

        /// <summary>
        /// Rebuilds the element list from the tree, then links each element's items to the page
        /// whose children hold that item's LoadClient.
        /// </summary>
        internal void DeleteIcon()
        {
            if (outputAvailable == null)
            {
                return;
            }
            lastSyncObject.Clear();
            ProjectCollection activePages = outputAvailable[DomainList.versionHeader] as ProjectCollection;
            // Iterate backwards because SplitDomain removes by index, and removing an entry would
            // shift the entries not yet visited.
            for (int outputAvailable = activePages.LoadDirectory - 1; outputAvailable >= 0; outputAvailable--)
            {
                PaneScope page = activePages[outputAvailable] as PaneScope;
                if (page != null)
                {
                    // Top-level panes are re-parented to the root pane and have EditStub cleared.
                    // The CopyIcon pass at the end sets the flag again.
                    page[DomainList.idID] = this.outputAvailable;
                    page.EditStub = false;
                }
                else
                {
                    activePages.SplitDomain(outputAvailable);
                }
            }

            PluginHelper.BuildAssembly(activePages, lastSyncObject, false);

            for (int outputAvailable = 0; outputAvailable < lastSyncObject.Count; outputAvailable++)
            {
                IconList activeNames = lastSyncObject[outputAvailable];
                activeNames.SearchToolbox = this;
                for (int output = 0; output < activeNames.SaveBuilder.Count; output++)
                {
                    int AddSolutionFolderCmd = -1;
                    for (int threadID = 0; threadID < categoryAvailable.SaveDevice.Count; threadID++)
                    {
                        PaneScope page = categoryAvailable.SaveDevice[threadID].SelectServer;
                        ProjectCollection children = page[DomainList.queryHandle] as ProjectCollection;
                        if (children == null)
                        {
                            // Some pages hold a reference in place of a child collection. It is
                            // resolved through the document before searching.
                            NodeType representing = page[DomainList.queryHandle] as NodeType;
                            if (representing != null)
                            {
                                children = categoryAvailable.ExitNetwork.SearchToolbox.EditStream(representing, categoryAvailable.ExitNetwork.SearchToolbox.DisposeProject, true, "") as ProjectCollection;
                            }
                        }

                        if (children != null)
                        {
                            // First try a direct match on the item's LoadClient. If that fails and
                            // LoadClient is an XmlFile, compare against entries whose JoinTreeNode
                            // equals its ReduceComponent.
                            if (children.PrintServer(activeNames.SaveBuilder[output].LoadClient) != -1)
                            {
                                AddSolutionFolderCmd = threadID;
                            }
                            else
                            {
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

                            // The first page that matches wins. Later pages are not searched for
                            // this item.
                            if (AddSolutionFolderCmd == threadID)
                            {
                                break;
                            }
                        }
                    }

                    // Items that match no page are left without a TogglePage.
                    if (AddSolutionFolderCmd >= 0 && AddSolutionFolderCmd < categoryAvailable.SaveDevice.Count)
                    {
                        categoryAvailable.SaveDevice[AddSolutionFolderCmd].ReplaceAssembly.ShowToolbox(activeNames);
                        activeNames.SaveBuilder[output].TogglePage = categoryAvailable.SaveDevice[AddSolutionFolderCmd];
                    }
                }
            }

            activePages = outputAvailable[DomainList.versionHeader] as ProjectCollection;
            Dictionary<PaneScope, bool> activeSteelProjects = new Dictionary<PaneScope, bool>();
            // A fresh random value goes into CopyIcon on each rebuild, so every rebuild hands
            // EnableConnection a new value.
            Random random = new Random();
            CopyIcon(activePages, true, activeSteelProjects, random.Next());
        }

        internal void OpenDockingPane()
        {
            lastSyncObject.Clear();
            outputAvailable = new XmlFile();
            outputAvailable[DomainList.versionHeader] = new ProjectCollection();
            categoryAvailable.ExitNetwork.OrderEditor[DomainList.reasonLength] = outputAvailable;
        }

        internal void CopyIcon(ProjectCollection activeUri, bool firstNames, Dictionary<PaneScope, bool> sessionToken, int outputAvailable)
        {
            for (int i = 0; i < activeUri.LoadDirectory; i++)
            {
                var page = activeUri[i] as PaneScope;
                if (page != null && !sessionToken.ContainsKey(page))
                {
                    page.EditStub = firstNames;
                    sessionToken[page] = true;
                    var formOption = page[DomainList.pathInstance] as ProjectCollection;
                    if (formOption != null)
                    {
                        CopyIcon(formOption, firstNames, sessionToken, outputAvailable);
                    }
                    var metadata = page[DomainList.dataHandle] as PaneScope;
                    if (metadata != null)
                    {
                        metadata.EnableConnection(firstNames, outputAvailable);
                        var formOptions = metadata[DomainList.wrapperInstance] as PaneScope;
                        if (formOptions != null)
                        {
                            formOptions.EditStub = firstNames;
                            formOptions.EnableConnection(firstNames, outputAvailable);
                        }
                    }
                }
            }
        }


        public void InsertActivator(string activeUri, ToolbarQueue firstNames)
        {
            InsertActivator(activeUri, firstNames, ProjectConverter.RuntimePatch);
        }

        public void InsertActivator(string activeUri, ToolbarQueue firstNames, ProjectConverter sessionToken)
        {
            System.IO.FileStream fs = null;
            try
            {
                // FileShare.ReadWrite lets the file be read while another process still has it
                // open for writing. The finally block closes the stream whether or not the import
                // throws.
                fs = new System.IO.FileStream(activeUri, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                InsertActivator(fs, firstNames, sessionToken);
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

        public void InsertActivator(System.IO.Stream activeUri, ToolbarQueue firstNames)
        {
            InsertActivator(activeUri, firstNames, ProjectConverter.RuntimePatch);
        }

        public void InsertActivator(System.IO.Stream activeUri, ToolbarQueue firstNames, ProjectConverter sessionToken)
        {
            if (firstNames == ToolbarQueue.EditReport)
            {
                var activeNames = ImageHelper.AttachToolbar(activeUri);
                InsertActivator(activeNames, sessionToken);
            }

            if (firstNames == ToolbarQueue.EditFunction)
            {
                var activeNames = DiskEventArgs.CloseReference(activeUri);
                InsertActivator(activeNames, sessionToken);
            }

            if (firstNames == ToolbarQueue.EditTable)
            {
                ShowContext(activeUri);
            }
        }

        internal void InsertActivator(ImageHelper activeUri, ProjectConverter firstNames)
        {
            if ((firstNames & ProjectConverter.RemovePatch) == ProjectConverter.RemovePatch)
            {
                for (int i = 0; i < activeUri.BuildAssembly.Count; i++)
                {
                    var report = activeUri.BuildAssembly[i];
                    var activeNames = lastSyncObject[report.CloseReference];
                    if (activeNames != null)
                    {
                        try
                        {
                            // A failure on one entry is swallowed so the remaining entries are
                            // still applied.
                            activeNames.SplitDrive(report);
                        }
                        catch
                        {
                        }
                    }
                }
            }

            if ((firstNames & ProjectConverter.EnablePatch) == ProjectConverter.EnablePatch)
            {
                for (int i = 0; i < activeUri.AllocateSymbol.Count; i++)
                {
                    var page = activeUri.AllocateSymbol[i];
                    // The target page index is read from the item with 0 as the default. Items
                    // whose index lies outside the page list are skipped without notice.
                    int outputAvailable = page.LoadClient.PrintQueue(DomainList.activeNames, 0);
                    if (outputAvailable >= 0 && outputAvailable < categoryAvailable.SaveDevice.Count)
                    {
                        // The index entry is cleared before the item is stored, so it does not
                        // stay on the stored item. Export writes the index again from the item's
                        // position.
                        page.LoadClient[DomainList.activeNames] = null;
                        categoryAvailable.SaveDevice[outputAvailable].IncreaseAssistant.Add(page);
                    }
                }
            }
        }

        internal void InsertActivator(DiskEventArgs activeUri, ProjectConverter firstNames)
        {
            if ((firstNames & ProjectConverter.RemovePatch) == ProjectConverter.RemovePatch)
            {
                var activeNames = activeUri.ShowToolbox;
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

            if ((firstNames & ProjectConverter.EnablePatch) == ProjectConverter.EnablePatch)
            {
                List<GARSALIX.Components.PDF4NET.Core.Xml.XmlNode> data = activeUri.PublishTreeNode;
                if (data != null)
                {
                    // One name cache is shared by all nodes of this import.
                    GARSALIX.Components.PDF4NET.Core.Xml.XmlNameCache activeNames = new GARSALIX.Components.PDF4NET.Core.Xml.XmlNameCache();
                    for (int i = 0; i < data.Count; i++)
                    {
                        GroupList page = GroupList.ChangeComponent(data[i], activeNames);
                        int activePage = page.LoadClient.PrintQueue(DomainList.activeNames, 0);
                        if (activePage >= 0 && activePage < categoryAvailable.SaveDevice.Count)
                        {
                            page.LoadClient[DomainList.activeNames] = null;
                            categoryAvailable.SaveDevice[activePage].IncreaseAssistant.Add(page);
                        }
                    }
                }
            }
        }

        private void ShowContext(System.IO.Stream activeUri)
        {
            GARSALIX.Components.PDF4NET.Core.Xml.XmlDocument doc = new GARSALIX.Components.PDF4NET.Core.Xml.XmlDocument();
            doc.Load(activeUri);
            // A root element with any other name is rejected with ArgumentException before
            // anything is changed.
            if (doc.Root.Name.Value != ToolboxStream.ListImage(55035))
            {
                throw new ArgumentException(ToolboxStream.ListImage(55048));
            }
            EnableVector(doc.Root.ChildNodes);
        }

        private void EnableVector(List<GARSALIX.Components.PDF4NET.Core.Xml.XmlNode> activeUri)
        {
            GARSALIX.Components.PDF4NET.Core.Xml.XmlName key = new GARSALIX.Components.PDF4NET.Core.Xml.XmlName(ToolboxStream.ListImage(55123));
            for (int i = 0; i < activeUri.Count; i++)
            {
                bool firstEnum = false;
                string activeNames = activeUri[i].Content;
                string[] lastSyncObject = new string[] { activeNames };
                if (activeUri[i].ChildNodes.Count > 0)
                {
                    List<string> outputAvailable = new List<string>();
                    for (int depth = 0; depth < activeUri[i].ChildNodes.Count; depth++)
                    {
                        if (activeUri[i].ChildNodes[depth].Name.LocalName == ToolboxStream.ListImage(38843))
                        {
                            outputAvailable.Add(activeUri[i].ChildNodes[depth].Content);
                        }
                    }

                    if (outputAvailable.Count > 0)
                    {
                        lastSyncObject = outputAvailable.ToArray();
                        firstEnum = true;
                    }
                }

                var parent = activeUri[i].ParentNode;
                string selectedName = firstEnum ? activeUri[i].Name.LocalName : "";
                // Builds the key from the inside out up to the root. Each ancestor adds its key
                // attribute if present, or else its name, with a separator between parts. Example:
                // a leaf C under B under A gives A, B, C joined by separators.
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

                var pane = this.lastSyncObject[selectedName];
                if (pane != null)
                {
                    try
                    {
                        // Values for an unknown key are ignored. A failure while applying them is
                        // swallowed so the remaining nodes are still processed.
                        pane.ResolveSelection(lastSyncObject);
                    }
                    catch
                    {
                    }
                }
                if (activeUri[i].ChildNodes != null && !firstEnum)
                {
                    EnableVector(activeUri[i].ChildNodes);
                }
            }
        }

        public void EnableNetwork(string activeUri, ToolbarQueue firstNames, string sessionToken)
        {
            EnableNetwork(activeUri, firstNames, sessionToken, ProjectConverter.RuntimePatch);
        }

        public void EnableNetwork(string activeUri, ToolbarQueue firstNames, string sessionToken, ProjectConverter outputAvailable)
        {
            System.IO.FileStream fs = null;
            try
            {
                // FileMode.Create truncates an existing file. The stream is closed in finally even
                // when the export throws.
                fs = new System.IO.FileStream(activeUri, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.Write);
                EnableNetwork(fs, firstNames, sessionToken, outputAvailable);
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

        public void EnableNetwork(System.IO.Stream activeUri, ToolbarQueue firstNames, string sessionToken)
        {
            EnableNetwork(activeUri, firstNames, sessionToken, ProjectConverter.RuntimePatch);
        }

        public void EnableNetwork(System.IO.Stream activeUri, ToolbarQueue firstNames, string sessionToken, ProjectConverter outputAvailable)
        {
            if (firstNames == ToolbarQueue.EditReport)
            {
                SplitDrive(activeUri, sessionToken, outputAvailable);
            }
            if (firstNames == ToolbarQueue.EditFunction)
            {
                ExitMemory(activeUri, sessionToken, outputAvailable);
            }
            if (firstNames == ToolbarQueue.EditTable)
            {
                RebuildBuilder(activeUri);
            }
        }

        /// <summary>
        /// Writes the form as an FDF file (the counterpart of the import through ImageHelper): one
        /// object holding the FDF dictionary with the file name, the field names and values (with
        /// EnablePatch) and the annotations with their page index (with RemovePatch), and a
        /// trailer naming it the root.
        /// </summary>
        private void SplitDrive(System.IO.Stream activeUri, string firstNames, ProjectConverter sessionToken)
        {
            PaneScope fdf = new PaneScope();
            if (!string.IsNullOrEmpty(firstNames))
            {
                fdf[DomainList.variableAvailable] = new SelectionResolver(firstNames);
            }
            if ((sessionToken & ProjectConverter.EnablePatch) == ProjectConverter.EnablePatch)
            {
                ProjectCollection fields = new ProjectCollection();
                var activePane = CloseReference[DomainList.versionHeader] as ProjectCollection;
                if (activePane != null)
                {
                    for (int i = 0; i < activePane.LoadDirectory; i++)
                    {
                        if (activePane[i] is PaneScope field)
                        {
                            fields.ConnectFunction(SplitDrive(field));
                        }
                    }
                }
                fdf[DomainList.versionHeader] = fields;
            }
            if ((sessionToken & ProjectConverter.RemovePatch) == ProjectConverter.RemovePatch)
            {
                ProjectCollection annotations = new ProjectCollection();
                for (int i = 0; i < categoryAvailable.SaveDevice.Count; i++)
                {
                    var activePage = categoryAvailable.SaveDevice[i];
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
                        annotation[DomainList.activeNames] = new ContextHelper(i);
                        annotations.ConnectFunction(annotation);
                    }
                }
                fdf[DomainList.queryHandle] = annotations;
            }
            PaneScope root = new PaneScope();
            root[DomainList.fontLength] = fdf;
            IconFactory.ListImage(activeUri, "%FDF-1.2\n1 0 obj\n");
            root.ViewContext(new BuilderFactory(1, activeUri, new MemoryList(), true), 1);
            IconFactory.ListImage(activeUri, "\nendobj\ntrailer\n<</Root 1 0 R>>\n%%EOF\n");
            activeUri.Flush();
        }

        /// <summary>
        /// The FDF entry of a field: its partial name, its value and the entries of its kids.
        /// </summary>
        private PaneScope SplitDrive(PaneScope activeUri)
        {
            PaneScope result = new PaneScope();
            if (activeUri[DomainList.rootOptions] != null)
            {
                result[DomainList.rootOptions] = activeUri[DomainList.rootOptions];
            }
            IconType value = activeUri[DomainList.addressLength];
            if (value != null && !(value is MemoryType) && !(value is NodeType))
            {
                result[DomainList.addressLength] = value;
            }
            var kids = activeUri[DomainList.pathInstance] as ProjectCollection;
            if (kids != null)
            {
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

        private void DeleteConfig(ProjectCollection activeUri, PaneScope firstNames)
        {
            var parsingError = firstNames[DomainList.rootOptions];
            if (parsingError != null)
            {
                PaneScope activePane = new PaneScope();
                activePane[DomainList.rootOptions] = parsingError;
                var activeControl = firstNames[DomainList.pathInstance] as ProjectCollection;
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

                if (firstNames[DomainList.addressLength] != null)
                {
                    activePane[DomainList.addressLength] = firstNames[DomainList.addressLength];
                }
                activeUri.ConnectFunction(activePane);
            }
        }

        private void ExitMemory(System.IO.Stream activeUri, string firstNames, ProjectConverter sessionToken)
        {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(activeUri, settings);
            writer.WriteStartDocument();
            writer.WriteStartElement("", ToolboxStream.ListImage(55233), ToolboxStream.ListImage(55242));
            writer.WriteAttributeString(ToolboxStream.ListImage(55293), ToolboxStream.ListImage(55242));

            writer.WriteStartElement(ToolboxStream.ListImage(13875));
            writer.WriteAttributeString(ToolboxStream.ListImage(55304), firstNames);
            writer.WriteEndElement();

            writer.WriteStartElement(ToolboxStream.ListImage(55313));
            var activePages = ConfigOptions.BuildAssembly(categoryAvailable.SelectServer, LineTableEditorAttribute.AllocateDockingPane(40905), LineTableEditorAttribute.AllocateDockingPane(40909));
            // The last character of the built string is dropped before it is written.
            activePages = activePages.Substring(0, activePages.Length - 1);
            writer.WriteAttributeString(ToolboxStream.ListImage(55320), activePages);

            var activeSheet = ConfigOptions.BuildAssembly(categoryAvailable.SelectServer, LineTableEditorAttribute.AllocateDockingPane(40921), LineTableEditorAttribute.AllocateDockingPane(40925));
            activeSheet = activeSheet.Substring(0, activeSheet.Length - 1);
            writer.WriteAttributeString(ToolboxStream.ListImage(55337), activeSheet);
            writer.WriteEndElement();


            // The structure section is written only with EnablePatch, and the item section only
            // with RemovePatch.
            if ((sessionToken & ProjectConverter.EnablePatch) == ProjectConverter.EnablePatch)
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

            if ((sessionToken & ProjectConverter.RemovePatch) == ProjectConverter.RemovePatch)
            {
                writer.WriteStartElement(ToolboxStream.ListImage(55354));
                for (int i = 0; i < categoryAvailable.SaveDevice.Count; i++)
                {
                    var activePage = categoryAvailable.SaveDevice[i];
                    for (int j = 0; j < activePage.IncreaseAssistant.Count; j++)
                    {
                        var metadata = activePage.IncreaseAssistant[j];
                        // Each item is written with its page index, which is the index the import
                        // maps back to a page.
                        metadata.HideStream(writer, i);
                    }
                }

                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            writer.Flush();
        }

        private void FreeOutline(System.Xml.XmlWriter activeUri, PaneScope firstNames)
        {
            string path = firstNames.RebuildXmlFile(ToolboxStream.ListImage(48437), "");
            string name = firstNames.RebuildXmlFile(ToolboxStream.ListImage(48860), "");
            ProjectCollection names = firstNames[DomainList.addressLength] as ProjectCollection;
            ProjectCollection activePages = firstNames[DomainList.pathInstance] as ProjectCollection;
            if (path != "" || activePages != null)
            {
                activeUri.WriteStartElement(ToolboxStream.ListImage(55367));
                activeUri.WriteAttributeString(ToolboxStream.ListImage(23066), path);
                if (activePages != null)
                {
                    for (int i = 0; i < activePages.LoadDirectory; i++)
                    {
                        var activePage = activePages[i] as PaneScope;
                        FreeOutline(activeUri, activePage);
                    }
                }
                if (names != null)
                {
                    for (int i = 0; i < names.LoadDirectory; i++)
                    {
                        activeUri.WriteStartElement(ToolboxStream.ListImage(38843));
                        activeUri.WriteString(names[i].ToString());
                        activeUri.WriteEndElement();
                    }
                }
                else if (name != "")
                {
                    activeUri.WriteStartElement(ToolboxStream.ListImage(38843));
                    if (name.StartsWith(ToolboxStream.ListImage(5137)))
                    {
                        // When the name starts with the prefix, its first four characters are
                        // dropped and the rest is passed through PaneLoader.AllocateSymbol before
                        // it is written.
                        name = name.Substring(4);
                        name = PaneLoader.AllocateSymbol(name);
                    }
                    activeUri.WriteString(name);
                    activeUri.WriteEndElement();
                }
                activeUri.WriteEndElement();
            }
        }

        private void RebuildBuilder(System.IO.Stream activeUri)
        {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(activeUri, settings);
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

        private void ResolveSelection(System.Xml.XmlWriter activeUri, PaneScope firstNames)
        {
            string path = firstNames.RebuildXmlFile(ToolboxStream.ListImage(48437), "");
            string stringValue = firstNames.RebuildXmlFile(ToolboxStream.ListImage(48860), "");
            ProjectCollection activeNames = firstNames[DomainList.addressLength] as ProjectCollection;
            ProjectCollection activePages = firstNames[DomainList.pathInstance] as ProjectCollection;
            // Panes with an empty path are skipped along with their children.
            if (path != "")
            {
                // When ExtractActivator returns the path unchanged, the path itself becomes the
                // element name. Otherwise a generic or derived element is written, and the path is
                // kept in a namespaced attribute so it is not lost.
                string mTagName = ExtractActivator(path);

                if (mTagName != path)
                {
                    if (mTagName == "")
                    {
                        activeUri.WriteStartElement(ToolboxStream.ListImage(55367));
                        activeUri.WriteAttributeString(ToolboxStream.ListImage(55320), ToolboxStream.ListImage(55437), path);
                    }
                    else
                    {
                        activeUri.WriteStartElement(mTagName);
                        activeUri.WriteAttributeString(ToolboxStream.ListImage(55320), ToolboxStream.ListImage(55437), path);
                    }
                }
                else
                {
                    activeUri.WriteStartElement(path);
                }

                if (activePages != null)
                {
                    for (int i = 0; i < activePages.LoadDirectory; i++)
                    {
                        var activeSheet = activePages[i] as PaneScope;
                        ResolveSelection(activeUri, activeSheet);
                    }
                }

                if (activeNames != null)
                {
                    for (int i = 0; i < activeNames.LoadDirectory; i++)
                    {
                        activeUri.WriteStartElement(ToolboxStream.ListImage(38843));
                        activeUri.WriteString(activeNames[i].ToString());
                        activeUri.WriteEndElement();
                    }
                }
                else if (stringValue != "")
                {
                    if (stringValue.StartsWith(ToolboxStream.ListImage(5137)))
                    {
                        stringValue = stringValue.Substring(4);
                        stringValue = PaneLoader.AllocateSymbol(stringValue);
                    }
                    activeUri.WriteString(stringValue);
                }
                activeUri.WriteEndElement();
            }
        }

        /// <summary>
        /// Gives the element name for a field path: the path itself when it is a valid XML name,
        /// else the path without the characters a name cannot hold, or an empty string when none
        /// of it can stand in a name.
        /// </summary>
        private string ExtractActivator(string activeUri)
        {
            try
            {
                return System.Xml.XmlConvert.VerifyNCName(activeUri);
            }
            catch (System.Xml.XmlException)
            {
            }

            var name = new StringBuilder();
            foreach (char c in activeUri)
            {
                if (name.Length == 0 ? System.Xml.XmlConvert.IsStartNCNameChar(c) : System.Xml.XmlConvert.IsNCNameChar(c))
                {
                    name.Append(c);
                }
            }
            return name.ToString();
        }

        public void CloseXmlFile()
        {
            // Every page gets false first, and the structure tree is reset after that.
            bool fontEnabled = false;
            for (int output = 0; output < categoryAvailable.SaveDevice.Count; output++)
            {
                categoryAvailable.SaveDevice[output].TestPciture(fontEnabled);
            }
            OpenDockingPane();
        }

        public void FreeSolution(IconList activeUri)
        {
            // A null StreamCollection is passed to every item.
            FreeSolution(activeUri, null);
        }

        public void FreeSolution(IconList activeUri, StreamCollection firstNames)
        {
            // Iterate backwards, so the loop still works if an item leaves the list during
            // ResolveDeployment.
            for (int i = activeUri.SaveBuilder.Count - 1; i >= 0; i--)
            {
                activeUri.SaveBuilder[i].ResolveDeployment(firstNames);
            }
        }
    }
}
