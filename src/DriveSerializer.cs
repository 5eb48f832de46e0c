/*
 * DriveSerializer extends ProjectLayout and keeps its settings in TestRegistry, a PaneScope keyed
 * by DomainList fields whose values are all cast to IconType. The public constructor fills a new
 * registry with defaults, while the internal one takes a registry it is given and only makes sure
 * the @lock entry exists. CloseXmlFile and FreeSolution are stored as bits of the EnableActivity
 * integer, using masks returned by AllocateDockingPane. SplitDrive copies state from a Builder: it
 * reads FormatTreeNode into Resolve, calls the base, then sets four flags from bits of
 * BuildSymbol, choosing the masks by which Builder field matches a looked-up value.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class DriveSerializer : ProjectLayout
    {
        public DriveSerializer(string name)
        : base(name)
        {
            this.EditStub(name);
            this.DisableFunction = (DatabaseScope)LineTableEditorAttribute.AllocateDockingPane(38465);
            this.EditStub(name);
            this.DisableFunction = (DatabaseScope)LineTableEditorAttribute.AllocateDockingPane(38469);
            // Each default entry is cast to IconType so the PaneScope indexer accepts it, whether
            // it is a DomainList value, a ContextHelper or a collection.
            this.TestRegistry[DomainList.addressToken] = (IconType)DomainList.rootPropStore;
            this.TestRegistry[DomainList.managerAvailable] = (IconType)new ContextHelper(LineTableEditorAttribute.BuildAssembly(38473));
            this.TestRegistry[DomainList.dataInstance] = (IconType)DomainList.variableInitialized;
            this.TestRegistry[DomainList.cancelMap] = (IconType)DomainList.categoryPosition;
            PaneScope paneScope1 = this.TestRegistry;
            StubToken stubToken = DomainList.lineList;
            // Both the array length and the two indexes come from lookups, so the two stores only
            // succeed if each index is below that length.
            double[] numArray = new double[LineTableEditorAttribute.AllocateDockingPane(38481)];
            numArray[LineTableEditorAttribute.AllocateDockingPane(38485)] = LineTableEditorAttribute.BuildAssembly(38489);
            numArray[LineTableEditorAttribute.AllocateDockingPane(38497)] = LineTableEditorAttribute.BuildAssembly(38501);
            ProjectCollection projectCollection = new ProjectCollection(numArray);
            paneScope1[stubToken] = (IconType)projectCollection;
            this.TestRegistry[DomainList.variableAvailable] = (IconType)new ContextHelper(LineTableEditorAttribute.BuildAssembly(38509));
            this.TestRegistry[DomainList.rootOptions] = (IconType)new SelectionResolver(name);
            // The @lock entry starts as an empty ProjectCollection; the internal constructor
            // creates the same entry when a registry lacks it.
            this.TestRegistry[DomainList.@lock] = (IconType)new ProjectCollection();
            // A nested PaneScope is stored as a single registry value; inside it, activeUrl is
            // mapped to itself.
            PaneScope paneScope2 = new PaneScope();
            paneScope2[DomainList.activeUrl] = (IconType)DomainList.activeUrl;
            paneScope2[DomainList.childCaption] = (IconType)new ContextHelper(LineTableEditorAttribute.BuildAssembly(38517));
            this.TestRegistry[DomainList.currentContainer] = (IconType)paneScope2;
            // ReduceVector is computed only after every default entry above has been stored in the
            // registry.
            this.ReduceVector = PluginHelper.AllocateSymbol(this.TestRegistry);
            this.EnableConnection(LineTableEditorAttribute.AllocateDockingPane(38525) != 0);
            this.SaveBuilder[LineTableEditorAttribute.AllocateDockingPane(38529)].ChangePage = new BookmarkEditor((FileLoader)LineTableEditorAttribute.AllocateDockingPane(38533), LineTableEditorAttribute.BuildAssembly(38537));
            // The (byte) casts keep only the low eight bits of each looked-up int unless checked
            // arithmetic is on.
            this.SaveBuilder[LineTableEditorAttribute.AllocateDockingPane(38545)].OpenFile = new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(38549), (byte)LineTableEditorAttribute.AllocateDockingPane(38553), (byte)LineTableEditorAttribute.AllocateDockingPane(38557));
        }

        /// <summary>
        /// Unlike the public constructor, this one builds no default entries and also calls
        /// EnableTemplate after EnableConnection.
        /// </summary>
        internal DriveSerializer(string name, PaneScope registry, bool sessionToken, bool outputAvailable)
        : base(name)
        {
            this.DisableFunction = (DatabaseScope)LineTableEditorAttribute.AllocateDockingPane(38561);
            // The as cast yields null both when the entry is missing and when it holds another
            // type; in either case a new empty collection is written into the given registry.
            ProjectCollection projectCollection = registry[DomainList.@lock] as ProjectCollection;
            if (projectCollection == null)
            {
                projectCollection = new ProjectCollection();
                registry[DomainList.@lock] = (IconType)projectCollection;
            }

            this.TestRegistry = registry;
            // parentColor and ReduceVector are only assigned here when sessionToken is true;
            // otherwise this constructor leaves both alone.
            if (sessionToken)
            {
                this.parentColor = name;
                this.ReduceVector = PluginHelper.AllocateSymbol(this.TestRegistry);
            }

            this.EnableConnection(outputAvailable);
            this.EnableTemplate();
        }

        public bool CloseXmlFile
        {
            get
            {
                int enableActivity = this.EnableActivity;
                // Reads true only when the masked bits of EnableActivity equal a second looked-up
                // value, so a bit set by the setter reads back only if the two masks agree.
                return (enableActivity & LineTableEditorAttribute.AllocateDockingPane(38273)) == LineTableEditorAttribute.AllocateDockingPane(38277);
            }

            set
            {
                int enableActivity = this.EnableActivity;
                if (value)
                {
                    enableActivity |= LineTableEditorAttribute.AllocateDockingPane(38281);
                }
                else
                {
                    // The false branch ANDs with a separate mask, clearing whichever bits that
                    // mask has at zero.
                    enableActivity &= LineTableEditorAttribute.AllocateDockingPane(38285);
                }

                this.EnableActivity = enableActivity;
                // activeFilter receives the value read back through the getter, not the value
                // passed in, so it mirrors what EnableActivity now holds.
                this.activeFilter = this.CloseXmlFile;
            }
        }

        public bool FreeSolution
        {
            get
            {
                int enableActivity = this.EnableActivity;
                // The bit test is turned into 1 or 0 and compared with a looked-up value, so the
                // property's sense depends on that value.
                return ((enableActivity & LineTableEditorAttribute.AllocateDockingPane(38289)) == LineTableEditorAttribute.AllocateDockingPane(38293) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(38297);
            }

            set
            {
                int enableActivity = this.EnableActivity;
                if ((value ? 1 : 0) != 0)
                {
                    // The true branch clears bits and the false branch sets them, the reverse of
                    // CloseXmlFile's setter.
                    enableActivity &= LineTableEditorAttribute.AllocateDockingPane(38301);
                }
                else
                {
                    enableActivity |= LineTableEditorAttribute.AllocateDockingPane(38305);
                }

                this.EnableActivity = enableActivity;
            }
        }

        internal override void SplitDrive(Builder activeUri)
        {
            // SortFile holds the looked-up value only while Resolve is assigned; its earlier value
            // is restored before base.SplitDrive runs.
            bool suppressionEnabled = this.SortFile;
            this.SortFile = LineTableEditorAttribute.AllocateDockingPane(38309) != 0;
            this.Resolve = activeUri.FormatTreeNode;
            this.SortFile = suppressionEnabled;
            base.SplitDrive(activeUri);
            // When BuildSymbol matches, only this block runs; DisablePage and Reduce are not
            // consulted.
            if ((activeUri.BuildSymbol == LineTableEditorAttribute.DisconnectFile(38313) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(38321))
            {
                this.CloseXmlFile = (activeUri.BuildSymbol & LineTableEditorAttribute.AllocateDockingPane(38325)) == LineTableEditorAttribute.AllocateDockingPane(38329);
                // Each flag comes from a separate mask and compare value applied to BuildSymbol,
                // so one BuildSymbol can set all four independently.
                this.DisableEmulator = (activeUri.BuildSymbol & LineTableEditorAttribute.AllocateDockingPane(38333)) == LineTableEditorAttribute.AllocateDockingPane(38337);
                this.FreeSolution = ((activeUri.BuildSymbol & LineTableEditorAttribute.AllocateDockingPane(38341)) == LineTableEditorAttribute.AllocateDockingPane(38345) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(38349);
                this.SplitDomain = (activeUri.BuildSymbol & LineTableEditorAttribute.AllocateDockingPane(38353)) == LineTableEditorAttribute.AllocateDockingPane(38357);
            }
            else
            {
                // The DisablePage and Reduce checks are independent, so both blocks may run; when
                // they do, the Reduce block's values overwrite these four flags.
                if ((activeUri.DisablePage == LineTableEditorAttribute.DisconnectFile(38361) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(38369))
                {
                    this.CloseXmlFile = (activeUri.BuildSymbol & LineTableEditorAttribute.AllocateDockingPane(38373)) == LineTableEditorAttribute.AllocateDockingPane(38377);
                    this.DisableEmulator = (activeUri.BuildSymbol & LineTableEditorAttribute.AllocateDockingPane(38381)) == LineTableEditorAttribute.AllocateDockingPane(38385);
                    this.FreeSolution = ((activeUri.BuildSymbol & LineTableEditorAttribute.AllocateDockingPane(38389)) == LineTableEditorAttribute.AllocateDockingPane(38393) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(38397);
                    this.SplitDomain = (activeUri.BuildSymbol & LineTableEditorAttribute.AllocateDockingPane(38401)) == LineTableEditorAttribute.AllocateDockingPane(38405);
                }

                if ((activeUri.Reduce == LineTableEditorAttribute.DisconnectFile(38409) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(38417))
                {
                    // In this block the extra 1 or 0 comparison wraps CloseXmlFile,
                    // DisableEmulator and SplitDomain, while FreeSolution is assigned directly,
                    // the reverse of the two blocks above.
                    this.CloseXmlFile = ((activeUri.BuildSymbol & LineTableEditorAttribute.AllocateDockingPane(38421)) == LineTableEditorAttribute.AllocateDockingPane(38425) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(38429);
                    this.DisableEmulator = ((activeUri.BuildSymbol & LineTableEditorAttribute.AllocateDockingPane(38433)) == LineTableEditorAttribute.AllocateDockingPane(38437) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(38441);
                    this.FreeSolution = (activeUri.BuildSymbol & LineTableEditorAttribute.AllocateDockingPane(38445)) == LineTableEditorAttribute.AllocateDockingPane(38449);
                    this.SplitDomain = ((activeUri.BuildSymbol & LineTableEditorAttribute.AllocateDockingPane(38453)) == LineTableEditorAttribute.AllocateDockingPane(38457) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(38461);
                }
            }
        }
    }
}
