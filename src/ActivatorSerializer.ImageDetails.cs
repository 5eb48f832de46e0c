/*
 * Fills the DevExpress tree list generatorMap with rows describing an EmulatorScope, each row a
 * two-column array of a caption and a value, with captions and format strings taken from
 * ToolboxStream.ListImage. ExtractActivator makes every addition between BeginUnboundLoad and
 * EndUnboundLoad and builds several root groups in a fixed order, nesting one child row per field
 * under each group's summary row. Values come from the scope's SearchToolbox, RebuildCondition and
 * ConnectFunction members and from what TestRegistry, RebuildBuilder and QuoteEmulator return.
 * Some rows carry a Tag, either a ClientResolver or a string. The method returns what TestRegistry
 * produced.
 */
using DevExpress.XtraTreeList.Nodes;
using System.Windows.Forms;
using IXVAVIK.Applications.PDFXplorer;

namespace IXVAVIK.Applications.PDFXplorer {
    public partial class ActivatorSerializer : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Appends rows to generatorMap without clearing it first, so calling it twice adds a
        /// second copy of every group. The returned value is the same object the second subgroup of
        /// the first group displays.
        /// </summary>
        private ProcessLayout ExtractActivator(EmulatorScope activeUri)
        {
            // Batches the node additions that follow, so the tree takes all of them as one load
            // that ends at the EndUnboundLoad call at the bottom of the method.
            this.generatorMap.BeginUnboundLoad();
            // dependency is derived from the scope's FreeSolution collection, and word is then
            // derived from dependency, so the first group shows a derived value next to its
            // source.
            var  dependency = TestRegistry(activeUri.SearchToolbox.FreeSolution);
            var word = RebuildBuilder(dependency);

            // A null parent makes this a root row. Its Expanded flag is set further down, once its
            // children exist.
            var instance0 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13451), ToolboxStream.ListImage(13464) }, null, null);
            
            var convertor = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13578), string.Format(ToolboxStream.ListImage(13471), word.AllocateDockingPane, word.DisconnectFile, word.BuildAssembly, word.AllocateSymbol) }, instance0, null);
            // Each child row formats a single field with format 13592, and the same format is used
            // for every single-value row in the method.
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13585), string.Format(ToolboxStream.ListImage(13592), word.AllocateDockingPane) }, convertor, null);
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13617), string.Format(ToolboxStream.ListImage(13592), word.DisconnectFile) }, convertor, null);
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13624), string.Format(ToolboxStream.ListImage(13592), word.BuildAssembly) }, convertor, null);
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13631), string.Format(ToolboxStream.ListImage(13592), word.AllocateSymbol) }, convertor, null);
            var builder0 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13638), string.Format(ToolboxStream.ListImage(13471), dependency.FormatNetwork, dependency.BuildAssembly, dependency.AllocateSymbol, dependency.ShowToolbox) }, instance0, null);
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13653), string.Format(ToolboxStream.ListImage(13592), dependency.FormatNetwork) }, builder0, null);
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13662), string.Format(ToolboxStream.ListImage(13592), dependency.BuildAssembly) }, builder0, null);
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13669), string.Format(ToolboxStream.ListImage(13592), dependency.AllocateSymbol) }, builder0, null);
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13680), string.Format(ToolboxStream.ListImage(13592), dependency.ShowToolbox) }, builder0, null);
            // Collapses the first group so only its root row shows until the user expands it.
            instance0.Expanded = false;
            // client must hold at least four entries, because indexes 0 to 3 are read without a
            // check, and fewer entries make the indexing throw.
            var client = activeUri.SearchToolbox.FreeSolution;
            // Each entry is mapped through QuoteEmulator on the control's activeUri field, and the
            // results feed the 13578 subgroup of the second group.
            var scroller = this.activeUri.QuoteEmulator(client[0]);
            var payload = this.activeUri.QuoteEmulator(client[1]);
            var selector = this.activeUri.QuoteEmulator(client[2]);
            var scroller0 = this.activeUri.QuoteEmulator(client[3]);
            var instance1 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14193), ToolboxStream.ListImage(13464) }, null, null);
            // Format 14208 takes eight arguments, an AllocateDockingPane and DisconnectFile pair
            // for each of the four mapped entries in order. The row's Tag wraps the whole client
            // collection in a ClientResolver.
            var format = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13578), string.Format(ToolboxStream.ListImage(14208), scroller.AllocateDockingPane, scroller.DisconnectFile, payload.AllocateDockingPane, payload.DisconnectFile, selector.AllocateDockingPane, selector.DisconnectFile, scroller0.AllocateDockingPane, scroller0.DisconnectFile) }, instance1, new ClientResolver(client));
            // Each child row formats one pair with format 14436 and tags itself with a
            // ClientResolver around the matching unmapped client entry, so the tag always points
            // at the source entry, not the QuoteEmulator result.
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(6461), string.Format(ToolboxStream.ListImage(14436), scroller.AllocateDockingPane, scroller.DisconnectFile) }, format, new ClientResolver(client[0]));
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14491), string.Format(ToolboxStream.ListImage(14436), payload.AllocateDockingPane, payload.DisconnectFile) }, format, new ClientResolver(client[1]));
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14498), string.Format(ToolboxStream.ListImage(14436), selector.AllocateDockingPane, selector.DisconnectFile) }, format, new ClientResolver(client[2]));
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14505), string.Format(ToolboxStream.ListImage(14436), scroller0.AllocateDockingPane, scroller0.DisconnectFile) }, format, new ClientResolver(client[3]));
            var general0 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13638), string.Format(ToolboxStream.ListImage(14208), client[0].AllocateDockingPane, client[0].DisconnectFile, client[1].AllocateDockingPane, client[1].DisconnectFile, client[2].AllocateDockingPane, client[2].DisconnectFile, client[3].AllocateDockingPane, client[3].DisconnectFile) }, instance1, new ClientResolver(client));
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(6461), string.Format(ToolboxStream.ListImage(14436), client[0].AllocateDockingPane, client[0].DisconnectFile) }, general0, new ClientResolver(client[0]));
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14491), string.Format(ToolboxStream.ListImage(14436), client[1].AllocateDockingPane, client[1].DisconnectFile) }, general0, new ClientResolver(client[1]));
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14498), string.Format(ToolboxStream.ListImage(14436), client[2].AllocateDockingPane, client[2].DisconnectFile) }, general0, new ClientResolver(client[2]));
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14505), string.Format(ToolboxStream.ListImage(14436), client[3].AllocateDockingPane, client[3].DisconnectFile) }, general0, new ClientResolver(client[3]));
            instance1.Expanded = false;
            // A root group with six RebuildCondition fields in one summary line through format
            // 13693, followed by one child row per field in the same order.
            var builder1 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13853), string.Format(ToolboxStream.ListImage(13693), activeUri.RebuildCondition.AllocateSymbol, activeUri.RebuildCondition.ShowToolbox, activeUri.RebuildCondition.PublishTreeNode, activeUri.RebuildCondition.AttachToolbar, activeUri.RebuildCondition.CloseReference, activeUri.RebuildCondition.FormatTreeNode) }, null, null);
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13860), string.Format(ToolboxStream.ListImage(13592), activeUri.RebuildCondition.AllocateSymbol) }, builder1, null);
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13863), string.Format(ToolboxStream.ListImage(13592), activeUri.RebuildCondition.ShowToolbox) }, builder1, null);
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13866), string.Format(ToolboxStream.ListImage(13592), activeUri.RebuildCondition.PublishTreeNode) }, builder1, null);
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13869), string.Format(ToolboxStream.ListImage(13592), activeUri.RebuildCondition.AttachToolbar) }, builder1, null);
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13872), string.Format(ToolboxStream.ListImage(13592), activeUri.RebuildCondition.CloseReference) }, builder1, null);
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13875), string.Format(ToolboxStream.ListImage(13592), activeUri.RebuildCondition.FormatTreeNode) }, builder1, null);
            // This row is added only when BuildSymbol differs from the empty string. A null value
            // still passes the check and gets a row.
            if (activeUri.ConnectFunction.BuildSymbol != "") {
                var socket = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13878), activeUri.ConnectFunction.BuildSymbol }, null, ToolboxStream.ListImage(13925));
            }
            var instance2 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14743), ToolboxStream.ListImage(13464) }, null, null);
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14521), activeUri.SearchToolbox.CloseXmlFile }, instance2, ToolboxStream.ListImage(14754));
            // Two rows here share format 14771, while the following row uses the common
            // single-value format 13592.
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13669), string.Format(ToolboxStream.ListImage(14771), activeUri.SearchToolbox.DeleteConfig) }, instance2, null);
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(13680), string.Format(ToolboxStream.ListImage(14771), activeUri.SearchToolbox.ExitMemory) }, instance2, null);
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14802), string.Format(ToolboxStream.ListImage(13592), activeUri.SearchToolbox.EnableActivity) }, instance2, null);
            // When ReduceMenuItem is null, its row is left out entirely.
            if (activeUri.SearchToolbox.ReduceMenuItem != null) {
                // The shown value defaults to the name of the inner ReduceMenuItem value. For the
                // four LayoutRegion values tested next, it is replaced by that item's DeleteConfig
                // text and the row gets tag 13990, and for any other value the tag stays null.
                var surface = activeUri.SearchToolbox.ReduceMenuItem.ReduceMenuItem.ToString();
                var exchange = null as string;
                if (activeUri.SearchToolbox.ReduceMenuItem.ReduceMenuItem == LayoutRegion.Text || activeUri.SearchToolbox.ReduceMenuItem.ReduceMenuItem == LayoutRegion.Carrier || activeUri.SearchToolbox.ReduceMenuItem.ReduceMenuItem == LayoutRegion.FormatBuilder || activeUri.SearchToolbox.ReduceMenuItem.ReduceMenuItem == LayoutRegion.Resource) {
                    exchange = ToolboxStream.ListImage(13990);
                    surface = activeUri.SearchToolbox.ReduceMenuItem.DeleteConfig;
                }
                var traverser = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14030), surface }, instance2, exchange);
            }
            // The boolean EnableVector selects between two fixed captions, 14704 when true and
            // 14693 when false.
            var builder2 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14839), activeUri.SearchToolbox.EnableVector ? ToolboxStream.ListImage(14704) : ToolboxStream.ListImage(14693) }, instance2, null);
            // Collapses the third group. The groups added after this point are not given an
            // Expanded value here.
            instance2.Expanded = false;
            // A root group that combines FreeOutline and RebuildBuilder through format 14879, with
            // each value also shown on its own child row through format 14967.
            var traverser0 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14854), string.Format(ToolboxStream.ListImage(14879), activeUri.SearchToolbox.FreeOutline, activeUri.SearchToolbox.RebuildBuilder) }, null, null);
            var general1 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14940), string.Format(ToolboxStream.ListImage(14967), activeUri.SearchToolbox.FreeOutline) }, traverser0, null);
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(14998), string.Format(ToolboxStream.ListImage(14967), activeUri.SearchToolbox.RebuildBuilder) }, traverser0, null);
            // The last group pairs ResolveSelection and ExtractActivator through format 15034 and
            // lists each of them on its own child row.
            var convertor0 = this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(15027), string.Format(ToolboxStream.ListImage(15034), activeUri.SearchToolbox.ResolveSelection, activeUri.SearchToolbox.ExtractActivator) }, null, null);
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(1311), string.Format(ToolboxStream.ListImage(13592), activeUri.SearchToolbox.ResolveSelection) }, convertor0, null);
            this.generatorMap.AppendNode(new object[] { ToolboxStream.ListImage(15089), string.Format(ToolboxStream.ListImage(13592), activeUri.SearchToolbox.ExtractActivator) }, convertor0, null);
            // Closes the batch opened at the start, so the tree processes every appended row
            // together.
            this.generatorMap.EndUnboundLoad();
            // Hands back the TestRegistry result rather than the tree or any of its nodes.
            return dependency;
        }
    }
}
