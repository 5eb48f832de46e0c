/*
 * Dispatcher that builds one handler per ListEditor entry of its EditorManager, chosen by the
 * entry's CloseQueue code, and forwards stream and node requests to those handlers in that order.
 * The first handler that reports true ends the dispatch and its result is returned; with no
 * handlers or no success the answer is false.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class DeploymentManager : ActivityTable
    {
        private MenuSettings[] managers;
        public DeploymentManager(EditorManager manager)
        {
            this.manager = manager;
            // There is one slot per editor entry; a CloseQueue code outside 0 to 5 leaves its slot
            // null.
            managers = new MenuSettings[manager.ListEditor.Length];
            for (int counter = 0; counter < managers.Length; counter++)
            {
                switch (manager.ListEditor[counter].CloseQueue)
                {
                    case 0:
                        managers[counter] = new DomainHelper((XmlFileInfo)manager.ListEditor[counter]);
                        break;
                    case 1:
                        managers[counter] = new DatabaseManager((ConditionType)manager.ListEditor[counter]);
                        break;
                    case 2:
                        managers[counter] = new MenuQueue((PaneType)manager.ListEditor[counter]);
                        break;
                    case 3:
                        managers[counter] = new RegistryAttribute((GroupAttribute)manager.ListEditor[counter]);
                        break;
                    case 4:
                        managers[counter] = new SelectionEditor((IconHelper)manager.ListEditor[counter]);
                        break;
                    case 5:
                        managers[counter] = StubStack.Reduce((QueueHelper)manager.ListEditor[counter]);
                        break;
                }
            }
        }

        internal override bool AllocateDockingPane(StreamType stack)
        {
            bool result = false;
            // dispatch to respective managers
            for (int counter = 0; counter < managers.Length; counter++)
            {
                result = managers[counter].FormatNetwork(stack);
                if (result)
                {
                    break;
                }
            }
            return result;
        }

        internal override bool FormatNetwork(ConditionLayout node)
        {
            bool result = false;

            // A node with PublishTreeNode 0 is rejected before AllocateSymbol[1] is read.
            if (node.PublishTreeNode == 0)
            {
                return false;
            }

            else if (DisconnectFile(node.AllocateSymbol[1]))
            {
                // When SortMenu accepts the node's second symbol, the node is declined without
                // consulting any handler.
                return false;
            }

            // dispatch to respective managers
            for (int counter = 0; counter < managers.Length; counter++)
            {
                // Node requests go through BuildAssembly, while stream requests in
                // AllocateDockingPane go through FormatNetwork.
                result = managers[counter].BuildAssembly(node);
                if (result)
                {
                    break;
                }
            }
            return result;
        }

        internal override bool DisconnectFile(int symbol)
        {
            // Delegates to the stored manager, which is the EditorManager given to the
            // constructor.
            return manager.SortMenu(symbol);
        }
    }
}
