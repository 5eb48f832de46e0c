/*
 * Reads text-drawing state and page-resource dictionaries for a document loader that sits on
 * DirectoryCollection. Both constructors replace the top of the inherited captionToken state stack
 * and set up shared caches; every later method reads or fills that top state. ExtractReference and
 * RebuildStore resolve named resources through the same categoryContainer cache. NavigatePlugin
 * walks a string or array operand, decoding byte codes via OpenPciture, recording each glyph and
 * moving the position through QuoteEmulator and EditVector. ClearRegistry and SortTextFile decide
 * visibility from dictionary entries, combining child results according to a policy string.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class SymbolLoader : DirectoryCollection
    {
		#region Private Variables 
		private int activeImage;
		/// <summary>
		/// Pool of DialogService objects that JoinTreeNode takes from before it allocates a new
		/// one.
		/// </summary>
		private System.Collections.Generic.Stack<DialogService> spareStates;
		private System.Collections.Generic.List<PageTable> activeOptions;
		private bool attributeRead;
		private int childContainer;
		private PaneScope dataHandle;
		private ServerProvider nameHandle;
		private System.Collections.Generic.Stack<bool> primaryId;
		private bool readOptions;
		/// <summary>
		/// Random GUID string created in each constructor, so every instance gets a distinct value.
		/// </summary>
		private string recursiveTable;
		/// <summary>
		/// Allocated as 38 zeros in both constructors.
		/// </summary>
		private double[] registerToken;
		private StreamService rootId;
		private StreamService valueData;
		private AssemblyLayout ToggleCondition;
        private int childCollection;
        private int rootPath;
        protected TreeNodeLoader filePath;
        private ReferenceTree uriInstance;
	    internal PcitureToken categoryInstance;
        internal DirectoryDesigner uriDisposed;
        internal PcitureHelper activeColor;
        internal DirectoryScope childValues;
        internal IconConverter childLog;
        internal XmlFileStack firstMessage;
        internal XmlFileTable previousOptions;
        internal ResourceList lastValues;
        internal ImageInfo lineSet;
        internal AssemblyEventArgs sessionMap;
        internal ClientInvoker propStoreHandle;
        internal ClientInvoker lastKeywords;
        internal PartitionDictionary captionCount;
        internal ContextLayout cancelToken;
        internal ProjectSet urlHandle;
        /// <summary>
        /// Cache keyed by resource name and shared by ExtractReference and RebuildStore, so a name
        /// resolved by one is reused by the other; null results are stored as well.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, DockingPaneInfo> categoryContainer;
        private System.Collections.Generic.Dictionary<string, object> lastUrl;
        /// <summary>
        /// Holds the dictionary passed to the constructor, not a copy.
        /// </summary>
        private System.Collections.Generic.Dictionary<long, object> activePort;
        #endregion

        #region Constructors 
        /// <summary>
        /// Initializes a new instance of the <see cref="SymbolLoader"/> class.
        /// </summary>
        internal SymbolLoader(System.Collections.Generic.Dictionary<long, object> activeUri, int parentIcon, System.Collections.Generic.List<PageTable> childId, byte[] outputAvailable, StreamService categoryAvailable, ServerProvider activeImage, PaneScope userDataSet, bool firstOptions, int urlAvailable)
            : base(null, outputAvailable)
        {
            recursiveTable = System.Guid.NewGuid().ToString();

            // Pops the current top of captionToken and pushes a new DialogService, so the depth
            // stays the same and Peek in the other methods returns this instance.
            captionToken.Pop();
            captionToken.Push(new DialogService());

            // A supplied StreamService is reused and has EnableVector called on it; otherwise a
            // new one is created without that call.
            if (categoryAvailable == null)
            {
                rootId = new StreamService();
            }
            else
            {
                rootId = categoryAvailable;
                rootId.EnableVector();
            }


            categoryContainer = new System.Collections.Generic.Dictionary<string, DockingPaneInfo>();
            lastUrl = new System.Collections.Generic.Dictionary<string, object>();
            activePort = activeUri;
            registerToken = new double[38];
            childCollection = 0;
            rootPath = 0;
            uriInstance = ReferenceTree.WindowsPage;

            // The field this.activeImage is an int taken from parentIcon, while the parameter
            // activeImage is the ServerProvider stored in nameHandle.
            this.activeImage = parentIcon;
            this.activeOptions = childId;
            nameHandle = activeImage;
            dataHandle = userDataSet;
            primaryId = new System.Collections.Generic.Stack<bool>();
            readOptions = true;
            this.attributeRead = firstOptions;

            this.spareStates = new System.Collections.Generic.Stack<DialogService>();

            childContainer = urlAvailable;
        }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SymbolLoader"/> class from an existing state.
		/// </summary>
		internal SymbolLoader(DialogService activeUri, System.Collections.Generic.Dictionary<long, object> parentIcon, int childId, System.Collections.Generic.List<PageTable> outputAvailable, byte[] categoryAvailable, StreamService lastSyncObject, ServerProvider activeImage, PaneScope parentColor, bool urlHandle, int childContainer)
			: base(null, activeUri, categoryAvailable)
		{
            // Must run before JoinTreeNode below, which reads spareStates.Count; in this
            // constructor the pool is created first.
            this.spareStates = new System.Collections.Generic.Stack<DialogService>();

			recursiveTable = System.Guid.NewGuid().ToString();

			captionToken.Pop();
			// The new top state comes from JoinTreeNode, so it is set up from activeUri instead of
			// starting empty as in the first constructor.
			captionToken.Push(JoinTreeNode(activeUri));

            if (lastSyncObject == null)
			{
				rootId = new StreamService();
			}
			else
			{
				rootId = lastSyncObject;
				rootId.EnableVector();
			}


            categoryContainer = new System.Collections.Generic.Dictionary<string, DockingPaneInfo>();
            lastUrl = new System.Collections.Generic.Dictionary<string, object>();
            activePort = parentIcon;
			registerToken = new double[38];
			// Counters are seeded from the source state here, while the first constructor starts
			// both at 0.
			childCollection = activeUri.RebuildDeployment;
            rootPath = activeUri.LoadDirectory;
            // Marks this instance as created from an existing state; the first constructor uses
            // WindowsPage.
            uriInstance = ReferenceTree.UsageDialog;

			this.activeImage = childId;
			this.activeOptions = outputAvailable;
			nameHandle = activeImage;
			dataHandle = parentColor;
			primaryId = new System.Collections.Generic.Stack<bool>();
			readOptions = true;
			this.attributeRead = urlHandle;

			this.childContainer = childContainer;
		}
		#endregion
		
		#region Public Properties 
		/// <summary>
		/// Gets or sets the RebuildXmlFile property value.
		/// </summary>
		internal int RebuildXmlFile
		{
			// Backed by childCollection, which the second constructor seeds from the source
			// state's RebuildDeployment.
			get
			{
				return childCollection;
			}
			set
			{
				childCollection = value;
			}
		}
        
        /// <summary>
        /// Gets or sets the DeleteRegistry property value.
        /// </summary>
        internal int DeleteRegistry
        {
            // Backed by rootPath, seeded from the source state's LoadDirectory in the second
            // constructor and 0 in the first.
            get
            {
                return rootPath;
            }
            set
            {
                rootPath = value;
            }
        }
		
        /// <summary>
        /// Gets or sets the RebuildDeployment property value.
        /// </summary>
        internal TreeNodeLoader RebuildDeployment
        {
            get
            {
                return filePath;
            }
            set
            {
                filePath = value;
            }
        }

        /// <summary>
        /// Gets or sets the ToggleSymbol property value.
        /// </summary>
        internal ReferenceTree ToggleSymbol
        {
            // Holds WindowsPage or UsageDialog depending on which constructor ran, unless changed
            // later.
            get
            {
                return uriInstance;
            }
            set
            {
                uriInstance = value;
            }
        }
		#endregion
		
		#region Public Methods 

        /// <summary>
        /// JoinTreeNode method implementation.
        /// </summary>
        private DialogService JoinTreeNode(DialogService servicesOutline)
        {
            DialogService result;

            // Reuses a pooled state when one is available; otherwise allocates a new one. Either
            // way OpenConnection sets it up from servicesOutline before it is returned.
            if (spareStates.Count == 0)
            {
                result = new DialogService();
            }
            else
            {
                result = spareStates.Pop();
            }

            result.OpenConnection(servicesOutline);

            return result;
        }

        /// <summary>
        /// AllocateMemory method implementation.
        /// </summary>
        private void AllocateMemory()
        {
            rootId.ShowContext();
        }

        /// <summary>
        /// ResolveDeployment method implementation.
        /// </summary>
        public override void ResolveDeployment()
        {
        }

        /// <summary>
        /// ExtractReference method implementation.
        /// </summary>
        private void ExtractReference(StubToken activeImage)
        {
            // Works on the current top state, so it needs the stack set up by a constructor.
            ConfigService state = captionToken.Peek();
            // Lookup order is cache first, then the four built-in names, then resolution through
            // the SolutionEditor held in optionsCount.
            if (categoryContainer.ContainsKey(activeImage.ExitPciture))
            {
                // take template from existing (cached) styles
                state.EditMethod = categoryContainer[activeImage.ExitPciture];
            }
            else if (activeImage.ExitPciture == "VPDFPagePluginService")
            {
                state.EditMethod = new EditorToken();
            }
            else if (activeImage.ExitPciture == "VPDFPageEditorService")
            {
                state.EditMethod = new StreamOptions();
            }
            else if (activeImage.ExitPciture == "VPDFPageTemplateService")
            {
                state.EditMethod = new DomainLayout();
            }
            else if (activeImage.ExitPciture == "VPDFDocumentService")
            {
                state.EditMethod = new PartitionStream((ClientLayout)null);
            }
            else
            {
                IconType fileNode = (optionsCount as SolutionEditor).ToggleReference(activeImage);
                
                // childContainer from the constructor is passed along to ReplaceOptions.
                state.EditMethod = DockingPaneInfo.ReplaceOptions(fileNode, childContainer);
            }
            if (state.EditMethod != null)
            {
                // The resolved kind picks the service name and a four-element default; RowVector
                // gives Resolve "VPDFPagePluginService" and {0,0,0,0}, ComplexVector gives
                // "VPDFPageEditorService" and {0,0,0,1}.
                switch (state.EditMethod.ReduceMenuItem)
                {
                    case DomainSet.RowVector:
                    case DomainSet.MatrixTable:

                        state.Resolve = "VPDFPagePluginService";
                        state.ViewContext = new double[4];
                        break;

                    case DomainSet.ComplexVector:

                        state.Resolve = "VPDFPageEditorService";
                        state.ViewContext = new double[4] { 0, 0, 0, 1 };
                        break;

                    case DomainSet.RealNode:
                    case DomainSet.StandardMatrix:

                        state.Resolve = "VPDFPageTemplateService";
                        state.ViewContext = new double[4];
                        break;
                    // This kind sets neither Resolve nor ViewContext; it only calls ExitMemory.
                    case DomainSet.OptionsBookmark:

                        (state.EditMethod as VectorContext).ExitMemory();
                        break;
                    case DomainSet.ComplexTable:

                        // For ComplexTable, Resolve is left alone and only ViewContext is chosen
                        // from the nested kind; any other nested kind leaves ViewContext as it
                        // was.
                        switch ((state.EditMethod as NetworkCollection).ExitNetwork.ReduceMenuItem)
                        {
                            case DomainSet.ComplexLayout:
                                state.ViewContext = new double[4];
                                break;
                            case DomainSet.MediaStore:
                                state.ViewContext = new double[4] { 0, 0, 0, 1 };
                                break;
                            case DomainSet.LocalObject:
                                state.ViewContext = new double[4];
                                break;
                        }
                        break;
                }
            }

            // Stored even when null, so a later lookup of the same name returns null straight from
            // the cache without calling ReplaceOptions again.
            categoryContainer[activeImage.ExitPciture] = state.EditMethod;
        }

        /// <summary>
        /// RebuildStore method implementation.
        /// </summary>
        private void RebuildStore(StubToken activeImage)
        {
            // Mirrors ExtractReference but fills EnableTemplate, RemoveBookmark and
            // UncheckTextFile; it tests the document name first, which gives the same result
            // because the four names are distinct.
            ConfigService state = captionToken.Peek();
            if (categoryContainer.ContainsKey(activeImage.ExitPciture))
            {
                state.EnableTemplate = categoryContainer[activeImage.ExitPciture];
            }
            else if (activeImage.ExitPciture == "VPDFDocumentService")
            {
                state.EnableTemplate = new PartitionStream((ClientLayout)null);
            }
            else if (activeImage.ExitPciture == "VPDFPagePluginService")
            {
                state.EnableTemplate = new EditorToken();
            }
            else if (activeImage.ExitPciture == "VPDFPageEditorService")
            {
                state.EnableTemplate = new StreamOptions();
            }
            else if (activeImage.ExitPciture == "VPDFPageTemplateService")
            {
                state.EnableTemplate = new DomainLayout();
            }
            else
            {
                IconType fileNode = (optionsCount as SolutionEditor).ToggleReference(activeImage);
                state.EnableTemplate = DockingPaneInfo.ReplaceOptions(fileNode, childContainer);
            }
            if (state.EnableTemplate != null)
            {
                // Same mapping as ExtractReference: PluginService with zeros, EditorService with
                // {0,0,0,1}, TemplateService with zeros.
                switch (state.EnableTemplate.ReduceMenuItem)
                {
                    case DomainSet.RowVector:
                    case DomainSet.MatrixTable:

                        state.RemoveBookmark = "VPDFPagePluginService";
                        state.UncheckTextFile = new double[4];
                        break;

                    case DomainSet.ComplexVector:

                        state.RemoveBookmark = "VPDFPageEditorService";
                        state.UncheckTextFile = new double[4] { 0, 0, 0, 1 };
                        break;

                    case DomainSet.RealNode:
                    case DomainSet.StandardMatrix:

                        state.RemoveBookmark = "VPDFPageTemplateService";
                        state.UncheckTextFile = new double[4];
                        break;

                    case DomainSet.OptionsBookmark:

                        (state.EnableTemplate as VectorContext).ExitMemory();
                        break;

                    case DomainSet.ComplexTable:

                        switch ((state.EnableTemplate as NetworkCollection).ExitNetwork.ReduceMenuItem)
                        {
                            case DomainSet.ComplexLayout:
                                state.UncheckTextFile = new double[4];
                                break;
                            case DomainSet.MediaStore:
                                state.UncheckTextFile = new double[4] { 0, 0, 0, 1 };
                                break;
                            case DomainSet.LocalObject:
                                state.UncheckTextFile = new double[4];
                                break;
                        }
                        break;
                }
            }

            // Writes to the same cache as ExtractReference, so a value stored here is returned
            // there for the same name.
            categoryContainer[activeImage.ExitPciture] = state.EnableTemplate;
        }

        /// <summary>
        /// RegisterContext method implementation.
        /// </summary>
        private MethodLayout RegisterContext(ConfigService state, StubToken parentIcon)
        {
            // Turns the token into a dictionary through the SolutionEditor, then uses the
            // dictionary overload.
            PaneScope managerNode = (optionsCount as SolutionEditor).DisableEmulator(parentIcon);
            return RegisterContext(state, managerNode);
        }

        /// <summary>
        /// RegisterContext method implementation.
        /// </summary>
        private MethodLayout RegisterContext(ConfigService state, PaneScope parentIcon)
        {
            // Returns null when the dictionary is null, or when a rootData entry exists but its
            // childPath entry is not a PaneScope.
            MethodLayout deleteNode = null;
            MenuItemCollection propertyItem = null;
            if (parentIcon != null)
            {
                // When a rootData entry exists, messageAvailable supplies six numbers for the
                // collection and childPath replaces the dictionary used below.
                if (parentIcon[DomainList.rootData] != null)
                {
                    ProjectCollection rootNode = parentIcon[DomainList.messageAvailable] as ProjectCollection;
                    if (rootNode != null)
                    {
                        // ListImage must return at least six values; only indices 0 to 5 are read.
                        double[] settingCount = PackageInfo.ListImage(rootNode);
                        propertyItem = new MenuItemCollection(settingCount[0], settingCount[1], settingCount[2], settingCount[3], settingCount[4], settingCount[5]);
                    }
                    parentIcon = parentIcon[DomainList.childPath] as PaneScope;
                }

                if (parentIcon != null)
                {
                    deleteNode = MethodLayout.FreeOutline(parentIcon, childContainer);
                }
            }
            if (deleteNode != null)
            {
                if (propertyItem != null)
                {
                    // The same MenuItemCollection instance goes into both properties, so a change
                    // through one shows through the other.
                    deleteNode.OpenDockingPane = propertyItem;
                    deleteNode.CopyIcon = propertyItem;
                }
                else
                {
                    // Without numbers from the dictionary, OpenDockingPane gets a default
                    // collection and CopyIcon one built from state.UncheckOptions.
                    deleteNode.OpenDockingPane = new MenuItemCollection();
                    deleteNode.CopyIcon = new MenuItemCollection(state.UncheckOptions);
                }
            }

            return deleteNode;
        }

        /// <summary>
        /// NavigatePlugin method implementation.
        /// </summary>
        private void NavigatePlugin(IconType activeUri)
        {
            // The top of the stack is cast to DialogService, so this needs the state pushed by a
            // constructor or JoinTreeNode.
            DialogService top = captionToken.Peek() as DialogService;
            if (top.RebuildCondition == null)
            {
                return;
            }
            // Starts a new glyph list on every call, so only glyphs from this operand reach the
            // callback.
            top.ConnectFunction = new System.Collections.Generic.List<MenuItemLoader>();
            if (activeUri.GenerateLine == FunctionEditor.Array)
            {
                ProjectCollection optionsPci = activeUri as ProjectCollection;
                // In an array operand, string elements are drawn and number elements move the
                // position; other element types are skipped.
                for (int k = 0; k < optionsPci.LoadDirectory; k++)
                {
                    if (optionsPci[k].GenerateLine == FunctionEditor.serverConnection)
                    {
                        OpenPciture(top, optionsPci[k] as SelectionResolver);
                    }
                    else if (optionsPci[k].GenerateLine == FunctionEditor.valueEntry)
                    {
                        // The number is negated and scaled by ReplaceAssembly and 0.0254; for 250
                        // with ReplaceAssembly 12 the advance is -250 × 12 × 0.0254 = -76.2.
                        EditVector(top, -(optionsPci[k] as ContextHelper).ExitPciture * top.ReplaceAssembly * 0.0254);
                    }
                }
            }
            else if (activeUri.GenerateLine == FunctionEditor.serverConnection)
            {
                SelectionResolver optionsCanvas = activeUri as SelectionResolver;
                OpenPciture(top, optionsCanvas);
            }
            // Invokes the urlHandle callback with the filled state, then calls EnableVector on
            // rootId.
            urlHandle(top);
            rootId.EnableVector();
        }
	    private void OpenPciture(DialogService state, SelectionResolver text)
        {
            // Walks the bytes one code at a time. EnablePage decodes the code at offset and
            // reports through delta how many bytes it used; the loop only advances when delta is
            // positive.
            byte[] buffer = text.OpenStream;
            int offset = 0;
            int closure = 0;
            int delta = 0;
            int type = 0;
            while (offset < buffer.Length)
            {
                closure = state.RebuildCondition.ResolveSelection.EnablePage(buffer, offset, out delta);
                type = state.RebuildCondition.ResolveSelection.DeleteIcon(closure);
                // Only types below 128 are recorded as glyphs and moved past; other codes are
                // skipped.
                if (type < 128)
                {
                    QuoteEmulator(state, type);
                }
                // A one-byte code 17 also adds the DisableBookmark advance, after the glyph
                // advance for that code.
                if (closure == 17 && delta == 1)
                {
                    EditVector(state, state.DisableBookmark);
                }
                offset += delta;
            }
        }
	    /// <summary>
	    /// Records the glyph at the current pen position (the translation of DisableEmulator), then
	    /// moves the pen by the glyph's width (thousandths of text space, scaled by font size) plus
	    /// the character spacing.
	    /// </summary>
	    private void QuoteEmulator(DialogService state, int code)
        {
            MenuItemLoader glyph = new MenuItemLoader();
            glyph.ShowToolbox = state.DisableEmulator.CloseReference;
            glyph.PublishTreeNode = state.DisableEmulator.FormatTreeNode;
            glyph.AttachToolbar = code;
            state.ConnectFunction.Add(glyph);
            // ReplaceOptions fills three values; only index 2, the width, is used. For width 500,
            // ReplaceAssembly 12 and ResolvePane 0.5 the advance is 500 / 1000 × 12 + 0.5 = 6.5.
            double[] metrics = new double[3];
            state.RebuildCondition.ReplaceOptions(code, metrics);
            EditVector(state, metrics[2] / 1000.0 * state.ReplaceAssembly + state.ResolvePane);
        }
	    /// <summary>
	    /// When RebuildCondition.RebuildBuilder is set, the advance is scaled by PrintQueue and
	    /// passed first; otherwise it is passed unscaled as the second argument. The other argument
	    /// is fixed at 0.0254. For advance 6.5 and PrintQueue 1 the set flag gives CopyIcon(6.5,
	    /// 0.0254).
	    /// </summary>
	    private void EditVector(DialogService state, double advance)
        {
            if (state.RebuildCondition.RebuildBuilder)
            {
                state.DisableEmulator.CopyIcon(advance * state.PrintQueue, 0.0254);
            }
            else
            {
                state.DisableEmulator.CopyIcon(0.0254, advance);
            }
        }
        /// <summary>
        /// Returns false whenever dataHandle is null, and for any type string other than the two
        /// handled here.
        /// </summary>
        internal bool ClearRegistry(PaneScope dictionary, ServerProvider provider)
        {
            bool result = false;
            if (dataHandle == null)
                return result;
            string xmlfile = dictionary.RebuildXmlFile(DomainList.dataInstance, "");
            if (xmlfile == "VPDFAddFilesAdobe")
            {
                result = SortTextFile(dictionary, provider);
            }
            else if (xmlfile == "VPDFAddFilesPackage")
            {

                // Children may be an array or a single dictionary; a single one is wrapped in a
                // one-element ProjectCollection so both go through the same loop.
                ProjectCollection managerNodes = dictionary[DomainList.childId] as ProjectCollection;
                if (managerNodes == null)
                {
                    PaneScope managerNode = dictionary[DomainList.childId] as PaneScope;
                    if (managerNode != null)
                    {
                        managerNodes = new ProjectCollection();
                        managerNodes.ConnectFunction(managerNode);
                    }
                }
                if (managerNodes != null)
                {
                    // Every child is evaluated before the results are combined, so SortTextFile
                    // runs once per child.
                    bool[] files = new bool[managerNodes.LoadDirectory];
                    for (int k = 0; k < managerNodes.LoadDirectory; k++)
                    {
                        files[k] = SortTextFile(managerNodes[k] as PaneScope, provider);
                    }
                    // The policy defaults to "sourceCode". For children {true,false} the results
                    // are: "sourceOutline" false (all), "sourceCode" true (any),
                    // "recursiveDifferent" false (none), "recursiveNotNull" true (not all).
                    string searchtype = dictionary.RebuildXmlFile(DomainList.managerDisposed, "sourceCode");
                    switch (searchtype)
                    {
                        // With no children, "sourceOutline" and "recursiveDifferent" give true and
                        // the other two give false; an unknown policy leaves result false.
                        case "sourceOutline":

                            result = true;
                            for (int k = 0; k < files.Length; k++)
                            {
                                result = result && files[k];
                            }
                            break;

                        case "sourceCode":

                            result = false;
                            for (int k = 0; k < files.Length; k++)
                            {
                                result = result || files[k];
                            }
                            break;

                        case "recursiveDifferent":

                            result = false;
                            for (int k = 0; k < files.Length; k++)
                            {
                                result = result || files[k];
                            }
                            result = result == false;
                            break;

                        case "recursiveNotNull":

                            result = true;
                            for (int k = 0; k < files.Length; k++)
                            {
                                result = result && files[k];
                            }
                            result = result == false;
                            break;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Evaluates one dictionary. Later checks override earlier ones, and a value other than
        /// "sourceOutline" or "sourceCode" keeps the previous result.
        /// </summary>
        private bool SortTextFile(PaneScope dictionary, ServerProvider provider)
        {
            // The localComplex provider always passes, without reading the dictionary.
            if (provider == ServerProvider.localComplex) return true;

            string filter = dictionary.RebuildXmlFile(DiskList.activeUri, "");

            // Starting value: true only when the activeUri entry reads "sourceOutline".
            bool result = (filter == "sourceOutline");

            PaneScope queryNode = dictionary[DomainList.handlerSet] as PaneScope;

            if (queryNode != null)
            {
                // The addressCount sub-dictionary overrides the starting value for every provider.
                PaneScope queryShape = queryNode[DomainList.addressCount] as PaneScope;
                if (queryShape != null)
                {
                    string colorizer = queryShape.RebuildXmlFile(DomainList.childOptions, "");
                    if (colorizer == "sourceOutline")
                    {
                        result = true;
                    }
                    else if (colorizer == "sourceCode")
                    {
                        result = false;
                    }
                }

                // Only stringUri and messageCollection have their own override, read from
                // different entries; for other providers the general result stands. For example, a
                // general "sourceCode" followed by a stringUri "sourceOutline" returns true.
                switch (provider)
                {
                    case ServerProvider.stringUri:
                        {
                            PaneScope queryTarget = queryNode[DomainList.handlerID] as PaneScope;
                            if (queryTarget != null)
                            {
                                string valQuery = queryTarget.RebuildXmlFile(DomainList.handlerPosition, "");
                                if (valQuery == "sourceOutline")
                                {
                                    result = true;
                                }
                                else if (valQuery == "sourceCode")
                                {
                                    result = false;
                                }
                            }
                            break;
                        }
                    case ServerProvider.messageCollection:
                        {
                            PaneScope queryTarget = queryNode[DomainList.timerMap] as PaneScope;
                            if (queryTarget != null)
                            {
                                string valQuery = queryTarget.RebuildXmlFile(DomainList.idSet, "");
                                if (valQuery == "sourceOutline")
                                {
                                    result = true;
                                }
                                else if (valQuery == "sourceCode")
                                {
                                    result = false;
                                }
                            }
                            break;
                        }
                }
            }
            return result;
        }
		#endregion

    }
}
