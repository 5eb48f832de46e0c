/*
 * Runs mouse-driven selection over a page's entries. A left press loads the entries, each drag
 * step maps both drag ends to an entry and item index, and release turns the range into copyable
 * text plus either a selection event or a TreeNodeList passed to HideQueue. The four index fields
 * describe the range, and ToggleStore, ProcessPackage, ProcessStub and ShowPath all read them.
 * Those methods produce output only when all four indexes are set, that is, not -1. ProcessPackage
 * rebuilds the highlight paths in activeKeywords, and Resolve repaints the old and new highlight
 * area together so a shrinking selection is erased. RebuildCondition has to run first, because it
 * stores the page and the entries the other handlers read.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ConfigConverter : AddinConverter
    {
        /// <summary>
        /// True only between a left press that found a page and the next release; ConnectFunction
        /// and ToggleReference do nothing while it is false.
        /// </summary>
        private bool selecting;

        /// <summary>
        /// startPoint and endPoint are in control coordinates; equal points on release mean a click
        /// rather than a drag.
        /// </summary>
        private Point startPoint;

        private Point endPoint;

        /// <summary>
        /// Screen area painted by the last Resolve call, kept so the next repaint also covers where
        /// the previous highlight was.
        /// </summary>
        private Rectangle dirtyArea;

        /// <summary>
        /// Style source: AllocateSymbol is the fill brush and BuildAssembly the outline pen; either
        /// may be null and is then skipped when drawing.
        /// </summary>
        private ToolboxHelper colorCount;

        /// <summary>
        /// Entries of the current page, loaded on a left press; every index field below points into
        /// this list.
        /// </summary>
        private FunctionService generatorEnabled;

        /// <summary>
        /// Selection mode, fixed at construction; it decides both the path shape in LoadControl and
        /// what ToggleReference sends on release.
        /// </summary>
        private RegistryContext instanceHandle;

        /// <summary>
        /// uriToken and firstCancel are the entry and item index of the selection start,
        /// sessionInstance and idDisposed the entry and item of its end; ToggleStore keeps start
        /// before end, and -1 means unset.
        /// </summary>
        private int uriToken;

        private int firstCancel;

        private int sessionInstance;

        private int idDisposed;

        /// <summary>
        /// Highlight paths in page-relative pixels, one per quad; this class owns them and
        /// DisconnectForm disposes them before each rebuild.
        /// </summary>
        private List<GraphicsPath> activeKeywords;

        /// <summary>
        /// Text of the last finished selection, read by Ctrl+C; reset to empty on every new press.
        /// </summary>
        private string nodeLength;

        /// <summary>
        /// Multiplied by an item's InsertActivator in RebuildToolbox to give the vertical-gap
        /// threshold between neighbouring items.
        /// </summary>
        private double lastGenerator = LineTableEditorAttribute.BuildAssembly(76909);

        /// <summary>
        /// style and sessionToken fix the highlight style and the mode for this instance's
        /// lifetime; view goes to the base.
        /// </summary>
        internal ConfigConverter(TreeNodeContext view, ToolboxHelper style, RegistryContext sessionToken) : base(view)
        {
            dirtyArea = default(Rectangle);
            activeKeywords = new List<GraphicsPath>();
            colorCount = style;
            instanceHandle = sessionToken;
            nodeLength = "";
        }

        /// <summary>
        /// Hit test in control coordinates: subtracting the page origin puts the point in the same
        /// space as activeKeywords, then each path's bounding box, not its exact shape, is checked.
        /// Returns false when no paths exist.
        /// </summary>
        private bool ReplaceMenu(Point point)
        {
            bool subscribe = false;
            Point select = new Point(point.X - activeColor.CheckRegistry, point.Y - activeColor.RebuildXmlFile);
            for (int i = 0; i < activeKeywords.Count; i++)
            {
                RectangleF cursor = activeKeywords[i].GetBounds();
                if (cursor.Contains(select))
                {
                    subscribe = true;
                    break;
                }
            }
            return subscribe;
        }

        /// <summary>
        /// Ctrl+C copies the last finished selection text; the method returns false in every case,
        /// including after copying.
        /// </summary>
        internal override bool EditMethod(KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C && !string.IsNullOrEmpty(nodeLength))
            {
                Clipboard.SetText(nodeLength);
            }
            return false;
        }

        /// <summary>
        /// Returns true for a non-left button over the highlight; otherwise true only when the last
        /// press ended where it started, e.g. start (40,60) and end (40,60).
        /// </summary>
        internal override bool LoadDirectory(Point location, MouseButtons buttons)
        {
            bool authorization = false;

            if (buttons != MouseButtons.Left && ReplaceMenu(location))
            {
                authorization = true;
            }
            else
            {
                authorization = this.startPoint.X == endPoint.X && this.startPoint.Y == endPoint.Y;
            }

            return authorization;
        }

        /// <summary>
        /// A right click inside the highlight rebuilds the selected items from the stored indexes
        /// and passes them, with their joined text, to uriDisposed.ReduceReference; any other click
        /// does nothing.
        /// </summary>
        internal override void PrintServer(ClientStream page, Point location, MouseButtons buttons)
        {
            if (ReplaceMenu(location) && buttons == MouseButtons.Right)
            {
                FunctionService activityScheduler = ProcessStub();
                string sending = RebuildToolbox(activityScheduler);
                PluginSerializer activityParam = new PluginSerializer(activeColor.LoadDirectory, activityScheduler, sending);
                uriDisposed.ReduceReference(activityParam);
            }
        }

        /// <summary>
        /// A left press on a page starts a new selection: both points collapse to the press point,
        /// all indexes go to -1, old paths are disposed and the page's entries are loaded into
        /// generatorEnabled for the drag.
        /// </summary>
        internal override void RebuildCondition(ClientStream page, Point location, MouseButtons buttons)
        {
            if (buttons == MouseButtons.Left && page != null)
            {
                this.selecting = true;
                this.startPoint = location;
                this.endPoint = location;
                activeColor = page;
                firstCancel = uriToken = -1;
                idDisposed = sessionInstance = -1;
                nodeLength = "";
                DisconnectForm();
                SelectionDesigner activityContext = uriDisposed.LoadAction.CopyIcon(uriDisposed, page.LoadDirectory.PublishTreeNode);
                generatorEnabled = activityContext.AllocateSymbol;
            }
        }

        /// <summary>
        /// While dragging, the end point follows the mouse after passing through ReplaceAssembly,
        /// the indexes and paths are rebuilt, and the changed area is repainted without the
        /// overlay.
        /// </summary>
        internal override void ConnectFunction(ClientStream page, Point location, MouseButtons buttons)
        {
            if (this.selecting && generatorEnabled != null)
            {
                location = ReplaceAssembly(location);
                this.endPoint = location;
                ToggleStore(this.startPoint, this.endPoint);
                Rectangle bounds = ProcessPackage();
                Resolve(page, bounds, false);
            }
        }

        /// <summary>
        /// Release ends the drag. A click without movement clears the indexes and paths; a real
        /// drag stores the selection text and then sends the result by mode. Either way the area is
        /// repainted, and the overlay is drawn into it only in All mode.
        /// </summary>
        internal override void ToggleReference(ClientStream page, Point location, MouseButtons buttons)
        {
            if (!this.selecting)
            {
                return;
            }

            this.selecting = false;

            if (this.startPoint.Equals(this.endPoint))
            {
                firstCancel = uriToken = -1;
                idDisposed = sessionInstance = -1;
                DisconnectForm();
            }
            else
            {
                location = ReplaceAssembly(location);
                this.endPoint = location;
                ToggleStore(this.startPoint, this.endPoint);
                FunctionService scheduleData = ProcessStub();
                // Stored in nodeLength so EditMethod can copy it after the release.
                nodeLength = RebuildToolbox(scheduleData);
                // The plain selection mode (scopeValue) raises the selection event; every other
                // mode builds a markup annotation of its kind instead.
                if (instanceHandle == RegistryContext.scopeValue)
                {
                    PluginSerializer dataParam = new PluginSerializer(activeColor.LoadDirectory, scheduleData, nodeLength);
                    uriDisposed.DisableActivity(dataParam);
                }
                else
                {
                    TreeNodeList dataParam = new TreeNodeList();
                    dataParam.ReduceDirectory = instanceHandle;
                    // Four corner points per quad, in page coordinates, in the order ShowPath
                    // builds them.
                    dataParam.DisableAction = ShowPath();
                    switch (instanceHandle)
                    {
                        // Fill takes its colour from the brush, Accessibility and All from the
                        // pen; only red, green and blue are passed, and SearchAssembly stays unset
                        // if that brush or pen is null.
                        case RegistryContext.Fill:
                            SolidBrush brushPlugin = colorCount.AllocateSymbol;
                            if (brushPlugin != null)
                            {
                                dataParam.SearchAssembly = new OptionsQueue(brushPlugin.Color.R, brushPlugin.Color.G, brushPlugin.Color.B);
                            }
                            break;
                        case RegistryContext.Accessibility:
                        case RegistryContext.All:
                            Pen penPlugin = colorCount.BuildAssembly;
                            if (penPlugin != null)
                            {
                                dataParam.SearchAssembly = new OptionsQueue(penPlugin.Color.R, penPlugin.Color.G, penPlugin.Color.B);
                            }
                            break;
                    }
                    HideQueue(dataParam);
                }
            }
            // Runs after a plain click too: with the indexes at -1 the bounds are small, but
            // Resolve still repaints the previous dirtyArea and so erases the old highlight.
            Rectangle bounds = ProcessPackage();
            Resolve(page, bounds, instanceHandle == RegistryContext.All);
        }

        /// <summary>
        /// Widens dirtyArea to cover the previous area and bounds, redraws it from the page into an
        /// off-screen bitmap, then copies that bitmap to the control. Example: dirtyArea
        /// (10,20,100,40) with strokeWidth 3 gives a 106×46 bitmap translated by (-7,-17) and drawn
        /// at (7,17), so a 3-pixel margin is repainted too.
        /// </summary>
        private void Resolve(ClientStream activeUri, Rectangle bounds, bool drawSelection)
        {
            if (!dirtyArea.IsEmpty)
            {
                if (!dirtyArea.Contains(bounds))
                {
                    dirtyArea = Rectangle.Union(dirtyArea, bounds);
                }
            }
            else
            {
                dirtyArea = bounds;
            }
            // A zero width or height skips painting and leaves dirtyArea as the union, so the next
            // call still covers it.
            if (dirtyArea.Width != 0 && dirtyArea.Height != 0)
            {
                int strokeWidth = 0;
                if (colorCount.BuildAssembly != null)
                {
                    // Margin is the pen width plus a fixed amount, so strokes that reach past
                    // dirtyArea are repainted as well.
                    strokeWidth = (int)(colorCount.BuildAssembly.Width + LineTableEditorAttribute.BuildAssembly(76345));
                }
                using (Bitmap strokeBitmap = new Bitmap(dirtyArea.Width + 2 * strokeWidth, dirtyArea.Height + 2 * strokeWidth, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                {
                    using (Graphics strokeGraphics = Graphics.FromImage(strokeBitmap))
                    {
                        strokeGraphics.TranslateTransform(-dirtyArea.X + strokeWidth, -dirtyArea.Y + strokeWidth);
                        // The page repaints its own content over the enlarged area, which wipes
                        // the old highlight before any overlay is added.
                        activeColor.DisableEmulator(strokeGraphics, new Rectangle(dirtyArea.X - strokeWidth, dirtyArea.Y - strokeWidth, dirtyArea.Width + 2 * strokeWidth, dirtyArea.Height + 2 * strokeWidth), false, null);
                        if (drawSelection)
                        {
                            RebuildPlugin(strokeGraphics);
                        }
                    }
                    using (Graphics sessionGraphics = uriDisposed.CreateGraphics())
                    {
                        sessionGraphics.DrawImageUnscaled(strokeBitmap, dirtyArea.X - strokeWidth, dirtyArea.Y - strokeWidth);
                    }
                }
                // Keeps only the newest bounds, so the next call repaints old plus new rather than
                // the whole history.
                dirtyArea = bounds;
            }
        }

        /// <summary>
        /// All stored paths are merged as separate figures and shifted from page-relative to
        /// control coordinates by the page origin. The merged path is then filled with the brush
        /// and outlined with the pen. Winding fill keeps overlapping quads filled instead of
        /// cancelling out where they overlap. Nothing is drawn before a page is set.
        /// </summary>
        internal override void RebuildPlugin(Graphics graphics)
        {
            if (activeColor != null)
            {
                using (Matrix networkData = new Matrix(1, 0, 0, 1, activeColor.CheckRegistry, activeColor.RebuildXmlFile))
                {
                    using (GraphicsPath dataPath = new GraphicsPath())
                    {
                        dataPath.FillMode = FillMode.Winding;
                        for (int acceptEncoding = 0; acceptEncoding < activeKeywords.Count; ++acceptEncoding)
                        {
                            dataPath.AddPath(activeKeywords[acceptEncoding], false);
                        }
                        dataPath.Transform(networkData);
                        if (colorCount.AllocateSymbol != null)
                        {
                            graphics.FillPath(colorCount.AllocateSymbol, dataPath);
                        }
                        if (colorCount.BuildAssembly != null)
                        {
                            graphics.DrawPath(colorCount.BuildAssembly, dataPath);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After the base handles the zoom, the highlight paths are rebuilt from the unchanged
        /// indexes through the page's coordinate conversion.
        /// </summary>
        internal override void EditStream(int zoom)
        {
            base.EditStream(zoom);
            ProcessPackage();
        }

        /// <summary>
        /// Looks up the entry and item under both points and stores them start-first, ordering by
        /// entry and then by item within one entry. Example: start (3,5) and end (1,2) become start
        /// (1,2), end (3,5); (2,7) and (2,4) become (2,4) and (2,7). If either point is in no entry
        /// the old indexes are kept; an item of -1 inside a found entry is still stored.
        /// </summary>
        private void ToggleStore(Point start, Point end)
        {
            int toolboxState;
            int headerContext = AllocateAspect(activeColor, generatorEnabled, start, out toolboxState);
            int handlerName;
            int visualizationData = AllocateAspect(activeColor, generatorEnabled, end, out handlerName);
            if (headerContext >= 0 && visualizationData >= 0)
            {
                uriToken = headerContext;
                firstCancel = toolboxState;
                sessionInstance = visualizationData;
                idDisposed = handlerName;
                if (uriToken > sessionInstance)
                {
                    int tempActivator = uriToken;
                    uriToken = sessionInstance;
                    sessionInstance = tempActivator;
                    tempActivator = firstCancel;
                    firstCancel = idDisposed;
                    idDisposed = tempActivator;
                }
                else if (uriToken == sessionInstance && firstCancel > idDisposed)
                {
                    int tempId = firstCancel;
                    firstCancel = idDisposed;
                    idDisposed = tempId;
                }
            }
        }

        /// <summary>
        /// Rebuilds activeKeywords from the indexes: one quad when both ends share an entry.
        /// Otherwise it builds a tail quad for the first entry, a whole quad for each entry
        /// between, and a head quad for the last. Returns their union in control coordinates,
        /// including pen width and fixed padding on width and height. With any index at -1 the
        /// paths are kept and the result is a padding-sized rectangle at the page origin.
        /// </summary>
        private Rectangle ProcessPackage()
        {
            RectangleF node = Rectangle.Empty;
            if (uriToken != -1 && firstCancel != -1 && sessionInstance != -1 && idDisposed != -1)
            {
                DisconnectForm();
                using (Matrix messageSetting = new Matrix())
                {
                    if (uriToken == sessionInstance)
                    {
                        // Corners 0 and 2 come from the start item and corners 1 and 3 from the
                        // end item, so the quad spans the selected run.
                        GraphicsPath auth = LoadControl(generatorEnabled[uriToken].ExitMemory[firstCancel].FormatTreeNode[0], generatorEnabled[sessionInstance].ExitMemory[idDisposed].FormatTreeNode[1], generatorEnabled[sessionInstance].ExitMemory[idDisposed].FormatTreeNode[3], generatorEnabled[uriToken].ExitMemory[firstCancel].FormatTreeNode[2]);
                        activeKeywords.Add(auth);
                        node = auth.GetBounds(messageSetting, colorCount.BuildAssembly);
                    }
                    else
                    {
                        GraphicsPath access0 = LoadControl(generatorEnabled[uriToken].ExitMemory[firstCancel].FormatTreeNode[0], generatorEnabled[uriToken].ExitMemory[generatorEnabled[uriToken].ExitMemory.Count - 1].FormatTreeNode[1], generatorEnabled[uriToken].ExitMemory[generatorEnabled[uriToken].ExitMemory.Count - 1].FormatTreeNode[3], generatorEnabled[uriToken].ExitMemory[firstCancel].FormatTreeNode[2]);
                        activeKeywords.Add(access0);
                        node = access0.GetBounds(messageSetting, colorCount.BuildAssembly);
                        // Entries strictly between start and end are fully selected, so their own
                        // EnableNetwork corners are used.
                        for (int access = uriToken + 1; access < sessionInstance; ++access)
                        {
                            GraphicsPath dispatchMode = LoadControl(generatorEnabled[access].EnableNetwork[0], generatorEnabled[access].EnableNetwork[1], generatorEnabled[access].EnableNetwork[2], generatorEnabled[access].EnableNetwork[3]);
                            activeKeywords.Add(dispatchMode);
                            node = RectangleF.Union(node, dispatchMode.GetBounds(messageSetting, colorCount.BuildAssembly));
                        }
                        GraphicsPath sitemap = LoadControl(generatorEnabled[sessionInstance].ExitMemory[0].FormatTreeNode[0], generatorEnabled[sessionInstance].ExitMemory[idDisposed].FormatTreeNode[1], generatorEnabled[sessionInstance].ExitMemory[idDisposed].FormatTreeNode[3], generatorEnabled[sessionInstance].ExitMemory[0].FormatTreeNode[2]);
                        activeKeywords.Add(sitemap);
                        node = RectangleF.Union(node, sitemap.GetBounds(messageSetting, colorCount.BuildAssembly));
                    }
                }
            }
            return new Rectangle((int)(node.Left + activeColor.CheckRegistry), (int)(node.Top + activeColor.RebuildXmlFile), (int)(node.Width + LineTableEditorAttribute.BuildAssembly(76541)), (int)(node.Height + LineTableEditorAttribute.BuildAssembly(76549)));
        }

        /// <summary>
        /// Same entry: EnableActivity(firstCancel, idDisposed - firstCancel + 1), so items 2..5
        /// give (2,4). Different entries: the first entry from firstCancel to its end, each entry
        /// between whole, and the last entry's items 0..idDisposed. With any unset index the result
        /// is empty.
        /// </summary>
        private FunctionService ProcessStub()
        {
            List<ImageAttribute> connector = new List<ImageAttribute>();
            if (uriToken != -1 && firstCancel != -1 && sessionInstance != -1 && idDisposed != -1)
            {
                if (uriToken == sessionInstance)
                {
                    connector.Add(generatorEnabled[uriToken].EnableActivity(firstCancel, idDisposed - firstCancel + 1));
                }
                else
                {
                    connector.Add(generatorEnabled[uriToken].EnableActivity(firstCancel, generatorEnabled[uriToken].ExitMemory.Count - firstCancel));
                    for (int acceptEncoding = uriToken + 1; acceptEncoding < sessionInstance; ++acceptEncoding)
                    {
                        connector.Add(generatorEnabled[acceptEncoding]);
                    }
                    connector.Add(generatorEnabled[sessionInstance].EnableActivity(0, idDisposed + 1));
                }
            }
            return new FunctionService(connector);
        }

        /// <summary>
        /// Joins the items' EnablePage strings, inserting one of two ToolboxStream.ListImage
        /// strings between neighbours. The first applies when both cross-corner vertical distances
        /// exceed InsertActivator × lastGenerator. Otherwise the second applies when the horizontal
        /// gap exceeds ReduceVector() and this item's text is empty or lacks a given first
        /// character. No items gives an empty string.
        /// </summary>
        private string RebuildToolbox(FunctionService items)
        {
            StringBuilder builder = new StringBuilder();
            for (int index = 0; index < items.Count; ++index)
            {
                if (index > 0)
                {
                    if (Math.Abs(items[index - 1].EnableVector[3].DisconnectFile - items[index].EnableVector[0].DisconnectFile) > items[index].InsertActivator * lastGenerator && Math.Abs(items[index - 1].EnableVector[0].DisconnectFile - items[index].EnableVector[3].DisconnectFile) > items[index].InsertActivator * lastGenerator)
                    {
                        _ = builder.Append(ToolboxStream.ListImage(23997));
                    }
                    else if (Math.Abs(items[index].EnableVector[0].AllocateDockingPane - items[index - 1].EnableVector[3].AllocateDockingPane) > items[index].ReduceVector() && (items[index].EnablePage.Length == 0 || items[index].EnablePage[0] != LineTableEditorAttribute.AllocateDockingPane(76653)))
                    {
                        _ = builder.Append(ToolboxStream.ListImage(1317));
                    }
                }
                _ = builder.Append(items[index].EnablePage);
            }
            return builder.ToString();
        }

        /// <summary>
        /// Same quads as ProcessPackage, as flat runs of four corners in order 0,1,2,3, left in
        /// page coordinates; empty when any index is unset.
        /// </summary>
        private XmlFileLoader[] ShowPath()
        {
            List<XmlFileLoader> hashKey = new List<XmlFileLoader>();
            if (uriToken != -1 && firstCancel != -1 && sessionInstance != -1 && idDisposed != -1)
            {
                if (uriToken == sessionInstance)
                {
                    hashKey.Add(generatorEnabled[uriToken].ExitMemory[firstCancel].FormatTreeNode[0]);
                    hashKey.Add(generatorEnabled[sessionInstance].ExitMemory[idDisposed].FormatTreeNode[1]);
                    hashKey.Add(generatorEnabled[uriToken].ExitMemory[firstCancel].FormatTreeNode[2]);
                    hashKey.Add(generatorEnabled[sessionInstance].ExitMemory[idDisposed].FormatTreeNode[3]);
                }
                else
                {
                    hashKey.Add(generatorEnabled[uriToken].ExitMemory[firstCancel].FormatTreeNode[0]);
                    hashKey.Add(generatorEnabled[uriToken].ExitMemory[generatorEnabled[uriToken].ExitMemory.Count - 1].FormatTreeNode[1]);
                    hashKey.Add(generatorEnabled[uriToken].ExitMemory[firstCancel].FormatTreeNode[2]);
                    hashKey.Add(generatorEnabled[uriToken].ExitMemory[generatorEnabled[uriToken].ExitMemory.Count - 1].FormatTreeNode[3]);
                    for (int alertCancelAccessor = uriToken + 1; alertCancelAccessor < sessionInstance; ++alertCancelAccessor)
                    {
                        hashKey.Add(generatorEnabled[alertCancelAccessor].EnableNetwork[0]);
                        hashKey.Add(generatorEnabled[alertCancelAccessor].EnableNetwork[1]);
                        hashKey.Add(generatorEnabled[alertCancelAccessor].EnableNetwork[2]);
                        hashKey.Add(generatorEnabled[alertCancelAccessor].EnableNetwork[3]);
                    }
                    hashKey.Add(generatorEnabled[sessionInstance].ExitMemory[0].FormatTreeNode[0]);
                    hashKey.Add(generatorEnabled[sessionInstance].ExitMemory[idDisposed].FormatTreeNode[1]);
                    hashKey.Add(generatorEnabled[sessionInstance].ExitMemory[0].FormatTreeNode[2]);
                    hashKey.Add(generatorEnabled[sessionInstance].ExitMemory[idDisposed].FormatTreeNode[3]);
                }
            }
            return hashKey.ToArray();
        }

        /// <summary>
        /// Returns the index of the first entry whose polygon contains the point, or -1 if none
        /// does. itemIndex gets the index of the item within that entry, or stays -1 if the
        /// point is in the entry but not in any of its items.
        /// </summary>
        internal static int AllocateAspect(ClientStream page, FunctionService items, Point point, out int itemIndex)
        {
            itemIndex = -1;
            int lexicon = -1;
            // The control point is converted to page coordinates once, tested against each entry's
            // outline and then against the items of the first matching entry only.
            XmlFileLoader configPath = page.RemoveBookmark(point.X, point.Y);
            for (int dispatch = 0; dispatch < items.Count; dispatch += 1)
            {
                if (QuoteMenu(items[dispatch].EnableVector, configPath))
                {
                    lexicon = dispatch;
                    for (int access0 = 0; access0 < items[dispatch].ExitMemory.Count; access0 += 1)
                    {
                        if (QuoteMenu(items[dispatch].ExitMemory[access0].CloseReference, configPath))
                        {
                            itemIndex = access0;
                            break;
                        }
                    }
                    break;
                }
            }
            return lexicon;
        }

        /// <summary>
        /// Point-in-polygon test with AllocateDockingPane as x and DisconnectFile as y: a
        /// bounding-box check rejects far points, then an even-odd count flips at each edge crossed
        /// by a ray toward larger x. Example: square (0,0),(10,0),(10,10),(0,10) and point (5,5)
        /// cross only the edge at x=10, so it returns true.
        /// </summary>
        private static bool QuoteMenu(XmlFileLoader[] polygon, XmlFileLoader point)
        {
            double reduceReference = polygon[0].AllocateDockingPane;
            double printRegistry = polygon[0].AllocateDockingPane;
            double dispatchMode = polygon[0].DisconnectFile;
            double determineCategory = polygon[0].DisconnectFile;
            for (int viewAddress = 0; viewAddress < polygon.Length; viewAddress += 1)
            {
                XmlFileLoader assess = polygon[viewAddress];
                reduceReference = Math.Min(assess.AllocateDockingPane, reduceReference);
                printRegistry = Math.Max(assess.AllocateDockingPane, printRegistry);
                dispatchMode = Math.Min(assess.DisconnectFile, dispatchMode);
                determineCategory = Math.Max(assess.DisconnectFile, determineCategory);
            }
            if (point.AllocateDockingPane < reduceReference || point.AllocateDockingPane > printRegistry || point.DisconnectFile < dispatchMode || point.DisconnectFile > determineCategory)
            {
                return false;
            }
            bool saveReports = false;
            for (int alternativeText = 0, consultationId = polygon.Length - 1; alternativeText < polygon.Length; consultationId = alternativeText++)
            {
                // Skips edges with both ends on the same side of the point's y, which also keeps
                // the division below from dividing by zero.
                if (polygon[alternativeText].DisconnectFile > point.DisconnectFile == polygon[consultationId].DisconnectFile > point.DisconnectFile)
                {
                    continue;
                }
                // Right side is the x where the edge meets the horizontal line through the point;
                // it counts only when that lies right of the point.
                if (point.AllocateDockingPane < (polygon[consultationId].AllocateDockingPane - polygon[alternativeText].AllocateDockingPane) * (point.DisconnectFile - polygon[alternativeText].DisconnectFile) / (polygon[consultationId].DisconnectFile - polygon[alternativeText].DisconnectFile) + polygon[alternativeText].AllocateDockingPane)
                {
                    saveReports = !saveReports;
                }
            }
            return saveReports;
        }

        /// <summary>
        /// Converts four corners through the page's BatchBuildToolbox. Fill and All give a closed
        /// outline through them in argument order, and callers pass corners 0,1,3,2 so it runs
        /// around the quad. Accessibility gives one segment from the first to the second point; any
        /// other mode gives an empty path.
        /// </summary>
        private GraphicsPath LoadControl(XmlFileLoader activeUri, XmlFileLoader firstNames, XmlFileLoader sessionToken, XmlFileLoader outputAvailable)
        {
            PointF lexicon = activeColor.BatchBuildToolbox(activeUri.AllocateDockingPane, activeUri.DisconnectFile);
            PointF network = activeColor.BatchBuildToolbox(firstNames.AllocateDockingPane, firstNames.DisconnectFile);
            PointF printSetting = activeColor.BatchBuildToolbox(sessionToken.AllocateDockingPane, sessionToken.DisconnectFile);
            PointF eventAction = activeColor.BatchBuildToolbox(outputAvailable.AllocateDockingPane, outputAvailable.DisconnectFile);
            GraphicsPath mail = new GraphicsPath();
            if (instanceHandle == RegistryContext.Fill || instanceHandle == RegistryContext.All)
            {
                mail.AddLine(lexicon, network);
                mail.AddLine(network, printSetting);
                mail.AddLine(printSetting, eventAction);
                mail.AddLine(eventAction, lexicon);
            }
            else
            {
                switch (instanceHandle)
                {
                    case RegistryContext.Accessibility:
                    case RegistryContext.All:
                        mail.AddLine(lexicon, network);
                        break;
                    case RegistryContext.Fill:
                        PointF filterFax = new PointF((lexicon.X + eventAction.X) / 2.0f, (lexicon.Y + eventAction.Y) / 2.0f);
                        PointF editListener = new PointF((network.X + printSetting.X) / 2.0f, (network.Y + printSetting.Y) / 2.0f);
                        mail.AddLine(filterFax, editListener);
                        break;
                }
            }
            return mail;
        }

        /// <summary>
        /// Disposes each stored path before clearing, since GraphicsPath holds an unmanaged handle;
        /// runs before each rebuild.
        /// </summary>
        private void DisconnectForm()
        {
            for (int i = 0; i < activeKeywords.Count; ++i)
            {
                activeKeywords[i].Dispose();
            }
            activeKeywords.Clear();
        }

        /// <summary>
        /// Override of the base hook; here it only disposes the highlight paths.
        /// </summary>
        protected override void UnregisterPane()
        {
            DisconnectForm();
        }
    }
}
