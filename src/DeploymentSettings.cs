namespace IXVAVIK.Applications.PDFXplorer {
    using System.IO;
    
    
    /// <summary>
    /// Content writer that keeps its own resource dictionaries and writes text state back into a
    /// stream.
    /// </summary>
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
        
        internal DeploymentSettings(SolutionEditor activeUri, byte[] firstNames) : 
                this(activeUri, new ConfigService(), firstNames) {
        }
        
        internal DeploymentSettings(SolutionEditor activeUri, ConfigService firstNames, byte[] sessionToken) : 
                base(activeUri, firstNames, sessionToken) {
            this.nodeLength = new OptionsSet();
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
            this.lastGenerator = new PaneScope();
            // The sub-dictionaries are linked under the resource keys once, so additions through
            // the fields show up in the resources as well.
            this.lastGenerator[DomainList.syncObject] = ((IconType)(this.categorySet));
            this.lastGenerator[DomainList.windowAvailable] = ((IconType)(this.nextNames));
            this.lastGenerator[DomainList.variableList] = ((IconType)(this.firstFont));
            this.lastGenerator[DomainList.userData] = ((IconType)(this.timerCount));
            this.lastGenerator[DomainList.childPath] = ((IconType)(this.managerCount));
            this.lastGenerator[DomainList.logHandle] = ((IconType)(this.nameAvailable));
            this.lastGenerator[DomainList.versionMap] = ((IconType)(this.parentReason));
        }
        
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
        /// Writes the whole text and graphics state of a ConfigService as content operators, in a
        /// fixed order.
        /// </summary>
        private void ReplaceCommand(Stream activeUri, ConfigService firstNames) {
            ClientEventArgs.InsertActivator(activeUri, firstNames.UncheckOptions.AllocateSymbol, firstNames.UncheckOptions.ShowToolbox, firstNames.UncheckOptions.PublishTreeNode, firstNames.UncheckOptions.AttachToolbar, firstNames.UncheckOptions.CloseReference, firstNames.UncheckOptions.FormatTreeNode);
            ClientEventArgs.DeleteIcon(activeUri, ((int)(firstNames.ExitPciture)));
            ClientEventArgs.OpenDockingPane(activeUri, ((int)(firstNames.ViewTreeNode)));
            ClientEventArgs.Reduce(activeUri, firstNames.EditMenuItem);
            ClientEventArgs.EnablePage(activeUri, firstNames.SplitIcon);
            ClientEventArgs.ExitMemory(activeUri, firstNames.Resolve);
            // Colour is written with pattern operands only when a pattern colour space is in use;
            // otherwise only the component values are written.
            if ((((firstNames.Resolve == ToolboxStream.ListImage(14013)) ? LineTableEditorAttribute.AllocateDockingPane(2667047) : ((((firstNames.EditMethod == null) ? LineTableEditorAttribute.AllocateDockingPane(2667043) : (((int)(firstNames.EditMethod.ReduceMenuItem)) == LineTableEditorAttribute.AllocateDockingPane(2667039)) ? 1 : 0)))) 
                        != 0)) {
                ClientEventArgs.ResolveSelection(activeUri, firstNames.EditMethod, firstNames.EditStream, firstNames.ViewContext, LineTableEditorAttribute.AllocateDockingPane(2667051), firstNames.ViewContext.Length);
            }
            else {
                ClientEventArgs.RebuildBuilder(activeUri, firstNames.EditMethod, firstNames.ViewContext, LineTableEditorAttribute.AllocateDockingPane(2667055), firstNames.ViewContext.Length);
            }
            ClientEventArgs.FreeOutline(activeUri, firstNames.RemoveBookmark);
            if ((((firstNames.RemoveBookmark == ToolboxStream.ListImage(14013)) ? LineTableEditorAttribute.AllocateDockingPane(2667067) : ((((firstNames.EnableTemplate == null) ? LineTableEditorAttribute.AllocateDockingPane(2667063) : (((int)(firstNames.EnableTemplate.ReduceMenuItem)) == LineTableEditorAttribute.AllocateDockingPane(2667059)) ? 1 : 0)))) 
                        != 0)) {
                ClientEventArgs.CloseXmlFile(activeUri, firstNames.EnableTemplate, firstNames.BatchBuildToolbox, firstNames.UncheckTextFile, LineTableEditorAttribute.AllocateDockingPane(2667071), firstNames.UncheckTextFile.Length);
            }
            else {
                ClientEventArgs.ExtractActivator(activeUri, firstNames.EnableTemplate, firstNames.UncheckTextFile, LineTableEditorAttribute.AllocateDockingPane(2667075), firstNames.UncheckTextFile.Length);
            }
            ClientEventArgs.CopyIcon(activeUri, firstNames.CopyCondition, firstNames.EditComponent);
            IconFactory.ListImage(activeUri, ToolboxStream.ListImage(55527));
            // The font operator is written only when a font name is set; a null or empty name
            // leaves out the font and size.
            if (((string.IsNullOrEmpty(firstNames.HideQueue) ? 1 : 0) 
                        == LineTableEditorAttribute.AllocateDockingPane(2667079))) {
                IconFactory.ListImage(activeUri, string.Concat(firstNames.HideQueue, ToolboxStream.ListImage(1317)));
                double[] sizeValues;
                sizeValues = new double[LineTableEditorAttribute.AllocateDockingPane(2667083)];
                sizeValues[LineTableEditorAttribute.AllocateDockingPane(2667087)] = firstNames.ReplaceAssembly;
                IconFactory.AllocateDockingPane(activeUri, sizeValues);
                IconFactory.ListImage(activeUri, ToolboxStream.ListImage(372161));
            }
            long[] modeValues;
            modeValues = new long[LineTableEditorAttribute.AllocateDockingPane(2667091)];
            modeValues[LineTableEditorAttribute.AllocateDockingPane(2667095)] = ((int)(firstNames.RebuildXmlFile));
            IconFactory.DisconnectFile(activeUri, modeValues);
            IconFactory.ListImage(activeUri, ToolboxStream.ListImage(372136));
            // The text matrix is written from its six parts, in the same order as the matrix
            // operands.
            double[] matrixValues;
            matrixValues = new double[LineTableEditorAttribute.AllocateDockingPane(2667099)];
            matrixValues[LineTableEditorAttribute.AllocateDockingPane(2667103)] = firstNames.ResolveDeployment.AllocateSymbol;
            matrixValues[LineTableEditorAttribute.AllocateDockingPane(2667107)] = firstNames.ResolveDeployment.ShowToolbox;
            matrixValues[LineTableEditorAttribute.AllocateDockingPane(2667111)] = firstNames.ResolveDeployment.PublishTreeNode;
            matrixValues[LineTableEditorAttribute.AllocateDockingPane(2667115)] = firstNames.ResolveDeployment.AttachToolbar;
            matrixValues[LineTableEditorAttribute.AllocateDockingPane(2667119)] = firstNames.ResolveDeployment.CloseReference;
            matrixValues[LineTableEditorAttribute.AllocateDockingPane(2667123)] = firstNames.ResolveDeployment.FormatTreeNode;
            IconFactory.AllocateDockingPane(activeUri, matrixValues);
            IconFactory.ListImage(activeUri, ToolboxStream.ListImage(372120));
            IconFactory.ListImage(activeUri, ToolboxStream.ListImage(55892));
        }
    }
}
