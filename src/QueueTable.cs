/*
 * Implements a drag-to-rectangle tool with the view's DetachDomain style. A left press on a page
 * starts the drag, and each move redraws a preview rectangle through an offscreen bitmap. Release
 * creates an AspectService annotation for the final rectangle and passes it to HideQueue. Of the
 * style, only the brush alpha is carried over, as the opacity.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace IXVAVIK.Applications.PDFXplorer
{
    class QueueTable : ConfigSet
    {
        bool dragging;

        Point start, end;

        /// <summary>
        /// The last drawn rectangle in view coordinates; it is empty before the first preview.
        /// </summary>
        Rectangle rectangle;

        ToolboxHelper style;

        internal QueueTable(TreeNodeContext context) : base(context)
        {
            rectangle = Rectangle.Empty;
            style = context.DetachDomain;
        }

        internal override bool LoadDirectory(Point location, MouseButtons buttons)
        {
            // Returns true only for a left button when start equals end, that is, when no move has
            // updated end since the press.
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
            // The final Resolve runs without RebuildPlugin, so the area is redrawn without the
            // outline. It also leaves rectangle at the exact final rectangle passed to
            // EditMenuItem.
            Resolve(activeColor, location, false);

            AspectService annotation = new AspectService();
            annotation.DeleteRegistry = activeColor.EditMenuItem(rectangle);
            annotation.ListDrive = annotation.ListDrive;
            SolidBrush brush = style.AllocateSymbol;
            if (brush != null)
            {
                // Opacity is the brush alpha divided by 255, even for opaque brushes; for example,
                // 255 gives 1 and 64 gives about 0.251.
                annotation.RegisterContext = brush.Color.A / 255f;
            }
            HideQueue(annotation);
        }

        void Resolve(ClientStream activeUri, Point point, bool draw)
        {
            this.end = point;
            // Builds a rectangle with non-negative size for either drag direction. For example,
            // start (50,50) and end (30,70) give (30,50,20,20).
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
            if (!rectangle.IsEmpty)
            {
                // The union with the previous rectangle makes the blit also cover where an older,
                // possibly larger, outline was drawn.
                if (!rectangle.Contains(clientBounds))
                {
                    rectangle = Rectangle.Union(rectangle, clientBounds);
                }
            }
            else
            {
                rectangle = clientBounds;
            }
            int bounds = 0;
            if (style.BuildAssembly != null)
            {
                // The margin is pen width plus 2 on each side, with one extra pixel, to hold
                // stroke overhang. For example, a 1.5 pen gives (int)3.5 = 3.
                bounds = (int)(style.BuildAssembly.Width + 2);
            }
            using (Bitmap displayBounds = new Bitmap(rectangle.Width + 2 * bounds + 1, rectangle.Height + 2 * bounds + 1, PixelFormat.Format32bppArgb))
            {
                using (Graphics parent = Graphics.FromImage(displayBounds))
                {
                    // Translates so that view coordinates draw into the bitmap with the margin at
                    // its top left; the blit below uses the same offset.
                    parent.TranslateTransform(-rectangle.X + bounds, -rectangle.Y + bounds);
                    uriDisposed.DetachOutline(parent, new Rectangle(rectangle.X - bounds, rectangle.Y - bounds, rectangle.Width + 2 * bounds, rectangle.Height + 2 * bounds), true, null);
                    if (draw)
                    {
                        RebuildPlugin(parent);
                    }
                }
                using (Graphics screen = uriDisposed.CreateGraphics())
                {
                    screen.DrawImageUnscaled(displayBounds, rectangle.X - bounds, rectangle.Y - bounds);
                }
            }
            // Resets to the current rectangle so later unions do not keep growing from older
            // frames.
            this.rectangle.X = startX;
            this.rectangle.Y = startY;
            this.rectangle.Width = sizeX;
            this.rectangle.Height = sizeY;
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
                // Draws the normalized rectangle using EnablePage of the view's page 0 with this
                // tool's style.
                uriDisposed.BuildPage(0).EnablePage(graphics, new Rectangle(left, top, width, height), style);
            }
        }
    }
}
