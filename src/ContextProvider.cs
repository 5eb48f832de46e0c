/*
 * Turns the content entries held in the owner's SelectServer dictionary into several result
 * shapes: converted pane items, one joined string, line groups, search hits with optional context
 * before and after, and filtered hit areas. Most public methods take the same path. They fetch the
 * ProjectCollection under DomainList.sessionInitialized and feed each PcitureLayout's OpenTreeNode
 * to a worker object, either joined into one zero-separated OptionsSet stream or one at a time.
 * Several then pass the worker's output through SymbolManager.ConnectPage against the owner. The
 * buffer field is shared state: every method taking an EmulatorService replaces it, while
 * AttachToolbar and CloseReference allocate one only when none is set yet. Line and word breaks
 * come from coordinates in each entry's EnableVector, and DisablePage, Reduce and DeleteIcon clear
 * settings flags around inner calls and put them back afterwards.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Bound to one owner for its whole life; most methods read the owner's SelectServer
    /// dictionary, and the owner is passed to each SymbolManager.ConnectPage call that converts
    /// extracted values.
    /// </summary>
    public class ContextProvider
    {
        internal const double outputAvailable = 128.0;
        /// <summary>
        /// Scratch array handed to each worker's constructor. Every method taking an
        /// EmulatorService overwrites it with that object's outputAvailable. AttachToolbar and
        /// CloseReference size it to 720 or 1024 bytes only while it is still null, so after any
        /// earlier call they reuse whatever array is already here.
        /// </summary>
        byte[] buffer = null;
        PackageResolver page;
        /// <summary>
        /// Evaluates to 160.0. BuildSymbol, DisablePage and ShowContext multiply it by an entry's
        /// InsertActivator to get the vertical distance beyond which two consecutive entries count
        /// as lying on different lines.
        /// </summary>
        double lineGapFactor = 160.0 * 128.0 / 128.0;
        /// <summary>
        /// Created once in the constructor and handed to the option objects in ShowToolbox, the
        /// private FormatTreeNode and OrderStream.
        /// </summary>
        SolutionInfo categoryAvailable;

        /// <summary>
        /// Initialize a new instance of this <see cref="ContextProvider"/>.
        /// </summary>
        public ContextProvider(PackageResolver owner)
        {
            this.page = owner;
            this.categoryAvailable = new SolutionInfo();
        }

        /// <summary>
        /// Exposes the SolutionInfo created in the constructor, the same field the extraction
        /// methods assign into their option objects.
        /// </summary>
        public SolutionInfo BuildAssembly
        {
            get
            {
                return this.categoryAvailable;
            }
        }

        public OptionsScope AllocateSymbol()
        {
            List<DockingPaneInfo> themes = new List<DockingPaneInfo>();

            // Two nested lookups. If either key is missing or holds another type, the as casts
            // yield null and an empty OptionsScope is returned.
            PaneScope expressions = this.page.SelectServer[DomainList.parentSyncObject] as
            PaneScope;
            if (expressions != null)
            {
                PaneScope session = expressions[DomainList.variableList] as PaneScope;
                if (session != null)
                {
                    // Each key that CopyCondition lists is looked up again in the same scope and
                    // converted by DockingPaneInfo.ReplaceOptions, so the result follows the key
                    // order CopyCondition gives.
                    string[] texts = session.CopyCondition;
                    foreach (string text in texts)
                    {
                        DockingPaneInfo theme = DockingPaneInfo.ReplaceOptions(session[text]);
                        themes.Add(theme);
                    }
                }
            }

            return new OptionsScope(themes);
        }

        /// <summary>
        /// Defaults firstNames to false.
        /// </summary>
        public QueueStack ShowToolbox(bool activeUri)
        {
            return ShowToolbox(activeUri, false);
        }

        /// <summary>
        /// Uses fresh default settings; the three-argument overload does the work.
        /// </summary>
        public QueueStack ShowToolbox(bool activeUri, bool firstNames)
        {
            return ShowToolbox(activeUri, firstNames, new EmulatorService());
        }

        /// <summary>
        /// Feeds every layout resolver, as one stream, to a PaneFactory configured from the
        /// arguments, converts the factory's items with PublishTreeNode and wraps them. An empty
        /// QueueStack comes back when the owner has no ProjectCollection.
        /// </summary>
        public QueueStack ShowToolbox(bool activeUri, bool firstNames, EmulatorService settings)
        {
            if (settings == null)
            {
                throw new ArgumentNullException("settings");
            }

            // The settings object decides which buffer this call and later ones use; see the
            // buffer field.
            this.buffer = settings.outputAvailable;

            // Returned unchanged when the owner has no ProjectCollection under sessionInitialized.
            QueueStack result = new QueueStack(
                new List<PaneTree>());

            ProjectCollection contents = this.page.SelectServer[DomainList.sessionInitialized] as
            ProjectCollection;

            if (contents != null)
            {
                // Casting the owner to SolutionEditor throws InvalidCastException when it is not
                // one.
                PaneFactory factory = new PaneFactory((SolutionEditor)this.page,
                    50, this.buffer);
                // The option object gets the owner's dictionary, the shared SolutionInfo and both
                // flags before the factory receives it in the last assignment of this block.
                settings.ShowToolbox.ShowToolbox =
                    this.page.SelectServer;
                settings.ShowToolbox.CloseReference =
                    this.categoryAvailable;
                settings.ShowToolbox.BuildSymbol =
                    activeUri;
                settings.ShowToolbox.DisablePage =
                    firstNames;
                settings.ShowToolbox.FormatTreeNode =
                    settings.BuildAssembly;
                factory.OpenTreeNode = settings.ShowToolbox;

                OptionsSet toolbox = new OptionsSet();

                // All resolvers are written into one stream, each followed by a zero byte, so the
                // factory reads a single input with separators; entries that are not PcitureLayout
                // are skipped.
                for (int sessionInitialized = 0;
                    sessionInitialized < contents.LoadDirectory;
                    ++sessionInitialized)
                {
                    PcitureLayout pciture = contents[sessionInitialized] as
                    PcitureLayout;
                    if (pciture != null)
                    {
                        pciture.OpenTreeNode.WriteTo(toolbox);
                        toolbox.WriteByte((byte)0x00);
                    }
                }

                // Writing left the stream at its end; rewinding to 0 lets DisposeStub read it from
                // the start.
                toolbox.Position = 0;
                factory.DisposeStub(toolbox, true, false);

                // Converts the array elements inside the factory's items before they are wrapped,
                // so the returned QueueStack holds the converted values.
                PublishTreeNode(factory.AllocateAddin);

                result = new QueueStack(factory.AllocateAddin);
            }

            return result;
        }

        /// <summary>
        /// Walks the item list and, by each item's LoadDirectory type, replaces elements of the
        /// item's arrays with SymbolManager.ConnectPage(element, page); items of other types are
        /// left alone. impliedNumber items recurse into their EnableActivity children, so nested
        /// trees are converted at every depth.
        /// </summary>
        void PublishTreeNode(IList<PaneTree> items)
        {
            for (int sessionItem = 0; sessionItem < items.Count; ++sessionItem)
            {
                if (items[sessionItem].LoadDirectory == ItemType.varDisplay)
                {
                    // The as cast depends on LoadDirectory matching the runtime type; the same
                    // holds for each branch below.
                    EmulatorScope editor = items[sessionItem] as EmulatorScope;
                    for (int commands = 0; commands < editor.SearchToolbox.FreeSolution.Length;
                        ++commands)
                    {
                        editor.SearchToolbox.FreeSolution[commands] = SymbolManager.ConnectPage(
                            editor.SearchToolbox.FreeSolution[commands], page);
                    }
                }
                else if (items[sessionItem].LoadDirectory == ItemType.impliedNumber)
                {
                    DriveContext heading = items[sessionItem] as DriveContext;
                    for (int invoker = 0; invoker < heading.ReduceMenuItem.Length; ++invoker)
                    {
                        heading.ReduceMenuItem[invoker] = SymbolManager.ConnectPage(
                            heading.ReduceMenuItem[invoker], page);
                    }
                    // Recursion happens after this item's own ReduceMenuItem entries are
                    // converted.
                    PublishTreeNode(heading.EnableActivity);
                }
                else if (items[sessionItem].LoadDirectory == ItemType.impliedPlusOperator)
                {
                    VectorCollection markAsResult = items[sessionItem] as VectorCollection;
                    ImageAttribute activationScope = markAsResult.SortFile;
                    for (int activationScopeSet = 0; activationScopeSet <
                        activationScope.ExitMemory.Count; ++activationScopeSet)
                    {
                        DialogStack activationScopeSetInstance = activationScope.ExitMemory[
                            activationScopeSet];
                        for (int activator = 0; activator < activationScopeSetInstance.CloseReference.Length;
                            ++activator)
                        {
                            activationScopeSetInstance.CloseReference[activator] = SymbolManager.ConnectPage(
                                activationScopeSetInstance.CloseReference[activator], page);
                        }
                    }

                    // After conversion EnableVector is rebuilt from the first and last
                    // DialogStack: slots 0 and 3 take the first one's CloseReference[0] and [1],
                    // slots 1 and 2 take the last one's CloseReference[0] and [3]. With a single
                    // DialogStack all four come from it, and the last one's array needs at least
                    // four elements.
                    if (activationScope.ExitMemory.Count > 0)
                    {
                        activationScope.EnableVector[0] = activationScope.ExitMemory[0].CloseReference[0];
                        activationScope.EnableVector[1] = activationScope.ExitMemory[
                            activationScope.ExitMemory.Count - 1].CloseReference[0];
                        activationScope.EnableVector[2] = activationScope.ExitMemory[
                            activationScope.ExitMemory.Count - 1].CloseReference[3];
                        activationScope.EnableVector[3] = activationScope.ExitMemory[0].CloseReference[1];
                    }
                }
                else if (items[sessionItem].LoadDirectory == ItemType.varDefinitionSoft)
                {
                    ProcessOptions processOptions = items[sessionItem] as ProcessOptions;
                    for (int processOptionsEntry = 0; processOptionsEntry <
                        processOptions.SaveBuilder.Count; ++processOptionsEntry)
                    {
                        // Entries without a DisconnectFile array are not converted.
                        if (processOptions.SaveBuilder[processOptionsEntry].DisconnectFile
                            != null)
                        {
                            for (int activationOptions = 0; activationOptions < processOptions.SaveBuilder[processOptionsEntry].DisconnectFile.Length;
                                ++activationOptions)
                            {
                                processOptions.SaveBuilder[processOptionsEntry].DisconnectFile[activationOptions] = SymbolManager.ConnectPage(
                                    processOptions.SaveBuilder[processOptionsEntry].DisconnectFile[activationOptions],
                                    page);
                            }
                        }

                        // For varTemplate entries, points 0 and 2 are replaced by an axis-aligned
                        // pair built from the four converted points. Point 0 gets the smaller
                        // AllocateDockingPane of points 0 and 1 and the smaller DisconnectFile of
                        // points 2 and 3. Point 2 gets the larger AllocateDockingPane of points 2
                        // and 3 and the larger DisconnectFile of points 0 and 1. E.g. (10,20),
                        // (30,20), (30,5), (10,5) give (10,5) and (30,20); points 1 and 3 stay as
                        // they were.
                        if (processOptions.SaveBuilder[processOptionsEntry].AllocateDockingPane ==
                            ItemType.varTemplate)
                        {
                            double temp = Math.Min(processOptions.SaveBuilder[processOptionsEntry].DisconnectFile[0].AllocateDockingPane,
                                        processOptions.SaveBuilder[processOptionsEntry].DisconnectFile[1].AllocateDockingPane);
                            double temp2 = Math.Min(processOptions.SaveBuilder[processOptionsEntry].DisconnectFile[2].DisconnectFile,
                                                    processOptions.SaveBuilder[processOptionsEntry].DisconnectFile[3].DisconnectFile);
                            XmlFileLoader newTL = new XmlFileLoader(temp, temp2);
                            double temp3 = Math.Max(processOptions.SaveBuilder[processOptionsEntry].DisconnectFile[2].AllocateDockingPane,
                                        processOptions.SaveBuilder[processOptionsEntry].DisconnectFile[3].AllocateDockingPane);
                            double temp4 = Math.Max(processOptions.SaveBuilder[processOptionsEntry].DisconnectFile[0].DisconnectFile,
                                                    processOptions.SaveBuilder[processOptionsEntry].DisconnectFile[1].DisconnectFile);
                            XmlFileLoader newBR = new XmlFileLoader(temp3, temp4);

                            processOptions.SaveBuilder[processOptionsEntry].DisconnectFile[0] = newTL;
                            processOptions.SaveBuilder[processOptionsEntry].DisconnectFile[2] = newBR;

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gives each layout's resolver to a SymbolDesigner one at a time rather than through a
        /// joined stream, finishes with ResolveDeployment, then converts every FreeSolution element
        /// of the QuoteConnection items. Returns an empty MemoryEventArgs when there is no
        /// ProjectCollection.
        /// </summary>
        public MemoryEventArgs AttachToolbar(bool activeUri)
        {
            // Allocates 720 bytes only when no earlier call has set the buffer; otherwise the
            // existing array, whatever its size, is reused.
            if (this.buffer == null)
            {
                this.buffer = new byte[720];
            }

            MemoryEventArgs audits = new MemoryEventArgs(new List<GroupOptions>());

            ProjectCollection firstNames = this.page.SelectServer[DomainList.sessionInitialized] as
            ProjectCollection;
            if (firstNames != null)
            {
                SymbolDesigner edController = new SymbolDesigner((SolutionEditor)this.page,
                    this.buffer);
                edController.DetachOptions = activeUri;
                edController.OpenTreeNode = this.page.SelectServer;

                for (int sessionToken = 0; sessionToken < firstNames.LoadDirectory; ++sessionToken)
                {
                    PcitureLayout categoryAvailable = firstNames[sessionToken] as PcitureLayout;
                    if (categoryAvailable != null)
                    {
                        edController.DisposeStub(categoryAvailable.OpenTreeNode, true, false);
                    }
                }

                // Runs once, after every resolver has been handed over; QuoteConnection is read
                // only after this call.
                edController.ResolveDeployment();

                for (int sessionItem = 0; sessionItem < edController.QuoteConnection.Count;
                    ++sessionItem)
                {
                    for (int commands = 0; commands < edController.QuoteConnection[sessionItem].FreeSolution.Length;
                        ++commands)
                    {
                        edController.QuoteConnection[sessionItem].FreeSolution[commands] =
                            SymbolManager.ConnectPage(edController.QuoteConnection[sessionItem].FreeSolution[commands],
                            this.page);
                    }
                }

                audits = new MemoryEventArgs(edController.QuoteConnection);
            }

            return audits;
        }

        /// <summary>
        /// Runs a DeploymentSettings worker configured with the given string over all layouts.
        /// Returns null rather than an empty set when there is no ProjectCollection or when the
        /// worker's EnableAssistant output is empty.
        /// </summary>
        public AssemblySet CloseReference(string activeUri)
        {
            if (this.buffer == null)
            {
                // Same lazy rule as AttachToolbar, with 1024 bytes.
                this.buffer = new byte[1024];
            }
            AssemblySet eventcreditRSet = null;

            ProjectCollection firstNames = this.page.SelectServer[DomainList.sessionInitialized] as
            ProjectCollection;
            if (firstNames != null)
            {
                DeploymentSettings defSettings = new DeploymentSettings((SolutionEditor)this.page,
                    this.buffer);
                defSettings.GenerateEmulator = activeUri;
                defSettings.OpenTreeNode = this.page.SelectServer;

                for (int sessionToken = 0; sessionToken < firstNames.LoadDirectory; ++sessionToken)
                {
                    PcitureLayout object1 = firstNames[sessionToken] as PcitureLayout;
                    if (object1 != null)
                    {
                        defSettings.DisposeStub(object1.OpenTreeNode, true, false);
                    }
                }

                defSettings.ResolveDeployment();

                // A non-empty output is parsed by CommandFactory.AttachToolbar into a new single
                // layout, which becomes the sessionInitialized entry of a new PaneScope.
                // InsertWindow supplies parentSyncObject, and handlerHandle, nameHeader and
                // timerHandle are copied from the owner's dictionary.
                if (defSettings.EnableAssistant.Length > 0)
                {
                    // Rewinds the output so CommandFactory.AttachToolbar reads it from the start.
                    defSettings.EnableAssistant.Position = 0;
                    PcitureLayout pciture = new PcitureLayout();
                    pciture.ReplaceCommand = CommandFactory.AttachToolbar(defSettings.EnableAssistant);
                    pciture[DomainList.parentKeywords] = DomainList.nextWrapper;
                    PaneScope document = new PaneScope();
                    document[DomainList.sessionInitialized] = pciture;
                    document[DomainList.parentSyncObject] = defSettings.InsertWindow;
                    document[DomainList.handlerHandle] = this.page.SelectServer[
                    DomainList.handlerHandle];
                    document[DomainList.nameHeader] = this.page.SelectServer[
                    DomainList.nameHeader];
                    document[DomainList.timerHandle] = this.page.SelectServer[
                    DomainList.timerHandle];

                    eventcreditRSet = new AssemblySet(document);
                }
            }

            return eventcreditRSet;
        }

        /// <summary>
        /// Uses fresh default settings.
        /// </summary>
        public FunctionService FormatTreeNode()
        {
            return FormatTreeNode(new EmulatorService());
        }

        /// <summary>
        /// Chooses the extraction path by the settings' PublishTreeNode flag. When it is set,
        /// positioned entries come from the private overload. Otherwise only strings from
        /// OrderStream are available and each becomes an entry holding just its text.
        /// </summary>
        public FunctionService FormatTreeNode(EmulatorService activeUri)
        {
            if (activeUri == null)
            {
                throw new ArgumentNullException("settings");
            }

            this.buffer = activeUri.outputAvailable;

            FunctionService firstNames = null;
            if (activeUri.BuildAssembly.PublishTreeNode)
            {
                firstNames = FormatTreeNode(new FileDesigner(this.buffer), activeUri);
            }
            else
            {
                List<string> sessionToken = OrderStream(activeUri);

                List<ImageAttribute> seasons = new List<ImageAttribute>();
                for (int outputAvailable = 0; outputAvailable < sessionToken.Count;
                    ++outputAvailable)
                {
                    // These entries have null EnableVector and EnableNetwork; only EnablePage
                    // carries data.
                    ImageAttribute participate = new ImageAttribute(null);
                    participate.EnableVector = null;
                    participate.EnableNetwork = null;
                    participate.EnablePage = sessionToken[outputAvailable];

                    seasons.Add(participate);
                }

                firstNames = new FunctionService(seasons);
            }

            return firstNames;
        }

        /// <summary>
        /// Drives a Pciture-type extractor over the joined resolver stream and returns its
        /// LoadClient entries after passing every packet's points through ConnectPage with the
        /// owner's box. Returns an empty FunctionService when there is no ProjectCollection.
        /// </summary>
        private FunctionService FormatTreeNode(Pciture activeUri, EmulatorService firstNames)
        {

            FunctionService sessionToken = new FunctionService(new List<ImageAttribute>());

            ProjectCollection categoryAvailable = this.page.SelectServer[DomainList.sessionInitialized] as
            ProjectCollection;
            if (categoryAvailable != null)
            {
                // When a filter object with a BuildAssembly is configured, its AllocateSymbol is
                // recomputed from that value and the owner before extraction. The same condition
                // later turns on the removal of entries that have no packets.
                if (firstNames.FormatNetwork.FormatTreeNode != null && firstNames.FormatNetwork.FormatTreeNode.BuildAssembly != null)
                {
                    firstNames.FormatNetwork.FormatTreeNode.AllocateSymbol =
                        SymbolManager.DisconnectFile(firstNames.FormatNetwork.FormatTreeNode.BuildAssembly, this.page);
                }

                // QuoteBitmap binds the extractor to the owner before its options are assigned and
                // before any input is read.
                activeUri.QuoteBitmap(this.page);
                firstNames.FormatNetwork.ShowToolbox =
                    this.page.SelectServer;
                firstNames.FormatNetwork.CloseReference =
                    this.categoryAvailable;
                activeUri.OpenTreeNode = firstNames.FormatNetwork;

                OptionsSet settingsStream = new OptionsSet();
                for (int sessionInitialized = 0;
                        sessionInitialized < categoryAvailable.LoadDirectory;
                        ++sessionInitialized)
                {
                    PcitureLayout declarationX = categoryAvailable[sessionInitialized] as
                    PcitureLayout;
                    if (declarationX != null)
                    {
                        // Unlike ShowToolbox and OrderStream, layouts whose OpenTreeNode is null
                        // are skipped here.
                        ActivityResolver resolver = declarationX.OpenTreeNode;
                        if (resolver != null)
                        {
                            resolver.WriteTo(settingsStream);
                            settingsStream.WriteByte(0x00);
                        }
                    }
                }

                settingsStream.Position = 0;
                activeUri.DisposeStub(settingsStream, true, false);

                if (firstNames.FormatNetwork.FormatTreeNode != null && firstNames.FormatNetwork.FormatTreeNode.BuildAssembly != null)
                {
                    // Iterates backwards so RemoveAt does not shift entries that are still to be
                    // checked.
                    for (int sessionItem = activeUri.LoadClient.Count - 1;
                        sessionItem >= 0; --sessionItem)
                    {
                        if (activeUri.LoadClient[sessionItem].ExitMemory.Count == 0)
                        {
                            activeUri.LoadClient.RemoveAt(sessionItem);
                        }
                    }
                }

                sessionToken = new FunctionService(activeUri.LoadClient);

                // The box comes from DisableBookmark, or from ResolvePane when that is null; its
                // four values and EditIcon go into every ConnectPage call below.
                FileEditor session = this.page.DisableBookmark;
                if (session == null)
                {
                    session = this.page.ResolvePane;
                }

                int sessionTokenNew = this.page.EditIcon;
                double boxLeft = session.AllocateDockingPane;
                double boxBottom = session.DisconnectFile;
                double boxRight = session.BuildAssembly;
                double boxTop = session.AllocateSymbol;

                for (int order = 0; order < sessionToken.Count; ++order)
                {
                    ImageAttribute participate = sessionToken[order];
                    for (int invoker = 0; invoker < participate.ExitMemory.Count; ++invoker)
                    {
                        DialogStack packetDescriptor = participate.ExitMemory[invoker];
                        // The bound is CloseReference's length for both arrays, so FormatTreeNode
                        // must be at least as long. The ConnectPage return values are not stored.
                        for (int commands = 0; commands < packetDescriptor.CloseReference.Length;
                            ++commands)
                        {
                            SymbolManager.ConnectPage(packetDescriptor.CloseReference[commands],
                                boxLeft, boxBottom, boxRight, boxTop, sessionTokenNew);

                            SymbolManager.ConnectPage(packetDescriptor.FormatTreeNode[commands],
                                boxLeft, boxBottom, boxRight, boxTop, sessionTokenNew);
                        }
                    }

                    // Called once per entry, after all of its packets have been processed.
                    participate.ReduceMenuItem();
                }
            }

            return sessionToken;
        }

        /// <summary>
        /// Runs a plain Pciture over the same zero-separated stream as the private FormatTreeNode
        /// and returns its SortActivity strings in order. Unlike that overload it applies no
        /// filter, does not skip null resolvers and converts no points. The list is empty when
        /// there is no ProjectCollection.
        /// </summary>
        private List<string> OrderStream(EmulatorService activeUri)
        {

            List<string> sessionToken = new List<string>();

            ProjectCollection firstNames = this.page.SelectServer[DomainList.sessionInitialized] as
            ProjectCollection;
            if (firstNames != null)
            {
                // Built on the buffer the calling method has just set.
                Pciture declarationX = new Pciture(this.buffer);
                declarationX.QuoteBitmap(this.page);
                activeUri.FormatNetwork.ShowToolbox =
                    this.page.SelectServer;
                activeUri.FormatNetwork.CloseReference =
                    this.categoryAvailable;
                declarationX.OpenTreeNode = activeUri.FormatNetwork;

                OptionsSet settingsStream = new OptionsSet();
                for (int sessionInitialized = 0;
                        sessionInitialized < firstNames.LoadDirectory;
                        ++sessionInitialized)
                {
                    PcitureLayout declaration = firstNames[sessionInitialized] as
                    PcitureLayout;
                    if (declaration != null)
                    {
                        declaration.OpenTreeNode.WriteTo(settingsStream);
                        settingsStream.WriteByte(0x00);
                    }
                }

                settingsStream.Position = 0;
                declarationX.DisposeStub(settingsStream, true, false);

                sessionToken.AddRange(declarationX.SortActivity);
            }

            return sessionToken;
        }

        /// <summary>
        /// Uses fresh default settings.
        /// </summary>
        public string BuildSymbol()
        {
            return BuildSymbol(new EmulatorService());
        }

        /// <summary>
        /// Joins the extracted text into one string. With positions, it inserts CRLF at line
        /// changes and a space at wide horizontal gaps; without them, it puts CRLF after every
        /// string.
        /// </summary>
        public string BuildSymbol(EmulatorService activeUri)
        {
            if (activeUri == null)
            {
                throw new ArgumentNullException("settings");
            }

            this.buffer = activeUri.outputAvailable;

            StringBuilder firstNames = new StringBuilder();

            if (activeUri.BuildAssembly.PublishTreeNode)
            {
                FunctionService sessionToken = FormatTreeNode(new Pciture(this.buffer),
                    activeUri);


                for (int outputAvailable = 0; outputAvailable < sessionToken.Count;
                    ++outputAvailable)
                {
                    // Two consecutive entries sit on different lines only when both their slot-0
                    // and slot-3 DisconnectFile values differ by more than InsertActivator times
                    // lineGapFactor. E.g. InsertActivator 0.1 gives a threshold of 16, so values
                    // 700 and 680 (difference 20) break the line if slot 3 also differs by more
                    // than 16.
                    if (outputAvailable > 0)
                    {
                        if (Math.Abs(sessionToken[outputAvailable - 1].EnableVector[0].DisconnectFile
                            - sessionToken[outputAvailable].EnableVector[0].DisconnectFile) >
                            sessionToken[outputAvailable].InsertActivator * this.lineGapFactor
                            && Math.Abs(sessionToken[outputAvailable - 1].EnableVector[3].DisconnectFile
                            - sessionToken[outputAvailable].EnableVector[3].DisconnectFile) >
                            sessionToken[outputAvailable].InsertActivator * this.lineGapFactor)
                        {
                            firstNames.Append("\r\n");
                        }
                        else if (Math.Abs(sessionToken[outputAvailable].EnableVector[1].AllocateDockingPane
                            - sessionToken[outputAvailable - 1].EnableVector[1].AllocateDockingPane)
                            > sessionToken[outputAvailable].ReduceVector())
                        {
                            // Reached when the entries share a line but their slot-1
                            // AllocateDockingPane values are further apart than ReduceVector(). A
                            // space is added unless the entry's text already starts with one;
                            // empty text also gets one.
                            if (sessionToken[outputAvailable].EnablePage.Length == 0
                                || sessionToken[outputAvailable].EnablePage[0] != ' ')
                            {
                                firstNames.Append(" ");
                            }
                        }
                    }

                    // Text is appended after any separator, so the first entry never gets one.
                    firstNames.Append(sessionToken[outputAvailable].EnablePage);
                }
            }
            else
            {
                // Without positions every string from OrderStream ends with CRLF, including the
                // last.
                List<string> sessionToken = OrderStream(activeUri);
                for (int outputAvailable = 0; outputAvailable < sessionToken.Count;
                    ++outputAvailable)
                {
                    firstNames.Append(sessionToken[outputAvailable] + "\r\n");
                }
            }

            return firstNames.ToString();
        }

        public SelectionSet DisablePage()
        {
            // Uses fresh default settings.
            return DisablePage(new EmulatorService());
        }

        /// <summary>
        /// Splits the extracted entries into groups at line changes and wraps each group in a
        /// ReferenceToken.
        /// </summary>
        public SelectionSet DisablePage(EmulatorService activeUri)
        {
            if (activeUri == null)
            {
                throw new ArgumentNullException("settings");
            }

            this.buffer = activeUri.outputAvailable;

            // temporarily disable option for the sliced flattening
            // to avoid infinite recursion
            bool flatten = activeUri.BuildAssembly.PublishTreeNode;
            activeUri.BuildAssembly.PublishTreeNode = false;

            List<ReferenceToken> vtas = new List<ReferenceToken>();
            List<ImageAttribute> slice = new List<ImageAttribute>();
            // Calls the private overload directly, so entries come from the extractor whatever the
            // flag's saved value was.
            FunctionService sessionToken = FormatTreeNode(new Pciture(this.buffer),
                activeUri);

            for (int outputAvailable = 0; outputAvailable < sessionToken.Count;
                ++outputAvailable)
            {
                if (outputAvailable > 0)
                {
                    // Same line test as BuildSymbol. Each time it passes, the entries gathered so
                    // far close a group; e.g. entries A and B on one line with C below give the
                    // groups [A,B] and [C].
                    if (Math.Abs(sessionToken[outputAvailable - 1].EnableVector[0].DisconnectFile
                        - sessionToken[outputAvailable].EnableVector[0].DisconnectFile) >
                        sessionToken[outputAvailable].InsertActivator * this.lineGapFactor
                        && Math.Abs(sessionToken[outputAvailable - 1].EnableVector[3].DisconnectFile
                        - sessionToken[outputAvailable].EnableVector[3].DisconnectFile) >
                        sessionToken[outputAvailable].InsertActivator * this.lineGapFactor)
                    {
                        ReferenceToken pdfActualText = new ReferenceToken();
                        pdfActualText.BuildAssembly = new FunctionService(slice);
                        // Runs on each group after its BuildAssembly is set, while the settings
                        // flag is still cleared.
                        pdfActualText.PublishTreeNode();
                        vtas.Add(pdfActualText);
                        slice = new List<ImageAttribute>();
                    }
                }

                slice.Add(sessionToken[outputAvailable]);
            }

            // Flushes the last group; with no entries nothing is added, so the result never holds
            // an empty group.
            if (slice.Count > 0)
            {
                ReferenceToken pdfActualText = new ReferenceToken();
                pdfActualText.BuildAssembly = new FunctionService(slice);
                pdfActualText.PublishTreeNode();
                vtas.Add(pdfActualText);
            }

            // restore settings
            activeUri.BuildAssembly.PublishTreeNode = flatten;

            return new SelectionSet(vtas);
        }

        public PluginInfo Reduce()
        {
            // Uses fresh default settings.
            return Reduce(new EmulatorService());
        }

        /// <summary>
        /// Searches with its fixed term, turns each hit into a PluginType holding the corners it
        /// covers, then optionally drops items by the settings' filter. The filter is detached
        /// during the search so it only acts here afterwards.
        /// </summary>
        public PluginInfo Reduce(EmulatorService activeUri)
        {
            if (activeUri == null)
            {
                throw new ArgumentNullException("settings");
            }

            this.buffer = activeUri.outputAvailable;

            // temporarily disable option for the sliced flattening
            // to avoid infinite recursion
            bool flatten = activeUri.BuildAssembly.PublishTreeNode;
            activeUri.BuildAssembly.PublishTreeNode = false;

            // remember the regular expression to prevent it from
            // being used as filter during the search
            ProcessLayout regularExpression = activeUri.BuildAssembly.BuildAssembly;
            activeUri.BuildAssembly.BuildAssembly = null;

            // The term comes from ToolboxStream.ListImage with its fixed argument. Flags 0 set no
            // BitmapFactory option, so DeleteIcon lowercases, normalizes and does a plain
            // substring search.
            PluginLoader matches = DeleteIcon(ToolboxStream.ListImage(679051), 0, activeUri);

            // restore regular expression
            activeUri.BuildAssembly.BuildAssembly = regularExpression;

            List<PluginType> items = new List<PluginType>();

            for (int outputAvailable = 0; outputAvailable < matches.Count;
                ++outputAvailable)
            {
                // The hit's area is the page-space corners of every run it covers; its text is
                // the text found.
                List<XmlFileLoader> corners = new List<XmlFileLoader>();
                if (matches[outputAvailable].AttachToolbar != null)
                {
                    foreach (ImageAttribute run in matches[outputAvailable].AttachToolbar)
                    {
                        corners.AddRange(run.EnableVector);
                    }
                }
                // Each hit becomes a PluginType carrying all corners it covers plus its
                // AllocateSymbol value; a hit whose AttachToolbar is null gets an empty corner
                // array.
                PluginType item = new PluginType(corners.ToArray());
                item.BuildAssembly = matches[outputAvailable].AllocateSymbol;
                items.Add(item);
            }

            // apply regular expression filtering if needed
            if (activeUri.BuildAssembly != null && activeUri.BuildAssembly.BuildAssembly != null)
            {
                regularExpression = activeUri.BuildAssembly.BuildAssembly;
                // Backward iteration keeps RemoveAt from skipping items. Each corner is tested
                // with the restored filter's CloseReference, and when ShowToolbox is set counting
                // stops at the first hit.
                for (int sessionInitialized = items.Count - 1;
                    sessionInitialized >= 0; --sessionInitialized)
                {
                    int outputAvailable = 0;
                    XmlFileLoader[] order = items[sessionInitialized].AllocateSymbol;
                    for (int commands = 0; commands < order.Length; ++commands)
                    {
                        if (regularExpression.CloseReference(order[commands]))
                        {
                            ++outputAvailable;
                            if (activeUri.BuildAssembly.ShowToolbox)
                            {
                                break;
                            }
                        }
                    }

                    // ShowToolbox true removes items with any matching corner, false removes items
                    // with none. E.g. an item whose corners match 2 of 4 is removed when
                    // ShowToolbox is true and kept when it is false.
                    if ((outputAvailable > 0 && activeUri.BuildAssembly.ShowToolbox)
                        || (outputAvailable == 0 && !activeUri.BuildAssembly.ShowToolbox))
                    {
                        items.RemoveAt(sessionInitialized);
                    }
                }
            }

            // restore settings
            activeUri.BuildAssembly.PublishTreeNode = flatten;

            return new PluginInfo(items);
        }

        /// <summary>
        /// Lets a WindowToken over the owner fill a new ActivatorStack through ListImage, then
        /// returns the stack's ResolveSelection.
        /// </summary>
        public ConditionAttribute EnablePage()
        {
            ActivatorStack instane = new ActivatorStack();
            WindowToken exceptions = new WindowToken(page);
            exceptions.ListImage(instane);

            return instane.ResolveSelection;
        }

        /// <summary>
        /// Searches with no option bits set.
        /// </summary>
        public PluginLoader DeleteIcon(string activeUri)
        {
            return DeleteIcon(activeUri, 0);
        }

        /// <summary>
        /// Uses fresh default settings.
        /// </summary>
        public PluginLoader DeleteIcon(string activeUri, BitmapFactory firstNames)
        {
            return DeleteIcon(activeUri, firstNames, new EmulatorService());
        }

        /// <summary>
        /// Builds one searchable string from all entries, finds matches in it, then maps each match
        /// back to packet slices of the entries it covers, optionally with context packets before
        /// and after.
        /// </summary>
        public PluginLoader DeleteIcon(string activeUri, BitmapFactory firstNames,
            EmulatorService sessionToken)
        {
            // The settings check runs first, so null settings together with an empty term throw
            // ArgumentNullException.
            if (sessionToken == null)
            {
                throw new ArgumentNullException("settings");
            }
            // A non-empty term is required: with an empty one, OpenDockingPane's plain search
            // would not advance.
            if (activeUri == null || activeUri.Length == 0)
            {
                throw new ArgumentException("value");
            }

            this.buffer = sessionToken.outputAvailable;

            // prevent an infinite recursion introduced
            // by the sliced flattening data structure
            List<StreamInvoker> matches = new List<StreamInvoker>();

            StringBuilder content = new StringBuilder();
            // The flag is saved, cleared for the FormatTreeNode call and put back right after it
            // returns.
            bool overlap = sessionToken.BuildAssembly.PublishTreeNode;
            sessionToken.BuildAssembly.PublishTreeNode = false;
            FunctionService register = FormatTreeNode(sessionToken);
            sessionToken.BuildAssembly.PublishTreeNode = overlap;

            // One slot per entry plus a final int.MaxValue sentinel, which stops the lookup loop
            // below for any match index.
            int[] positions = new int[register.Count + 1];
            bool calc = false;

            int sessionInitialized;
            for (sessionInitialized = 0; sessionInitialized < register.Count;
                ++sessionInitialized)
            {
                if (sessionInitialized > 0)
                {
                    // ShowContext decides whether a space separates this entry from the previous
                    // one. calc, taken from the previous entry's SearchToolbox, suppresses it when
                    // true, except at a line change in Synthetic mode.
                    calc = ShowContext(content, register[sessionInitialized], register[sessionInitialized - 1],
                        ((firstNames & BitmapFactory.Synthetic) != 0), calc);
                }

                // Records where each entry's text starts in content, after any separator, so a
                // match index can be mapped back to an entry.
                positions[sessionInitialized] = content.Length;
                content.Append(register[sessionInitialized].EnablePage);
                calc = register[sessionInitialized].SearchToolbox;
            }

            positions[sessionInitialized] = int.MaxValue;
            string str = content.ToString();

            List<string> outputAvailable = new List<string>();
            List<int> categoryAvailable = new List<int>();
            // Match texts and start indices come back as two parallel lists of equal length.
            OpenDockingPane(str, activeUri, firstNames, outputAvailable, categoryAvailable);

            int findex = 0;
            string caseInsensTerm = "";
            for (int process = 0; process < outputAvailable.Count; ++process)
            {
                // Each match is handled on its own; activeUri now holds the matched text, not the
                // search term.
                findex = categoryAvailable[process];
                activeUri = outputAvailable[process];
                caseInsensTerm = activeUri.ToLower();

                sessionInitialized = 0;
                // Finds the last entry whose start is at or before findex. E.g. positions 0, 5,
                // 12, MaxValue and findex 7 stop at 2, then step back to entry 1 with charOffset
                // 2.
                while (findex >= positions[sessionInitialized])
                {
                    ++sessionInitialized;
                }
                --sessionInitialized;
                int charOffset = findex - positions[sessionInitialized];
                int offset = 0;

                // packets do not map one-to-one to characters
                if (register[sessionInitialized].ExitMemory.Count != register[sessionInitialized].EnablePage.Length
                    && charOffset > 0)
                {
                    // offset becomes the first packet index at which the packets before it hold at
                    // least charOffset characters. E.g. packet texts "ab", "cd", "e" with
                    // charOffset 3 give offset 2; if the threshold is never reached, offset equals
                    // the packet count.
                    StringBuilder construct = new StringBuilder();
                    SymbolQueue packets = register[sessionInitialized].ExitMemory;
                    for (offset = 0; offset < packets.Count; ++offset)
                    {
                        if (charOffset <= construct.Length)
                        {
                            break;
                        }
                        construct.Append(packets[offset].AttachToolbar);
                    }
                }
                else
                {
                    // One packet per character is assumed here, so the character offset is also
                    // the packet offset.
                    offset = charOffset;
                }

                // extract start positions with offset and length
                int si = offset;
                string trailObj = null;
                string trailPage = null;
                FunctionService resultTrailObj = null;
                FunctionService resultTrailPage = null;

                // extract pre-trace
                if (sessionToken.AllocateSymbol != null && sessionToken.AllocateSymbol.AllocateDockingPane > 0)
                {
                    // AllocateDockingPane of the settings' AllocateSymbol is the number of packets
                    // to gather before the match start, possibly across earlier entries. The
                    // pieces are joined by the same separator rules as content.
                    resultTrailObj = CopyIcon(register, sessionInitialized, si,
                        sessionToken.AllocateSymbol.AllocateDockingPane);
                    if (resultTrailObj != null)
                    {
                        calc = false;
                        StringBuilder buffer = new StringBuilder();
                        for (int trail = 0; trail < resultTrailObj.Count;
                            ++trail)
                        {
                            if (trail > 0)
                            {
                                calc = ShowContext(buffer, resultTrailObj[trail],
                                    resultTrailObj[trail - 1], ((firstNames & BitmapFactory.Synthetic) != 0), calc);
                            }
                            buffer.Append(resultTrailObj[trail].EnablePage);
                            calc = resultTrailObj[trail].SearchToolbox;
                        }
                        trailObj = buffer.ToString();
                    }
                }

                // Matching walks packets from offset, consuming the lowercased match text left to
                // right; si marks where this entry's matched run began.
                int positionInString = 0;
                List<ImageAttribute> result = new List<ImageAttribute>();

                while (positionInString < activeUri.Length && offset < register[sessionInitialized].ExitMemory.Count)
                {
                    // Packet text is always lowercased and, unless Anchors is set,
                    // FormKD-normalized with non-ASCII characters removed, to compare with
                    // caseInsensTerm, the lowercased match.
                    string tempPage = register[sessionInitialized].ExitMemory[offset].AttachToolbar.ToLower();
                    if ((firstNames & BitmapFactory.Anchors) != BitmapFactory.Anchors)
                    {
                        tempPage = tempPage.Normalize(System.Text.NormalizationForm.FormKD);
                        System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("[^\x00-\x7F]", System.Text.RegularExpressions.RegexOptions.Compiled);
                        tempPage = r.Replace(tempPage, "");
                    }
                    // The ordinal search starts at positionInString, so each packet must be found
                    // after the one before it.
                    int pos = caseInsensTerm.IndexOf(tempPage, positionInString, StringComparison.Ordinal);

                    // An entry can reach past the end of the match, so its text is shortened from
                    // the right until a prefix is found. An entry whose first character is not
                    // found ends the scan.
                    while (pos == -1 && tempPage.Length > 1)
                    {
                        tempPage = tempPage.Substring(0, tempPage.Length - 1);
                        pos = caseInsensTerm.IndexOf(tempPage, positionInString, StringComparison.Ordinal);
                    }
                    if (pos == -1)
                    {
                        // Resetting si and offset together makes the si != offset check below add
                        // nothing for this entry.
                        si = 0;
                        offset = 0;

                        break;
                    }
                    positionInString = pos + tempPage.Length;


                    // continue in next participate
                    ++offset;
                    // When an entry's packets run out mid-match, its matched slice is recorded and
                    // scanning goes on at packet 0 of the next entry, so one hit can span several
                    // entries.
                    if (offset >= register[sessionInitialized].ExitMemory.Count)
                    {
                        ImageAttribute ForPage = register[sessionInitialized].EnableActivity(si, offset - si);
                        result.Add(ForPage);
                        // pick next participate
                        ++sessionInitialized;
                        si = 0;
                        offset = 0;
                    }
                }
                // Records the partial slice of the last entry touched, if any of its packets were
                // matched.
                if (si != offset)
                {
                    ImageAttribute ForPage = register[sessionInitialized].EnableActivity(si, offset - si);
                    result.Add(ForPage);
                }
                // inject parent participate
                if (result.Count == 0)
                {
                    // If nothing matched packet by packet, the whole current entry stands in for
                    // the hit so that it still has an area.
                    result.Add(register[sessionInitialized]);
                }

                // extract post-trace
                if (sessionToken.AllocateSymbol != null && sessionToken.AllocateSymbol.DisconnectFile > 0)
                {
                    // DisconnectFile of AllocateSymbol is the number of packets to gather after
                    // the match, starting at offset in the current entry.
                    resultTrailPage = InsertActivator(register, sessionInitialized, offset,
                        sessionToken.AllocateSymbol.DisconnectFile);
                    if (resultTrailPage != null)
                    {
                        calc = false;
                        StringBuilder buffer = new StringBuilder();
                        for (int trail = 0; trail < resultTrailPage.Count;
                            ++trail)
                        {
                            if (trail > 0)
                            {
                                calc = ShowContext(buffer, resultTrailPage[trail],
                                    resultTrailPage[trail - 1], ((firstNames & BitmapFactory.Synthetic) != 0), calc);
                            }
                            buffer.Append(resultTrailPage[trail].EnablePage);
                            calc = resultTrailPage[trail].SearchToolbox;
                        }
                        trailPage = buffer.ToString();
                    }
                }

                // assemble result
                StreamInvoker pmatch = new StreamInvoker(activeUri, trailObj, trailPage);
                // The hit keeps its matched slices and both context lists; either context is null
                // when it was not requested or nothing lies on that side.
                pmatch.AttachToolbar = new FunctionService(result);
                pmatch.CloseReference = resultTrailObj;
                pmatch.FormatTreeNode = resultTrailPage;
                matches.Add(pmatch);
            }

            return new PluginLoader(matches);
        }

        /// <summary>
        /// Fills the two lists with every occurrence of firstNames in activeUri and its start
        /// index, by the option bits in sessionToken.
        /// </summary>
        private void OpenDockingPane(string activeUri, string firstNames,
            BitmapFactory sessionToken, List<string> outputAvailable, List<int> categoryAvailable)
        {
            // With Expression set, firstNames is compiled as a regular expression and every
            // match's value and index are returned; the other options are not applied in this
            // mode.
            if ((sessionToken & BitmapFactory.Expression) == BitmapFactory.Expression)
            {
                System.Text.RegularExpressions.Regex zexpr =
                    new System.Text.RegularExpressions.Regex(firstNames,
                    System.Text.RegularExpressions.RegexOptions.Compiled);
                System.Text.RegularExpressions.MatchCollection zexprM =
                    zexpr.Matches(activeUri);
                for (int invoker = 0; invoker < zexprM.Count; ++invoker)
                {
                    outputAvailable.Add(zexprM[invoker].Value);
                    categoryAvailable.Add(zexprM[invoker].Index);
                }
                return;
            }

            // Without Synthetic both strings are lowercased, which makes the search
            // case-insensitive.
            if ((sessionToken & BitmapFactory.Synthetic) != BitmapFactory.Synthetic)
            {
                activeUri = activeUri.ToLower();
                firstNames = firstNames.ToLower();
            }
            // Without Anchors only the searched text is FormKD-normalized and stripped of
            // characters outside 0x00 to 0x7F; the term is left as given.
            if ((sessionToken & BitmapFactory.Anchors) != BitmapFactory.Anchors)
            {
                activeUri = activeUri.Normalize(System.Text.NormalizationForm.FormKD);
                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("[^\x00-\x7F]", System.Text.RegularExpressions.RegexOptions.Compiled);
                activeUri = r.Replace(activeUri, "");
            }

            // string.IndexOf(string) compares using the current culture.
            int index = activeUri.IndexOf(firstNames);
            bool found = false;
            while (index != -1)
            {
                found = true;
                // AcceptBlanks keeps only whole-word hits: the characters before and after must
                // not be letters or digits, and the string's edges count as boundaries. E.g. "cat"
                // in "cat concat cat" is kept at 0 and 11 and dropped at 7.
                if ((sessionToken & BitmapFactory.AcceptBlanks) == BitmapFactory.AcceptBlanks)
                {
                    if (index > 0)
                    {
                        found = (!found ? false : !Char.IsLetterOrDigit(activeUri[index - 1]));
                    }
                    if (index + firstNames.Length < activeUri.Length)
                    {
                        found = (!found ? false : !Char.IsLetterOrDigit(activeUri[index + firstNames.Length]));
                    }
                }
                if (found)
                {
                    outputAvailable.Add(firstNames);
                    categoryAvailable.Add(index);
                }

                // Searching resumes after the current hit, so overlapping occurrences are not
                // reported; e.g. "aa" in "aaa" is found only at 0.
                index = activeUri.IndexOf(firstNames, index + firstNames.Length);
            }
        }

        /// <summary>
        /// Gathers up to outputAvailable packets ending just before packet sessionToken of entry
        /// firstNames. It walks back through earlier entries and inserts each slice at the front,
        /// so the result stays in document order. Returns null when the start is packet 0 of entry
        /// 0. E.g. packet counts 4 and 6, entry 1, start 2, count 5 give packets 1 to 3 of entry 0
        /// and packets 0 to 1 of entry 1. A start of 0 in a later entry adds an empty slice for
        /// that entry.
        /// </summary>
        private FunctionService CopyIcon(FunctionService activeUri, int firstNames, int sessionToken,
            int outputAvailable)
        {
            FunctionService result = null;
            if (firstNames > 0 || sessionToken > 0)
            {
                List<ImageAttribute> resultTrail = new List<ImageAttribute>();
                while (outputAvailable > 0 && firstNames >= 0)
                {
                    ImageAttribute fitem = activeUri[firstNames];
                    int length = Math.Min(outputAvailable, sessionToken);
                    resultTrail.Insert(0, fitem.EnableActivity(sessionToken - length, length));
                    outputAvailable -= length;
                    --firstNames;
                    if (firstNames >= 0)
                    {
                        // Earlier entries are taken from their end, so the next start is that
                        // entry's packet count.
                        sessionToken = activeUri[firstNames].ExitMemory.Count;
                    }
                }

                result = new FunctionService(resultTrail);
            }

            return result;
        }

        /// <summary>
        /// Gathers up to outputAvailable packets from packet sessionToken of entry firstNames
        /// onward, continuing at packet 0 of later entries. A start past the entry's last packet
        /// first moves to the next entry, and null is returned when no entry remains. E.g. packet
        /// counts 4 and 6, entry 0, start 3, count 4 give packet 3 of entry 0 and packets 0 to 2 of
        /// entry 1.
        /// </summary>
        private FunctionService InsertActivator(FunctionService activeUri, int firstNames, int sessionToken,
            int outputAvailable)
        {
            FunctionService result = null;
            // The Count test comes first, so the entry is indexed only when it exists.
            if (firstNames >= activeUri.Count || sessionToken >= activeUri[firstNames].ExitMemory.Count)
            {
                sessionToken = 0;
                ++firstNames;
            }

            if (firstNames < activeUri.Count)
            {
                List<ImageAttribute> resultTrail = new List<ImageAttribute>();
                while (outputAvailable > 0 && firstNames < activeUri.Count)
                {
                    ImageAttribute fitem = activeUri[firstNames];

                    int length = Math.Min(outputAvailable, activeUri[firstNames].ExitMemory.Count - sessionToken);
                    resultTrail.Add(fitem.EnableActivity(sessionToken, length));
                    outputAvailable -= length;
                    sessionToken = 0;
                    ++firstNames;
                }
                result = new FunctionService(resultTrail);
            }

            return result;
        }

        /// <summary>
        /// Appends at most one space between the previous entry sessionToken and the current entry
        /// firstNames, and returns true if a space was appended or categoryAvailable already was
        /// true. A line change (same test as BuildSymbol) adds a space when outputAvailable is set
        /// or categoryAvailable is false. Otherwise a slot-3 AllocateDockingPane gap beyond
        /// ReduceVector() adds one only if categoryAvailable is false and the current text is empty
        /// or ReplaceOptions is false.
        /// </summary>
        private bool ShowContext(StringBuilder activeUri, ImageAttribute firstNames,
            ImageAttribute sessionToken, bool outputAvailable, bool categoryAvailable)
        {
            if (Math.Abs(sessionToken.EnableVector[0].DisconnectFile - firstNames.EnableVector[0].DisconnectFile)
                            > firstNames.InsertActivator * this.lineGapFactor
                && Math.Abs(sessionToken.EnableVector[3].DisconnectFile - firstNames.EnableVector[3].DisconnectFile)
                            > firstNames.InsertActivator * this.lineGapFactor)
            {
                // E.g. with categoryAvailable true, a line change still gets a space when
                // outputAvailable is true, while a same-line gap gets none.
                if (outputAvailable
                        || !categoryAvailable)
                {
                    activeUri.Append(" ");
                    categoryAvailable = true;
                }
            }
            else if (Math.Abs(firstNames.EnableVector[3].AllocateDockingPane - sessionToken.EnableVector[3].AllocateDockingPane)
                            > firstNames.ReduceVector())
            {
                if (firstNames.EnablePage.Length == 0 || !firstNames.ReplaceOptions)
                {
                    if (!categoryAvailable)
                    {
                        activeUri.Append(" ");
                        categoryAvailable = true;
                    }
                }
            }
            return categoryAvailable;
        }
    }
}
