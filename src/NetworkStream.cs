/*
 * Menu item that paints a fixed text label in the menu font, with its colour and alignment taken
 * from looked-up values.
 */
using System.Windows.Forms;
using System.Drawing;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class NetworkStream : ToolStripMenuItem
    {
        internal NetworkStream()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // When the selected state matches, the base rendering is cleared so only the label
            // remains.
            if ((this.Selected ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(78805))
            {
                e.Graphics.Clear(this.BackColor);
            }
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(LineTableEditorAttribute.AllocateDockingPane(78809), LineTableEditorAttribute.AllocateDockingPane(78813), LineTableEditorAttribute.AllocateDockingPane(78817))))
            {
                StringFormat format = new StringFormat();
                format.Alignment = (StringAlignment)LineTableEditorAttribute.AllocateDockingPane(78821);
                format.LineAlignment = (StringAlignment)LineTableEditorAttribute.AllocateDockingPane(78825);
                // The text is laid out inside the clip rectangle, so its alignment is relative to
                // the area being repainted.
                e.Graphics.DrawString(ToolboxStream.ListImage(370759), SystemFonts.MenuFont, brush, e.ClipRectangle, format);
            }
        }
    }
}
