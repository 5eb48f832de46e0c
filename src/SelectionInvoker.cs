/*
 * Implements a polyline tool. The first left press on a page records a vertex, each move previews
 * a segment from the last vertex to the cursor, and each release appends the cursor as a new
 * vertex. Vertices are stored relative to the page's CheckRegistry and RebuildXmlFile offsets and
 * converted back to view coordinates for drawing. Holding Shift snaps the segment to horizontal,
 * vertical or 45 degrees.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace IXVAVIK.Applications.PDFXplorer
{
    class SelectionInvoker : ConfigSet
    {
        /// <summary>
        /// Vertices in page-relative coordinates. While the list is empty, move and release do
        /// nothing.
        /// </summary>
        List<Point> childContainer;
        Point cursor;
        RectangleF previewBounds;
        ToolboxHelper urlAvailable;
        ProcessSerializer generatorMap;

        internal SelectionInvoker(TreeNodeContext activeUri, ProcessSerializer firstNames) : base(activeUri)
        {
            previewBounds = Rectangle.Empty;
            urlAvailable = activeUri.ProcessPackage;
            childContainer = new List<Point>();
            generatorMap = firstNames;
        }

        void BatchBuildToolbox(Point point)
        {
            // Subtracting the page offsets stores the point relative to the page; for example,
            // view (120,90) with offsets (20,10) becomes (100,80).
            point.X -= activeColor.CheckRegistry;
            point.Y -= activeColor.RebuildXmlFile;
            childContainer.Add(point);
        }

        internal override bool LoadDirectory(Point location, MouseButtons buttons)
        {
            return buttons == MouseButtons.Left;
        }

        internal override void RebuildCondition(ClientStream page, Point location, MouseButtons buttons)
        {
            // Only an empty list accepts a press, so later presses do not restart the polyline;
            // vertices after the first are added on release.
            if (buttons == MouseButtons.Left && page != null && childContainer.Count == 0)
            {
                activeColor = page;
                BatchBuildToolbox(location);
            }
        }

        internal override void ConnectFunction(ClientStream page, Point location, MouseButtons buttons)
        {
            if (childContainer.Count > 0)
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
            if (childContainer.Count == 0)
            {
                return;
            }
            if (uriDisposed.DisconnectForm)
            {
                location = ReplaceAssembly(location);
            }
            Resolve(page, location, false);
            // Resolve removed its temporary point, so the cursor, possibly snapped by Shift, is
            // appended here as a real vertex.
            BatchBuildToolbox(this.cursor);
            // A release within pen width of the first vertex drops the vertex just added. The
            // first release lands at distance 0 from the first vertex, so with a positive pen
            // width it stores no duplicate.
            if (RemoveBookmark())
            {
                childContainer.RemoveAt(childContainer.Count - 1);
            }
        }

        bool RemoveBookmark()
        {
            Point first = childContainer[0], last = childContainer[childContainer.Count - 1];
            // Straight-line distance from the first to the last vertex, compared with the pen
            // width. Without a pen the tolerance is 0, and the test is never true.
            double distance = Math.Sqrt((last.X - first.X) * (last.X - first.X) + (last.Y - first.Y) * (last.Y - first.Y)), tolerance = urlAvailable.BuildAssembly != null ? urlAvailable.BuildAssembly.Width : 0;
            return distance < tolerance;
        }

        void EditMenuItem()
        {
            int area = 0;
            for (int i = 0; i < childContainer.Count; i++)
            {
                Point current, previous = i == 0 ? childContainer[childContainer.Count - 1] : childContainer[i - 1];
                current = childContainer[i];
                // Sums the shoelace terms (x2 - x1)(y2 + y1) over every edge, including the
                // closing one; the sign gives the winding direction.
                area += (current.X - previous.X) * (current.Y + previous.Y);
            }
            // A positive sum reverses the list. The square (0,0),(10,0),(10,10),(0,10) sums to
            // -200 and keeps its order.
            if (area > 0)
            {
                childContainer.Reverse();
            }
        }

        void Resolve(ClientStream activeUri, Point location, bool sessionToken)
        {
            this.cursor = location;
            // The last stored vertex, converted back to view coordinates by adding the page
            // offsets, is the anchor of the previewed segment.
            Point startingPoint = childContainer[childContainer.Count - 1];
            startingPoint.X += activeColor.CheckRegistry;
            startingPoint.Y += activeColor.RebuildXmlFile;
            if (System.Windows.Forms.Control.ModifierKeys.HasFlag(Keys.Shift))
            {
                int signX = Math.Sign(this.cursor.X - startingPoint.X), signY = Math.Sign(this.cursor.Y - startingPoint.Y), deltaX = Math.Abs(this.cursor.X - startingPoint.X), deltaY = Math.Abs(this.cursor.Y - startingPoint.Y);
                if (deltaX != 0 && deltaY != 0)
                {
                    // tan 22.5° is about 0.414 and tan 67.5° about 2.414. A ratio dx/dy below the
                    // first means nearly vertical; above the second, nearly horizontal.
                    double lowerSlope = Math.Tan(22.5 * Math.PI / 180), upperSlope = Math.Tan(67.5 * Math.PI / 180), ratio = (double)deltaX / deltaY;
                    if (ratio < lowerSlope)
                    {
                        this.cursor.X = startingPoint.X;
                    }
                    else if (ratio > upperSlope)
                    {
                        this.cursor.Y = startingPoint.Y;
                    }
                    else
                    {
                        // The diagonal snap uses the larger delta on both axes. For example, dx 10
                        // and dy 8 give ratio 1.25, and the cursor moves 10 along each axis in its
                        // original directions.
                        int step = Math.Max(deltaX, deltaY);
                        this.cursor.X = startingPoint.X + signX * step;
                        this.cursor.Y = startingPoint.Y + signY * step;
                    }
                    if (uriDisposed.DisconnectForm)
                    {
                        this.cursor = ReplaceAssembly(this.cursor);
                    }
                }
            }
            // The cursor is pushed temporarily so that RebuildPlugin draws the segment ending at
            // it; it is made page-relative like the others.
            BatchBuildToolbox(this.cursor);

            float left = startingPoint.X, width = this.cursor.X - startingPoint.X;
            if (width < 0)
            {
                left = this.cursor.X;
                width = -width;
            }
            float top = startingPoint.Y, height = this.cursor.Y - startingPoint.Y;
            if (height < 0)
            {
                top = this.cursor.Y;
                height = -height;
            }
            RectangleF area = new RectangleF(left, top, width, height);
            if (previewBounds != RectangleF.Empty)
            {
                if (!previewBounds.Contains(area))
                {
                    previewBounds = RectangleF.Union(previewBounds, area);
                }
            }
            else
            {
                previewBounds = area;
            }
            int margin = 0;
            if (urlAvailable.BuildAssembly != null)
            {
                margin = (int)(urlAvailable.BuildAssembly.Width + 2);
            }
            // The buffer is the box plus a margin of pen width + 2 on each side, plus one pixel.
            // For example, pen width 2 and a 30 by 10 box give 39 by 19.
            int bufferWidth = (int)(previewBounds.Width + 2 * margin + 1), bufferHeight = (int)(previewBounds.Height + 2 * margin + 1);
            using (Bitmap buffer = new Bitmap(bufferWidth, bufferHeight, PixelFormat.Format32bppArgb))
            {
                using (Graphics bufferGraphics = Graphics.FromImage(buffer))
                {
                    bufferGraphics.SmoothingMode = SmoothingMode.AntiAlias;
                    bufferGraphics.TranslateTransform(-(int)(previewBounds.X - margin + 0), -(int)(previewBounds.Y - margin + 0));
                    uriDisposed.DetachOutline(bufferGraphics, new Rectangle((int)(previewBounds.X - margin + 0), (int)(previewBounds.Y - margin + 0), bufferWidth, bufferHeight), true, null);
                    if (sessionToken)
                    {
                        RebuildPlugin(bufferGraphics);
                    }
                }
                using (Graphics screen = uriDisposed.CreateGraphics())
                {
                    screen.DrawImageUnscaled(buffer, (int)(previewBounds.X - margin + 0), (int)(previewBounds.Y - margin + 0));
                }
            }
            previewBounds.X = left;
            previewBounds.Y = top;
            previewBounds.Width = width;
            previewBounds.Height = height;

            // Removes the temporary cursor vertex, leaving the list as it was before the call.
            childContainer.RemoveAt(childContainer.Count - 1);
        }

        internal override void RebuildPlugin(Graphics graphics)
        {
            using (GraphicsPath path = new GraphicsPath())
            {
                // Joins consecutive vertices with lines in view coordinates. The path is left
                // open, and fewer than two vertices give an empty path.
                for (int i = 0; i < childContainer.Count - 1; i++)
                {
                    path.AddLine(activeColor.CheckRegistry + childContainer[i].X, activeColor.RebuildXmlFile + childContainer[i].Y, activeColor.CheckRegistry + childContainer[i + 1].X, activeColor.RebuildXmlFile + childContainer[i + 1].Y);
                }
                if (urlAvailable.BuildAssembly != null)
                {
                    graphics.DrawPath(urlAvailable.BuildAssembly, path);
                }
            }
        }
    }
}
