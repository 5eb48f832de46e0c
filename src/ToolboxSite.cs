/*
 * Menu item that paints itself entirely. It draws a pale highlight box when selected, a submenu
 * arrow when it has children, and its image centred in the area left of the arrow. ActionManager
 * uses it for its context menu entries.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ToolboxSite : ToolStripMenuItem
    {
        /// <summary>
        /// True makes the image area span the whole width. False gives the image a fraction of the
        /// width and leaves the rest for the arrow.
        /// </summary>
        private Boolean _fixedWidth;

        internal ToolboxSite()
        {
            this.DisplayStyle = (ToolStripItemDisplayStyle)LineTableEditorAttribute.AllocateDockingPane(78865);
            this.ImageScaling = (ToolStripItemImageScaling)LineTableEditorAttribute.AllocateDockingPane(78869);
        }

        internal ToolboxSite(Boolean fixedWidth)
            : this()
        {
            _fixedWidth = fixedWidth;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // base.OnPaint is never called, so none of the standard rendering appears. The
            // background is cleared on every paint.
            e.Graphics.Clear(this.BackColor);
            Int32 menu;
            if (this.Selected)
            {
                Rectangle rect = new Rectangle(e.ClipRectangle.Left + LineTableEditorAttribute.AllocateDockingPane(78829), e.ClipRectangle.Top, e.ClipRectangle.Width - LineTableEditorAttribute.AllocateDockingPane(78833), e.ClipRectangle.Height - LineTableEditorAttribute.AllocateDockingPane(78837));
                // Lightening the highlight colour twice gives a pale fill, which is then outlined
                // in the full highlight colour.
                Color color = ControlPaint.LightLight(ControlPaint.LightLight(SystemColors.MenuHighlight));
                using (SolidBrush brush = new SolidBrush(color))
                {
                    e.Graphics.FillRectangle(brush, rect);
                }
                e.Graphics.DrawRectangle(SystemPens.MenuHighlight, rect);
            }
            // menu is the width of the image area and suite is the remainder, which holds the
            // arrow. With _fixedWidth set, suite is 0.
            menu = _fixedWidth
                ? e.ClipRectangle.Width
                : LineTableEditorAttribute.AllocateDockingPane(78841) * e.ClipRectangle.Width / LineTableEditorAttribute.AllocateDockingPane(78845);
            Int32 suite = e.ClipRectangle.Width - menu;
            if (this.HasDropDownItems)
            {
                Rectangle rect = new Rectangle(e.ClipRectangle.X + menu, e.ClipRectangle.Top, suite, e.ClipRectangle.Height);
                this.Owner.Renderer.DrawArrow(new ToolStripArrowRenderEventArgs(e.Graphics, this, rect, SystemColors.MenuText, (ArrowDirection)LineTableEditorAttribute.AllocateDockingPane(78849)));
            }
            Int32 methodTree, treeMenu;
            // The image is centred vertically. Horizontally x = (menu + suite / a - image width) /
            // b, where a and b are looked-up values. With _fixedWidth that becomes (width - image
            // width) / b. A null Image throws here.
            methodTree = (e.ClipRectangle.Height - this.Image.Height) / LineTableEditorAttribute.AllocateDockingPane(78853);
            treeMenu = (menu + suite / LineTableEditorAttribute.AllocateDockingPane(78857) - this.Image.Width) / LineTableEditorAttribute.AllocateDockingPane(78861);
            e.Graphics.DrawImageUnscaled(this.Image, treeMenu, methodTree);
        }
    }
}
