/*
 * Implements a rubber-band rectangle selection on a page. A Left press records the start and end
 * points relative to the page offset (CheckRegistry, RebuildXmlFile). Each move updates the end
 * point and redraws the band. The release ends the selection and, if the rectangle has area,
 * passes it with the page content it covers to DisableActivity. A later Left click inside that
 * rectangle sends the same kind of data to ReduceReference, and a zoom change rescales the stored
 * points and rectangle.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using IXVAVIK.Applications.PDFXplorer;



namespace IXVAVIK.Applications.PDFXplorer
{
    class PluginQueue : AddinConverter
    {
        EmulatorManager messageCollection;
        /// <summary>
        /// True between a Left press and its release; move and release do nothing while it is
        /// false.
        /// </summary>
        bool selecting = false;
        /// <summary>
        /// Corners of the drag, relative to the page. The page offset is subtracted when they are
        /// stored and added back in Resolve.
        /// </summary>
        Point start;
        Point end;
        /// <summary>
        /// Last drawn rectangle, in control coordinates; it stays all-zero until the first Resolve.
        /// </summary>
        Rectangle region = new Rectangle();
        ToolboxHelper uriSet;
        /// <summary>
        /// Decides whether the final redraw on release also paints the overlay. Redraws during
        /// moves always paint it.
        /// </summary>
        bool rootReason;

        internal PluginQueue(TreeNodeContext viewer, ToolboxHelper style, bool drawOverlay) : base(viewer)
        {
            uriSet = style;
            rootReason = drawOverlay;
            // Create manager
            messageCollection = EmulatorManager.RebuildBuilder(viewer.LoadControl, 12, 5);
        }

        /// <summary>
        /// Returns true for a Left press inside the current selection. Otherwise it returns true
        /// only when start and end coincide, meaning no drag has moved the end point.
        /// </summary>
        internal override bool LoadDirectory(Point location, MouseButtons buttons)
        {
            bool activeCount = false;
            if (buttons != MouseButtons.Left || !region.Contains(location))
            {
                activeCount = this.start.X == end.X && this.start.Y == end.Y;
            } 
            else activeCount = true;
            return activeCount;
        }

        internal override void PrintServer(ClientStream page, Point location, MouseButtons buttons)
        {
            // Only a Left click inside a rectangle with positive width and height triggers
            // ReduceReference.
            if (
                region.Width > 0 &&
                region.Height > 0 &&
                region.Contains(location) &&
                buttons == MouseButtons.Left
                )
            {
                ProcessLayout fileName = activeColor.EditMenuItem(region);

                DockingPaneFactory eventArgs = new DockingPaneFactory(
                    activeColor.LoadDirectory, region, fileName);

                uriDisposed.ReduceReference(eventArgs);
            }
        }

        internal override void RebuildCondition(ClientStream page, Point location, MouseButtons buttons)
        {
            if (buttons == MouseButtons.Left && page != null)
            {
                this.selecting = true;
                activeColor = page;
                this.start = new Point(
                    location.X - activeColor.CheckRegistry,
                    location.Y - activeColor.RebuildXmlFile);
                this.end = new Point(
                    location.X - activeColor.CheckRegistry,
                    location.Y - activeColor.RebuildXmlFile);
            }
        }

        internal override void ConnectFunction(ClientStream page, Point location, MouseButtons buttons)
        {
            if (this.selecting)
            {
                // Redraws during moves always include the overlay, whatever rootReason holds.
                location = ReplaceAssembly(location);
                this.end.X = location.X - activeColor.CheckRegistry;
                this.end.Y = location.Y - activeColor.RebuildXmlFile;
                Resolve(page, location, true);
            }
        }

        internal override void ToggleReference(ClientStream page, Point location, MouseButtons buttons)
        {
            if (this.selecting == false)
            {
                return;
            }

            // End of  selection
            this.selecting = false;
            location = ReplaceAssembly(location);
            this.end.X = location.X - activeColor.CheckRegistry;
            this.end.Y = location.Y - activeColor.RebuildXmlFile;
            Resolve(activeColor, location, rootReason);
            // Report only a selection that has area; a click with no drag leaves the width or
            // height at zero.
            if (region.Width > 0 && region.Height > 0)
            {
                ProcessLayout fileName = activeColor.EditMenuItem(region);

                DockingPaneFactory eventArgs = new DockingPaneFactory(
                    activeColor.LoadDirectory, region, fileName);

                uriDisposed.DisableActivity(eventArgs);
            }
        }


        private void Resolve(ClientStream group, Point point, bool drawOverlay)
        {
            // Normalises the drag into a rectangle in control coordinates. For example, with
            // offset (10,0), start (50,40) and end (20,60), x becomes 20+10=30 with width 30, and
            // y is 40 with height 20.
            int x = this.start.X + activeColor.CheckRegistry;
            int width = this.end.X - this.start.X;
            if (width < 0)
            {
                // Set proper x
                x = this.end.X + activeColor.CheckRegistry;
                width = -width;
            }

            int y = this.start.Y + activeColor.RebuildXmlFile;
            int height = this.end.Y - this.start.Y;
            if (height < 0)
            {
                // Set proper y
                y = this.end.Y + activeColor.RebuildXmlFile;
                height = -height;
            }

            Rectangle area = new Rectangle(x, y, width, height);
            // Union with the previous rectangle so that the repaint also covers the area drawn
            // last time. An all-zero region counts as empty and is simply replaced.
            if (!region.IsEmpty)
            {
                // Grow to cover the previous area as well
                if (!region.Contains(area))
                {
                    region = Rectangle.Union(region, area);
                }
            }
            else
            {
                region = area;
            }

            // Draw it
            int focusRegion = 0;
            // Padding on each side is BuildAssembly's width plus 2, or zero when BuildAssembly is
            // null.
            if (uriSet.BuildAssembly != null)
            {
                focusRegion = (int)(uriSet.BuildAssembly.Width + 2f);
            }

            // The extra pixel makes room for content drawn exactly on the right and bottom edge of
            // the padded area.
            Bitmap bitmap = new Bitmap(
                region.Width + 2 * focusRegion + 1,
                region.Height + 2 * focusRegion + 1,
                PixelFormat.Format32bppArgb);
            // Drawing happens off-screen, and the result is copied to the control in a single
            // DrawImageUnscaled call.
            Graphics graphics = Graphics.FromImage(bitmap);
            // move to upper left
            graphics.TranslateTransform(
                -region.X + focusRegion,
                -region.Y + focusRegion);

            // Repaint the page content of the area
            activeColor.DisableEmulator(
                graphics,
                new Rectangle(
                    region.X - focusRegion,
                    region.Y - focusRegion,
                    region.Width + 2 * focusRegion,
                    region.Height + 2 * focusRegion),
                false,
                null);

            if (drawOverlay)
            {
                // Add new
                RebuildPlugin(graphics);
            }

            graphics.Dispose();

            // Draw image
            graphics = uriDisposed.CreateGraphics();
            graphics.DrawImageUnscaled(bitmap, region.X - focusRegion, region.Y - focusRegion);
            graphics.Dispose();
            bitmap.Dispose();

            // Keep for next time
            region.X = x;
            region.Y = y;
            region.Width = width;
            region.Height = height;
        }

        internal override void EditStream(int zoom)
        {
            // childValues is read before the base call so the ratio divides the new zoom by the
            // value held before that call. For example, 100 and zoom 150 give 1.5, so start (20,7)
            // becomes (30,11), because adding 0.5 and then truncating rounds positive values.
            int ascending = childValues;
            base.EditStream(zoom);
            double propertyStatus = ((double)zoom / ascending);
            start.X = (int)(propertyStatus * start.X + 0.5);
            start.Y = (int)(propertyStatus * start.Y + 0.5);
            end.X = (int)(propertyStatus * end.X + 0.5);
            end.Y = (int)(propertyStatus * end.Y + 0.5);
            region.X = (int)(propertyStatus * region.X + 0.5);
            region.Y = (int)(propertyStatus * region.Y + 0.5);
            region.Width = (int)(propertyStatus * region.Width + 0.5);
            region.Height = (int)(propertyStatus * region.Height + 0.5);
        }

        /// <summary>
        /// Returns the rectangle as last stored by Resolve or rescaled by EditStream, in control
        /// coordinates.
        /// </summary>
        internal Rectangle DetachDomain()
        {
            return region;
        }
    }
}
