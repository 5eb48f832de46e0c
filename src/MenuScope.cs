/*
 * Wraps a TreeNodeList in a PageQueue, exposes its SearchAssembly value and sets the inherited
 * urlAvailable flag from a looked-up integer.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class MenuScope : PageQueue
    {
        private TreeNodeList categoryInstance;
        public MenuScope(TreeNodeList target) : base(target)
        {
            this.categoryInstance = target;
            this.urlAvailable = LineTableEditorAttribute.AllocateDockingPane(80722) != 0;
        }

        public PartitionStack AllocateMemory
        {
            get
            {
                return this.categoryInstance.SearchAssembly;
            }
            set
            {
                this.categoryInstance.SearchAssembly = value;
                // Unlike the other wrappers, this change notice passes the wrapped list itself as
                // EditMethod's second argument instead of null.
                base.EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80718), (object)this.categoryInstance);
            }
        }
    }
}
