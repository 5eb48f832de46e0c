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
        bool activeUri = false;
        Point firstNames;
        Point sessionToken;
        Rectangle outputAvailable = new Rectangle();
        ToolboxHelper uriSet;
        bool rootReason;

        internal PluginQueue(TreeNodeContext activeUri, ToolboxHelper firstNames, bool sessionToken) : base(activeUri)
        {
            uriSet = firstNames;
            rootReason = sessionToken;
            // Create manager
            messageCollection = EmulatorManager.RebuildBuilder(activeUri.LoadControl, 12, 5);
        }

        /// <summary>
        /// Returns true for a left press inside the region, or when start and end are the same
        /// point, meaning nothing has been dragged yet.
        /// </summary>
        internal override bool LoadDirectory(Point activeUri, MouseButtons firstNames)
        {
            bool activeCount = false;
            if (firstNames != MouseButtons.Left || !outputAvailable.Contains(activeUri))
            {
                activeCount = this.firstNames.X == sessionToken.X && this.firstNames.Y == sessionToken.Y;
            } 
            else activeCount = true;
            return activeCount;
        }

        internal override void PrintServer(ClientStream activeUri, Point firstNames, MouseButtons sessionToken)
        {
            // Reports only for a left click inside a region with positive width and height; a
            // plain click with nothing dragged reports nothing.
            if (
                outputAvailable.Width > 0 &&
                outputAvailable.Height > 0 &&
                outputAvailable.Contains(firstNames) &&
                sessionToken == MouseButtons.Left
                )
            {
                ProcessLayout fileName = activeColor.EditMenuItem(outputAvailable);

                DockingPaneFactory eventArgs = new DockingPaneFactory(
                    activeColor.LoadDirectory, outputAvailable, fileName);

                uriDisposed.ReduceReference(eventArgs);
            }
        }

        internal override void RebuildCondition(ClientStream activeUri, Point firstNames, MouseButtons sessionToken)
        {
            // Start and end begin at the same point; both are stored relative to the page offset
            // so they stay valid when the page scrolls.
            if (sessionToken == MouseButtons.Left && activeUri != null)
            {
                this.activeUri = true;
                activeColor = activeUri;
                this.firstNames = new Point(
                    firstNames.X - activeColor.CheckRegistry,
                    firstNames.Y - activeColor.RebuildXmlFile);
                this.sessionToken = new Point(
                    firstNames.X - activeColor.CheckRegistry,
                    firstNames.Y - activeColor.RebuildXmlFile);
            }
        }

        internal override void ConnectFunction(ClientStream activeUri, Point firstNames, MouseButtons sessionToken)
        {
            // Moves are ignored until a selection has been started.
            if (this.activeUri)
            {
                firstNames = ReplaceAssembly(firstNames);
                this.sessionToken.X = firstNames.X - activeColor.CheckRegistry;
                this.sessionToken.Y = firstNames.Y - activeColor.RebuildXmlFile;
                Resolve(activeUri, firstNames, true);
            }
        }

        internal override void ToggleReference(ClientStream activeUri, Point firstNames, MouseButtons sessionToken)
        {
            if (this.activeUri == false)
            {
                return;
            }

            // End of  selection
            this.activeUri = false;
            firstNames = ReplaceAssembly(firstNames);
            this.sessionToken.X = firstNames.X - activeColor.CheckRegistry;
            this.sessionToken.Y = firstNames.Y - activeColor.RebuildXmlFile;
            // On the last redraw the overlay is painted only when the constructor flag asks for
            // it.
            Resolve(activeColor, firstNames, rootReason);
            if (outputAvailable.Width > 0 && outputAvailable.Height > 0)
            {
                ProcessLayout fileName = activeColor.EditMenuItem(outputAvailable);

                DockingPaneFactory eventArgs = new DockingPaneFactory(
                    activeColor.LoadDirectory, outputAvailable, fileName);

                uriDisposed.DisableActivity(eventArgs);
            }
        }


        private void Resolve(ClientStream activeUri, Point firstNames, bool sessionToken)
        {
            // Rebuilds the rectangle in control coordinates from the two page-relative corners, so
            // dragging up or left works: start X 50, end X 20 gives X 20, width 30.
            int dataItem = this.firstNames.X + activeColor.CheckRegistry;
            int length = this.sessionToken.X - this.firstNames.X;
            if (length < 0)
            {
                // Set proper x
                dataItem = this.sessionToken.X + activeColor.CheckRegistry;
                length = -length;
            }

            int statusCode = this.firstNames.Y + activeColor.RebuildXmlFile;
            int kind = this.sessionToken.Y - this.firstNames.Y;
            if (kind < 0)
            {
                // Set proper y
                statusCode = this.sessionToken.Y + activeColor.RebuildXmlFile;
                kind = -kind;
            }

            Rectangle area = new Rectangle(dataItem, statusCode, length, kind);
            // The area that is repainted covers both the old and the new rectangle, so a shrinking
            // drag erases what the larger one drew.
            if (!outputAvailable.IsEmpty)
            {
                // Grow to cover the previous area as well
                if (!outputAvailable.Contains(area))
                {
                    outputAvailable = Rectangle.Union(outputAvailable, area);
                }
            }
            else
            {
                outputAvailable = area;
            }

            // Draw it
            int focusRegion = 0;
            if (uriSet.BuildAssembly != null)
            {
                // The margin on each side is the pen width plus 2, so the outline drawn on the
                // rectangle edges is repainted too.
                focusRegion = (int)(uriSet.BuildAssembly.Width + 2f);
            }

            Bitmap bitmap = new Bitmap(
                outputAvailable.Width + 2 * focusRegion + 1,
                outputAvailable.Height + 2 * focusRegion + 1,
                PixelFormat.Format32bppArgb);
            // Draws offscreen first and copies the result in one step, so the page does not
            // flicker while the rectangle changes.
            Graphics graphics = Graphics.FromImage(bitmap);
            // move to upper left
            graphics.TranslateTransform(
                -outputAvailable.X + focusRegion,
                -outputAvailable.Y + focusRegion);

            // Repaint the page content of the area
            activeColor.DisableEmulator(
                graphics,
                new Rectangle(
                    outputAvailable.X - focusRegion,
                    outputAvailable.Y - focusRegion,
                    outputAvailable.Width + 2 * focusRegion,
                    outputAvailable.Height + 2 * focusRegion),
                false,
                null);

            if (sessionToken)
            {
                // Add new
                RebuildPlugin(graphics);
            }

            graphics.Dispose();

            // Draw image
            graphics = uriDisposed.CreateGraphics();
            graphics.DrawImageUnscaled(bitmap, outputAvailable.X - focusRegion, outputAvailable.Y - focusRegion);
            graphics.Dispose();
            bitmap.Dispose();

            // Keep for next time
            outputAvailable.X = dataItem;
            outputAvailable.Y = statusCode;
            outputAvailable.Width = length;
            outputAvailable.Height = kind;
        }

        internal override void EditStream(int activeUri)
        {
            // The old zoom has to be read before the base call updates it.
            int ascending = childValues;
            base.EditStream(activeUri);
            // Every stored coordinate scales by new/old zoom and rounds half up: zoom 100 to 150
            // turns X 41 into 62.
            double propertyStatus = ((double)activeUri / ascending);
            firstNames.X = (int)(propertyStatus * firstNames.X + 0.5);
            firstNames.Y = (int)(propertyStatus * firstNames.Y + 0.5);
            sessionToken.X = (int)(propertyStatus * sessionToken.X + 0.5);
            sessionToken.Y = (int)(propertyStatus * sessionToken.Y + 0.5);
            outputAvailable.X = (int)(propertyStatus * outputAvailable.X + 0.5);
            outputAvailable.Y = (int)(propertyStatus * outputAvailable.Y + 0.5);
            outputAvailable.Width = (int)(propertyStatus * outputAvailable.Width + 0.5);
            outputAvailable.Height = (int)(propertyStatus * outputAvailable.Height + 0.5);
        }

        internal Rectangle DetachDomain()
        {
            return outputAvailable;
        }
    }
}
