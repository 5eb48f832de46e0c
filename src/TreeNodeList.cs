/*
 * Keeps a drawn shape's settings as entries of the LoadClient dictionary and rebuilds a drawing
 * stream from them in UncheckOptions. The settings are a style chosen from four, a rectangle, a
 * flat list of x,y points and a colour. Points come in through DisableAction and are mapped by
 * propStoreHandle in FreeConfig, which stores them with their bounding box; ToggleSymbol reruns
 * that mapping from the saved input. Setters write their entry first and then call UncheckOptions,
 * so the stream follows the stored state. PrintQueue and CheckRegistry write and read the style,
 * colour and points as XML.
 */
using System;
using System.IO;
using System.Globalization;

using GARSALIX.Components.PDF4NET.Graphics;


namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Stores the style under cancelMap, the points under firstReason, their bounding box under
	/// lineList, the colour under lastName, and the finished drawing under dataHandle.
	/// </summary>
	public class  TreeNodeList: FunctionManager
    {
		/// <summary>
		/// Points exactly as last given to DisableAction, before propStoreHandle maps them.
		/// FreeConfig is rerun from them, so a later ToggleSymbol can redo the mapping.
		/// </summary>
		XmlFileLoader[]		addressCollection;

		/// <summary>
		/// A new object starts with the sessionLength style and zero pairs for the bounding box and
		/// colour. It builds its drawing at once, so the rendered stream exists before any setter
		/// runs.
		/// </summary>
		public TreeNodeList()
        {
            LoadClient[DomainList.cancelMap] = DomainList.sessionLength;
            LoadClient[DomainList.lineList] = new ProjectCollection(0.0, 0.0);
            LoadClient[DomainList.lastName] = new ProjectCollection(0.0, 0.0);
            queryDisposed = ContextStack.logFolder;
            UncheckOptions(true);
        }

		/// <summary>
		/// Builds from an existing dictionary and leaves all stored entries as they are. Unlike the
		/// default constructor, it does not call UncheckOptions.
		/// </summary>
		internal TreeNodeList(PaneScope dictionary):
			base(dictionary)
        {
            queryDisposed = ContextStack.logFolder;
        }

		/// <summary>
		/// Maps the string stored under cancelMap onto one of four styles. A missing entry reads as
		/// the empty string, and any unmatched string gives linePort. The switch in UncheckOptions
		/// has no case for linePort, so that style draws no shape.
		/// </summary>
		public RegistryContext ReduceDirectory
        {
            get
            {
                RegistryContext d = RegistryContext.linePort;
                string s = LoadClient.RebuildXmlFile(Constants.TypeInfo, "");
                if (s == Constants.AppendIcon)
                {
                    d = RegistryContext.Fill;
                }
                else if (s == Constants.PageInfo)
                {
                    d = RegistryContext.Accessibility;
                }
                else if (s == Constants.DataEvent)
                {
                    d = RegistryContext.outputAvailable;
                }
                else if (s == Constants.StringReader)
                {
                    d = RegistryContext.sessionToken;
                }
                return d;
            }

            set
            {
                // Compares against the current style and skips the write and the rebuild when
                // nothing changes.
                if (value != this.ReduceDirectory)
                {
                    // The stored token is Constants.CharOffset joined with the enum's name, which
                    // is the form the getter compares against.
                    LoadClient[DomainList.cancelMap] = new StubToken(Constants.CharOffset + value);
                    UncheckOptions(true);
                }
            }
        }

        /// <summary>
        /// Setting the rectangle also rewrites the point list as four corners, eight numbers in
        /// all. Their order depends on the HideQueue direction.
        /// </summary>
        internal override FileEditor ReplaceAssembly
        {
            get
            {
                return base.ReplaceAssembly;
            }

            set
            {
                base.ReplaceAssembly = value;
                // Each case lists the same four corners, built from
                // AllocateDockingPane/BuildAssembly as x and AllocateSymbol/DisconnectFile as y,
                // starting from a different corner. For directionTop the corners are
                // (AllocateDockingPane, AllocateSymbol), (BuildAssembly, AllocateSymbol),
                // (AllocateDockingPane, DisconnectFile), (BuildAssembly, DisconnectFile). A
                // HideQueue value that matches no case leaves the old points in place but still
                // rebuilds.
                switch ((DropDownDirections)HideQueue)
                {
                    case DropDownDirections.directionTop:
                        LoadClient[DomainList.firstReason] = new ProjectCollection(value.AllocateDockingPane, value.AllocateSymbol, value.BuildAssembly, value.AllocateSymbol, value.AllocateDockingPane, value.DisconnectFile, value.BuildAssembly, value.DisconnectFile);
                        break;
                    case DropDownDirections.directionLeft:
                        LoadClient[DomainList.firstReason] = new ProjectCollection(value.AllocateDockingPane, value.DisconnectFile, value.AllocateDockingPane, value.AllocateSymbol, value.BuildAssembly, value.DisconnectFile, value.BuildAssembly, value.AllocateSymbol);
                        break;
                    case DropDownDirections.directionRight:
                        LoadClient[DomainList.firstReason] = new ProjectCollection(value.BuildAssembly, value.DisconnectFile, value.AllocateDockingPane, value.DisconnectFile, value.BuildAssembly, value.AllocateSymbol, value.AllocateDockingPane, value.AllocateSymbol);
                        break;
                    case DropDownDirections.directionBottom:
                        LoadClient[DomainList.firstReason] = new ProjectCollection(value.BuildAssembly, value.AllocateSymbol, value.BuildAssembly, value.DisconnectFile, value.AllocateDockingPane, value.AllocateSymbol, value.AllocateDockingPane, value.DisconnectFile);
                        break;
                }
                UncheckOptions(true);
            }
        }

		/// <summary>
		/// Reads the stored flat numbers back as x,y pairs. If propStoreHandle is set, each point
		/// is passed through its ClearRegistry mapping. Returns null when no point list is stored.
		/// </summary>
		public XmlFileLoader[] DisableAction
        {
            get
            {
                XmlFileLoader[] pts = null;

                if (LoadClient[DomainList.firstReason] is ProjectCollection d)
                {
                    // Integer division pairs the numbers, so an odd count drops the last number:
                    // seven numbers give three points.
                    pts = new XmlFileLoader[d.LoadDirectory / 2];
                    for (int i = 0; i < pts.Length; i += 1)
                    {
                        pts[i] = new XmlFileLoader(d.EditStream(2 * i), d.EditStream(2 * i + 1));
                    }
                }

                // Points read back are mapped through ClearRegistry, while points written in go
                // through QuoteEmulator in FreeConfig.
                if (propStoreHandle != null && pts != null)
                {
                    for (int i = 0; i < pts.Length; i += 1)
                    {
                        pts[i] = propStoreHandle.ClearRegistry(pts[i]);
                    }
                }

                return pts;
            }

            set
            {
                // The array must be non-null and hold an even number of points; either failure
                // throws before any state changes.
                if (value == null)
                {
                    throw new ArgumentNullException(Constants.NodeItem);
                }

                if ((value.Length % 2) != 0)
                {
                    throw new ArgumentException(Constants.BaseLabel);
                }

                // The raw array is always kept. Without a propStoreHandle, though, the stored
                // points and drawing stay unchanged until ToggleSymbol runs FreeConfig.
                addressCollection = value;
                if (propStoreHandle != null)
                {
                    FreeConfig(addressCollection);
                }
            }
        }

		/// <summary>
		/// Turns the stored colour numbers into a colour object chosen by how many numbers there
		/// are. A count of 0, 2 or 5 or more, or no stored entry, gives null, and UncheckOptions
		/// then skips drawing the shape.
		/// </summary>
		public PartitionStack SearchAssembly
        {
            get
            {
                PartitionStack item = null;
                if (LoadClient[DomainList.lastName] is ProjectCollection d)
                {
                    double[] Icons = d.SplitIcon();
                    switch (Icons.Length)
                    {
                        case 1:
                            {
                                item = new GroupInfo(Icons[0]);
                                break;
                            }

                        // Three numbers are scaled from the 0 to 1 range to bytes and rounded by
                        // adding 0.5 before the cast truncates. For example, 0.5 gives 128 and 1.0
                        // gives 255.
                        case 3:
                            {
                                item = new OptionsQueue(
                                    (byte)(255.0 * Icons[0] + 0.5),
                                    (byte)(255.0 * Icons[1] + 0.5),
                                    (byte)(255.0 * Icons[2] + 0.5));
                                break;
                            }

                        case 4:
                            {
                                item = new OutlineTree(Icons[0], Icons[1], Icons[2], Icons[3]);
                                break;
                            }
                    }
                }

                return item;
            }

            // Only colours whose ReduceMenuItem type is Rgb, DeviceRgb or Indexed are accepted.
            // Any other type throws before anything is stored, while null removes the colour.
            // Either accepted change rebuilds the drawing.
            set
            {
                if (value != null)
                {
                    if ((value.RebuildBuilder.ReduceMenuItem != ColorSpace.ColorType.Rgb) &&
                        (value.RebuildBuilder.ReduceMenuItem != ColorSpace.ColorType.DeviceRgb) &&
                        (value.RebuildBuilder.ReduceMenuItem != ColorSpace.ColorType.Indexed))
                    {
                        throw new ArgumentOutOfRangeException(Constants.PageLabel, Constants.LoadCommand);
                    }
                    double[] Icons = value.ResolveSelection;
                    LoadClient[DomainList.lastName] = new ProjectCollection(Icons);
                }
                else
                {
                    LoadClient[DomainList.lastName] = null;
                }
                UncheckOptions(true);
            }
        }

        /// <summary>
        /// Reruns the point mapping from the saved raw points, so the stored points and bounding
        /// box follow the current propStoreHandle mapping. Nothing happens if DisableAction was
        /// never set.
        /// </summary>
        protected override void ToggleSymbol(PackageResolver activeUri)
        {
            if (addressCollection != null)
            {
                FreeConfig(addressCollection);
            }
        }

        /// <summary>
        /// Maps each point through propStoreHandle.QuoteEmulator and stores the results as a flat
        /// x,y list. It also stores their bounding box as (minX, minY, maxX, maxY), then rebuilds
        /// the drawing.
        /// </summary>
        private void FreeConfig(XmlFileLoader[] points)
        {
            XmlFileLoader r;
            // The min trackers start at MaxValue and the max trackers at MinValue, so the first
            // point sets all four. With an empty array they stay at those extremes and are stored
            // that way.
            double minX = double.MaxValue;
            double maxX = double.MinValue;
            double minY = double.MaxValue;
            double maxY = double.MinValue;
            ProjectCollection pointList = new ProjectCollection();
            for (int i = 0; i < points.Length; i += 1)
            {
                r = propStoreHandle.QuoteEmulator(points[i]);
                if (r.AllocateDockingPane < minX)
                {
                    minX = r.AllocateDockingPane;
                }
                if (r.AllocateDockingPane > maxX)
                {
                    maxX = r.AllocateDockingPane;
                }
                if (r.DisconnectFile < minY)
                {
                    minY = r.DisconnectFile;
                }
                if (r.DisconnectFile > maxY)
                {
                    maxY = r.DisconnectFile;
                }
                pointList.ConnectFunction(new ContextHelper(r.AllocateDockingPane));
                pointList.ConnectFunction(new ContextHelper(r.DisconnectFile));
            }
            LoadClient[DomainList.firstReason] = pointList;
            LoadClient[DomainList.lineList] = new ProjectCollection(minX, minY, maxX, maxY);
            UncheckOptions(true);
        }

        /// <summary>
        /// Builds the whole drawing from the stored state and stores it under dataHandle. It does
        /// nothing while rootPath is true.
        /// </summary>
        internal override void UncheckOptions(bool activeUri)
        {
            if (rootPath == true)
            {
                return;
            }

            PcitureLayout selectionData = new PcitureLayout();
            selectionData[DomainList.dataInstance] = DomainList.syncObject;
            selectionData[DomainList.cancelMap] = DomainList.dataCollection;
            selectionData[DomainList.nodeHandle] = new ContextHelper(0.0);
            ProjectCollection elements = new ProjectCollection();
            elements.ConnectFunction(DomainList.lockList);
            PaneScope element = new PaneScope();
            element[DomainList.syncObjectID] = elements;

            XmlFile editorInit = new XmlFile();
            editorInit[DomainList.dataInstance] = DomainList.userData;
            // RegisterContext is written under two keys only when it is below 1.0; at 1.0 or more
            // both entries are left out.
            if (RegisterContext < 1.0)
            {
                editorInit[DomainList.namePosition] = new ContextHelper(RegisterContext);
                editorInit[DomainList.propStoreToken] = new ContextHelper(RegisterContext);
            }
            editorInit[DomainList.parentUri] = DomainList.childQuery;

            PaneScope editor = new PaneScope();
            editor[Constants.BuildStyle] = editorInit;
            element[DomainList.userData] = editor;

            string saveDialog = Constants.TestTransform;
            selectionData[DomainList.parentSyncObject] = element;

            // The rectangle entry holds f's four coordinates. The six-number entry is the identity
            // with a translation by minus f's first two coordinates, which moves the point
            // (AllocateDockingPane, DisconnectFile) to 0,0.
            FileEditor f = ReplaceAssembly;
            selectionData[DomainList.rootCancel] = new ProjectCollection(
                f.AllocateDockingPane, f.DisconnectFile, f.BuildAssembly, f.AllocateSymbol);
            selectionData[DomainList.messageAvailable] = new ProjectCollection(
                1.0, 0.0, 0.0, 1.0, -f.AllocateDockingPane, -f.DisconnectFile);
            selectionData.ReplaceCommand = new OptionsSet();
            IconFactory.ListImage(selectionData.ReplaceCommand, saveDialog);

            PartitionStack s = SearchAssembly;
            double[] pts = null;
            int ptsN = 0;
            // ptsN counts points, not numbers: eight stored numbers give ptsN = 4, one group for
            // the loops below.
            if (LoadClient[DomainList.firstReason] is ProjectCollection pointList)
            {
                pts = pointList.SplitIcon();
                ptsN = pts.Length / 2;
            }

            if (s != null)
            {
                // The colour's output length is passed to each ConnectPage call. Each style passes
                // its own index: 0 for Fill, 1 for Accessibility, 2 for outputAvailable, 3 for
                // sessionToken.
                int length = s.OpenDockingPane(containerCollection, 0);
                switch (ReduceDirectory)
                {
                    case RegistryContext.Fill:
                        {
                            IconFactory.ConnectPage(selectionData.ReplaceCommand, containerCollection, 0, length, true);
                            // With three or more points the stored groups are drawn. Otherwise the
                            // shape is drawn from f, using its first two coordinates and its
                            // PublishTreeNode and AttachToolbar values.
                            if (ptsN > 2)
                            {
                                // Filled areas take four points per group, one quadrilateral
                                // each: a move, two line segments and a closing operator.
                                for (int i = 0; i < ptsN; i += 4)
                                {
                                    int k = 2 * i;
                                    IconFactory.AllocateDockingPane((Stream)selectionData.ReplaceCommand, pts[k + 0], pts[k + 1]);
                                    IconFactory.ListImage(selectionData.ReplaceCommand, Constants.Conic);
                                    IconFactory.AllocateDockingPane((Stream)selectionData.ReplaceCommand, pts[k + 2], pts[k + 3]);
                                    IconFactory.ListImage(selectionData.ReplaceCommand, Constants.ConvNameDefinitions);
                                    IconFactory.AllocateDockingPane((Stream)selectionData.ReplaceCommand, pts[k + 4], pts[k + 5]);
                                    IconFactory.ListImage(selectionData.ReplaceCommand, Constants.ConvNameDefinitions);
                                    IconFactory.AllocateDockingPane((Stream)selectionData.ReplaceCommand, pts[k + 6], pts[k + 7]);
                                    IconFactory.ListImage(selectionData.ReplaceCommand, Constants.CodeForUnsafePointer);
                                }
                            }
                            else
                            {
                                // The else branch writes four values from f in one call, then
                                // ConicClosed.
                                IconFactory.AllocateDockingPane((Stream)selectionData.ReplaceCommand, f.AllocateDockingPane, f.DisconnectFile, f.PublishTreeNode, f.AttachToolbar);
                                IconFactory.ListImage(selectionData.ReplaceCommand, Constants.ConicClosed);
                            }

                            break;
                        }

                    // Each group of four points draws from its first point to its second, with a
                    // fixed y offset added to each.
                    case RegistryContext.Accessibility:
                        {
                            IconFactory.ListImage(selectionData.ReplaceCommand, Constants.ConvLog);
                            IconFactory.ConnectPage(selectionData.ReplaceCommand, containerCollection, 1, length, true);
                            if (ptsN > 2)
                            {
                                for (int i = 0; i < ptsN; i += 4)
                                {
                                    int k = 2 * i;
                                    IconFactory.AllocateDockingPane((Stream)selectionData.ReplaceCommand, pts[k + 0], pts[k + 1] + LineTableEditorAttribute.BuildAssembly(2663691));
                                    IconFactory.ListImage(selectionData.ReplaceCommand, Constants.Conic);
                                    IconFactory.AllocateDockingPane((Stream)selectionData.ReplaceCommand, pts[k + 2], pts[k + 3] + LineTableEditorAttribute.BuildAssembly(2663719));
                                    IconFactory.ListImage(selectionData.ReplaceCommand, ToolboxStream.ListImage(678297));
                                }
                            }
                            else
                            {
                                // Without enough points, a single segment ending at
                                // (PublishTreeNode, 0) is emitted after ExtentOffsets.
                                IconFactory.ListImage(selectionData.ReplaceCommand, Constants.ExtentOffsets);
                                IconFactory.AllocateDockingPane((Stream)selectionData.ReplaceCommand, f.PublishTreeNode, 0.0);
                                IconFactory.ListImage(selectionData.ReplaceCommand, ToolboxStream.ListImage(678325));
                            }
                            break;
                        }

                    case RegistryContext.outputAvailable:
                        {
                            IconFactory.ListImage(selectionData.ReplaceCommand, Constants.ConvLog);
                            IconFactory.ConnectPage(selectionData.ReplaceCommand, containerCollection, 2, length, true);
                            if (ptsN > 2)
                            {
                                // Midline groups step by four points and use only the first three;
                                // the line runs from the midpoint of points 0 and 1 toward the
                                // midpoint of points 2 and 0.
                                for (int i = 0; i < ptsN; i += 4)
                                {
                                    int k = 2 * i;
                                    IconFactory.AllocateDockingPane((Stream)selectionData.ReplaceCommand, (pts[k + 0] + pts[k + 2]) / 2, (pts[k + 1] + pts[k + 3]) / 2);
                                    IconFactory.ListImage(selectionData.ReplaceCommand, Constants.Conic);

                                    IconFactory.AllocateDockingPane((Stream)selectionData.ReplaceCommand, (pts[k + 4] + pts[k + 0]) / 2, (pts[k + 5] + pts[k + 1]) / 2);
                                    IconFactory.ListImage(selectionData.ReplaceCommand, ToolboxStream.ListImage(678297));
                                }
                            }
                            else
                            {
                                // The fallback line runs across f at half its AttachToolbar
                                // height. With AttachToolbar 20 and PublishTreeNode 100, it goes
                                // from (0, 10) to (100, 10).
                                IconFactory.ListImage(selectionData.ReplaceCommand, Constants.BaseView);
                                IconFactory.AllocateDockingPane((Stream)selectionData.ReplaceCommand, 0.0, f.AttachToolbar / 2);
                                IconFactory.ListImage(selectionData.ReplaceCommand, Constants.Conic);
                                IconFactory.AllocateDockingPane((Stream)selectionData.ReplaceCommand, f.PublishTreeNode, f.AttachToolbar / 2);
                                IconFactory.ListImage(selectionData.ReplaceCommand, Constants.IconExpanded);
                            }
                            break;
                        }

                    case RegistryContext.sessionToken:
                        {
                            IconFactory.ListImage(selectionData.ReplaceCommand, Constants.ConvLog);
                            IconFactory.ConnectPage(selectionData.ReplaceCommand, containerCollection, 3, length, true);
                            if (ptsN > 2)
                            {
                                // Each ray uses four points per group but reads only the first
                                // three (six numbers); i counts points, so k = 2 * i is the index
                                // into the flat x,y array.
                                for (int i = 0; i < ptsN; i += 4)
                                {
                                    int k = 2 * i;
                                    IconFactory.ListImage(selectionData.ReplaceCommand, Constants.ConicTriangle);
                                    // Places the ray at the group's first point with a pure
                                    // translation matrix (1, 0, 0, 1, x, y).
                                    IconFactory.AllocateDockingPane((Stream)selectionData.ReplaceCommand, 1.0, 0.0, 0.0, 1.0, pts[k + 0], pts[k + 1]);
                                    IconFactory.ListImage(selectionData.ReplaceCommand, Constants.ConvNameGlyph);

                                    // The angle comes from the vector between the second and third
                                    // points, with the y difference passed first to Atan2 and
                                    // converted from radians to degrees; two points with equal
                                    // coordinates give Atan2(0, 0), which is 0 degrees.
                                    double angle = 180.0 * Math.Atan2(pts[k + 3] - pts[k + 5], pts[k + 2] - pts[k + 4]) / Math.PI;
                                    // The rotation matrix is built from the angle, and its six
                                    // parts are written in one call, so the ray points along the
                                    // vector from the third point to the second.
                                    MenuItemCollection rotation = MenuItemCollection.CloseXmlFile(angle);
                                    IconFactory.AllocateDockingPane((Stream)selectionData.ReplaceCommand, rotation.AllocateSymbol, rotation.ShowToolbox, rotation.PublishTreeNode, rotation.AttachToolbar, rotation.CloseReference, rotation.FormatTreeNode);
                                    IconFactory.ListImage(selectionData.ReplaceCommand, Constants.ConvNameGlyph);

                                    // Radius is the distance between the second and third points;
                                    // it sets how far the dashed line runs.
                                    double radius = Math.Sqrt((pts[k + 2] - pts[k + 4]) * (pts[k + 2] - pts[k + 4]) +
                                                              (pts[k + 3] - pts[k + 5]) * (pts[k + 3] - pts[k + 5]));
                                    IconFactory.AllocateDockingPane((Stream)selectionData.ReplaceCommand, 0.0, 0.0);
                                    IconFactory.ListImage(selectionData.ReplaceCommand, Constants.Arc);

                                    bool draw = true;
                                    const double step = 10.0;
                                    // Emits (r, 10) and (r, 0) in turn every 10 units while r
                                    // stays below the radius. For a radius of 35 that gives r = 10
                                    // with 10, r = 20 with 0 and r = 30 with 10. A radius of 10 or
                                    // less emits no steps.
                                    for (double r = step; r < radius; r += step)
                                    {
                                        IconFactory.AllocateDockingPane((Stream)selectionData.ReplaceCommand, r, draw ? step : 0.0);
                                        IconFactory.ListImage(selectionData.ReplaceCommand, Constants.ConvNameDefinitions);
                                        draw = !draw;
                                    }

                                    IconFactory.ListImage(selectionData.ReplaceCommand, Constants.Note);
                                    IconFactory.ListImage(selectionData.ReplaceCommand, Constants.Color);
                                }
                            }
                            else
                            {
                                IconFactory.ListImage(selectionData.ReplaceCommand, Constants.BaseToolbar);
                                bool draw = true;
                                const double step = 10.0;
                                // The same alternating steps run up to f.PublishTreeNode when
                                // fewer than three points are stored.
                                for (double r = step; r < f.PublishTreeNode; r += step)
                                {
                                    IconFactory.AllocateDockingPane((Stream)selectionData.ReplaceCommand, r, draw ? step : 0.0);
                                    IconFactory.ListImage(selectionData.ReplaceCommand, Constants.ConvNameDefinitions);
                                    draw = !draw;
                                }
                                IconFactory.ListImage(selectionData.ReplaceCommand, Constants.BaseBrush);
                            }
                            break;
                        }
                }
            }
            // The stream is replaced by the result of CommandFactory.AttachToolbar on it. This
            // runs even when no colour is set, so the stream then holds only the opening content.
            selectionData.ReplaceCommand = CommandFactory.AttachToolbar(
                (Stream)selectionData.ReplaceCommand);
            selectionData[DomainList.parentKeywords] = DomainList.nextWrapper;
            PaneScope shape = new PaneScope();
            shape[DomainList.wrapperInstance] = selectionData;
            // The finished drawing is stored under dataHandle, and cancelToken is replaced with a
            // new ResourceHelper over the same data, so both describe the latest rebuild.
            LoadClient[DomainList.dataHandle] = shape;
            cancelToken = new ResourceHelper(selectionData);
        }

        /// <summary>
        /// The element name is the style's enum name in lower case, so Fill is written as "fill".
        /// </summary>
        protected override bool ExtractReference(System.Xml.XmlWriter activeUri)
        {
            activeUri.WriteStartElement(ReduceDirectory.ToString().ToLower());
            return true;
        }

        /// <summary>
        /// After the base attributes, writes the colour through its CopyIcon form and the points as
        /// one attribute. Each number is formatted with CodeForFloat in the invariant culture, so
        /// the decimal separator does not depend on the machine's locale.
        /// </summary>
        protected override void PrintQueue(System.Xml.XmlWriter activeUri)
        {
            base.PrintQueue(activeUri);
            PartitionStack s = SearchAssembly;
            if (s != null)
            {
                activeUri.WriteAttributeString(Constants.PushStream, s.CopyIcon().OpenAddin());
            }
            if (LoadClient[DomainList.firstReason] is ProjectCollection pointList)
            {
                double[] pts = pointList.SplitIcon();
                System.Text.StringBuilder ptString = new System.Text.StringBuilder();
                for (int i = 0; i < pts.Length; i++)
                {
                    ptString.AppendFormat(CultureInfo.InvariantCulture, Constants.CodeForFloat, pts[i]);
                }
                activeUri.WriteAttributeString(Constants.NodeTemplate, ptString.ToString());
            }
        }

        /// <summary>
        /// Reads the colour and the points back from attributes. The colour goes through the
        /// SearchAssembly setter, so an unsupported colour type throws and an accepted one rebuilds
        /// the drawing.
        /// </summary>
        internal override void CheckRegistry(GARSALIX.Components.PDF4NET.Core.Xml.XmlNode activeUri, GARSALIX.Components.PDF4NET.Core.Xml.XmlNameCache firstNames)
        {
            base.CheckRegistry(activeUri, firstNames);
            if (activeUri.Attributes.TryGetValue(firstNames.GetName(Constants.PushStream), out string s))
            {
                SearchAssembly = OptionsQueue.SortDrive(s);
            }
            if (activeUri.Attributes.TryGetValue(firstNames.GetName(Constants.NodeTemplate), out string ptString))
            {
                // Splitting on MemUsage with RemoveEmptyEntries ignores repeated separators.
                // TryParse leaves 0 for a number it cannot read, so bad entries become 0 instead
                // of throwing.
                string[] pts = ptString.Split(Constants.MemUsage, StringSplitOptions.RemoveEmptyEntries);
                double[] nPts = new double[pts.Length];
                for (int i = 0; i < pts.Length; i += 1)
                {
                    bool b = double.TryParse(pts[i], NumberStyles.Number, CultureInfo.InvariantCulture, out nPts[i]);
                }
                double minX = double.MaxValue;
                double minY = double.MaxValue;
                double maxX = double.MinValue;
                double maxY = double.MinValue;
                ProjectCollection pointList = new ProjectCollection();
                // Even positions are x values and odd positions are y values, matching the flat
                // layout FreeConfig writes. Unlike FreeConfig, these numbers are stored as read,
                // without propStoreHandle mapping.
                for (int i = 0; i < nPts.Length; i += 1)
                {
                    if ((i % 2) == 0)
                    {
                        if (nPts[i] < minX)
                        {
                            minX = nPts[i];
                        }
                        if (nPts[i] > maxX)
                        {
                            maxX = nPts[i];
                        }
                    }
                    else
                    {
                        if (nPts[i] < minY)
                        {
                            minY = nPts[i];
                        }
                        if (nPts[i] > maxY)
                        {
                            maxY = nPts[i];
                        }
                    }
                    pointList.ConnectFunction(new ContextHelper(nPts[i]));
                }
                LoadClient[DomainList.firstReason] = pointList;
                // The bounding box is stored in the same (minX, minY, maxX, maxY) order as
                // FreeConfig. With no numbers the extremes stay at their MaxValue and MinValue
                // starting points.
                LoadClient[DomainList.lineList] = new ProjectCollection(minX, minY, maxX, maxY);
            }
        }
    }
}
