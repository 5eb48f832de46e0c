/*
 * Hosts a page viewer under a toolbar and paints diagnostic overlays on it: an orientation marker
 * for the current page's rotation, plus coloured rectangles and stacked info boxes for whichever
 * of the five Display check items are down. EditStream selects a page and clears all per-page
 * state. The Parse button then builds a structure on a worker thread and shows it in the docked
 * options panel; a generation counter under parseLock drops results that belong to an earlier
 * EditStream. An optional overlay renderer, set through EnableTemplate or BatchBuildToolbox, is
 * painted at the viewer origin and answers mouse-move hint requests, while the number combo and
 * pageView.GenerateAssistant are kept in step both ways.
 */
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class ConnectionTable : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Win32 GetSystemMetrics from user32, returning the system metric selected by the index
        /// argument.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetSystemMetrics")]
        private static extern int GetSystemMetrics(int index);


        // Constructor

        public ConnectionTable()
        {
            // Runs first because it creates pageView, structureView and every other control the
            // following lines touch.
            InitializeComponent();

            // Double-buffered custom painting that also repaints on resize; UpdateStyles applies
            // the new flags at once.
            SetStyle(ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
            UpdateStyles();

            // Replaces the InsertDomain value that InitializeComponent assigned.
            pageView.InsertDomain = new TreeNodeOptions(16, 16);
            pageView.AllocateDialog = 8;
            pageView.EnablePartition = 2;
            pageView.DisableXmlFile = false;

            // PageViewPaint draws the overlays on each paint raised through sessionInstance, and
            // PageViewMouseMove drives the overlay tooltip.
            pageView.sessionInstance += PageViewPaint;
            pageView.MouseMove += PageViewMouseMove;

            // A null parsedStructure makes the first Parse click show the wait form and run
            // ParseStructure; a null documentLayout makes BatchBuildToolbox(null) clear the
            // renderer until EnableTemplate supplies a layout.
            parsedStructure = null; documentLayout = null;
            structureView.EnableVector(this);
        }


        // Fields

        private ProcessLayout documentLayout;
        /// <summary>
        /// While null, neither the paint handler nor the mouse handler does any renderer work;
        /// EditStream clears it, EnableTemplate and BatchBuildToolbox set it.
        /// </summary>
        private ConditionService overlayRenderer;
        /// <summary>
        /// Written by the worker in ParseStructure and cleared by EditStream; null means the next
        /// Parse click has to build it again.
        /// </summary>
        private QueueStack parsedStructure;
        private XmlFileLoader anchorPoint;
        /// <summary>
        /// Guards parseGeneration and the worker's write of parsedStructure against EditStream
        /// running on the UI thread at the same time.
        /// </summary>
        private readonly object parseLock = new object();
        /// <summary>
        /// Bumped by every EditStream; a parse whose snapshot no longer matches drops its result.
        /// </summary>
        private int parseGeneration;

        /// <summary>
        /// Alpha 160 of 255 leaves the page visible under the shapes; each colour is shared by one
        /// check item's rectangle and its info box text.
        /// </summary>
        private static Color outlineColor = Color.FromArgb(160,   0, 240, 0);
        private static Color pauseColor = Color.FromArgb(160, 240, 140, 0);
        private static Color updateColor = Color.FromArgb(160,   0, 255, 255);
        private static Color receiveColor = Color.FromArgb(160, 255,   0, 255);
        private static Color coalesceColor = Color.FromArgb(160, 255,   0, 0);


        private void HandleKeyShortcut(object sender, AssistantStream e)
        {
            // Only the E key forwards e.DeleteIcon to structureView; every other key is ignored.
            if ((Keys)e.CopyIcon == Keys.E)
                structureView.EnableNetwork(e.DeleteIcon);
        }

        private void HandlePathShortcut(object sender, PathInvoker e)
        {
            // Only F6 forwards e.PublishTreeNode to structureView; other keys do nothing here.
            if ((Keys)e.CloseReference == Keys.F6)
                structureView.EnableNetwork(e.PublishTreeNode);
        }

        private void NumberEditValueChanged(object sender, System.EventArgs e)
        {
            // A trailing period, as in the combo items, is cut off before parsing, so "1,000."
            // becomes "1,000".
            var text = numberEditItem.EditValue.ToString(); if (text.EndsWith(".")) text = text.Substring(0, text.Length - 1);
            // Thousands separators are accepted in the invariant culture, so "1,000" gives 1000;
            // an empty, unparsable or negative entry gives 0.
            bool parsed = int.TryParse(text, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var number); if (!parsed || number < 0) number = 0;
            pageView.GenerateAssistant = number;
            // Only a parsed entry is rewritten, with no separator: "1,000." becomes "1000." and
            // "-5." becomes "0."; text that failed to parse stays as typed, although the view has
            // already been given 0.
            if (parsed) numberEditItem.EditValue = number.ToString(CultureInfo.InvariantCulture) + ".";
        }

        /// <summary>
        /// Mirrors a change made inside pageView back into the combo, with separators to match the
        /// list items, so 1000 shows as "1,000."; when that changes the text,
        /// NumberEditValueChanged runs and normalises it to "1000.".
        /// </summary>
        private void UpdateNumberEditValue(object sender, System.EventArgs e) { var item = numberEditItem; var number = pageView.GenerateAssistant; item.EditValue = number.ToString("N0", CultureInfo.InvariantCulture) + "."; }

        private void PageViewPaint(object sender, PaintEventArgs e)
        {
            // Set before anything is drawn, so the renderer output, the marker and the rectangles
            // all use antialiasing.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // The renderer origin is RemoveLine moved into this control's coordinates by the
            // viewer's offset; with the designer values (16,16) and Location (0,29) it is (16,45).
            if (overlayRenderer != null) { var origin = pageView.RemoveLine; origin.X += pageView.Left; origin.Y += pageView.Top; overlayRenderer.AllocateDockingPane(e.Graphics, origin, pageView.GenerateAssistant); }

            // With no entries in documentContext.DisablePage there is no current page to index, so
            // the marker and structure overlays are skipped.
            if (documentContext.DisablePage.Count > 0)
            {
                DrawOrientationMarker(e.Graphics);
                DrawStructureOverlays(e.Graphics);
            }
        }

        private void PageViewMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (overlayRenderer != null)
            {
                // Same origin as in PageViewPaint, so hit tests line up with what was drawn.
                var origin = pageView.RemoveLine; origin.X += pageView.Left; origin.Y += pageView.Top;

                // A null hint hides any tooltip still showing for an earlier position.
                var hint = overlayRenderer.DisconnectFile(e.Location, origin, documentContext.DisablePage[pageView.ReduceOutline].PublishTreeNode, pageView.GenerateAssistant);
                if (hint != null) toolTipController.ShowHint(hint);
                else toolTipController.HideHint();
            }
        }


        private void ParseButtonClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Records whether this click opened the wait form, so only its own continuation closes
            // it; a click with a cached structure opens none.
            bool closeWaitForm = false;

            if (parsedStructure == null)
            {
                ResourceAttribute.ListImage.uriToken.ShowWaitForm();
                ResourceAttribute.ListImage.uriToken.SetWaitFormDescription(@"Preparing data structures..."); closeWaitForm = true;
            }

            // Parse on a worker thread, then show the result on the UI thread

            var uiScheduler = TaskScheduler.FromCurrentSynchronizationContext();

            // The worker repeats the null test, so with a structure already cached the task does
            // nothing and the continuation just shows the cached result again.
            var parseTask = new Task(() => { if (parsedStructure == null) ParseStructure(); });
            // Runs on the UI scheduler captured above because it touches controls; with default
            // continuation options it also runs when the parse throws, and after an EditStream
            // made the worker drop its result it shows a null structure.
            var showTask = parseTask.ContinueWith(task =>
            {
                structureView.InsertActivator = documentContext.DisablePage[pageView.ReduceOutline].PublishTreeNode;
                structureView.ShowContext = parsedStructure;
                optionsPanel.Show();
                if (closeWaitForm) ResourceAttribute.ListImage.uriToken.CloseWaitForm();
            }, uiScheduler);

            // Start queues the parse and this handler returns at once, leaving the UI thread free
            // while ShowToolbox runs.
            parseTask.Start();
        }

        /// <summary>
        /// The count test avoids indexing an empty page list; otherwise the current page entry's
        /// DisablePage is called.
        /// </summary>
        private void ExplodeButtonClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (documentContext.DisablePage.Count > 0) documentContext.DisablePage[pageView.ReduceOutline].DisablePage(); }

        private void PreviewPageButtonClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {  }

        /// <summary>
        /// Shows the options dock panel, which the designer leaves hidden.
        /// </summary>
        private void OptionsButtonClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { optionsPanel.Show(); }

        private void ScanViewButtonClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {  }

        private void RecastButtonClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {  }

        private void SaveImageButtonClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {  }

        /// <summary>
        /// Shared by all five Display check items; the overlay methods read each item's Down state
        /// at paint time, so a repaint is all a toggle needs.
        /// </summary>
        private void DisplayCheckItemChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { pageView.Refresh(); }

        private void OptionsPanelClosed(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e) {  }


        /// <summary>
        /// Switches to pageIndex and discards everything tied to the previous page: the parsed
        /// structure and its view, the options panel and the overlay renderer.
        /// </summary>
        internal void EditStream(MethodFactory document, int pageIndex)
        {
            parsedStructure = null;
            structureView.ShowContext = parsedStructure;

            optionsPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            overlayRenderer = null;
            pageView.ReduceOutline = pageIndex;
            // The generation bump makes a parse still running for the old page discard its result
            // instead of overwriting this reset.
            lock (parseLock) { parseGeneration++; parsedStructure = null; }
            // The document reaches documentContext.Reduce only while OrderStream is null; once it
            // is set, later calls only change the page index and ignore the document argument.
            if (documentContext.OrderStream == null)
            {
                documentContext.Reduce(document);
            }
        }

        private void ParseStructure()
        {
            // Snapshot the generation, then do the long work outside the lock so EditStream never
            // waits on it; for example, snapshot 3, EditStream bumps to 4 during ShowToolbox, and
            // the result is dropped with parsedStructure left null.
            int generation;
            lock (parseLock) { generation = parseGeneration; }
            // Runs on the worker and reads the page index current at that moment.
            var provider = new ContextProvider(documentContext.DisablePage[pageView.ReduceOutline].PublishTreeNode);
            var result = provider.ShowToolbox(true, false);
            lock (parseLock) { if (generation == parseGeneration) parsedStructure = result; }
        }


        internal void EnableTemplate(ProcessLayout layout)
        {
            // Kept so BatchBuildToolbox(null) can later rebuild a default renderer from this
            // layout.
            documentLayout = layout;

            overlayRenderer = new DiskInvoker(layout);
            // Repaints so the new renderer shows at once.
            pageView.Refresh();
        }

        internal void BatchBuildToolbox(ConditionService renderer)
        {
            // Null falls back to a DiskInvoker over the stored layout, or to no renderer when
            // EnableTemplate has not supplied one; any other renderer is used as given.
            switch (renderer)
            {
                case null when documentLayout != null:
                    overlayRenderer = new DiskInvoker(documentLayout);
                    break;

                case null:
                    overlayRenderer = null;
                    break;

                default:
                    overlayRenderer = renderer;
                    break;
            }

            pageView.Refresh();
        }


        internal void RemoveBookmark()
        {
            // Disposes the viewer and the document context that every paint and parse path reads;
            // nothing here recreates them.
            pageView.Dispose();
            documentContext.Dispose();
        }


        private void DrawOrientationMarker(System.Drawing.Graphics graphics)
        {
            // Each arrow arm is 20 px long with 4 px heads, set 2 px away from the chosen page
            // point.
            const int size = 20, head = 4, padding = 2;
            Color color = Color.FromArgb(160, 255, 255, 255);

            using (var format = new System.Drawing.StringFormat())
            using (var path = new System.Drawing.Drawing2D.GraphicsPath())
            {
                Point origin = Point.Empty;
                // The page rotation picks the corner and arm directions; an angle not listed
                // leaves the path empty and draws no labels.
                PackageResolver page = documentContext.DisablePage[pageView.ReduceOutline].PublishTreeNode; switch (page.EditIcon)
                {
                    case 0:
                        // The page point is mapped to control pixels by ReduceProcess; at 0
                        // degrees it moves 22 px left and 2 px down, and the arms run up to (x,
                        // y-20) and right to (x+20, y).
                        origin = pageView.ReduceProcess(pageView.ReduceOutline, new XmlFileLoader(1e5, page.ExitNetwork));
                        origin.X -= padding + size; origin.Y += padding;
                        // StartFigure keeps the L of the arms and each head as separate open
                        // figures, so DrawPath does not join them.
                        path.StartFigure();
                        path.AddLine(origin.X, origin.Y - size, origin.X, origin.Y);
                        path.AddLine(origin.X, origin.Y, origin.X + size, origin.Y);
                        path.StartFigure();
                        path.AddLine(origin.X + size - head, origin.Y - head, origin.X + size, origin.Y);
                        path.AddLine(origin.X + size, origin.Y, origin.X + size - head, origin.Y + head);
                        path.StartFigure();
                        path.AddLine(origin.X - head, origin.Y - size + head, origin.X, origin.Y - size);
                        path.AddLine(origin.X, origin.Y - size, origin.X + head, origin.Y - size + head);
                        format.Alignment = System.Drawing.StringAlignment.Near;
                        // Labels go at the ends of the two arms; which arm gets "2" and which gets
                        // "G" changes with the rotation.
                        using (var brush = new System.Drawing.SolidBrush(color)) { graphics.DrawString("2", System.Drawing.SystemFonts.DefaultFont, brush, origin.X + size, origin.Y, format); graphics.DrawString("G", System.Drawing.SystemFonts.DefaultFont, brush, origin.X, origin.Y - size, format); }
                        break;
                    case 90:
                    case -270:
                        // Shifted 22 px left and 22 px up; the arms run down and right.
                        origin = pageView.ReduceProcess(pageView.ReduceOutline, new XmlFileLoader(1e5, 1e5));
                        origin.X -= padding + size; origin.Y -= padding + size;
                        path.StartFigure();
                        path.AddLine(origin.X, origin.Y + size, origin.X, origin.Y);
                        path.AddLine(origin.X, origin.Y, origin.X + size, origin.Y);
                        path.StartFigure();
                        path.AddLine(origin.X - head, origin.Y + size - head, origin.X, origin.Y + size);
                        path.AddLine(origin.X, origin.Y + size, origin.X + head, origin.Y + size - head);
                        path.StartFigure();
                        path.AddLine(origin.X + size - head, origin.Y - head, origin.X + size, origin.Y);
                        path.AddLine(origin.X + size, origin.Y, origin.X + size - head, origin.Y + head);
                        format.Alignment = System.Drawing.StringAlignment.Near;
                        format.LineAlignment = System.Drawing.StringAlignment.Far;
                        using (var brush = new System.Drawing.SolidBrush(color)) { graphics.DrawString("2", System.Drawing.SystemFonts.DefaultFont, brush, origin.X, origin.Y + size, format); graphics.DrawString("G", System.Drawing.SystemFonts.DefaultFont, brush, origin.X + size, origin.Y, format); }
                        break;
                    case 180:
                    case -180:
                        // Shifted 2 px right and 22 px up; the arms run left and down.
                        origin = pageView.ReduceProcess(pageView.ReduceOutline, new XmlFileLoader(page.DisableFunction, 1e5));
                        origin.X += padding;
                        origin.Y -= padding + size;
                        path.StartFigure();
                        path.AddLine(origin.X - size, origin.Y, origin.X, origin.Y);
                        path.AddLine(origin.X, origin.Y, origin.X, origin.Y + size);
                        path.StartFigure();
                        path.AddLine(origin.X - size + head, origin.Y - head, origin.X - size, origin.Y);
                        path.AddLine(origin.X - size, origin.Y, origin.X - size + head, origin.Y + head);
                        path.StartFigure();
                        path.AddLine(origin.X - head, origin.Y + size - head, origin.X, origin.Y + size);
                        path.AddLine(origin.X, origin.Y + size, origin.X + head, origin.Y + size - head);
                        format.LineAlignment = System.Drawing.StringAlignment.Far;
                        using (var brush = new System.Drawing.SolidBrush(color)) { graphics.DrawString("2", System.Drawing.SystemFonts.DefaultFont, brush, origin.X - size + 1, origin.Y, format); graphics.DrawString("G", System.Drawing.SystemFonts.DefaultFont, brush, origin.X + 1, origin.Y + size, format); }
                        break;
                    case 270:
                    case -90:
                        // Shifted 22 px right and 22 px down; the arms run left and up.
                        origin = pageView.ReduceProcess(pageView.ReduceOutline, new XmlFileLoader(page.DisableFunction, page.ExitNetwork));
                        origin.X += padding + size;
                        origin.Y += padding + size;
                        path.StartFigure();
                        path.AddLine(origin.X - size, origin.Y, origin.X, origin.Y);
                        path.AddLine(origin.X, origin.Y, origin.X, origin.Y - size);
                        path.StartFigure();
                        path.AddLine(origin.X - size + head, origin.Y - head, origin.X - size, origin.Y);
                        path.AddLine(origin.X - size, origin.Y, origin.X - size + head, origin.Y + head);
                        path.StartFigure();
                        path.AddLine(origin.X - head, origin.Y - size + head, origin.X, origin.Y - size);
                        path.AddLine(origin.X, origin.Y - size, origin.X + head, origin.Y - size + head);
                        using (var brush = new System.Drawing.SolidBrush(color)) { graphics.DrawString("2", System.Drawing.SystemFonts.DefaultFont, brush, origin.X, origin.Y - size, format); graphics.DrawString("G", System.Drawing.SystemFonts.DefaultFont, brush, origin.X - size, origin.Y, format); }
                        break;
                }
                // One pen draws every figure collected in the path.
                using (var pen = new System.Drawing.Pen(color, 1.75f)) { graphics.DrawPath(pen, path); }
            }
        }

        private void DrawStructureOverlays(System.Drawing.Graphics graphics)
        {
            // The current page is looked up once and shared by both passes; bounds are drawn first
            // so the info boxes sit on top.
            PackageResolver currentPage = documentContext.DisablePage[pageView.ReduceOutline].PublishTreeNode;
            DrawStructureBounds(currentPage, graphics);
            DrawStructureInfo(currentPage, graphics);
        }

        private void DrawStructureBounds(PackageResolver page, System.Drawing.Graphics graphics)
        {
            // A checked item whose own entry is missing falls back to ResolvePane, so its
            // rectangle then coincides with the outline one; the order is update, receive,
            // coalesce, outline, pause, and later rectangles cover earlier ones.
            if (updateCheckItem.Down)
            {
                Rectangle bounds = GetScreenBounds(page, (page.PrintQueue != null) ? page.PrintQueue : page.ResolvePane);
                using (Pen pen = new Pen(updateColor, 1.75f)) { graphics.DrawRectangle(pen, bounds); }
            }
            if (receiveCheckItem.Down)
            {
                Rectangle bounds = GetScreenBounds(page, (page.RebuildXmlFile != null) ? page.RebuildXmlFile : page.ResolvePane);
                using (Pen pen = new Pen(receiveColor, 1.75f)) { graphics.DrawRectangle(pen, bounds); }
            }
            if (coalesceCheckItem.Down)
            {
                Rectangle bounds = GetScreenBounds(page, (page.CheckRegistry != null) ? page.CheckRegistry : page.ResolvePane);
                using (Pen pen = new Pen(coalesceColor, 1.75f)) { graphics.DrawRectangle(pen, bounds); }
            }
            if (outlineCheckItem.Down)
            {
                Rectangle bounds = GetScreenBounds(page, page.ResolvePane);
                using (Pen pen = new Pen(outlineColor, 1.75f)) { graphics.DrawRectangle(pen, bounds); }
            }
            if (pauseCheckItem.Down)
            {
                Rectangle bounds = GetScreenBounds(page, (page.DisableBookmark != null) ? page.DisableBookmark : page.ResolvePane);
                using (Pen pen = new Pen(pauseColor, 1.75f)) { graphics.DrawRectangle(pen, bounds); }
            }
        }

        private System.Drawing.Rectangle GetScreenBounds(PackageResolver page, FileEditor item)
        {
            // Both corners of the item pass through page.ClearRegistry before they are ordered.
            XmlFileLoader corner1 = page.ClearRegistry(item.FormatNetwork), corner2 = page.ClearRegistry(item.ShowToolbox);
            // Min and max per axis make the order of the two corners irrelevant: (100,200) and
            // (50,300) give lower (50,200) and upper (100,300).
            XmlFileLoader lower = new XmlFileLoader(Math.Min(corner1.AllocateDockingPane, corner2.AllocateDockingPane), Math.Min(corner1.DisconnectFile, corner2.DisconnectFile)),
                          upper = new XmlFileLoader(Math.Max(corner1.AllocateDockingPane, corner2.AllocateDockingPane), Math.Max(corner1.DisconnectFile, corner2.DisconnectFile));
            // Both ends map to control pixels through ReduceProcess for the current page; width
            // and height are the differences of the mapped points.
            Point start = pageView.ReduceProcess(pageView.ReduceOutline, lower), end = pageView.ReduceProcess(pageView.ReduceOutline, upper);
            Rectangle bounds = new Rectangle(start.X, start.Y, end.X - start.X, end.Y - start.Y);
            return bounds;
        }

        private void DrawStructureInfo(PackageResolver page, System.Drawing.Graphics graphics)
        {
            const int left = 2, spacing = 16;
            // Boxes stack down the left edge from y=52, each next top being the previous top plus
            // the returned height plus 16.
            int top = 52;
            using (var textFont = new Font("Lucida Sans Typewriter", 8.25f))
            using (var headerFont = new Font("Lucida Sans Typewriter", 8.25f, FontStyle.Bold))
            {
                // One layout serves every box, with placeholders 0 to 5 taking the item's fields
                // in the same order each time.
                string format = "P1 Channel: {0:L5},{1:L5} P2 Slot §{2}.{3} P3 Amount {4:0.00} {5}";
                if (outlineCheckItem.Down)
                {
                    string text = string.Format(format, page.ResolvePane.PublishTreeNode, page.ResolvePane.AttachToolbar, page.ResolvePane.AllocateDockingPane, page.ResolvePane.DisconnectFile, page.ResolvePane.BuildAssembly, page.ResolvePane.AllocateSymbol);
                    SizeF textSize = graphics.MeasureString(text, textFont);
                    // Outline uses ResolvePane with no fallback and, when checked, is always the
                    // top box in the stack.
                    int height = DrawInfoBox(graphics, left, top, "  Receive: 0xE000E000", text, textSize, outlineColor, headerFont, textFont);
                    top += height + spacing;
                }
                if (pauseCheckItem.Down)
                {
                    // As in DrawStructureBounds, a missing entry is replaced by ResolvePane; boxes
                    // stack in the order outline, pause, update, receive, coalesce.
                    FileEditor pauseItem = (page.DisableBookmark != null) ? page.DisableBookmark : page.ResolvePane;
                    string text = string.Format(format, pauseItem.PublishTreeNode, pauseItem.AttachToolbar, pauseItem.AllocateDockingPane, pauseItem.DisconnectFile, pauseItem.BuildAssembly, pauseItem.AllocateSymbol, (page.DisableBookmark == null) ? "(null)" : "");
                    SizeF textSize = graphics.MeasureString(text, textFont);
                    int height = DrawInfoBox(graphics, left, top, " PAUSED ", text, textSize, pauseColor, headerFont, textFont);
                    top += height + spacing;
                }
                if (updateCheckItem.Down)
                {
                    FileEditor updateItem = (page.PrintQueue != null) ? page.PrintQueue : page.ResolvePane;
                    string text = string.Format(format, updateItem.PublishTreeNode, updateItem.AttachToolbar, updateItem.AllocateDockingPane, updateItem.DisconnectFile, updateItem.BuildAssembly, updateItem.AllocateSymbol, (page.PrintQueue == null) ? "(null)" : "");
                    SizeF textSize = graphics.MeasureString(text, textFont);
                    int height = DrawInfoBox(graphics, left, top, " Update: -- ", text, textSize, updateColor, headerFont, textFont);
                    top += height + spacing;
                }
                if (receiveCheckItem.Down)
                {
                    FileEditor receiveItem = (page.RebuildXmlFile != null) ? page.RebuildXmlFile : page.ResolvePane;
                    string text = string.Format(format, receiveItem.PublishTreeNode, receiveItem.AttachToolbar, receiveItem.AllocateDockingPane, receiveItem.DisconnectFile, receiveItem.BuildAssembly, receiveItem.AllocateSymbol, (page.RebuildXmlFile == null) ? "(null)" : "");
                    SizeF textSize = graphics.MeasureString(text, textFont);
                    int height = DrawInfoBox(graphics, left, top, " Awaiting: -- ", text, textSize, receiveColor, headerFont, textFont);
                    top += height + spacing;
                }
                if (coalesceCheckItem.Down)
                {
                    FileEditor coalesceItem = (page.CheckRegistry != null) ? page.CheckRegistry : page.ResolvePane;
                    string text = string.Format(format, coalesceItem.PublishTreeNode, coalesceItem.AttachToolbar, coalesceItem.AllocateDockingPane, coalesceItem.DisconnectFile, coalesceItem.BuildAssembly, coalesceItem.AllocateSymbol, (page.CheckRegistry == null) ? "(null)" : "");
                    SizeF textSize = graphics.MeasureString(text, textFont);
                    int height = DrawInfoBox(graphics, left, top, " Coalesce: -- ", text, textSize, coalesceColor, headerFont, textFont);
                    top += height + spacing;
                }
            }
        }

        private int DrawInfoBox(System.Drawing.Graphics graphics, int x, int y, string header, string text, System.Drawing.SizeF textSize, System.Drawing.Color color, System.Drawing.Font headerFont, System.Drawing.Font textFont)
        {
            // The header is measured in the bold font; the body size comes from the caller,
            // measured in the plain font.
            SizeF headerSize = graphics.MeasureString(header, headerFont);

            // Both bands share the width of the wider text plus 4 px of padding.
            int width = (int)(Math.Max(headerSize.Width, textSize.Width) + 4);
            // The header band is twice the header text height plus 4: 13 px text gives 30, and a
            // 13 px body gives 17, so this returns 47 and the next box starts at 52 + 47 + 16 =
            // 115.
            int headerHeight = (int)(headerSize.Height * 2 + 4);
            int textHeight = (int)(textSize.Height + 4);

            // White is filled first so the frames and text sit on an opaque background instead of
            // the page.
            graphics.FillRectangle(Brushes.White, x, y, width, headerHeight + textHeight);
            graphics.DrawRectangle(Pens.LightGray, x, y, width, headerHeight);
            graphics.DrawRectangle(Pens.LightGray, x, y + headerHeight, width, textHeight);

            using (var brush = new System.Drawing.SolidBrush(color))
            using (var format = new StringFormat())
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                // Centred in the header band, nudged 4 px down; width / 2 is integer division.
                graphics.DrawString(header, headerFont, brush, new PointF(x + width / 2, y + headerHeight / 2 + 4), format);

                format.Alignment = StringAlignment.Near;
                // Body text starts 4 px in and is vertically centred in its band.
                graphics.DrawString(text, textFont, brush, new PointF(x + 4, y + headerHeight + textHeight / 2), format);
            }

            return headerHeight + textHeight; // heights of the drawn rectangles
        }
    }
}
