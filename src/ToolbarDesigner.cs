/*
 * Models a field whose text comes from an OutlineType entry at a fixed SaveBuilder position,
 * exposed as BatchBuildToolbox. ExitMemory falls back to that text when the base value is an empty
 * string. The public constructor fills TestRegistry with defaults, derives ReduceVector and calls
 * EnableConnection, then sets ChangePage and OpenFile on SaveBuilder entries. The internal
 * constructor wraps the registry it is given instead.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    
    public class ToolbarDesigner : IconList {
        
        public ToolbarDesigner(string name) : 
                base(name) {
            EditStub(name);
            DisableFunction = ((DatabaseScope)(LineTableEditorAttribute.AllocateDockingPane(41973)));
            TestRegistry[DomainList.addressToken] = ((IconType)(DomainList.logHeader));
            TestRegistry[DomainList.managerAvailable] = ((IconType)(new ContextHelper(LineTableEditorAttribute.BuildAssembly(41977))));
            TestRegistry[DomainList.dataInstance] = ((IconType)(DomainList.variableInitialized));
            TestRegistry[DomainList.cancelMap] = ((IconType)(DomainList.categoryPosition));
            TestRegistry[DomainList.previousLog] = ((IconType)(DomainList.timerPosition));
            PaneScope registry = TestRegistry;
            StubToken lineKey = DomainList.lineList;
            // The array length and the positions written are results of AllocateDockingPane. The
            // array backs the ProjectCollection stored under DomainList.lineList.
            double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(41985)];
            values[LineTableEditorAttribute.AllocateDockingPane(41989)] = LineTableEditorAttribute.BuildAssembly(41993);
            values[LineTableEditorAttribute.AllocateDockingPane(42001)] = LineTableEditorAttribute.BuildAssembly(42005);
            registry[lineKey] = ((IconType)(new ProjectCollection(values)));
            TestRegistry[DomainList.variableAvailable] = ((IconType)(new ContextHelper(LineTableEditorAttribute.BuildAssembly(42013))));
            TestRegistry[DomainList.rootOptions] = ((IconType)(new SelectionResolver(name)));
            PaneScope subRegistry = new PaneScope();
            subRegistry[DomainList.activeUrl] = ((IconType)(DomainList.activeUrl));
            subRegistry[DomainList.childCaption] = ((IconType)(new ContextHelper(LineTableEditorAttribute.BuildAssembly(42021))));
            TestRegistry[DomainList.currentContainer] = ((IconType)(subRegistry));
            ReduceVector = PluginHelper.AllocateSymbol(TestRegistry);
            EnableConnection((LineTableEditorAttribute.AllocateDockingPane(42029) != 0));
            // These two assignments come last, after EnableConnection, and reach SaveBuilder
            // entries by index.
            SaveBuilder[LineTableEditorAttribute.AllocateDockingPane(42033)].ChangePage = new BookmarkEditor(((FileLoader)(LineTableEditorAttribute.AllocateDockingPane(42037))), LineTableEditorAttribute.BuildAssembly(42041));
            SaveBuilder[LineTableEditorAttribute.AllocateDockingPane(42049)].OpenFile = new OptionsQueue(((byte)(LineTableEditorAttribute.AllocateDockingPane(42053))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(42057))), ((byte)(LineTableEditorAttribute.AllocateDockingPane(42061))));
        }
        
        /// <summary>
        /// Uses the passed dictionary as TestRegistry without adding defaults. parentColor and
        /// ReduceVector are set only when sessionToken is true, while EnableConnection runs in
        /// every case.
        /// </summary>
        internal ToolbarDesigner(string name, PaneScope dictionary, bool sessionToken, bool outputAvailable) : 
                base(name) {
            DisableFunction = ((DatabaseScope)(LineTableEditorAttribute.AllocateDockingPane(42065)));
            TestRegistry = dictionary;
            if (sessionToken) {
                parentColor = name;
                ReduceVector = PluginHelper.AllocateSymbol(TestRegistry);
            }
            EnableConnection(outputAvailable);
        }
        
        public string BatchBuildToolbox {
            get {
                // Reads through an as cast to OutlineType, at the same index the setter writes.
                return (((object)(SaveBuilder[LineTableEditorAttribute.AllocateDockingPane(41965)])) as OutlineType).LoadControl;
            }
            set {
                (((object)(SaveBuilder[LineTableEditorAttribute.AllocateDockingPane(41969)])) as OutlineType).LoadControl = value;
            }
        }
        
        public override string ExitMemory {
            get {
                string text = base.ExitMemory;
                // Only an exact empty string triggers the fallback, so a null base value is
                // returned as null. The setter passes straight to the base, so assigning an empty
                // string makes the getter return BatchBuildToolbox.
                if ((text == "")) {
                    text = this.BatchBuildToolbox;
                }
                return text;
            }
            set {
                base.ExitMemory = value;
            }
        }
    }
}
