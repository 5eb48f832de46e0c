/*
 * Keeps an object's settings in the inherited LoadClient dictionary plus a DatabaseOptions chain
 * that holds a byte payload, two timestamps and strings, and turns them into XML and back.
 * Property setters store values under DomainList keys, and the RegisterEditor and BuildLine
 * setters call UncheckOptions, which rebuilds an appearance stream from the stored values and puts
 * it under the dataHandle key. PrintQueue and RebuildStore write attributes and a child element
 * whose text carries the payload bytes, and CheckRegistry reads the same attribute and element
 * names back into the properties. The DatabaseOptions chain can be absent after the dictionary
 * constructor, so several readers check each link before use.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Represents an attachment.
    /// </summary>
    public class TextFileTable : FunctionManager
    {
        /// <summary>
        /// Root of the DatabaseOptions, AssistantSite, PackageType chain that holds the payload
        /// bytes, its two timestamps and strings; it stays null when the dictionary constructor
        /// finds no PaneScope under colorList, which is why ReduceReference, PrintQueue and
        /// RebuildStore test every link.
        /// </summary>
        DatabaseOptions messageEnabled;

        /// <summary>
        /// Initializes a new instance of the <see cref="TextFileTable"/> class.
        /// </summary>
        public TextFileTable()
        {
            // Builds the chain bottom up so that ReduceReference and the writers find every link
            // present on a new instance.
            PackageType certificateData = new PackageType();
            AssistantSite site = new AssistantSite();
            site.DisconnectFile = certificateData;
            this.messageEnabled = new DatabaseOptions();
            this.messageEnabled.BuildAssembly = site;

            // Seeds the dictionary with fixed entries; the colorList entry is what the dictionary
            // constructor later looks up as a PaneScope to rebuild messageEnabled.
            this.LoadClient[DomainList.cancelMap] = DomainList.colorCollection;
            this.LoadClient[DomainList.optionsInitialized] = DomainList.previousLock;
            this.LoadClient[DomainList.colorList] = this.messageEnabled.AllocateDockingPane;

            // Array size, each index and each value come from the LineTableEditorAttribute
            // lookups; the resulting ProjectCollection goes under lineList, the same key
            // RebuildDeployment's setter can overwrite from a FileEditor.
            double[] lineValues = new double[LineTableEditorAttribute.AllocateDockingPane(2654866)];
            lineValues[LineTableEditorAttribute.AllocateDockingPane(2654870)] = LineTableEditorAttribute.BuildAssembly(2654874);
            lineValues[LineTableEditorAttribute.AllocateDockingPane(2654882)] = LineTableEditorAttribute.BuildAssembly(2654886);
            this.LoadClient[DomainList.lineList] = new ProjectCollection(lineValues);

            // The lastName entry stored here is what RegisterEditor's getter reads, so the initial
            // color is whatever this array holds after AllocateSymbol receives it, and its length
            // decides which PartitionStack type the getter builds.
            double[] colorValues = new double[LineTableEditorAttribute.AllocateDockingPane(2654894)];
            LineTableEditorAttribute.AllocateSymbol(colorValues, 2654898);
            this.LoadClient[DomainList.lastName] = new ProjectCollection(colorValues);

            this.JoinMenuItem = LineTableEditorAttribute.AllocateDockingPane(2654923) != 0;
            this.ToggleImage = LineTableEditorAttribute.AllocateDockingPane(2654927) != 0;
            this.SortBuilder = LineTableEditorAttribute.AllocateDockingPane(2654931) != 0;
            this.queryDisposed = (ProcessSerializer)LineTableEditorAttribute.AllocateDockingPane(2654935);
            // UncheckOptions runs last because it reads RegisterEditor, BuildLine and
            // DisconnectForm, which come from the dictionary entries stored above; it then puts
            // the built appearance under dataHandle and sets cancelToken.
            this.UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2654939) != 0);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TextFileTable"/> class.
        /// </summary>
        /// <param name="dictionary">The source dictionary.</param>
        internal TextFileTable(PaneScope dictionary)
            : base(dictionary)
        {
            // Only queryDisposed is set here; the other dictionary-backed values come from the
            // parsed dictionary handed to the base constructor, and no appearance rebuild runs.
            this.queryDisposed = (ProcessSerializer)LineTableEditorAttribute.AllocateDockingPane(2654943);
            // When colorList is missing or not a PaneScope, messageEnabled stays null;
            // ReduceReference's setter can create the chain later.
            PaneScope options = dictionary[DomainList.colorList] as PaneScope;
            if (options != null)
            {
                this.messageEnabled = new DatabaseOptions(options);
            }
        }

        /// <summary>
        /// Text fragments resolved once when the type is first used; UncheckOptions appends them to
        /// the appearance stream for particular DisconnectForm values: lastUrl, previousGenerator
        /// and idEnabled for the first form, colorCount for the second, lockInstance for the third,
        /// messageCollection and uriSet for the fourth.
        /// </summary>
        static string lastUrl = ToolboxStream.ListImage(650803);
        static string previousGenerator = ToolboxStream.ListImage(651005);
        static string idEnabled = ToolboxStream.ListImage(651557);
        static string colorCount = ToolboxStream.ListImage(652107);
        static string lockInstance = ToolboxStream.ListImage(654169);
        static string messageCollection = ToolboxStream.ListImage(654999);
        static string uriSet = ToolboxStream.ListImage(656733);

        #region Properties

        /// <summary>
        /// Gets or sets the fillform flatten fields option.
        /// </summary>
        /// <value>
        /// The fillform flatten fields option.
        /// </value>
        public string DisconnectForm
        {
            get
            {
                // Gets a string from LoadClient through RebuildXmlFile, cuts off a leading part
                // whose length comes from the lookup, and maps the rest with
                // PaneLoader.AllocateSymbol; Substring throws ArgumentOutOfRangeException if the
                // string is shorter than that count.
                string val = this.LoadClient.RebuildXmlFile(ToolboxStream.ListImage(48645), ToolboxStream.ListImage(5137)).Substring(LineTableEditorAttribute.AllocateDockingPane(2654366));
                return PaneLoader.AllocateSymbol(val);
            }
            // Setting the form does not rerun UncheckOptions, so the appearance reflects the new
            // form only at the next rebuild, for example through the RegisterEditor or BuildLine
            // setters.
            set { this.LoadClient[DomainList.optionsInitialized] = new ConditionLoader(PaneLoader.BuildAssembly(value, true)); }
        }

        /// <summary>
        /// Gets or sets the certificate.
        /// </summary>
        /// <value>
        /// The PDF file certificate.
        /// </value>
        public byte[] ReduceReference
        {
            get
            {
                byte[] res = null;
                // Returns null unless every link of the chain exists; PrintQueue writes a fallback
                // size in that case.
                if (this.messageEnabled != null && this.messageEnabled.BuildAssembly != null && this.messageEnabled.BuildAssembly.DisconnectFile != null)
                {
                    res = this.messageEnabled.BuildAssembly.DisconnectFile.AllocateDockingPane;
                }

                return res;
            }

            set
            {
                // Creates any missing link so the assignment below never meets a null link, even
                // after the dictionary constructor left messageEnabled null.
                if (this.messageEnabled == null)
                {
                    this.messageEnabled = new DatabaseOptions();
                }

                if (this.messageEnabled.BuildAssembly == null)
                {
                    this.messageEnabled.BuildAssembly = new AssistantSite();
                }

                if (this.messageEnabled.BuildAssembly.DisconnectFile == null)
                {
                    this.messageEnabled.BuildAssembly.DisconnectFile = new PackageType();
                }

                this.messageEnabled.BuildAssembly.DisconnectFile.AllocateDockingPane = value;
                // Both timestamps get the current local time on each assignment, so PrintQueue
                // writes both date attributes afterwards, since neither equals DateTime.MinValue.
                this.messageEnabled.BuildAssembly.DisconnectFile.FormatNetwork = System.DateTime.Now;
                this.messageEnabled.BuildAssembly.DisconnectFile.BuildAssembly = System.DateTime.Now;
            }
        }

        /// <summary>
        /// Gets or sets the certificate public key.
        /// </summary>
        /// <value>
        /// The certificate public key.
        /// </value>
        public string InsertDeployment
        {
            get
            {
                // Reads messageEnabled without a null check, so it needs the chain root to exist;
                // PrintQueue calls it only inside its own chain check.
                return this.messageEnabled.DisconnectFile;
            }

            set
            {
                // Writes only when the value differs from the current one; string inequality here
                // compares by value.
                if (value != this.InsertDeployment)
                {
                    this.messageEnabled.DisconnectFile = value;
                }
            }
        }

        /// <summary>
        /// Gets the size of the data.
        /// </summary>
        /// <value>
        /// The size of the data.
        /// </value>
        public int RegisterClient
        {
            get
            {
                // Needs ReduceReference to return an array: with any link of the chain missing,
                // the getter gives null and reading Length throws NullReferenceException.
                return this.ReduceReference.Length;
            }
        }

        /// <summary>
        /// Gets or sets the client invokable object.
        /// </summary>
        /// <value>
        /// The client invokable object.
        /// </value>
        public string DisconnectMemory
        {
            get
            {
                // Like InsertDeployment, it dereferences messageEnabled directly.
                return this.messageEnabled.FormatNetwork;
            }

            set
            {
                if (value != this.DisconnectMemory)
                {
                    this.messageEnabled.FormatNetwork = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the color.
        /// </summary>
        /// <value>
        /// The color.
        /// </value>
        public PartitionStack RegisterEditor
        {
            get
            {
                PartitionStack res = null;
                // The stored entry is a list of doubles; the getter builds a new PartitionStack
                // from it on each call, so repeated reads return different objects.
                ProjectCollection visitor = this.LoadClient[DomainList.lastName] as ProjectCollection;
                if (visitor != null)
                {
                    double[] source = visitor.SplitIcon();
                    // The array length minus a looked-up offset picks the color type: case 0 uses
                    // one entry, case 2 three, case 3 four; any other length leaves res null.
                    switch (source.Length - LineTableEditorAttribute.AllocateDockingPane(2654382))
                    {
                        case 0:
                            // GroupInfo takes its single component as stored, with no scaling.
                            res = new GroupInfo(source[LineTableEditorAttribute.AllocateDockingPane(2654386)]);
                            break;
                        case 2:
                            // Each component is scaled, offset and cast to byte; the cast drops
                            // the fraction, so 254.7 becomes 254.
                            res = new OptionsQueue(
                                (byte)(LineTableEditorAttribute.BuildAssembly(2654390) * source[LineTableEditorAttribute.AllocateDockingPane(2654398)] + LineTableEditorAttribute.BuildAssembly(2654402)),
                                (byte)(LineTableEditorAttribute.BuildAssembly(2654410) * source[LineTableEditorAttribute.AllocateDockingPane(2654418)] + LineTableEditorAttribute.BuildAssembly(2654422)),
                                (byte)(LineTableEditorAttribute.BuildAssembly(2654430) * source[LineTableEditorAttribute.AllocateDockingPane(2654438)] + LineTableEditorAttribute.BuildAssembly(2654442)));
                            break;
                        case 3:
                            // OutlineTree takes its four components as stored.
                            res = new OutlineTree(
                                source[LineTableEditorAttribute.AllocateDockingPane(2654450)],
                                source[LineTableEditorAttribute.AllocateDockingPane(2654454)],
                                source[LineTableEditorAttribute.AllocateDockingPane(2654458)],
                                source[LineTableEditorAttribute.AllocateDockingPane(2654462)]);
                            break;
                    }
                }

                return res;
            }

            set
            {
                if (value != null)
                {
                    // Accepts only values whose RebuildBuilder.ReduceMenuItem, cast to int, equals
                    // one of three looked-up codes; anything else throws before the dictionary is
                    // touched.
                    if ((int)value.RebuildBuilder.ReduceMenuItem != LineTableEditorAttribute.AllocateDockingPane(2654466)
                        && (int)value.RebuildBuilder.ReduceMenuItem != LineTableEditorAttribute.AllocateDockingPane(2654470)
                        && (int)value.RebuildBuilder.ReduceMenuItem != LineTableEditorAttribute.AllocateDockingPane(2654474) ? true : false)
                    {
                        throw new System.ArgumentOutOfRangeException(ToolboxStream.ListImage(650237), ToolboxStream.ListImage(650264));
                    }

                    // Stores the raw component array, the same form the getter reads back, so the
                    // getter rebuilds the color from these numbers rather than returning this
                    // instance.
                    double[] targetCache = value.ResolveSelection;
                    this.LoadClient[DomainList.lastName] = new ProjectCollection(targetCache);
                }
                else
                {
                    // With the entry nulled, the as-cast in the getter yields null and
                    // RegisterEditor returns null.
                    this.LoadClient[DomainList.lastName] = null;
                }

                // Rebuilds the appearance so the new color reaches the stream under dataHandle,
                // unless rootPath makes UncheckOptions return at once.
                this.UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2654486) != 0);
            }
        }

        /// <summary>
        /// Gets or sets the procedure pattern image.
        /// </summary>
        /// <value>
        /// The procedure pattern image.
        /// </value>
        public PartitionStack BuildLine
        {
            get
            {
                // Default used when no entry is stored or its length fits no case, so unlike
                // RegisterEditor this getter never returns null.
                PartitionStack res = new OptionsQueue(
                    (byte)LineTableEditorAttribute.AllocateDockingPane(2654490),
                    (byte)LineTableEditorAttribute.AllocateDockingPane(2654494),
                    (byte)LineTableEditorAttribute.AllocateDockingPane(2654498));
                // Uses a key resolved through ToolboxStream rather than a DomainList field; the
                // setter writes the same key.
                ProjectCollection visitor = this.LoadClient[ToolboxStream.ListImage(650517)] as ProjectCollection;
                if (visitor != null)
                {
                    double[] source = visitor.SplitIcon();
                    // Same length-based choice as RegisterEditor, with its own looked-up offsets
                    // and factors.
                    switch (source.Length - LineTableEditorAttribute.AllocateDockingPane(2654502))
                    {
                        case 0:
                            res = new GroupInfo(source[LineTableEditorAttribute.AllocateDockingPane(2654506)]);
                            break;
                        case 2:
                            res = new OptionsQueue(
                                (byte)(LineTableEditorAttribute.BuildAssembly(2654510) * source[LineTableEditorAttribute.AllocateDockingPane(2654518)] + LineTableEditorAttribute.BuildAssembly(2654522)),
                                (byte)(LineTableEditorAttribute.BuildAssembly(2654530) * source[LineTableEditorAttribute.AllocateDockingPane(2654538)] + LineTableEditorAttribute.BuildAssembly(2654542)),
                                (byte)(LineTableEditorAttribute.BuildAssembly(2654550) * source[LineTableEditorAttribute.AllocateDockingPane(2654558)] + LineTableEditorAttribute.BuildAssembly(2654562)));
                            break;
                        case 3:
                            res = new OutlineTree(
                                source[LineTableEditorAttribute.AllocateDockingPane(2654570)],
                                source[LineTableEditorAttribute.AllocateDockingPane(2654574)],
                                source[LineTableEditorAttribute.AllocateDockingPane(2654578)],
                                source[LineTableEditorAttribute.AllocateDockingPane(2654582)]);
                            break;
                    }
                }

                return res;
            }

            set
            {
                if (value == null)
                {
                    // Unlike RegisterEditor, null is rejected, which matches a getter that always
                    // supplies a value.
                    throw new System.ArgumentNullException(ToolboxStream.ListImage(369421));
                }

                // Same three-code check as RegisterEditor, with its own looked-up codes.
                if ((int)value.RebuildBuilder.ReduceMenuItem != LineTableEditorAttribute.AllocateDockingPane(2654586)
                    && (int)value.RebuildBuilder.ReduceMenuItem != LineTableEditorAttribute.AllocateDockingPane(2654590)
                    && (int)value.RebuildBuilder.ReduceMenuItem != LineTableEditorAttribute.AllocateDockingPane(2654594) ? true : false)
                {
                    throw new System.ArgumentOutOfRangeException(ToolboxStream.ListImage(369421), ToolboxStream.ListImage(650536));
                }

                double[] targetCache = value.ResolveSelection;
                this.LoadClient[ToolboxStream.ListImage(650517)] = new ProjectCollection(targetCache);
                // Rebuilds so the new value reaches the appearance stream.
                this.UncheckOptions(LineTableEditorAttribute.AllocateDockingPane(2654606) != 0);
            }
        }

        /// <summary>
        /// Gets or sets the background image.
        /// </summary>
        /// <value>
        /// The background image.
        /// </value>
        public override ResourceHelper RebuildDeployment
        {
            get
            {
                return this.cancelToken;
            }

            set
            {
                // Acts only on a different reference, so assigning the current object again does
                // nothing.
                if (this.cancelToken != value ? true : false)
                {
                    this.cancelToken = value;
                    if (this.cancelToken != null)
                    {
                        // Wraps the new object's SelectServer under wrapperInstance, the same
                        // shape UncheckOptions uses when it stores its own layout under
                        // dataHandle.
                        PaneScope main = new PaneScope();
                        main[DomainList.wrapperInstance] = this.cancelToken.SelectServer;
                        this.LoadClient[DomainList.dataHandle] = main;
                        this.uriDisposed = LineTableEditorAttribute.AllocateDockingPane(2654614) != 0;

                        // Copies the new object's two values into the palette from DeleteRegistry,
                        // then, when propStoreHandle is set, derives a FileEditor from both and
                        // replaces the lineList entry with its ListImage.
                        ProcessLayout visual = this.DeleteRegistry;
                        if (visual != null)
                        {
                            visual.AllocateSymbol = this.cancelToken.DisableFunction;
                            visual.ShowToolbox = this.cancelToken.ExitNetwork;
                            if (this.propStoreHandle != null)
                            {
                                FileEditor state = SymbolManager.DisconnectFile(visual, this.propStoreHandle);
                                this.LoadClient[DomainList.lineList] = state.ListImage;
                            }
                        }
                    }
                    else
                    {
                        // Clearing leaves cancelToken null and sets the dataHandle entry to null.
                        this.LoadClient[DomainList.dataHandle] = null;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the outline view style.
        /// </summary>
        /// <value>
        /// The outline view style.
        /// </value>
        public XmlFileLoader UpdateActivity
        {
            get
            {
                // Builds a new XmlFileLoader from the palette's two values on every read, so
                // changing the returned object does not change the palette; returns null when no
                // palette is set.
                ProcessLayout visual = this.DeleteRegistry;
                return visual == null ? null : new XmlFileLoader(this.DeleteRegistry.FormatNetwork, this.DeleteRegistry.BuildAssembly);
            }

            set
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException(ToolboxStream.ListImage(371236));
                }

                // Assigns through base.DeleteRegistry, skipping this class's override; the palette
                // becomes a new ProcessLayout whose last two arguments are fixed looked-up
                // numbers.
                base.DeleteRegistry = new ProcessLayout(value.AllocateDockingPane, value.DisconnectFile, LineTableEditorAttribute.BuildAssembly(2654618), LineTableEditorAttribute.BuildAssembly(2654626));
            }
        }


        /// <summary>
        /// Gets or sets the palette.
        /// </summary>
        /// <value>
        /// The palette.
        /// </value>
        public override ProcessLayout DeleteRegistry
        {
            get
            {
                return base.DeleteRegistry;
            }

            set
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException(ToolboxStream.ListImage(371203));
                }

                // The stored palette is a different object from the one passed in: only its
                // FormatNetwork and BuildAssembly carry over, and the last two arguments are fixed
                // looked-up numbers.
                base.DeleteRegistry = new ProcessLayout(value.FormatNetwork, value.BuildAssembly, LineTableEditorAttribute.BuildAssembly(2654634), LineTableEditorAttribute.BuildAssembly(2654642));
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Rebuilds the appearance of this instance.
        /// </summary>
        internal override void UncheckOptions(bool enableReferenceHandler)
        {
            // The rootPath flag turns the rebuild off, leaving the stream and cancelToken as they
            // are.
            if (this.rootPath)
            {
                return;
            }

            // Builds the appearance description: fixed entries, a resources dictionary and the
            // ReplaceCommand stream filled below.
            PcitureLayout main = new PcitureLayout();
            main[DomainList.dataInstance] = DomainList.syncObject;
            main[DomainList.cancelMap] = DomainList.dataCollection;
            main[DomainList.nodeHandle] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(2654650));

            ProjectCollection contextInit = new ProjectCollection();
            contextInit.ConnectFunction(DomainList.lockList);

            // The resources dictionary's syncObjectID entry is a list with the single item
            // lockList.
            PaneScope descriptor = new PaneScope();
            descriptor[DomainList.syncObjectID] = contextInit;

            string color = string.Empty;

            // Only a RegisterContext at or above the second looked-up bound and below the first
            // adds the XmlFile entry and a non-empty prefix; otherwise color stays empty, so the
            // first ListImage call below writes an empty string.
            if (this.RegisterContext < LineTableEditorAttribute.BuildAssembly(2654658) && this.RegisterContext >= LineTableEditorAttribute.BuildAssembly(2654666))
            {
                XmlFile target = new XmlFile();
                target[DomainList.dataInstance] = DomainList.userData;
                // Both entries carry the same RegisterContext value.
                target[DomainList.namePosition] = new ContextHelper(this.RegisterContext);
                target[DomainList.propStoreToken] = new ContextHelper(this.RegisterContext);

                PaneScope entityDescription = new PaneScope();
                // The XmlFile sits one level down, under a looked-up name inside
                // entityDescription, and that dictionary goes under userData.
                entityDescription[ToolboxStream.ListImage(647915)] = target;

                descriptor[DomainList.userData] = entityDescription;

                color = ToolboxStream.ListImage(647932);
            }

            main[DomainList.parentSyncObject] = descriptor;
            // Fixed numeric array built from the lookups and stored under rootCancel.
            double[] brushCollection = new double[LineTableEditorAttribute.AllocateDockingPane(2654682)];
            brushCollection[LineTableEditorAttribute.AllocateDockingPane(2654686)] = LineTableEditorAttribute.BuildAssembly(2654690);
            brushCollection[LineTableEditorAttribute.AllocateDockingPane(2654698)] = LineTableEditorAttribute.BuildAssembly(2654702);
            main[DomainList.rootCancel] = new ProjectCollection(brushCollection);

            main.ReplaceCommand = new OptionsSet();
            // The prefix chosen above goes first, before anything the drawing steps add.
            IconFactory.ListImage(main.ReplaceCommand, color);

            int page;

            // OpenDockingPane returns the value passed to ConnectPage as page; each drawing step
            // pairs one such call with one ConnectPage call on the same containerCollection.
            page = this.BuildLine.OpenDockingPane(this.containerCollection, LineTableEditorAttribute.AllocateDockingPane(2654710));
            IconFactory.ConnectPage(main.ReplaceCommand, this.containerCollection, LineTableEditorAttribute.AllocateDockingPane(2654714), page, LineTableEditorAttribute.AllocateDockingPane(2654718) != 0);

            // RegisterEditor builds a new object on every read and is read up to four times here;
            // with no color entry the color step is skipped.
            if (this.RegisterEditor != null)
            {
                page = this.RegisterEditor.OpenDockingPane(this.containerCollection, LineTableEditorAttribute.AllocateDockingPane(2654722));
                IconFactory.ConnectPage(main.ReplaceCommand, this.containerCollection, LineTableEditorAttribute.AllocateDockingPane(2654726), page, LineTableEditorAttribute.AllocateDockingPane(2654730) != 0);
            }

            // The form value picks which extra fragments and drawing steps follow; four looked-up
            // names are recognized and any other value adds nothing more.
            string formType = this.DisconnectForm;
            if (formType == ToolboxStream.ListImage(370215))
            {
                // The first form draws with BuildLine, adds lastUrl and previousGenerator each
                // followed by ConnectPage with the same page, draws the color again when present,
                // and ends with idEnabled.
                page = this.BuildLine.OpenDockingPane(this.containerCollection, LineTableEditorAttribute.AllocateDockingPane(2654734));

                IconFactory.ListImage(main.ReplaceCommand, TextFileTable.lastUrl);
                IconFactory.ConnectPage(main.ReplaceCommand, this.containerCollection, LineTableEditorAttribute.AllocateDockingPane(2654738), page, LineTableEditorAttribute.AllocateDockingPane(2654742) != 0);

                IconFactory.ListImage(main.ReplaceCommand, TextFileTable.previousGenerator);
                IconFactory.ConnectPage(main.ReplaceCommand, this.containerCollection, LineTableEditorAttribute.AllocateDockingPane(2654746), page, LineTableEditorAttribute.AllocateDockingPane(2654750) != 0);

                if (this.RegisterEditor != null)
                {
                    page = this.RegisterEditor.OpenDockingPane(this.containerCollection, LineTableEditorAttribute.AllocateDockingPane(2654754));
                    IconFactory.ConnectPage(main.ReplaceCommand, this.containerCollection, LineTableEditorAttribute.AllocateDockingPane(2654758), page, LineTableEditorAttribute.AllocateDockingPane(2654762) != 0);
                }

                IconFactory.ListImage(main.ReplaceCommand, TextFileTable.idEnabled);
            }
            else if (formType == ToolboxStream.ListImage(370196))
            {
                IconFactory.ListImage(main.ReplaceCommand, TextFileTable.colorCount);
            }
            else if (formType == ToolboxStream.ListImage(370226))
            {
                IconFactory.ListImage(main.ReplaceCommand, TextFileTable.lockInstance);
            }
            else if (formType == ToolboxStream.ListImage(370241))
            {
                // The fourth form draws with BuildLine only, between messageCollection and uriSet.
                page = this.BuildLine.OpenDockingPane(this.containerCollection, LineTableEditorAttribute.AllocateDockingPane(2654766));

                IconFactory.ListImage(main.ReplaceCommand, TextFileTable.messageCollection);
                IconFactory.ConnectPage(main.ReplaceCommand, this.containerCollection, LineTableEditorAttribute.AllocateDockingPane(2654770), page, LineTableEditorAttribute.AllocateDockingPane(2654774) != 0);

                IconFactory.ListImage(main.ReplaceCommand, TextFileTable.uriSet);
            }

            // AttachToolbar receives the finished stream and its result replaces ReplaceCommand,
            // so everything written above must be in place before this call.
            main.ReplaceCommand = CommandFactory.AttachToolbar((System.IO.Stream)main.ReplaceCommand);

            main[DomainList.parentKeywords] = DomainList.nextWrapper;

            PaneScope provider = new PaneScope();
            provider[DomainList.wrapperInstance] = main;
            // Replaces the whole dataHandle entry with a new PaneScope holding the layout under
            // wrapperInstance.
            this.LoadClient[DomainList.dataHandle] = provider;

            // Sets the field directly instead of through RebuildDeployment, so that setter's work
            // (uriDisposed, palette copy, lineList update) does not run here.
            this.cancelToken = new ResourceHelper(main);
        }

        /// <summary>
        /// Writes the start element.
        /// </summary>
        /// <param name="xmlStream">The XML stream.</param>
        /// <returns>
        /// The write result.
        /// </returns>
        protected override bool ExtractReference(System.Xml.XmlWriter xmlStream)
        {
            // Writes only the start tag; the boolean result is a fixed looked-up value, the same
            // on every call.
            xmlStream.WriteStartElement(ToolboxStream.ListImage(650108));
            return LineTableEditorAttribute.AllocateDockingPane(2654778) != 0;
        }

        /// <summary>
        /// Writes the attributes.
        /// </summary>
        /// <param name="xmlStream">The data stream.</param>
        protected override void PrintQueue(System.Xml.XmlWriter xmlStream)
        {
            // Base attributes are written first; the names used below are the ones CheckRegistry
            // looks up.
            base.PrintQueue(xmlStream);

            if (this.RegisterEditor != null)
            {
                // The color attribute appears only when RegisterEditor gives a value, that is when
                // the stored array length fits one of its switch cases.
                xmlStream.WriteAttributeString(ToolboxStream.ListImage(650374), this.RegisterEditor.CopyIcon().OpenAddin());
            }

            xmlStream.WriteAttributeString(ToolboxStream.ListImage(650615), this.DisconnectForm);

            var sizCert = this.ReduceReference;
            // With no payload, a fixed looked-up string takes the place of the length.
            xmlStream.WriteAttributeString(ToolboxStream.ListImage(650624), sizCert == null ? ToolboxStream.ListImage(1305) : sizCert.Length.ToString());

            // Dates, key and the PackageType string are written only when the whole chain exists.
            if (this.messageEnabled != null && this.messageEnabled.BuildAssembly != null && this.messageEnabled.BuildAssembly.DisconnectFile != null)
            {
                System.DateTime dtCertCreationTime = this.messageEnabled.BuildAssembly.DisconnectFile.BuildAssembly;
                // DateTime.MinValue marks an unset date and is left out; ReduceReference's setter
                // always stamps both dates with the current time.
                if (dtCertCreationTime != System.DateTime.MinValue)
                {
                    xmlStream.WriteAttributeString(ToolboxStream.ListImage(650633), ConfigOptions.CloseReference(dtCertCreationTime));
                }

                System.DateTime dtCertExpirationTime = this.messageEnabled.BuildAssembly.DisconnectFile.FormatNetwork;
                if (dtCertExpirationTime != System.DateTime.MinValue)
                {
                    xmlStream.WriteAttributeString(ToolboxStream.ListImage(650658), ConfigOptions.CloseReference(dtCertExpirationTime));
                }

                string certPublicKey = this.InsertDeployment;
                // Null or empty keys are not written.
                if (!string.IsNullOrEmpty(certPublicKey))
                {
                    xmlStream.WriteAttributeString(ToolboxStream.ListImage(650675), certPublicKey);
                }

                // Written whenever the chain exists; CheckRegistry reads it back into the same
                // PackageType field.
                xmlStream.WriteAttributeString(ToolboxStream.ListImage(650684), this.messageEnabled.BuildAssembly.DisconnectFile.DisconnectFile);
            }
        }

        /// <summary>
        /// Writes the data stream.
        /// </summary>
        /// <param name="xmlStream">The writer.</param>
        /// <param name="firstNames">Length of the stream.</param>
        protected override void RebuildStore(System.Xml.XmlWriter xmlStream, int firstNames)
        {
            // Base content first, then one child element whose name CheckRegistry later selects by
            // path.
            base.RebuildStore(xmlStream, firstNames);
            xmlStream.WriteStartElement(ToolboxStream.ListImage(1364));

            // The first attribute pair is fixed; the second carries a format value, the one
            // CheckRegistry's chunk-parsing branch tests for.
            xmlStream.WriteAttributeString(ToolboxStream.ListImage(650701), ToolboxStream.ListImage(530725));

            xmlStream.WriteAttributeString(ToolboxStream.ListImage(650710), ToolboxStream.ListImage(650727));
            if (this.messageEnabled != null && this.messageEnabled.BuildAssembly != null && this.messageEnabled.BuildAssembly.DisconnectFile != null)
            {
                // Takes the payload from the PackageType's ListImage stream through ReduceVector;
                // the length attribute is this array's length, not ReduceReference's.
                byte[] destination = this.messageEnabled.BuildAssembly.DisconnectFile.ListImage.ReplaceCommand.ReduceVector();

                xmlStream.WriteAttributeString(ToolboxStream.ListImage(650734), destination.Length.ToString());

                string nFilter = string.Empty;
                // The parentKeywords entry can be a single StubToken or a ProjectCollection of
                // them; both give names with a looked-up leading part cut off.
                StubToken referenceInstance = this.messageEnabled.BuildAssembly.DisconnectFile.ListImage[DomainList.parentKeywords] as StubToken;
                if (referenceInstance != null)
                {
                    nFilter = referenceInstance.ExitPciture.Substring(LineTableEditorAttribute.AllocateDockingPane(2654786));
                }
                else
                {
                    ProjectCollection filter = this.messageEnabled.BuildAssembly.DisconnectFile.ListImage[DomainList.parentKeywords] as ProjectCollection;
                    if (filter != null)
                    {
                        // Each StubToken name is followed by the separator string, so names a and
                        // b give a, separator, b, separator; items that are not StubTokens are
                        // skipped.
                        for (int i = LineTableEditorAttribute.AllocateDockingPane(2654790); i < filter.LoadDirectory; i += LineTableEditorAttribute.AllocateDockingPane(2654798))
                        {
                            referenceInstance = filter[i] as StubToken;
                            if (referenceInstance != null)
                            {
                                nFilter += referenceInstance.ExitPciture.Substring(LineTableEditorAttribute.AllocateDockingPane(2654794)) + ToolboxStream.ListImage(370911);
                            }
                        }
                    }
                }

                xmlStream.WriteAttributeString(ToolboxStream.ListImage(650747), nFilter);

                System.Text.StringBuilder data = new System.Text.StringBuilder();
                // Encodes the whole payload, from the looked-up start index for its full length,
                // as text into data, which becomes the element's content.
                ConfigOptions.AllocateSymbol(destination, LineTableEditorAttribute.AllocateDockingPane(2654802), destination.Length, data);
                xmlStream.WriteString(data.ToString());
            }
            else
            {
                // Without the chain the element gets only the fixed attributes and the fallback
                // length, with no text.
                xmlStream.WriteAttributeString(ToolboxStream.ListImage(650734), ToolboxStream.ListImage(1305));
            }

            xmlStream.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes.
        /// </summary>
        /// <param name="node">The XML node.</param>
        /// <param name="decryptProvider">The name cache.</param>
        internal override void CheckRegistry(GARSALIX.Components.PDF4NET.Core.Xml.XmlNode node, GARSALIX.Components.PDF4NET.Core.Xml.XmlNameCache decryptProvider)
        {
            // Base attributes first; each attribute below is applied only if present, so missing
            // ones keep their current values.
            base.CheckRegistry(node, decryptProvider);

            string propVal;
            if (node.Attributes.TryGetValue(decryptProvider.GetName(ToolboxStream.ListImage(650374)), out propVal))
            {
                // Goes through the setter, so an unsupported color type throws
                // ArgumentOutOfRangeException and a supported one triggers UncheckOptions.
                this.RegisterEditor = OptionsQueue.SortDrive(propVal);
            }

            if (node.Attributes.TryGetValue(decryptProvider.GetName(ToolboxStream.ListImage(650615)), out propVal))
            {
                this.DisconnectForm = propVal;
            }

            if (node.Attributes.TryGetValue(decryptProvider.GetName(ToolboxStream.ListImage(650633)), out propVal))
            {
                // Both dates are parsed with ConfigOptions.FormatTreeNode and handed to
                // BuildTextFile and SortTreeNode rather than written into the chain fields here.
                this.BuildTextFile = ConfigOptions.FormatTreeNode(propVal);
            }

            if (node.Attributes.TryGetValue(decryptProvider.GetName(ToolboxStream.ListImage(650658)), out propVal))
            {
                this.SortTreeNode = ConfigOptions.FormatTreeNode(propVal);
            }

            if (node.Attributes.TryGetValue(decryptProvider.GetName(ToolboxStream.ListImage(650675)), out propVal))
            {
                this.InsertDeployment = propVal;
            }

            if (node.Attributes.TryGetValue(decryptProvider.GetName(ToolboxStream.ListImage(650684)), out propVal))
            {
                // Writes through the chain without checks, so it needs messageEnabled with both
                // inner links present.
                this.messageEnabled.BuildAssembly.DisconnectFile.DisconnectFile = propVal;
            }

            // A one-element path naming the same child element RebuildStore writes.
            string[] dataPath = new string[LineTableEditorAttribute.AllocateDockingPane(2654806)];
            dataPath[LineTableEditorAttribute.AllocateDockingPane(2654810)] = ToolboxStream.ListImage(1364);
            // When the child element is missing, the payload stream and parentKeywords are left as
            // they are.
            var dataNode = node.SelectSingleNode(dataPath);
            if (dataNode != null)
            {
                string propXmlEncoding;
                // The first attribute name is tried, then a second one if the first is absent.
                dataNode.Attributes.TryGetValue(decryptProvider.GetName(ToolboxStream.ListImage(650701)), out propXmlEncoding);
                if (propXmlEncoding == null)
                {
                    dataNode.Attributes.TryGetValue(decryptProvider.GetName(ToolboxStream.ListImage(650760)), out propXmlEncoding);
                }

                string propXmlVal;
                dataNode.Attributes.TryGetValue(decryptProvider.GetName(ToolboxStream.ListImage(650710)), out propXmlVal);

                string propXml = dataNode.Content;
                byte[] buffer = null;
                // Matches the format value RebuildStore writes: three looked-up strings are
                // removed from the content, then it is cut into fixed-width chunks.
                if (propXmlVal == ToolboxStream.ListImage(650727))
                {
                    propXml = propXml.Replace(ToolboxStream.ListImage(12794), string.Empty);
                    propXml = propXml.Replace(ToolboxStream.ListImage(23755), string.Empty);
                    propXml = propXml.Replace(ToolboxStream.ListImage(1317), string.Empty);
                    // Integer division drops a trailing partial chunk; a chunk that byte.TryParse
                    // rejects leaves 0 in its slot, since TryParse sets its out value to 0 on
                    // failure.
                    buffer = new byte[propXml.Length / LineTableEditorAttribute.AllocateDockingPane(2654814)];
                    for (int i = LineTableEditorAttribute.AllocateDockingPane(2654818); i < buffer.Length; i += LineTableEditorAttribute.AllocateDockingPane(2654834))
                    {
                        byte.TryParse(
                            propXml.Substring(LineTableEditorAttribute.AllocateDockingPane(2654822) * i, LineTableEditorAttribute.AllocateDockingPane(2654826)),
                            (System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(2654830),
                            System.Globalization.CultureInfo.InvariantCulture,
                            out buffer[i]);
                    }
                }
                else if (propXmlVal == ToolboxStream.ListImage(650769))
                {
                    // Another format value is decoded by ConfigOptions.DisconnectFile; any other
                    // value leaves buffer null and the stream empty.
                    buffer = ConfigOptions.DisconnectFile(propXml);
                }

                // A fresh stream replaces any earlier payload even when nothing is decoded; this
                // also needs the chain and its ListImage to exist.
                this.messageEnabled.BuildAssembly.DisconnectFile.ListImage.ReplaceCommand = new OptionsSet();

                if (buffer != null)
                {
                    // Position is set before Write so the bytes land at the looked-up offset.
                    this.messageEnabled.BuildAssembly.DisconnectFile.ListImage.ReplaceCommand.Position = LineTableEditorAttribute.AllocateDockingPane(2654838);
                    this.messageEnabled.BuildAssembly.DisconnectFile.ListImage.ReplaceCommand.Write(buffer, LineTableEditorAttribute.AllocateDockingPane(2654842), buffer.Length);
                }

                string propXmlFilter;
                // Rebuilds parentKeywords only when the filter attribute exists; otherwise the
                // earlier entry stays.
                if (dataNode.Attributes.TryGetValue(decryptProvider.GetName(ToolboxStream.ListImage(650747)), out propXmlFilter))
                {
                    ProjectCollection filter = new ProjectCollection();

                    // A single separator character taken from the lookup.
                    char[] separators = new char[LineTableEditorAttribute.AllocateDockingPane(2654846)];
                    separators[LineTableEditorAttribute.AllocateDockingPane(2654850)] = (char)LineTableEditorAttribute.AllocateDockingPane(2654854);
                    var filters = propXmlFilter.Split(separators);

                    for (int i = LineTableEditorAttribute.AllocateDockingPane(2654858); i < filters.Length; i += LineTableEditorAttribute.AllocateDockingPane(2654862))
                    {
                        string propFilter;

                        propFilter = filters[i];
                        // Only parts equal to one looked-up name add DomainList.nextWrapper; every
                        // other name is dropped, so the rebuilt list can be shorter than the
                        // written one and may be empty.
                        if (propFilter == ToolboxStream.ListImage(650780))
                        {
                            filter.ConnectFunction(DomainList.nextWrapper);
                        }
                    }

                    // The list replaces the entry even when it is empty.
                    this.messageEnabled.BuildAssembly.DisconnectFile.ListImage[DomainList.parentKeywords] = filter;
                }
            }
        }
        #endregion methods
    }
}
