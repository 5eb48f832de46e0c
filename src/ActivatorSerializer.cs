/*
 * A DevExpress user control that shows a list of parts in an upper tree, with a detail tree below
 * a vertical splitter and a toolbar holding one check button. The constructor builds every control
 * first, because the property setters and handlers all rely on the trees existing. Callers assign
 * the parts list through ShowContext, which fills the upper tree, and pass a loader's two
 * coordinates to EnableNetwork. Depending on the toggle, that call either rebuilds the upper tree
 * from the point or focuses the first top-level node whose part covers it. SplitDrive clears the
 * detail tree and hands the selected part to a builder chosen by its kind.
 */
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
        /// <summary>
        /// Exposed unchanged through InsertActivator; nothing in the shown code reads it otherwise.
        /// </summary>
        private PackageResolver activeUri;
    	private IList<PaneTree> firstNames;
        /// <summary>
        /// Set only by EnableVector, which stores it without refreshing either tree.
        /// </summary>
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
        /// <summary>
        /// Owns the bar manager and the shared image collection, which are created with it as their
        /// container.
        /// </summary>
        private System.ComponentModel.IContainer outputAvailable = null;

        /// <summary>
        /// The controls must exist before anything else runs, since the ShowContext setter and
        /// EnableNetwork touch the upper tree directly.
        /// </summary>
        public ActivatorSerializer()
        {
            DisposeProject();
        }

        /// <summary>
        /// A plain pass-through with no side effects; setting it does not refresh the view.
        /// </summary>
        internal PackageResolver InsertActivator
        {
        	get { return activeUri; }
        	set { activeUri = value; }
        }

    	/// <summary>
    	/// The getter returns the list reference last assigned, so later changes to that list are
    	/// not shown until the property is set again.
    	/// </summary>
    	internal IList<PaneTree> ShowContext
    	{
    		get { return firstNames; }
			set
			{
				firstNames = value;
				if (firstNames != null)
				{
                    // The third argument is a flag computed from a lookup on each assignment, not
                    // a stored setting.
                    ReplaceOptions(fontCollection, firstNames, LineTableEditorAttribute.AllocateDockingPane(6248) != 0);
				}
				else
				{
				    // Assigning null only empties the upper tree; the detail tree keeps whatever
				    // it last showed.
				    fontCollection.Nodes.Clear();
				}
			}
    	}

        internal void EnableVector(ConnectionTable activeUri)
        {
            sessionToken = activeUri;
        }

        /// <summary>
        /// The two loader members are read as x and y coordinates, as SaveBuilder's signature
        /// shows.
        /// </summary>
        internal void EnableNetwork(XmlFileLoader activeUri)
        {
            // Down reflects the check-style toolbar toggle, so a pressed button switches this call
            // from selecting to rebuilding.
            if (addressHandle.Down)
            {
                // The rebuild path replaces every node in the upper tree with parts derived from
                // the point, so any focused node is lost.
                List<PaneTree> folders = DisableFunction(activeUri.AllocateDockingPane, activeUri.DisconnectFile);
                ReplaceOptions(fontCollection, folders, LineTableEditorAttribute.AllocateDockingPane(6252) != 0);
            }
            else
            {
                // Only top-level nodes are searched; if none covers the point, null is assigned
                // and the tree is left with no focused node.
                TreeListNode node = SaveBuilder(fontCollection.Nodes, activeUri.AllocateDockingPane, activeUri.DisconnectFile);
                // Setting the focus raises FocusedNodeChanged, so the handler wired in
                // DisposeProject runs exactly as if the user had clicked.
                fontCollection.FocusedNode = node;
            }
        }

        private ProcessLayout SplitDrive(PaneTree activeUri)
        {
            // Cleared before the switch, so a part whose kind matches no case still leaves the
            // detail tree empty.
            generatorMap.Nodes.Clear();

            ProcessLayout activityManager = null;

            // Five kinds are handled; each casts the part to its matching subtype and passes it to
            // that subtype's builder.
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

            // Null when the kind matched none of the five cases.
            return activityManager;
        }

        /// <summary>
        /// The first top-level node whose part covers the point, or null when none does. Nodes
        /// without a part as their tag are passed over.
        /// </summary>
        private TreeListNode SaveBuilder(TreeListNodes nodes, double x, double y)
        {
            foreach (TreeListNode node in nodes)
            {
                PaneTree part = node.Tag as PaneTree;
                // Nodes are tested in collection order, so with overlapping parts the earlier node
                // wins.
                if (part != null && part.FreeSolution.CloseReference(x, y))
                {
                    return node;
                }
            }
            return null;
        }

        /// <summary>
        /// Creates the controls: a toolbar with the toggle that rebuilds the parts tree, the parts
        /// tree above and the detail tree below a splitter, and the label that heads the parts.
        /// </summary>
        private void DisposeProject()
        {
            // Created first because the bar manager and image collection below take it as their
            // owning container.
            this.outputAvailable = new System.ComponentModel.Container();
            this.categoryAvailable = new DevExpress.XtraBars.BarManager(this.outputAvailable);
            this.lastSyncObject = new DevExpress.XtraBars.Bar();
            this.addressHandle = new DevExpress.XtraBars.BarButtonItem();
            this.userDataSet = new DevExpress.XtraBars.BarDockControl();
            this.parentColor = new DevExpress.XtraBars.BarDockControl();
            this.urlAvailable = new DevExpress.XtraBars.BarDockControl();
            this.childContainer = new DevExpress.XtraBars.BarDockControl();
            this.namesAvailable = new DevExpress.XtraEditors.SplitContainerControl();
            this.fontCollection = new DevExpress.XtraTreeList.TreeList();
            this.messageID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.namesID = new System.Windows.Forms.Label();
            this.generatorMap = new DevExpress.XtraTreeList.TreeList();
            this.activeFilter = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.nodeToken = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.valuesEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.containerCollection = new DevExpress.Utils.SharedImageCollection(this.outputAvailable);
            ((System.ComponentModel.ISupportInitialize)(this.categoryAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.namesAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.generatorMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.containerCollection)).BeginInit();
            // Layout stays suspended until all properties are set, so docking is computed once at
            // the end.
            this.SuspendLayout();
            // 
            // categoryAvailable
            // 
            this.categoryAvailable.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.lastSyncObject});
            this.categoryAvailable.DockControls.Add(this.userDataSet);
            this.categoryAvailable.DockControls.Add(this.parentColor);
            this.categoryAvailable.DockControls.Add(this.urlAvailable);
            this.categoryAvailable.DockControls.Add(this.childContainer);
            // Binds the bars to this control, so they dock inside it rather than on a form.
            this.categoryAvailable.Form = this;
            this.categoryAvailable.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.addressHandle});
            // One above the single item's Id of 0, so the next item added would get a free Id.
            this.categoryAvailable.MaxItemId = 1;
            // 
            // lastSyncObject
            // 
            this.lastSyncObject.DockCol = 0;
            this.lastSyncObject.DockRow = 0;
            this.lastSyncObject.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.lastSyncObject.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addressHandle)});
            this.lastSyncObject.OptionsBar.AllowQuickCustomization = false;
            this.lastSyncObject.OptionsBar.DisableClose = true;
            this.lastSyncObject.OptionsBar.DisableCustomization = true;
            // 
            // addressHandle
            // 
            this.addressHandle.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.addressHandle.Id = 0;
            this.addressHandle.Name = "addressHandle";
            // A click toggles the state and also runs the handler, separately from the
            // EnableNetwork check.
            this.addressHandle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EditIcon);
            // 
            // userDataSet
            // 
            this.userDataSet.CausesValidation = false;
            this.userDataSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.userDataSet.Manager = this.categoryAvailable;
            // 
            // parentColor
            // 
            this.parentColor.CausesValidation = false;
            this.parentColor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.parentColor.Manager = this.categoryAvailable;
            // 
            // urlAvailable
            // 
            this.urlAvailable.CausesValidation = false;
            this.urlAvailable.Dock = System.Windows.Forms.DockStyle.Left;
            this.urlAvailable.Manager = this.categoryAvailable;
            // 
            // childContainer
            // 
            this.childContainer.CausesValidation = false;
            this.childContainer.Dock = System.Windows.Forms.DockStyle.Right;
            this.childContainer.Manager = this.categoryAvailable;
            // 
            // namesAvailable
            // 
            this.namesAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
            // False stacks the two panels vertically: parts on top, detail below.
            this.namesAvailable.Horizontal = false;
            this.namesAvailable.Name = "namesAvailable";
            this.namesAvailable.Panel1.Controls.Add(this.fontCollection);
            // Added after the tree, so WinForms docks the label first at the top and the tree
            // fills the space left under it.
            this.namesAvailable.Panel1.Controls.Add(this.namesID);
            this.namesAvailable.Panel2.Controls.Add(this.generatorMap);
            this.namesAvailable.TabIndex = 0;
            // 
            // namesID
            // 
            this.namesID.Dock = System.Windows.Forms.DockStyle.Top;
            this.namesID.Name = "namesID";
            // 
            // fontCollection
            // 
            this.fontCollection.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.messageID});
            this.fontCollection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fontCollection.MenuManager = this.categoryAvailable;
            this.fontCollection.Name = "fontCollection";
            // The parts tree is for navigation only; its cells cannot be edited.
            this.fontCollection.OptionsBehavior.ReadOnly = true;
            // The parts tree draws its state icons from the shared image collection.
            this.fontCollection.StateImageList = this.containerCollection;
            this.fontCollection.TabIndex = 1;
            // Fires both on user clicks and when EnableNetwork sets FocusedNode in code.
            this.fontCollection.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.EnableActivity);
            // 
            // messageID
            // 
            this.messageID.Name = "messageID";
            this.messageID.Visible = true;
            this.messageID.VisibleIndex = 0;
            // 
            // generatorMap
            // 
            this.generatorMap.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.activeFilter,
            this.nodeToken});
            this.generatorMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.generatorMap.MenuManager = this.categoryAvailable;
            this.generatorMap.Name = "generatorMap";
            this.generatorMap.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.valuesEnabled});
            this.generatorMap.TabIndex = 0;
            // Selection in the detail tree has its own handler, independent of the parts tree.
            this.generatorMap.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.SelectServer);
            // 
            // activeFilter
            // 
            this.activeFilter.Name = "activeFilter";
            // The first detail column is read-only, while the second is edited through the
            // hyperlink editor assigned below.
            this.activeFilter.OptionsColumn.AllowEdit = false;
            this.activeFilter.Visible = true;
            this.activeFilter.VisibleIndex = 0;
            // 
            // nodeToken
            // 
            this.nodeToken.ColumnEdit = this.valuesEnabled;
            this.nodeToken.Name = "nodeToken";
            this.nodeToken.Visible = true;
            this.nodeToken.VisibleIndex = 1;
            // 
            // valuesEnabled
            // 
            this.valuesEnabled.Name = "valuesEnabled";
            // Opening a link in the second detail column is routed to this handler rather than
            // left to the default link action.
            this.valuesEnabled.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.OrderEditor);
            // 
            // containerCollection
            // 
            this.containerCollection.ParentControl = this;
            // 
            // ActivatorSerializer
            // 
            this.Controls.Add(this.namesAvailable);
            this.Controls.Add(this.urlAvailable);
            this.Controls.Add(this.childContainer);
            this.Controls.Add(this.parentColor);
            this.Controls.Add(this.userDataSet);
            this.Name = "ActivatorSerializer";
            ((System.ComponentModel.ISupportInitialize)(this.categoryAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.namesAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.generatorMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.containerCollection)).EndInit();
            // False skips an immediate layout pass; layout runs when the control is next shown or
            // resized.
            this.ResumeLayout(false);
        }
	}
}
