/*
 * Collects the nodes of a document's existing page contents without writing anything back to the
 * document. EnablePage parses each page through a Project that is given this visitor. BuildSymbol
 * records every node it is handed in ResolveSelection and forwards only MenuItemManager nodes to
 * the base class's output list. The collection is created once in the constructor and keeps
 * growing across EnablePage runs.
 */
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ActivatorStack : GroupInvoker
    {
        #region Fields
        private ConditionAttribute nodes;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ActivatorStack"/> class.
        /// </summary>
        internal ActivatorStack()
        {
            this.nodes = new ConditionAttribute();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the required file names.
        /// </summary>
        internal ConditionAttribute ResolveSelection
        {
            get { return this.nodes; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Executes custom code before the specified node.
        /// </summary>
        internal override void EnablePage()
        {
            this.addressHandle.Push(new OptionsSet());
            this.childContainer = new List<DriveList>();

            this.DeleteIcon();

            // Unlike the base version, a missing ProjectCollection is not created, so a document
            // without one yields no nodes. Each page is also handed to DisposeStub on its own
            // rather than joined into one stream.
            ProjectCollection activeWorkflow = this.userDataSet.SelectServer[DomainList.sessionInitialized] as ProjectCollection;
            if (activeWorkflow != null)
            {
                // Warmup validator
                Project project = new Project(null, this, this.parentColor);
                project.OpenTreeNode = this.userDataSet;
                for (int documentIndex = LineTableEditorAttribute.AllocateDockingPane(30764); documentIndex < activeWorkflow.LoadDirectory; documentIndex += LineTableEditorAttribute.AllocateDockingPane(30776))
                {
                    PcitureLayout documentPage = activeWorkflow[documentIndex] as PcitureLayout;
                    if (documentPage != null)
                    {
                        project.DisposeStub(
                            documentPage.OpenTreeNode,
                            LineTableEditorAttribute.AllocateDockingPane(30768) != 0,
                            LineTableEditorAttribute.AllocateDockingPane(30772) != 0);
                    }
                }

                project.ResolveDeployment();
            }

            this.DisablePage();
        }

        protected override void BuildSymbol(DriveList activeUri, List<DriveList> firstNames)
        {
            // Every node is recorded whatever its type. Only MenuItemManager nodes reach the list
            // that the base BuildSymbol writes out and checks for nested content.
            this.nodes.Add(activeUri);

            MenuItemManager satelliteProperties = activeUri as MenuItemManager;
            if (satelliteProperties != null)
            {
                firstNames.Add(satelliteProperties);
            }
        }
        #endregion
    }
}
