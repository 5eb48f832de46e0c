using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Rectangle or ellipse tool, chosen by the constructor flag. The flag picks both the style
    /// source and the annotation type.
    /// </summary>
    class FormStream : ConfigSet
    {
        bool activeFilter, activeUri;

        Point firstNames, sessionToken;

        Rectangle outputAvailable;

        ToolboxHelper nodeToken;

        internal FormStream(TreeNodeContext activeUri, bool firstNames) : base(activeUri)
        {
            outputAvailable = Rectangle.Empty;
            nodeToken = !firstNames ? activeUri.OpenFile : activeUri.ChangePage;
            activeFilter = firstNames;
        }

        internal override bool LoadDirectory(Point activeUri, MouseButtons firstNames)
        {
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
            Resolve(activeColor, firstNames, false);

            // true creates a ComponentTable and false an AddinTable. Both share the same property
            // setup below.
            AddinTable annotation = activeFilter ? new ComponentTable() : new AddinTable();
            annotation.DeleteRegistry = activeColor.EditMenuItem(outputAvailable);
            SolidBrush solidBrush = nodeToken.AllocateSymbol;
            if (solidBrush != null)
            {
                annotation.RegisterEditor = new OptionsQueue(solidBrush.Color.R, solidBrush.Color.G, solidBrush.Color.B);
                // Opacity is set from the fill only when it is translucent. If there is a pen, its
                // alpha overrides this below.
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
                // Dash styles beyond DashDotDot are recorded as a custom dash pattern taken from
                // the pen.
                if (pen.DashStyle > DashStyle.DashDotDot)
                {
                    annotation.DisableActivity.BuildAssembly = ServerSite.CustomDash;
                }
                annotation.DisableActivity.AllocateSymbol = ToolboxHelper.PublishTreeNode(pen);
                annotation.RegisterContext = pen.Color.A / 255f;
            }
            HideQueue(annotation);
        }

        /// <summary>
        /// Same normalise, union and repaint logic as the highlight tool, padded by pen width plus
        /// 2.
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
            if (nodeToken.BuildAssembly != null)
            {
                bounds = (int)(nodeToken.BuildAssembly.Width + 2);
            }
            using (Bitmap displayBounds = new Bitmap(outputAvailable.Width + 2 * bounds + 1, outputAvailable.Height + 2 * bounds + 1, PixelFormat.Format32bppArgb))
            {
                using (Graphics parent = Graphics.FromImage(displayBounds))
                {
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

        /// <summary>
        /// Preview only while dragging. It is drawn through page 0's renderer with the tool's
        /// style.
        /// </summary>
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
                uriDisposed.BuildPage(0).EnablePage(activeUri, new Rectangle(left, top, width, height), nodeToken);
            }
        }
    }
}
