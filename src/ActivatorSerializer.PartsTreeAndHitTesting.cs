/*
 * Fills and reacts to the DevExpress tree views of this user control. It also does geometry over
 * content items: it builds a bounding rectangle from a set of points and collects the PaneTree
 * items under a given point. ReplaceOptions and SearchToolbox turn a PaneTree hierarchy into
 * TreeList nodes, labelled and iconed by each item's LoadDirectory kind, with each item stored as
 * its node's Tag. The focus and link handlers read those Tags back and pass the chosen item, or a
 * layout derived from it, to sessionToken and ResourceAttribute.ListImage. ExitNetwork walks the
 * same hierarchy under firstNames to hit-test coordinates.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class ActivatorSerializer : XtraUserControl
    {
        /// <summary>
        /// Finds the bounds in one pass, tracking the smallest and largest AllocateDockingPane (x)
        /// and DisconnectFile (y) values, and returns them as origin plus width and height. The
        /// starting bounds come from lookups, so an empty array yields a rectangle built from those
        /// values alone. Example: points (1,5) and (4,2), with starting bounds that do not already
        /// enclose them, give (1, 2, 3, 3).
        /// </summary>
        private ProcessLayout TestRegistry(XmlFileLoader[] items)
        {
            double minX = LineTableEditorAttribute.BuildAssembly(10636);
            double maxX = LineTableEditorAttribute.BuildAssembly(10644);
            double minY = LineTableEditorAttribute.BuildAssembly(10652);
            double maxY = LineTableEditorAttribute.BuildAssembly(10660);
            for (int index = LineTableEditorAttribute.AllocateDockingPane(10668); index < items.Length; index += LineTableEditorAttribute.AllocateDockingPane(10672))
            {
                if (items[index].AllocateDockingPane < minX)
                {
                    minX = items[index].AllocateDockingPane;
                }
                if (items[index].AllocateDockingPane > maxX)
                {
                    maxX = items[index].AllocateDockingPane;
                }
                if (items[index].DisconnectFile < minY)
                {
                    minY = items[index].DisconnectFile;
                }
                if (items[index].DisconnectFile > maxY)
                {
                    maxY = items[index].DisconnectFile;
                }
            }
            return new ProcessLayout(minX, minY, maxX - minX, maxY - minY);
        }

        /// <summary>
        /// The focused node's Tag is the search key and the editor's value is the text to find
        /// under the root node supplied for activeUri.SelectServer. A matching node is expanded or
        /// collapsed by a looked-up flag, then passed to RemoveBookmark.
        /// </summary>
        private void OrderEditor(object sender, OpenLinkEventArgs e)
        {
            if (generatorMap.FocusedNode != null && generatorMap.FocusedNode.Tag != null)
            {
                var key = generatorMap.FocusedNode.Tag.ToString();
                TreeListNode rootNode = ResourceAttribute.ListImage.BatchBuildToolbox(activeUri.SelectServer);
                if (rootNode != null)
                {
                    TreeListNode foundNode = ResourceAttribute.ListImage.EnableTemplate(rootNode, key, e.EditValue.ToString());
                    if (foundNode != null)
                    {
                        foundNode.Expanded = LineTableEditorAttribute.AllocateDockingPane(10688) != 0;
                        ResourceAttribute.ListImage.RemoveBookmark(foundNode);
                    }
                }
            }
            // Runs on every path, so the Handled flag is set even when no node was found.
            e.Handled = LineTableEditorAttribute.AllocateDockingPane(10692) != 0;
        }

        private void EnableActivity(object sender, FocusedNodeChangedEventArgs e)
        {
            ReduceMenuItem(e.Node);
        }

        /// <summary>
        /// A null node does nothing. A tagged node's Tag is turned into a layout by SplitDrive. An
        /// untagged node clears generatorMap instead and sends a null layout to sessionToken.
        /// </summary>
        private void ReduceMenuItem(TreeListNode node)
        {
            if (node == null)
            {
                return;
            }
            ProcessLayout layout = null;
            if (node.Tag != null)
            {
                layout = SplitDrive(node.Tag as PaneTree);
            }
            else
            {
                generatorMap.Nodes.Clear();
            }

            sessionToken.EnableTemplate(layout);
        }

        /// <summary>
        /// Clears before adding, so repeated calls replace the tree instead of duplicating nodes.
        /// BeginUnboundLoad and EndUnboundLoad batch all additions into one update.
        /// </summary>
        private void ReplaceOptions(TreeList tree, IList<PaneTree> items,
            bool recursive)
        {
            tree.BeginUnboundLoad();
            tree.Nodes.Clear();
            for (int index = LineTableEditorAttribute.AllocateDockingPane(10696); index < items.Count; index += LineTableEditorAttribute.AllocateDockingPane(10700))
            {
                SearchToolbox(tree, null, items[index], recursive);
            }
            tree.EndUnboundLoad();
        }

        /// <summary>
        /// Chooses the label format and state image from the item's kind. A kind not listed here
        /// leaves the text empty and keeps the default image index. Each case casts with "as", so
        /// it expects the item's runtime type to match its kind.
        /// </summary>
        private void SearchToolbox(TreeList tree, TreeListNode parentNode, PaneTree item, bool recursive)
        {
            var text = "";
            int imageIndex = LineTableEditorAttribute.AllocateDockingPane(10704);
            switch (item.LoadDirectory)
            {
                case NodeSettings.activeUri:
                    var fontItem = item as ProcessOptions;
                    text = string.Format(ToolboxStream.ListImage(15492), FreeOutline(fontItem));
                    imageIndex = LineTableEditorAttribute.AllocateDockingPane(10708);
                    break;
                case NodeSettings.firstNames:
                    text = ToolboxStream.ListImage(15525) + item.ToString();
                    imageIndex = LineTableEditorAttribute.AllocateDockingPane(10712);
                    break;
                case NodeSettings.sessionToken:
                    var pdfItem = item as EmulatorScope;
                    text = string.Format(ToolboxStream.ListImage(15538), pdfItem.SearchToolbox.CloseXmlFile, pdfItem.SearchToolbox.DeleteConfig, pdfItem.SearchToolbox.ExitMemory);
                    imageIndex = LineTableEditorAttribute.AllocateDockingPane(10716);
                    break;
                case NodeSettings.outputAvailable:
                    var folderItem = item as DriveContext;
                    var format = ToolboxStream.ListImage(15585);
                    // Chooses an extra format piece by comparing the child count with a looked-up
                    // value. The finished format is then filled with the folder's TestRegistry
                    // value and its child count.
                    if ((folderItem.EnableActivity.Count == LineTableEditorAttribute.AllocateDockingPane(10720) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(10724))
                    {
                        format += ToolboxStream.ListImage(4908);
                    }
                    format += ToolboxStream.ListImage(5000);
                    text = string.Format(format, folderItem.TestRegistry, folderItem.EnableActivity.Count);
                    imageIndex = LineTableEditorAttribute.AllocateDockingPane(10728);
                    break;
                case NodeSettings.categoryAvailable:
                    var folderEntry = item as WindowHelper;
                    text = string.Format(ToolboxStream.ListImage(15644), folderEntry.DisposeProject);
                    imageIndex = LineTableEditorAttribute.AllocateDockingPane(10732);
                    break;
            }
            var values = new object[LineTableEditorAttribute.AllocateDockingPane(10736)];
            values[LineTableEditorAttribute.AllocateDockingPane(10740)] = text;
            // The item goes in as the node's Tag, which the focus handlers and OrderEditor later
            // read back.
            var node = tree.AppendNode(values, parentNode, item);
            node.StateImageIndex = imageIndex;
            var folder = item as DriveContext;
            // Without the recursive flag, a folder appears with no child nodes.
            if (folder != null && recursive)
            {
                for (int index = LineTableEditorAttribute.AllocateDockingPane(10744); index < folder.EnableActivity.Count; index += LineTableEditorAttribute.AllocateDockingPane(10748))
                {
                    SearchToolbox(tree, node, folder.EnableActivity[index], recursive);
                }
            }
        }

        /// <summary>
        /// Returns an empty list when firstNames is null. Otherwise every item whose FreeSolution
        /// contains the point is gathered.
        /// </summary>
        private List<PaneTree> DisableFunction(double x, double y)
        {
            var result = new List<PaneTree>();
            if (firstNames != null)
            {
                ExitNetwork(firstNames, x, y, result);
            }
            return result;
        }

        /// <summary>
        /// Depth-first walk in which each item is tested before its children. A folder's children
        /// are searched whether or not the folder itself was hit, so a child can match on its own.
        /// The results come back in pre-order.
        /// </summary>
        private void ExitNetwork(IList<PaneTree> items, double x, double y,
            List<PaneTree> result)
        {
            for (int index = LineTableEditorAttribute.AllocateDockingPane(10768); index < items.Count; index += LineTableEditorAttribute.AllocateDockingPane(10776))
            {
                if (items[index].FreeSolution.CloseReference(x, y))
                {
                    result.Add(items[index]);
                }
                if (items[index].LoadDirectory == NodeSettings.outputAvailable)
                {
                    ExitNetwork((items[index] as DriveContext).EnableActivity, x, y, result);
                }
            }
        }

        private void EditIcon(object sender, ItemClickEventArgs e)
        {
            // Rebuilds fontCollection from firstNames only when the button's Down state matches
            // the looked-up value. The recursive flag also comes from a lookup.
            if ((addressHandle.Down ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(10780))
            {
                ReplaceOptions(fontCollection, firstNames, LineTableEditorAttribute.AllocateDockingPane(10784) != 0);
            }
        }

        private void SelectServer(object sender, FocusedNodeChangedEventArgs e)
        {
            if (e.Node == null)
            {
                return;
            }
            // A Tag that is not a ConditionService reaches BatchBuildToolbox as null.
            sessionToken.BatchBuildToolbox(e.Node.Tag as ConditionService);
        }

        protected override void Dispose(bool disposing)
        {
            // outputAvailable is disposed only on an explicit Dispose, not from a finalizer. It is
            // released before the base control cleans up.
            if (disposing && outputAvailable != null)
            {
                outputAvailable.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
