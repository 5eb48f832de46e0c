/*
 * Builds the context menu for one explorer tree item and carries out its commands. AllocateSymbol
 * stores the explorer context, the item's ControlToken and the icon scale in fields. It then adds
 * a rotate-clockwise and a rotate-counterclockwise entry, and adds a delete entry only when the
 * explorer's OpenDialog count is above a looked-up threshold. Each entry is a ToolboxSite whose
 * icon comes from FormatIcon and whose Tag array carries the token and a command string. Every
 * entry's Click goes to m_Item_Click, which reads the tag back and either changes the token's
 * FormatTreeNode or asks the explorer to remove the token.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ActionManager
    {
        private const String Rotate90CW = "Rotate90CW";
        private const String Rotate90CCW = "Rotate90CCW";
        private const String Delete = "Delete";
        /// <summary>
        /// Must be set before any entry is built, because each Create method copies its current
        /// value into that entry's tag.
        /// </summary>
        private ControlToken _controlInfo;
        /// <summary>
        /// Read at click time rather than copied into the tags, so a delete acts on the explorer
        /// passed to the most recent AllocateSymbol call.
        /// </summary>
        private TreeNodeContext _explorerInfo;
        /// <summary>
        /// FormatIcon reads this to pick the icon size variant and the bitmap resolution, so it
        /// must be set before the entries are created.
        /// </summary>
        private Int32 _iconScale;

        public ActionManager()
        {
        }

        /// <summary>
        /// The fields are assigned before the Create calls because those calls read _iconScale and
        /// _controlInfo. A new menu is returned on every call.
        /// </summary>
        internal ContextMenuStrip AllocateSymbol(TreeNodeContext explorerInfo, ControlToken controlInfo, Int32 iconScale)
        {
            _iconScale = iconScale;
            _explorerInfo = explorerInfo;
            _controlInfo = controlInfo;
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.ShowCheckMargin = LineTableEditorAttribute.AllocateDockingPane(78609) != 0;
            menu.ShowImageMargin = LineTableEditorAttribute.AllocateDockingPane(78613) != 0;
            CreateRotateClockwiseToolStripMenu(menu);
            CreateRotateCounterClockwiseToolStripMenu(menu);
            if (explorerInfo.OpenDialog.Count > LineTableEditorAttribute.AllocateDockingPane(78617))
            {
                CreateDeleteToolStripMenu(menu);
            }
            return menu;
        }

        private void CreateRotateClockwiseToolStripMenu(ContextMenuStrip menu)
        {
            ToolboxSite item = new ToolboxSite();
            item.Image = FormatIcon(ToolboxStream.ListImage(370715));
            item.Click += new EventHandler(m_Item_Click);
            // The tag holds the token and the command string at looked-up positions, and
            // m_Item_Click reads the same positions, so a change to one layout must be matched in
            // the other.
            Object[] tagArray = new Object[LineTableEditorAttribute.AllocateDockingPane(78621)];
            tagArray[LineTableEditorAttribute.AllocateDockingPane(78625)] = _controlInfo;
            tagArray[LineTableEditorAttribute.AllocateDockingPane(78629)] = ToolboxStream.ListImage(370715);
            item.Tag = tagArray;
            menu.Items.Add(item);
        }

        private void CreateRotateCounterClockwiseToolStripMenu(ContextMenuStrip menu)
        {
            ToolboxSite item = new ToolboxSite();
            item.Image = FormatIcon(ToolboxStream.ListImage(370736));
            item.Click += new EventHandler(m_Item_Click);
            Object[] tagArray = new Object[LineTableEditorAttribute.AllocateDockingPane(78633)];
            tagArray[LineTableEditorAttribute.AllocateDockingPane(78637)] = _controlInfo;
            tagArray[LineTableEditorAttribute.AllocateDockingPane(78641)] = ToolboxStream.ListImage(370736);
            item.Tag = tagArray;
            menu.Items.Add(item);
        }

        private void CreateDeleteToolStripMenu(ContextMenuStrip menu)
        {
            ToolboxSite item = new ToolboxSite();
            item.Image = FormatIcon(ToolboxStream.ListImage(369236));
            item.Click += new EventHandler(m_Item_Click);
            // Same tag layout as the rotate entries; only the command string differs.
            Object[] tagArray = new Object[LineTableEditorAttribute.AllocateDockingPane(78645)];
            tagArray[LineTableEditorAttribute.AllocateDockingPane(78649)] = _controlInfo;
            tagArray[LineTableEditorAttribute.AllocateDockingPane(78653)] = ToolboxStream.ListImage(369236);
            item.Tag = tagArray;
            menu.Items.Add(item);
        }

        private void m_Item_Click(Object sender, EventArgs e)
        {
            // Assumes the sender is a ToolStripItem whose Tag is an array built by the Create
            // methods; any other sender leaves item or tagArray null and the next access throws.
            ToolStripItem item = sender as ToolStripItem;
            Object[] tagArray = item.Tag as Object[];
            ControlToken controlInfo = tagArray[LineTableEditorAttribute.AllocateDockingPane(78657)] as ControlToken;
            String command = tagArray[LineTableEditorAttribute.AllocateDockingPane(78661)] as String;
            Object resources = tagArray[LineTableEditorAttribute.AllocateDockingPane(78665)];
            // The command string also serves as the icon name. Commands are compared by string
            // value, and a command that matches none of the three does nothing.
            if (command == ToolboxStream.ListImage(370715))
            {
                // Clockwise adds a looked-up step to FormatTreeNode, and when the range test
                // matches it subtracts a looked-up amount so the value wraps around.
                Int32 tmp = controlInfo.FormatTreeNode + LineTableEditorAttribute.AllocateDockingPane(78669);
                if ((tmp < LineTableEditorAttribute.AllocateDockingPane(78673) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(78677))
                {
                    tmp -= LineTableEditorAttribute.AllocateDockingPane(78681);
                }
                controlInfo.FormatTreeNode = tmp;
            }
            else if (command == ToolboxStream.ListImage(370736))
            {
                // Counterclockwise subtracts a step, and a result below the lower bound is lifted
                // by the wrap amount so it stays in range.
                Int32 tmp = controlInfo.FormatTreeNode - LineTableEditorAttribute.AllocateDockingPane(78685);
                if (tmp < LineTableEditorAttribute.AllocateDockingPane(78689))
                {
                    tmp += LineTableEditorAttribute.AllocateDockingPane(78693);
                }
                controlInfo.FormatTreeNode = tmp;
            }
            else if (command == ToolboxStream.ListImage(369236))
            {
                // Deletion is handed to the explorer stored in _explorerInfo, passing the token
                // taken from the tag.
                _explorerInfo.SelectPciture(controlInfo);
            }
        }

        /// <summary>
        /// Builds an embedded resource name from a fixed prefix, the icon name, a size suffix
        /// chosen by _iconScale and a fixed ending, then decodes that resource into a Bitmap.
        /// </summary>
        private Bitmap FormatIcon(String icon)
        {
            String path = ToolboxStream.ListImage(370511);
            // Three size brackets: below the first threshold, below the second, and at or above
            // the second. The first branch repeats the default assigned above.
            if (_iconScale < LineTableEditorAttribute.AllocateDockingPane(78697))
            {
                path = ToolboxStream.ListImage(370511);
            }
            else if (_iconScale < LineTableEditorAttribute.AllocateDockingPane(78701))
            {
                path = ToolboxStream.ListImage(370518);
            }
            else
            {
                path = ToolboxStream.ListImage(370525);
            }
            icon = icon + path + ToolboxStream.ListImage(370532);
            // A name that matches no embedded resource yields a null stream, and Image.FromStream
            // then throws.
            using (Stream resourceStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(ToolboxStream.ListImage(370541) + icon))
            {
                // The reported DPI grows in proportion to _iconScale, so the same pixel image
                // declares a different resolution at each scale.
                Single density = LineTableEditorAttribute.AllocateDockingPane(78705) * _iconScale / LineTableEditorAttribute.AllocateDockingPane(78709);
                Bitmap bitmap = (Bitmap)Image.FromStream(resourceStream);
                bitmap.SetResolution(density, density);
                return bitmap;
            }
        }
    }
}
