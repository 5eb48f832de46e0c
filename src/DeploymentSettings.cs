/*
 * Sets up a DirectoryCollection over a byte buffer along with an OptionsSet, a BuilderFactory and
 * a group of resource scopes, and can write a ConfigService out to a stream. The constructor
 * creates seven empty PaneScope objects and registers each one in the lastGenerator scope under
 * its own DomainList key. ReplaceCommand serializes a state in a fixed order: first its matrix
 * components, then two enum values as integers and several further properties. Next come two
 * writes, each chosen from a pair, and last a block of operand arrays and strings written through
 * IconFactory.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    using System.IO;
    
    
    internal class DeploymentSettings : DirectoryCollection {
        
        private string firstCancel;
        
        private int sessionInstance;
        
        private bool idDisposed;
        
        private BuilderFactory activeKeywords;
        
        private OptionsSet nodeLength;
        
        private PaneScope lastGenerator;
        
        private PaneScope categorySet;
        
        private PaneScope nextNames;
        
        private PaneScope firstFont;
        
        private PaneScope timerCount;
        
        private PaneScope managerCount;
        
        private PaneScope nameAvailable;
        
        private PaneScope parentReason;
        
        /// <summary>
        /// Starts from a fresh ConfigService, so callers that have no state still get a default
        /// one.
        /// </summary>
        internal DeploymentSettings(SolutionEditor editor, byte[] content) : 
                this(editor, new ConfigService(), content) {
        }
        
        internal DeploymentSettings(SolutionEditor editor, ConfigService state, byte[] content) : 
                base(editor, state, content) {
            // nodeLength is created before activeKeywords because the BuilderFactory is handed
            // this same OptionsSet. Assigning EnableAssistant later replaces only this field, not
            // the instance that was passed here.
            this.nodeLength = new OptionsSet();
            // The last argument turns a looked-up integer into a bool: any nonzero value gives
            // true. idDisposed below is set the same way.
            this.activeKeywords = new BuilderFactory(LineTableEditorAttribute.AllocateDockingPane(2667127), this.nodeLength, new MemoryList(), (LineTableEditorAttribute.AllocateDockingPane(2667131) == 0) == false);
            this.sessionInstance = LineTableEditorAttribute.AllocateDockingPane(2667135);
            this.idDisposed = (LineTableEditorAttribute.AllocateDockingPane(2667139) == 0) == false;
            this.categorySet = new PaneScope();
            this.nextNames = new PaneScope();
            this.firstFont = new PaneScope();
            this.timerCount = new PaneScope();
            this.managerCount = new PaneScope();
            this.nameAvailable = new PaneScope();
            this.parentReason = new PaneScope();
            // lastGenerator is created after the seven child scopes, so each indexer assignment
            // below has a non-null scope to store.
            this.lastGenerator = new PaneScope();
            // Each DomainList key receives one child scope, cast to IconType to fit the indexer.
            // Assigning InsertWindow later replaces lastGenerator, but the seven fields keep their
            // own references.
            this.lastGenerator[DomainList.syncObject] = ((IconType)(this.categorySet));
            this.lastGenerator[DomainList.windowAvailable] = ((IconType)(this.nextNames));
            this.lastGenerator[DomainList.variableList] = ((IconType)(this.firstFont));
            this.lastGenerator[DomainList.userData] = ((IconType)(this.timerCount));
            this.lastGenerator[DomainList.childPath] = ((IconType)(this.managerCount));
            this.lastGenerator[DomainList.logHandle] = ((IconType)(this.nameAvailable));
            this.lastGenerator[DomainList.versionMap] = ((IconType)(this.parentReason));
        }
        
        /// <summary>
        /// Only reads and writes firstCancel. Nothing in this class sets it, so it stays null until
        /// a caller assigns it.
        /// </summary>
        internal string GenerateEmulator {
            get {
                return this.firstCancel;
            }
            set {
                this.firstCancel = value;
            }
        }
        
        internal OptionsSet EnableAssistant {
            get {
                return this.nodeLength;
            }
            set {
                this.nodeLength = value;
            }
        }
        
        internal PaneScope InsertWindow {
            get {
                return this.lastGenerator;
            }
            set {
                this.lastGenerator = value;
            }
        }
        
        /// <summary>
        /// Writes the state through ClientEventArgs and IconFactory in a fixed order, so reordering
        /// these calls changes the output. The six UncheckOptions components go in the order
        /// AllocateSymbol, ShowToolbox, PublishTreeNode, AttachToolbar, CloseReference,
        /// FormatTreeNode, which is the same order used for ResolveDeployment further down.
        /// </summary>
        private void ReplaceCommand(Stream output, ConfigService state) {
            ClientEventArgs.InsertActivator(output, state.UncheckOptions.AllocateSymbol, state.UncheckOptions.ShowToolbox, state.UncheckOptions.PublishTreeNode, state.UncheckOptions.AttachToolbar, state.UncheckOptions.CloseReference, state.UncheckOptions.FormatTreeNode);
            ClientEventArgs.DeleteIcon(output, ((int)(state.ExitPciture)));
            ClientEventArgs.OpenDockingPane(output, ((int)(state.ViewTreeNode)));
            ClientEventArgs.Reduce(output, state.EditMenuItem);
            ClientEventArgs.EnablePage(output, state.SplitIcon);
            ClientEventArgs.ExitMemory(output, state.Resolve);
            // A nested conditional picks the branch. When Resolve equals the looked-up string, or
            // when EditMethod is null, a fixed looked-up value decides. Only in the remaining case
            // is EditMethod.ReduceMenuItem, cast to int, compared with a looked-up value, so
            // EditMethod is never dereferenced when it is null.
            if ((((state.Resolve == ToolboxStream.ListImage(14013)) ? LineTableEditorAttribute.AllocateDockingPane(2667047) : ((((state.EditMethod == null) ? LineTableEditorAttribute.AllocateDockingPane(2667043) : (((int)(state.EditMethod.ReduceMenuItem)) == LineTableEditorAttribute.AllocateDockingPane(2667039)) ? 1 : 0)))) 
                        != 0)) {
                // Both branches pass ViewContext and its Length, so ViewContext must be non-null
                // here. Only this branch also passes EditStream.
                ClientEventArgs.ResolveSelection(output, state.EditMethod, state.EditStream, state.ViewContext, LineTableEditorAttribute.AllocateDockingPane(2667051), state.ViewContext.Length);
            }
            else {
                ClientEventArgs.RebuildBuilder(output, state.EditMethod, state.ViewContext, LineTableEditorAttribute.AllocateDockingPane(2667055), state.ViewContext.Length);
            }
            ClientEventArgs.FreeOutline(output, state.RemoveBookmark);
            // Applies the same selection to RemoveBookmark and EnableTemplate, and guards against
            // a null EnableTemplate in the same way.
            if ((((state.RemoveBookmark == ToolboxStream.ListImage(14013)) ? LineTableEditorAttribute.AllocateDockingPane(2667067) : ((((state.EnableTemplate == null) ? LineTableEditorAttribute.AllocateDockingPane(2667063) : (((int)(state.EnableTemplate.ReduceMenuItem)) == LineTableEditorAttribute.AllocateDockingPane(2667059)) ? 1 : 0)))) 
                        != 0)) {
                // Both branches read UncheckTextFile.Length, so UncheckTextFile must be set. Only
                // this branch adds BatchBuildToolbox.
                ClientEventArgs.CloseXmlFile(output, state.EnableTemplate, state.BatchBuildToolbox, state.UncheckTextFile, LineTableEditorAttribute.AllocateDockingPane(2667071), state.UncheckTextFile.Length);
            }
            else {
                ClientEventArgs.ExtractActivator(output, state.EnableTemplate, state.UncheckTextFile, LineTableEditorAttribute.AllocateDockingPane(2667075), state.UncheckTextFile.Length);
            }
            ClientEventArgs.CopyIcon(output, state.CopyCondition, state.EditComponent);
            IconFactory.ListImage(output, ToolboxStream.ListImage(55527));
            // The IsNullOrEmpty result is turned into 1 or 0 and compared with a looked-up value,
            // so a null HideQueue and an empty one lead to the same decision.
            if (((string.IsNullOrEmpty(state.HideQueue) ? 1 : 0) 
                        == LineTableEditorAttribute.AllocateDockingPane(2667079))) {
                IconFactory.ListImage(output, string.Concat(state.HideQueue, ToolboxStream.ListImage(1317)));
                double[] sizeValues;
                // The array length and the slot index both come from looked-up values. The slot
                // must be below the length, or the store throws IndexOutOfRangeException.
                sizeValues = new double[LineTableEditorAttribute.AllocateDockingPane(2667083)];
                sizeValues[LineTableEditorAttribute.AllocateDockingPane(2667087)] = state.ReplaceAssembly;
                IconFactory.AllocateDockingPane(output, sizeValues);
                IconFactory.ListImage(output, ToolboxStream.ListImage(372161));
            }
            long[] modeValues;
            modeValues = new long[LineTableEditorAttribute.AllocateDockingPane(2667091)];
            // RebuildXmlFile is cast to int and then widened to long for the array.
            modeValues[LineTableEditorAttribute.AllocateDockingPane(2667095)] = ((int)(state.RebuildXmlFile));
            IconFactory.DisconnectFile(output, modeValues);
            IconFactory.ListImage(output, ToolboxStream.ListImage(372136));
            double[] matrixValues;
            matrixValues = new double[LineTableEditorAttribute.AllocateDockingPane(2667099)];
            // Holds the same six components as the UncheckOptions write above, taken this time
            // from ResolveDeployment, each placed in its own looked-up slot.
            matrixValues[LineTableEditorAttribute.AllocateDockingPane(2667103)] = state.ResolveDeployment.AllocateSymbol;
            matrixValues[LineTableEditorAttribute.AllocateDockingPane(2667107)] = state.ResolveDeployment.ShowToolbox;
            matrixValues[LineTableEditorAttribute.AllocateDockingPane(2667111)] = state.ResolveDeployment.PublishTreeNode;
            matrixValues[LineTableEditorAttribute.AllocateDockingPane(2667115)] = state.ResolveDeployment.AttachToolbar;
            matrixValues[LineTableEditorAttribute.AllocateDockingPane(2667119)] = state.ResolveDeployment.CloseReference;
            matrixValues[LineTableEditorAttribute.AllocateDockingPane(2667123)] = state.ResolveDeployment.FormatTreeNode;
            IconFactory.AllocateDockingPane(output, matrixValues);
            // These two closing strings are written whether or not the HideQueue block ran.
            IconFactory.ListImage(output, ToolboxStream.ListImage(372120));
            IconFactory.ListImage(output, ToolboxStream.ListImage(55892));
        }
    }
}
