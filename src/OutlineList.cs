/*
 * Text box menu item bound to a panel. When the panel is a FunctionManager, the box shows its
 * RebuildXmlFile value on creation and writes the text back on losing focus, so edits apply only
 * then.
 */
using System;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class OutlineList : ToolStripTextBox
    {
        private GroupList _panel;

        internal OutlineList(GroupList panel)
        {
            _panel = panel;
            // Casting through object lets the as-test compile whatever the static types are.
            // Panels of other types get an empty box and no write-back.
            FunctionManager viewer = (object)panel as FunctionManager;
            if (viewer != null)
            {
                TextBox.Text = viewer.RebuildXmlFile;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A matching selected state clears the base rendering.
            if ((this.Selected ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(78801))
            {
                e.Graphics.Clear(this.BackColor);
            }
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            FunctionManager viewer = (object)_panel as FunctionManager;
            if (viewer != null)
            {
                viewer.RebuildXmlFile = TextBox.Text;
            }
        }
    }
}
