/*
 * Turns a page into a grid of image tiles, keeps those tiles per level in the inherited
 * generatorMap, and paints them onto a Graphics at the designer's offset inside its ClientStream.
 * SearchToolbox sets the page size and origin. GenerateLine drops a level's tiles and calls
 * SaveBuilder to rebuild the tiles that pass ActivityEditor.DisposeProject. ReduceMenuItem and
 * DisableEmulator then draw the stored tile images, optionally with a page overlay. ClearRegistry
 * keeps two scale factors, comparing the current size with a saved baseline, and DisableEmulator
 * uses them to stretch tiles while the size changes. ShowServer chooses which subclass to build
 * for a page from its ProcessSerializer kind.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The base designer. Its absolute left is uriDisposed.CheckRegistry + nodeToken and its top is
    /// uriDisposed.RebuildXmlFile + valuesEnabled. Width is namesID and height is
    /// containerCollection; most hit tests and draws here use that box.
    /// </summary>
    internal class ActivityDesigner : ActivityEditor
    {
        /// <summary>
        /// Flag loaded from the LineTableEditorAttribute table. SortTextFile and GenerateLine reset
        /// it from the same table.
        /// </summary>
        private bool categoryInstance;
        protected ClientStream uriDisposed;
        protected PageQueue activeColor;
        private double childValues;
        /// <summary>
        /// Baseline width. ClearRegistry divides the current namesID by it and SearchToolbox resets
        /// it to namesID.
        /// </summary>
        private int childLog;
        /// <summary>
        /// Baseline height, the vertical partner of childLog, paired with containerCollection.
        /// </summary>
        private int firstMessage;
        /// <summary>
        /// Horizontal scale factor, namesID / childLog, set by ClearRegistry. DisableEmulator
        /// multiplies tile x and width by it when drawing scaled.
        /// </summary>
        private double previousOptions;
        /// <summary>
        /// Vertical scale factor, containerCollection / firstMessage, used for tile y and height.
        /// </summary>
        private double lastValues;
        /// <summary>
        /// When set, the draw methods finish by calling ViewContext to paint a page overlay.
        /// </summary>
        private bool lineSet;
        /// <summary>
        /// Chooses the page index in ViewContext: UnregisterActivity when true, a table value
        /// otherwise.
        /// </summary>
        private bool sessionMap;
        private object propStoreHandle;
        protected ActivityDesigner(PageQueue activeUri, ClientStream firstNames)
        {
            this.uriDisposed = firstNames;
            this.activeColor = activeUri;
            this.previousOptions = this.lastValues = LineTableEditorAttribute.BuildAssembly(77289);
            this.categoryInstance = LineTableEditorAttribute.AllocateDockingPane(77297) != 0;
            // The ratio is built from activeUri.ExitMemory, so activeUri must not be null here.
            childValues = activeUri.ExitMemory.AllocateSymbol / activeUri.ExitMemory.ShowToolbox;
        }
        internal ClientStream ExtractReference
        {
            get
            {
                return this.uriDisposed;
            }
            set
            {
                this.uriDisposed = value;
            }
        }
        internal PageQueue RebuildStore
        {
            get
            {
                return this.activeColor;
            }
            set
            {
                this.activeColor = value;
            }
        }
        internal double RegisterContext
        {
            get
            {
                return this.childValues;
            }
        }
        internal int RegisterDisk
        {
            get
            {
                // Absolute left edge, the same expression the draw and hit-test methods use for
                // the x origin.
                return this.nodeToken + this.uriDisposed.CheckRegistry;
            }
        }
        internal int NavigatePlugin
        {
            get
            {
                return this.valuesEnabled + this.uriDisposed.RebuildXmlFile;
            }
        }
        /// <summary>
        /// Gets a FileEditor for the current directory and builds a new one from table values. Its
        /// last two arguments are differences of the source editor's members.
        /// </summary>
        internal override FileEditor OrderEditor
        {
            get
            {
                PackageResolver a = activeColor.LoadDirectory.TogglePage;
                FileEditor b = a.SortTextFile(activeColor.LoadDirectory.DeleteRegistry);
                b = new FileEditor(LineTableEditorAttribute.BuildAssembly(76917), LineTableEditorAttribute.BuildAssembly(76925), b.BuildAssembly - b.AllocateDockingPane, b.AllocateSymbol - b.DisconnectFile);
                return b;
            }
        }
        internal override int EnableActivity
        {
            get
            {
                return ((activeColor.LoadDirectory.TogglePage).EditIcon);
            }
        }
        internal bool OpenPciture
        {
            get
            {
                return this.lineSet;
            }
            set
            {
                this.lineSet = value;
            }
        }
        internal bool EditVector
        {
            get
            {
                return this.sessionMap;
            }
            set
            {
                this.sessionMap = value;
            }
        }
        internal object QuoteEmulator
        {
            get
            {
                return this.propStoreHandle;
            }
            set
            {
                this.propStoreHandle = value;
            }
        }
        /// <summary>
        /// Sets the scale factors to current size over baseline. Example: namesID 600 with childLog
        /// 400 gives previousOptions 1.5. The casts make this a floating division, so a zero
        /// baseline gives infinity or NaN instead of an exception. Passing true then moves the
        /// baseline to the current size, so the next call measures from here.
        /// </summary>
        internal void ClearRegistry(bool activeUri)
        {
            previousOptions = ((double)namesID / (double)childLog);
            lastValues = ((double)containerCollection / (double)firstMessage);
            if (activeUri)
            {
                childLog = namesID;
                firstMessage = containerCollection;
            }
        }
        internal void SortTextFile()
        {
            this.categoryInstance = LineTableEditorAttribute.AllocateDockingPane(76933) != 0;
        }
        /// <summary>
        /// Hands the designer's absolute box, two table values and the given point to the static
        /// ActivityEditor.DisposeProject and returns its answer.
        /// </summary>
        internal override bool DisposeProject(int activeUri, int firstNames)
        {
            return ActivityEditor.DisposeProject(uriDisposed.CheckRegistry + this.nodeToken, uriDisposed.RebuildXmlFile + this.valuesEnabled, namesID, containerCollection, LineTableEditorAttribute.AllocateDockingPane(76937), LineTableEditorAttribute.AllocateDockingPane(76941), activeUri, firstNames);
        }
        /// <summary>
        /// Draws every stored tile of the level that SortFile returns, unscaled and with no clip
        /// test. Tiles whose SaveBuilder is null are skipped. The offset adds the inherited
        /// CheckRegistry and RebuildXmlFile to the ClientStream origin.
        /// </summary>
        internal override void ReduceMenuItem(Graphics activeUri)
        {
            // An early exit that depends on fontCollection matching a table value.
            if ((fontCollection ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(76945))
            {
                return;
            }
            int a = SortFile();
            foreach (KeyValuePair<long, MenuItemAttribute> m in generatorMap[a])
            {
                MenuItemAttribute x = m.Value;
                if ((m.Value.SaveBuilder != null))
                {
                    activeUri.DrawImageUnscaled((Image)((m.Value.SaveBuilder).AllocateSymbol), uriDisposed.CheckRegistry + CheckRegistry + x.CloseXmlFile, uriDisposed.RebuildXmlFile + RebuildXmlFile + x.FreeSolution);
                }
            }
            if (lineSet)
            {
                ViewContext(activeUri, EditVector);
            }
        }
        /// <summary>
        /// Paints the current level's tiles clipped to clip. If sessionToken is true, each tile's
        /// offset and size are multiplied by previousOptions / lastValues plus table offsets and
        /// drawn stretched. Otherwise tiles are drawn at natural size at origin plus tile offset.
        /// </summary>
        internal void DisableEmulator(Graphics graphics, Rectangle clip, bool sessionToken)
        {
            if ((fontCollection ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(77001))
            {
                return;
            }
            int a = SortFile();
            if (sessionToken)
            {
                foreach (KeyValuePair<long, MenuItemAttribute> x in generatorMap[a])
                {
                    // Example with previousOptions 1.5: a tile at CloseXmlFile 256 lands 384 px,
                    // plus the table offset, right of the origin.
                    int y = uriDisposed.CheckRegistry + nodeToken + (int)(previousOptions * (x.Value.CloseXmlFile) + LineTableEditorAttribute.BuildAssembly(77005));
                    int @as = uriDisposed.RebuildXmlFile + valuesEnabled + (int)(lastValues * (x.Value.FreeSolution) + LineTableEditorAttribute.BuildAssembly(77013));
                    int bs = (int)(previousOptions * (x.Value.TestRegistry) + LineTableEditorAttribute.BuildAssembly(77021));
                    int bt = (int)(lastValues * (x.Value.ReduceVector) + LineTableEditorAttribute.BuildAssembly(77029));
                    // A tile that meets the clip is drawn only when it has a SaveBuilder image.
                    // For tiles outside the clip the table value decides.
                    if ((!clip.IntersectsWith(new Rectangle(y, @as, bs, bt)) ? LineTableEditorAttribute.AllocateDockingPane(77037) : (x.Value.SaveBuilder != null ? 1 : 0)) != 0)
                    {
                        graphics.DrawImage((Image)((x.Value.SaveBuilder).AllocateSymbol), y, @as, bs, bt);
                    }
                }
            }
            else
            {
                foreach (KeyValuePair<long, MenuItemAttribute> bv in generatorMap[a])
                {
                    KeyValuePair<long, MenuItemAttribute> bw = bv;
                    // Same test as the scaled branch, but the rectangle uses the tile's stored
                    // size and offset unchanged.
                    if ((!clip.IntersectsWith(new Rectangle(uriDisposed.CheckRegistry + nodeToken + bw.Value.CloseXmlFile, uriDisposed.RebuildXmlFile + valuesEnabled + bw.Value.FreeSolution, bw.Value.TestRegistry, bw.Value.ReduceVector)) ? LineTableEditorAttribute.AllocateDockingPane(77041) : (bw.Value.SaveBuilder != null ? 1 : 0)) != 0)
                    {
                        graphics.DrawImageUnscaled((Image)((bw.Value.SaveBuilder).AllocateSymbol), uriDisposed.CheckRegistry + nodeToken + bw.Value.CloseXmlFile, uriDisposed.RebuildXmlFile + valuesEnabled + bw.Value.FreeSolution);
                    }
                }
            }
            if (lineSet)
            {
                ViewContext(graphics, EditVector);
            }
        }
        /// <summary>
        /// Paints the overlay page into the designer's box. The box is built from the ClientStream
        /// origin plus the inherited CheckRegistry/RebuildXmlFile, sized namesID ×
        /// containerCollection.
        /// </summary>
        protected virtual void ViewContext(Graphics activeUri, bool firstNames)
        {
            if ((fontCollection ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(77045))
            {
                return;
            }
            // The same index source as SaveDevice when sessionMap is true, so overrides of
            // UnregisterActivity change both.
            int a = sessionMap ? UnregisterActivity() : LineTableEditorAttribute.AllocateDockingPane(77049);
            EmulatorManager b = messageID.BuildPage(a);
            b.EnablePage(activeUri, new Rectangle(uriDisposed.CheckRegistry + CheckRegistry, uriDisposed.RebuildXmlFile + RebuildXmlFile, namesID, containerCollection), messageID.DisposeStub);
        }
        protected virtual void UncheckTextFile(IEnumerable<MenuItemAttribute> activeUri)
        {
        }
        /// <summary>
        /// Lays the page out for a new level. FormatTreeNode gets the page's FileEditor and sizes
        /// scaled by firstNames and returns an int array. Width and height are differences of
        /// entries in that array. The baselines and scale factors are reset so a later
        /// ClearRegistry starts from ratio 1.
        /// </summary>
        internal override void SearchToolbox(int activeUri, double firstNames)
        {
            uriInstance = uriInstance + LineTableEditorAttribute.AllocateDockingPane(77053);
            namesAvailable = activeUri;
            PackageResolver a = (activeColor.LoadDirectory).TogglePage;
            ProcessLayout b = (activeColor.LoadDirectory).DeleteRegistry;
            FileEditor e = a.SortTextFile(b);
            int[] m = ActivityScope.FormatTreeNode(e, a.EditIcon, a.DeleteRegistry * (firstNames), (a.DeleteRegistry * firstNames));
            // The width is the difference between two entries of the returned array. The baseline
            // copy on the next line makes namesID / childLog equal 1.
            namesID = m[LineTableEditorAttribute.AllocateDockingPane(77057)] - m[LineTableEditorAttribute.AllocateDockingPane(77061)];
            childLog = namesID;
            containerCollection = m[LineTableEditorAttribute.AllocateDockingPane(77065)] - m[LineTableEditorAttribute.AllocateDockingPane(77069)];
            firstMessage = containerCollection;
            rootPath = m[LineTableEditorAttribute.AllocateDockingPane(77073)];
            queryDisposed = m[LineTableEditorAttribute.AllocateDockingPane(77077)];
            // The ClientStream gives the page's offset within it; X and Y become nodeToken and
            // valuesEnabled.
            Point x = uriDisposed.EnableTemplate(b.FormatNetwork, b.BuildAssembly);
            nodeToken = x.X;
            valuesEnabled = x.Y;
            previousOptions = lastValues = LineTableEditorAttribute.BuildAssembly(77081);
        }
        /// <summary>
        /// A point hit test on the designer's box, with the left/top edges inclusive and the
        /// right/bottom edges exclusive. Example: origin (10,20) and size 100×50 accept x 10..109
        /// and y 20..69. If the x range or the lower y bound fails, the result comes from a table
        /// value.
        /// </summary>
        internal override bool OpenConnection(int activeUri, int firstNames)
        {
            int @as;
            if ((activeUri >= uriDisposed.CheckRegistry + nodeToken && (activeUri < uriDisposed.CheckRegistry + this.nodeToken + (namesID) && firstNames >= uriDisposed.RebuildXmlFile + valuesEnabled)))
                @as = firstNames < uriDisposed.RebuildXmlFile + valuesEnabled + (containerCollection) ? 1 : 0;
            else
                @as = LineTableEditorAttribute.AllocateDockingPane(77089);
            return @as != 0;
        }
        /// <summary>
        /// Like DisposeProject, but passes the given rectangle's left, top, width and height first
        /// and the designer's absolute box second.
        /// </summary>
        internal virtual bool TogglePackage(Rectangle activeUri)
        {
            return ActivityEditor.DisposeProject(activeUri.Left, activeUri.Top, activeUri.Width, activeUri.Height, this.uriDisposed.CheckRegistry + this.nodeToken, uriDisposed.RebuildXmlFile + this.valuesEnabled, namesID, (containerCollection));
        }
        /// <summary>
        /// Rebuilds the tiles of level activeUri. The box is split into a grid whose counts come
        /// from table-adjusted integer division. Each cell that DisposeProject accepts for the
        /// window sessionToken × outputAvailable becomes a MenuItemAttribute keyed by SplitDrive.
        /// The new set is reconciled with generatorMap, and AttachToolbar's result is merged back
        /// in.
        /// </summary>
        internal override void SaveBuilder(int activeUri, int firstNames, int sessionToken, int outputAvailable)
        {
            TreeNodeContext a = uriDisposed.ResolvePane;
            Dictionary<long, MenuItemAttribute> b = new Dictionary<long, MenuItemAttribute>();
            // Row count from the height; the next line gives the column count from the width. Both
            // use integer division, so table values set the rounding.
            int e = ((containerCollection) + LineTableEditorAttribute.AllocateDockingPane(77093) - LineTableEditorAttribute.AllocateDockingPane(77097)) / LineTableEditorAttribute.AllocateDockingPane(77101);
            int m = ((namesID) + LineTableEditorAttribute.AllocateDockingPane(77105) - LineTableEditorAttribute.AllocateDockingPane(77109)) / LineTableEditorAttribute.AllocateDockingPane(77113);
            for (int bx = LineTableEditorAttribute.AllocateDockingPane(77117); bx < e; bx += LineTableEditorAttribute.AllocateDockingPane(77153))
            {
                for (int by = LineTableEditorAttribute.AllocateDockingPane(77121); by < m; by += LineTableEditorAttribute.AllocateDockingPane(77149))
                {
                    int x; int y;
                    int @as; int bs;
                    x = by * (LineTableEditorAttribute.AllocateDockingPane(77125));
                    y = bx * (LineTableEditorAttribute.AllocateDockingPane(77129));
                    // Edge tiles are clipped: a tile's width is the smaller of the table size and
                    // whatever width remains past x. The height on the next line works the same
                    // way.
                    @as = Math.Min(namesID - x, LineTableEditorAttribute.AllocateDockingPane(77133));
                    bs = Math.Min(containerCollection - y, LineTableEditorAttribute.AllocateDockingPane(77137));
                    if (ActivityEditor.DisposeProject(uriDisposed.CheckRegistry + this.nodeToken + x, uriDisposed.RebuildXmlFile + this.valuesEnabled + y, @as, bs, LineTableEditorAttribute.AllocateDockingPane(77141), LineTableEditorAttribute.AllocateDockingPane(77145), sessionToken, outputAvailable))
                    {
                        MenuItemAttribute ca = new MenuItemAttribute(this, activeUri, firstNames, bx, by, @as, bs);
                        // Dictionary.Add throws on a duplicate key, so SplitDrive must differ for
                        // each accepted cell.
                        b.Add((ca.SplitDrive), ca);
                    }
                }
            }
            // The key array is sized for the larger of the old and new sets so both CopyTo calls
            // below fit.
            int bt = Math.Max((generatorMap[activeUri].Count), (b.Count));
            if ((bt > LineTableEditorAttribute.AllocateDockingPane(77157)))
            {
                // Keys are copied into an array because removing from generatorMap while
                // enumerating it would throw InvalidOperationException.
                long[] ce = new long[bt];
                (generatorMap[activeUri].Keys).CopyTo(ce, LineTableEditorAttribute.AllocateDockingPane(77161));
                // Walks the old keys by index. Entries picked by their membership in the new set b
                // go to HideMenuItem's ShowToolbox and leave the level's map.
                for (int cf = (generatorMap[activeUri].Count) - LineTableEditorAttribute.AllocateDockingPane(77165); (cf < LineTableEditorAttribute.AllocateDockingPane(77177) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(77181); cf = cf - LineTableEditorAttribute.AllocateDockingPane(77173))
                {
                    if (((b.ContainsKey((ce[cf])) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(77169)))
                    {
                        (a.HideMenuItem.AllocateSymbol).ShowToolbox((generatorMap[activeUri][ce[cf]]));
                        (generatorMap[activeUri]).Remove((ce[cf]));
                    }
                }
                (b.Keys).CopyTo(ce, LineTableEditorAttribute.AllocateDockingPane(77185));
                // The array is reused for b's keys. Any new tile already present in generatorMap
                // is dropped from b, so only new tiles reach AttachToolbar.
                for (int ci = (b.Count) - LineTableEditorAttribute.AllocateDockingPane(77189); (ci < LineTableEditorAttribute.AllocateDockingPane(77197) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(77201); ci = ci - LineTableEditorAttribute.AllocateDockingPane(77193))
                {
                    if ((generatorMap[activeUri]).ContainsKey((ce[ci])))
                    {
                        bool df = b.Remove((ce[ci]));
                    }
                }
            }
            // Two factors from the ClientStream pane's GenerateAssistant and BuildControl, passed
            // to AttachToolbar with the new tiles.
            double bu = a.GenerateAssistant / LineTableEditorAttribute.BuildAssembly(77205) * a.BuildControl / LineTableEditorAttribute.BuildAssembly(77213);
            double bv = a.GenerateAssistant / LineTableEditorAttribute.BuildAssembly(77221) * a.BuildControl / LineTableEditorAttribute.BuildAssembly(77229);
            Dictionary<long, MenuItemAttribute> bw = a.HideMenuItem.AttachToolbar(b, activeFilter, activeUri, bu, bv);
            foreach (KeyValuePair<long, MenuItemAttribute> cm in bw)
            {
                // An indexer assignment, so a returned key that already exists overwrites the
                // stored tile instead of throwing.
                generatorMap[activeUri][cm.Key] = cm.Value;
            }
        }
        /// <summary>
        /// Hands every tile of the level to HideMenuItem's ShowToolbox, empties the level's map,
        /// then tells activeFilter about the level. GenerateLine relies on this so SaveBuilder
        /// starts from an empty level.
        /// </summary>
        internal override void DisableFunction(int activeUri)
        {
            TreeNodeContext a = uriDisposed.ResolvePane;
            foreach (KeyValuePair<long, MenuItemAttribute> b in generatorMap[activeUri])
            {
                (a.HideMenuItem.AllocateSymbol).ShowToolbox((b.Value));
            }
            generatorMap[activeUri].Clear();
            activeFilter.BuildAssembly(activeUri);
        }
        /// <summary>
        /// Same check as DisposeProject, but the box is one tile's absolute rectangle: tile offset
        /// plus designer origin, with the tile's own size.
        /// </summary>
        internal override bool RegisterToolbar(MenuItemAttribute activeUri, int firstNames, int sessionToken)
        {
            return ActivityEditor.DisposeProject((activeUri.CloseXmlFile) + nodeToken + (uriDisposed.CheckRegistry), (activeUri.FreeSolution) + valuesEnabled + (uriDisposed.RebuildXmlFile), activeUri.TestRegistry, activeUri.ReduceVector, LineTableEditorAttribute.AllocateDockingPane(77237), LineTableEditorAttribute.AllocateDockingPane(77241), firstNames, sessionToken);
        }
        /// <summary>
        /// Runs only when activeFilter.ListImage exceeds a table value. It disposes each item whose
        /// FormatNetwork result matches another table value.
        /// </summary>
        protected override void ExitNetwork(IEnumerable<MenuItemAttribute> activeUri, bool firstNames, int sessionToken)
        {
            if ((activeFilter.ListImage > LineTableEditorAttribute.AllocateDockingPane(77245)))
            {
                foreach (MenuItemAttribute b in activeUri)
                {
                    if (((activeFilter.FormatNetwork(b) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(77249)))
                    {
                        b.Dispose();
                    }
                }
            }
            if ((activeFilter.ListImage == LineTableEditorAttribute.AllocateDockingPane(77253)) & firstNames)
            {
            }
        }
        internal void TestStub()
        {
        }
        internal void ExitTextFile()
        {
        }
        /// <summary>
        /// Full rebuild of one level, and the order matters. ClearRegistry first measures the size
        /// change against the old baseline, then the old tiles are released, then SaveBuilder
        /// rebuilds for the pane's window size. For one table-matched level, uriInstance is bumped
        /// first.
        /// </summary>
        internal void GenerateLine(int activeUri)
        {
            if ((activeUri == LineTableEditorAttribute.AllocateDockingPane(77257)))
            {
                uriInstance = uriInstance + LineTableEditorAttribute.AllocateDockingPane(77261);
            }
            ClearRegistry((LineTableEditorAttribute.AllocateDockingPane(77265) != 0));
            DisableFunction(activeUri);
            (messageID.HideMenuItem).BuildSymbol(activeColor.ConnectFunction);
            categoryInstance = LineTableEditorAttribute.AllocateDockingPane(77269) != 0;
            SaveBuilder(activeUri, messageID.GenerateAssistant, (messageID.FreeConfig.Width), (messageID.FreeConfig.Height));
        }
        /// <summary>
        /// Default page index for ViewContext and SaveDevice; subclasses may override it.
        /// </summary>
        protected virtual int UnregisterActivity()
        {
            return LineTableEditorAttribute.AllocateDockingPane(77273);
        }
        /// <summary>
        /// Asks the page chosen by UnregisterActivity for a StreamLoader covering the given point
        /// and rectangle.
        /// </summary>
        internal virtual StreamLoader SaveDevice(int activeUri, int firstNames, Rectangle sessionToken)
        {
            return messageID.BuildPage(UnregisterActivity()).DisablePage(activeUri, firstNames, sessionToken);
        }
        internal virtual AddinConverter EditStub(object activeUri)
        {
            return null;
        }
        /// <summary>
        /// Factory that picks the designer subclass from the directory's ProcessSerializer kind;
        /// unlisted kinds get a plain ActivityDesigner. Each case casts the page with as, so a page
        /// of an unexpected type reaches the constructor as null instead of throwing.
        /// </summary>
        internal static ActivityDesigner ShowServer(PageQueue activeUri, ClientStream firstNames)
        {
            ActivityDesigner a = null;
            ActivityStream b;
            ProcessSerializer m = (activeUri.LoadDirectory).FormatServer;
            switch (m)
            {
                case ProcessSerializer.Library:
                    a = new ServerDesigner((activeUri as DomainInvoker), firstNames);
                    break;
                case ProcessSerializer.Image:
                    a = new ConditionHelper((activeUri as MenuDictionary), firstNames);
                    break;
                case ProcessSerializer.Table:
                    a = new TemplateSite((activeUri as ActivityType), firstNames);
                    break;
                case ProcessSerializer.Flower:
                case ProcessSerializer.Flora:
                    a = new LineInfo((activeUri as ActivatorLayout), firstNames);
                    break;
                case ProcessSerializer.Bookmark:
                    a = new BookmarkDesigner((activeUri as IconAttribute), firstNames);
                    break;
                case ProcessSerializer.Ray:
                    a = new LineLoader((activeUri as ControlOptions), firstNames);
                    break;
                case ProcessSerializer.Vector:
                    a = new TextFileOptions((activeUri as PartitionToken), firstNames);
                    break;
                case ProcessSerializer.Planner:
                    a = new EmulatorContext((activeUri as SolutionContext), firstNames);
                    break;
                case ProcessSerializer.Monitor:
                case ProcessSerializer.Shell:
                case ProcessSerializer.Recorder:
                    a = new FileProvider((activeUri as DiskResolver), firstNames);
                    break;
                case ProcessSerializer.Wizard:
                    a = new ConnectionAttribute((activeUri as MenuScope), firstNames);
                    break;
                case ProcessSerializer.Drawing:
                    a = new AssistantCollection((activeUri as DialogTree), firstNames);
                    break;
                // Canvas pages split again on the DatabaseScope of the page's EnableActivity: five
                // listed scopes give XmlFileStream and every other scope gives ResourceQueue.
                case ProcessSerializer.Canvas:
                    b = activeUri as ActivityStream;
                    switch (((b.EnableActivity).EnableAssistant).DisableFunction)
                    {
                        case DatabaseScope.None:
                        case DatabaseScope.ActiveSelect:
                        case DatabaseScope.UsingAccess:
                        case DatabaseScope.ConnectionInit:
                        case DatabaseScope.UserDecoding:
                            a = new XmlFileStream((b as EditorSettings), firstNames);
                            break;
                        default:
                            a = new ResourceQueue(b, firstNames);
                            break;
                    }
                    break;
                default:
                    a = new ActivityDesigner(activeUri, firstNames);
                    break;
            }
            return a;
        }
    }//end of ActivityDesigner
}//end of namespace IXVAVIK.Applications.PDFXplorer
