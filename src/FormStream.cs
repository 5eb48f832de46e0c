/*
 * Implements a drag-to-rectangle tool. A left press on a page starts the drag, each move redraws a
 * preview rectangle, and release turns the final rectangle into an annotation that goes to
 * HideQueue. The preview is drawn into an offscreen bitmap that covers both the previous and the
 * current rectangle, so one blit paints over the old outline. The constructor flag chooses the
 * style source (the view's ChangePage or OpenFile) and whether the annotation is a ComponentTable
 * or a plain AddinTable.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace IXVAVIK.Applications.PDFXplorer
{
    class FormStream : ConfigSet
    {
        /// <summary>
        /// dragging is set by a left press on a page and cleared on release; move and release do
        /// nothing while it is false.
        /// </summary>
        bool activeFilter, dragging;

        Point start, end;

        /// <summary>
        /// The rectangle last drawn, in view coordinates. It is Rectangle.Empty before the first
        /// preview, so the first Resolve takes the current rectangle as it is.
        /// </summary>
        Rectangle region;

        ToolboxHelper nodeToken;

        internal FormStream(TreeNodeContext view, bool firstNames) : base(view)
        {
            region = Rectangle.Empty;
            nodeToken = !firstNames ? view.OpenFile : view.ChangePage;
            activeFilter = firstNames;
        }

        internal override bool LoadDirectory(Point location, MouseButtons buttons)
        {
            // This accepts only a left button with start equal to end; a press sets both to the
            // same point, and only Resolve moves end afterwards.
            return buttons == MouseButtons.Left && this.start == end;
        }

        internal override void RebuildCondition(ClientStream page, Point location, MouseButtons buttons)
        {
            if (buttons == MouseButtons.Left && page != null)
            {
                this.dragging = true;
                this.start = location;
                this.end = location;
                activeColor = page;
            }
        }

        internal override void ConnectFunction(ClientStream page, Point location, MouseButtons buttons)
        {
            if (this.dragging)
            {
                if (uriDisposed.DisconnectForm)
                {
                    location = ReplaceAssembly(location);
                }
                Resolve(page, location, true);
            }
        }

        internal override void ToggleReference(ClientStream page, Point location, MouseButtons buttons)
        {
            if (!this.dragging)
            {
                return;
            }
            this.dragging = false;
            if (uriDisposed.DisconnectForm)
            {
                location = ReplaceAssembly(location);
            }
            // The last Resolve skips RebuildPlugin, so the covered area is redrawn without the
            // outline. It also leaves region as the exact final rectangle used below.
            Resolve(activeColor, location, false);

            AddinTable annotation = activeFilter ? new ComponentTable() : new AddinTable();
            annotation.DeleteRegistry = activeColor.EditMenuItem(region);
            SolidBrush solidBrush = nodeToken.AllocateSymbol;
            if (solidBrush != null)
            {
                annotation.RegisterEditor = new OptionsQueue(solidBrush.Color.R, solidBrush.Color.G, solidBrush.Color.B);
                // Fill opacity is set only for translucent brushes; for example, alpha 128 gives
                // about 0.502. The pen block below overwrites it whenever there is a pen.
                if (solidBrush.Color.A < 255)
                {
                    annotation.RegisterContext = solidBrush.Color.A / 255f;
                }
            }
            Pen pen = nodeToken.BuildAssembly;
            if (pen != null)
            {
                annotation.DisableActivity = new ContextSet();
                annotation.DisableActivity.PublishTreeNode = new OptionsQueue(pen.Color.R, pen.Color.G, pen.Color.B);
                annotation.DisableActivity.ShowToolbox = pen.Width;
                // In DashStyle only Custom lies above DashDotDot, so this test catches custom dash
                // patterns.
                if (pen.DashStyle > DashStyle.DashDotDot)
                {
                    annotation.DisableActivity.BuildAssembly = ServerSite.CustomDash;
                }
                annotation.DisableActivity.AllocateSymbol = ToolboxHelper.PublishTreeNode(pen);
                // This is set whatever the alpha, so when there is both a brush and a pen, the
                // pen's opacity wins.
                annotation.RegisterContext = pen.Color.A / 255f;
            }
            HideQueue(annotation);
        }

        void Resolve(ClientStream page, Point point, bool preview)
        {
            this.end = point;
            // Normalizes the drag so that width and height are never negative. For example, start
            // (10,20) to end (4,30) gives x 4, width 6, y 20, height 10.
            int startX = this.start.X, sizeX = this.end.X - this.start.X;
            if (sizeX < 0)
            {
                startX = this.end.X;
                sizeX = -sizeX;
            }
            int startY = this.start.Y, sizeY = this.end.Y - this.start.Y;
            if (sizeY < 0)
            {
                startY = this.end.Y;
                sizeY = -sizeY;
            }
            Rectangle clientBounds = new Rectangle(startX, startY, sizeX, sizeY);
            // Growing region to cover the previous rectangle as well makes the blit repaint where
            // the older outline was.
            if (!region.IsEmpty)
            {
                if (!region.Contains(clientBounds))
                {
                    region = Rectangle.Union(region, clientBounds);
                }
            }
            else
            {
                region = clientBounds;
            }
            int padding = 0;
            if (nodeToken.BuildAssembly != null)
            {
                // A margin of pen width plus 2 keeps thick strokes inside the bitmap. A pen of
                // width 3 gives padding 5 and a bitmap region.Width + 11 wide.
                padding = (int)(nodeToken.BuildAssembly.Width + 2);
            }
            using (Bitmap bitmap = new Bitmap(region.Width + 2 * padding + 1, region.Height + 2 * padding + 1, PixelFormat.Format32bppArgb))
            {
                using (Graphics bitmapGraphics = Graphics.FromImage(bitmap))
                {
                    // Shifts drawing so that the view point (region.X - padding, region.Y -
                    // padding) lands at the bitmap origin, which is where the bitmap is blitted
                    // below.
                    bitmapGraphics.TranslateTransform(-region.X + padding, -region.Y + padding);
                    uriDisposed.DetachOutline(bitmapGraphics, new Rectangle(region.X - padding, region.Y - padding, region.Width + 2 * padding, region.Height + 2 * padding), true, null);
                    if (preview)
                    {
                        RebuildPlugin(bitmapGraphics);
                    }
                }
                using (Graphics screen = uriDisposed.CreateGraphics())
                {
                    screen.DrawImageUnscaled(bitmap, region.X - padding, region.Y - padding);
                }
            }
            // After drawing, region shrinks back to the current rectangle, so the next move forms
            // its union only with this one.
            this.region.X = startX;
            this.region.Y = startY;
            this.region.Width = sizeX;
            this.region.Height = sizeY;
        }

        internal override void RebuildPlugin(Graphics graphics)
        {
            if (this.dragging)
            {
                int left = start.X, width = end.X - start.X;
                if (width < 0)
                {
                    left = end.X;
                    width = -width;
                }
                int top = start.Y, height = end.Y - start.Y;
                if (height < 0)
                {
                    top = end.Y;
                    height = -height;
                }
                // Draws the same normalized rectangle with this tool's style, using EnablePage of
                // the view's page 0.
                uriDisposed.BuildPage(0).EnablePage(graphics, new Rectangle(left, top, width, height), nodeToken);
            }
        }
    }
}
