using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Highlight tool: drag a rectangle, and on release add an annotation covering it.
    /// </summary>
    class QueueTable : ConfigSet
    {
        bool activeUri;

        Point firstNames, sessionToken;

        Rectangle outputAvailable;

        ToolboxHelper urlAvailable;

        internal QueueTable(TreeNodeContext activeUri) : base(activeUri)
        {
            outputAvailable = Rectangle.Empty;
            urlAvailable = activeUri.DetachDomain;
        }

        internal override bool LoadDirectory(Point activeUri, MouseButtons firstNames)
        {
            // Only true while the press point equals the current point, that is, before any drag
            // has moved the end corner.
            return firstNames == MouseButtons.Left && this.firstNames == sessionToken;
        }

        internal override void RebuildCondition(ClientStream activeUri, Point firstNames, MouseButtons sessionToken)
        {
            if (sessionToken == MouseButtons.Left && activeUri != null)
            {
                this.activeUri = true;
                this.firstNames = firstNames;
                this.sessionToken = firstNames;
                activeColor = activeUri;
            }
        }

        internal override void ConnectFunction(ClientStream activeUri, Point firstNames, MouseButtons sessionToken)
        {
            if (this.activeUri)
            {
                if (uriDisposed.DisconnectForm)
                {
                    firstNames = ReplaceAssembly(firstNames);
                }
                Resolve(activeUri, firstNames, true);
            }
        }

        internal override void ToggleReference(ClientStream activeUri, Point firstNames, MouseButtons sessionToken)
        {
            if (!this.activeUri)
            {
                return;
            }
            this.activeUri = false;
            if (uriDisposed.DisconnectForm)
            {
                firstNames = ReplaceAssembly(firstNames);
            }
            // The final Resolve erases the preview without redrawing it, before the annotation is
            // added.
            Resolve(activeColor, firstNames, false);

            AspectService annotation = new AspectService();
            // Converts the last drag rectangle from client coordinates into the page's space.
            annotation.DeleteRegistry = activeColor.EditMenuItem(outputAvailable);
            annotation.ListDrive = annotation.ListDrive;
            SolidBrush brush = urlAvailable.AllocateSymbol;
            if (brush != null)
            {
                // Opacity comes from the fill alpha. Example: alpha 128 gives 0.502.
                annotation.RegisterContext = brush.Color.A / 255f;
            }
            HideQueue(annotation);
        }

        /// <summary>
        /// Normalises the drag into a rectangle with non-negative size, whichever way the user
        /// dragged. Then it repaints the union of the old and new rectangles plus a pen margin, so
        /// no leftover preview remains.
        /// </summary>
        void Resolve(ClientStream activeUri, Point firstNames, bool sessionToken)
        {
            this.sessionToken = firstNames;
            int startX = this.firstNames.X, sizeX = this.sessionToken.X - this.firstNames.X;
            if (sizeX < 0)
            {
                startX = this.sessionToken.X;
                sizeX = -sizeX;
            }
            int startY = this.firstNames.Y, sizeY = this.sessionToken.Y - this.firstNames.Y;
            if (sizeY < 0)
            {
                startY = this.sessionToken.Y;
                sizeY = -sizeY;
            }
            Rectangle clientBounds = new Rectangle(startX, startY, sizeX, sizeY);
            // The first frame starts from Empty, so only the new rectangle is buffered.
            if (!outputAvailable.IsEmpty)
            {
                if (!outputAvailable.Contains(clientBounds))
                {
                    outputAvailable = Rectangle.Union(outputAvailable, clientBounds);
                }
            }
            else
            {
                outputAvailable = clientBounds;
            }
            int bounds = 0;
            if (urlAvailable.BuildAssembly != null)
            {
                bounds = (int)(urlAvailable.BuildAssembly.Width + 2);
            }
            using (Bitmap displayBounds = new Bitmap(outputAvailable.Width + 2 * bounds + 1, outputAvailable.Height + 2 * bounds + 1, PixelFormat.Format32bppArgb))
            {
                using (Graphics parent = Graphics.FromImage(displayBounds))
                {
                    // Shifts drawing so the top-left of the margin-padded region maps to bitmap
                    // pixel (0,0).
                    parent.TranslateTransform(-outputAvailable.X + bounds, -outputAvailable.Y + bounds);
                    uriDisposed.DetachOutline(parent, new Rectangle(outputAvailable.X - bounds, outputAvailable.Y - bounds, outputAvailable.Width + 2 * bounds, outputAvailable.Height + 2 * bounds), true, null);
                    if (sessionToken)
                    {
                        RebuildPlugin(parent);
                    }
                }
                using (Graphics screen = uriDisposed.CreateGraphics())
                {
                    screen.DrawImageUnscaled(displayBounds, outputAvailable.X - bounds, outputAvailable.Y - bounds);
                }
            }
            this.outputAvailable.X = startX;
            this.outputAvailable.Y = startY;
            this.outputAvailable.Width = sizeX;
            this.outputAvailable.Height = sizeY;
        }

        internal override void RebuildPlugin(Graphics activeUri)
        {
            if (this.activeUri)
            {
                int left = firstNames.X, width = sessionToken.X - firstNames.X;
                if (width < 0)
                {
                    left = sessionToken.X;
                    width = -width;
                }
                int top = firstNames.Y, height = sessionToken.Y - firstNames.Y;
                if (height < 0)
                {
                    top = sessionToken.Y;
                    height = -height;
                }
                uriDisposed.BuildPage(0).EnablePage(activeUri, new Rectangle(left, top, width, height), urlAvailable);
            }
        }
    }
}
