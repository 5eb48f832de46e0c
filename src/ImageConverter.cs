/*
 * Implements a click tool. On left-button release over a page, it builds a StoreTree annotation at
 * the click point, styles it from the view's EnableForm brush and pen, and passes it to HideQueue.
 * Press and move do nothing.
 */
using System.Windows.Forms;
using System.Drawing;

namespace IXVAVIK.Applications.PDFXplorer
{
    class ImageConverter : ConfigSet
    {
        ToolboxHelper style;

        internal ImageConverter(TreeNodeContext context) : base(context)
        {
            style = context.EnableForm;
        }

        internal override bool LoadDirectory(Point location, MouseButtons buttons)
        {
            return buttons == MouseButtons.Left;
        }

        internal override void RebuildCondition(ClientStream page, Point location, MouseButtons buttons)
        {
        }

        internal override void ConnectFunction(ClientStream page, Point location, MouseButtons buttons)
        {
        }

        internal override void ToggleReference(ClientStream page, Point location, MouseButtons buttons)
        {
            if (page != null)
            {
                activeColor = page;
                StoreTree node = new StoreTree();
                // The click coordinates go through the page's RemoveBookmark, and the result is
                // stored on the node.
                node.UpdateActivity = activeColor.RemoveBookmark(location.X, location.Y);
                SolidBrush solidBrush = style.AllocateSymbol;
                if (solidBrush != null)
                {
                    node.RegisterEditor = new OptionsQueue(solidBrush.Color.R, solidBrush.Color.G, solidBrush.Color.B);
                    if (solidBrush.Color.A < 255)
                    {
                        node.RegisterContext = solidBrush.Color.A / 255f;
                    }
                }
                Pen pen = style.BuildAssembly;
                if (pen != null)
                {
                    node.BuildLine = new OptionsQueue(pen.Color.R, pen.Color.G, pen.Color.B);
                    // Pen opacity is set even when the pen is opaque, and it replaces any value
                    // taken from a translucent brush; for example, alpha 255 gives 1.
                    node.RegisterContext = pen.Color.A / 255f;
                }
                HideQueue(node);
            }
        }
    }
}
