/*
 * Keeps an add-in's settings and rebuilds a drawing layout from them after a change. The primary
 * layer is stored as a number array under lastOptions in the inherited LoadClient dictionary. It
 * is turned back into one of three layer types by the array's length. The secondary settings live
 * in a ContextSet held in urlHandle, which is given a back reference to this object. The
 * RegisterEditor, DisableActivity and ReplaceAssembly setters call UncheckOptions(true), which
 * writes a new PcitureLayout under dataHandle and into cancelToken. PrintQueue writes the settings
 * as XML attributes, and CheckRegistry reads those attribute names back through the same setters,
 * so loading also rebuilds.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using GARSALIX.Components.PDF4NET;
using GARSALIX.Components.PDF4NET.Core.Xml;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// An add-in entry whose settings sit partly in the inherited LoadClient dictionary and partly
    /// in the urlHandle field.
    /// </summary>
    public class AddinTable: FunctionManager
    {
        /// <summary>
        /// Secondary settings read by UncheckOptions and PrintQueue; while it is null,
        /// UncheckOptions uses a width of 4 and skips the Wire branch.
        /// </summary>
        protected ContextSet urlHandle;

        /// <summary>
        /// Seeds cancelMap and two zero pairs for lineList and lastName, then builds the layout
        /// once before any setter runs.
        /// </summary>
        public AddinTable()
        {
            this.LoadClient[DomainList.cancelMap] = DomainList.keywordsToken;
            this.LoadClient[DomainList.lineList] = new ProjectCollection (new double[] { 0, 0 });
            this.LoadClient[DomainList.lastName] = new ProjectCollection (new double[] { 0, 0 });

          
            this.queryDisposed = ProcessSerializer.Addin;

            this.UncheckOptions(false);
        }

        /// <summary>
        /// Unlike the default constructor this one does not build the layout, and a
        /// currentContainer entry that is a PaneScope is wrapped in a ContextSet with the same back
        /// reference the DisableActivity setter sets.
        /// </summary>
        internal AddinTable( PaneScope dictionary)
            : base(dictionary)
        {
            this.queryDisposed = ProcessSerializer.Addin;

            PaneScope containerScope = dictionary[DomainList.currentContainer] as PaneScope;

            if(containerScope != null)
            {
                this.urlHandle = new ContextSet( containerScope);
                this.urlHandle.FormatNetwork = this;
            }
        }

        /// <summary>
        /// The primary layer is rebuilt from the stored number array on each read, so every get
        /// that finds an array of a known length returns a new object.
        /// </summary>
        public PartitionStack RegisterEditor
        {
            get
            {
                PartitionStack layer = null;

                ProjectCollection array = this.LoadClient[DomainList.lastOptions] as ProjectCollection;

                if(array != null )
                {
                    double[] values = array.SplitIcon();

                    // The array length picks the type: 1 gives GroupInfo, 3 gives OptionsQueue
                    // with byte components, and 4 gives OutlineTree; any other length, including 0
                    // or 2, leaves the result null.
                    switch( values.Length)
                    {
                        case 1:
                                layer = new GroupInfo( values[0]);
                                break;
                        case 3:
                                // Each component is scaled by 255 and has 0.5 added before the byte
                                // cast truncates, so it rounds half up: 0.5 gives 128 and 1.0
                                // gives 255.
                                layer = new OptionsQueue((byte)(255 * values[0] + 0.5), (byte)(255 * values[1] + 0.5), (byte)(255 * values[2] + 0.5));
                                break;
                        case 4:
                                layer = new OutlineTree( values[0], values[1], values[2], values[3]);
                                break;
                    }
                }

                return layer;
            }

            set
            {
                // The getter builds a new object on each call, so this check only skips the update
                // when both the stored layer and value are null; a non-null value is always stored
                // and rebuilt.
                if(!object.ReferenceEquals(this.RegisterEditor, value))
                {
                    if(value != null)
                    {
                        // Values whose ReduceMenuItem is Zero, One or Two throw
                        // ArgumentOutOfRangeException before anything is stored, so the old entry
                        // stays.
                        if( (value.RebuildBuilder.ReduceMenuItem == VerbType.Zero)  ||
                            (value.RebuildBuilder.ReduceMenuItem == VerbType.One)   ||
                            (value.RebuildBuilder.ReduceMenuItem == VerbType.Two)
                                )
                        {
                            throw new System.ArgumentOutOfRangeException ($"value", $"value");
                        }

                        double[] array =  value.ResolveSelection;

                        this.LoadClient[DomainList.lastOptions] = new ProjectCollection(array);
                    }
                    else
                    {
                        // A null entry makes the getter return null, so UncheckOptions then counts
                        // no primary layer.
                        this.LoadClient[DomainList.lastOptions] = (ProjectCollection)null;
                    }

                    this.UncheckOptions( true);
                }
            }
        }

        /// <summary>
        /// A non-null value copies its DisconnectFile into currentContainer, points back at this
        /// object and rebuilds; null unregisters a pane and does not rebuild, though later rebuilds
        /// use the defaults.
        /// </summary>
        public ContextSet DisableActivity
        {
            get => this.urlHandle;

            set
            {
                this.urlHandle = value;

                if(this.urlHandle != null)
                {
                    this.LoadClient[DomainList.currentContainer] = this.urlHandle.DisconnectFile;

                    this.urlHandle.FormatNetwork = this;
                    
                    
                    this.UncheckOptions( true);
                }
                else
                {
                        LoadClient.UnregisterPane ("str0000");
                }
            }
        }


        /// <summary>
        /// Rebuilds after a change because UncheckOptions reads PublishTreeNode and AttachToolbar
        /// from this value for the layout size.
        /// </summary>
        internal override FileEditor ReplaceAssembly
        {
            get => base.ReplaceAssembly;

            set
            {
                base.ReplaceAssembly = value;

                this.UncheckOptions( true);
            }
        }

        /// <summary>
        /// Builds the whole layout from the current state and replaces dataHandle in LoadClient and
        /// cancelToken. The command stream is written through IconFactory in a fixed order. Returns
        /// at once when the inherited rootPath is true, which leaves the earlier layout in place.
        /// </summary>
        internal override void UncheckOptions( bool activeUri)
        {
            if(base.rootPath != false) return;

            
            PcitureLayout pcitureLayout = new PcitureLayout();

            pcitureLayout[DomainList.dataInstance] = DomainList.syncObject;
            pcitureLayout[DomainList.cancelMap] = DomainList.dataCollection;
            pcitureLayout[DomainList.nodeHandle] = new ContextHelper(3631300);

            ProjectCollection functions = new ProjectCollection();

            functions.ConnectFunction(DomainList.lockList);

            PaneScope tagReturned = new PaneScope();

            tagReturned[DomainList.syncObjectID] = functions;

            
            string prefix = "";

            

            // Only a RegisterContext in the half-open range [3631300, 3640000) adds a user-data
            // XmlFile carrying that value under both name entries. The same condition starts the
            // command stream with "hx+" instead of an empty string.
            if((RegisterContext >= 3631300) && (RegisterContext < 3640000))
            {
                XmlFile xmlFile = new XmlFile();

                xmlFile[DomainList.dataInstance] = DomainList.userData;
                xmlFile[DomainList.namePosition] = new ContextHelper(RegisterContext);
                xmlFile[DomainList.propStoreToken] = new ContextHelper(RegisterContext);

                PaneScope userScope = new PaneScope();

                userScope["C.UId"] = xmlFile;

                tagReturned[DomainList.userData] = userScope;

                prefix = "hx+";
            }

            pcitureLayout[DomainList.parentSyncObject] = tagReturned;

            FileEditor fileEditor = ReplaceAssembly;

            // For HideQueue values 0 through 3 the two sizes swap: PublishTreeNode 200 and
            // AttachToolbar 100 give x = 100 and y = 200. Any other value keeps them as read.
            double x = fileEditor.PublishTreeNode;
            double y = fileEditor.AttachToolbar;

            int hideQueue = HideQueue;

            if((hideQueue == 0) || (hideQueue == 2) || (hideQueue == 1) || (hideQueue == 3))
            {
                x = fileEditor.AttachToolbar;
                y = fileEditor.PublishTreeNode;
            }

            double[] array = new double[2];

            array[0] = x;
            array[1] = y;

            // rootCancel keeps the pair as is, while messageAvailable holds what
            // ClientEventArgs.AllocateDockingPane derives from it and hideQueue.
            pcitureLayout[DomainList.rootCancel] = new ProjectCollection(array);
            pcitureLayout[DomainList.messageAvailable] = new ProjectCollection(ClientEventArgs.AllocateDockingPane(array, hideQueue));

            pcitureLayout.ReplaceCommand = new OptionsSet();
            
            IconFactory.ListImage(pcitureLayout.ReplaceCommand, prefix);

            // The final suffix depends on how many layers are drawn: tokenIndex ends at 0 with
            // none, 1 with one and 2 with both. This gives "h", "pa+h" or "nfinh".
            string[] recordToken = new string[4];

            recordToken[0] = "";
            recordToken[1] = "pa+";
            recordToken[2] = "nfin";
            recordToken[3] = "fin";

            int tokenIndex = 0;

            // The width defaults to 4 when there is no ContextSet. A value of 0 or less from
            // urlHandle drops the first layer and the clm step.
            double mH = 4;

            ServerSite shading = ServerSite.Undefined;

            double[] alphaLimits = null;

            if (urlHandle != null)
            {
                mH = urlHandle.ShowToolbox;

                shading = urlHandle.BuildAssembly;

                alphaLimits = urlHandle.AllocateSymbol;
            }

            PartitionStack layer = AllocateMemory();

            // The first layer needs both a non-null layer from AllocateMemory and a positive mH.
            // It takes slot 0 of containerCollection, and its index is passed to ConnectPage.
            if( (layer != (PartitionStack)null) && (mH > 0) )
            {
                int primaryIndex = layer.OpenDockingPane( this.containerCollection, 0);

                IconFactory.ConnectPage(pcitureLayout.ReplaceCommand, containerCollection, 0, primaryIndex, false);

                tokenIndex = 1;
            }

            // RegisterEditor is read twice here, building two objects. Its layer takes slot 1
            // whether or not slot 0 was drawn, so tokenIndex is 1 when it is the only layer.
            if(RegisterEditor != null)
            {
                int secondaryIndex = RegisterEditor.OpenDockingPane(containerCollection, 1);

                IconFactory.ConnectPage(pcitureLayout.ReplaceCommand, containerCollection, 1, secondaryIndex, false);

                tokenIndex += 1;
            }

            if(mH > 0)
            {
                IconFactory.AllocateDockingPane(pcitureLayout.ReplaceCommand, new double[] { mH });
                IconFactory.ListImage(pcitureLayout.ReplaceCommand, "clm");
            }

            // Only Wire adds the curve block. When no limits are set they default to 1.5 and 2
            // times mH, so mH 4 gives [6, 8].
            if( shading == ServerSite.Wire)
            {
                if(alphaLimits ==  null)
                {
                    double[] array16 = new double[2];

                    array16[0] = (double)mH * 1.5;
                    array16[1] = (double)mH * 2.0;

                    alphaLimits = array16;
                }

                IconFactory.ListImage(pcitureLayout.ReplaceCommand, "crv");
                IconFactory.ListImage(pcitureLayout.ReplaceCommand, "cHg");
                IconFactory.AllocateDockingPane(pcitureLayout.ReplaceCommand, alphaLimits);
                IconFactory.ListImage(pcitureLayout.ReplaceCommand, "cH");
            }

            // These four values come from mH and the possibly swapped size: mH 4 with x 200 and y
            // 100 gives [0.4, 1, 196, 96]. They are written even when mH is not positive.
            double[] array14 = new double[4];

            array14[0] = (double)mH / 10.0;
            array14[1] = (double)mH / 4.0;
            array14[2] = x - (double)mH;
            array14[3] = y - (double)mH;
            IconFactory.AllocateDockingPane(pcitureLayout.ReplaceCommand, array14);

            IconFactory.ListImage(pcitureLayout.ReplaceCommand, "chKs");

            IconFactory.ListImage(pcitureLayout.ReplaceCommand, recordToken[tokenIndex] + "h");

            // The raw stream is passed through CommandFactory.AttachToolbar, and the result
            // replaces it before the layout is stored.
            pcitureLayout.ReplaceCommand = CommandFactory.AttachToolbar(pcitureLayout.ReplaceCommand);

            pcitureLayout[DomainList.parentKeywords] = DomainList.nextWrapper;

            PaneScope tag = new PaneScope();

            tag[DomainList.wrapperInstance] = pcitureLayout;

            // Both dataHandle and cancelToken are replaced on each rebuild, so both refer to the
            // newest layout.
            this.LoadClient[DomainList.dataHandle] = tag;

            this.cancelToken = new ResourceHelper(pcitureLayout);
        }

        /// <summary>
        /// Writes the XplorerAddin start element for this entry and returns true.
        /// </summary>
        protected override bool ExtractReference (System.Xml.XmlWriter activeUri)
        {
            activeUri.WriteStartElement("XplorerAddin");
            return true;
        }

        /// <summary>
        /// Writes the settings as attributes after the base ones. Layers are written as text
        /// through CopyIcon().OpenAddin(). Numbers use the round-trip "R" format with invariant
        /// culture, so CheckRegistry can parse them back to the same values.
        /// </summary>
        protected override void PrintQueue(System.Xml.XmlWriter activeUri)
        {
            base.PrintQueue(activeUri);

            PartitionStack horizonLayer1 = RegisterEditor;

            if(horizonLayer1 != null)
            {
                activeUri.WriteAttributeString("PrimaryLayer", horizonLayer1.CopyIcon().OpenAddin());
            }

            if(this.urlHandle != null)
            {
                PartitionStack secondHorizonLayer = urlHandle.PublishTreeNode;

                if(secondHorizonLayer != null)
                {
                    activeUri.WriteAttributeString("SecondaryLayer", secondHorizonLayer.CopyIcon().OpenAddin());
                }

                activeUri.WriteAttributeString("AlphaThreshold", string.Format( CultureInfo.InvariantCulture, "{0:R}", this.urlHandle.ShowToolbox));

                double[] cascadeQueue = this.urlHandle.AllocateSymbol;

                if(cascadeQueue != null)
                {
                    StringBuilder stringSearchEngine = new StringBuilder();

                    // Joins the limits with ';', so [6, 8] becomes "6;8", the form CheckRegistry
                    // splits.
                    for( int i = 0; i < cascadeQueue.Length; i++)
                    {
                        if(i > 0) stringSearchEngine.Append(';');
                        stringSearchEngine.AppendFormat ( CultureInfo.InvariantCulture, "{0:R}", cascadeQueue[i]);
                    }

                    activeUri.WriteAttributeString ("AlphaLimits", stringSearchEngine.ToString());
                }

                // BackAttribute is written when there is no lockCount scope, or when that scope's
                // PrintQueue for timerPosition and queryDisposed returns more than zero. The
                // lowercased enum name, such as "wirehilight" for WireHilight, matches the cases
                // CheckRegistry reads.
                bool hasBehaviorNode = true;

                PaneScope lockScope = this.LoadClient[DomainList.lockCount] as PaneScope;

                if(lockScope != null)
                {
                    hasBehaviorNode = lockScope.PrintQueue(DomainList.timerPosition, (int)base.queryDisposed) > 0;
                }

                if(hasBehaviorNode == true)
                {
                    activeUri.WriteAttributeString("BackAttribute", this.urlHandle.BuildAssembly.ToString().ToLower());
                }
            }
        }

        /// <summary>
        /// Reads the attributes PrintQueue writes through the setters, so a PrimaryLayer attribute
        /// and the new ContextSet each trigger a rebuild.
        /// </summary>
        internal override void CheckRegistry(XmlNode activeUri, XmlNameCache firstNames)
        {
            base.CheckRegistry (activeUri, firstNames);

            string primaryText;

            if(activeUri.Attributes.TryGetValue( firstNames.GetName ("PrimaryLayer"), out primaryText) == true)
            {
                this.RegisterEditor = OptionsQueue.SortDrive (primaryText);
            }

            // A new ContextSet is assigned even when no secondary attributes exist, so urlHandle
            // is non-null after loading, and the later steps set its properties.
            this.DisableActivity = new ContextSet();

            string secondaryText;

            if (activeUri.Attributes.TryGetValue ( firstNames.GetName("SecondaryLayer"), out secondaryText) == true)
            {
                this.DisableActivity.PublishTreeNode = OptionsQueue.SortDrive (secondaryText);
            }

            string thresholdText;
            double threshold;

            if(activeUri.Attributes.TryGetValue ( firstNames.GetName ("AlphaThreshold"), out thresholdText) == true)
            {
                // Text that fails to parse still assigns 0, because double.TryParse sets its out
                // value to 0 on failure.
                bool parsed = double.TryParse (thresholdText, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out threshold);

                this.DisableActivity.ShowToolbox = threshold;
            }

            string limitsText;
            
            if(activeUri.Attributes.TryGetValue (firstNames.GetName ("AlphaLimits"), out limitsText) == true)
            {
                // Empty entries are dropped, so "6;;8" yields two limits, not three.
                string[] limitParts = limitsText.Split ( new char[] { ';'}, StringSplitOptions.RemoveEmptyEntries);

                double[] limits = new double[limitParts.Length];

                // Every position is parsed. A value that fails to parse stays 0 in the array.
                for( int i = 0; i < limitParts.Length; i++)
                {
                    double.TryParse( limitParts[i], NumberStyles.Float, CultureInfo.InvariantCulture, out limits[i]);
                }

                this.DisableActivity.AllocateSymbol = limits;
            }

            string backText;

            bool hasBack = activeUri.Attributes.TryGetValue (firstNames.GetName("BackAttribute"), out backText);

            // The match is exact and case-sensitive. A missing attribute leaves backText null, and
            // an unknown word matches no case; either way BuildAssembly keeps the new ContextSet's
            // value.
            switch( backText)
            {
                case "normal":
                    this.DisableActivity.BuildAssembly = ServerSite.Normal;
                break;

                case "normalhilight":
                    this.DisableActivity.BuildAssembly = ServerSite.NormalHilight;
                break;

                case "wire":
                    this.DisableActivity.BuildAssembly = ServerSite.Wire;
                break;

                case "wirehilight":
                    this.DisableActivity.BuildAssembly = ServerSite.WireHilight;
                break;

                case "none":
                    this.DisableActivity.BuildAssembly = ServerSite.None;
                break;
            }
        }        
    }
}
