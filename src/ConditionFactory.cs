/*
 * Models a selectable field whose items sit in SaveBuilder as MenuFactory entries, each with a
 * QuoteEmulator selection flag and an EditVector text. The selection is read as the first flagged
 * item: PrintServer gives its index, and Resolve and ShowContext give its text. It is written
 * through PrintServer, ExtractActivator, Resolve and EnableVector. SplitDrive and DeleteConfig
 * pass incoming values into Resolve while SortFile is switched for the moment, then restore it.
 * RemoveBookmark and EditMenuItem are bit flags that share the EnableActivity word.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    
    public class ConditionFactory : IconList {
        
        /// <summary>
        /// Fills TestRegistry with default entries keyed by DomainList, and only after that derives
        /// ReduceVector from it, so the derivation gets the finished registry.
        /// </summary>
        public ConditionFactory(string name) : 
                base(name) {
            EditStub(name);
            DisableFunction = ((DatabaseScope)(LineTableEditorAttribute.AllocateDockingPane(42929)));
            TestRegistry[DomainList.addressToken] = ((IconType)(DomainList.logHeader));
            TestRegistry[DomainList.rootOptions] = ((IconType)(new SelectionResolver(name)));
            TestRegistry[DomainList.addressLength] = ((IconType)(DomainList.lineEnabled));
            TestRegistry[DomainList.pathInstance] = ((IconType)(new ProjectCollection()));
            TestRegistry[DomainList.managerAvailable] = ((IconType)(new ContextHelper(LineTableEditorAttribute.BuildAssembly(42933))));
            ReduceVector = PluginHelper.AllocateSymbol(TestRegistry);
        }
        
        /// <summary>
        /// Wraps an existing registry instead of building one. parentColor and ReduceVector are set
        /// only when createParent is true, while EnableConnection runs in both cases.
        /// </summary>
        internal ConditionFactory(string name, PaneScope node, bool createParent, bool outputAvailable) : 
                base(name) {
            EditStub(name);
            DisableFunction = ((DatabaseScope)(LineTableEditorAttribute.AllocateDockingPane(42941)));
            TestRegistry = node;
            if (createParent) {
                parentColor = name;
                ReduceVector = PluginHelper.AllocateSymbol(TestRegistry);
            }
            EnableConnection(outputAvailable);
        }
        
        /// <summary>
        /// Each access reads EnableActivity once. The setter ORs in a mask to set the flag or ANDs
        /// with a mask to clear it, then writes the whole word back, so both flag properties work
        /// on the same stored value.
        /// </summary>
        public bool RemoveBookmark {
            get {
                int flags = EnableActivity;
                return ((bool)((flags & LineTableEditorAttribute.AllocateDockingPane(42657))== LineTableEditorAttribute.AllocateDockingPane(42661)));
            }
            set {
                int flags = EnableActivity;
                if (value) {
                    flags = (flags | LineTableEditorAttribute.AllocateDockingPane(42665));
                }
                else {
                    flags = (flags & LineTableEditorAttribute.AllocateDockingPane(42669));
                }
                EnableActivity = flags;
            }
        }
        
        /// <summary>
        /// Uses the same read-modify-write on EnableActivity as RemoveBookmark, with its own masks.
        /// </summary>
        public bool EditMenuItem {
            get {
                int flags = EnableActivity;
                return ((bool)((flags & LineTableEditorAttribute.AllocateDockingPane(42673))== LineTableEditorAttribute.AllocateDockingPane(42677)));
            }
            set {
                int flags = EnableActivity;
                if (value) {
                    flags = (flags | LineTableEditorAttribute.AllocateDockingPane(42681));
                }
                else {
                    flags = (flags & LineTableEditorAttribute.AllocateDockingPane(42685));
                }
                EnableActivity = flags;
            }
        }
        
        /// <summary>
        /// Yields the index of the first item whose QuoteEmulator is set, so a later flagged item
        /// is never reported. With no item flagged, the starting value from AllocateDockingPane is
        /// returned unchanged.
        /// </summary>
        public int PrintServer {
            get {
                int selected = LineTableEditorAttribute.AllocateDockingPane(42689);
                for (int index = LineTableEditorAttribute.AllocateDockingPane(42693); (index < SaveBuilder.Count); index = (index + LineTableEditorAttribute.AllocateDockingPane(42697))) {
                    MenuFactory item = (((object)(SaveBuilder[index])) as MenuFactory);
                    if (item.QuoteEmulator) {
                        selected = index;
                        break;
                    }
                }
                return selected;
            }
            set {
                // The test combines a lower bound with a check against SaveBuilder.Count. When it
                // yields nonzero, the setter throws before any item is touched.
                if (((value < LineTableEditorAttribute.AllocateDockingPane(42701))
                            ? LineTableEditorAttribute.AllocateDockingPane(42709)
                            : ((((value < SaveBuilder.Count) ? 1 : 0)
                            == LineTableEditorAttribute.AllocateDockingPane(42705)) ? 1 : 0)) != 0) {
                    throw new System.ArgumentOutOfRangeException(ToolboxStream.ListImage(55534), ToolboxStream.ListImage(55927));
                }
                // One index value is handled through ExtractActivator, which writes every item.
                // Any other index writes only the item at that position and leaves the other items
                // as they were.
                if ((value == LineTableEditorAttribute.AllocateDockingPane(42713))) {
                    this.ExtractActivator = (LineTableEditorAttribute.AllocateDockingPane(42717) != 0);
                }
                else {
                    MenuFactory item = (((object)(SaveBuilder[value])) as MenuFactory);
                    item.QuoteEmulator = (LineTableEditorAttribute.AllocateDockingPane(42721) != 0);
                }
            }
        }
        
        internal string Resolve {
            get {
                // PrintServer is evaluated twice, and each time it rescans SaveBuilder. If no item
                // is picked, null is returned here, whereas ShowContext returns an empty string.
                if ((((this.PrintServer == LineTableEditorAttribute.AllocateDockingPane(42725)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(42729))) {
                    string text = (((object)(SaveBuilder[this.PrintServer])) as MemoryStream).EditVector;
                    return text;
                }
                else {
                    return null;
                }
            }
            set {
                // Selects the first item whose EditVector matches, as a value set by name does.
                EnableVector(value);
            }
        }
        
        public bool ExtractActivator {
            get {
                // True only while every item is flagged, the state the setter gives them all.
                foreach (StoreSite item in SaveBuilder) {
                    if (!((MenuFactory)(object)item).QuoteEmulator) return false;
                }
                return true;
            }
            set {
                for (int index = LineTableEditorAttribute.AllocateDockingPane(42805); (index < SaveBuilder.Count); index = (index + LineTableEditorAttribute.AllocateDockingPane(42809))) {
                    MenuFactory item = (((object)(SaveBuilder[index])) as MenuFactory);
                    item.QuoteEmulator = value;
                }
            }
        }
        
        /// <summary>
        /// Returns the EditVector of the first flagged item, or an empty string when no item is
        /// flagged.
        /// </summary>
        protected override object ShowContext() {
            for (int index = LineTableEditorAttribute.AllocateDockingPane(42813); (index < SaveBuilder.Count); index = (index + LineTableEditorAttribute.AllocateDockingPane(42817))) {
                MenuFactory item = (((object)(SaveBuilder[index])) as MenuFactory);
                if (item.QuoteEmulator) {
                    return item.EditVector;
                }
            }
            return "";
        }
        
        /// <summary>
        /// A null or bool value acts on every item through ExtractActivator. Any other value
        /// becomes text through ToString. All items are first set to one state, then the first item
        /// whose EditVector equals that text (ordinal, case-sensitive string equality) is flagged.
        /// With duplicate texts only the first match changes; with no match only the bulk
        /// assignment remains.
        /// </summary>
        protected override void EnableVector(object value) {
            if ((value == null)) {
                ExtractActivator = (LineTableEditorAttribute.AllocateDockingPane(42821) != 0);
            }
            else {
                if ((value.GetType() == typeof(bool))) {
                    ExtractActivator = ((bool)(value));
                }
                else {
                    string text = value.ToString();
                    ExtractActivator = (LineTableEditorAttribute.AllocateDockingPane(42825) != 0);
                    for (int index = LineTableEditorAttribute.AllocateDockingPane(42829); (index < SaveBuilder.Count); index = (index + LineTableEditorAttribute.AllocateDockingPane(42837))) {
                        MenuFactory item = (((object)(SaveBuilder[index])) as MenuFactory);
                        if ((item.EditVector == text)) {
                            item.QuoteEmulator = (LineTableEditorAttribute.AllocateDockingPane(42833) != 0);
                            break;
                        }
                    }
                }
            }
        }
        
        protected override void EnableNetwork(object value) {
            // value is typed object, so == compares references with SelectServer, not contents. On
            // the taken branch, a null value is stored as a StubToken built from an empty string.
            if ((((value == SelectServer) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(42841))) {
                string text = (value != null) ? value.ToString() : "";
                TestRegistry[DomainList.currentValues] = ((IconType)(new StubToken(text)));
            }
        }
        
        /// <summary>
        /// SortFile is switched only around the Resolve assignment and is restored before
        /// base.SplitDrive runs, so the base call sees the caller's SortFile. RemoveBookmark is
        /// assigned only after the base call returns.
        /// </summary>
        internal override void SplitDrive(Builder activeUri) {
            bool previousSortFile = SortFile;
            SortFile = (LineTableEditorAttribute.AllocateDockingPane(42845) != 0);
            if ((activeUri.FormatTreeNode.Length > LineTableEditorAttribute.AllocateDockingPane(42849))) {
                // The offset depends on whether FormatTreeNode starts with the ToolboxStream
                // string. The text after the offset becomes the selection through Resolve, which
                // calls EnableVector.
                int offset = (activeUri.FormatTreeNode.StartsWith(ToolboxStream.ListImage(5137)) ? LineTableEditorAttribute.AllocateDockingPane(42857) : LineTableEditorAttribute.AllocateDockingPane(42853));
                Resolve = activeUri.FormatTreeNode.Substring(offset);
            }
            SortFile = previousSortFile;
            base.SplitDrive(activeUri);
            // BuildSymbol takes precedence. DisablePage and then Reduce are tested only when the
            // BuildSymbol test fails, and when both of them match, the Reduce result is what stays
            // in RemoveBookmark.
            if ((((activeUri.BuildSymbol == LineTableEditorAttribute.DisconnectFile(42861)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(42869))) {
                RemoveBookmark = ((bool)((activeUri.BuildSymbol & LineTableEditorAttribute.AllocateDockingPane(42873))== LineTableEditorAttribute.AllocateDockingPane(42877)));
            }
            else {
                if ((((activeUri.DisablePage == LineTableEditorAttribute.DisconnectFile(42881)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(42889))) {
                    RemoveBookmark = ((bool)((activeUri.DisablePage & LineTableEditorAttribute.AllocateDockingPane(42893))== LineTableEditorAttribute.AllocateDockingPane(42897)));
                }
                if ((((activeUri.Reduce == LineTableEditorAttribute.DisconnectFile(42901)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(42909))) {
                    RemoveBookmark = ((((activeUri.Reduce & LineTableEditorAttribute.AllocateDockingPane(42913))== LineTableEditorAttribute.AllocateDockingPane(42917)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(42921));
                }
            }
        }
        
        /// <summary>
        /// Uses the same save, switch and restore of SortFile as SplitDrive, here around passing
        /// BuildAssembly to Resolve.
        /// </summary>
        internal override void DeleteConfig(ControlSite activeUri) {
            bool previousSortFile = SortFile;
            SortFile = (LineTableEditorAttribute.AllocateDockingPane(42925) != 0);
            Resolve = activeUri.BuildAssembly;
            SortFile = previousSortFile;
        }
    }
}
