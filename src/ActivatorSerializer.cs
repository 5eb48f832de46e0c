using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

namespace IXVAVIK.Applications.PDFXplorer
{
	public partial class ActivatorSerializer : XtraUserControl
    {
        private PackageResolver activeUri;
    	private IList<PaneTree> firstNames;
        private ConnectionTable sessionToken;
        private DevExpress.XtraBars.BarManager categoryAvailable;
        private DevExpress.XtraBars.Bar lastSyncObject;
        private DevExpress.XtraBars.BarDockControl userDataSet;
        private DevExpress.XtraBars.BarDockControl parentColor;
        private DevExpress.XtraBars.BarDockControl urlAvailable;
        private DevExpress.XtraBars.BarDockControl childContainer;
        private DevExpress.XtraBars.BarButtonItem addressHandle;
        private DevExpress.XtraEditors.SplitContainerControl namesAvailable;
        private DevExpress.XtraTreeList.TreeList fontCollection;
        private DevExpress.XtraTreeList.Columns.TreeListColumn messageID;
        private DevExpress.XtraTreeList.TreeList generatorMap;
        private DevExpress.XtraTreeList.Columns.TreeListColumn activeFilter;
        private DevExpress.XtraTreeList.Columns.TreeListColumn nodeToken;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit valuesEnabled;
        private System.Windows.Forms.Label namesID;
        private DevExpress.Utils.SharedImageCollection containerCollection;
        private System.ComponentModel.IContainer outputAvailable = null;

        /// <summary>
        /// All controls are set up here, before any property or method touches fontCollection or
        /// generatorMap.
        /// </summary>
        public ActivatorSerializer()
        {
            DisposeProject();
        }

        internal PackageResolver InsertActivator
        {
        	get { return activeUri; }
        	set { activeUri = value; }
        }

    	internal IList<PaneTree> ShowContext
    	{
    		get { return firstNames; }
			set
			{
				firstNames = value;
				if (firstNames != null)
				{
                    // A non-null list replaces the whole tree; the third argument is a flag read
                    // from LineTableEditorAttribute.AllocateDockingPane and compared against zero.
                    ReplaceOptions(fontCollection, firstNames, LineTableEditorAttribute.AllocateDockingPane(6248) != 0);
				}
				else
				{
				    // Assigning null leaves the tree empty instead of keeping the nodes of the
				    // previous list.
				    fontCollection.Nodes.Clear();
				}
			}
    	}

        internal void EnableVector(ConnectionTable activeUri)
        {
            sessionToken = activeUri;
        }

        internal void EnableNetwork(XmlFileLoader activeUri)
        {
            // While addressHandle is pressed down, a selection elsewhere rebuilds the tree from
            // the matching folders; otherwise the existing tree is kept and only the focus moves.
            if (addressHandle.Down)
            {
                List<PaneTree> folders = DisableFunction(activeUri.AllocateDockingPane, activeUri.DisconnectFile);
                ReplaceOptions(fontCollection, folders, LineTableEditorAttribute.AllocateDockingPane(6252) != 0);
            }
            else
            {
                // SaveBuilder searches the current top-level nodes, so the item must already be in
                // the tree; whatever node it returns becomes the focused node.
                TreeListNode node = SaveBuilder(fontCollection.Nodes, activeUri.AllocateDockingPane, activeUri.DisconnectFile);
                fontCollection.FocusedNode = node;
            }
        }

        private ProcessLayout SplitDrive(PaneTree activeUri)
        {
            // The detail tree is cleared before the switch, so an unmatched kind leaves it empty
            // and the method returns null.
            generatorMap.Nodes.Clear();

            ProcessLayout activityManager = null;

            // Each case casts with "as", so an item whose kind and runtime type disagree passes
            // null to its loader.
            switch (activeUri.LoadDirectory)
            {
                case NodeSettings.activeUri:
                    activityManager = DeleteConfig((object)activeUri as ProcessOptions);
                    break;
                case NodeSettings.firstNames:
                    activityManager = ResolveSelection((object)activeUri as VectorCollection);
                    break;
                case NodeSettings.sessionToken:
                    activityManager = ExtractActivator((object)activeUri as EmulatorScope);
                    break;
                case NodeSettings.outputAvailable:
                    activityManager = CloseXmlFile((object)activeUri as DriveContext);
                    break;
                case NodeSettings.categoryAvailable:
                    activityManager = FreeSolution((object)activeUri as WindowHelper);
                    break;
            }

            return activityManager;
        }
	}
}
