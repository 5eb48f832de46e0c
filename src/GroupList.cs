/*
 * Keeps an object's state in a key-value dictionary (categoryInstance) and exposes it as typed
 * properties that read and write entries there, caching only a few values in fields. Ten boolean
 * properties share one integer bit set stored in a ContextHelper, and eight FunctionSettings
 * values are kept as fields and mirrored into a nested keyword dictionary. The page link
 * (TogglePage), the layout (DeleteRegistry) and the stored box (ReplaceAssembly) are converted
 * into one another through SymbolManager whenever one of them changes. DisconnectDomain builds the
 * matching subclass from an existing dictionary, and ChangeComponent builds one from an XML node,
 * calling TestStream, CheckRegistry and ExitToolbar in that order. HideStream writes the state
 * back as XML through the PrintQueue, RebuildStore and ReplaceQueue steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class GroupList
    {
        #region ' Fields '
        protected double[] containerCollection;
        /// <summary>
        /// Set only by TestStream and ExitToolbar, which ChangeComponent calls just before and just
        /// after loading from XML.
        /// </summary>
        protected bool rootPath;
        /// <summary>
        /// Assigned from a constant cast in each constructor and exposed read-only through
        /// FormatServer.
        /// </summary>
        protected ProcessSerializer queryDisposed;
        /// <summary>
        /// The field initializer runs for every constructor, including the one that wraps an
        /// existing dictionary, so ReplacePage is a new Guid for each instance and is never read
        /// back from stored data.
        /// </summary>
        private Guid uriInstance = Guid.NewGuid();
        /// <summary>
        /// Backing dictionary for nearly all state. Properties go through its entries rather than
        /// fields, so replacing it through LoadClient changes what they return, but the cached
        /// FunctionSettings fields below keep their old values until ListResource runs again.
        /// </summary>
        protected PaneScope categoryInstance;
        /// <summary>
        /// Exposed as SortActivity. It is set in both constructors and again whenever
        /// RebuildDeployment receives a new non-null value; clearing RebuildDeployment leaves it
        /// unchanged.
        /// </summary>
        protected bool uriDisposed;
        /// <summary>
        /// Each of the eight FunctionSettings fields caches one entry of the keywordsMap
        /// dictionary. Its property setter writes that entry through InsertDomain, and ListResource
        /// reads the entries back into the fields.
        /// </summary>
        private FunctionSettings activeColor;
        private FunctionSettings childValues;
        private FunctionSettings childLog;
        private FunctionSettings firstMessage;
        private FunctionSettings previousOptions;
        private FunctionSettings lastValues;
        private FunctionSettings lineSet;
        private FunctionSettings sessionMap;
        /// <summary>
        /// The page this object is attached to. Setting it through TogglePage recomputes the stored
        /// box from captionCount, and ResolveDeployment removes this object from that page's
        /// IncreaseAssistant list.
        /// </summary>
        protected PackageResolver propStoreHandle;
        /// <summary>
        /// Child object whose own dictionary is stored under uriLength; FormatXmlFile keeps the
        /// field and that entry in step.
        /// </summary>
        private AspectStream lastKeywords;
        /// <summary>
        /// Cached layout. DeleteRegistry rebuilds it from the box whenever a page is set;
        /// CheckRegistry clears it after loading a box so that a later TogglePage assignment does
        /// not overwrite the loaded box from a stale layout.
        /// </summary>
        protected ProcessLayout captionCount;
        /// <summary>
        /// Set by RebuildDeployment, which also rebuilds the dataHandle entry, or directly by
        /// CopyCondition, which does not.
        /// </summary>
        protected ResourceHelper cancelToken;
        #endregion

        #region ' Constructors '
        protected GroupList()
        {
            // A new object gets a fresh dictionary seeded with a type marker, an empty flag
            // holder, a creation date, a Guid-based name, a default box and a default layout.
            // Every value here comes from the constant helpers.
            this.containerCollection = new double[LineTableEditorAttribute.AllocateDockingPane(2653350)];
            this.categoryInstance = new XmlFile();
            this.categoryInstance[DomainList.dataInstance] = DomainList.variableInitialized;
            this.categoryInstance[DomainList.variableAvailable] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(2653354));
            // The creation time is stored as text formatted by ConfigOptions.CloseReference;
            // BuildTextFile parses this same format back.
            this.categoryInstance[DomainList.lastFont] = new SelectionResolver(ConfigOptions.CloseReference(DateTime.Now));
            // uriInstance is already set at this point because field initializers run before the
            // constructor body, so the stored name always matches ReplacePage.
            this.categoryInstance[DomainList.currentCategory] = new SelectionResolver(this.uriInstance.ToString(ToolboxStream.ListImage(375656)));
            // Only two slots of the default box array are filled here; any other slots stay 0.0
            // when ReplaceAssembly reads the array back.
            double[] boxValues = new double[LineTableEditorAttribute.AllocateDockingPane(2653362)];
            boxValues[LineTableEditorAttribute.AllocateDockingPane(2653366)] = LineTableEditorAttribute.BuildAssembly(2653370);
            boxValues[LineTableEditorAttribute.AllocateDockingPane(2653378)] = LineTableEditorAttribute.BuildAssembly(2653382);
            this.categoryInstance[DomainList.lineList] = new ProjectCollection(boxValues);
            this.captionCount = new ProcessLayout(
                LineTableEditorAttribute.BuildAssembly(2653390),
                LineTableEditorAttribute.BuildAssembly(2653398),
                LineTableEditorAttribute.BuildAssembly(2653406),
                LineTableEditorAttribute.BuildAssembly(2653414));
            this.queryDisposed = (ProcessSerializer)LineTableEditorAttribute.AllocateDockingPane(2653422);
            // This goes through the SortTreeNode setter, which writes firstContainer only when the
            // parsed current value differs from now.
            this.SortTreeNode = DateTime.Now;
            this.uriDisposed = LineTableEditorAttribute.AllocateDockingPane(2653426) != 0;
        }

        /// <summary>
        /// Wraps a dictionary that already exists. CopyCondition runs only when copy is true.
        /// ListResource always runs, so the cached FunctionSettings fields match whatever entries
        /// the dictionary already holds.
        /// </summary>
        internal GroupList(PaneScope dictionary, bool copy)
        {
            // The dictionary is taken as given and no default entries are added, so every property
            // reads whatever the dictionary already holds.
            this.categoryInstance = dictionary;
            this.queryDisposed = (ProcessSerializer)LineTableEditorAttribute.AllocateDockingPane(2653430);
            this.containerCollection = new double[LineTableEditorAttribute.AllocateDockingPane(2653434)];
            this.uriDisposed = LineTableEditorAttribute.AllocateDockingPane(2653438) != 0;
            if (copy)
            {
                this.CopyCondition();
            }
            // Runs after CopyCondition so that the FunctionSettings fields are loaded whether or
            // not a copy was requested.
            this.ListResource();
        }
        #endregion

        #region ' Properties  '
        /// <summary>
        /// Read-only view of the value each constructor assigns to queryDisposed.
        /// </summary>
        public ProcessSerializer FormatServer
        {
            get
            {
                return this.queryDisposed;
            }
        }

        /// <summary>
        /// Per-instance Guid. The new-object constructor also stores its text as the name entry;
        /// the wrapping constructor does not.
        /// </summary>
        public Guid ReplacePage
        {
            get { return this.uriInstance; }
        }

        /// <summary>
        /// Internal getter and setter over the backing dictionary. Assigning a new dictionary here
        /// does not call ListResource, so the cached FunctionSettings fields are not refreshed.
        /// </summary>
        internal PaneScope LoadClient
        {
            get { return this.categoryInstance; }
            set { this.categoryInstance = value; }
        }

        public bool SortActivity
        {
            get { return uriDisposed; }
        }

        /// <summary>
        /// Public read-only counterpart of LoadClient that returns the same dictionary.
        /// </summary>
        public PaneScope RebuildConnection
        {
            get { return this.categoryInstance; }
        }

        /// <summary>
        /// Like the seven FunctionSettings properties after it, the setter caches the value and
        /// mirrors it into keywordsMap under a fixed key. Assigning null removes that key, and
        /// InsertDomain may then drop the whole keywordsMap.
        /// </summary>
        public FunctionSettings QuoteBitmap
        {
            get { return this.activeColor; }
            set
            {
                this.activeColor = value;
                this.InsertDomain(ToolboxStream.ListImage(48865), this.activeColor);
            }
        }
        public FunctionSettings ViewSelection
        {
            get { return this.childValues; }
            set
            {
                this.childValues = value;
                this.InsertDomain(ToolboxStream.ListImage(529492), this.childValues);
            }
        }
        public FunctionSettings CopyClient
        {
            get { return this.childLog; }
            set
            {
                this.childLog = value;
                this.InsertDomain(ToolboxStream.ListImage(48432), this.childLog);
            }
        }
        public FunctionSettings AddToolbox
        {
            get { return this.firstMessage; }
            set
            {
                this.firstMessage = value;
                this.InsertDomain(ToolboxStream.ListImage(48404), this.firstMessage);
                // Clearing optionsMap matters because ListResource lets an optionsMap entry
                // override firstMessage. Without this line, a later reload would replace the value
                // just set.
                this.categoryInstance[DomainList.optionsMap] = null;
            }
        }
        public FunctionSettings ChangeSolution
        {
            get { return this.previousOptions; }
            set
            {
                this.previousOptions = value;
                this.InsertDomain(ToolboxStream.ListImage(527191), this.previousOptions);
            }
        }

        public FunctionSettings AllocateAddin
        {
            get { return this.lastValues; }
            set
            {
                this.lastValues = value;
                this.InsertDomain(ToolboxStream.ListImage(527105), this.lastValues);
            }
        }
        public FunctionSettings EnableEmulator
        {
            get { return this.lineSet; }
            set
            {
                this.lineSet = value;
                this.InsertDomain(ToolboxStream.ListImage(527479), this.lineSet);
            }
        }
        public FunctionSettings PublishMethod
        {
            get { return this.sessionMap; }
            set
            {
                this.sessionMap = value;
                this.InsertDomain(ToolboxStream.ListImage(527163), this.sessionMap);
            }
        }

        public PackageResolver TogglePage
        {
            get { return this.propStoreHandle; }
            // Only code inside the assembly can attach a page. Assigning null stores null and
            // skips all of the synchronisation below.
            internal set
            {
                this.propStoreHandle = value;

                if (this.propStoreHandle != null)
                {
                    // Converts the cached layout into the page's terms and stores the result as
                    // the box. When captionCount is null, the box already in the dictionary is
                    // left as it is.
                    if (this.captionCount != null)
                    {
                        this.ReplaceAssembly = SymbolManager.DisconnectFile(this.captionCount, this.propStoreHandle);
                    }

                    // The page's EditIcon value is copied only when this object has no value of
                    // its own (HideQueue is 0), the page has one, and a particular dictionary
                    // entry is absent. The copy goes through the HideQueue setter, which throws
                    // for values it does not accept.
                    if (this.HideQueue == 0 && this.propStoreHandle.EditIcon != 0 && this.categoryInstance[ToolboxStream.ListImage(26983)] == null)
                    {
                        this.HideQueue = this.propStoreHandle.EditIcon;
                    }

                    // Subclass hook that runs after the page is attached; the base version does
                    // nothing.
                    this.ToggleSymbol(this.propStoreHandle);
                }
            }
        }

        public AspectStream FormatXmlFile
        {
            get { return this.lastKeywords; }
            set
            {
                // AllocateServer is called on the outgoing child before it is replaced, even when
                // the same instance is assigned again.
                if (this.lastKeywords != null)
                {
                    this.lastKeywords.AllocateServer();
                }

                this.lastKeywords = value;
                if (this.lastKeywords == null)
                {
                    this.LoadClient[DomainList.uriLength] = null;
                }
                else
                {
                    // The child's dictionary is linked under uriLength, and then the child is
                    // given this object through UpdateConnection, so the child and this object
                    // point at each other.
                    this.LoadClient[DomainList.uriLength] = this.lastKeywords.LoadClient;
                    this.lastKeywords.UpdateConnection(this);
                }
            }
        }

        public virtual int HideQueue
        {
            get
            {
                // Reads the stored integer with a constant default. A result below a constant
                // threshold has another constant added to it, so negative-style stored values come
                // back normalised.
                int result = this.categoryInstance.PrintQueue(ToolboxStream.ListImage(435998), LineTableEditorAttribute.AllocateDockingPane(2652662));
                if (result < LineTableEditorAttribute.AllocateDockingPane(2652666))
                {
                    result = LineTableEditorAttribute.AllocateDockingPane(2652670) + result;
                }

                return result;
            }
            set
            {
                // Only 0 and three constant values are accepted; any other value throws
                // ArgumentOutOfRangeException before anything is stored.
                if (value != 0 && value != LineTableEditorAttribute.AllocateDockingPane(2652674)
                    && value != LineTableEditorAttribute.AllocateDockingPane(2652678)
                    && value != LineTableEditorAttribute.AllocateDockingPane(2652682))
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(39051));
                }

                // The value is stored as a double inside a ContextHelper and, when a cancelToken
                // exists, copied to its EditIcon so that both stay the same.
                this.categoryInstance[DomainList.timerHandle] = new ContextHelper((double)value);
                if (this.cancelToken != null)
                {
                    this.cancelToken.EditIcon = value;
                }
            }
        }

        public string InsertDevice
        {
            get
            {
                // An absent name entry reads as an empty string, never null.
                return this.categoryInstance.RebuildXmlFile(DomainList.currentCategory, "");
            }
            set
            {
                // Assigning null removes the entry, so the next read returns an empty string.
                if (value != null)
                {
                    this.categoryInstance[DomainList.currentCategory] = new SelectionResolver(value);
                }
                else
                {
                    this.categoryInstance[DomainList.currentCategory] = null;
                }
            }
        }

        public virtual string RebuildXmlFile
        {
            get
            {
                return this.categoryInstance.RebuildXmlFile(ToolboxStream.ListImage(17567), "");
            }

            set
            {
                // The stored text is compared with the current one first, and the write is skipped
                // when they are equal.
                if (value != this.RebuildXmlFile)
                {
                    this.categoryInstance[DomainList.sessionInitialized] = new SelectionResolver(value);
                }
            }
        }

        public DateTime SortTreeNode
        {
            get
            {
                // Dates are kept as text. ConfigOptions.FormatTreeNode parses them on every read,
                // and ConfigOptions.CloseReference formats them on write.
                string text = this.categoryInstance.RebuildXmlFile(ToolboxStream.ListImage(26337), "");
                return ConfigOptions.FormatTreeNode(text);
            }
            set
            {
                // Equal dates are not written again, which keeps the stored text unchanged when
                // the same time is assigned.
                if (value != this.SortTreeNode)
                {
                    this.categoryInstance[DomainList.firstContainer] = new SelectionResolver(ConfigOptions.CloseReference(value));
                }
            }
        }

        /// <summary>
        /// Creation date, stored and compared the same way as SortTreeNode. CheckRegistry sets it
        /// from an attribute, and PrintQueue writes it only when it is not DateTime.MinValue.
        /// </summary>
        public DateTime BuildTextFile
        {
            get
            {
                string text = this.categoryInstance.RebuildXmlFile(ToolboxStream.ListImage(48090), "");
                return ConfigOptions.FormatTreeNode(text);
            }
            set
            {
                if (value != this.BuildTextFile)
                {
                    this.categoryInstance[DomainList.firstData] = new SelectionResolver(ConfigOptions.CloseReference(value));
                }
            }
        }

        /// <summary>
        /// This and the nine flag properties after it each map one bit mask onto the shared integer
        /// in the variableAvailable entry. The getter tests all bits of its mask through
        /// DeleteComponent, and the setter sets or clears them through DeployStream.
        /// </summary>
        public bool SplitPciture
        {
            get
            {
                return this.DeleteComponent(LineTableEditorAttribute.AllocateDockingPane(2652694));
            }

            set
            {
                this.DeployStream(LineTableEditorAttribute.AllocateDockingPane(2652698), value);
            }
        }

        public bool GenerateBuilder
        {
            get
            {
                return this.DeleteComponent(LineTableEditorAttribute.AllocateDockingPane(2652702));
            }

            set
            {
                this.DeployStream(LineTableEditorAttribute.AllocateDockingPane(2652706), value);
            }
        }

        public bool SortBuilder
        {
            get
            {
                return this.DeleteComponent(LineTableEditorAttribute.AllocateDockingPane(2652710));
            }

            set
            {
                this.DeployStream(LineTableEditorAttribute.AllocateDockingPane(2652714), value);
            }
        }

        public bool JoinMenuItem
        {
            get
            {
                return this.DeleteComponent(LineTableEditorAttribute.AllocateDockingPane(2652718));
            }

            set
            {
                this.DeployStream(LineTableEditorAttribute.AllocateDockingPane(2652722), value);
            }
        }

        public bool ToggleImage
        {
            get
            {
                return this.DeleteComponent(LineTableEditorAttribute.AllocateDockingPane(2652726));
            }

            set
            {
                this.DeployStream(LineTableEditorAttribute.AllocateDockingPane(2652730), value);
            }
        }

        public bool BuildControl
        {
            get
            {
                return this.DeleteComponent(LineTableEditorAttribute.AllocateDockingPane(2652734));
            }

            set
            {
                this.DeployStream(LineTableEditorAttribute.AllocateDockingPane(2652738), value);
            }
        }

        public bool ToggleBitmap
        {
            get
            {
                return this.DeleteComponent(LineTableEditorAttribute.AllocateDockingPane(2652742));
            }

            set
            {
                this.DeployStream(LineTableEditorAttribute.AllocateDockingPane(2652746), value);
            }
        }

        public bool ListWindow
        {
            get
            {
                return this.DeleteComponent(LineTableEditorAttribute.AllocateDockingPane(2652750));
            }

            set
            {
                this.DeployStream(LineTableEditorAttribute.AllocateDockingPane(2652754), value);
            }
        }

        public bool EditContext
        {
            get
            {
                return this.DeleteComponent(LineTableEditorAttribute.AllocateDockingPane(2652758));
            }

            set
            {
                this.DeployStream(LineTableEditorAttribute.AllocateDockingPane(2652762), value);
            }
        }

        public bool HideMenuItem
        {
            get
            {
                return this.DeleteComponent(LineTableEditorAttribute.AllocateDockingPane(2652766));
            }

            set
            {
                this.DeployStream(LineTableEditorAttribute.AllocateDockingPane(2652770), value);
            }
        }
        #endregion

        /// <summary>
        /// Internal, overridable box held under lineList. Every read builds a new FileEditor from
        /// the stored values, or a default FileEditor when none are stored, so edits to the
        /// returned object reach the dictionary only after they are assigned back here.
        /// </summary>
        internal virtual FileEditor ReplaceAssembly
        {
            get
            {
                FileEditor result = null;
                ProjectCollection values = this.categoryInstance[DomainList.lineList] as ProjectCollection;
                result = values != null ? new FileEditor(values) : new FileEditor();
                return result;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(649387), ToolboxStream.ListImage(649412));
                }

                // The stored box always has its coordinates in ascending order on each axis: for
                // example, AllocateDockingPane 50 and BuildAssembly 10 are swapped to 10 and 50
                // before storing. The value passed in is changed in place.
                if (value.AllocateDockingPane > value.BuildAssembly)
                {
                    double temp = value.AllocateDockingPane;
                    value.AllocateDockingPane = value.BuildAssembly;
                    value.BuildAssembly = temp;
                }

                if (value.DisconnectFile > value.AllocateSymbol)
                {
                    double temp = value.DisconnectFile;
                    value.DisconnectFile = value.AllocateSymbol;
                    value.AllocateSymbol = temp;
                }

                // Only the FileEditor's ListImage array is stored, not the FileEditor itself.
                this.categoryInstance[DomainList.lineList] = value.ListImage;
            }
        }

        public virtual ProcessLayout DeleteRegistry
        {
            get
            {
                // With a page attached, every read recomputes the layout from the current box, so
                // the cached captionCount is only returned unchanged when there is no page.
                if (this.propStoreHandle != null)
                {
                    this.captionCount = SymbolManager.AllocateDockingPane(this.ReplaceAssembly, this.TogglePage);
                }

                return this.captionCount;
            }
            set
            {
                if (value == null)
                {
                    // A null layout is rejected; to detach, clear TogglePage instead.
                    throw new ArgumentNullException(ToolboxStream.ListImage(371203), ToolboxStream.ListImage(649412));
                }

                this.captionCount = value;
                // Without a page the new layout is only cached; the box is converted from it
                // later, when TogglePage is set.
                if (this.propStoreHandle != null)
                {
                    this.ReplaceAssembly = SymbolManager.DisconnectFile(value, this.propStoreHandle);
                }
            }
        }

        public virtual ResourceHelper RebuildDeployment
        {
            get
            {
                return this.cancelToken;
            }
			set
            {
				// Assigning the same reference again does nothing, so the dataHandle dictionary is
				// not rebuilt.
				if (this.cancelToken != value)
				{
					this.cancelToken = value;

                    if (this.cancelToken != null)
                    {
                        // A new dictionary is built on each change, holding the token's
                        // SelectServer value under wrapperInstance; CopyCondition reads the same
                        // path back when an object is loaded.
                        PaneScope dictionary = new PaneScope();
                        dictionary[DomainList.wrapperInstance] = this.cancelToken.SelectServer;
                        this.categoryInstance[DomainList.dataHandle] = dictionary;

                        this.uriDisposed = LineTableEditorAttribute.AllocateDockingPane(2652778) != 0;
                    }
                    else
                    {
                        // Clearing the token removes the whole dataHandle entry, so OpenDialog
                        // will then run its refresh without being forced.
                        this.categoryInstance[DomainList.dataHandle] = null;
                    }
				}
            }
        }

        /// <summary>
        /// Detaches from the page only, without touching any structure element.
        /// </summary>
        public void ResolveDeployment()
        {
            this.ResolveDeployment(null);
        }

        /// <summary>
        /// Takes the object off its page (the page list clears TogglePage as it removes it). When a
        /// structure element is given, the kid that refers to this object's dictionary is dropped
        /// from that element as well.
        /// </summary>
        public virtual void ResolveDeployment(StreamCollection collection)
        {
            if (this.propStoreHandle != null)
            {
                // Removing from the page's list does not clear propStoreHandle here.
                this.propStoreHandle.IncreaseAssistant.Remove(this);
            }
            if (collection == null)
            {
                return;
            }
            // A structure element holds either a single DatabaseToken or an OptionsDesigner list
            // in EnableVector. A single token that refers to this dictionary (compared with ==) is
            // cleared, and the method returns at once.
            DatabaseToken single = collection.EnableVector as DatabaseToken;
            if (single != null && single.OpenDockingPane == this.categoryInstance)
            {
                collection.EnableVector = null;
                return;
            }
            OptionsDesigner kids = collection.EnableVector as OptionsDesigner;
            if (kids != null)
            {
                // The loop runs from the end so that RemoveAt does not shift an unvisited item
                // into the index just checked. All matching kids are removed, not only the first.
                for (int i = kids.Count - 1; i >= 0; i--)
                {
                    DatabaseToken kid = kids[i] as DatabaseToken;
                    if (kid != null && kid.OpenDockingPane == this.categoryInstance)
                    {
                        kids.RemoveAt(i);
                    }
                }
            }
        }

        public void OpenDialog(bool force)
        {
            PaneScope dictionary = this.categoryInstance[DomainList.dataHandle] as PaneScope;
            // The refresh runs when there is no dataHandle dictionary, or when the caller forces
            // it with force.
            if (dictionary == null || force)
            {
                // UncheckOptions is a virtual hook; the base version does nothing, so the refresh
                // only has an effect in subclasses.
                this.UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2652818) != 0);
            }
        }

        /// <summary>
        /// Called by ChangeComponent before CheckRegistry to set rootPath for the duration of the
        /// load.
        /// </summary>
        public void TestStream()
        {
            this.rootPath = LineTableEditorAttribute.AllocateDockingPane(2652822) != 0;
        }

        /// <summary>
        /// Called by ChangeComponent after CheckRegistry; it sets rootPath again and runs the
        /// UncheckOptions hook once the load is complete.
        /// </summary>
        public void ExitToolbar()
        {
            this.rootPath = LineTableEditorAttribute.AllocateDockingPane(2652826) != 0;

            this.UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2652830) != 0);
        }

        /// <summary>
        /// Picks the subclass that matches the type name stored under cancelMap, which reads as an
        /// empty string when absent, and wraps the given dictionary in it. Unmatched names,
        /// including the empty string, fall through to a plain GroupList.
        /// </summary>
        internal static GroupList DisconnectDomain(PaneScope dictionary)
        {
            GroupList result = null;
            string typeName = dictionary.RebuildXmlFile(DomainList.cancelMap, "");
            if (typeName == ToolboxStream.ListImage(41040))
            {
                result = new StoreTree(dictionary);
            }
            else if (typeName == ToolboxStream.ListImage(41204))
            {
                result = new AspectService(dictionary);
            }
            else if (typeName == ToolboxStream.ListImage(525232))
            {
                result = new TextFileTable(dictionary);
            }
            else if (typeName == ToolboxStream.ListImage(41107))
            {
                result = new BuilderType(dictionary);
            }
            else if (typeName == ToolboxStream.ListImage(41092))
            {
                string subtypeName = "";
                // Two type names need a second look: a nested dictionary under lockCount supplies
                // a subtype name, and one subtype value selects the first class while every other
                // value, including a missing dictionary, selects the second.
                var fontsDic = dictionary[DomainList.lockCount] as PaneScope;
                if (fontsDic != null)
                {
                    subtypeName = fontsDic.RebuildXmlFile(DomainList.activeUrl, "");
                }

                if (subtypeName == ToolboxStream.ListImage(38795))
                {
                    result = new ComponentTable(dictionary);
                }
                else
                {
                    result = new AddinTable(dictionary);
                }
            }
            else if (typeName == ToolboxStream.ListImage(41217))
            {
                GroupSettings settings = new GroupSettings(dictionary);
                // GroupSettings is the only type whose RemoveLine step runs right after wrapping,
                // before it is returned.
                settings.RemoveLine();
                result = settings;
            }
            else if (typeName == ToolboxStream.ListImage(41081))
            {
                result = new DeploymentProvider(dictionary);
            }
            else if (typeName == ToolboxStream.ListImage(41051))
            {
                result = new EmulatorStack(dictionary);
            }
            else if (typeName == ToolboxStream.ListImage(41122))
            {
                // Four different type names all produce a TreeNodeList. Unlike ChangeComponent,
                // which sets ReduceDirectory for each name, this path leaves TreeNodeList to work
                // out its kind from the dictionary.
                result = new TreeNodeList(dictionary);
            }
            else if (typeName == ToolboxStream.ListImage(41143))
            {
                result = new TreeNodeList(dictionary);
            }
            else if (typeName == ToolboxStream.ListImage(41183))
            {
                result = new TreeNodeList(dictionary);
            }
            else if (typeName == ToolboxStream.ListImage(41164))
            {
                result = new TreeNodeList(dictionary);
            }
            else if (typeName == ToolboxStream.ListImage(41062))
            {
                result = new RegistryHelper(dictionary);
            }
            else if (typeName == ToolboxStream.ListImage(55169))
            {
                result = new ActionTable(dictionary);
            }
            else if (typeName == ToolboxStream.ListImage(47858))
            {
                result = new ImageContext(dictionary);
            }
            else if (typeName == ToolboxStream.ListImage(527669))
            {
                result = new PaneToken(dictionary);
            }
            else if (typeName == ToolboxStream.ListImage(527198))
            {
                string subtypeName = "";
                var fontsDic = dictionary[DomainList.lockCount] as PaneScope;
                if (fontsDic != null)
                {
                    subtypeName = fontsDic.RebuildXmlFile(DomainList.activeUrl, "");
                }

                if (subtypeName == ToolboxStream.ListImage(38795))
                {
                    result = new PageEventArgs(dictionary);
                }
                else
                {
                    result = new ControlLayout(dictionary);
                }
            }
            else if (typeName == ToolboxStream.ListImage(527215))
            {
                result = new DirectorySite(dictionary);
            }
            else if (typeName == ToolboxStream.ListImage(522851))
            {
                result = new DriveResolver(dictionary);
            }
            else if (typeName == ToolboxStream.ListImage(521859))
            {
                result = new MemoryStack(dictionary);
            }
            else if (typeName == ToolboxStream.ListImage(41226))
            {
                result = new AspectStream(dictionary);
            }
            else
            {
                // The fallback passes a constant as the copy flag, so whether CopyCondition runs
                // for plain objects is fixed here, while ListResource always runs.
                result = new GroupList(dictionary, LineTableEditorAttribute.AllocateDockingPane(2652834) != 0);
            }

            return result;
        }

        /// <summary>
        /// Subclass hook called from the TogglePage setter after a non-null page has been attached;
        /// empty in the base class.
        /// </summary>
        protected virtual void ToggleSymbol(PackageResolver activeUri)
        {
        }

        internal virtual void JoinTreeNode(PartitionStack activeUri)
        {
            if (activeUri != null)
            {
                // The argument's ReduceMenuItem must equal one of three constants, otherwise
                // ArgumentOutOfRangeException is thrown and nothing is stored.
                if ((int)activeUri.RebuildBuilder.ReduceMenuItem != LineTableEditorAttribute.AllocateDockingPane(2652838) && (int)activeUri.RebuildBuilder.ReduceMenuItem != LineTableEditorAttribute.AllocateDockingPane(2652842) && (int)activeUri.RebuildBuilder.ReduceMenuItem != LineTableEditorAttribute.AllocateDockingPane(2652846))
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(53203), ToolboxStream.ListImage(53226));
                }

                double[] components = activeUri.ResolveSelection;
                // Only the ResolveSelection component array is kept, under lastName;
                // AllocateMemory rebuilds an object from that array.
                this.LoadClient[DomainList.lastName] = new ProjectCollection(components);
            }
            else
            {
                this.LoadClient[DomainList.lastName] = null;
            }

            // The hook runs whether the value was set or cleared.
            this.UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2652858) != 0);
        }

        /// <summary>
        /// Reverse of JoinTreeNode: the stored component array under lastName is turned back into
        /// an object chosen by its length, and null is returned when nothing is stored.
        /// </summary>
        internal virtual PartitionStack AllocateMemory()
        {
            PartitionStack result = null;
            var values = this.LoadClient[DomainList.lastName] as ProjectCollection;
            if (values != null)
            {
                var components = values.SplitIcon();

                // The switch value is the array length minus a constant offset. A length equal to
                // the offset gives GroupInfo, offset plus two gives OptionsQueue, and offset plus
                // three gives OutlineTree; any other length, including offset plus one, returns
                // null.
                switch (components.Length - LineTableEditorAttribute.AllocateDockingPane(2652862))
                {
                    case 0:
                        result = new GroupInfo(components[LineTableEditorAttribute.AllocateDockingPane(2652866)]);
                        break;

                    case 2:
                        // Each of the three components is scaled, offset and cast to byte, so any
                        // fractional part is dropped.
                        result = new OptionsQueue(
                            (byte)(LineTableEditorAttribute.BuildAssembly(2652870) * components[LineTableEditorAttribute.AllocateDockingPane(2652878)] + LineTableEditorAttribute.BuildAssembly(2652882)),
                            (byte)(LineTableEditorAttribute.BuildAssembly(2652890) * components[LineTableEditorAttribute.AllocateDockingPane(2652898)] + LineTableEditorAttribute.BuildAssembly(2652902)),
                            (byte)(LineTableEditorAttribute.BuildAssembly(2652910) * components[LineTableEditorAttribute.AllocateDockingPane(2652918)] + LineTableEditorAttribute.BuildAssembly(2652922)));
                        break;

                    case 3:
                        result = new OutlineTree(
                            components[LineTableEditorAttribute.AllocateDockingPane(2652930)],
                            components[LineTableEditorAttribute.AllocateDockingPane(2652934)],
                            components[LineTableEditorAttribute.AllocateDockingPane(2652938)],
                            components[LineTableEditorAttribute.AllocateDockingPane(2652942)]);
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Delegates building the view to PluginHelper.CloseReference, passing this object, its
        /// dictionary and a constant flag.
        /// </summary>
        internal virtual PcitureLayout ReduceComponent()
        {
            return PluginHelper.CloseReference(this, this.categoryInstance, LineTableEditorAttribute.AllocateDockingPane(2652946) != 0);
        }

        /// <summary>
        /// Virtual refresh hook called by OpenDialog, ExitToolbar and JoinTreeNode; the base
        /// version does nothing.
        /// </summary>
        internal virtual void UncheckOptions(bool activeUri)
        {
        }

        internal virtual void CopyCondition()
        {
            // A token is rebuilt only when dataHandle holds a dictionary whose wrapperInstance is
            // a PcitureLayout that has a rootCancel entry; otherwise cancelToken stays as it was.
            PaneScope dictionary = this.categoryInstance[DomainList.dataHandle] as PaneScope;
            if (dictionary != null)
            {
                PcitureLayout view = dictionary[DomainList.wrapperInstance] as PcitureLayout;
                if (view != null && view[DomainList.rootCancel] != null)
                {
                    // The field is assigned directly rather than through RebuildDeployment, so
                    // dataHandle is not rebuilt and uriDisposed is not changed.
                    this.cancelToken = new ResourceHelper(view);
                    view.EditStub = LineTableEditorAttribute.AllocateDockingPane(2652954) != 0;
                }
            }
        }

        internal virtual void ListResource()
        {
            // Each key here is the same expression the matching property setter passes to
            // InsertDomain, so values stored by the setters come back into the same fields. Keys
            // that are absent leave their fields unchanged.
            PaneScope entries = this.categoryInstance[DomainList.keywordsMap] as PaneScope;
            if (entries != null)
            {
                this.ReduceOutline(entries, ToolboxStream.ListImage(48865), ref this.activeColor);
                this.ReduceOutline(entries, ToolboxStream.ListImage(529492), ref this.childValues);
                this.ReduceOutline(entries, ToolboxStream.ListImage(48432), ref this.childLog);
                this.ReduceOutline(entries, ToolboxStream.ListImage(48404), ref this.firstMessage);
                this.ReduceOutline(entries, ToolboxStream.ListImage(527191), ref this.previousOptions);
                this.ReduceOutline(entries, ToolboxStream.ListImage(527105), ref this.lastValues);
                this.ReduceOutline(entries, ToolboxStream.ListImage(527479), ref this.lineSet);
                this.ReduceOutline(entries, ToolboxStream.ListImage(527163), ref this.sessionMap);
            }

            PaneScope options = this.categoryInstance[DomainList.optionsMap] as PaneScope;
            if (options != null)
            {
                // An optionsMap entry is applied last and replaces any firstMessage value read
                // from keywordsMap; the AddToolbox setter removes optionsMap so that this override
                // no longer applies.
                this.firstMessage = FunctionSettings.OrderStream(options);
            }
        }

        /// <summary>
        /// Overwrites target only when the key holds a nested dictionary; a missing key or another
        /// value type leaves target as it was.
        /// </summary>
        protected void ReduceOutline(PaneScope dictionary, string key, ref FunctionSettings target)
        {
            PaneScope entry = dictionary[key] as PaneScope;
            if (entry != null)
            {
                target = FunctionSettings.OrderStream(entry);
            }
        }

        internal void InsertDomain(string key, FunctionSettings settings)
        {
            if (settings != null)
            {
                // keywordsMap is created on the first non-null value, so objects that never set a
                // FunctionSettings value carry no such entry.
                PaneScope entries = this.categoryInstance[DomainList.keywordsMap] as PaneScope;
                if (entries == null)
                {
                    entries = new PaneScope();
                    this.categoryInstance[DomainList.keywordsMap] = entries;
                }

                // What is stored is the settings' CloseReference value, which
                // FunctionSettings.OrderStream turns back into settings in ReduceOutline.
                entries[key] = settings.CloseReference;
            }
            else
            {
                PaneScope entries = this.categoryInstance[DomainList.keywordsMap] as PaneScope;
                if (entries != null)
                {
                    entries[key] = null;
                    // After the key is removed, the whole keywordsMap is dropped once its
                    // EditComponent count equals a constant, so an emptied map does not linger in
                    // the dictionary.
                    if (entries.EditComponent == LineTableEditorAttribute.AllocateDockingPane(2652958))
                    {
                        this.categoryInstance[DomainList.keywordsMap] = null;
                    }
                }
            }
        }

        /// <summary>
        /// Delegates writing to the stream to PluginHelper.OrderStream, passing this object, its
        /// dictionary and both flags unchanged.
        /// </summary>
        internal void GenerateAssistant(Stream activeUri, bool firstNames, bool sessionToken)
        {
            PluginHelper.OrderStream(this, this.categoryInstance, activeUri, firstNames, sessionToken);
        }

        internal void RemoveNode(int marker)
        {
            PaneScope dictionary = this.categoryInstance[DomainList.dataHandle] as PaneScope;
            if (dictionary != null)
            {
                string[] keys = dictionary.CopyCondition;
                // The start index and the step both come from constants, so only the keys at those
                // positions are visited. Each one is converted through DomainList.UpdateAddin
                // before the lookup.
                for (int index = LineTableEditorAttribute.AllocateDockingPane(2652962); index < keys.Length; index += LineTableEditorAttribute.AllocateDockingPane(2652966))
                {
                    StubToken key = DomainList.UpdateAddin(keys[index]);
                    if (dictionary[key] is PaneScope entry)
                    {
                        // Only entries that hold a nested dictionary are passed on; other value
                        // types are skipped.
                        this.FreeQueue(entry, marker);
                    }
                }
            }
        }

        internal ProjectCollection LoadAction()
        {
            // The default result is a fixed array built from constants, and it is returned as is
            // when HideQueue matches none of the six constants below.
            double[] matrix = new double[LineTableEditorAttribute.AllocateDockingPane(2652970)];
            matrix[LineTableEditorAttribute.AllocateDockingPane(2652974)] = LineTableEditorAttribute.BuildAssembly(2652978);
            matrix[LineTableEditorAttribute.AllocateDockingPane(2652986)] = LineTableEditorAttribute.BuildAssembly(2652990);
            var result = new ProjectCollection(matrix);
            // Each branch matches two HideQueue values and builds an array whose last slots come
            // from the current box: PublishTreeNode, PublishTreeNode with AttachToolbar, or
            // AttachToolbar alone.
            int rotation = this.HideQueue;
            if (rotation == LineTableEditorAttribute.AllocateDockingPane(2653002) || rotation == LineTableEditorAttribute.AllocateDockingPane(2653014))
            {
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(2653026)];
                values[LineTableEditorAttribute.AllocateDockingPane(2653030)] = LineTableEditorAttribute.BuildAssembly(2653034);
                values[LineTableEditorAttribute.AllocateDockingPane(2653042)] = LineTableEditorAttribute.BuildAssembly(2653046);
                // ReplaceAssembly builds a new FileEditor on every read, so each access here reads
                // the dictionary again.
                values[LineTableEditorAttribute.AllocateDockingPane(2653054)] = this.ReplaceAssembly.PublishTreeNode;
                result = new ProjectCollection(values);
            }
            else if (rotation == LineTableEditorAttribute.AllocateDockingPane(2653006) || rotation == LineTableEditorAttribute.AllocateDockingPane(2653018))
            {
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(2653058)];
                values[LineTableEditorAttribute.AllocateDockingPane(2653062)] = LineTableEditorAttribute.BuildAssembly(2653066);
                values[LineTableEditorAttribute.AllocateDockingPane(2653074)] = LineTableEditorAttribute.BuildAssembly(2653078);
                values[LineTableEditorAttribute.AllocateDockingPane(2653086)] = this.ReplaceAssembly.PublishTreeNode;
                values[LineTableEditorAttribute.AllocateDockingPane(2653090)] = this.ReplaceAssembly.AttachToolbar;
                result = new ProjectCollection(values);
            }
            else if (rotation == LineTableEditorAttribute.AllocateDockingPane(2653010) || rotation == LineTableEditorAttribute.AllocateDockingPane(2653022))
            {
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(2653094)];
                values[LineTableEditorAttribute.AllocateDockingPane(2653098)] = LineTableEditorAttribute.BuildAssembly(2653102);
                values[LineTableEditorAttribute.AllocateDockingPane(2653110)] = LineTableEditorAttribute.BuildAssembly(2653114);
                values[LineTableEditorAttribute.AllocateDockingPane(2653122)] = this.ReplaceAssembly.AttachToolbar;
                result = new ProjectCollection(values);
            }

            return result;
        }

        private void FreeQueue(PaneScope dictionary, int marker)
        {
            // The processed map is shared by every FormatNetwork call for this one entry but is
            // created again for each FreeQueue call, so RemoveNode does not share it across
            // entries.
            Dictionary<PaneScope, PaneScope> processed = new Dictionary<PaneScope, PaneScope>();
            string typeName = dictionary.RebuildXmlFile(DomainList.cancelMap, "");
            // An entry with one particular type name has its own parentSyncObject followed. Any
            // other entry is treated as a container, and the parentSyncObject of each child
            // dictionary, at the same constant start and step as RemoveNode, is followed instead.
            if (typeName == ToolboxStream.ListImage(17525))
            {
                var parent = dictionary[DomainList.parentSyncObject] as PaneScope;
                if (parent != null)
                {
                    SymbolManager.FormatNetwork(parent, processed, marker);
                }
            }
            else
            {
                string[] keys = dictionary.CopyCondition;
                StubToken key = null;
                for (int index = LineTableEditorAttribute.AllocateDockingPane(2653126); index < keys.Length; index += LineTableEditorAttribute.AllocateDockingPane(2653130))
                {
                    key = DomainList.UpdateAddin(keys[index]);
                    if (dictionary[key] is PaneScope entry)
                    {
                        var parent = entry[DomainList.parentSyncObject] as PaneScope;
                        if (parent != null)
                        {
                            SymbolManager.FormatNetwork(parent, processed, marker);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Without a flag holder the flags come from a constant. The result is true only when every
        /// bit of the mask is set: flags 0b0110 with mask 0b0100 gives true, with mask 0b0101 gives
        /// false.
        /// </summary>
        private bool DeleteComponent(int mask)
        {
            int flags = LineTableEditorAttribute.AllocateDockingPane(2653134);
            if (this.categoryInstance[DomainList.variableAvailable] is ContextHelper helper)
            {
                flags = (int)helper.ExitPciture;
            }

            return (flags & mask) == mask;
        }

        internal void DeployStream(int mask, bool enable)
        {
            // The flag holder is created on the first write, so reads before any write fall back
            // to DeleteComponent's constant.
            if (!(this.categoryInstance[DomainList.variableAvailable] is ContextHelper helper))
            {
                helper = new ContextHelper();
                this.categoryInstance[DomainList.variableAvailable] = helper;
            }

            int flags = (int)helper.ExitPciture;
            if (enable)
            {
                // Only the mask's bits change: flags 0b0110 enabling 0b0001 becomes 0b0111, and
                // disabling 0b0100 becomes 0b0010.
                flags |= mask;
            }
            else
            {
                flags &= ~mask;
            }

            helper.ExitPciture = flags;
        }

        internal void HideStream(System.Xml.XmlWriter writer, int firstNames)
        {
            // Nothing is written unless ExtractReference returns true. The attribute writes and
            // the closing WriteEndElement in ReplaceQueue need an element opened before this
            // point, and the base ExtractReference writes nothing.
            if (this.ExtractReference(writer))
            {
                // The level is written with ToString(), which uses the current culture;
                // CheckRegistry reads it back with int.TryParse under the same attribute name.
                writer.WriteAttributeString(ToolboxStream.ListImage(39951), firstNames.ToString());

                // Attributes must be written before RebuildStore writes child elements, because
                // XmlWriter accepts attributes only while the start tag is still open.
                this.PrintQueue(writer);
                this.RebuildStore(writer, firstNames);
                this.ReplaceQueue(writer);
            }
        }

        /// <summary>
        /// Gate for HideStream; the base version returns a constant.
        /// </summary>
        protected virtual bool ExtractReference(System.Xml.XmlWriter activeUri)
        {
            return LineTableEditorAttribute.AllocateDockingPane(2653138) != 0;
        }

        protected virtual void PrintQueue(System.Xml.XmlWriter activeUri)
        {
            // Each set flag appends its own token in a fixed order, with HideMenuItem before
            // EditContext. When no flag is set the attribute is left out entirely.
            string flags = string.Empty;
            if (this.SplitPciture)
            {
                flags = ToolboxStream.ListImage(649493);
            }

            if (this.GenerateBuilder)
            {
                flags += ToolboxStream.ListImage(649514);
            }

            if (this.SortBuilder)
            {
                flags += ToolboxStream.ListImage(649529);
            }

            if (this.JoinMenuItem)
            {
                flags += ToolboxStream.ListImage(649542);
            }

            if (this.ToggleImage)
            {
                flags += ToolboxStream.ListImage(649557);
            }

            if (this.BuildControl)
            {
                flags += ToolboxStream.ListImage(649576);
            }

            if (this.ToggleBitmap)
            {
                flags += ToolboxStream.ListImage(649591);
            }

            if (this.ListWindow)
            {
                flags += ToolboxStream.ListImage(649610);
            }

            if (this.HideMenuItem)
            {
                flags += ToolboxStream.ListImage(649625);
            }

            if (this.EditContext)
            {
                flags += ToolboxStream.ListImage(649656);
            }

            if (flags != string.Empty)
            {
                activeUri.WriteAttributeString(ToolboxStream.ListImage(649683), flags);
            }

            // The title attribute is always written, as an empty string when no name is stored.
            activeUri.WriteAttributeString(ToolboxStream.ListImage(23066), this.InsertDevice);

            FileEditor box = this.ReplaceAssembly;
            // The box is written with the invariant culture in the order AllocateDockingPane,
            // DisconnectFile, BuildAssembly, AllocateSymbol, and CheckRegistry reads the parts
            // back in that same order.
            activeUri.WriteAttributeString(ToolboxStream.ListImage(443155),
                string.Format(System.Globalization.CultureInfo.InvariantCulture, ToolboxStream.ListImage(649694), box.AllocateDockingPane, box.DisconnectFile, box.BuildAssembly, box.AllocateSymbol));

            // Dates equal to DateTime.MinValue are not written, so CheckRegistry leaves those
            // properties as they are.
            if (this.BuildTextFile != DateTime.MinValue)
            {
                activeUri.WriteAttributeString(ToolboxStream.ListImage(649803), ConfigOptions.CloseReference(this.BuildTextFile));
            }

            if (this.SortTreeNode != DateTime.MinValue)
            {
                activeUri.WriteAttributeString(ToolboxStream.ListImage(649812), ConfigOptions.CloseReference(this.SortTreeNode));
            }
        }

        protected virtual void RebuildStore(System.Xml.XmlWriter activeUri, int firstNames)
        {
            // The text element comes first and the optional child object second; CheckRegistry
            // finds each by name, so their order does not matter when reading.
            activeUri.WriteStartElement(ToolboxStream.ListImage(649837));
            activeUri.WriteString(this.RebuildXmlFile);
            activeUri.WriteEndElement();

            if (this.FormatXmlFile != null)
            {
                // The child writes itself recursively with the same level value.
                this.FormatXmlFile.HideStream(activeUri, firstNames);
            }
        }

        /// <summary>
        /// Closes the element for HideStream; it must run once after PrintQueue and RebuildStore.
        /// </summary>
        protected void ReplaceQueue(System.Xml.XmlWriter writer)
        {
            writer.WriteEndElement();
        }

        internal virtual void CheckRegistry(GARSALIX.Components.PDF4NET.Core.Xml.XmlNode activeUri, GARSALIX.Components.PDF4NET.Core.Xml.XmlNameCache firstNames)
        {
            if (activeUri.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(39951)), out string levelText))
            {
                // The level is stored directly under activeNames as a double and is skipped when
                // the text does not parse as an integer.
                int level = LineTableEditorAttribute.AllocateDockingPane(2653162);
                if (int.TryParse(levelText, out level))
                {
                    this.LoadClient[DomainList.activeNames] = new ContextHelper((double)level);
                }
            }

            if (activeUri.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(649803)), out string creationText))
            {
                this.BuildTextFile = ConfigOptions.FormatTreeNode(creationText);
            }

            if (activeUri.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(649683)), out string flagsText))
            {
                // When the flags attribute is present all ten flags are set, so tokens missing
                // from the text clear their bits. When the attribute is absent the flags keep
                // their current values.
                this.SplitPciture = flagsText.Contains(ToolboxStream.ListImage(649854));
                this.GenerateBuilder = flagsText.Contains(ToolboxStream.ListImage(649873));
                this.SortBuilder = flagsText.Contains(ToolboxStream.ListImage(649886));
                this.JoinMenuItem = flagsText.Contains(ToolboxStream.ListImage(649897));
                this.ToggleImage = flagsText.Contains(ToolboxStream.ListImage(649910));
                this.BuildControl = flagsText.Contains(ToolboxStream.ListImage(649927));
                this.ToggleBitmap = flagsText.Contains(ToolboxStream.ListImage(389367));
                this.ListWindow = flagsText.Contains(ToolboxStream.ListImage(649940));
                this.HideMenuItem = flagsText.Contains(ToolboxStream.ListImage(649953));
                this.EditContext = flagsText.Contains(ToolboxStream.ListImage(649982));
            }

            if (activeUri.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(23066)), out string titleText))
            {
                this.InsertDevice = titleText;
            }

            if (activeUri.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(443155)), out string boxText))
            {
                // The box is split on a single separator character with constant options, and only
                // used when there are more parts than a constant minimum.
                string[] parts = boxText.Split(new char[] { (char)LineTableEditorAttribute.AllocateDockingPane(2653174) }, (StringSplitOptions)LineTableEditorAttribute.AllocateDockingPane(2653178));
                if (parts.Length > LineTableEditorAttribute.AllocateDockingPane(2653182))
                {
                    FileEditor box = this.ReplaceAssembly;
                    double x1;
                    // double.TryParse sets its out value to 0 when parsing fails, so a part that
                    // does not parse becomes a 0 coordinate and no error is raised.
                    double.TryParse(parts[LineTableEditorAttribute.AllocateDockingPane(2653186)], (System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(2653190), System.Globalization.CultureInfo.InvariantCulture, out x1);
                    box.AllocateDockingPane = x1;
                    double y1;
                    double.TryParse(parts[LineTableEditorAttribute.AllocateDockingPane(2653194)], (System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(2653198), System.Globalization.CultureInfo.InvariantCulture, out y1);
                    box.DisconnectFile = y1;
                    double x2;
                    double.TryParse(parts[LineTableEditorAttribute.AllocateDockingPane(2653202)], (System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(2653206), System.Globalization.CultureInfo.InvariantCulture, out x2);
                    box.BuildAssembly = x2;
                    double y2;
                    double.TryParse(parts[LineTableEditorAttribute.AllocateDockingPane(2653210)], (System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(2653214), System.Globalization.CultureInfo.InvariantCulture, out y2);
                    box.AllocateSymbol = y2;
                    // Assigning the edited box back stores it and puts each axis in ascending
                    // order.
                    this.ReplaceAssembly = box;
                    // Clearing the cached layout keeps a later TogglePage assignment from
                    // replacing the loaded box, and DeleteRegistry rebuilds the layout from the
                    // box once a page is set.
                    this.captionCount = null;
                }
            }

            if (activeUri.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(649812)), out string modificationText))
            {
                this.SortTreeNode = ConfigOptions.FormatTreeNode(modificationText);
            }

            GARSALIX.Components.PDF4NET.Core.Xml.XmlNode languageNode = activeUri.SelectSingleNode(new string[] { ToolboxStream.ListImage(649837) });
            if (languageNode != null)
            {
                this.RebuildXmlFile = languageNode.Content;
            }

            GARSALIX.Components.PDF4NET.Core.Xml.XmlNode childNode = activeUri.SelectSingleNode(new string[] { ToolboxStream.ListImage(650007) });
            if (childNode != null)
            {
                // A new child is assigned first, which calls AllocateServer on any previous child
                // and links the two objects; the child then loads itself from its node.
                this.FormatXmlFile = new AspectStream();
                this.FormatXmlFile.CheckRegistry(childNode, firstNames);
            }
        }

        /// <summary>
        /// Picks the subclass from the element name and loads it. Unlike DisconnectDomain there is
        /// no fallback: an unknown name returns null and nothing is loaded.
        /// </summary>
        internal static GroupList ChangeComponent(GARSALIX.Components.PDF4NET.Core.Xml.XmlNode node, GARSALIX.Components.PDF4NET.Core.Xml.XmlNameCache names)
        {
            GroupList result = null;
            string name = node.Name.Value;
            if (name == ToolboxStream.ListImage(391058))
            {
                result = new StoreTree();
            }
            else if (name == ToolboxStream.ListImage(650018))
            {
                result = new RegistryHelper();
            }
            else if (name == ToolboxStream.ListImage(443192))
            {
                result = new DeploymentProvider();
            }
            else if (name == ToolboxStream.ListImage(374851))
            {
                // Two element names read a subtype attribute; one subtype value selects the first
                // class and any other value, including a missing attribute, selects the second.
                node.Attributes.TryGetValue(names.GetName(ToolboxStream.ListImage(530714)), out string subtype);
                if (subtype == ToolboxStream.ListImage(647993))
                {
                    result = new ComponentTable();
                }
                else
                {
                    result = new AddinTable();
                }
            }
            else if (name == ToolboxStream.ListImage(443164))
            {
                result = new BuilderType();
            }
            else if (name == ToolboxStream.ListImage(443218))
            {
                node.Attributes.TryGetValue(names.GetName(ToolboxStream.ListImage(530714)), out string subtype);
                if (subtype == ToolboxStream.ListImage(647993))
                {
                    result = new PageEventArgs();
                }
                else
                {
                    result = new ControlLayout();
                }
            }
            else if (name == ToolboxStream.ListImage(443201))
            {
                result = new DirectorySite();
            }
            else if (name == ToolboxStream.ListImage(650035))
            {
                // These four element names all produce TreeNodeList and differ only in the
                // ReduceDirectory value set here.
                result = new TreeNodeList() { ReduceDirectory = (RegistryContext)LineTableEditorAttribute.AllocateDockingPane(2653334), };
            }
            else if (name == ToolboxStream.ListImage(443718))
            {
                result = new TreeNodeList() { ReduceDirectory = (RegistryContext)LineTableEditorAttribute.AllocateDockingPane(2653338), };
            }
            else if (name == ToolboxStream.ListImage(650054))
            {
                result = new TreeNodeList() { ReduceDirectory = (RegistryContext)LineTableEditorAttribute.AllocateDockingPane(2653342), };
            }
            else if (name == ToolboxStream.ListImage(650071))
            {
                result = new TreeNodeList() { ReduceDirectory = (RegistryContext)LineTableEditorAttribute.AllocateDockingPane(2653346), };
            }
            else if (name == ToolboxStream.ListImage(650090))
            {
                result = new AspectService();
            }
            else if (name == ToolboxStream.ListImage(650101))
            {
                result = new GroupSettings();
            }
            else if (name == ToolboxStream.ListImage(650007))
            {
                result = new AspectStream();
            }
            else if (name == ToolboxStream.ListImage(650108))
            {
                result = new TextFileTable();
            }
            else if (name == ToolboxStream.ListImage(650137))
            {
                result = new ImageContext();
            }
            else if (name == ToolboxStream.ListImage(650148))
            {
                result = new EmulatorStack();
            }
            else if (name == ToolboxStream.ListImage(650157))
            {
                result = new MemoryStack();
            }

            if (result != null)
            {
                // The order is required: TestStream sets rootPath before CheckRegistry fills the
                // properties, and ExitToolbar sets it again and runs the UncheckOptions hook after
                // the load.
                result.TestStream();
                result.CheckRegistry(node, names);
                result.ExitToolbar();
            }

            return result;
        }
    }
}
