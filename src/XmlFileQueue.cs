/*
 * Runs operator-level processing over PDF page content and keeps per-page log dictionaries.
 * ConnectPage gives a page a label from its index in its parent and a ViewDictionary, and passes
 * that label with settings from EmulatorFactory to the page's HideQueue. It then records a
 * "succeeded" log entry under the page's EditComponent. Later, ListImage and AllocateDockingPane
 * walk the page's ProjectCollection with a PcitureSite. ListImage runs it in collecting mode to
 * read back the last recorded "parent" value. AllocateDockingPane runs it in stripping mode to
 * rebuild content, then clears succeeded log entries.
 */
using System;
using static GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType;
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Holds only static entry points; the internal constructor keeps outside code from creating
    /// instances.
    /// </summary>
    public class XmlFileQueue
    {
        internal XmlFileQueue()
        {
        }
        /// <summary>
        /// Calls the per-page overload for each entry of activeUri.SaveDevice in order. Only
        /// activeUri is null-checked here, so with an empty SaveDevice a null firstNames or
        /// sessionToken passes without error.
        /// </summary>
        public static void ConnectPage(MethodFactory activeUri, ViewDictionary firstNames, EmulatorFactory sessionToken)
        {
            if (activeUri == null)
            {
                throw new ArgumentNullException("activeUri");
            }
            for (var pageIndex = 0;pageIndex < activeUri.SaveDevice.Count;pageIndex++)
            {
                ConnectPage(activeUri.SaveDevice[pageIndex], firstNames, sessionToken);
            }
        }
        /// <summary>
        /// Labels one page, hands the label and copied settings to the page's HideQueue, then
        /// stores a log entry for the run. The three arguments are checked for null before any work
        /// starts.
        /// </summary>
        public static void ConnectPage(PackageResolver activeUri, ViewDictionary firstNames, EmulatorFactory sessionToken)
        {
            if (activeUri == null)
            {
                throw new ArgumentNullException("activeUri");
            }
            if (firstNames == null)
            {
                throw new ArgumentNullException("idStrings");
            }
            if (sessionToken == null)
            {
                throw new ArgumentNullException("rootCollection");
            }
            var compressionLevel = new PaneScope();
            compressionLevel[DomainList.dataInstance] = DomainList.nextGenerator;
            compressionLevel[DomainList.cancelMap] = DomainList.previousCategory;
            // Taken before any page work, so the log entry records the numbering settings that
            // were in force for this call.
            var nextBase64 = firstNames.AttachToolbar();
            // A page without CopyCondition is numbered as index 0; otherwise its position in the
            // parent's SaveDevice list is used. With start 1 and width 4, the tenth page (index 9)
            // gets the label 000A.
            var previousPartition = 0;
            if (activeUri.CopyCondition is not null)
            {
                previousPartition = activeUri.CopyCondition.SaveDevice.IndexOf(activeUri);
            }
            var rightText = firstNames.FormatNetwork(previousPartition);
            // Settings from sessionToken are copied onto fresh objects for this call;
            // PublishTreeNode and AttachToolbar may be null because EmulatorFactory does not
            // reject null for them.
            var newIndex = new StubDesigner(sessionToken.BuildAssembly, null, sessionToken.AllocateSymbol);
            var newWriter = new CommandType();
            newWriter.BuildSymbol = sessionToken.ShowToolbox.AllocateDockingPane;
            newWriter.Reduce = sessionToken.ShowToolbox.DisconnectFile;
            newWriter.FormatTreeNode = sessionToken.PublishTreeNode;
            newWriter.OrderStream = sessionToken.AttachToolbar;
            compressionLevel[DomainList.sessionInitialized] = new SelectionResolver(rightText);
            // The dictionary passed here already carries the label under sessionInitialized; the
            // label is passed again with the copied settings in the next call, and
            // UnregisterActivity comes last.
            activeUri.HideQueue.UncheckTextFile("SURLY_0", compressionLevel);
            activeUri.HideQueue.ExtractActivator(rightText, newIndex, newWriter);
            activeUri.HideQueue.UnregisterActivity();
            // Reuses the page's existing log dictionary, or creates and stores a new one when the
            // slot is empty or holds another type.
            if (activeUri.EditComponent[DomainList.logInitialized] is not PaneScope activityLine)
            {
                activityLine = new PaneScope();
                activeUri.EditComponent[DomainList.logInitialized] = activityLine;
            }
            var newLog = new PaneScope();
            // Writing under the fixed key CURRENT_LOG replaces any earlier entry for the page, so
            // only the latest run is kept; its "succeeded" status is what FormatNetwork later
            // matches to clear it.
            activityLine["CURRENT_LOG"] = newLog;
            newLog["timestamp"] = new SelectionResolver(ConfigOptions.CloseReference(DateTime.Now));
            newLog["status"] = new StubToken("succeeded");
            newLog["printed"] = new SelectionResolver(nextBase64);
        }
        /// <summary>
        /// Runs a PcitureSite with TestStub left false over every PcitureLayout in the page's
        /// ProjectCollection and returns the last string it collected. Returns an empty string when
        /// the slot holds no ProjectCollection or nothing was collected; entries of other types are
        /// skipped.
        /// </summary>
        public static string ListImage(PackageResolver page)
        {
            var printed = "";
            if (page.SelectServer[DomainList.sessionInitialized] is ProjectCollection fontServer)
            {
                var root = new PcitureSite(page, null);
                root.OpenTreeNode = page.SelectServer;
                for (var footerIndex = 0;footerIndex < fontServer.LoadDirectory;footerIndex++)
                {
                    if (fontServer[footerIndex] is PcitureLayout colorState)
                    {
                        root.DisposeStub(colorState.OpenTreeNode, true, false);
                    }
                }
                root.ResolveDeployment();
                // Only the final collected value is returned, so if the values A then B were
                // collected, the result is B.
                if (root.GenerateLine.Count > 0)
                {
                    printed = root.GenerateLine[root.GenerateLine.Count - 1];
                }
            }

            return printed;
        }
        /// <summary>
        /// Strips marked content from the page's layouts first, then clears succeeded entries from
        /// the page's EditComponent dictionaries.
        /// </summary>
        public static void AllocateDockingPane(PackageResolver page)
        {
            DisconnectFile(page);
            FormatNetwork(page.EditComponent);
        }

        /// <summary>
        /// Rebuilds the content of every PcitureLayout in the page's ProjectCollection in stripping
        /// mode. Layouts flagged with GenerateEmulator are buffered together and merged into one
        /// layout; each unflagged one is rebuilt on its own.
        /// </summary>
        private static void DisconnectFile(PackageResolver page)
        {
            if (page.SelectServer[DomainList.sessionInitialized] is ProjectCollection fontServer)
            {
                var root = new PcitureSite(page, null);
                root.OpenTreeNode = page.SelectServer;
                // TestStub true routes every operator to ReplacePlugin, which copies only kept
                // operators into ExitTextFile.
                root.TestStub = true;
                var memory = new OptionsSet();
                // usedStart stays -1 while no run is open; numberCleared counts the entries
                // buffered into memory for the current run.
                var usedStart = -1;
                var usedEnd = 0;
                var numberCleared = 0;
                // Parses the buffered run once and puts the output, as a single block, in the
                // run's first slot.
                void MergeRun()
                {
                    // Rewinds the buffer so DisposeStub reads the run from its start; the fresh
                    // ExitTextFile keeps earlier output out of this block.
                    memory.Position = 0;
                    root.ExitTextFile = new OptionsSet();
                    root.DisposeStub(memory, true, false);
                    root.ExitTextFile.Position = 0;
                    var colorState = new PcitureLayout();
                    colorState[DomainList.parentKeywords] = DomainList.nextWrapper;
                    colorState.ReplaceCommand = CommandFactory.AttachToolbar(root.ExitTextFile);
                    // Calls SplitDomain at the run's first index once per extra entry, so a run of
                    // three makes two calls, and then overwrites that first slot with the merged
                    // layout.
                    while (numberCleared > 1)
                    {
                        fontServer.SplitDomain(usedStart);
                        numberCleared--;
                    }
                    fontServer[usedStart] = colorState;
                }
                for (var colorIndex = usedEnd;colorIndex < fontServer.LoadDirectory;colorIndex++)
                {
                    if (fontServer[colorIndex] is PcitureLayout colorState)
                    {
                        // Flagged layouts are not rebuilt one by one; their content is appended to
                        // memory, and the first one's index marks where the run starts.
                        if (colorState.GenerateEmulator == true)
                        {
                            if (usedStart < 0)
                            {
                                usedStart = colorIndex;
                            }
                            colorState.OpenTreeNode.WriteTo(memory);
                            numberCleared++;
                        }
                        else
                        {
                            // A non-zero buffer position means a run is open, and this unflagged
                            // entry ends it.
                            if (memory.Position > 0)
                            {
                                MergeRun();
                                // Setting the index back to usedStart makes the loop's increment
                                // revisit the unflagged entry that ended the run, which now
                                // follows the merged slot. With the buffer emptied, that entry is
                                // then rebuilt on its own in the branch below.
                                colorIndex = usedStart;
                                usedStart = -1;
                                numberCleared = 0;
                                memory.SetLength(0);
                            }
                            else
                            {
                                // Parses the single entry's own content into a fresh ExitTextFile
                                // and stores it back. Entries that carry parentKeywords are
                                // wrapped by CommandFactory.AttachToolbar; the others keep the raw
                                // output.
                                root.ExitTextFile = new OptionsSet();
                                root.DisposeStub(colorState.OpenTreeNode, true, false);
                                root.ExitTextFile.Position = 0;
                                if (colorState[DomainList.parentKeywords] is not null)
                                {
                                    colorState.ReplaceCommand = CommandFactory.AttachToolbar(root.ExitTextFile);
                                }
                                else
                                {
                                    colorState.ReplaceCommand = root.ExitTextFile;
                                }
                            }
                        }
                    }
                }
                // A run that reaches the end of the collection has no unflagged entry after it to
                // trigger the merge, so it is merged here.
                if (memory.Position > 0)
                {
                    MergeRun();
                }
            }
        }

        /// <summary>
        /// Sets to null each entry of the logInitialized dictionary whose status is "succeeded". It
        /// then recurses into each syncObject entry under parentSyncObject whose status is
        /// "succeeded", so nested dictionaries get the same cleanup. Entries with no status read as
        /// empty and are left in place.
        /// </summary>
        private static void FormatNetwork(PaneScope activeUri)
        {
            if (activeUri[DomainList.logInitialized] is PaneScope sessionData)
            {
                var idKeys = sessionData.CopyCondition;
                foreach (var id in idKeys)
                {
                    if (sessionData[id] is PaneScope logData)
                    {
                        var status = logData.RebuildXmlFile("status", "");
                        if (status == "succeeded")
                        {
                            sessionData[id] = null;
                        }
                    }
                }
            }
            if (activeUri[DomainList.parentSyncObject] is PaneScope globalName)
            {
                if (globalName[DomainList.syncObject] is PaneScope dialogData)
                {
                    var dialogKeys = dialogData.CopyCondition;
                    foreach (var dialogId in dialogKeys)
                    {
                        if (dialogData[dialogId] is PaneScope transState)
                        {
                            var transOpen = transState.RebuildXmlFile("status", "");
                            if (transOpen == "succeeded")
                            {
                                FormatNetwork(transState);
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Bundles the settings ConnectPage reads. The constructor fills the first three with default
    /// objects and their setters reject null; PublishTreeNode and AttachToolbar start null and
    /// accept null.
    /// </summary>
    public class EmulatorFactory
    {
        private PluginTable activeUri;
        private ViewStream firstNames;
        private XmlFileLoader sessionToken;
        private TemplateStream outputAvailable;
        private IconDictionary categoryAvailable;
        public EmulatorFactory()
        {
            activeUri = new BookmarkEditor(default(FileLoader), 10);
            firstNames = new ViewStream(new OptionsQueue());
            sessionToken = new XmlFileLoader(0, 0);
        }
        public PluginTable BuildAssembly
        {
            get
            {
                return activeUri;
            }
            set
            {
                if (value is null)
                {
                    throw new ArgumentNullException("value");
                }
                activeUri = value;
            }
        }
        public ViewStream AllocateSymbol
        {
            get
            {
                return firstNames;
            }
            set
            {
                if (value is null)
                {
                    throw new ArgumentNullException("value");
                }
                firstNames = value;
            }
        }
        public XmlFileLoader ShowToolbox
        {
            get
            {
                return sessionToken;
            }
            set
            {
                if (value is null)
                {
                    throw new ArgumentNullException("value");
                }
                sessionToken = value;
            }
        }
        public TemplateStream PublishTreeNode
        {
            get
            {
                return outputAvailable;
            }
            set
            {
                outputAvailable = value;
            }
        }
        public IconDictionary AttachToolbar
        {
            get
            {
                return categoryAvailable;
            }
            set
            {
                categoryAvailable = value;
            }
        }
    }
    /// <summary>
    /// Handles content operators in one of two modes chosen by TestStub. Collecting mode
    /// (ShowServer) gathers "parent" strings into GenerateLine, including those from nested
    /// XObjects. Stripping mode (ReplacePlugin) copies the raw bytes of kept operators into
    /// ExitTextFile and drops marked-content blocks whose property list has status "succeeded".
    /// </summary>
    internal class PcitureSite : DirectoryCollection
    {
        private bool idEnabled;
        /// <summary>
        /// Reusable 8192-byte copy buffer that ReplacePlugin uses to move stream bytes in chunks.
        /// </summary>
        private byte[] colorCount;
        private OptionsSet lockInstance;
        /// <summary>
        /// Nesting depth of the marked-content block being dropped; zero means operators are kept.
        /// </summary>
        private int messageCollection;
        /// <summary>
        /// Stream position where the dropped block began; negative when no block is open, -2 before
        /// any block and -1 after one has closed.
        /// </summary>
        private long uriSet;
        private System.Collections.Generic.List<string> rootReason;
        internal PcitureSite(SolutionEditor page, byte[] buffer) : base(page, buffer)
        {
            rootReason = [];
            lockInstance = new OptionsSet();
            colorCount = new byte[8192];
            messageCollection = 0;
            uriSet = -2;
        }
        internal bool TestStub
        {
            get
            {
                return idEnabled;
            }
            set
            {
                idEnabled = value;
            }
        }
        internal OptionsSet ExitTextFile
        {
            get
            {
                return lockInstance;
            }
            set
            {
                lockInstance = value;
            }
        }
        internal System.Collections.Generic.List<string> GenerateLine
        {
            get
            {
                return rootReason;
            }
        }
        /// <summary>
        /// Sends each operator to ReplacePlugin when TestStub is set, otherwise to ShowServer; the
        /// two paths never both run for one operator.
        /// </summary>
        public override void HideQueue(GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType operatorType, double[] operands, System.Collections.Generic.List<IconType> objects)
        {
            if (idEnabled)
            {
                ReplacePlugin(operatorType, operands, objects);
                return;
            }
            ShowServer(operatorType, operands, objects);
        }
        internal void ShowServer(GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType operatorType, double[] operands, System.Collections.Generic.List<IconType> objects)
        {
            switch (operatorType)
            {
                case DisplayXObject:
                {
                    var usedLayout = objects[0] as StubToken;
                    // Resolves the name in objects[0] through EnableConnection, using the current
                    // optionsCount and the syncObject key; any result that is not a PcitureLayout
                    // is ignored.
                    var nextManagement = SolutionEditor.EnableConnection(optionsCount as PaneScope, DomainList.syncObject, usedLayout) as PcitureLayout;
                    if (nextManagement is not null)
                    {
                        var private1Driver = nextManagement.RebuildXmlFile("status", "");
                        if (private1Driver == "succeeded")
                        {
                            var nextRules = new PcitureSite(parentSession, pathAvailable);
                            // The current optionsCount is stored on the layout under idID only for
                            // the nested parse and is cleared right after it.
                            nextManagement[DomainList.idID] = optionsCount as PaneScope;
                            nextRules.OpenTreeNode = nextManagement;
                            // The child site inherits the mode flag, and its collected strings are
                            // appended after ours in the same order.
                            nextRules.TestStub = idEnabled;
                            nextRules.DisposeStub(nextManagement.OpenTreeNode, true, false);
                            nextManagement[DomainList.idID] = null;
                            for (var printIndex = 0;printIndex < nextRules.GenerateLine.Count;printIndex++)
                            {
                                rootReason.Add(nextRules.GenerateLine[printIndex]);
                            }
                        }
                    }
                    break;
                }
                // Skips over the inline image data without interpreting it. A leading "%%" is consumed
                // as a unit.
                case BeginImageData:
                {
                    var newConnection = childData.ShowToolbox(pathAvailable, 0, 1);
                    var previousGeneration = childData.DisconnectFile.ReadByte();
                    if (previousGeneration == '%')
                    {
                        if (childData.DisconnectFile.Peek() == '%')
                        {
                            previousGeneration = childData.DisconnectFile.ReadByte();
                        }
                    }
                    var systemReleaseId = 0;
                    // Stops at end of stream, or at a backslash followed by '%' when the byte
                    // after that '%' passes PaneLoader.DisconnectFile. The byte before the
                    // backslash must also pass it, be '%', or be 0, which is its starting value.
                    // systemReleaseId holds that earlier byte; after a backslash it becomes the
                    // byte that followed the backslash.
                    while (previousGeneration != -1)
                    {
                        if (previousGeneration == '\\')
                        {
                            previousGeneration = childData.DisconnectFile.ReadByte();
                            if (previousGeneration == '%' && PaneLoader.DisconnectFile(childData.DisconnectFile.Peek()) && (PaneLoader.DisconnectFile(systemReleaseId) || systemReleaseId == 0 || systemReleaseId == '%'))
                            {
                                break;
                            }
                        }
                        systemReleaseId = previousGeneration;
                        previousGeneration = childData.DisconnectFile.ReadByte();
                    }
                    break;
                }
                case BeginMarkedContentPropertyList:
                {
                    // Requires a second operand that is a dictionary with status "succeeded"; a
                    // non-empty "parent" value from it is collected, and an empty one is not.
                    if (objects.Count > 1)
                    {
                        var usedLayout = objects[1] as PaneScope;
                        if (usedLayout is not null)
                        {
                            var private1Driver = usedLayout.RebuildXmlFile("status", "");
                            if (private1Driver == "succeeded")
                            {
                                var fileSet = usedLayout.RebuildXmlFile("parent", "");
                                if (fileSet != "")
                                {
                                    rootReason.Add(fileSet);
                                }
                            }
                        }
                    }
                    break;
                }
            }
        }
        internal void ReplacePlugin(GARSALIX.Components.PDF4NET.Graphics.Operators.PDFContentStreamOperatorType operatorType, double[] operands, System.Collections.Generic.List<IconType> objects)
        {
            // Measured before the switch: the span between nameSet and messageDisposed, which is
            // copied to the output when this operator is kept.
            var range = messageDisposed - nameSet;
            switch (operatorType)
            {
                case BeginMarkedContentPropertyList:
                {
                    // While a block is already being dropped, any property-list marker only
                    // deepens the nesting. Outside one, only a marker whose dictionary has status
                    // "succeeded" opens a dropped block and records its start.
                    if (messageCollection > 0)
                    {
                        messageCollection += 1;
                    }
                    else
                    {
                        if (objects.Count > 1)
                        {
                            var usedLayout = objects[1] as PaneScope;
                            if (usedLayout is not null)
                            {
                                var private1Driver = usedLayout.RebuildXmlFile("status", "");
                                if (private1Driver == "succeeded")
                                {
                                    messageCollection += 1;
                                    uriSet = nameSet;
                                }
                            }
                        }
                    }
                    break;
                }
                case BeginMarkedContent:
                {
                    if (messageCollection > 0)
                    {
                        messageCollection += 1;
                    }
                    break;
                }
                case EndMarkedContent:
                {
                    if (messageCollection > 0)
                    {
                        messageCollection -= 1;
                    }
                    break;
                }
            }
            // For example, a property-list marker with status "succeeded" sets the depth to 1, and
            // a nested BeginMarkedContent makes it 2. Two EndMarkedContent bring it back to 0, and
            // none of these four operators is copied, because the last one closes the block while
            // uriSet is still set. A later EndMarkedContent at depth 0 finds uriSet at -1 and is
            // copied.
            if (messageCollection == 0)
            {
                if (operatorType != EndMarkedContent || uriSet < 0)
                {
                    // The base handler runs only for kept operators. The stream is then
                    // repositioned to nameSet, and the span is copied into lockInstance in chunks
                    // of at most 8192 bytes.
                    base.HideQueue(operatorType, operands, objects);
                    childData.DisconnectFile.Position = nameSet;
                    while (range > 0)
                    {
                        var private0Var = (int)Math.Min(range, colorCount.Length);
                        private0Var = childData.DisconnectFile.Read(colorCount, 0, private0Var);
                        lockInstance.Write(colorCount, 0, private0Var);
                        range -= private0Var;
                    }
                }
                if (operatorType == EndMarkedContent && uriSet >= 0)
                {
                    // Resetting to -1 lets later EndMarkedContent operators at depth 0 be kept.
                    uriSet = -1;
                }
            }
        }
    }
    /// <summary>
    /// Numbering settings for page labels: start 1, width 4 and empty prefix and suffix by default.
    /// A null prefix or suffix is stored as an empty string.
    /// </summary>
    public class ViewDictionary
    {
        private int start;
        private int width;
        private string prefix;
        private string suffix;
        public ViewDictionary()
        {
            start = 1;
            width = 4;
            prefix = "";
            suffix = "";
        }
        public int BuildAssembly
        {
            get
            {
                return start;
            }
            set
            {
                start = value;
            }
        }
        public int AllocateSymbol
        {
            get
            {
                return width;
            }
            set
            {
                width = value;
            }
        }
        public string ShowToolbox
        {
            get
            {
                return prefix;
            }
            set
            {
                prefix = value ?? "";
            }
        }
        public string PublishTreeNode
        {
            get
            {
                return suffix;
            }
            set
            {
                suffix = value ?? "";
            }
        }
        /// <summary>
        /// Joins the four settings with hyphens using the invariant culture; the defaults give
        /// "1-4--".
        /// </summary>
        internal string AttachToolbar()
        {
            var currentCulture = System.Globalization.CultureInfo.InvariantCulture;
            var currentUI = "{0}-{1}-{2}-{3}";
            var currentLoader = new object[]
            {
                start,
                width,
                prefix,
                suffix
            };
            var private3Registry = string.Format(currentCulture, currentUI, currentLoader);
            return private3Registry;
        }
        /// <summary>
        /// Builds prefix, then start+index as uppercase hex left-padded with '0' to width, then
        /// suffix. With the defaults, index 9 gives 1+9=10, "A", "000A". PadLeft never truncates,
        /// so a longer hex value keeps all its digits, and a negative width makes PadLeft throw.
        /// </summary>
        public virtual string FormatNetwork(int index)
        {
            var msgPart = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:X}", this.start + index).PadLeft(width, '0');
            var mpUid = prefix + msgPart + suffix;
            return mpUid;
        }
    }
}
