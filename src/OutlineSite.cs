/*
 * Places the content of each item into a destination rectangle by building a scale-and-offset
 * matrix, then runs nested SymbolLoader instances whose events are routed back into this class and
 * mostly forwarded to the FormCollection in defineText. The constructor fixes the state that every
 * run shares: the PackageResolver, the index in subDomains, the error list, a byte buffer and a
 * StreamService. The buffer and stream are reused from the MemoryHelper's connection when it
 * supplies them. EnableNetwork, called directly or once per resolver item by CopyIcon, copies
 * per-call settings into fields and then hands over to InsertActivator, which computes the matrix
 * and calls ReduceMenuItem. ReduceMenuItem registers a loader in replaceTemplate, subscribes
 * handlers with DeleteConfig, runs it, and in a finally block unsubscribes it and removes it.
 * Several handlers call back into ReduceMenuItem, so these runs can nest.
 */
using System;
using System.Collections.Generic;
using GARSALIX.Components.PDF4NET.Graphics;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class OutlineSite
    {
        /// <summary>
        /// Stream shared by every SymbolLoader created here and written by ExitNetwork. Parameters
        /// of many methods are also named lineID, so code that means this field writes this.lineID.
        /// </summary>
        private StreamService lineID;
        /// <summary>
        /// Computed on each EnableNetwork call and passed unchanged to every SymbolLoader built
        /// afterwards.
        /// </summary>
        private bool services;
        /// <summary>
        /// Taken from MemoryHelper.DisposeProject in EnableNetwork, with one specific value swapped
        /// for another, then passed to every SymbolLoader.
        /// </summary>
        private int connectTreeNode;
        /// <summary>
        /// Byte buffer handed to every SymbolLoader. It is either the connection's FormatNetwork
        /// array or a new array of a fixed size.
        /// </summary>
        private byte[] codePage;
        /// <summary>
        /// Set once in the constructor and set again by EnableNetwork from whether a particular key
        /// is in the options dictionary. ReduceMenuItem and ReplaceOptions read it to decide
        /// whether to call QueueInfo.DisconnectFile.
        /// </summary>
        private bool isAvailable;
        private PackageResolver updateNow;
        /// <summary>
        /// Index fixed at construction. OpenDockingPane returns it, every SymbolLoader receives it,
        /// and error entries in bufferedPath record it.
        /// </summary>
        private int subDomains;
        /// <summary>
        /// The list object passed to the constructor, stored without a copy. EnableNetwork appends
        /// a PageTable entry to it for each exception it does not rethrow, so the caller sees those
        /// entries in its own list.
        /// </summary>
        private List<PageTable> bufferedPath;
        private ReferenceTree fontGroup;
        private MenuItemCollection bookmarkTable;
        /// <summary>
        /// Receiver of nearly all the event handlers below; most of them do nothing except forward
        /// to it.
        /// </summary>
        private FormCollection defineText;
        /// <summary>
        /// Holds the loaders that ReduceMenuItem is currently running, so that ShowContext can
        /// reach them. Each one is added before its run starts and removed in a finally block.
        /// </summary>
        private List<SymbolLoader> replaceTemplate;
        /// <summary>
        /// Flag set rebuilt on every EnableNetwork call from the option keys and attached to each
        /// loader through RebuildDeployment.
        /// </summary>
        private TreeNodeLoader labelContext;
        private PcitureToken fieldCaption;
        /// <summary>
        /// Dictionary copied from MemoryHelper.ExitMemory and passed to every SymbolLoader.
        /// </summary>
        private Dictionary<long, object> userNode;
        private ServerProvider popupID;
        private PaneScope messageMap;
        /// <summary>
        /// When true, EnableNetwork returns right after storing its settings and flags, so no
        /// placement runs. Both the constructor and ShowContext set it from a looked-up value.
        /// </summary>
        private bool bufferChar;

        /// <summary>
        /// The lineID parameter here is a PackageResolver and is stored in updateNow; the
        /// StreamService field with the same name is filled later in this constructor. codePage is
        /// likewise the list that goes into bufferedPath, not the byte buffer.
        /// </summary>
        internal OutlineSite(PackageResolver lineID, int services, MemoryHelper connectTreeNode, List<PageTable> codePage)
        {
            updateNow = lineID;
            replaceTemplate = new List<SymbolLoader>();
            bufferChar = LineTableEditorAttribute.AllocateDockingPane(89614) != 0;
            isAvailable = LineTableEditorAttribute.AllocateDockingPane(89618) != 0;
            subDomains = services;
            bufferedPath = codePage;
            // Reuses the connection's buffer when there is one, so the connection and the loaders
            // share the same bytes; otherwise a new array of a looked-up length is allocated.
            if (connectTreeNode.OpenConnection.FormatNetwork != null)
            {
                this.codePage = connectTreeNode.OpenConnection.FormatNetwork;
            }
            else
            {
                this.codePage = new byte[LineTableEditorAttribute.AllocateDockingPane(89622)];
            }

            // A reused stream gets EnableVector called on it before use. A new StreamService is
            // used as built, without that call.
            if (connectTreeNode.OpenConnection.BuildAssembly != null)
            {
                this.lineID = connectTreeNode.OpenConnection.BuildAssembly;
                this.lineID.EnableVector();
            }
            else
            {
                this.lineID = new StreamService();
            }
        }

        internal int OpenDockingPane
        {
            // Gives the index fixed at construction, unchanged by anything else in this class.
            get { return subDomains; }
        }

        internal void ShowContext()
        {
            // Setting bufferChar here affects the next EnableNetwork call, which returns early
            // while it is true.
            bufferChar =
                LineTableEditorAttribute.AllocateDockingPane(88638) != 0;
            // Calls EnableForm on the loaders currently registered in replaceTemplate. Both the
            // start index and the step come from lookups, and the loop does nothing when the list
            // is empty.
            for (int childValues = LineTableEditorAttribute.AllocateDockingPane(88642); childValues < replaceTemplate.Count; childValues += LineTableEditorAttribute.AllocateDockingPane(88646))
            {
                replaceTemplate[childValues].EnableForm();
            }
        }

        internal void EnableNetwork(GroupList lineID, FormCollection services, double childValues, double deleteOutline, MemoryHelper valuesEnabled, Dictionary<string, string> updateNow, int subDomains)
        {
            // Per-call state from the MemoryHelper, kept in fields so that ReduceMenuItem and
            // DisableFunction can pass it to every loader they create during this call.
            popupID = valuesEnabled.SelectServer;
            messageMap = valuesEnabled.FreeOutline;
            fieldCaption = valuesEnabled.ReduceMenuItem;
            userNode = valuesEnabled.ExitMemory;
            // isAvailable and labelContext.AttachToolbar are tested against the same key, so they
            // always agree after this call.
            isAvailable = updateNow.ContainsKey(ToolboxStream.ListImage(373644));
            fontGroup = valuesEnabled.EditIcon;
            labelContext = new TreeNodeLoader();
            // Each flag is true only when its key is present. The dictionary values are never
            // read.
            labelContext.ShowToolbox = updateNow.ContainsKey(ToolboxStream.ListImage(373776));
            labelContext.AttachToolbar = updateNow.ContainsKey(ToolboxStream.ListImage(373644));
            labelContext.CloseReference = updateNow.ContainsKey(ToolboxStream.ListImage(373809));
            labelContext.FormatTreeNode = updateNow.ContainsKey(ToolboxStream.ListImage(373846));
            labelContext.OrderStream = updateNow.ContainsKey(ToolboxStream.ListImage(373871));
            labelContext.BuildSymbol = updateNow.ContainsKey(ToolboxStream.ListImage(373910));
            // Settings and flags are already stored at this point, so an early return still leaves
            // them in place for later handlers.
            if (bufferChar)
            {
                return;
            }

            // When the context is a viewer context or DisposeProject passes a threshold, the flag
            // comes from a lookup; otherwise it is true only when the FormCollection is an
            // OutlineOptions.
            this.services = (valuesEnabled.IsViewerContext || valuesEnabled.DisposeProject > LineTableEditorAttribute.AllocateDockingPane(88754))
                ? LineTableEditorAttribute.AllocateDockingPane(88758) != 0
                : services is OutlineOptions;
            this.connectTreeNode = valuesEnabled.DisposeProject;
            // One specific DisposeProject value is swapped for another before the value is handed
            // to loaders.
            if (this.connectTreeNode == LineTableEditorAttribute.AllocateDockingPane(88762))
            {
                this.connectTreeNode = LineTableEditorAttribute.AllocateDockingPane(88766);
            }

            try
            {
                SymbolLoader newRule = new SymbolLoader(userNode, this.subDomains, bufferedPath, codePage, valuesEnabled.OpenConnection.AllocateSymbol, valuesEnabled.SelectServer, valuesEnabled.FreeOutline, this.services, this.connectTreeNode);
                // subDomains here is the method parameter, which hides the field of the same name.
                // The placement therefore uses the value the caller passed, while the loader built
                // just above uses this.subDomains.
                InsertActivator(lineID, subDomains);
                // Runs only when InsertActivator returns without throwing.
                services.SaveBuilder();
            }
            catch (PathSettings)
            {
                // A PathSettings exception is rethrown only when EditIcon is zero or equals one
                // looked-up value. In any other case it is swallowed and, unlike the general case,
                // nothing is added to bufferedPath.
                if (valuesEnabled.EditIcon == 0 ||
                    valuesEnabled.EditIcon == (ReferenceTree)LineTableEditorAttribute.AllocateDockingPane(88770))
                {
                    throw;
                }
            }
            catch (MemoryFactory)
            {
                // A MemoryFactory exception is rethrown only for one EditIcon value and is
                // otherwise dropped silently.
                if (valuesEnabled.EditIcon == (ReferenceTree)LineTableEditorAttribute.AllocateDockingPane(88778))
                {
                    throw;
                }
            }
            catch (Exception ex)
            {
                // Any other exception is rethrown for one EditIcon value. Otherwise it becomes a
                // PageTable entry carrying the index and the exception message, so processing
                // continues and the failure is only recorded.
                if (valuesEnabled.EditIcon == (ReferenceTree)LineTableEditorAttribute.AllocateDockingPane(88782))
                {
                    throw;
                }

                PageTable newPartition = new PageTable(this.subDomains, (VectorInfo)LineTableEditorAttribute.AllocateDockingPane(88786), ex.Message);
                bufferedPath.Add(newPartition);
            }
        }

        /// <summary>
        /// Builds every layout of the page in turn onto the given collection, with the same size,
        /// options and page properties for each. The target surface is the one the collection
        /// already draws into.
        /// </summary>
        internal void CopyIcon(MethodSite lineID, FormCollection services, double childValues, double deleteOutline, MemoryHelper valuesEnabled, Dictionary<string, string> updateNow)
        {
            // this.updateNow is the PackageResolver field. The unqualified updateNow is the
            // options dictionary parameter, which hides the field and is passed on to each call.
            // Each IncreaseAssistant item gets one EnableNetwork call with the field subDomains.
            for (int index = 0; index < this.updateNow.IncreaseAssistant.Count; index++)
            {
                EnableNetwork(this.updateNow.IncreaseAssistant[index], services, childValues, deleteOutline, valuesEnabled, updateNow, subDomains);
            }
        }

        /// <summary>
        /// Finds the component to place and the destination rectangle, builds a six-value matrix
        /// that maps the component's box onto that rectangle, and hands both to ReduceMenuItem. It
        /// does nothing when no component, no rectangle or no source box is found.
        /// </summary>
        private void InsertActivator(GroupList lineID, int services)
        {
            PcitureLayout startDesigner = null;

            MemoryStream memoryStream = lineID as MemoryStream;
            if (memoryStream != null)
            {
                // For a MemoryStream the ResourceHelper is picked by mode. For one mode value it
                // depends on QuoteEmulator; for a second value it is always ClearRegistry; for any
                // other value it is SortTextFile.
                ResourceHelper alwaysDesigner = services == LineTableEditorAttribute.AllocateDockingPane(88790)
                    ? memoryStream.QuoteEmulator ? memoryStream.ClearRegistry : memoryStream.SortTextFile
                    : services == LineTableEditorAttribute.AllocateDockingPane(88794)
                        ? memoryStream.ClearRegistry
                        : memoryStream.SortTextFile;
                if (alwaysDesigner != null)
                {
                    startDesigner = alwaysDesigner.EditComponent as PcitureLayout;
                }
            }
            else
            {
                if (lineID.RebuildDeployment != null)
                {
                    startDesigner = lineID.RebuildDeployment.EditComponent as PcitureLayout;
                }
            }

            // The fallback applies only to objects that are not a MemoryStream. When both
            // DeleteRegistry values exceed their thresholds, OpenDialog is called and
            // RebuildDeployment is read again, because the first read returned nothing.
            if ((startDesigner == null) && memoryStream == null)
            {
                if (lineID.DeleteRegistry != null)
                {
                    ProcessLayout pictureSet = lineID.DeleteRegistry;
                    if ((pictureSet.AllocateSymbol > LineTableEditorAttribute.BuildAssembly(88802)) &&
                        (pictureSet.ShowToolbox > LineTableEditorAttribute.BuildAssembly(88810)))
                    {
                        lineID.OpenDialog(LineTableEditorAttribute.AllocateDockingPane(88822) != 0);
                        if (lineID.RebuildDeployment != null)
                        {
                            startDesigner = lineID.RebuildDeployment.EditComponent as PcitureLayout;
                        }
                    }
                }
            }

            // If we have a start designer
            if (startDesigner != null)
            {
                // The destination rectangle comes from the lineList entry. SplitDrive returns it
                // as left, bottom, right, top with each pair in ascending order, so the width and
                // height computed below are never negative.
                ProjectCollection loader2 = lineID.RebuildConnection[DomainList.lineList] as ProjectCollection;
                if (loader2 != null)
                {
                    double destFilterTable, destErrorContext, destTextNode, destTreeCondition;
                    SplitDrive(loader2, out destFilterTable, out destErrorContext, out destTextNode, out destTreeCondition);

                    double destOutline = destTextNode - destFilterTable;
                    double destCols = destTreeCondition - destErrorContext;
                    ProjectCollection loader = startDesigner[DomainList.rootCancel] as ProjectCollection;
                    // Placement goes ahead only when the component has a rootCancel box and the
                    // destination width and height differ from given values and stay below given
                    // limits.
                    if ((loader != null) && (destOutline != LineTableEditorAttribute.BuildAssembly(88826)) &&
                        (destCols != LineTableEditorAttribute.BuildAssembly(88834)) &&
                        (destOutline < LineTableEditorAttribute.BuildAssembly(88842)) && (destCols < LineTableEditorAttribute.BuildAssembly(88850)))
                    {
                        // The source box is written straight into the array elements through out
                        // parameters and is then ordered by SplitDrive.
                        double[] setTreeNode = new double[LineTableEditorAttribute.AllocateDockingPane(88862)];
                        SplitDrive(loader, out setTreeNode[LineTableEditorAttribute.AllocateDockingPane(88866)], out setTreeNode[LineTableEditorAttribute.AllocateDockingPane(88870)], out setTreeNode[LineTableEditorAttribute.AllocateDockingPane(88874)], out setTreeNode[LineTableEditorAttribute.AllocateDockingPane(88878)]);

                        ProjectCollection amendmentConnect = startDesigner[DomainList.messageAvailable] as ProjectCollection;
                        // The component's own matrix comes from its messageAvailable entry, or
                        // from a new MenuItemCollection when that entry is missing. The box array
                        // is passed to DisconnectFile with this matrix before any of its entries
                        // are read.
                        MenuItemCollection setPcitureSet = amendmentConnect != null ? QueueInfo.AllocateDockingPane(amendmentConnect) : new MenuItemCollection();
                        QueueInfo.DisconnectFile(setPcitureSet, setTreeNode);

                        // The scale is destination size divided by source extent, and equal
                        // entries give a fallback value instead of dividing by zero. Example: a
                        // destination width of 200 over source entries 110 and 10 gives 200 / 100
                        // = 2.
                        double paperErrorContext = setTreeNode[LineTableEditorAttribute.AllocateDockingPane(88882)] == setTreeNode[LineTableEditorAttribute.AllocateDockingPane(88886)] ? LineTableEditorAttribute.BuildAssembly(88898) : (destOutline / (setTreeNode[LineTableEditorAttribute.AllocateDockingPane(88890)] - setTreeNode[LineTableEditorAttribute.AllocateDockingPane(88894)]));
                        double paperFilterTable = setTreeNode[LineTableEditorAttribute.AllocateDockingPane(88906)] == setTreeNode[LineTableEditorAttribute.AllocateDockingPane(88910)] ? LineTableEditorAttribute.BuildAssembly(88922) : (destCols / (setTreeNode[LineTableEditorAttribute.AllocateDockingPane(88914)] - setTreeNode[LineTableEditorAttribute.AllocateDockingPane(88918)]));
                        // By default the offset only moves the source origin to zero. Example: a
                        // source entry of 10 at scale 2 gives -20.
                        double paperTestPciture = -(setTreeNode[LineTableEditorAttribute.AllocateDockingPane(88930)] * paperErrorContext);
                        double paperTreeCondition = -(setTreeNode[LineTableEditorAttribute.AllocateDockingPane(88934)] * paperFilterTable);
                        // In this mode the offset also adds the destination corner. Example: a
                        // left of 50, a source entry of 10 and a scale of 2 give 50 - 20 = 30.
                        if (services == LineTableEditorAttribute.AllocateDockingPane(88938))
                        {
                            paperTestPciture = destFilterTable - (setTreeNode[LineTableEditorAttribute.AllocateDockingPane(88942)] * paperErrorContext);
                            paperTreeCondition = destErrorContext - (setTreeNode[LineTableEditorAttribute.AllocateDockingPane(88946)] * paperFilterTable);
                        }

                        DialogService newDialog = new DialogService();
                        // The matrix holds the two scales in its first and fourth positions and
                        // the two offsets in its last two. The second and third positions come
                        // from lookups.
                        newDialog.UncheckOptions = new MenuItemCollection(paperErrorContext, LineTableEditorAttribute.BuildAssembly(88950), LineTableEditorAttribute.BuildAssembly(88958), paperFilterTable, paperTestPciture, paperTreeCondition);
                        ReduceMenuItem(startDesigner, newDialog, LineTableEditorAttribute.AllocateDockingPane(88966) != 0);
                    }
                }
            }

        }

        private void SplitDrive(ProjectCollection lineID, out double services, out double connectTreeNode, out double codePage, out double isAvailable)
        {
            // Reads four values by looked-up index and then orders each pair. Example: reads of
            // 10, 50, 2 and 40 come out as 2, 40, 10 and 50.
            services = lineID.EditStream(LineTableEditorAttribute.AllocateDockingPane(88970));
            connectTreeNode = lineID.EditStream(LineTableEditorAttribute.AllocateDockingPane(88974));
            codePage = lineID.EditStream(LineTableEditorAttribute.AllocateDockingPane(88978));
            isAvailable = lineID.EditStream(LineTableEditorAttribute.AllocateDockingPane(88982));

            // We need to re-order the destArea coordinates if swapped
            if (codePage < services)
            {
                double save = codePage;
                codePage = services;
                services = save;
            }

            if (isAvailable < connectTreeNode)
            {
                double store = isAvailable;
                isAvailable = connectTreeNode;
                connectTreeNode = store;
            }
        }

        private void DeleteConfig(SymbolLoader lineID)
        {
            // Subscribes the same fourteen handlers that ExitMemory removes. The two lists have to
            // stay identical, or a loader keeps a reference to this object and keeps calling its
            // handlers after its run ends.
            lineID.firstMessage += FreeOutline;
            lineID.previousOptions += RebuildBuilder;
            lineID.sessionMap += ResolveSelection;
            lineID.uriDisposed += ExtractActivator;
            lineID.activeColor += CloseXmlFile;
            lineID.childValues += FreeSolution;
            lineID.childLog += TestRegistry;
            lineID.lastValues += ReduceVector;
            lineID.lineSet += ReplaceOptions;
            lineID.propStoreHandle += OrderEditor;
            lineID.lastKeywords += EnableActivity;
            lineID.captionCount += ReduceMenuItem;
            lineID.cancelToken += DisableFunction;
            lineID.urlHandle += ExitNetwork;
        }

        private void ExitMemory(SymbolLoader lineID)
        {
            // Mirrors DeleteConfig handler for handler. ReduceMenuItem and DisableFunction call it
            // after a loader finishes.
            lineID.firstMessage -= FreeOutline;
            lineID.previousOptions -= RebuildBuilder;
            lineID.sessionMap -= ResolveSelection;
            lineID.uriDisposed -= ExtractActivator;
            lineID.activeColor -= CloseXmlFile;
            lineID.childValues -= FreeSolution;
            lineID.childLog -= TestRegistry;
            lineID.lastValues -= ReduceVector;
            lineID.lineSet -= ReplaceOptions;
            lineID.propStoreHandle -= OrderEditor;
            lineID.lastKeywords -= EnableActivity;
            lineID.captionCount -= ReduceMenuItem;
            lineID.cancelToken -= DisableFunction;
            lineID.urlHandle -= ExitNetwork;
        }

        private void FreeOutline(DialogService lineID)
        {
            // Together with RebuildBuilder it forms a bracket around work on defineText:
            // DeleteIcon before it starts, OpenDockingPane after it ends.
            defineText.DeleteIcon(lineID);
        }

        private void RebuildBuilder(DialogService lineID)
        {
            // Closing half of the bracket that FreeOutline opens.
            defineText.OpenDockingPane(lineID);
        }

        private void ResolveSelection(DialogService lineID)
        {
            defineText.CopyIcon(lineID);
        }

        /// <summary>
        /// Uses the EditMethod, UnregisterActivity and ViewContext side of the DialogService, which
        /// DisableFunction fills when its flag is true. CloseXmlFile is the same method for the
        /// EnableTemplate and SaveDevice side.
        /// </summary>
        private void ExtractActivator(StreamService lineID, DialogService services, bool connectTreeNode)
        {
            if (services.EditMethod != null)
            {
                // For one kind of EditMethod that has a deployment context, the content is
                // replayed inside a DeleteIcon and OpenDockingPane bracket. It goes through
                // SplitDrive when the context has a BuildSymbol and through ResolveSelection with
                // bookmarkTable when it does not.
                if (((int)services.EditMethod.ReduceMenuItem == LineTableEditorAttribute.AllocateDockingPane(88986)) &&
                    (services.UnregisterActivity != null))
                {
                    if (services.UnregisterActivity.BuildSymbol != null)
                    {
                        defineText.DeleteIcon(services);
                        defineText.EnableNetwork(lineID, services);
                        defineText.SplitDrive(services.UnregisterActivity.BuildSymbol, services, LineTableEditorAttribute.AllocateDockingPane(88994) != 0, LineTableEditorAttribute.AllocateDockingPane(88998) != 0);
                        // RebuildDeployment is lowered by a looked-up amount before the bracket is
                        // closed.
                        services.RebuildDeployment -= LineTableEditorAttribute.AllocateDockingPane(89002);
                        defineText.OpenDockingPane(services);
                    }
                    else
                    {
                        defineText.DeleteIcon(services);
                        defineText.EnableNetwork(lineID, services);
                        defineText.ResolveSelection(lineID, services, bookmarkTable, LineTableEditorAttribute.AllocateDockingPane(89006) != 0);
                        services.RebuildDeployment -= LineTableEditorAttribute.AllocateDockingPane(89010);
                        defineText.OpenDockingPane(services);
                    }
                }
                else
                {
                    // Every other kind of EditMethod goes to defineText.InsertActivator with the
                    // caller's flag.
                    defineText.InsertActivator(lineID, services, connectTreeNode);
                }
            }
        }

        /// <summary>
        /// Same steps as ExtractActivator, but reads EnableTemplate and SaveDevice and passes the
        /// layout and flag on to EnableVector.
        /// </summary>
        private void CloseXmlFile(StreamService lineID, DialogService services, AssemblyLayout connectTreeNode, bool codePage)
        {
            if (services.EnableTemplate != null)
            {
                if (((int)services.EnableTemplate.ReduceMenuItem == LineTableEditorAttribute.AllocateDockingPane(89014)) &&
                    (services.SaveDevice != null))
                {
                    if (services.SaveDevice.BuildSymbol != null)
                    {
                        defineText.DeleteIcon(services);
                        defineText.EnableVector(lineID, services, connectTreeNode, codePage);
                        defineText.SplitDrive(services.SaveDevice.BuildSymbol, services, codePage, LineTableEditorAttribute.AllocateDockingPane(89022) != 0);
                        services.RebuildDeployment -= LineTableEditorAttribute.AllocateDockingPane(89026);
                        defineText.OpenDockingPane(services);
                    }
                    else
                    {
                        defineText.DeleteIcon(services);
                        defineText.EnableVector(lineID, services, connectTreeNode, codePage);
                        defineText.ResolveSelection(lineID, services, bookmarkTable, codePage);
                        services.RebuildDeployment -= LineTableEditorAttribute.AllocateDockingPane(89030);
                        defineText.OpenDockingPane(services);
                    }
                }
                else
                {
                    // Any other kind of EnableTemplate goes to defineText.ShowContext.
                    defineText.ShowContext(lineID, services, connectTreeNode, codePage);
                }
            }
        }

        private void FreeSolution(StreamService lineID, DialogService services, AssemblyLayout connectTreeNode, bool codePage)
        {
            // The template side is handled first and the method side second.
            CloseXmlFile(lineID, services, connectTreeNode, codePage);
            double oldValue = services.SplitIcon;
            // SplitIcon is saved and replaced for the ExtractActivator call when EditMenuItem
            // equals one value. It is put back only when the check afterwards holds, and that
            // check is made against a separately looked-up value.
            if (services.EditMenuItem == LineTableEditorAttribute.BuildAssembly(89034))
            {
                services.SplitIcon = LineTableEditorAttribute.BuildAssembly(89042);
            }

            ExtractActivator(lineID, services, codePage);
            if (services.EditMenuItem == LineTableEditorAttribute.BuildAssembly(89050))
            {
                services.SplitIcon = oldValue;
            }
        }

        private void TestRegistry(StreamService lineID, DialogService services, AssemblyLayout connectTreeNode, bool codePage)
        {
            // OpenDockingPane is called on the given stream before EnableVector receives it.
            lineID.OpenDockingPane();
            defineText.EnableVector(lineID, services, connectTreeNode, codePage);
        }

        private void ReduceVector(MethodLayout lineID, DialogService services)
        {
            // Both boolean arguments come from lookups and do not depend on the caller.
            defineText.SplitDrive(lineID, services, LineTableEditorAttribute.AllocateDockingPane(89058) != 0, LineTableEditorAttribute.AllocateDockingPane(89062) != 0);
        }

        private void OrderEditor(ImageQueue lineID, DialogService services)
        {
            // OrderEditor and EnableActivity pass the ImageQueue events straight through to
            // defineText.
            defineText.DeleteConfig(lineID, services);
        }

        private void EnableActivity(ImageQueue lineID, DialogService services)
        {
            defineText.ExitMemory(lineID, services);
        }


        /// <summary>
        /// Runs one nested SymbolLoader for a picture component. EmulatorHelper supplies the
        /// component's content, matrix and site, and the caller's DialogService supplies the
        /// placement. Its effects reach defineText inside a FreeOutline and RebuildBuilder bracket.
        /// InsertActivator, ReplaceOptions, EditIcon and the captionCount event all call it.
        /// </summary>
        private void ReduceMenuItem(PcitureLayout lineID, DialogService services, bool connectTreeNode)
        {
            // Works on a copy so that the caller's UncheckOptions is left as it was; newServices
            // receives the combined matrix.
            MenuItemCollection buildComponents = new MenuItemCollection(services.UncheckOptions);

            EmulatorHelper newDocument = new EmulatorHelper(lineID);

            // When the component has its own matrix, OpenDockingPane combines it with the caller's
            // placement.
            MenuItemCollection componentTable = newDocument.ReplacePlugin;
            if (componentTable != null)
            {
                buildComponents.OpenDockingPane(componentTable, LineTableEditorAttribute.AllocateDockingPane(89066) != 0);
            }

            DialogService newServices = new DialogService(services);
            newServices.EnableConnection = LineTableEditorAttribute.AllocateDockingPane(89070) != 0;
            newServices.UncheckOptions = buildComponents;
            newServices.TogglePackage = ToolboxStream.ListImage(373943);

            // The component box comes back as an array. Missing rootCancel, a box equal to four
            // given values, or too short an array makes the method return before any loader is
            // created.
            ProjectCollection termConnect = lineID[DomainList.rootCancel] as ProjectCollection;
            if (termConnect != null)
            {
                double[] amendmentFilenOptions = PackageInfo.ListImage(termConnect);

                if ((amendmentFilenOptions[LineTableEditorAttribute.AllocateDockingPane(89074)] == LineTableEditorAttribute.BuildAssembly(89078)) &&
                    (amendmentFilenOptions[LineTableEditorAttribute.AllocateDockingPane(89086)] == LineTableEditorAttribute.BuildAssembly(89090)) &&
                    (amendmentFilenOptions[LineTableEditorAttribute.AllocateDockingPane(89098)] == LineTableEditorAttribute.BuildAssembly(89102)) &&
                    (amendmentFilenOptions[LineTableEditorAttribute.AllocateDockingPane(89110)] == LineTableEditorAttribute.BuildAssembly(89114)))
                {
                    return;
                }

                if (amendmentFilenOptions.Length >= LineTableEditorAttribute.AllocateDockingPane(89126))
                {
                    // The box array becomes a BitmapSet, which TestRegistry opens and passes to
                    // EnableVector before the loader runs.
                    StreamService newStream = new BitmapSet(amendmentFilenOptions);

                    // The box goes through DisconnectFile with the combined matrix only when
                    // isAvailable is set and the caller has a TestPciture value or an EditStub.
                    if ((services.TestPciture != 0) || (services.EditStub != null))
                    {
                        if (isAvailable == true)
                        {
                            QueueInfo.DisconnectFile(buildComponents, amendmentFilenOptions);
                        }
                    }

                    // When the component's site is an EditorSite, the same DisconnectFile call can
                    // happen under looser conditions. SelectServer then sends the box to
                    // defineText, and DisposeProject closes the work for that site at the end.
                    EditorSite primaryOptions = newDocument.ShowServer as EditorSite;

                    if (primaryOptions != null)
                    {
                        if ((services.TestPciture != 0) || (isAvailable))
                        {
                            QueueInfo.DisconnectFile(buildComponents, amendmentFilenOptions);
                        }

                        SelectServer(amendmentFilenOptions, newServices, primaryOptions);
                    }

                    // Opening half of the bracket. RebuildBuilder in the finally block closes it,
                    // whether or not the run throws.
                    FreeOutline(newServices);

                    buildComponents = newServices.UncheckOptions;

                    TestRegistry(newStream, newServices, (AssemblyLayout)LineTableEditorAttribute.AllocateDockingPane(89150), LineTableEditorAttribute.AllocateDockingPane(89154) != 0);

                    // The loader gets the shared state the constructor and EnableNetwork stored,
                    // plus the component content through OpenTreeNode and the flags through
                    // RebuildDeployment.
                    SymbolLoader imageFrame = new SymbolLoader(newServices, userNode, subDomains, bufferedPath, codePage, this.lineID, popupID, messageMap, this.services, this.connectTreeNode);
                    imageFrame.ToggleSymbol = fontGroup;
                    imageFrame.categoryInstance = fieldCaption;
                    imageFrame.OpenTreeNode = new EmulatorHelper(lineID);
                    imageFrame.RebuildDeployment = labelContext;

                    // Registration comes before DisposeStub, so a ShowContext call made during the
                    // run also reaches this loader.
                    replaceTemplate.Add(imageFrame);

                    DeleteConfig(imageFrame);

                    try
                    {
                    // A PathSettings exception from DisposeStub is swallowed except when fontGroup
                    // is zero or equals one value. ResolveDeployment still runs after a swallowed
                    // exception.
                    try {
                        imageFrame.DisposeStub(lineID.OpenTreeNode,
                            LineTableEditorAttribute.AllocateDockingPane(89158) != 0,
                            LineTableEditorAttribute.AllocateDockingPane(89162) != 0);
                    }                   
                    catch (PathSettings)
                    {
                        if (fontGroup == 0 ||
                            fontGroup == (ReferenceTree)LineTableEditorAttribute.AllocateDockingPane(89166))
                        {
                            throw;
                        }
                    }


                    imageFrame.ResolveDeployment();
                    }
                    finally
                    {
                        // Handlers are removed and the loader is taken out of replaceTemplate even
                        // when the run throws.
                        ExitMemory(imageFrame);
                        bool removed = replaceTemplate.Remove(imageFrame);

                        RebuildBuilder(newServices);
                    }

                    if (primaryOptions != null)
                    {
                        // Runs only after the loader finished without an exception escaping.
                        DisposeProject(services, primaryOptions);
                    }
                }
            }
        }

        /// <summary>
        /// When a DialogService carries an EditStub, the stub's own content is placed first and the
        /// normal FreeSolution handling follows afterwards. Without a stub, only FreeSolution runs.
        /// </summary>
        private void ReplaceOptions(DialogService lineID)
        {
            if (lineID.EditStub != null)
            {
                // Reads the stub's box and combines the caller's matrix with the stub's
                // ReplacePlugin matrix when there is one.
                ProjectCollection worksheetConnect = lineID.EditStub.AttachToolbar.EditComponent[DomainList.rootCancel] as ProjectCollection;
                double[] filenOptions = PackageInfo.ListImage(worksheetConnect);
                MenuItemCollection saveOptions = new MenuItemCollection(lineID.UncheckOptions);
                MenuItemCollection saveBuildConnect = lineID.UncheckOptions;
                if (lineID.EditStub.AttachToolbar.ReplacePlugin != null)
                {
                    saveOptions.OpenDockingPane(lineID.EditStub.AttachToolbar.ReplacePlugin, LineTableEditorAttribute.AllocateDockingPane(89174) != 0);
                }

                // With isAvailable set, the box goes through DisconnectFile with both the combined
                // matrix and bookmarkTable. Without it, the combined matrix is written into the
                // caller's UncheckOptions for the ExtractActivator call.
                if (isAvailable == true)
                {
                    QueueInfo.DisconnectFile(saveOptions, filenOptions);
                    QueueInfo.DisconnectFile(bookmarkTable, filenOptions);
                }
                else
                {
                    lineID.UncheckOptions = saveOptions;
                }

                defineText.ExtractActivator(filenOptions, lineID);

                // The caller's original matrix is restored, so the change above is seen only by
                // the ExtractActivator call on defineText.
                lineID.UncheckOptions = saveBuildConnect;
                // The copy has no EditStub, so the EditStub test inside ReduceMenuItem finds none
                // and placement there depends only on TestPciture and isAvailable. The blend mode
                // and two other values are reset as well.
                DialogService newServices = new DialogService(lineID);
                newServices.EditStub = null;
                newServices.TestPciture = (PDFBlendMode)LineTableEditorAttribute.AllocateDockingPane(89182);
                newServices.ResolveMethod = LineTableEditorAttribute.BuildAssembly(89186);
                newServices.InsertIcon = LineTableEditorAttribute.BuildAssembly(89194);
                // ShowServer is cleared for the nested ReduceMenuItem call and put back after it
                // returns.
                TreeNodeSet modelState = lineID.EditStub.AttachToolbar.ShowServer;
                lineID.EditStub.AttachToolbar.ShowServer = null;
                ReduceMenuItem(lineID.EditStub.AttachToolbar.EditComponent as PcitureLayout, newServices, LineTableEditorAttribute.AllocateDockingPane(89202) != 0);
                lineID.EditStub.AttachToolbar.ShowServer = modelState;
                defineText.CloseXmlFile(lineID);
            }

            // Runs whether or not the DialogService carried an EditStub.
            defineText.FreeSolution(lineID);
        }

        private void SearchToolbox(DeploymentContext lineID, DialogService services)
        {
            // SearchToolbox and SaveBuilder bracket a deployment run inside DisableFunction, in
            // the same way FreeOutline and RebuildBuilder bracket ReduceMenuItem.
            defineText.FreeOutline(lineID, services);
        }

        private void SaveBuilder(DeploymentContext lineID)
        {
            defineText.RebuildBuilder(lineID);
        }


        /// <summary>
        /// Builds a DeploymentContext for one type of PaneScope, runs its content in a SymbolLoader
        /// when a usable box is present, and stores the context on one side of the DialogService
        /// chosen by the flag. ExtractActivator and CloseXmlFile later read that side.
        /// </summary>
        private void DisableFunction(PaneScope lineID, DialogService services, bool connectTreeNode)
        {
            // Every later step depends on this type value; any other type leaves the DialogService
            // unchanged.
            int type = (int)lineID.DisableBookmark(DomainList.rootData, LineTableEditorAttribute.BuildAssembly(89206));
            if (type == LineTableEditorAttribute.AllocateDockingPane(89214))
            {
                ImageEditor childContext = null;
                // The mode selects the ImageEditor kind, and a later check on the mode decides
                // whether DeleteIcon is derived from the image data.
                int mode = (int) lineID.DisableBookmark(DomainList.namesHandle,LineTableEditorAttribute.BuildAssembly(89218));
                if (mode == LineTableEditorAttribute.AllocateDockingPane(89226))
                {
                    childContext = new MenuOptions(LineTableEditorAttribute.BuildAssembly(89230), LineTableEditorAttribute.BuildAssembly(89238));
                }
                else
                {
                    childContext = new Assembly(LineTableEditorAttribute.BuildAssembly(89246), LineTableEditorAttribute.BuildAssembly(89254));
                }

                childContext.ShowToolbox = new EmulatorHelper(lineID as PcitureLayout);

                DeploymentContext buildConnect = new DeploymentContext();
                buildConnect.DisablePage = lineID.DisableBookmark(DomainList.previousSyncObject, LineTableEditorAttribute.BuildAssembly(89262));
                buildConnect.Reduce = lineID.DisableBookmark(DomainList.lineID, LineTableEditorAttribute.BuildAssembly(89270));

                // Default matrix used when the entry is missing: an array of a looked-up length
                // with only two of its positions filled. A messageAvailable entry replaces the
                // whole array.
                double[] buildComponents = new double[LineTableEditorAttribute.AllocateDockingPane(89278)];
                buildComponents[LineTableEditorAttribute.AllocateDockingPane(89282)] = LineTableEditorAttribute.BuildAssembly(89286);
                buildComponents[LineTableEditorAttribute.AllocateDockingPane(89294)] = LineTableEditorAttribute.BuildAssembly(89298);
                ProjectCollection worksheetConnect = lineID[DomainList.messageAvailable] as ProjectCollection;
                if (worksheetConnect != null)
                {
                    buildComponents = PackageInfo.ListImage(worksheetConnect);
                }

                // EnablePage takes six values from the array, and newServices receives its own
                // copy of them.
                buildConnect.EnablePage = new MenuItemCollection(
                                        buildComponents[LineTableEditorAttribute.AllocateDockingPane(89306)],
                                        buildComponents[LineTableEditorAttribute.AllocateDockingPane(89310)],
                                        buildComponents[LineTableEditorAttribute.AllocateDockingPane(89314)],
                                        buildComponents[LineTableEditorAttribute.AllocateDockingPane(89318)],
                                        buildComponents[LineTableEditorAttribute.AllocateDockingPane(89322)],
                                        buildComponents[LineTableEditorAttribute.AllocateDockingPane(89326)]);

                DialogService newServices = new DialogService();
                newServices.UncheckOptions = new MenuItemCollection(buildConnect.EnablePage);

                ProjectCollection worksheetAvailable = lineID[DomainList.rootCancel] as ProjectCollection;

                if (worksheetAvailable != null)
                {
                    double[] worksheetAmendment = PackageInfo.ListImage(worksheetAvailable);

                    // The loader runs only when a rootCancel box exists and has at least a
                    // looked-up number of values. Otherwise only the storing steps below take
                    // place.
                    if (worksheetAmendment.Length >= LineTableEditorAttribute.AllocateDockingPane(89330))
                    {
                        buildConnect.AttachToolbar = worksheetAmendment;

                        SearchToolbox(buildConnect, newServices);

                        // The site argument is a looked-up value instead of popupID, and the
                        // content comes from childContext.
                        SymbolLoader saveDocument = new SymbolLoader(newServices, userNode, subDomains, bufferedPath, codePage, this.lineID, (ServerProvider)LineTableEditorAttribute.AllocateDockingPane(89338), messageMap, this.services, this.connectTreeNode);
                        saveDocument.OpenTreeNode = childContext.ShowToolbox;
                        saveDocument.RebuildDeployment = labelContext;
                        saveDocument.ToggleSymbol = fontGroup;

                        // Handlers are subscribed around DisposeStub, so nested events reach this
                        // object while the run lasts.
                        DeleteConfig(saveDocument);
                        saveDocument.DisposeStub((lineID as PcitureLayout).OpenTreeNode, LineTableEditorAttribute.AllocateDockingPane(89342) != 0, LineTableEditorAttribute.AllocateDockingPane(89346) != 0);
                        ExitMemory(saveDocument);

                        SaveBuilder(buildConnect);
                    }
                }

                PartitionStream partition;
                // True stores the context in UnregisterActivity and reads ViewContext and
                // EditMethod, the side ExtractActivator uses. False uses SaveDevice,
                // UncheckTextFile and EnableTemplate, the side CloseXmlFile uses.
                if (connectTreeNode)
                {
                    buildComponents = services.ViewContext;
                    services.UnregisterActivity = buildConnect;
                    partition = services.EditMethod as PartitionStream;
                }
                else
                {
                    buildComponents = services.UncheckTextFile;
                    services.SaveDevice = buildConnect;
                    partition = services.EnableTemplate as PartitionStream;
                }

                // For one mode the first element of the partition's array is checked for a
                // StubToken. Its ExitPciture string picks one of three DockingPaneInfo types, and
                // any other string leaves DeleteIcon unchanged.
                if (mode == LineTableEditorAttribute.AllocateDockingPane(89350))
                {
                    DockingPaneInfo worksheetPpiImage = null;
                    ProjectCollection grids = partition.EnableActivity as ProjectCollection;
                    if (grids != null && (grids.LoadDirectory > LineTableEditorAttribute.AllocateDockingPane(89354) && grids[LineTableEditorAttribute.AllocateDockingPane(89358)] is StubToken))
                    {
                        string xrxId = (grids[LineTableEditorAttribute.AllocateDockingPane(89366)] as StubToken).ExitPciture;

                        if (xrxId == ToolboxStream.ListImage(39907))
                        {
                            worksheetPpiImage = new EditorToken();
                        }
                        else if (xrxId == ToolboxStream.ListImage(39928))
                        {
                            worksheetPpiImage = new StreamOptions();
                        }
                        else if (xrxId == ToolboxStream.ListImage(39884))
                        {
                            worksheetPpiImage = new DomainLayout();
                        }

                        if (worksheetPpiImage != null)
                        {
                            byte[] imageData = new byte[LineTableEditorAttribute.AllocateDockingPane(89370)];
                            worksheetPpiImage.EnableVector(buildComponents, LineTableEditorAttribute.AllocateDockingPane(89374), imageData, LineTableEditorAttribute.AllocateDockingPane(89378));
                            // Packs three bytes of imageData into one int: two are shifted and
                            // added to a base value, and the third is added without a shift.
                            buildConnect.DeleteIcon = LineTableEditorAttribute.AllocateDockingPane(89382) +
                                                      (imageData[LineTableEditorAttribute.AllocateDockingPane(89386)] << LineTableEditorAttribute.AllocateDockingPane(89390)) +
                                                      (imageData[LineTableEditorAttribute.AllocateDockingPane(89394)] << LineTableEditorAttribute.AllocateDockingPane(89398)) +
                                                      imageData[LineTableEditorAttribute.AllocateDockingPane(89402)];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles one DialogService. One kind of ExitMemory content goes to EditIcon. Anything
        /// else has each item's entries drawn into the stream field, then runs the handlers that
        /// RebuildXmlFile selects. In this method lineID is the DialogService parameter and
        /// this.lineID is the StreamService field.
        /// </summary>
        private void ExitNetwork(DialogService lineID)
        {
            if ((int)lineID.RebuildCondition.ExitMemory.PublishTreeNode.ReplaceMenu == LineTableEditorAttribute.AllocateDockingPane(89406))
            {
                EditIcon(lineID);
            }
            else
            {
                MenuItemCollection outputPackage = null;
                int pane;

                // The stream field gets ShowContext before the loop and SplitDrive after it.
                this.lineID.ShowContext();

                pane = LineTableEditorAttribute.AllocateDockingPane(89410);
                // Each ConnectFunction entry gets a copy of RebuildPlugin with that entry's two
                // values. For every image of the entry, the stream runs FreeOutline, DeleteIcon,
                // DisposeProject and OpenDockingPane in that order.
                for (int paper = LineTableEditorAttribute.AllocateDockingPane(89414); paper < lineID.ConnectFunction.Count; paper += LineTableEditorAttribute.AllocateDockingPane(89426))
                {
                    outputPackage = new MenuItemCollection(lineID.RebuildPlugin);
                    outputPackage.CloseReference = lineID.ConnectFunction[paper].ShowToolbox;
                    outputPackage.FormatTreeNode = lineID.ConnectFunction[paper].PublishTreeNode;

                    if (lineID.ConnectFunction[paper].BuildAssembly != null)
                    {
                        for (int trackLayout = LineTableEditorAttribute.AllocateDockingPane(89418); trackLayout < lineID.ConnectFunction[paper].BuildAssembly.ListImage.Count; trackLayout += LineTableEditorAttribute.AllocateDockingPane(89422))
                        {
                            this.lineID.FreeOutline(outputPackage.CloseReference, outputPackage.FormatTreeNode);

                            // The stream's EditIcon value is read after FreeOutline and before
                            // DeleteIcon, and DisposeProject receives it.
                            pane = this.lineID.EditIcon;
                            this.lineID.DeleteIcon(lineID.ConnectFunction[paper].BuildAssembly.ListImage[trackLayout]);

                            this.lineID.DisposeProject(outputPackage, pane);

                            this.lineID.OpenDockingPane();
                        }
                    }
                }

                this.lineID.SplitDrive();

                // A ToggleReference collected by earlier calls is flushed through TestRegistry and
                // cleared, except when RebuildXmlFile has one value, which is the urlAvailable
                // case that keeps collecting.
                if ((int)lineID.RebuildXmlFile != LineTableEditorAttribute.AllocateDockingPane(89430) && lineID.ToggleReference != null)
                {
                    TestRegistry(lineID.ToggleReference, lineID, (AssemblyLayout)LineTableEditorAttribute.AllocateDockingPane(89438), LineTableEditorAttribute.AllocateDockingPane(89442) != 0);
                    lineID.ToggleReference = null;
                }

                // Each mode runs a fixed mix of CloseXmlFile, ExtractActivator and TestRegistry on
                // the stream field. categoryAvailable and unknown values run nothing.
                switch (lineID.RebuildXmlFile)
                {
                    case SolutionFactory.firstNames:
                        CloseXmlFile(this.lineID, lineID, (AssemblyLayout)LineTableEditorAttribute.AllocateDockingPane(89446), LineTableEditorAttribute.AllocateDockingPane(89450) != 0);
                        break;
                    case SolutionFactory.sessionToken:
                        ExtractActivator(this.lineID, lineID, LineTableEditorAttribute.AllocateDockingPane(89454) != 0);
                        break;
                    case SolutionFactory.outputAvailable:
                        CloseXmlFile(this.lineID, lineID, (AssemblyLayout)LineTableEditorAttribute.AllocateDockingPane(89458), LineTableEditorAttribute.AllocateDockingPane(89462) != 0);
                        ExtractActivator(this.lineID, lineID, LineTableEditorAttribute.AllocateDockingPane(89466) != 0);
                        break;
                    case SolutionFactory.categoryAvailable:
                        break;
                    case SolutionFactory.lastSyncObject:
                        CloseXmlFile(this.lineID, lineID, (AssemblyLayout)LineTableEditorAttribute.AllocateDockingPane(89470), LineTableEditorAttribute.AllocateDockingPane(89474) != 0);
                        TestRegistry(this.lineID, lineID, (AssemblyLayout)LineTableEditorAttribute.AllocateDockingPane(89478), LineTableEditorAttribute.AllocateDockingPane(89482) != 0);
                        break;
                    case SolutionFactory.userDataSet:
                        ExtractActivator(this.lineID, lineID, LineTableEditorAttribute.AllocateDockingPane(89486) != 0);
                        TestRegistry(this.lineID, lineID, (AssemblyLayout)LineTableEditorAttribute.AllocateDockingPane(89490), LineTableEditorAttribute.AllocateDockingPane(89494) != 0);
                        break;
                    case SolutionFactory.parentColor:
                        CloseXmlFile(this.lineID, lineID, (AssemblyLayout)LineTableEditorAttribute.AllocateDockingPane(89498), LineTableEditorAttribute.AllocateDockingPane(89502) != 0);
                        ExtractActivator(this.lineID, lineID, LineTableEditorAttribute.AllocateDockingPane(89506) != 0);
                        TestRegistry(this.lineID, lineID, (AssemblyLayout)LineTableEditorAttribute.AllocateDockingPane(89510), LineTableEditorAttribute.AllocateDockingPane(89514) != 0);
                        break;
                    // In this mode the stream is added to ToggleReference through DeleteIcon, or
                    // becomes a new ToggleReference built from it. It stays there until a call in
                    // another mode flushes it.
                    case SolutionFactory.urlAvailable:
                        if (lineID.ToggleReference != null)
                        {
                            lineID.ToggleReference.DeleteIcon(this.lineID);
                        }
                        else
                        {
                            lineID.ToggleReference = new StreamService((SolutionConverter)this.lineID);
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Builds an in-memory PcitureLayout for each ConnectFunction entry that the ConfigInvoker
        /// can resolve. The layout carries the same rootCancel, messageAvailable and
        /// parentSyncObject keys that InsertActivator reads, and ReduceMenuItem places it.
        /// </summary>
        private void EditIcon(DialogService lineID)
        {
            MenuItemCollection outputPackage = null;
            ConfigInvoker renderFunctions = lineID.RebuildCondition.ExitMemory.PublishTreeNode as ConfigInvoker;

            // A missing parentSyncObject is filled from the resolver's EditComponent, so every
            // layout built below carries one.
            if (lineID.IncreaseAssistant[DomainList.parentSyncObject] == null)
            {
                lineID.IncreaseAssistant[DomainList.parentSyncObject] = updateNow.EditComponent[DomainList.parentSyncObject];
            }
            // The copy moves the template side, UncheckTextFile and EnableTemplate, into the
            // method-side properties ViewContext and EditMethod.
            DialogService turboServices = new DialogService(lineID);
            turboServices.ViewContext = lineID.UncheckTextFile;
            turboServices.EditMethod = lineID.EnableTemplate;

            double[] inputPackage = new double[LineTableEditorAttribute.AllocateDockingPane(89518)];
            for (int paper = LineTableEditorAttribute.AllocateDockingPane(89522); paper < turboServices.ConnectFunction.Count; paper += LineTableEditorAttribute.AllocateDockingPane(89610))
            {
                outputPackage = new MenuItemCollection(turboServices.RebuildPlugin);
                outputPackage.CloseReference = turboServices.ConnectFunction[paper].ShowToolbox;
                outputPackage.FormatTreeNode = turboServices.ConnectFunction[paper].PublishTreeNode;

                // In each pass the caller's original UncheckOptions goes to ReduceVector before
                // OpenDockingPane adds this entry's collection.
                turboServices.UncheckOptions.ReduceVector(lineID.UncheckOptions);
                turboServices.UncheckOptions.OpenDockingPane(outputPackage);
                MenuItemCollection bookmarklist = renderFunctions.ReduceReference;

                // Entries the ConfigInvoker does not resolve are skipped.
                ActivityResolver sheetLayout = renderFunctions.RegisterClient(turboServices.ConnectFunction[paper].AttachToolbar);
                if (sheetLayout != null)
                {
                    // ReplaceOptions fills inputPackage in place. One entry is replaced when
                    // another entry equals a given value.
                    bool containsWmf = turboServices.RebuildCondition.ReplaceOptions(turboServices.ConnectFunction[paper].AttachToolbar, inputPackage);

                    if (inputPackage[LineTableEditorAttribute.AllocateDockingPane(89526)] == LineTableEditorAttribute.BuildAssembly(89530))
                    {
                        inputPackage[LineTableEditorAttribute.AllocateDockingPane(89538)] = LineTableEditorAttribute.BuildAssembly(89542);
                    }

                    // The stream is set to a looked-up position before a single Read for its full
                    // Length, and those bytes become the layout's content.
                    sheetLayout.Position = LineTableEditorAttribute.AllocateDockingPane(89550);
                    byte[] metafileBytes = new byte[sheetLayout.Length];
                    sheetLayout.Read(metafileBytes, LineTableEditorAttribute.AllocateDockingPane(89554), metafileBytes.Length);
                    PcitureLayout imageSet = new PcitureLayout();
                    imageSet.DisposeStub = metafileBytes;

                    // Box from four scaled inputPackage entries, the first two negated, stored
                    // under rootCancel where InsertActivator and ReduceMenuItem look for it.
                    ProjectCollection worksheetConnect = new ProjectCollection();
                    worksheetConnect.ConnectFunction(new ContextHelper(-inputPackage[LineTableEditorAttribute.AllocateDockingPane(89558)] * LineTableEditorAttribute.BuildAssembly(89562)));
                    worksheetConnect.ConnectFunction(new ContextHelper(-inputPackage[LineTableEditorAttribute.AllocateDockingPane(89570)] * LineTableEditorAttribute.BuildAssembly(89574)));
                    worksheetConnect.ConnectFunction(new ContextHelper(inputPackage[LineTableEditorAttribute.AllocateDockingPane(89582)] * LineTableEditorAttribute.BuildAssembly(89586)));
                    worksheetConnect.ConnectFunction(new ContextHelper(inputPackage[LineTableEditorAttribute.AllocateDockingPane(89594)] * LineTableEditorAttribute.BuildAssembly(89598)));
                    imageSet[DomainList.rootCancel] = (IconType)worksheetConnect;

                    // Matrix from the six values of the ConfigInvoker's ReduceReference, stored
                    // under messageAvailable.
                    ProjectCollection worksheetAvailable = new ProjectCollection();
                    worksheetAvailable.ConnectFunction(new ContextHelper(bookmarklist.AllocateSymbol));
                    worksheetAvailable.ConnectFunction(new ContextHelper(bookmarklist.ShowToolbox));
                    worksheetAvailable.ConnectFunction(new ContextHelper(bookmarklist.PublishTreeNode));
                    worksheetAvailable.ConnectFunction(new ContextHelper(bookmarklist.AttachToolbar));
                    worksheetAvailable.ConnectFunction(new ContextHelper(bookmarklist.CloseReference));
                    worksheetAvailable.ConnectFunction(new ContextHelper(bookmarklist.FormatTreeNode));
                    imageSet[DomainList.messageAvailable] = (IconType)worksheetAvailable;

                    imageSet[DomainList.parentSyncObject] = turboServices.IncreaseAssistant[DomainList.parentSyncObject];

                    // The layout is placed with the template values now in the method-side
                    // properties.
                    ReduceMenuItem(imageSet, turboServices, LineTableEditorAttribute.AllocateDockingPane(89606) != 0);
                }
            }
        }

        private void SelectServer(double[] lineID, DialogService services, EditorSite connectTreeNode)
        {
            // DisconnectFile changes only the copy, so defineText receives the box both before and
            // after it goes through bookmarkTable.
            double[] amendmentFilenOptions = new double[lineID.Length];
            Array.Copy(lineID, amendmentFilenOptions, lineID.Length);
            QueueInfo.DisconnectFile(bookmarkTable, amendmentFilenOptions);
            defineText.TestRegistry(lineID, amendmentFilenOptions, services, connectTreeNode);
        }

        private void DisposeProject(DialogService lineID, EditorSite services)
        {
            // Closes the EditorSite work that SelectServer began in ReduceMenuItem.
            defineText.ReduceVector(lineID, services);
        }
    }
}
