/*
 * Menu item that draws a label built from a format string and the index given at construction,
 * shifted right by a looked-up offset. The display style is set in the constructor.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class PackageContext : ToolStripMenuItem
    {
        private Int32 _iconIndex;

        internal PackageContext(Int32 iconIndex)
        {
            _iconIndex = iconIndex;
            this.DisplayStyle = (ToolStripItemDisplayStyle)LineTableEditorAttribute.AllocateDockingPane(78777);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // When the selected state matches the looked-up value, the base rendering is cleared
            // before the label is drawn.
            if ((this.Selected ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(78749))
            {
                e.Graphics.Clear(this.BackColor);
            }
            Rectangle rect = e.ClipRectangle;
            // Only X moves and the width is unchanged, so the text area extends past the right
            // edge by the same offset.
            rect.X = rect.X + LineTableEditorAttribute.AllocateDockingPane(78753);
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(LineTableEditorAttribute.AllocateDockingPane(78757), LineTableEditorAttribute.AllocateDockingPane(78761), LineTableEditorAttribute.AllocateDockingPane(78765))))
            {
                StringFormat format = new StringFormat();
                format.Alignment = (StringAlignment)LineTableEditorAttribute.AllocateDockingPane(78769);
                format.LineAlignment = (StringAlignment)LineTableEditorAttribute.AllocateDockingPane(78773);
                // The index fills the format string's placeholder. The colour and alignment are
                // looked up as in the other custom items.
                e.Graphics.DrawString(String.Format(ToolboxStream.ListImage(14129), _iconIndex), SystemFonts.MenuFont, brush, rect, format);
            }
        }
    }
}
