using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class ConnectionTable
    {
        /// <summary>
        /// Owns the non-control components created in InitializeComponent, such as the bar manager,
        /// dock manager, tooltip controller and document context. Disposing this container disposes
        /// all of them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Controls added to Controls are disposed by the base class. This override adds disposal
        /// of the component container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-managed setup. The options pane is registered as hidden, the toolbar cannot be
        /// customised or closed, and the combo box offers values in steps of 50 in the trailing-dot
        /// form that NumberEditValueChanged expects. The page view's settings and events are wired
        /// here, before the constructor overrides some of them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectionTable));
            ToolboxHelper disposeStubHelper = new ToolboxHelper();
            ToolboxHelper unregisterXmlFileHelper = new ToolboxHelper();
            ToolboxHelper changePageHelper = new ToolboxHelper();
            ToolboxHelper openStreamHelper = new ToolboxHelper();
            ToolboxHelper buildLineHelper = new ToolboxHelper();
            ToolboxHelper quoteMenuHelper = new ToolboxHelper();
            ToolboxHelper processStubHelper = new ToolboxHelper();
            ToolboxHelper toggleStoreHelper = new ToolboxHelper();
            ToolboxHelper replaceMenuHelper = new ToolboxHelper();
            ToolboxHelper openEditorHelper = new ToolboxHelper();
            ToolboxHelper processPackageHelper = new ToolboxHelper();
            ToolboxHelper detachDomainHelper = new ToolboxHelper();
            ToolboxHelper openFileHelper = new ToolboxHelper();
            ToolboxHelper showPathHelper = new ToolboxHelper();
            ToolboxHelper allocateAspectHelper = new ToolboxHelper();
            ToolboxHelper enableFormHelper = new ToolboxHelper();
            ToolboxHelper rebuildToolboxHelper = new ToolboxHelper();
            DirectoryTree insertDomainTree = new DirectoryTree();
            ToolboxHelper deployStreamHelper = new ToolboxHelper();
            ToolboxHelper hideStreamHelper = new ToolboxHelper();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.toolBar = new DevExpress.XtraBars.Bar();
            this.saveImageButton = new DevExpress.XtraBars.BarButtonItem();
            this.displayButton = new DevExpress.XtraBars.BarButtonItem();
            this.displayPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.outlineCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.pauseCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.updateCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.receiveCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.coalesceCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.optionsButton = new DevExpress.XtraBars.BarButtonItem();
            this.scanViewButton = new DevExpress.XtraBars.BarButtonItem();
            this.recastButton = new DevExpress.XtraBars.BarButtonItem();
            this.explodeButton = new DevExpress.XtraBars.BarButtonItem();
            this.parseButton = new DevExpress.XtraBars.BarButtonItem();
            this.visualizeButton = new DevExpress.XtraBars.BarButtonItem();
            this.visualizePopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.numberEditItem = new DevExpress.XtraBars.BarEditItem();
            this.numberComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.optionsPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.optionsPanelContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            this.structureView = new global::IXVAVIK.Applications.PDFXplorer.ActivatorSerializer();
            this.sharedImages = new DevExpress.Utils.SharedImageCollection(this.components);
            this.previewPageButton = new DevExpress.XtraBars.BarButtonItem();
            this.popupContainerEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.idColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.arrowImages = new DevExpress.Utils.ImageCollection(this.components);
            this.nameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.textColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.previewPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.saveImageDialog = new System.Windows.Forms.SaveFileDialog();
            this.documentContext = new global::IXVAVIK.Applications.PDFXplorer.FunctionContext(this.components);
            this.pageView = new IXVAVIK.Applications.PDFXplorer.TreeNodeContext();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.visualizePopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.optionsPanel.SuspendLayout();
            this.optionsPanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImages.ImageSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arrowImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowMoveBarOnToolbar = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.Bars.AddRange((new DevExpress.XtraBars.Bar[] {
            this.toolBar}));
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.DockManager = this.dockManager;
            this.barManager.Form = this;
            this.barManager.Images = this.sharedImages;
            this.barManager.Items.AddRange((new DevExpress.XtraBars.BarItem[] {
            this.previewPageButton,
            this.parseButton,
            this.optionsButton,
            this.scanViewButton,
            this.recastButton,
            this.visualizeButton,
            this.explodeButton,
            this.saveImageButton,
            this.numberEditItem,
            this.displayButton,
            this.outlineCheckItem,
            this.pauseCheckItem,
            this.updateCheckItem,
            this.receiveCheckItem,
            this.coalesceCheckItem}));
            this.barManager.MaxItemId = 15;
            ((DevExpress.XtraEditors.Container.ComponentEditorContainer)(this.barManager)).RepositoryItems.AddRange((new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.popupContainerEdit,
            this.numberComboBox}));
            // 
            // toolBar
            // 
            this.toolBar.BarName = "Custom 3";
            this.toolBar.DockCol = 0;
            this.toolBar.DockRow = 0;
            this.toolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.saveImageButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.displayButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.explodeButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.parseButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.visualizeButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.numberEditItem)});
            this.toolBar.OptionsBar.AllowQuickCustomization = false;
            this.toolBar.OptionsBar.DisableClose = true;
            this.toolBar.OptionsBar.DisableCustomization = true;
            this.toolBar.Text = "Custom 3";
            // 
            // saveImageButton
            // 
            this.saveImageButton.Caption = "Save Image";
            this.saveImageButton.Id = 5;
            this.saveImageButton.ImageOptions.SvgImage = global::IXVAVIK.Applications.PDFXplorer.ActivityQueue.Save;
            this.saveImageButton.Name = "cancelToken";
            this.saveImageButton.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.saveImageButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SaveImageButtonClick);
            // 
            // displayButton
            // 
            this.displayButton.ActAsDropDown = true;
            this.displayButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.displayButton.Caption = "Display...";
            this.displayButton.DropDownControl = this.displayPopupMenu;
            this.displayButton.Id = 9;
            this.displayButton.ImageOptions.ImageIndex = 24;
            this.displayButton.Name = "colorCount";
            // 
            // displayPopupMenu
            // 
            this.displayPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.outlineCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.pauseCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.updateCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.receiveCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.coalesceCheckItem)});
            this.displayPopupMenu.Manager = this.barManager;
            this.displayPopupMenu.Name = "uriToken";
            // 
            // outlineCheckItem
            // 
            this.outlineCheckItem.Caption = "Outline";
            this.outlineCheckItem.Id = 10;
            this.outlineCheckItem.Name = "lockInstance";
            this.outlineCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.DisplayCheckItemChanged);
            // 
            // pauseCheckItem
            // 
            this.pauseCheckItem.Caption = "Pause";
            this.pauseCheckItem.Id = 11;
            this.pauseCheckItem.Name = "messageCollection";
            this.pauseCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.DisplayCheckItemChanged);
            // 
            // updateCheckItem
            // 
            this.updateCheckItem.Caption = "Update";
            this.updateCheckItem.Id = 12;
            this.updateCheckItem.Name = "uriSet";
            this.updateCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.DisplayCheckItemChanged);
            // 
            // receiveCheckItem
            // 
            this.receiveCheckItem.Caption = "Receive";
            this.receiveCheckItem.Id = 13;
            this.receiveCheckItem.Name = "rootReason";
            this.receiveCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.DisplayCheckItemChanged);
            // 
            // coalesceCheckItem
            // 
            this.coalesceCheckItem.Caption = "Coalesce";
            this.coalesceCheckItem.Id = 14;
            this.coalesceCheckItem.Name = "generatorEnabled";
            this.coalesceCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.DisplayCheckItemChanged);
            // 
            // optionsButton
            // 
            this.optionsButton.Caption = "Options";
            this.optionsButton.Id = 0;
            this.optionsButton.Name = "previousOptions";
            this.optionsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OptionsButtonClick);
            // 
            // scanViewButton
            // 
            this.scanViewButton.Caption = "Scan View";
            this.scanViewButton.Id = 1;
            this.scanViewButton.Name = "lastValues";
            this.scanViewButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ScanViewButtonClick);
            // 
            // recastButton
            // 
            this.recastButton.Caption = "Recast";
            this.recastButton.Id = 3;
            this.recastButton.Name = "lineSet";
            this.recastButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RecastButtonClick);
            // 
            // explodeButton
            // 
            this.explodeButton.Caption = "Explode";
            this.explodeButton.Id = 6;
            this.explodeButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("captionCount.ImageOptions.SvgImage")));
            this.explodeButton.Name = "captionCount";
            this.explodeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExplodeButtonClick);
            // 
            // parseButton
            // 
            this.parseButton.Caption = "Parse";
            this.parseButton.Id = 4;
            this.parseButton.ImageOptions.ImageIndex = 17;
            this.parseButton.Name = "firstMessage";
            this.parseButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ParseButtonClick);
            // 
            // visualizeButton
            // 
            this.visualizeButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.visualizeButton.Caption = "Visualize...";
            this.visualizeButton.DropDownControl = this.visualizePopupMenu;
            this.visualizeButton.Id = 7;
            this.visualizeButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("propStoreHandle.ImageOptions.SvgImage")));
            this.visualizeButton.Name = "propStoreHandle";
            this.visualizeButton.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // visualizePopupMenu
            // 
            this.visualizePopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.optionsButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.scanViewButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.recastButton)});
            this.visualizePopupMenu.Manager = this.barManager;
            this.visualizePopupMenu.Name = "sessionMap";
            // 
            // numberEditItem
            // 
            this.numberEditItem.Edit = this.numberComboBox;
            this.numberEditItem.EditValue = "";
            this.numberEditItem.EditWidth = 100;
            this.numberEditItem.Id = 8;
            this.numberEditItem.Name = "previousGenerator";
            this.numberEditItem.EditValueChanged += new System.EventHandler(this.NumberEditValueChanged);
            // 
            // numberComboBox
            // 
            this.numberComboBox.AutoHeight = false;
            this.numberComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.numberComboBox.Items.AddRange(new object[] {
            "0.",
            "50.",
            "100.",
            "",
            "150.",
            "200.",
            "250.",
            "300.",
            "350.",
            "400.",
            "450.",
            "500.",
            "550.",
            "600.",
            "650.",
            "700.",
            "750.",
            "800.",
            "850.",
            "900.",
            "950.",
            "1,000.",
            "1,050."});
            this.numberComboBox.Name = "idEnabled";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = true;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(814, 29);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = true;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 451);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(814, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = true;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 29);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 422);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = true;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(814, 29);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 422);
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.optionsPanel});
            this.dockManager.Images = this.sharedImages;
            this.dockManager.MenuManager = this.barManager;
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl"});
            // 
            // optionsPanel
            // 
            this.optionsPanel.Controls.Add(this.optionsPanelContainer);
            this.optionsPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.optionsPanel.ID = new System.Guid("f00d4bda-efc3-420a-9609-cf11a19a0932");
            this.optionsPanel.ImageOptions.ImageIndex = 9;
            this.optionsPanel.Location = new System.Drawing.Point(0, 0);
            this.optionsPanel.Margin = new System.Windows.Forms.Padding(0);
            this.optionsPanel.Name = "containerCollection";
            this.optionsPanel.Options.ShowMaximizeButton = false;
            this.optionsPanel.OriginalSize = new System.Drawing.Size(217, 200);
            this.optionsPanel.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.optionsPanel.SavedIndex = 0;
            this.optionsPanel.Size = new System.Drawing.Size(217, 451);
            this.optionsPanel.Text = "Options";
            this.optionsPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            this.optionsPanel.ClosedPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.OptionsPanelClosed);
            // 
            // optionsPanelContainer
            // 
            this.optionsPanelContainer.Controls.Add(this.structureView);
            this.optionsPanelContainer.Location = new System.Drawing.Point(0, 0);
            this.optionsPanelContainer.Margin = new System.Windows.Forms.Padding(0);
            this.optionsPanelContainer.Name = "rootPath";
            this.optionsPanelContainer.Size = new System.Drawing.Size(217, 451);
            this.optionsPanelContainer.TabIndex = 0;
            // 
            // structureView
            // 
            this.structureView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.structureView.Location = new System.Drawing.Point(0, 0);
            this.structureView.Name = "lastKeywords";
            this.structureView.Size = new System.Drawing.Size(217, 451);
            this.structureView.TabIndex = 0;
            // 
            // sharedImages
            // 
            this.sharedImages.ImageSource.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("valuesEnabled.ImageSource.ImageStream")));
            this.sharedImages.ImageSource.Images.SetKeyName(0, "close_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(1, "time.png");
            this.sharedImages.ImageSource.Images.SetKeyName(2, "keyboard.png");
            this.sharedImages.ImageSource.Images.SetKeyName(3, "up_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(4, "up_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(5, "down_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(6, "down_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(7, "left_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(8, "left_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(9, "right_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(10, "right_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(11, "on_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(12, "dropdown_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(13, "refresh_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(14, "remove_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(15, "first_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(16, "last_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(17, "loaddatabase_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(18, "newpage_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(19, "undo_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(20, "insertpagenumber_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(21, "totalpagecount_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(22, "infoaddpageheader_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(23, "pagesetup_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(24, "options_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(25, "webtransferoptions_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(26, "viewzoompage2_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(27, "viewzoomactual2_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(28, "checkgrammar_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(29, "viewMultiplePages_16x16.png");
            this.sharedImages.ImageSource.Images.SetKeyName(30, "zoom_16x16.png");
            this.sharedImages.ParentControl = this;
            // 
            // previewPageButton
            // 
            this.previewPageButton.Caption = "Preview Page";
            this.previewPageButton.Id = 16;
            this.previewPageButton.Name = "uriDisposed";
            this.previewPageButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PreviewPageButtonClick);
            // 
            // popupContainerEdit
            // 
            this.popupContainerEdit.AutoHeight = false;
            this.popupContainerEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEdit.Name = "nodeToken";
            // 
            // idColumn
            // 
            this.idColumn.Caption = "ID";
            this.idColumn.FieldName = "PageNumber";
            this.idColumn.MinWidth = 40;
            this.idColumn.Name = "categoryInstance";
            this.idColumn.OptionsColumn.AllowEdit = false;
            this.idColumn.OptionsColumn.AllowMove = false;
            this.idColumn.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.idColumn.OptionsColumn.AllowSort = false;
            this.idColumn.OptionsColumn.FixedWidth = true;
            this.idColumn.OptionsColumn.ReadOnly = true;
            this.idColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.idColumn.Visible = true;
            this.idColumn.VisibleIndex = 0;
            this.idColumn.Width = 40;
            // 
            // arrowImages
            // 
            this.arrowImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("queryDisposed.ImageStream")));
            this.arrowImages.Images.SetKeyName(0, "up_16x16.png");
            this.arrowImages.Images.SetKeyName(1, "down_16x16.png");
            this.arrowImages.Images.SetKeyName(2, "left_16x16.png");
            this.arrowImages.Images.SetKeyName(3, "right_16x16.png");
            this.arrowImages.Images.SetKeyName(4, "dropdown_16x16.png");
            // 
            // nameColumn
            // 
            this.nameColumn.Caption = "Name";
            this.nameColumn.FieldName = "PageName";
            this.nameColumn.MinWidth = 50;
            this.nameColumn.Name = "PageName";
            this.nameColumn.OptionsColumn.AllowEdit = false;
            this.nameColumn.OptionsColumn.AllowMove = false;
            this.nameColumn.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.nameColumn.OptionsColumn.AllowSort = false;
            this.nameColumn.OptionsColumn.FixedWidth = true;
            this.nameColumn.OptionsColumn.ReadOnly = true;
            this.nameColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.nameColumn.Visible = true;
            this.nameColumn.VisibleIndex = 1;
            this.nameColumn.Width = 100;
            // 
            // textColumn
            // 
            this.textColumn.Caption = "Text";
            this.textColumn.FieldName = "PageText";
            this.textColumn.MinWidth = 75;
            this.textColumn.Name = "PageText";
            this.textColumn.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.textColumn.OptionsColumn.AllowSort = false;
            this.textColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.textColumn.OptionsColumn.ShowInExpressionEditor = false;
            this.textColumn.Visible = true;
            this.textColumn.VisibleIndex = 2;
            this.textColumn.Width = 413;
            // 
            // previewPopupMenu
            // 
            this.previewPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.previewPageButton)});
            this.previewPopupMenu.Manager = this.barManager;
            this.previewPopupMenu.Name = "activeColor";
            // 
            // saveImageDialog
            // 
            this.saveImageDialog.DefaultExt = "bmp";
            this.saveImageDialog.Filter = "BMP files (*.bmp)|*.bmp|EMF files (*.emf)|*.emf|GIF files (*.gif)|*.gif|JPEG files" +
    " (*.jpg)|*.jpg|PNG files (*.png)|*.png|TIFF files (*.tif)|*.tif";
            // 
            // pageView
            // 
            this.pageView.DisposeStub = disposeStubHelper;
            this.pageView.RemoveLine = new System.Drawing.Point(16, 16);
            this.pageView.UnregisterXmlFile = unregisterXmlFileHelper;
            this.pageView.ChangePage = changePageHelper;
            this.pageView.OpenStream = openStreamHelper;
            this.pageView.BuildLine = buildLineHelper;
            this.pageView.QuoteMenu = quoteMenuHelper;
            this.pageView.ProcessStub = processStubHelper;
            this.pageView.ToggleStore = toggleStoreHelper;
            this.pageView.ReplaceMenu = replaceMenuHelper;
            this.pageView.OpenEditor = openEditorHelper;
            this.pageView.ProcessPackage = processPackageHelper;
            this.pageView.DetachDomain = detachDomainHelper;
            this.pageView.OpenFile = openFileHelper;
            this.pageView.ShowPath = showPathHelper;
            this.pageView.AllocateAspect = allocateAspectHelper;
            this.pageView.EnableForm = enableFormHelper;
            this.pageView.RebuildToolbox = rebuildToolboxHelper;
            this.pageView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageView.LoadAction = this.documentContext;
            this.pageView.FreeQueue = null;
            this.pageView.Location = new System.Drawing.Point(0, 29);
            this.pageView.Name = "messageEnabled";
            this.pageView.InsertDomain = insertDomainTree;
            this.pageView.DeployStream = deployStreamHelper;
            this.pageView.OpenTreeNode = false;
            this.pageView.DisconnectDomain = false;
            this.pageView.Size = new System.Drawing.Size(814, 422);
            this.pageView.TabIndex = 0;
            this.pageView.ExtractConfig = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.pageView.HideStream = hideStreamHelper;
            this.pageView.DeleteComponent = IXVAVIK.Applications.PDFXplorer.ActionDesigner.Unprocessed;
            this.pageView.nodeLength += new System.EventHandler<System.EventArgs>(this.UpdateNumberEditValue);
            this.pageView.firstFont += new System.EventHandler<PathInvoker>(this.HandlePathShortcut);
            this.pageView.filterCache += new System.EventHandler<AssistantStream>(this.HandleKeyShortcut);
            // 
            // ConnectionTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pageView);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ConnectionTable";
            this.Size = new System.Drawing.Size(814, 451);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visualizePopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sharedImages.ImageSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arrowImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewPopupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar toolBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit popupContainerEdit;
        private DevExpress.Utils.SharedImageCollection sharedImages;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel optionsPanel;
        private DevExpress.XtraBars.Docking.ControlContainer optionsPanelContainer;
        private DevExpress.Utils.ImageCollection arrowImages;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraTreeList.Columns.TreeListColumn idColumn;
        private DevExpress.XtraBars.BarButtonItem previewPageButton;
        private DevExpress.XtraBars.PopupMenu previewPopupMenu;
        private DevExpress.XtraTreeList.Columns.TreeListColumn nameColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn textColumn;
        private DevExpress.XtraBars.BarButtonItem parseButton;
        private DevExpress.XtraBars.BarButtonItem optionsButton;
        private DevExpress.XtraBars.BarButtonItem scanViewButton;
        private DevExpress.XtraBars.BarButtonItem recastButton;
        private DevExpress.XtraBars.PopupMenu visualizePopupMenu;
        private DevExpress.XtraBars.BarButtonItem visualizeButton;
        private ActivatorSerializer structureView;
        private DevExpress.XtraBars.BarButtonItem explodeButton;
        private DevExpress.XtraBars.BarButtonItem saveImageButton;
        private System.Windows.Forms.SaveFileDialog saveImageDialog;
        private TreeNodeContext pageView;
        private FunctionContext documentContext;
        private DevExpress.XtraBars.BarEditItem numberEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox numberComboBox;
        private DevExpress.XtraBars.BarButtonItem displayButton;
        private DevExpress.XtraBars.BarCheckItem outlineCheckItem;
        private DevExpress.XtraBars.BarCheckItem pauseCheckItem;
        private DevExpress.XtraBars.BarCheckItem updateCheckItem;
        private DevExpress.XtraBars.BarCheckItem receiveCheckItem;
        private DevExpress.XtraBars.BarCheckItem coalesceCheckItem;
        private DevExpress.XtraBars.PopupMenu displayPopupMenu;
    }
}
