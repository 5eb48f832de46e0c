using System.Collections.Generic;

using GARSALIX.Components.PDF4NET.Graphics.Operators;

namespace IXVAVIK.Applications.PDFXplorer
{
    class PaneFactory : DirectoryCollection
    {
        #region Private Fields

        private Stack<IconCollection> addressCollection;
        private FileDesigner nextOptions;
        private List<PartitionHelper> keywordsHeader;
        private List<PaneTree> namesCount;
        private int firstOutput;
        private int handlerCache;

        #endregion

        #region Constructors

        internal PaneFactory(SolutionEditor activeUri, int firstNames, byte[] sessionToken) : this(new ConfigService(), activeUri, firstNames, null, sessionToken)
        {
        }
        
        /// <summary>
        /// The stack always starts with one entry, and that entry may be null: the shorter
        /// constructor passes null here. So a non-empty stack still does not guarantee that
        /// ChangeSolution returns an object.
        /// </summary>
        internal PaneFactory(ConfigService activeUri, SolutionEditor firstNames, int sessionToken, IconCollection outputAvailable, byte[] categoryAvailable) : base(firstNames, activeUri, categoryAvailable)
        {
            namesCount = new List<PaneTree>();
            nextOptions = new FileDesigner(firstNames, activeUri, sessionToken, categoryAvailable);
            keywordsHeader = new List<PartitionHelper>();
            firstOutput = sessionToken;
            handlerCache = LineTableEditorAttribute.AllocateDockingPane(2675416);
            addressCollection = new Stack<IconCollection>();
            addressCollection.Push(outputAvailable);
        }

        #endregion

        #region Internal Properties

        /// <summary>
        /// Returns the top of the stack only when its depth is above the threshold from
        /// AllocateDockingPane. Otherwise it returns null. Each record built below copies this
        /// value into DisableEmulator, so records may hold null there.
        /// </summary>
        internal IconCollection ChangeSolution
        {
            get
            {
                IconCollection current = null;
                if (addressCollection.Count > LineTableEditorAttribute.AllocateDockingPane(2674340))
                {
                    current = addressCollection.Peek();
                }
                return current;
            }
        }

        internal List<PaneTree> AllocateAddin { get { return namesCount; } }

        #endregion

        #region Private Methods

        /// <summary>
        /// Picks the ToolbarInfo wrapper only when ReduceMenuItem matches the given value, and
        /// ProcessTree otherwise. Because of the "as" cast, ToolbarInfo receives null when the
        /// value is not a ToolbarCollection.
        /// </summary>
        private void EnableEmulator(ConfigService activeUri, ProcessOptions firstNames)
        {                        
            if ((int)activeUri.EditMethod.ReduceMenuItem == LineTableEditorAttribute.AllocateDockingPane(2675332))
            {
                firstNames.ExitNetwork = new ToolbarInfo(activeUri.EditMethod.SplitDrive(activeUri.ViewContext) as ToolbarCollection, activeUri.EditMenuItem);
            }
            else
            {
                firstNames.ExitNetwork = new ProcessTree(activeUri.EditMethod.SplitDrive(activeUri.ViewContext), activeUri.EditMenuItem);
            }
            
            // These four copies run after either branch, so ExitNetwork must be assigned first.
            firstNames.ExitNetwork.FormatTreeNode = activeUri.ExitPciture;
            firstNames.ExitNetwork.CloseReference = activeUri.ViewTreeNode;
            firstNames.ExitNetwork.BuildSymbol = activeUri.CopyCondition;
            firstNames.ExitNetwork.OrderStream = activeUri.EditComponent;
        }

        /// <summary>
        /// Builds a new list of copies from the buffered keywordsHeader entries. An empty buffer
        /// gives an empty list. Entries whose DisconnectFile is null are added unchanged.
        /// </summary>
        private List<PartitionHelper> PublishMethod(ConfigService activeUri)
        {
            List<PartitionHelper> result = new List<PartitionHelper>();
            
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2675336); i < keywordsHeader.Count; i = i + LineTableEditorAttribute.AllocateDockingPane(2675348))
            {
                PartitionHelper item = new PartitionHelper(keywordsHeader[i]);
                if (item.DisconnectFile != null)
                {
                    for (int j = LineTableEditorAttribute.AllocateDockingPane(2675340); j < item.DisconnectFile.Length; j = j + LineTableEditorAttribute.AllocateDockingPane(2675344))
                    {
                        // Each DisconnectFile element is replaced by its value mapped through
                        // UncheckOptions.SplitDrive.
                        item.DisconnectFile[j] = activeUri.UncheckOptions.SplitDrive(item.DisconnectFile[j]);
                    }
                }
                result.Add(item);
            }
            
            return result;
        }

        /// <summary>
        /// Turns the buffered segments into one record and appends it to namesCount. PublishMethod
        /// must run before the buffer is cleared, or the record would get no segments.
        /// </summary>
        private void TogglePage(ConfigService activeUri)
        {
            List<PartitionHelper> items = PublishMethod(activeUri);
            ProcessOptions options = new ProcessOptions(parentSession);
            options.SaveBuilder = new DatabaseType(items);
            EnableEmulator(activeUri, options);
            options.RebuildCondition = new MenuItemCollection(activeUri.UncheckOptions);
            options.ConnectFunction = new StubFactory();
            options.ConnectFunction.AttachToolbar = activeUri.UnregisterPane;            
            options.ConnectFunction.ShowToolbox = activeUri.ResolveMethod;
            options.ConnectFunction.PublishTreeNode = activeUri.InsertIcon;
            options.ConnectFunction.FormatTreeNode = activeUri.JoinTreeNode;
            options.ConnectFunction.CloseReference = activeUri.ToggleSymbol;
            options.ConnectFunction.OrderStream = activeUri.AllocateMemory;
            options.ConnectFunction.BuildSymbol = activeUri.PrintServer;
            options.ToggleReference = firstOutput;
            options.DisableEmulator = ChangeSolution;
            namesCount.Add((PaneTree)options);
            // A fresh list is assigned rather than the old one cleared, so each record starts a
            // new buffer.
            keywordsHeader = new List<PartitionHelper>();
        }

        /// <summary>
        /// Unlike InsertDevice, this builder does not call EnableEmulator, so ExitNetwork stays
        /// unset on these records.
        /// </summary>
        private void FormatXmlFile(ConfigService activeUri, PDFContentStreamOperatorType firstNames)
        {
            List<PartitionHelper> items = PublishMethod(activeUri);
            ProcessOptions options = new ProcessOptions(parentSession);
            options.SaveBuilder = new DatabaseType(items);
            // The operator type selects one of two AssemblyLayout values. Only the operator that
            // equals the compared constant gets the first one.
            options.DisableFunction = (AssemblyLayout)((int)firstNames == LineTableEditorAttribute.AllocateDockingPane(2675352) ? LineTableEditorAttribute.AllocateDockingPane(2675360) : LineTableEditorAttribute.AllocateDockingPane(2675356));

            // The same branch-and-cast pattern as EnableEmulator, applied to EnableTemplate. When
            // the value is not a ToolbarCollection, SymbolDictionary receives null.
            if ((int)activeUri.EnableTemplate.ReduceMenuItem == LineTableEditorAttribute.AllocateDockingPane(2675364))
            {
                options.EditIcon = new SymbolDictionary(activeUri.EnableTemplate.SplitDrive(activeUri.UncheckTextFile) as ToolbarCollection);
            }
            else
            {
                options.EditIcon = new ViewStream(activeUri.EnableTemplate.SplitDrive(activeUri.UncheckTextFile));
            }

            options.RebuildCondition = new MenuItemCollection(activeUri.UncheckOptions);
            options.ConnectFunction = new StubFactory();
            options.ConnectFunction.AttachToolbar = activeUri.UnregisterPane;
            options.ConnectFunction.ShowToolbox = activeUri.ResolveMethod;
            options.ConnectFunction.PublishTreeNode = activeUri.InsertIcon;
            options.ConnectFunction.FormatTreeNode = activeUri.JoinTreeNode;
            options.ConnectFunction.CloseReference = activeUri.ToggleSymbol;
            options.ConnectFunction.OrderStream = activeUri.AllocateMemory;
            options.ConnectFunction.BuildSymbol = activeUri.PrintServer;
            options.ToggleReference = firstOutput;
            options.DisableEmulator = ChangeSolution;
            namesCount.Add((PaneTree)options);
            keywordsHeader = new List<PartitionHelper>();
        }

        private void InsertDevice(ConfigService activeUri, PDFContentStreamOperatorType firstNames)
        {
            List<PartitionHelper> items = PublishMethod(activeUri);
            ProcessOptions options = new ProcessOptions(parentSession);
            options.SaveBuilder = new DatabaseType(items);
            options.DisableFunction = (AssemblyLayout)((int)firstNames == LineTableEditorAttribute.AllocateDockingPane(2675368) ? LineTableEditorAttribute.AllocateDockingPane(2675376) : LineTableEditorAttribute.AllocateDockingPane(2675372));
            EnableEmulator(activeUri, options);                        
            
            if ((int)activeUri.EnableTemplate.ReduceMenuItem == LineTableEditorAttribute.AllocateDockingPane(2675380))
            {
                options.EditIcon = new SymbolDictionary(activeUri.EnableTemplate.SplitDrive(activeUri.UncheckTextFile) as ToolbarCollection);
            }
            else
            {
                options.EditIcon = new ViewStream(activeUri.EnableTemplate.SplitDrive(activeUri.UncheckTextFile));
            }

            options.RebuildCondition = new MenuItemCollection(activeUri.UncheckOptions);
            options.ConnectFunction = new StubFactory();
            options.ConnectFunction.AttachToolbar = activeUri.UnregisterPane;
            options.ConnectFunction.ShowToolbox = activeUri.ResolveMethod;
            options.ConnectFunction.PublishTreeNode = activeUri.InsertIcon;
            options.ConnectFunction.FormatTreeNode = activeUri.JoinTreeNode;
            options.ConnectFunction.CloseReference = activeUri.ToggleSymbol;
            options.ConnectFunction.OrderStream = activeUri.AllocateMemory;
            options.ConnectFunction.BuildSymbol = activeUri.PrintServer;
            options.ToggleReference = firstOutput;
            options.DisableEmulator = ChangeSolution;
            namesCount.Add((PaneTree)options);
            keywordsHeader = new List<PartitionHelper>();
        }

        /// <summary>
        /// This method differs from the other three builders in two ways. It does not clear
        /// keywordsHeader, so the buffered segments carry over into the next record. It also stores
        /// the new record in activeUri.UnregisterPane.
        /// </summary>
        private void SortTreeNode(ConfigService activeUri, PDFContentStreamOperatorType firstNames)
        {
            List<PartitionHelper> items = PublishMethod(activeUri);
            ProcessOptions options = new ProcessOptions(parentSession);
            options.SaveBuilder = new DatabaseType(items);
            options.DisableFunction = (AssemblyLayout)((int)firstNames == LineTableEditorAttribute.AllocateDockingPane(2675384) ? LineTableEditorAttribute.AllocateDockingPane(2675392) : LineTableEditorAttribute.AllocateDockingPane(2675388));
            options.SelectServer = LineTableEditorAttribute.AllocateDockingPane(2675396) != 0;
            options.RebuildCondition = new MenuItemCollection(activeUri.UncheckOptions);
            options.ConnectFunction = new StubFactory();
            // UnregisterPane is read here before it is overwritten at the end of this method. So
            // AttachToolbar points to the record built by the previous SortTreeNode call, or to
            // whatever the caller set.
            options.ConnectFunction.AttachToolbar = activeUri.UnregisterPane;            
            options.ConnectFunction.ShowToolbox = activeUri.ResolveMethod;
            options.ConnectFunction.PublishTreeNode = activeUri.InsertIcon;
            options.ConnectFunction.FormatTreeNode = activeUri.JoinTreeNode;
            options.ConnectFunction.CloseReference = activeUri.ToggleSymbol;
            options.ConnectFunction.OrderStream = activeUri.AllocateMemory;
            options.ConnectFunction.BuildSymbol = activeUri.PrintServer;
            options.ToggleReference = firstOutput;
            options.DisableEmulator = ChangeSolution;
            namesCount.Add((PaneTree)options);
            // This must stay the last step. Moving it above the AttachToolbar assignment would
            // make the record point to itself.
            activeUri.UnregisterPane = options;        
        }

        #endregion
    }
}
