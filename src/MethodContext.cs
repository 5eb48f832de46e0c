/*
 * Models a field that holds an optional ProcessSite and an optional EditorQueue, and mirrors each
 * into TestRegistry whenever its property is set. Setting the ProcessSite also calls
 * RebuildBuilder, which updates the PaneContext at a fixed SaveBuilder position according to
 * whether a ProcessSite is present. The internal constructor restores the EditorQueue from the
 * same registry key that its property writes.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    
    public class MethodContext : IconList {
        
        /// <summary>
        /// Backing field for SplitIcon; RebuildBuilder branches on whether it is null.
        /// </summary>
        private ProcessSite containerCollection;
        
        /// <summary>
        /// Backing field for ExitPciture, mirrored under DomainList.lastData.
        /// </summary>
        private EditorQueue rootPath;
        
        public MethodContext(string name) : 
                base(name) {
            EditStub(name);
            DisableFunction = ((DatabaseScope)(LineTableEditorAttribute.AllocateDockingPane(43213)));
            TestRegistry[DomainList.addressToken] = ((IconType)(DomainList.previousUri));
            TestRegistry[DomainList.rootOptions] = ((IconType)(new SelectionResolver(name)));
            TestRegistry[DomainList.dataInstance] = ((IconType)(DomainList.variableInitialized));
            TestRegistry[DomainList.cancelMap] = ((IconType)(DomainList.categoryPosition));
            PaneScope registry = TestRegistry;
            StubToken lineKey = DomainList.lineList;
            // The array length and the positions written both come from AllocateDockingPane. The
            // filled array becomes the ProjectCollection stored under DomainList.lineList.
            double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(43217)];
            values[LineTableEditorAttribute.AllocateDockingPane(43221)] = LineTableEditorAttribute.BuildAssembly(43225);
            values[LineTableEditorAttribute.AllocateDockingPane(43233)] = LineTableEditorAttribute.BuildAssembly(43237);
            registry[lineKey] = ((IconType)(new ProjectCollection(values)));
            TestRegistry[DomainList.variableAvailable] = ((IconType)(new ContextHelper(LineTableEditorAttribute.BuildAssembly(43245))));
            // This nested registry is added under DomainList.currentContainer before ReduceVector
            // is derived from TestRegistry.
            PaneScope subRegistry = new PaneScope();
            subRegistry[DomainList.activeUrl] = ((IconType)(DomainList.activeUrl));
            subRegistry[DomainList.childCaption] = ((IconType)(new ContextHelper(LineTableEditorAttribute.BuildAssembly(43253))));
            TestRegistry[DomainList.currentContainer] = ((IconType)(subRegistry));
            ReduceVector = PluginHelper.AllocateSymbol(TestRegistry);
            EnableConnection((LineTableEditorAttribute.AllocateDockingPane(43261) != 0));
        }
        
        /// <summary>
        /// Builds the field over a dictionary read from a document, as the other field kinds do;
        /// the kind is the one PluginHelper builds this class for.
        /// </summary>
        internal MethodContext(string name, PaneScope dictionary, bool sessionToken, bool outputAvailable) :
                base(name) {
            DisableFunction = DatabaseScope.userDataSet;
            TestRegistry = dictionary;
            // When lastData holds anything but a PaneScope, null included, rootPath stays null and
            // ExitPciture reads null.
            if ((dictionary[DomainList.lastData] is PaneScope seed)) {
                this.rootPath = new EditorQueue(seed);
            }
            if (sessionToken) {
                parentColor = name;
                ReduceVector = PluginHelper.AllocateSymbol(TestRegistry);
            }
            EnableConnection(outputAvailable);
        }
        
        public ProcessSite SplitIcon {
            get {
                return this.containerCollection;
            }
            // The field is assigned first because RebuildBuilder reads it. A null value clears the
            // addressLength entry instead of reading PublishTreeNode.
            set {
                this.containerCollection = value;
                if ((this.containerCollection == null)) {
                    TestRegistry[DomainList.addressLength] = ((IconType)(null));
                }
                else {
                    TestRegistry[DomainList.addressLength] = ((IconType)(this.containerCollection.PublishTreeNode));
                }
                this.RebuildBuilder();
            }
        }
        
        public EditorQueue ExitPciture {
            get {
                return this.rootPath;
            }
            // Unlike SplitIcon, no rebuild follows here. A null value clears lastData instead of
            // reading ListImage.
            set {
                this.rootPath = value;
                if ((this.rootPath == null)) {
                    TestRegistry[DomainList.lastData] = ((IconType)(null));
                }
                else {
                    TestRegistry[DomainList.lastData] = ((IconType)(this.rootPath.ListImage));
                }
            }
        }
        
        /// <summary>
        /// Finds the pane at a fixed index through an as cast. With no container it clears
        /// RebuildDeployment; otherwise it calls UncheckOptions with a flag from
        /// AllocateDockingPane.
        /// </summary>
        protected internal override void RebuildBuilder() {
            PaneContext pane = (((object)(SaveBuilder[LineTableEditorAttribute.AllocateDockingPane(43205)])) as PaneContext);
            if ((this.containerCollection == null)) {
                pane.RebuildDeployment = null;
            }
            else {
                pane.UncheckOptions((LineTableEditorAttribute.AllocateDockingPane(43209) != 0));
            }
        }
    }
}
