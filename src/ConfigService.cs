/*
 * Remembers the last values written to an output stream, writes the groups of values that its
 * tests select, and stores them so the next call compares against them. Two ReduceComponent
 * overloads read from different state types. The first drives generatorMap, activeFilter,
 * uriInstance, uriDisposed, activeColor, previousOptions and lastValues. The second drives namesID
 * and containerCollection. Both pass objects through resources.RegisterToolbar and UncheckTextFile
 * to get strings, then write through static ClientEventArgs methods. The constructor sets starting
 * values through RegisterToolbar, OpenConnection overwrites the fields from another instance, and
 * SplitDomain chains the two to copy one.
 */
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// EditorBrowsable with Never only hides the type from editor completion lists; it stays public
    /// and callable.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public class ConfigService
    {
        /// <summary>
        /// One array per process, allocated when the type is initialized, with a length taken from
        /// AllocateDockingPane. RegisterToolbar points both generatorMap and namesID of every
        /// instance at it, so an element write made through ViewContext or UncheckTextFile on one
        /// default instance shows up in all of them.
        /// </summary>
        private static double[] sharedDefault = new double[LineTableEditorAttribute.AllocateDockingPane(1453519)];

        /// <summary>
        /// Reads and writes fontCollection directly. RegisterToolbar sets it to null, and
        /// OpenConnection copies it from the source's field rather than through this property.
        /// </summary>
        internal ProcessOptions UnregisterPane
        {
            get
            {
                return this.fontCollection;
            }
            set
            {
                this.fontCollection = value;
            }
        }

        internal string PrintServer
        {
            get
            {
                return this.messageID;
            }
            set
            {
                this.messageID = value;
            }
        }

        /// <summary>
        /// Virtual, so OpenConnection copies whatever an override returns. Setting it replaces the
        /// array that the first ReduceComponent overload passes to ExtractActivator on its next
        /// call. The getter returns the stored array itself, not a copy.
        /// </summary>
        public virtual double[] ViewContext
        {
            get
            {
                return this.generatorMap;
            }
            set
            {
                this.generatorMap = value;
            }
        }

        /// <summary>
        /// The pane info that the first ReduceComponent overload last wrote. It is compared with
        /// Equals against the incoming RebuildBuilder before being replaced.
        /// </summary>
        public DockingPaneInfo EditMethod
        {
            get
            {
                return this.activeFilter;
            }
            set
            {
                this.activeFilter = value;
            }
        }

        public string EditStream
        {
            get
            {
                return this.nodeToken;
            }
            set
            {
                this.nodeToken = value;
            }
        }

        public string Resolve
        {
            get
            {
                return this.valuesEnabled;
            }
            set
            {
                this.valuesEnabled = value;
            }
        }

        /// <summary>
        /// Second-overload counterpart of ViewContext. It holds namesID, which that overload passes
        /// to ExtractActivator and replaces after a write.
        /// </summary>
        public virtual double[] UncheckTextFile
        {
            get
            {
                return this.namesID;
            }
            set
            {
                this.namesID = value;
            }
        }

        public DockingPaneInfo EnableTemplate
        {
            get
            {
                return this.containerCollection;
            }
            set
            {
                this.containerCollection = value;
            }
        }

        public string BatchBuildToolbox
        {
            get
            {
                return this.rootPath;
            }
            set
            {
                this.rootPath = value;
            }
        }

        public string RemoveBookmark
        {
            get
            {
                return this.queryDisposed;
            }
            set
            {
                this.queryDisposed = value;
            }
        }

        /// <summary>
        /// uriInstance is compared exactly with state.AttachToolbar in the first ReduceComponent
        /// overload. A NaN stored here or arriving on state never compares equal.
        /// </summary>
        public double EditMenuItem
        {
            get
            {
                return this.uriInstance;
            }
            set
            {
                this.uriInstance = value;
            }
        }

        public double SplitIcon
        {
            get
            {
                return this.categoryInstance;
            }
            set
            {
                this.categoryInstance = value;
            }
        }

        /// <summary>
        /// Stored as a MemoryEditor, but the first ReduceComponent overload writes it to output
        /// through an int cast.
        /// </summary>
        public MemoryEditor ExitPciture
        {
            get
            {
                return this.uriDisposed;
            }
            set
            {
                this.uriDisposed = value;
            }
        }

        public PaneStack ViewTreeNode
        {
            get
            {
                return this.activeColor;
            }
            set
            {
                this.activeColor = value;
            }
        }

        public GARSALIX.Components.PDF4NET.Graphics.PDFBlendMode TestPciture
        {
            get
            {
                return this.childValues;
            }
            set
            {
                this.childValues = value;
            }
        }

        public double InsertIcon
        {
            get
            {
                return this.childLog;
            }
            set
            {
                this.childLog = value;
            }
        }

        public double ResolveMethod
        {
            get
            {
                return this.firstMessage;
            }
            set
            {
                this.firstMessage = value;
            }
        }

        public double EditComponent
        {
            get
            {
                return this.previousOptions;
            }
            set
            {
                this.previousOptions = value;
            }
        }

        /// <summary>
        /// Returns the stored array, not a copy. ReduceComponent stores a clone of
        /// state.BuildSymbol here, but this setter and OpenConnection store the given reference.
        /// </summary>
        public double[] CopyCondition
        {
            get
            {
                return this.lastValues;
            }
            set
            {
                this.lastValues = value;
            }
        }

        /// <summary>
        /// OpenConnection does not replace this collection from a source; it calls ReduceVector on
        /// the existing one. It must therefore stay non-null, and assigning null here makes the
        /// next OpenConnection throw.
        /// </summary>
        public MenuItemCollection UncheckOptions
        {
            get
            {
                return this.lineSet;
            }
            set
            {
                this.lineSet = value;
            }
        }

        /// <summary>
        /// sessionMap is the only input of ExtractReference. RegisterToolbar does not set it, so on
        /// a new object it is null until it is assigned here or copied by OpenConnection.
        /// </summary>
        public PaneScope IncreaseAssistant
        {
            get
            {
                return this.sessionMap;
            }
            set
            {
                this.sessionMap = value;
            }
        }

        /// <summary>
        /// Like HideQueue's lastKeywords, propStoreHandle is not touched by RegisterToolbar. It
        /// only changes through this setter or OpenConnection.
        /// </summary>
        public double ReplaceAssembly
        {
            get
            {
                return this.propStoreHandle;
            }
            set
            {
                this.propStoreHandle = value;
            }
        }

        public string HideQueue
        {
            get
            {
                return this.lastKeywords;
            }
            set
            {
                this.lastKeywords = value;
            }
        }

        public MenuItemCollection ResolveDeployment
        {
            get
            {
                return this.captionCount;
            }
            set
            {
                this.captionCount = value;
            }
        }

        public MenuItemCollection ListResource
        {
            get
            {
                return this.cancelToken;
            }
            set
            {
                this.cancelToken = value;
            }
        }

        public double ResolvePane
        {
            get
            {
                return this.urlHandle;
            }
            set
            {
                this.urlHandle = value;
            }
        }

        public double DisableBookmark
        {
            get
            {
                return this.messageEnabled;
            }
            set
            {
                this.messageEnabled = value;
            }
        }

        public double PrintQueue
        {
            get
            {
                return this.lastUrl;
            }
            set
            {
                this.lastUrl = value;
            }
        }

        public double CheckRegistry
        {
            get
            {
                return this.previousGenerator;
            }
            set
            {
                this.previousGenerator = value;
            }
        }

        public SolutionFactory RebuildXmlFile
        {
            get
            {
                return this.idEnabled;
            }
            set
            {
                this.idEnabled = value;
            }
        }

        public double DeleteRegistry
        {
            get
            {
                return this.colorCount;
            }
            set
            {
                this.colorCount = value;
            }
        }

        public int RebuildDeployment
        {
            get
            {
                return this.lockInstance;
            }
            set
            {
                this.lockInstance = value;
            }
        }

        public bool ToggleSymbol
        {
            get
            {
                return this.messageCollection;
            }
            set
            {
                this.messageCollection = value;
            }
        }

        public bool JoinTreeNode
        {
            get
            {
                return this.uriSet;
            }
            set
            {
                this.uriSet = value;
            }
        }

        public int AllocateMemory
        {
            get
            {
                return this.rootReason;
            }
            set
            {
                this.rootReason = value;
            }
        }

        /// <summary>
        /// Compares the values on state with the values tracked here. Each group that passes
        /// its test is first copied into the fields and then written to output, so the fields
        /// always hold what was last written. A null state writes nothing.
        /// </summary>
        internal void ReduceComponent(Stream output, ProcessTree state, SolutionEditor resources)
        {
            // Checked first because every group below reads from state, including the groups
            // outside the ShowToolbox block.
            if (state == null)
            {
                return;
            }

            // Guards the pane-info group only. When ShowToolbox is null, control goes straight to
            // the scalar groups at the end.
            if (state.ShowToolbox != null)
            {
                // modelSet stays empty if the special branch is taken but RebuildCondition is
                // null. filenameView stays null unless a condition object is found, and it later
                // picks which write call is used.
                string modelSet = "";
                string filenameView = null;

                // Set only in the Assembly case, so a non-null value later means that path was
                // taken.
                double[] resultsContainer = null;

                // ReduceMenuItem is cast to int and matched against an AllocateDockingPane result.
                // On a match, RebuildBuilder must be a PartitionStream: otherwise the as-cast
                // gives null and the property read throws.
                if ((int)state.ShowToolbox.RebuildBuilder.ReduceMenuItem == LineTableEditorAttribute.AllocateDockingPane(1453415))
                {
                    ClientLayout containerValue = (state.ShowToolbox.RebuildBuilder as PartitionStream).RebuildCondition;
                    if (containerValue != null)
                    {
                        // In this case state must be a ToolbarInfo. If it is not,
                        // connectionStrings is null and the next line throws a
                        // NullReferenceException instead of the ArgumentException.
                        if (containerValue is Assembly)
                        {
                            ToolbarInfo connectionStrings = state as ToolbarInfo;
                            if (connectionStrings.PublishTreeNode == null)
                            {
                                throw new ArgumentException(ToolboxStream.ListImage(437944));
                            }
                            // The Assembly case takes its results array from PublishTreeNode's
                            // selection and registers two builders with resources:
                            // PublishTreeNode's one into fontSet and the pane's own into modelSet.
                            resultsContainer = connectionStrings.PublishTreeNode.ResolveSelection;
                            string fontSet = resources.RegisterToolbar(connectionStrings.PublishTreeNode.RebuildBuilder);
                            // Both registrations finish before fontSet is wrapped in a StubToken
                            // and stored in the builder's LoadDirectory at an AllocateDockingPane
                            // index. The pane's builder thus holds the string that resources
                            // returned for the other builder.
                            modelSet = resources.RegisterToolbar(state.ShowToolbox.RebuildBuilder);
                            (state.ShowToolbox.RebuildBuilder as PartitionStream).LoadDirectory[LineTableEditorAttribute.AllocateDockingPane(1453419)] = new StubToken(fontSet);
                        }
                        else
                        {
                            // A condition object that is not an Assembly gets a fixed ListImage
                            // string instead of a registered one.
                            modelSet = ToolboxStream.ListImage(14013);
                        }

                        // Runs for every non-null condition object, Assembly or not.
                        filenameView = resources.UncheckTextFile(containerValue);
                    }
                }
                else
                {
                    // Outside the special case, the builder is registered directly and
                    // filenameView stays null.
                    modelSet = resources.RegisterToolbar(state.ShowToolbox.RebuildBuilder);
                }

                // ExtractActivator receives the array from the previous write. Its bool, turned
                // into 0 or 1, is matched against an AllocateDockingPane result to decide whether
                // this group writes anything. The RegisterToolbar calls above have already run
                // even when this test skips the group.
                if ((state.ShowToolbox.ExtractActivator(generatorMap) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1453423))
                {
                    // A separate Equals test against the last written pane info decides whether
                    // modelSet is written before the pane data. The pane data itself is written
                    // whenever the outer test passes.
                    if ((state.ShowToolbox.RebuildBuilder.Equals(this.activeFilter) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1453427))
                    {
                        ClientEventArgs.ExitMemory(output, modelSet);
                    }

                    // Both fields are updated before the write calls, which read them rather than
                    // the values on state.
                    this.generatorMap = state.ShowToolbox.ResolveSelection;
                    this.activeFilter = state.ShowToolbox.RebuildBuilder;

                    // Picks one of three write shapes. With no condition string, it writes the
                    // pane info and its selection array. With a condition string but no results
                    // array, it writes null plus two AllocateDockingPane values. Otherwise it
                    // writes the results array with its Length. For example, a 4-element selection
                    // on the first path is written with 4 as the last argument.
                    if (filenameView == null)
                    {
                        // Reading generatorMap.Length here requires the stored ResolveSelection to
                        // be non-null.
                        ClientEventArgs.RebuildBuilder(output, this.activeFilter, this.generatorMap, LineTableEditorAttribute.AllocateDockingPane(1453431), this.generatorMap.Length);
                    }
                    else
                    {
                        if (resultsContainer == null)
                        {
                            ClientEventArgs.ResolveSelection(output, this.activeFilter, filenameView, null, LineTableEditorAttribute.AllocateDockingPane(1453435), LineTableEditorAttribute.AllocateDockingPane(1453439));
                        }
                        else
                        {
                            ClientEventArgs.ResolveSelection(output, this.activeFilter, filenameView, resultsContainer, LineTableEditorAttribute.AllocateDockingPane(1453443), resultsContainer.Length);
                        }
                    }
                }
            }

            // Each scalar group below follows one pattern. The exact == result becomes 0 or 1 and
            // is matched against that group's AllocateDockingPane value. On a match, the state
            // value is stored and then written from the field. These groups run even when
            // ShowToolbox is null.
            if ((state.AttachToolbar == this.uriInstance ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1453447))
            {
                this.uriInstance = state.AttachToolbar;
                ClientEventArgs.Reduce(output, this.uriInstance);
            }

            if ((state.FormatTreeNode == this.uriDisposed ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1453451))
            {
                this.uriDisposed = state.FormatTreeNode;
                ClientEventArgs.DeleteIcon(output, (int)this.uriDisposed);
            }

            // Same pattern as the MemoryEditor group above, for the PaneStack value, also written
            // through an int cast.
            if ((state.CloseReference == this.activeColor ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1453455))
            {
                this.activeColor = state.CloseReference;
                ClientEventArgs.OpenDockingPane(output, (int)this.activeColor);
            }

            // A two-level test. When OrderStream differs from previousOptions, the
            // AllocateDockingPane value alone fixes the outcome. When they are equal, the outcome
            // turns on whether BuildSymbol and lastValues are the same reference. After a write
            // here lastValues holds a clone, so the two share a reference only when both are null
            // or CopyCondition was given state's own array.
            if (state.OrderStream != this.previousOptions ? LineTableEditorAttribute.AllocateDockingPane(1453463) != 0 : (state.BuildSymbol == this.lastValues ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1453459))
            {
                this.previousOptions = state.OrderStream;
                // Cloned so that later edits to state's array cannot change what this object
                // recorded as written. A null array is stored as null and passed on as null.
                this.lastValues = state.BuildSymbol != null ? (double[])state.BuildSymbol.Clone() : null;
                ClientEventArgs.CopyIcon(output, this.lastValues, this.previousOptions);
            }
        }

        /// <summary>
        /// This does the same work as the overload above for the second pair of tracked fields
        /// (namesID and containerCollection) and writes through a different set of ClientEventArgs
        /// calls. It returns when state or its AllocateDockingPane is null.
        /// </summary>
        internal void ReduceComponent(Stream output, ViewStream state, SolutionEditor resources)
        {
            // The conditional keeps state.AllocateDockingPane from being read when state is null.
            if (state == null ? LineTableEditorAttribute.AllocateDockingPane(1453467) != 0 : state.AllocateDockingPane == null)
            {
                return;
            }

            // The same locals as in the first overload: modelSet may stay empty, filenameView
            // picks the write shape, and resultsContainer marks the Assembly case.
            string modelSet = "";
            string filenameView = null;

            double[] resultsContainer = null;

            // As in the first overload, a match requires RebuildBuilder to be a PartitionStream.
            if ((int)state.AllocateDockingPane.RebuildBuilder.ReduceMenuItem == LineTableEditorAttribute.AllocateDockingPane(1453471))
            {
                ClientLayout containerValue = (state.AllocateDockingPane.RebuildBuilder as PartitionStream).RebuildCondition;
                if (containerValue != null)
                {
                    // Here state must be a SymbolDictionary. Its DisconnectFile supplies the
                    // results array and the second registered builder.
                    if (containerValue is Assembly)
                    {
                        SymbolDictionary connectionStrings = state as SymbolDictionary;
                        if (connectionStrings.DisconnectFile == null)
                        {
                            throw new ArgumentException(ToolboxStream.ListImage(438144));
                        }
                        resultsContainer = connectionStrings.DisconnectFile.ResolveSelection;
                        string fontSet = resources.RegisterToolbar(connectionStrings.DisconnectFile.RebuildBuilder);
                        // Both registrations complete before fontSet is stored in LoadDirectory,
                        // in the same order as the first overload.
                        modelSet = resources.RegisterToolbar(state.AllocateDockingPane.RebuildBuilder);
                        (state.AllocateDockingPane.RebuildBuilder as PartitionStream).LoadDirectory[LineTableEditorAttribute.AllocateDockingPane(1453475)] = new StubToken(fontSet);
                    }
                    else
                    {
                        modelSet = ToolboxStream.ListImage(14013);
                    }

                    filenameView = resources.UncheckTextFile(containerValue);
                }
            }
            else
            {
                modelSet = resources.RegisterToolbar(state.AllocateDockingPane.RebuildBuilder);
            }

            // Compares against namesID and writes through FreeOutline, ExtractActivator and
            // CloseXmlFile. These take the same argument shapes as ExitMemory, RebuildBuilder and
            // ResolveSelection in the first overload.
            if ((state.AllocateDockingPane.ExtractActivator(namesID) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1453479))
            {
                if ((state.AllocateDockingPane.RebuildBuilder.Equals(this.containerCollection) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1453483))
                {
                    ClientEventArgs.FreeOutline(output, modelSet);
                }

                // The fields are replaced before the writes below, which read them. namesID must
                // be non-null for the Length read when filenameView is null.
                this.namesID = state.AllocateDockingPane.ResolveSelection;
                this.containerCollection = state.AllocateDockingPane.RebuildBuilder;

                if (filenameView == null)
                {
                    ClientEventArgs.ExtractActivator(output, this.containerCollection, this.namesID, LineTableEditorAttribute.AllocateDockingPane(1453487), this.namesID.Length);
                }
                else
                {
                    if (resultsContainer == null)
                    {
                        ClientEventArgs.CloseXmlFile(output, this.containerCollection, filenameView, null, LineTableEditorAttribute.AllocateDockingPane(1453491), LineTableEditorAttribute.AllocateDockingPane(1453495));
                    }
                    else
                    {
                        ClientEventArgs.CloseXmlFile(output, this.containerCollection, filenameView, resultsContainer, LineTableEditorAttribute.AllocateDockingPane(1453499), resultsContainer.Length);
                    }
                }
            }
        }

        /// <summary>
        /// Reads a string from sessionMap under a fixed key, passing an empty string as the second
        /// argument, and trims a leading part from it. With no sessionMap, the result is the empty
        /// string.
        /// </summary>
        internal string ExtractReference()
        {
            string value = "";
            if (this.sessionMap != null)
            {
                value = this.sessionMap.RebuildXmlFile(ToolboxStream.ListImage(432286), "");
                // IndexOf gives -1 when the marker is absent. The index test against
                // AllocateDockingPane values then chooses between cutting after the marker and
                // trying a fixed leading prefix.
                int index = value.IndexOf(ToolboxStream.ListImage(14690));
                if ((index < LineTableEditorAttribute.AllocateDockingPane(1453503) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1453507))
                {
                    // Substring throws ArgumentOutOfRangeException if index plus the offset runs
                    // past the end of value.
                    value = value.Substring(index + LineTableEditorAttribute.AllocateDockingPane(1453511));
                }
                else
                {
                    // Reached only when the index test fails. A value with neither the marker nor
                    // the prefix is returned unchanged.
                    if (value.StartsWith(ToolboxStream.ListImage(5137)))
                    {
                        value = value.Substring(LineTableEditorAttribute.AllocateDockingPane(1453515));
                    }
                }
            }

            return value;
        }

        public ConfigService()
        {
            // RegisterToolbar is virtual, so an override in a derived class runs here, before that
            // class's own constructor body.
            this.RegisterToolbar();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void RegisterToolbar()
        {
            this.activeFilter = new DomainLayout();
            this.valuesEnabled = ToolboxStream.ListImage(39884);
            this.nodeToken = "";
            this.generatorMap = ConfigService.sharedDefault;
            this.containerCollection = new DomainLayout();
            this.queryDisposed = ToolboxStream.ListImage(39884);
            this.rootPath = "";
            this.namesID = ConfigService.sharedDefault;
            // Double fields come from BuildAssembly. Integer, bool and enum-typed fields come from
            // AllocateDockingPane results, cast or tested against zero.
            this.childLog = LineTableEditorAttribute.BuildAssembly(1453303);
            this.firstMessage = LineTableEditorAttribute.BuildAssembly(1453311);
            this.uriInstance = LineTableEditorAttribute.BuildAssembly(1453319);
            this.uriDisposed = (MemoryEditor)LineTableEditorAttribute.AllocateDockingPane(1453327);
            this.activeColor = (PaneStack)LineTableEditorAttribute.AllocateDockingPane(1453331);
            this.previousOptions = LineTableEditorAttribute.BuildAssembly(1453335);
            // With lastValues null, the first ReduceComponent overload sees a null incoming
            // BuildSymbol as the same reference.
            this.lastValues = null;

            this.categoryInstance = LineTableEditorAttribute.BuildAssembly(1453343);
            // Each instance gets its own three collections here. OpenConnection later passes a
            // source's collections to them rather than replacing them.
            this.lineSet = new MenuItemCollection();
            this.captionCount = new MenuItemCollection();
            this.cancelToken = new MenuItemCollection();
            this.urlHandle = LineTableEditorAttribute.BuildAssembly(1453351);
            this.messageEnabled = LineTableEditorAttribute.BuildAssembly(1453359);
            this.lastUrl = LineTableEditorAttribute.BuildAssembly(1453367);
            this.previousGenerator = LineTableEditorAttribute.BuildAssembly(1453375);
            this.idEnabled = (SolutionFactory)LineTableEditorAttribute.AllocateDockingPane(1453383);
            this.colorCount = LineTableEditorAttribute.BuildAssembly(1453387);
            this.lockInstance = LineTableEditorAttribute.AllocateDockingPane(1453395);
            this.childValues = (GARSALIX.Components.PDF4NET.Graphics.PDFBlendMode)LineTableEditorAttribute.AllocateDockingPane(1453399);
            this.messageID = "";
            this.fontCollection = null;
            this.messageCollection = LineTableEditorAttribute.AllocateDockingPane(1453403) != 0;
            this.uriSet = LineTableEditorAttribute.AllocateDockingPane(1453407) != 0;
            this.rootReason = LineTableEditorAttribute.AllocateDockingPane(1453411);
        }

        /// <summary>
        /// Copies state from activeUri field by field, mostly through its properties, so virtual
        /// ViewContext and UncheckTextFile overrides on activeUri are honored. Arrays and
        /// reference-typed values, including lastValues, end up shared with activeUri. Only the
        /// three collections go through ReduceVector on this object's own instances. activeUri must
        /// be non-null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenConnection(ConfigService activeUri)
        {
            this.activeFilter = activeUri.EditMethod;
            this.valuesEnabled = activeUri.Resolve;
            this.nodeToken = activeUri.EditStream;
            this.generatorMap = activeUri.ViewContext;
            this.containerCollection = activeUri.EnableTemplate;
            this.queryDisposed = activeUri.RemoveBookmark;
            this.rootPath = activeUri.BatchBuildToolbox;
            this.namesID = activeUri.UncheckTextFile;
            this.childLog = activeUri.InsertIcon;
            this.firstMessage = activeUri.ResolveMethod;
            this.uriInstance = activeUri.EditMenuItem;
            this.uriDisposed = activeUri.ExitPciture;
            this.activeColor = activeUri.ViewTreeNode;
            this.previousOptions = activeUri.EditComponent;
            this.lastValues = activeUri.CopyCondition;
            this.categoryInstance = activeUri.SplitIcon;
            // These three calls need this object's collections to be non-null. RegisterToolbar
            // provides them unless a setter has replaced them.
            this.lineSet.ReduceVector(activeUri.UncheckOptions);
            this.captionCount.ReduceVector(activeUri.ResolveDeployment);
            this.cancelToken.ReduceVector(activeUri.ListResource);
            this.urlHandle = activeUri.ResolvePane;
            this.messageEnabled = activeUri.DisableBookmark;
            this.lastUrl = activeUri.PrintQueue;
            this.previousGenerator = activeUri.CheckRegistry;
            this.idEnabled = activeUri.RebuildXmlFile;
            this.colorCount = activeUri.DeleteRegistry;
            this.propStoreHandle = activeUri.ReplaceAssembly;
            this.lastKeywords = activeUri.HideQueue;
            this.sessionMap = activeUri.IncreaseAssistant;
            this.lockInstance = activeUri.RebuildDeployment;
            this.childValues = activeUri.TestPciture;
            this.messageID = activeUri.PrintServer;
            // These four are read from activeUri's private fields directly, which the class may do
            // with another instance of itself.
            this.fontCollection = activeUri.fontCollection;
            this.messageCollection = activeUri.messageCollection;
            this.uriSet = activeUri.uriSet;
            this.rootReason = activeUri.rootReason;
        }

        /// <summary>
        /// Builds a new object with its default state and then overwrites it with the state of
        /// source. The result is therefore only as independent as OpenConnection makes it: its
        /// collections are its own, but its arrays and reference-typed values are shared.
        /// </summary>
        public static ConfigService SplitDomain(ConfigService source)
        {
            // OpenConnection assigns every field except the three collections. The defaults set by
            // the constructor therefore survive only in what ReduceVector leaves in those
            // collections.
            ConfigService copy = new ConfigService();
            copy.OpenConnection(source);
            return copy;
        }

        /// <summary>
        /// The selection array from the first overload's last pane-info write. It starts as
        /// sharedDefault.
        /// </summary>
        private double[] generatorMap;

        private DockingPaneInfo activeFilter;

        private string valuesEnabled;

        private string nodeToken;

        /// <summary>
        /// The selection array from the second overload's last write. It also starts as
        /// sharedDefault.
        /// </summary>
        private double[] namesID;

        private DockingPaneInfo containerCollection;

        private string rootPath;

        private string queryDisposed;

        /// <summary>
        /// This field and the next few scalar fields hold the values last written by the first
        /// overload's scalar groups.
        /// </summary>
        private double uriInstance;

        private double categoryInstance;

        private MemoryEditor uriDisposed;

        private PaneStack activeColor;

        private GARSALIX.Components.PDF4NET.Graphics.PDFBlendMode childValues;

        private double childLog;

        private double firstMessage;

        private double previousOptions;

        /// <summary>
        /// A clone stored after a write, or null.
        /// </summary>
        private double[] lastValues;

        private MenuItemCollection lineSet;

        /// <summary>
        /// The source for ExtractReference. RegisterToolbar does not reset this field or the two
        /// after it.
        /// </summary>
        private PaneScope sessionMap;
        private double propStoreHandle;
        private string lastKeywords;

        private MenuItemCollection captionCount;
        private MenuItemCollection cancelToken;

        private double urlHandle;
        private double messageEnabled;
        private double lastUrl;

        private double previousGenerator;

        private SolutionFactory idEnabled;
        private double colorCount;

        private int lockInstance;

        private bool messageCollection;

        private bool uriSet;

        private int rootReason;

        private ProcessOptions fontCollection;

        private string messageID;
    }
}
