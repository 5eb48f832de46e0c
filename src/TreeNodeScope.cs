/*
 * Menu item that draws a count formatted into a label, shifted right by a looked-up offset, in
 * place of the standard text. The count and the display style are set at construction.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class TreeNodeScope : ToolStripMenuItem
    {
        private Int32 _menuCount;

        internal TreeNodeScope(Int32 menuCount)
        {
            _menuCount = menuCount;
            this.DisplayStyle = (ToolStripItemDisplayStyle)LineTableEditorAttribute.AllocateDockingPane(78901);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // When the selected state matches the looked-up value, the base rendering is cleared
            // before the label is drawn.
            if ((this.Selected ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(78873))
            {
                e.Graphics.Clear(this.BackColor);
            }
            Rectangle rect = e.ClipRectangle;
            // Shifting X without shrinking the width pushes the text area past the right edge by
            // the same offset.
            rect.X += LineTableEditorAttribute.AllocateDockingPane(78877);
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(LineTableEditorAttribute.AllocateDockingPane(78881), LineTableEditorAttribute.AllocateDockingPane(78885), LineTableEditorAttribute.AllocateDockingPane(78889))))
            {
                StringFormat format = new StringFormat();
                format.Alignment = (StringAlignment)LineTableEditorAttribute.AllocateDockingPane(78893);
                format.LineAlignment = (StringAlignment)LineTableEditorAttribute.AllocateDockingPane(78897);
                // The count fills the format string's placeholder. The brush colour and both
                // alignments come from looked-up values.
                e.Graphics.DrawString(String.Format(ToolboxStream.ListImage(370021), _menuCount), SystemFonts.MenuFont, brush, rect, format);
            }
        }
    }
}
