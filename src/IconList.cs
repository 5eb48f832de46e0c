/*
 * Models a named entry backed by a PaneScope node: its flags, string properties and four
 * ActionQueue actions are read from and written back to entries of that node. Setting TestRegistry
 * recomputes the name by walking the node's idID parent links, and reloads the actions from the
 * node's keywordsMap child. EnableConnection builds StoreSite objects of the subtype chosen by
 * DisableFunction, either one for the node itself or one for each PaneScope in its pathInstance
 * collection, and appends them to SaveBuilder. Renaming through EditIcon validates the name,
 * re-registers the entry with its SearchToolbox owner and writes the name into the node.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class IconList
    {
        #region Ctors & Dtor

        /// <summary>
        /// Backing node for most of the entry's state. Assigning it through TestRegistry also
        /// rebuilds the name and actions.
        /// </summary>
        private PaneScope node = null;

        private PaneScope parentNode = null;

        /// <summary>
        /// Backs ReduceMenuItem and, unlike the other flags, is kept only in memory, not in the
        /// node.
        /// </summary>
        protected bool sessionToken = false;

        private ConditionToken owner = null;
        private DirectoryStack sites;
        private DatabaseScope siteKind;
        private DatabaseSettings userDataSet;

        /// <summary>
        /// Current name returned by EditIcon. It is overwritten whenever TestRegistry is set.
        /// </summary>
        protected string parentColor = null;

        protected object urlAvailable = null;

        protected object childContainer = null;

        /// <summary>
        /// The four actions are cached in these fields. Setting them through their properties
        /// mirrors them into the node's keywordsMap.
        /// </summary>
        private ActionQueue addressHandle;

        private ActionQueue namesAvailable;

        private ActionQueue fontCollection;
        private ActionQueue messageID;

        /// <summary>
        /// Sets the name and the fresh XmlFile node directly on the fields, not through
        /// TestRegistry, so no path rebuild or action loading happens here.
        /// </summary>
        internal IconList(string name)
        {
            this.parentColor = name;
            sites = new DirectoryStack(this);
            siteKind = (DatabaseScope)LineTableEditorAttribute.AllocateDockingPane(39073);
            this.node = new XmlFile();
            userDataSet = (DatabaseSettings)LineTableEditorAttribute.AllocateDockingPane(39077);
        }

        /// <summary>
        /// Order matters: TestRegistry first replaces the name with the path computed from node,
        /// createParent then restores the given name, and EnableConnection runs last so it builds
        /// sites from the final node.
        /// </summary>
        internal IconList(string name, PaneScope node, bool createParent, bool outputAvailable)
            : this(name)
        {
            this.TestRegistry = node;

            // When createParent is set, a separate parent node is created and linked back to the
            // given node's parent link.
            if (createParent)
            {
                this.parentColor = name;

                // ReduceVector holds the newly made parent, and its idID slot receives whatever
                // node stores under reasonLength.
                this.ReduceVector = PluginHelper.AllocateSymbol(this.TestRegistry);

                this.ReduceVector[DomainList.idID]
                    = node[DomainList.reasonLength];
            }

            EnableConnection(outputAvailable);
        }

        #endregion Ctors & Dtor

        #region Internal Members

        internal PaneScope TestRegistry
        {
            get
            {
                return this.node;
            }
            set
            {
                // Builds a separator-joined path from the topmost ancestor down to this node by
                // following idID links. The walk stops at a null, non-PaneScope or
                // self-referencing link. For example, node "C" under "B" under a parentless "A"
                // gives "C", then "B" + sep + "C", then "A" + sep + "B" + sep + "C".
                this.node = value;

                #region Build editor

                string path = "";
                PaneScope current = this.node;
                do
                {
                    string name = current.RebuildXmlFile(ToolboxStream.ListImage(48437), "");
                    // Only the starting node's own name is skipped when empty; an ancestor is
                    // included even when its name is empty.
                    if (name != "" || (object)current != this.node)
                    {

                        if (path != "")
                        {
                            path = name + ToolboxStream.ListImage(50625) + path;
                        }
                        else
                        {
                            path = name;
                        }
                    }

                    PaneScope parent = current[DomainList.idID] as PaneScope;

                    if (parent == null || (object)parent == (object)current)
                    {
                        break;
                    }
                    else
                    {
                        current = parent;
                    }

                }
                while (true);

                path = path.Replace(ToolboxStream.ListImage(52764), ToolboxStream.ListImage(52767));

                #endregion Build editor

                // Assigned straight to the field, bypassing EditIcon's validation and owner
                // re-registration.
                this.parentColor = path;

                // Actions present in the new node replace the cached ones; keys missing from it
                // leave the previous values in place.
                this.RebuildCondition();
            }
        }

        internal PaneScope ReduceVector
        {
            get { return parentNode; }
            set { parentNode = value; }
        }

        /// <summary>
        /// Returns the node chain ordered root-first, ending with this node. Climbing stops at a
        /// null or self link, and also stops just before an ancestor that holds a ProjectCollection
        /// under versionHeader, which is left out. For example, node N with parent P and
        /// grandparent G holding such a collection gives [P, N].
        /// </summary>
        internal System.Collections.Generic.List<PaneScope> OrderEditor
        {
            get
            {
                List<PaneScope> path = new List<PaneScope>();
                path.Add(this.node);

                PaneScope current = this.node;
                do
                {
                    PaneScope parent = current[DomainList.idID] as PaneScope;

                    if (parent == null || (object)parent == (object)current)
                    {
                        break;
                    }

                    current = parent;

                    ProjectCollection collection = current[DomainList.versionHeader] as ProjectCollection;
                    if (collection != null)
                    {
                        break;
                    }

                    path.Insert(0, current);
                }
                while (true);

                return path;
            }
        }

        /// <summary>
        /// Integer flag word stored in the node, read with a default of 0 and written back wrapped
        /// in a ContextHelper. The three bool properties below each do a read-modify-write of this
        /// whole value.
        /// </summary>
        internal int EnableActivity
        {
            get
            {
                return this.node.PrintQueue(ToolboxStream.ListImage(52770), 0);
            }

            set
            {
                this.node[DomainList.managerAvailable] = new ContextHelper(value);
            }
        }

        internal bool ReduceMenuItem
        {
            get
            {
                return this.sessionToken;
            }

            set
            {
                this.sessionToken = value;
            }
        }

        #endregion Internal Members

        #region Extended Properties

        public PaneScope ReplaceOptions
        {
            get { return this.node; }
        }

        public ConditionToken SearchToolbox
        {
            get { return this.owner; }
            internal set { this.owner = value; }
        }

        public DirectoryStack SaveBuilder
        {
            get { return this.sites; }
        }

        public DatabaseScope DisableFunction
        {
            get
            {
                return this.siteKind;
            }
            internal set
            {
                this.siteKind = value;
            }
        }

        public DatabaseSettings ExitNetwork
        {
            get
            {
                return this.userDataSet;
            }

            set
            {
                this.userDataSet = value;
            }
        }

        /// <summary>
        /// The rename is validated first, so an invalid name throws before anything changes. The
        /// new name reaches parentColor only at the end, so the owner's AllocateSymbol, EnablePage
        /// and Reduce calls still see the old EditIcon. If the owner already has an entry with the
        /// new name, this instance is removed by reference, without cleanup, from the owner's
        /// OrderStream and from each ReplaceAssembly. The node then gets the name under rootOptions
        /// and a newly made parent node.
        /// </summary>
        public string EditIcon
        {
            get
            {
                return this.parentColor;
            }

            set
            {
                EditStub(value);

                if (this.SearchToolbox != null)
                {
                    if (this.SearchToolbox.OrderStream[value] != null)
                    {
                        this.SearchToolbox.OrderStream.AllocateSymbol(this);

                        for (int i = 0; i < this.SearchToolbox.FormatTreeNode.SaveDevice.Count; i++)
                        {
                            this.SearchToolbox.FormatTreeNode.SaveDevice[i].ReplaceAssembly.AllocateSymbol(this);
                        }
                    }

                    this.SearchToolbox.EnablePage(this);
                }

                this.TestRegistry[
                    DomainList.rootOptions] =
                    new SelectionResolver(value);

                parentNode = PluginHelper.AllocateSymbol(this.node);

                if (this.SearchToolbox != null)
                {
                    this.SearchToolbox.Reduce(
                        this,
                        value);
                }

                this.parentColor = value;
            }
        }

        /// <summary>
        /// Goes through the virtual ShowContext and EnableVector, so subclasses can change where
        /// the value is kept.
        /// </summary>
        public object SelectServer
        {
            get
            {
                return ShowContext();
            }

            set
            {
                EnableVector(value);
            }
        }

        /// <summary>
        /// Goes through the virtual FreeOutline and EnableNetwork.
        /// </summary>
        public object DisposeProject
        {
            get
            {
                return FreeOutline();
            }

            set
            {
                EnableNetwork(value);
            }
        }

        /// <summary>
        /// Kept as a SelectionResolver under logList. It is written only when it differs from the
        /// current value, and null clears the slot, so the getter then returns null.
        /// </summary>
        public virtual string ExitMemory
        {
            get
            {
                return this.TestRegistry.RebuildXmlFile(ToolboxStream.ListImage(52777), null);
            }

            set
            {
                if (value != this.ExitMemory)
                {
                    if (value != null)
                    {
                        this.node[DomainList.logList] = new SelectionResolver(value);
                    }
                    else
                    {
                        this.node[DomainList.logList] = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same storage pattern as ExitMemory, under valuesToken.
        /// </summary>
        public string ListPciture
        {
            get
            {
                return this.TestRegistry.RebuildXmlFile(ToolboxStream.ListImage(52784), null);
            }

            set
            {
                if (value != this.ListPciture)
                {
                    if (value != null)
                    {
                        this.node[DomainList.valuesToken] = new SelectionResolver(value);
                    }
                    else
                    {
                        this.node[DomainList.valuesToken] = null;
                    }
                }
            }
        }

        /// <summary>
        /// The getter tests a mask on the flag word. The setter ORs one mask in for true or ANDs
        /// with another for false, then stores the word back through EnableActivity.
        /// </summary>
        public bool SortFile
        {
            get
            {
                int val = this.EnableActivity;
                return
                    ((val & LineTableEditorAttribute.AllocateDockingPane(38817)) ==
                    LineTableEditorAttribute.AllocateDockingPane(38821));
            }

            set
            {
                int val = this.EnableActivity;
                if (value)
                {
                    val |= LineTableEditorAttribute.AllocateDockingPane(38825);
                }
                else
                {
                    val &= LineTableEditorAttribute.AllocateDockingPane(38829);
                }
                this.EnableActivity = val;
            }
        }

        /// <summary>
        /// Same read-modify-write pattern as SortFile, with its own masks.
        /// </summary>
        public bool RegisterToolbar
        {
            get
            {
                int val = this.EnableActivity;
                return (val & LineTableEditorAttribute.AllocateDockingPane(38833)) ==
                    LineTableEditorAttribute.AllocateDockingPane(38837);
            }

            set
            {
                int val = this.EnableActivity;
                if (value)
                {
                    val |= LineTableEditorAttribute.AllocateDockingPane(38841);
                }
                else
                {
                    val &= LineTableEditorAttribute.AllocateDockingPane(38845);
                }
                this.EnableActivity = val;
            }
        }

        /// <summary>
        /// Inverted compared with the other two: the setter ANDs for true and ORs for false, and
        /// the getter's mask test is itself compared with a further constant.
        /// </summary>
        public bool OpenConnection
        {
            get
            {
                int val = this.EnableActivity;
                return ((val & LineTableEditorAttribute.AllocateDockingPane(38849)) ==
                    LineTableEditorAttribute.AllocateDockingPane(38853)) ==
                    (LineTableEditorAttribute.AllocateDockingPane(38857) != 0);
            }

            set
            {
                int val = this.EnableActivity;
                if (value)
                {
                    val &= LineTableEditorAttribute.AllocateDockingPane(38861);
                }
                else
                {
                    val |= LineTableEditorAttribute.AllocateDockingPane(38865);
                }
                this.EnableActivity = val;
            }
        }

        /// <summary>
        /// Setting caches the action and mirrors it into keywordsMap through ConnectFunction. Null
        /// clears that key and may drop keywordsMap altogether.
        /// </summary>
        public ActionQueue ViewContext
        {
            get
            {
                return this.addressHandle;
            }

            set
            {
                this.addressHandle = value;
                this.ConnectFunction(ToolboxStream.ListImage(52791), this.addressHandle);
            }
        }

        /// <summary>
        /// Same as ViewContext, under its own key.
        /// </summary>
        public ActionQueue UncheckTextFile
        {
            get
            {
                return this.namesAvailable;
            }

            set
            {
                this.namesAvailable = value;
                this.ConnectFunction(ToolboxStream.ListImage(26562), this.namesAvailable);
            }
        }

        /// <summary>
        /// Same as ViewContext, under its own key. ShowContext reads a value under the same key.
        /// </summary>
        public ActionQueue TogglePackage
        {
            get
            {
                return this.fontCollection;
            }

            set
            {
                this.fontCollection = value;
                this.ConnectFunction(ToolboxStream.ListImage(48860), this.fontCollection);
            }
        }

        /// <summary>
        /// Same as ViewContext, under its own key.
        /// </summary>
        public ActionQueue UnregisterActivity
        {
            get
            {
                return this.messageID;
            }

            set
            {
                this.messageID = value;
                this.ConnectFunction(ToolboxStream.ListImage(38795), this.messageID);
            }
        }

        #endregion Extended Properties

        #region Extending Metadata Panes

        /// <summary>
        /// Returns the stored string, with an empty-string default when absent.
        /// </summary>
        protected virtual object ShowContext()
        {
            return this.node.RebuildXmlFile(ToolboxStream.ListImage(48860), "");
        }

        /// <summary>
        /// The change test uses object reference inequality, so an equal string held in a different
        /// instance is still written. Null is stored as an empty string under addressLength.
        /// </summary>
        protected virtual void EnableVector(object value)
        {
            if (value != this.SelectServer)
            {
                string newVectorValue = value != null ? value.ToString() : "";
                this.node[DomainList.addressLength] = new SelectionResolver(newVectorValue);
            }
        }

        protected virtual object FreeOutline()
        {
            return this.node.RebuildXmlFile(ToolboxStream.ListImage(52796), "");
        }

        /// <summary>
        /// Null is stored as an empty string under currentValues.
        /// </summary>
        protected virtual void EnableNetwork(object value)
        {
            if (value != this.SelectServer)
            {
                string newVectorValue = value != null ? value.ToString() : "";
                this.node[DomainList.currentValues] = new SelectionResolver(newVectorValue);
            }
        }

        /// <summary>
        /// No-op by default; subclasses may override it.
        /// </summary>
        protected internal virtual void RebuildBuilder()
        {
        }

        #endregion Extending Metadata Panes

        #region Private Members

        /// <summary>
        /// Acts only when the node's type entry matches the same value that gives EnableConnection
        /// a single site, and requires sites[0] to exist. It points that first site's LoadClient at
        /// the node returned by DomainInfo.ConnectPage. When the site is registered in its page's
        /// IncreaseAssistant, the same node is written into the matching index of the page's
        /// queryHandle collection, keeping the two aligned by position.
        /// </summary>
        internal void SaveDevice()
        {
            if (this.node.RebuildXmlFile(ToolboxStream.ListImage(26538), "") == ToolboxStream.ListImage(38775))
            {
                int index = -1;

                if (this.sites[0].TogglePage != null && this.sites[0].TogglePage.IncreaseAssistant != null)
                {
                    index = this.sites[0].TogglePage.IncreaseAssistant.IndexOf(this.sites[0]);
                }

                PaneScope welshPane = DomainInfo.ConnectPage(this.node);
                if (welshPane != null)
                {
                    this.sites[0].LoadClient = welshPane;

                    if (index != -1)
                    {
                        ProjectCollection pcIndex =
                            this.sites[0].TogglePage.
                            SelectServer[DomainList.queryHandle] as ProjectCollection;

                        pcIndex[index] = welshPane;
                    }
                }
            }
        }

        /// <summary>
        /// Throws ArgumentNullException for null or empty input. Otherwise it splits on a separator
        /// character and throws ArgumentException if any segment is blank after trimming, so a
        /// leading, trailing or doubled separator is rejected.
        /// </summary>
        internal void EditStub(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                throw new ArgumentNullException(ToolboxStream.ListImage(23066), ToolboxStream.ListImage(48801));
            }

            string[] icons = value.Split(new char[] { (char)LineTableEditorAttribute.AllocateDockingPane(38925) });

            for (int i = 0; i < icons.Length; i++)
            {
                if (icons[i].Trim() == "")
                {
                    throw new ArgumentException(
                        ToolboxStream.ListImage(52803) + value + ToolboxStream.ListImage(52844),
                        ToolboxStream.ListImage(23066));
                }
            }
        }

        /// <summary>
        /// Appends to the existing sites and never clears them. A node without a PaneScope
        /// collection under pathInstance adds nothing, and non-PaneScope items in that collection
        /// are skipped.
        /// </summary>
        internal void EnableConnection(bool value)
        {
            string trs = this.node.RebuildXmlFile(ToolboxStream.ListImage(26538), "");

            if (trs == ToolboxStream.ListImage(38775))
            {
                StoreSite site = this.LoadDirectory(this.node, value);
                this.sites.Add(site);
            }
            else
            {
                ProjectCollection windows = this.node[DomainList.pathInstance] as ProjectCollection;

                if (windows != null)
                {
                    for (int i = 0; i < windows.LoadDirectory; i++)
                    {
                        PaneScope window = windows[i] as PaneScope;
                        if (window != null)
                        {
                            StoreSite site = this.LoadDirectory(window, value);
                            this.sites.Add(site);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps siteKind to a StoreSite subclass. Any other value returns null, and callers add
        /// that null to sites as it is.
        /// </summary>
        private StoreSite LoadDirectory(PaneScope window, bool value)
        {
            StoreSite site = null;

            switch (this.siteKind)
            {
                case DatabaseScope.navbarCollection:
                    site = new DeviceToken(window, value);
                    break;
                case DatabaseScope.tabCollection:
                    site = new OutlineType(window, value);
                    break;
                case DatabaseScope.EditorValues:
                    site = new MethodSet(window, value);
                    break;
                case DatabaseScope.contextActivity:
                    site = new MenuFactory(window, value);
                    break;
                case DatabaseScope.toolHandle:
                    site = new EditorLayout(window, value);
                    break;
                case DatabaseScope.ContextSelect:
                    site = new SelectionSite(window, value);
                    break;
                case DatabaseScope.EditorSettings:
                    site = new PaneContext(window, value);
                    break;
                case DatabaseScope.parentColor:
                    site = new StoreSite(window, value);
                    break;
            }

            return site;
        }

        /// <summary>
        /// Each of the four keywordsMap children is optional and is only loaded when it is a
        /// PaneScope.
        /// </summary>
        private void RebuildCondition()
        {
            PaneScope ndKeywords = this.TestRegistry[DomainList.keywordsMap] as PaneScope;
            if (ndKeywords != null)
            {
                PaneScope carData = ndKeywords[DomainList.lastName] as PaneScope;
                if (carData != null)
                {
                    this.messageID = new ActionQueue(carData);
                }

                PaneScope ndHelp = ndKeywords[DomainList.variableAvailable] as PaneScope;
                if (ndHelp != null)
                {
                    this.namesAvailable = new ActionQueue(ndHelp);
                }

                PaneScope ndOption = ndKeywords[DomainList.addressLength] as PaneScope;
                if (ndOption != null)
                {
                    this.fontCollection = new ActionQueue(ndOption);
                }

                PaneScope ndMacro = ndKeywords[DomainList.lastWindow] as PaneScope;
                if (ndMacro != null)
                {
                    this.addressHandle = new ActionQueue(ndMacro);
                }
            }
        }

        /// <summary>
        /// For a non-null action, creates keywordsMap on demand and stores the action's
        /// CloseReference under key. For null, clears the key and removes keywordsMap once its
        /// EditComponent count is 0, so no empty container stays in the node.
        /// </summary>
        private void ConnectFunction(string key, FunctionSettings action)
        {
            if (action != null)
            {
                PaneScope keywords =
                    this.TestRegistry[DomainList.keywordsMap] as PaneScope;

                if (keywords == null)
                {
                    keywords = new PaneScope();
                    this.TestRegistry[DomainList.keywordsMap] = keywords;
                }

                keywords[key] = action.CloseReference;
            }
            else
            {
                PaneScope keywords = this.TestRegistry[DomainList.keywordsMap] as PaneScope;
                if (keywords != null)
                {
                    keywords[key] = null;

                    if (keywords.EditComponent == 0)
                    {
                        this.TestRegistry[DomainList.keywordsMap] = null;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the three flags from UndoTarget. If BuildSymbol passes its test, all three come
        /// from BuildSymbol. Otherwise DisablePage and then Reduce are each tested and applied in
        /// turn, so when both pass, Reduce's values win.
        /// </summary>
        internal virtual void SplitDrive(Builder UndoTarget)
        {
            if ((UndoTarget.BuildSymbol == LineTableEditorAttribute.DisconnectFile(38949)) ==
                (LineTableEditorAttribute.AllocateDockingPane(38957) != 0))
            {
                this.SortFile =
                    (UndoTarget.BuildSymbol & LineTableEditorAttribute.AllocateDockingPane(38961)) ==
                    LineTableEditorAttribute.AllocateDockingPane(38965);

                this.RegisterToolbar =
                    (UndoTarget.BuildSymbol & LineTableEditorAttribute.AllocateDockingPane(38969)) ==
                    LineTableEditorAttribute.AllocateDockingPane(38973);

                this.OpenConnection =
                    (UndoTarget.BuildSymbol & LineTableEditorAttribute.AllocateDockingPane(38977)) ==
                    LineTableEditorAttribute.AllocateDockingPane(38981);
            }
            else
            {
                if ((UndoTarget.DisablePage == LineTableEditorAttribute.DisconnectFile(38985)) ==
                    (LineTableEditorAttribute.AllocateDockingPane(38993) != 0))
                {
                    this.SortFile =
                        (UndoTarget.DisablePage & LineTableEditorAttribute.AllocateDockingPane(38997)) ==
                        LineTableEditorAttribute.AllocateDockingPane(39001);

                    this.RegisterToolbar =
                        (UndoTarget.DisablePage & LineTableEditorAttribute.AllocateDockingPane(39005)) ==
                        LineTableEditorAttribute.AllocateDockingPane(39009);

                    this.OpenConnection =
                        (UndoTarget.DisablePage & LineTableEditorAttribute.AllocateDockingPane(39013)) ==
                        LineTableEditorAttribute.AllocateDockingPane(39017);
                }

                if ((UndoTarget.Reduce == LineTableEditorAttribute.DisconnectFile(39021)) ==
                    (LineTableEditorAttribute.AllocateDockingPane(39029) != 0))
                {
                    this.SortFile =
                        ((UndoTarget.Reduce & LineTableEditorAttribute.AllocateDockingPane(39033)) ==
                        LineTableEditorAttribute.AllocateDockingPane(39037)) ==
                        (LineTableEditorAttribute.AllocateDockingPane(39041) != 0);

                    this.RegisterToolbar =
                        ((UndoTarget.Reduce & LineTableEditorAttribute.AllocateDockingPane(39045)) ==
                        LineTableEditorAttribute.AllocateDockingPane(39049)) ==
                        (LineTableEditorAttribute.AllocateDockingPane(39053) != 0);

                    this.OpenConnection =
                        ((UndoTarget.Reduce & LineTableEditorAttribute.AllocateDockingPane(39057)) ==
                        LineTableEditorAttribute.AllocateDockingPane(39061)) ==
                        (LineTableEditorAttribute.AllocateDockingPane(39065) != 0);
                }
            }
        }

        /// <summary>
        /// Goes through SelectServer, so EnableVector's change check applies.
        /// </summary>
        internal virtual void DeleteConfig(ControlSite UndoTarget)
        {
            this.SelectServer = UndoTarget.BuildAssembly;
        }

        /// <summary>
        /// Uses only the first element; an empty array throws IndexOutOfRangeException.
        /// </summary>
        internal virtual void ResolveSelection(string[] UndoTarget)
        {
            this.SelectServer = UndoTarget[0];
        }

        #endregion Private Members
    }
}
