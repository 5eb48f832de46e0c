/*
 * Menu item that draws itself as a swatch of the colour given at construction, painted over the
 * standard item rendering.
 */
using System.Windows.Forms;
using System.Drawing;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ConditionContext : ToolStripMenuItem
    {
        private Color _color;

        internal ConditionContext(Color color)
        {
            _color = color;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // When Selected matches the looked-up value, the background is cleared, wiping what
            // base.OnPaint drew.
            if ((this.Selected ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(78781))
            {
                e.Graphics.Clear(this.BackColor);
            }
            using (SolidBrush brush = new SolidBrush(_color))
            {
                // The swatch fills the clip rectangle inset by looked-up offsets, so its size
                // follows the area being repainted.
                e.Graphics.FillRectangle(
                    brush,
                    e.ClipRectangle.Left + LineTableEditorAttribute.AllocateDockingPane(78785),
                    e.ClipRectangle.Top + LineTableEditorAttribute.AllocateDockingPane(78789),
                    e.ClipRectangle.Width - LineTableEditorAttribute.AllocateDockingPane(78793),
                    e.ClipRectangle.Height - LineTableEditorAttribute.AllocateDockingPane(78797)
                );
            }
        }
    }
}
