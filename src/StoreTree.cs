/*
 * Keeps an annotation's settings in the inherited keyed store LoadClient, and turns those entries
 * into typed properties and back. Getters read an entry and fall back to a default when it is
 * missing or has an unexpected shape. Setters check the value, store an encoded form, and for the
 * colour properties call UncheckOptions(false) afterwards. PrintQueue writes several of these
 * properties as XML attributes inside the "Comment" element that ExtractReference opens, and
 * CheckRegistry reads the same attribute names back through the property setters. ResourceEditor
 * collects string constants, including those element and attribute names.
 */
using System;
using System.Xml;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class StoreTree : FunctionManager
    {
        /// <summary>
        /// Builds a new annotation with seeded entries: a rectangle of [0, 0, 18, 18] under
        /// lineList and a one-component value of 14 under lastName. The RegisterEditor getter turns
        /// a one-component value into a GroupInfo. UncheckOptions(true) runs last, after every
        /// entry and flag has been set.
        /// </summary>
        public StoreTree()
        {
            LoadClient[DomainList.cancelMap] = DomainList.syncObjectPosition;
            LoadClient[DomainList.optionsInitialized] = DomainList.keywordsInitialized;
            // A new double array starts as all zeros, so setting only indices 2 and 3 gives [0, 0,
            // 18, 18].
            var rectangle = new double[4];
            rectangle[2] = 18;
            rectangle[3] = 18;
            LoadClient[DomainList.lineList] = new ProjectCollection(rectangle);
            LoadClient[DomainList.lastName] = new ProjectCollection(new double[] {14});
            queryDisposed = ProcessSerializer.None;
            JoinMenuItem = true;
            ToggleImage = true;
            SortBuilder = true;
            UncheckOptions(true);
        }

        /// <summary>
        /// Wraps an existing dictionary, then corrects out-of-range values and fills in colours
        /// that are absent.
        /// </summary>
        internal StoreTree(PaneScope dictionary) : base(dictionary)
        {
            queryDisposed = ProcessSerializer.None;
            var registryMap = ReplaceAssembly;

            // Runs when PublishTreeNode is negative or AttachToolbar is below 1. It resets
            // PublishTreeNode to 0 and derives DisconnectFile from AllocateSymbol; for example, an
            // AllocateSymbol of 100 gives 82.
            if (registryMap.PublishTreeNode < 0 || registryMap.AttachToolbar < 1)
            {
                registryMap.PublishTreeNode = 0;
                registryMap.DisconnectFile = registryMap.AllocateSymbol - 18;
            }

            // The getter returns null when the lastName entry is missing, is not a
            // ProjectCollection, or holds a component count other than 1, 3 or 4. In all of those
            // cases the default is stored, and the setter also calls UncheckOptions(false).
            if (RegisterEditor == null)
            {
                RegisterEditor = OptionsQueue.QuoteControl;
            }

            if (BuildLine == null)
            {
                BuildLine = OptionsQueue.RegisterToolbar;
            }
        }

        private static string captionToken = "Micros";
        private static string childData = "Micros";
        private static string filterCache = "Micros";
        private static string optionsCount = "Micros";
        private static string nameSet = "Micros";
        private static string messageDisposed = "Micros";
        private static string uriID = "Micros";
        private static string urlList = "Micros";
        private static string pathAvailable = "Micros";
        private static string captionAvailable = "Micros";
        private static string lastCaption = "Micros";
        private static string lastContainer = "Micros";
        private static string urlCount = "Micros";
        private static string firstOutput = "Micros";
        private static string handlerCache = "Micros";

        /// <summary>
        /// Derives the kind from two entries. "ContentType" is checked after "NodeType", so any
        /// match on it overrides the first result. For example, NodeType "CT_PDFName" with
        /// ContentType "image/png" gives Png. When neither string matches, the result stays
        /// Disabled.
        /// </summary>
        public ActivatorService DisableNode
        {
            get
            {
                var registryMap = ActivatorService.Disabled;
                string captionMap = LoadClient.RebuildXmlFile("NodeType", "");

                if (captionMap == "CT_PDFName")
                {
                    registryMap = ActivatorService.Name;
                }
                else if (captionMap == "CT_PDFDictionary")
                {
                    registryMap = ActivatorService.Dictionary;
                }

                string contextImage = LoadClient.RebuildXmlFile("ContentType", "");

                if (contextImage == "application/pdf")
                {
                    registryMap = ActivatorService.PdfStream;
                }
                else if (contextImage == "CT_PDFDictionary")
                {
                    registryMap = ActivatorService.Dictionary;
                }
                else if (contextImage == "image/bmp")
                {
                    registryMap = ActivatorService.Bmp;
                }
                else if (contextImage == "image/jpeg")
                {
                    registryMap = ActivatorService.Jpeg;
                }
                else if (contextImage == "image/jpx")
                {
                    registryMap = ActivatorService.Jpx;
                }
                else if (contextImage == "image/png")
                {
                    registryMap = ActivatorService.Png;
                }
                else if (contextImage == "image/tiff")
                {
                    registryMap = ActivatorService.Tiff;
                }
                else if (contextImage == "image/x-wmf")
                {
                    registryMap = ActivatorService.Wmf;
                }

                return registryMap;
            }
            set
            {
                // Writes nothing when the new value equals the currently derived one. Disabled
                // clears both entries. Any other value stores its enum name, plus a companion
                // name: "CT_PDFDictionary" for PdfStream and Dictionary, and "CT_PDFName" for
                // every other kind.
                if (value != DisableNode)
                {
                    if (value == ActivatorService.Disabled)
                    {
                        LoadClient[DomainList.nextVariable] = null;
                        LoadClient[DomainList.filterSet] = null;
                    }
                    else
                    {
                        LoadClient[DomainList.nextVariable] = new SelectionResolver(value.ToString());

                        if (value == ActivatorService.PdfStream || value == ActivatorService.Dictionary)
                        {
                            LoadClient[DomainList.filterSet] = new SelectionResolver("CT_PDFDictionary");
                        }
                        else
                        {
                            LoadClient[DomainList.filterSet] = new SelectionResolver("CT_PDFName");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads "EditReference" and decodes it through PaneLoader.AllocateSymbol. The setter
        /// encodes with PaneLoader.BuildAssembly(value, true) and wraps the result in a
        /// ConditionLoader.
        /// </summary>
        public string DisconnectForm
        {
            get
            {
                string resourcePath = LoadClient.RebuildXmlFile("EditReference", "\x0012").Substring(0);
                return PaneLoader.AllocateSymbol(resourcePath);
            }
            set { LoadClient["EditReference"] = new ConditionLoader(PaneLoader.BuildAssembly(value, true)); }
        }

        /// <summary>
        /// Chooses the colour class from the number of components: 1 gives GroupInfo, 3 gives
        /// OptionsQueue and 4 gives OutlineTree. Any other count, or a missing entry, gives null.
        /// </summary>
        public PartitionStack RegisterEditor
        {
            get
            {
                PartitionStack registryMap = null;
                ProjectCollection captionMap = LoadClient[DomainList.lastName] as ProjectCollection;

                if (captionMap != null)
                {
                    double[] contextImage=captionMap.SplitIcon();

                    switch (contextImage.Length)
                    {
                        case 1:
                            registryMap = new GroupInfo(contextImage[0]);
                            break;
                        case 3:
                            // Scales each component by 255 and adds 0.5 before the byte cast
                            // truncates, which rounds to the nearest value. For example, 0.5
                            // becomes 127.5 + 0.5 = 128, and 1.0 becomes 255.5, which truncates to
                            // 255. The scaling assumes components from 0 to 1.
                            registryMap = new OptionsQueue((byte) (255*contextImage[0] + 0.5),
                                                           (byte) (255*contextImage[1] + 0.5),
                                                           (byte) (255*contextImage[2] + 0.5));
                            break;
                        case 4:
                            registryMap = new OutlineTree(contextImage[0], contextImage[1], contextImage[2], contextImage[3]);
                            break;
                    }
                }

                return registryMap;
            }
            set
            {
                // Null removes the entry. A non-null value must have one of three Impossibility
                // kinds, otherwise ArgumentOutOfRangeException is thrown before anything is
                // stored. UncheckOptions(false) runs after both branches.
                if (value != null)
                {
                    if (value.RebuildBuilder.ReduceMenuItem != Impossibility.DeleteNode && value.RebuildBuilder.ReduceMenuItem != Impossibility.CopyFile &&
                        value.RebuildBuilder.ReduceMenuItem != Impossibility.ValidateName)
                    {
                        throw new ArgumentOutOfRangeException("value", "PartCatImpossibilityColorModelCalibrated");
                    }

                    double[] captionMap=value.ResolveSelection;
                    LoadClient[DomainList.lastName] = new ProjectCollection(captionMap);
                }
                else
                {
                    LoadClient[DomainList.lastName]=null;
                }

                UncheckOptions(false);
            }
        }

        /// <summary>
        /// Same component-count mapping as RegisterEditor, but stored under the literal key
        /// "DefaultColor". A missing entry or an unsupported count yields a new OptionsQueue(0, 0,
        /// 0) rather than null.
        /// </summary>
        public PartitionStack BuildLine
        {
            get
            {
                PartitionStack registryMap=new OptionsQueue(0, 0, 0);
                ProjectCollection captionMap = LoadClient["DefaultColor"] as ProjectCollection;

                if (captionMap != null)
                {
                    double[] contextImage=captionMap.SplitIcon();

                    switch (contextImage.Length)
                    {
                        case 1:
                            registryMap = new GroupInfo(contextImage[0]);
                            break;
                        case 3:
                            registryMap = new OptionsQueue((byte) (255*contextImage[0] + 0.5),
                                                           (byte) (255*contextImage[1] + 0.5),
                                                           (byte) (255*contextImage[2] + 0.5));
                            break;
                        case 4:
                            registryMap = new OutlineTree(contextImage[0], contextImage[1], contextImage[2], contextImage[3]);
                            break;
                    }
                }

                return registryMap;
            }
            set
            {
                // Unlike RegisterEditor, this property cannot be cleared: null is rejected, and so
                // are the same unsupported Impossibility kinds.
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                if (value.RebuildBuilder.ReduceMenuItem != Impossibility.DeleteNode && value.RebuildBuilder.ReduceMenuItem != Impossibility.CopyFile &&
                    value.RebuildBuilder.ReduceMenuItem != Impossibility.ValidateName)
                {
                    throw new ArgumentOutOfRangeException("value", "PartCatImpossibilityColorModelCalibrated2");
                }

                double[] captionMap=value.ResolveSelection;
                LoadClient["DefaultColor"] = new ProjectCollection(captionMap);
                UncheckOptions(false);
            }
        }

        /// <summary>
        /// The getter reads the literal "RefLevel" with a default of false. The setter writes under
        /// DomainList.queryEnabled.
        /// </summary>
        public bool IncreaseRegistry
        {
            get { return LoadClient.DeleteRegistry("RefLevel",false); }
            set { LoadClient[DomainList.queryEnabled] = new FormOptions(value); }
        }

        /// <summary>
        /// Acts only when the reference actually changes. A null value removes just the dataHandle
        /// entry and leaves uriDisposed, the layout and lineList as they were.
        /// </summary>
        public override ResourceHelper RebuildDeployment
        {
            get { return cancelToken; }
            set
            {
                if (cancelToken != value)
                {
                    cancelToken = value;

                    if (cancelToken != null)
                    {
                        // Each change builds a new PaneScope that holds only SelectServer under
                        // wrapperInstance, and stores it as the dataHandle entry.
                        var registryMap=new PaneScope();
                        registryMap[DomainList.wrapperInstance] = cancelToken.SelectServer;
                        LoadClient[DomainList.dataHandle] = registryMap;
                        uriDisposed = true;
                        var captionMap=DeleteRegistry;

                        if (captionMap != null)
                        {
                            // The layout gets the new reference's DisableFunction and ExitNetwork
                            // before lineList is recomputed. The recomputation uses the updated
                            // layout together with propStoreHandle, and is skipped when
                            // propStoreHandle is null.
                            captionMap.AllocateSymbol = cancelToken.DisableFunction;
                            captionMap.ShowToolbox = cancelToken.ExitNetwork;

                            if (propStoreHandle != null)
                            {
                                var contextImage=SymbolManager.DisconnectFile(captionMap,propStoreHandle);
                                LoadClient[DomainList.lineList] = contextImage.ListImage;
                            }
                        }
                    }
                    else
                    {
                        LoadClient[DomainList.dataHandle] = null;
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when there is no layout. Otherwise it builds a new XmlFileLoader from the
        /// layout's FormatNetwork and BuildAssembly, so a new object is created on every read.
        /// </summary>
        public XmlFileLoader UpdateActivity
        {
            get
            {
                var registryMap=DeleteRegistry;
                return registryMap == null
                           ? null
                           : new XmlFileLoader(DeleteRegistry.FormatNetwork, DeleteRegistry.BuildAssembly);
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                // Sets the base property directly, using the loader's AllocateDockingPane and
                // DisconnectFile with the same fixed 0 and 2 as the DeleteRegistry override.
                base.DeleteRegistry = new ProcessLayout(value.AllocateDockingPane, value.DisconnectFile, 0, 2);
            }
        }

        /// <summary>
        /// The setter keeps only FormatNetwork and BuildAssembly from the given layout. The
        /// remaining two constructor arguments are always 0 and 2, whatever the incoming layout
        /// holds.
        /// </summary>
        public override ProcessLayout DeleteRegistry
        {
            get { return base.DeleteRegistry; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                base.DeleteRegistry = new ProcessLayout(value.FormatNetwork, value.BuildAssembly, 0, 2);
            }
        }

        /// <summary>
        /// Opens the "Comment" element and returns true. The element is not closed here.
        /// </summary>
        protected override bool ExtractReference(System.Xml.XmlWriter activeUri)
        {
            activeUri.WriteStartElement("Comment");
            return true;
        }

        /// <summary>
        /// Base attributes are written first. "NewParagraph" is written only for a non-null colour,
        /// "RightArrow" is always written, and "UpLeftArrow" with "Paragraph" appear only when
        /// DisableNode is above Disabled in enum order. "Paragraph" is the raw filterSet entry,
        /// with an empty string as its default.
        /// </summary>
        protected override void PrintQueue(System.Xml.XmlWriter activeUri)
        {
            base.PrintQueue(activeUri);

            if (RegisterEditor != null)
            {
                // Each access to RegisterEditor rebuilds the colour object from the stored entry,
                // so the null check and the write use two separate instances.
                activeUri.WriteAttributeString("NewParagraph", RegisterEditor.CopyIcon().OpenAddin());
            }

            activeUri.WriteAttributeString("RightArrow", DisconnectForm);

            if (DisableNode > ActivatorService.Disabled)
            {
                activeUri.WriteAttributeString("UpLeftArrow", DisableNode.ToString());
                activeUri.WriteAttributeString("Paragraph", LoadClient.RebuildXmlFile(DomainList.filterSet, ""));
            }
        }

        /// <summary>
        /// Base attributes are read first. Attribute names are resolved through the name cache, and
        /// any attribute that is absent leaves the value set by the constructor unchanged.
        /// </summary>
        internal override void CheckRegistry(GARSALIX.Components.PDF4NET.Core.Xml.XmlNode activeUri, GARSALIX.Components.PDF4NET.Core.Xml.XmlNameCache firstNames)
        {
            base.CheckRegistry(activeUri, firstNames);
            string captionMap;

            if (activeUri.Attributes.TryGetValue(firstNames.GetName("NewParagraph"), out captionMap))
            {
                // Goes through the property setter, so the Impossibility check and
                // UncheckOptions(false) also run while loading.
                RegisterEditor = OptionsQueue.SortDrive(captionMap);
            }

            string contextImage;

            if (activeUri.Attributes.TryGetValue(firstNames.GetName("RightArrow"), out contextImage))
            {
                DisconnectForm = contextImage;
            }

            string registryMap;

            if (activeUri.Attributes.TryGetValue(firstNames.GetName("UpLeftArrow"), out registryMap))
            {
                // Only these MIME-style strings and "CT_PDFDictionary" are recognised. Any other
                // value leaves DisableNode as it was.
                switch (registryMap)
                {
                    case "application/pdf":
                        DisableNode = ActivatorService.PdfStream;
                        break;
                    case "CT_PDFDictionary":
                        DisableNode = ActivatorService.Dictionary;
                        break;
                    case "image/bmp":
                        DisableNode = ActivatorService.Bmp;
                        break;
                    case "image/jpeg":
                        DisableNode = ActivatorService.Jpeg;
                        break;
                    case "image/jpx":
                        DisableNode = ActivatorService.Jpx;
                        break;
                    case "image/png":
                        DisableNode = ActivatorService.Png;
                        break;
                    case "image/tiff":
                        DisableNode = ActivatorService.Tiff;
                        break;
                    case "image/x-wmf":
                        DisableNode = ActivatorService.Wmf;
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Fifteen string constants. "Comment", "NewParagraph", "Paragraph", "RightArrow" and
    /// "UpLeftArrow" match the element and attribute names that StoreTree writes and reads.
    /// </summary>
    public class ResourceEditor
    {
        public const string activeUri = "Comment";
        public const string firstNames = "Check";
        public const string sessionToken = "Circle";
        public const string outputAvailable = "Cross";
        public const string categoryAvailable = "Help";
        public const string lastSyncObject = "Insert";
        public const string userDataSet = "Key";
        public const string parentColor = "NewParagraph";
        public const string urlAvailable = "Note";
        public const string childContainer = "Paragraph";
        public const string addressHandle = "RightArrow";
        public const string namesAvailable = "RightPointer";
        public const string fontCollection = "Star";
        public const string messageID = "UpArrow";
        public const string generatorMap = "UpLeftArrow";
    }
}
