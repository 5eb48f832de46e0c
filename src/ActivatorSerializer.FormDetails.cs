/*
 * Builds a tree-list breakdown of one DriveContext in generatorMap and returns the ProcessLayout
 * looked up from that context's loaders. CloseXmlFile first gets a ProcessLayout from TestRegistry
 * and a FileEditor from RebuildBuilder. It then appends top-level groups for the FileEditor and
 * layout values, for the four loaders both after QuoteEmulator and as given, for the six
 * RebuildCondition values, and for a few single-value rows. Every label and format pattern comes
 * from ToolboxStream.ListImage. All appends sit between BeginUnboundLoad and EndUnboundLoad so the
 * control takes the nodes as one batch.
 */
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;

namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class ActivatorSerializer : XtraUserControl
    {
        /// <summary>
        /// Fills generatorMap without clearing it first, so each call adds its roots after any
        /// existing ones. With four loaders and a non-empty BuildSymbol it adds six top-level roots
        /// and 31 nodes in all: 11 under the first root, 11 under the loader root, 7 for the
        /// condition group, plus 3 single rows.
        /// </summary>
        private ProcessLayout CloseXmlFile(DriveContext activeUri)
        {
            // Opens the unbound-load batch that EndUnboundLoad closes at the end of the method, so
            // the nodes below are added as one update.
            generatorMap.BeginUnboundLoad();

            // The ProcessLayout from here is also the return value, so callers receive the same
            // object whose values are shown in the second group.
            ProcessLayout activeAttachment = TestRegistry(activeUri.ReduceMenuItem);
            FileEditor arrMain = RebuildBuilder(activeAttachment);

            // A null parent makes this a top-level node, and the two-element array fills the row's
            // two columns, label then value.
            TreeListNode set = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13451), ToolboxStream.ListImage(13464) }, null);

            // The parent row shows all four FileEditor values in one four-slot pattern, and the
            // four children below repeat them one per row.
            string test = string.Format(ToolboxStream.ListImage(13471), arrMain.AllocateDockingPane, arrMain.DisconnectFile, arrMain.BuildAssembly, arrMain.AllocateSymbol);
            var sourcePath = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13578), test }, set);
            // Each child uses the one-slot pattern 13592 on the same FileEditor member that fills
            // the matching slot of the parent summary.
            var result = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13585), string.Format(ToolboxStream.ListImage(13592), arrMain.AllocateDockingPane) }, sourcePath);
            var arrForget = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13617), string.Format(ToolboxStream.ListImage(13592), arrMain.DisconnectFile) }, sourcePath);
            var sword = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13624), string.Format(ToolboxStream.ListImage(13592), arrMain.BuildAssembly) }, sourcePath);
            var map = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13631), string.Format(ToolboxStream.ListImage(13592), arrMain.AllocateSymbol) }, sourcePath);

            string sub = ToolboxStream.ListImage(13471);
            // Because the array is passed as the params argument, its order sets the slots:
            // FormatNetwork fills {0}, BuildAssembly {1}, AllocateSymbol {2}, ShowToolbox {3}.
            object[] junk = { activeAttachment.FormatNetwork, activeAttachment.BuildAssembly, activeAttachment.AllocateSymbol, activeAttachment.ShowToolbox };
            string composer = string.Format(sub, junk);

            // This second branch hangs under the same root as the FileEditor branch, giving the
            // root two four-child branches.
            var reportDir = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13638), composer }, set);
            var collapseSearch = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13653), string.Format(ToolboxStream.ListImage(13592), activeAttachment.FormatNetwork) }, reportDir);
            var correct = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13662), string.Format(ToolboxStream.ListImage(13592), activeAttachment.BuildAssembly) }, reportDir);
            var componentStore = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13669), string.Format(ToolboxStream.ListImage(13592), activeAttachment.AllocateSymbol) }, reportDir);
            var disable = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13680), string.Format(ToolboxStream.ListImage(13592), activeAttachment.ShowToolbox) }, reportDir);

            // Whether the first root opens expanded depends only on the value returned for 9484
            // being nonzero.
            set.Expanded = LineTableEditorAttribute.AllocateDockingPane(9484) != 0;

            // Indexes 0 to 3 are read with no length check, so fewer than four loaders throws
            // IndexOutOfRangeException before the loader root is added. Extra loaders get no row
            // of their own but stay in the array passed to ClientResolver.
            XmlFileLoader[] loaders = activeUri.ReduceMenuItem;
            // this.activeUri is the class field, not the parameter of the same name, so the
            // mapping comes from the control's own context.
            XmlFileLoader first = this.activeUri.QuoteEmulator(loaders[0]);
            XmlFileLoader second = this.activeUri.QuoteEmulator(loaders[1]);
            XmlFileLoader third = this.activeUri.QuoteEmulator(loaders[2]);
            XmlFileLoader fourth = this.activeUri.QuoteEmulator(loaders[3]);

            TreeListNode resolvedRoot = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14193), ToolboxStream.ListImage(13464) }, null);

            // One eight-slot pattern lists two values from each of the four mapped loaders, in
            // loader order.
            string resolvedText = string.Format(ToolboxStream.ListImage(14208), first.AllocateDockingPane, first.DisconnectFile, second.AllocateDockingPane, second.DisconnectFile, third.AllocateDockingPane, third.DisconnectFile, fourth.AllocateDockingPane, fourth.DisconnectFile);
            // The third AppendNode argument becomes the node's tag. The parent holds a
            // ClientResolver over the whole array, and each child holds one over its single
            // loader.
            var resolvedPath = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13578), resolvedText }, resolvedRoot, new ClientResolver(loaders));
            generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(6461), string.Format(ToolboxStream.ListImage(14436), first.AllocateDockingPane, first.DisconnectFile) }, resolvedPath, new ClientResolver(loaders[0]));
            generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14491), string.Format(ToolboxStream.ListImage(14436), second.AllocateDockingPane, second.DisconnectFile) }, resolvedPath, new ClientResolver(loaders[1]));
            var resolvedThird = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14498), string.Format(ToolboxStream.ListImage(14436), third.AllocateDockingPane, third.DisconnectFile) }, resolvedPath, new ClientResolver(loaders[2]));
            var resolvedFourth = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14505), string.Format(ToolboxStream.ListImage(14436), fourth.AllocateDockingPane, fourth.DisconnectFile) }, resolvedPath, new ClientResolver(loaders[3]));

            // Same patterns as the mapped branch but read from the loaders as given, so the two
            // sibling rows can be compared value by value.
            string rawText = string.Format(ToolboxStream.ListImage(14208), loaders[0].AllocateDockingPane, loaders[0].DisconnectFile, loaders[1].AllocateDockingPane, loaders[1].DisconnectFile, loaders[2].AllocateDockingPane, loaders[2].DisconnectFile, loaders[3].AllocateDockingPane, loaders[3].DisconnectFile);
            var rawPath = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13638), rawText }, resolvedRoot, new ClientResolver(loaders));
            var rawFirst = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(6461), string.Format(ToolboxStream.ListImage(14436), loaders[0].AllocateDockingPane, loaders[0].DisconnectFile) }, rawPath, new ClientResolver(loaders[0]));
            var rawSecond = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14491), string.Format(ToolboxStream.ListImage(14436), loaders[1].AllocateDockingPane, loaders[1].DisconnectFile) }, rawPath, new ClientResolver(loaders[1]));
            var rawThird = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14498), string.Format(ToolboxStream.ListImage(14436), loaders[2].AllocateDockingPane, loaders[2].DisconnectFile) }, rawPath, new ClientResolver(loaders[2]));
            var rawFourth = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14505), string.Format(ToolboxStream.ListImage(14436), loaders[3].AllocateDockingPane, loaders[3].DisconnectFile) }, rawPath, new ClientResolver(loaders[3]));

            // The loader root's expanded state is decided the same way, by a nonzero value for
            // 9804.
            resolvedRoot.Expanded = LineTableEditorAttribute.AllocateDockingPane(9804) != 0;

            // The six RebuildCondition members fill the pattern in the same order as the six child
            // rows below.
            string conditionText = string.Format(ToolboxStream.ListImage(13693), activeUri.RebuildCondition.AllocateSymbol, activeUri.RebuildCondition.ShowToolbox, activeUri.RebuildCondition.PublishTreeNode, activeUri.RebuildCondition.AttachToolbar, activeUri.RebuildCondition.CloseReference, activeUri.RebuildCondition.FormatTreeNode);
            var conditionNode = generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13853), conditionText }, null);
            generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13860), string.Format(ToolboxStream.ListImage(13592), activeUri.RebuildCondition.AllocateSymbol) }, conditionNode);
            generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13863), string.Format(ToolboxStream.ListImage(13592), activeUri.RebuildCondition.ShowToolbox) }, conditionNode);
            generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13866), string.Format(ToolboxStream.ListImage(13592), activeUri.RebuildCondition.PublishTreeNode) }, conditionNode);
            generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13869), string.Format(ToolboxStream.ListImage(13592), activeUri.RebuildCondition.AttachToolbar) }, conditionNode);
            generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13872), string.Format(ToolboxStream.ListImage(13592), activeUri.RebuildCondition.CloseReference) }, conditionNode);
            generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13875), string.Format(ToolboxStream.ListImage(13592), activeUri.RebuildCondition.FormatTreeNode) }, conditionNode);

            // The row is added only when BuildSymbol differs from the empty string, and it carries
            // a string tag instead of a ClientResolver.
            if (activeUri.ConnectFunction.BuildSymbol != "")
            {
                generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13878), activeUri.ConnectFunction.BuildSymbol }, null, ToolboxStream.ListImage(13925));
            }

            // TestRegistry here is the context's own member, passed directly as the row's value
            // rather than through a format pattern.
            generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14521), activeUri.TestRegistry }, null, ToolboxStream.ListImage(14754));
            generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13669), string.Format(ToolboxStream.ListImage(14967), activeUri.ReduceVector) }, null);
            generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13680), string.Format(ToolboxStream.ListImage(14967), activeUri.OrderEditor) }, null);

            // Closes the batch opened at the start, after the last append.
            generatorMap.EndUnboundLoad();
            return activeAttachment;
        }
    }
}
