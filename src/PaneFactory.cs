/*
 * Builds a list of ProcessOptions records, each cast to PaneTree and appended to namesCount, which
 * AllocateAddin exposes. Each private builder first turns the buffered keywordsHeader entries into
 * a fresh list through PublishMethod. It then sets the options that depend on the ConfigService
 * passed in and attaches a StubFactory holding seven values read from that state. Finally it
 * stamps the record with the int given at construction and the current top of addressCollection.
 * The builders differ in which optional parts they fill (ExitNetwork through EnableEmulator,
 * DisableFunction, EditIcon, SelectServer), and three of them reset keywordsHeader afterwards so
 * the next record starts from an empty buffer.
 */
using System.Collections.Generic;

using GARSALIX.Components.PDF4NET.Graphics.Operators;

namespace IXVAVIK.Applications.PDFXplorer
{
    class PaneFactory : DirectoryCollection
    {
        #region Private Fields

        /// <summary>
        /// Stack whose top ChangeSolution returns; every builder copies that value into the
        /// record's DisableEmulator. The constructor seeds it with one entry, which is null when
        /// the three-argument constructor is used.
        /// </summary>
        private Stack<IconCollection> addressCollection;
        /// <summary>
        /// Built once in the constructor from the same editor, ConfigService, int and byte array
        /// that the base class and the other fields receive.
        /// </summary>
        private FileDesigner nextOptions;
        /// <summary>
        /// Segment buffer that PublishMethod reads; TogglePage, FormatXmlFile and InsertDevice
        /// replace it with a new empty list after building their record.
        /// </summary>
        private List<PartitionHelper> keywordsHeader;
        /// <summary>
        /// Accumulated records in the order the builders ran; AllocateAddin hands out this same
        /// list instance, so callers see records added later.
        /// </summary>
        private List<PaneTree> namesCount;
        /// <summary>
        /// The int constructor argument, written unchanged into the ToggleReference of every record
        /// built.
        /// </summary>
        private int firstOutput;
        private int handlerCache;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a fresh ConfigService and passes null as the initial IconCollection. The stack
        /// then holds one null entry, so ChangeSolution yields null even when its Count check
        /// passes. Note that the SolutionEditor here arrives as activeUri and is forwarded as
        /// firstNames.
        /// </summary>
        internal PaneFactory(SolutionEditor activeUri, int firstNames, byte[] sessionToken) : this(new ConfigService(), activeUri, firstNames, null, sessionToken)
        {
        }
        
        /// <summary>
        /// The parameter named sessionToken is the int kept in firstOutput and categoryAvailable is
        /// the byte array. The editor, state and byte array go to the base DirectoryCollection
        /// before this body runs.
        /// </summary>
        internal PaneFactory(ConfigService state, SolutionEditor firstNames, int sessionToken, IconCollection outputAvailable, byte[] categoryAvailable) : base(firstNames, state, categoryAvailable)
        {
            namesCount = new List<PaneTree>();
            nextOptions = new FileDesigner(firstNames, state, sessionToken, categoryAvailable);
            keywordsHeader = new List<PartitionHelper>();
            firstOutput = sessionToken;
            handlerCache = LineTableEditorAttribute.AllocateDockingPane(2675416);
            addressCollection = new Stack<IconCollection>();
            // Pushing a null value still raises Stack.Count, so ChangeSolution's Count comparison
            // treats it as an entry and may return null from Peek.
            addressCollection.Push(outputAvailable);
        }

        #endregion

        #region Internal Properties

        /// <summary>
        /// Returns the top of addressCollection when its Count exceeds the threshold from
        /// AllocateDockingPane, otherwise null. Peek does not remove the entry. The Count check
        /// decides whether Peek is reached at all; Stack.Peek throws InvalidOperationException on
        /// an empty stack.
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

        /// <summary>
        /// Returns the live list rather than a copy, so additions made through it also change what
        /// this object holds.
        /// </summary>
        internal List<PaneTree> AllocateAddin { get { return namesCount; } }

        #endregion

        #region Private Methods

        /// <summary>
        /// Fills options.ExitNetwork from state.EditMethod. The ReduceMenuItem value selects which
        /// wrapper type is built, and four settings from state are then copied onto whichever
        /// wrapper was created.
        /// </summary>
        private void EnableEmulator(ConfigService state, ProcessOptions options)
        {                        
            if ((int)state.EditMethod.ReduceMenuItem == LineTableEditorAttribute.AllocateDockingPane(2675332))
            {
                // The as cast yields null when SplitDrive's result is not a ToolbarCollection, and
                // ToolbarInfo then receives null.
                options.ExitNetwork = new ToolbarInfo(state.EditMethod.SplitDrive(state.ViewContext) as ToolbarCollection, state.EditMenuItem);
            }
            else
            {
                options.ExitNetwork = new ProcessTree(state.EditMethod.SplitDrive(state.ViewContext), state.EditMenuItem);
            }
            
            // These assignments need ExitNetwork to exist, so they come after both branches; the
            // same four state values are applied to either wrapper type.
            options.ExitNetwork.FormatTreeNode = state.ExitPciture;
            options.ExitNetwork.CloseReference = state.ViewTreeNode;
            options.ExitNetwork.BuildSymbol = state.CopyCondition;
            options.ExitNetwork.OrderStream = state.EditComponent;
        }

        /// <summary>
        /// Returns a new list holding one PartitionHelper constructed from each buffered entry,
        /// with each DisconnectFile element passed through state.UncheckOptions.SplitDrive. The
        /// loop's start index and step come from AllocateDockingPane. An empty buffer yields an
        /// empty list, and keywordsHeader itself is not modified.
        /// </summary>
        private List<PartitionHelper> PublishMethod(ConfigService state)
        {
            List<PartitionHelper> result = new List<PartitionHelper>();
            
            for (int i = LineTableEditorAttribute.AllocateDockingPane(2675336); i < keywordsHeader.Count; i = i + LineTableEditorAttribute.AllocateDockingPane(2675348))
            {
                PartitionHelper item = new PartitionHelper(keywordsHeader[i]);
                // Items without a DisconnectFile array are added as constructed, with no mapping.
                if (item.DisconnectFile != null)
                {
                    for (int j = LineTableEditorAttribute.AllocateDockingPane(2675340); j < item.DisconnectFile.Length; j = j + LineTableEditorAttribute.AllocateDockingPane(2675344))
                    {
                        // Overwrites each element of the item's array with its mapped value, so
                        // the added item carries the mapped strings.
                        item.DisconnectFile[j] = state.UncheckOptions.SplitDrive(item.DisconnectFile[j]);
                    }
                }
                result.Add(item);
            }
            
            return result;
        }

        /// <summary>
        /// Builds a record that has ExitNetwork but no DisableFunction or EditIcon, then clears the
        /// segment buffer.
        /// </summary>
        private void TogglePage(ConfigService state)
        {
            List<PartitionHelper> items = PublishMethod(state);
            // parentSession is inherited from DirectoryCollection and is passed to every record
            // built here.
            ProcessOptions options = new ProcessOptions(parentSession);
            options.SaveBuilder = new DatabaseType(items);
            EnableEmulator(state, options);
            options.RebuildCondition = new MenuItemCollection(state.UncheckOptions);
            options.ConnectFunction = new StubFactory();
            // Takes whatever ProcessOptions state.UnregisterPane holds at this moment, which
            // SortTreeNode sets to the last record it built.
            options.ConnectFunction.AttachToolbar = state.UnregisterPane;            
            options.ConnectFunction.ShowToolbox = state.ResolveMethod;
            options.ConnectFunction.PublishTreeNode = state.InsertIcon;
            options.ConnectFunction.FormatTreeNode = state.JoinTreeNode;
            options.ConnectFunction.CloseReference = state.ToggleSymbol;
            options.ConnectFunction.OrderStream = state.AllocateMemory;
            options.ConnectFunction.BuildSymbol = state.PrintServer;
            // These two stamps are identical in all four builders: the constructor int and the
            // current top of addressCollection, which may be null.
            options.ToggleReference = firstOutput;
            options.DisableEmulator = ChangeSolution;
            namesCount.Add((PaneTree)options);
            // A new list replaces the old one, so the items already taken by PublishMethod are not
            // buffered again for the next record.
            keywordsHeader = new List<PartitionHelper>();
        }

        /// <summary>
        /// Builds a record with DisableFunction and EditIcon but without ExitNetwork, then clears
        /// the segment buffer.
        /// </summary>
        private void FormatXmlFile(ConfigService state, PDFContentStreamOperatorType operatorType)
        {
            List<PartitionHelper> items = PublishMethod(state);
            ProcessOptions options = new ProcessOptions(parentSession);
            options.SaveBuilder = new DatabaseType(items);
            // operatorType picks one of two AssemblyLayout values: the first when it equals the
            // reference value, the second for every other operator type.
            options.DisableFunction = (AssemblyLayout)((int)operatorType == LineTableEditorAttribute.AllocateDockingPane(2675352) ? LineTableEditorAttribute.AllocateDockingPane(2675360) : LineTableEditorAttribute.AllocateDockingPane(2675356));

            // EnableTemplate's ReduceMenuItem selects the wrapper. In the SymbolDictionary branch,
            // a SplitDrive result that is not a ToolbarCollection becomes null.
            if ((int)state.EnableTemplate.ReduceMenuItem == LineTableEditorAttribute.AllocateDockingPane(2675364))
            {
                options.EditIcon = new SymbolDictionary(state.EnableTemplate.SplitDrive(state.UncheckTextFile) as ToolbarCollection);
            }
            else
            {
                options.EditIcon = new ViewStream(state.EnableTemplate.SplitDrive(state.UncheckTextFile));
            }

            options.RebuildCondition = new MenuItemCollection(state.UncheckOptions);
            options.ConnectFunction = new StubFactory();
            options.ConnectFunction.AttachToolbar = state.UnregisterPane;
            options.ConnectFunction.ShowToolbox = state.ResolveMethod;
            options.ConnectFunction.PublishTreeNode = state.InsertIcon;
            options.ConnectFunction.FormatTreeNode = state.JoinTreeNode;
            options.ConnectFunction.CloseReference = state.ToggleSymbol;
            options.ConnectFunction.OrderStream = state.AllocateMemory;
            options.ConnectFunction.BuildSymbol = state.PrintServer;
            options.ToggleReference = firstOutput;
            options.DisableEmulator = ChangeSolution;
            namesCount.Add((PaneTree)options);
            keywordsHeader = new List<PartitionHelper>();
        }

        /// <summary>
        /// Combines the other two shapes: DisableFunction, ExitNetwork through EnableEmulator, and
        /// EditIcon. It clears the segment buffer at the end.
        /// </summary>
        private void InsertDevice(ConfigService state, PDFContentStreamOperatorType operatorType)
        {
            List<PartitionHelper> items = PublishMethod(state);
            ProcessOptions options = new ProcessOptions(parentSession);
            options.SaveBuilder = new DatabaseType(items);
            options.DisableFunction = (AssemblyLayout)((int)operatorType == LineTableEditorAttribute.AllocateDockingPane(2675368) ? LineTableEditorAttribute.AllocateDockingPane(2675376) : LineTableEditorAttribute.AllocateDockingPane(2675372));
            EnableEmulator(state, options);                        
            
            if ((int)state.EnableTemplate.ReduceMenuItem == LineTableEditorAttribute.AllocateDockingPane(2675380))
            {
                options.EditIcon = new SymbolDictionary(state.EnableTemplate.SplitDrive(state.UncheckTextFile) as ToolbarCollection);
            }
            else
            {
                options.EditIcon = new ViewStream(state.EnableTemplate.SplitDrive(state.UncheckTextFile));
            }

            options.RebuildCondition = new MenuItemCollection(state.UncheckOptions);
            options.ConnectFunction = new StubFactory();
            options.ConnectFunction.AttachToolbar = state.UnregisterPane;
            options.ConnectFunction.ShowToolbox = state.ResolveMethod;
            options.ConnectFunction.PublishTreeNode = state.InsertIcon;
            options.ConnectFunction.FormatTreeNode = state.JoinTreeNode;
            options.ConnectFunction.CloseReference = state.ToggleSymbol;
            options.ConnectFunction.OrderStream = state.AllocateMemory;
            options.ConnectFunction.BuildSymbol = state.PrintServer;
            options.ToggleReference = firstOutput;
            options.DisableEmulator = ChangeSolution;
            namesCount.Add((PaneTree)options);
            keywordsHeader = new List<PartitionHelper>();
        }

        /// <summary>
        /// This method differs from the other three builders in two ways. It does not clear
        /// keywordsHeader, so the buffered segments carry over into the next record. It also stores
        /// the new record in state.UnregisterPane.
        /// </summary>
        private void SortTreeNode(ConfigService state, PDFContentStreamOperatorType operatorType)
        {
            // Builds a record with DisableFunction and the SelectServer flag but no EditIcon or
            // ExitNetwork.
            List<PartitionHelper> items = PublishMethod(state);
            ProcessOptions options = new ProcessOptions(parentSession);
            options.SaveBuilder = new DatabaseType(items);
            options.DisableFunction = (AssemblyLayout)((int)operatorType == LineTableEditorAttribute.AllocateDockingPane(2675384) ? LineTableEditorAttribute.AllocateDockingPane(2675392) : LineTableEditorAttribute.AllocateDockingPane(2675388));
            options.SelectServer = LineTableEditorAttribute.AllocateDockingPane(2675396) != 0;
            options.RebuildCondition = new MenuItemCollection(state.UncheckOptions);
            options.ConnectFunction = new StubFactory();
            // state.UnregisterPane is read here, before the last line replaces it, so each new
            // record points to the previous one. For example, a first call with UnregisterPane
            // null yields record A with AttachToolbar null. A second call yields record B with
            // AttachToolbar set to A.
            options.ConnectFunction.AttachToolbar = state.UnregisterPane;            
            options.ConnectFunction.ShowToolbox = state.ResolveMethod;
            options.ConnectFunction.PublishTreeNode = state.InsertIcon;
            options.ConnectFunction.FormatTreeNode = state.JoinTreeNode;
            options.ConnectFunction.CloseReference = state.ToggleSymbol;
            options.ConnectFunction.OrderStream = state.AllocateMemory;
            options.ConnectFunction.BuildSymbol = state.PrintServer;
            options.ToggleReference = firstOutput;
            options.DisableEmulator = ChangeSolution;
            namesCount.Add((PaneTree)options);
            // After this, TogglePage, FormatXmlFile and InsertDevice also link their
            // ConnectFunction.AttachToolbar to this record.
            state.UnregisterPane = options;        
        }

        #endregion
    }
}
