/*
 * Menu item that previews a dash style by drawing a horizontal sample line in that style; the
 * style is fixed at construction.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ControlSerializer : ToolStripMenuItem
    {
        private DashStyle _dashStyle;

        internal ControlSerializer(DashStyle dashStyle)
        {
            _dashStyle = dashStyle;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // On a match of the selected state, the base rendering is wiped to the back colour
            // before the line is drawn.
            if ((this.Selected ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(78713))
            {
                e.Graphics.Clear(this.BackColor);
            }
            // The pen colour comes from three looked-up RGB components and its width from a
            // looked-up floating value. The using block disposes the pen after drawing.
            using (Pen pen = new Pen(Color.FromArgb(LineTableEditorAttribute.AllocateDockingPane(78717), LineTableEditorAttribute.AllocateDockingPane(78721), LineTableEditorAttribute.AllocateDockingPane(78725)), LineTableEditorAttribute.FormatNetwork(78729)))
            {
                pen.DashStyle = _dashStyle;
                // Both ends share the same y, a fraction of the clip height, so the line is
                // horizontal. It runs from the left edge plus an inset to the right edge minus an
                // inset.
                e.Graphics.DrawLine(
                    pen,
                    e.ClipRectangle.Left + LineTableEditorAttribute.AllocateDockingPane(78733),
                    e.ClipRectangle.Height / LineTableEditorAttribute.AllocateDockingPane(78737),
                    e.ClipRectangle.Right - LineTableEditorAttribute.AllocateDockingPane(78741),
                    e.ClipRectangle.Height / LineTableEditorAttribute.AllocateDockingPane(78745)
                );
            }
        }
    }
}
