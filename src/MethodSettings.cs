/*
 * Draws a filled four-point symbol, either at a given point or centred on a rectangle taken from
 * an array. Both BuildSymbol overrides build the outline with DeleteIcon and fill it with the
 * ToolboxHelper brush. They stroke it with the helper's pen only when one is set. The symbol's
 * size comes from the inherited fontCollection value.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class MethodSettings : EmulatorManager
    {
        internal MethodSettings(Int32 index, Int32 length)
            : base(index, length)
        {
        }

        /// <summary>
        /// The point (x, y) becomes the centre of the symbol.
        /// </summary>
        internal override void BuildSymbol(Graphics g, Int32 x, Int32 y, ToolboxHelper info)
        {
            using (GraphicsPath path = DeleteIcon(x, y))
            {
                g.FillPath(info.ShowToolbox, path);
                // A null pen means the symbol is filled only, with no outline.
                if (info.BuildAssembly != null)
                {
                    g.DrawPath(info.BuildAssembly, path);
                }
            }
        }

        internal override void BuildSymbol(Graphics g, Rectangle[] icon, ToolboxHelper info)
        {
            // The centre is a rectangle's X plus its Width divided by a looked-up value, and its Y
            // plus its Height likewise. An empty or too-short array throws here.
            using (GraphicsPath path = DeleteIcon(icon[LineTableEditorAttribute.AllocateDockingPane(78905)].X + icon[LineTableEditorAttribute.AllocateDockingPane(78909)].Width / LineTableEditorAttribute.AllocateDockingPane(78913), icon[LineTableEditorAttribute.AllocateDockingPane(78917)].Y + icon[LineTableEditorAttribute.AllocateDockingPane(78921)].Height / LineTableEditorAttribute.AllocateDockingPane(78925)))
            {
                g.FillPath(info.ShowToolbox, path);
                if (info.BuildAssembly != null)
                {
                    g.DrawPath(info.BuildAssembly, path);
                }
            }
        }

        /// <summary>
        /// The four assigned points sit above, right of, below and left of (x, y), each offset by
        /// fontCollection divided by a looked-up value. With offsets of 5 and centre (10, 10) they
        /// are (10, 5), (15, 10), (10, 15) and (5, 10). The caller disposes the returned path.
        /// </summary>
        private GraphicsPath DeleteIcon(Int32 x, Int32 y)
        {
            GraphicsPath path = new GraphicsPath();
            path.StartFigure();
            Point[] points = new Point[LineTableEditorAttribute.AllocateDockingPane(78929)];
            points[LineTableEditorAttribute.AllocateDockingPane(78933)] = new Point(x, y - fontCollection / LineTableEditorAttribute.AllocateDockingPane(78937));
            points[LineTableEditorAttribute.AllocateDockingPane(78941)] = new Point(x + fontCollection / LineTableEditorAttribute.AllocateDockingPane(78945), y);
            points[LineTableEditorAttribute.AllocateDockingPane(78949)] = new Point(x, y + fontCollection / LineTableEditorAttribute.AllocateDockingPane(78953));
            points[LineTableEditorAttribute.AllocateDockingPane(78957)] = new Point(x - fontCollection / LineTableEditorAttribute.AllocateDockingPane(78961), y);
            path.AddLines(points);
            // Joins the last point back to the first so DrawPath strokes a closed outline.
            path.CloseFigure();
            return path;
        }
    }
}
