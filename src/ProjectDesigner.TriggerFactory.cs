/*
 * Builds the main window's controls and connects them to the event handlers in the other part of
 * ProjectDesigner. GenerateEmulator creates three things: a bar manager with a toolbar, a main
 * menu and a status bar; a dock manager with three tabbed panels on the right (two trees and a
 * grid); and a tabbed document manager that makes the form an MDI container for pages opened from
 * those panels. Bars, panels, trees, documents and context menus all resolve their integer image
 * indexes through one shared image collection, namesID. The constructor calls GenerateEmulator
 * before anything else uses these fields, and Dispose releases the components registered in the
 * components container.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace IXVAVIK.Applications.PDFXplorer {
	/// <summary>
	/// Interface avec le client
	/// </summary>
	public partial class ProjectDesigner : XtraForm {
		#region Component Database
		/// <summary>
		/// Standard dispose pattern. disposing is true only when called through Dispose, not the
		/// finalizer, and only then are managed objects released. Every component built with
		/// this.components in GenerateEmulator registered itself in that container, so one call
		/// releases them together. base.Dispose then takes care of the form and its child controls.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#region Client Menus
		/// <summary>
		/// Creates every component first. It then puts each ISupportInitialize component into
		/// initialization mode and suspends layout on the containers. Next it sets properties and
		/// hooks events, and finally ends initialization and resumes layout. Between BeginInit and
		/// EndInit a component can defer applying what it is given until the whole set is known, so
		/// the order of assignments inside that block does not matter to those components.
		/// </summary>
		private void GenerateEmulator() {
			// The container has to exist before the components below that take it in their
			// constructors, since each one registers with it for Dispose.
			this.components = new System.ComponentModel.Container();
			// Reads the images and icons stored as resources of ProjectDesigner. Each GetObject
			// call below names its entry through a Resources string.
			System.ComponentModel.ComponentResourceManager notificationEmpty = new System.ComponentModel.ComponentResourceManager(typeof(ProjectDesigner));
			barAndDockingController = new DevExpress.XtraBars.BarAndDockingController(this.components);
			this.barManager = new DevExpress.XtraBars.BarManager(this.components);
			namesAvailable = new DevExpress.XtraBars.Bar();
			containerCollection = new DevExpress.XtraBars.BarButtonItem();
			rootPath = new DevExpress.XtraBars.BarButtonItem();
			fontCollection = new DevExpress.XtraBars.Bar();
			queryDisposed = new DevExpress.XtraBars.BarSubItem();
			uriInstance = new DevExpress.XtraBars.BarButtonItem();
			categoryInstance = new DevExpress.XtraBars.BarButtonItem();
			propStoreHandle = new DevExpress.XtraBars.BarSubItem();
			previousGenerator = new DevExpress.XtraBars.BarCheckItem();
			messageCollection = new DevExpress.XtraBars.BarCheckItem();
			sessionInstance = new DevExpress.XtraBars.BarCheckItem();
			uriDisposed = new DevExpress.XtraBars.BarSubItem();
			activeColor = new DevExpress.XtraBars.BarButtonItem();
			messageID = new DevExpress.XtraBars.Bar();
			urlHandle = new DevExpress.XtraBars.BarStaticItem();
			messageEnabled = new DevExpress.XtraBars.BarButtonItem();
			generatorMap = new DevExpress.XtraBars.BarDockControl();
			activeFilter = new DevExpress.XtraBars.BarDockControl();
			nodeToken = new DevExpress.XtraBars.BarDockControl();
			valuesEnabled = new DevExpress.XtraBars.BarDockControl();
			namesID = new DevExpress.Utils.SharedImageCollection(this.components);
			lastUrl = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			firstMessage = new DevExpress.XtraBars.Docking.DockManager(this.components);
			rootReason = new DevExpress.XtraBars.Docking.DockPanel();
			previousOptions = new DevExpress.XtraBars.Docking.DockPanel();
			lastValues = new DevExpress.XtraBars.Docking.ControlContainer();
			lineSet = new DevExpress.XtraTreeList.TreeList();
			sessionMap = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			colorCount = new DevExpress.XtraBars.Docking.DockPanel();
			lockInstance = new DevExpress.XtraBars.Docking.ControlContainer();
			uriSet = new DevExpress.XtraTreeList.TreeList();
			generatorEnabled = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			idDisposed = new DevExpress.XtraBars.Docking.DockPanel();
			activeKeywords = new DevExpress.XtraBars.Docking.ControlContainer();
			nodeLength = new DevExpress.XtraGrid.GridControl();
			lastGenerator = new DevExpress.XtraGrid.Views.Grid.GridView();
			categorySet = new DevExpress.XtraGrid.Columns.GridColumn();
			nextNames = new DevExpress.XtraGrid.Columns.GridColumn();
			firstFont = new DevExpress.XtraGrid.Columns.GridColumn();
			childValues = new DevExpress.XtraEditors.StyleController(this.components);
			childLog = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
			lastKeywords = new System.Windows.Forms.OpenFileDialog();
			captionCount = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
			cancelToken = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
			idEnabled = new System.Windows.Forms.SaveFileDialog();
			// Its wait form is of type PaneCollection. ShowServer shows it while a device page is
			// loaded on a worker task and closes it when the page is ready.
			uriToken = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(PaneCollection), true, true);
			firstCancel = new DevExpress.Utils.SvgImageCollection(this.components);
			((System.ComponentModel.ISupportInitialize)(barAndDockingController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(namesID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(namesID.ImageSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lastUrl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(firstMessage)).BeginInit();
			rootReason.SuspendLayout();
			previousOptions.SuspendLayout();
			lastValues.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(lineSet)).BeginInit();
			colorCount.SuspendLayout();
			lockInstance.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(uriSet)).BeginInit();
			idDisposed.SuspendLayout();
			activeKeywords.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(nodeLength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lastGenerator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(childValues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(captionCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(cancelToken)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(firstCancel)).BeginInit();
			// Layout of the form itself stays suspended until the ResumeLayout(false) and the
			// single PerformLayout at the end. Without this, docking each control would start its
			// own layout pass.
			this.SuspendLayout();
			// 
			// barAndDockingController
			// 
			barAndDockingController.PaintStyleName = Resources.idPaint;
			// Link lighting is turned off for every bar and panel painted through this controller.
			barAndDockingController.PropertiesBar.AllowLinkLighting = false;
			// 
			// barManager
			// 
			this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
				this.namesAvailable,
				this.fontCollection,
				this.messageID});
			// Three customization categories. Each item's CategoryGuid below repeats one of these
			// Guid strings. queryDisposed and its four buttons use the first, propStoreHandle the
			// second, and uriDisposed and activeColor the third; the three check items set none.
			this.barManager.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
				new DevExpress.XtraBars.BarManagerCategory(Resources.txtAIconOptions, new System.Guid(Resources.txtAIconColor)),
				new DevExpress.XtraBars.BarManagerCategory(Resources.txtOptionsInfo, new System.Guid(Resources.txtCIconValue)),
				new DevExpress.XtraBars.BarManagerCategory(Resources.txtOTE, new System.Guid(Resources.txtEIconInit))});
			// The same controller is also given to the dock manager and the document manager
			// further down, so bars, panels and documents share one paint style.
			this.barManager.Controller = barAndDockingController;
			// These four controls are the top, bottom, left and right strips where bars can dock.
			// They are added to the form's Controls near the end.
			this.barManager.DockControls.Add(this.generatorMap);
			this.barManager.DockControls.Add(this.activeFilter);
			this.barManager.DockControls.Add(this.nodeToken);
			this.barManager.DockControls.Add(this.valuesEnabled);
			// Font of the tab captions shown for docked panels.
			this.barManager.DockWindowTabFont = new System.Drawing.Font(Resources.txtDefaultFont, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// Bars belong to this form, and item ImageIndex values refer to namesID.
			this.barManager.Form = this;
			this.barManager.Images = this.namesID;
			// Every item has to be registered here. The LinksPersistInfo lists below only place
			// links to these same objects, so one item can appear in a toolbar and in a submenu
			// with one handler.
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
				this.containerCollection,
				this.rootPath,
				this.queryDisposed,
				this.uriInstance,
				this.categoryInstance,
				this.uriDisposed,
				this.activeColor,
				this.propStoreHandle,
				this.urlHandle,
				this.messageEnabled,
				previousGenerator,
				messageCollection,
				sessionInstance});
			// fontCollection acts as the main menu and messageID as the status bar. Both stretch
			// across their whole row through UseWholeRow.
			this.barManager.MainMenu = this.fontCollection;
			// Set one above the highest item Id assigned below, 32 on sessionInstance. Any item
			// added later must get an Id that does not collide with 0 to 8, 13 or 30 to 32.
			this.barManager.MaxItemId = 33;
			this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.lastUrl});
			this.barManager.StatusBar = this.messageID;
			// 
			// namesAvailable
			// 
			namesAvailable.BarName = Resources.txtNullSpellingNameArray;
			// Row 0 at the top holds this toolbar; the main menu takes row 1 beneath it.
			namesAvailable.DockCol = 0;
			namesAvailable.DockRow = 0;
			namesAvailable.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			// Only the first two items sit on the toolbar. They are the same objects listed in the
			// queryDisposed submenu, so both places run ReplaceAssembly and HideQueue.
			namesAvailable.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(containerCollection),
				new DevExpress.XtraBars.LinkPersistInfo(rootPath)});
			// Quick customization is turned off on all three bars, so users cannot add or remove
			// links from them.
			namesAvailable.OptionsBar.AllowQuickCustomization = false;
			namesAvailable.Text = Resources.txtNullSpellingNameArray;
			// 
			// containerCollection
			// 
			containerCollection.Caption = Resources.txtNullSpellingAreaElement;
			// The Guid string matches the first category registered above.
			containerCollection.CategoryGuid = new System.Guid(Resources.txtAIconColor);
			containerCollection.Id = 0;
			containerCollection.ImageOptions.ImageIndex = 11;
			containerCollection.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(notificationEmpty.GetObject(Resources.txtSelectionCaption)));
			containerCollection.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
			containerCollection.Name = Resources.txtOpenSource;
			// Ctrl+A or a click runs ReplaceAssembly. It shows the open dialog lastKeywords and
			// loads the chosen file through TestPciture.
			containerCollection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ReplaceAssembly);
			// 
			// rootPath
			// 
			rootPath.Caption = Resources.txtNullSpellingParentElement;
			rootPath.CategoryGuid = new System.Guid(Resources.txtAIconColor);
			rootPath.Id = 1;
			rootPath.ImageOptions.ImageIndex = 16;
			rootPath.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(notificationEmpty.GetObject(Resources.txtOptionID)));
			rootPath.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
			rootPath.Name = Resources.txtClosesupport;
			// Ctrl+D runs HideQueue. It calls Reduce on the property page and writes the document
			// back over the path it was loaded from.
			rootPath.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(HideQueue);
			// 
			// fontCollection
			// 
			fontCollection.BarName = Resources.txtNullSpellingEnvironmentMap;
			fontCollection.DockCol = 0;
			fontCollection.DockRow = 1;
			fontCollection.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			fontCollection.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(queryDisposed),
				new DevExpress.XtraBars.LinkPersistInfo(propStoreHandle),
				new DevExpress.XtraBars.LinkPersistInfo(uriDisposed)});
			fontCollection.OptionsBar.AllowQuickCustomization = false;
			// MultiLine lets menu links wrap onto a second line when the form is too narrow for
			// them.
			fontCollection.OptionsBar.MultiLine = true;
			fontCollection.OptionsBar.UseWholeRow = true;
			fontCollection.Text = Resources.txtNullSpellingEnvironmentMap;
			// 
			// queryDisposed
			// 
			queryDisposed.Caption = Resources.txtNullSpellingElementCollection;
			queryDisposed.CategoryGuid = new System.Guid(Resources.txtAIconColor);
			queryDisposed.Id = 2;
			// The second argument true on the last link starts a new group, so a separator is
			// drawn before categoryInstance.
			queryDisposed.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(containerCollection),
				new DevExpress.XtraBars.LinkPersistInfo(rootPath),
				new DevExpress.XtraBars.LinkPersistInfo(uriInstance),
				new DevExpress.XtraBars.LinkPersistInfo(categoryInstance, true)});
			queryDisposed.Name = Resources.txtNullSpellingEnvironment;
			// 
			// uriInstance
			// 
			uriInstance.Caption = Resources.txtNullSpellingReferenceBase;
			uriInstance.CategoryGuid = new System.Guid(Resources.txtAIconColor);
			uriInstance.Id = 3;
			uriInstance.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.H));
			uriInstance.Name = Resources.txtGit;
			// Ctrl+Shift+H runs ResolveDeployment. It asks for a new path with idEnabled, makes it
			// the current filePath and saves there.
			uriInstance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ResolveDeployment);
			// 
			// categoryInstance
			// 
			categoryInstance.Caption = Resources.txtNullSpellingClose;
			categoryInstance.CategoryGuid = new System.Guid(Resources.txtAIconColor);
			categoryInstance.Id = 4;
			categoryInstance.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q));
			categoryInstance.Name = Resources.txtTitleButton;
			// Ctrl+Q runs ExitTextFile, which closes the form and so raises FormClosing, handled
			// by IncreaseAssistant.
			categoryInstance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ExitTextFile);
			// 
			// propStoreHandle
			// 
			propStoreHandle.Caption = Resources.txtNullSpellingOptions;
			propStoreHandle.CategoryGuid = new System.Guid(Resources.txtCIconValue);
			propStoreHandle.Id = 5;
			propStoreHandle.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(previousGenerator),
				new DevExpress.XtraBars.LinkPersistInfo(messageCollection),
				new DevExpress.XtraBars.LinkPersistInfo(sessionInstance)});
			propStoreHandle.Name = Resources.txtNullSpellingSettings;
			// Before this submenu opens, EditVector copies the current visibility of the three
			// dock panels into its check items. A panel closed with its own button therefore does
			// not leave a stale check mark.
			propStoreHandle.Popup += new System.EventHandler(EditVector);
			// 
			// previousGenerator
			// 
			previousGenerator.Caption = Resources.txtNullSpellingShowOptions;
			// Ids 30 to 32 for the check items stay apart from the button Ids 0 to 8 and 13.
			previousGenerator.Id = 30;
			previousGenerator.ImageOptions.ImageIndex = 30;
			previousGenerator.Name = Resources.txtTitleCustomize;
			// QuoteEmulator shows or hides previousOptions when the check state changes.
			// messageCollection drives colorCount and sessionInstance drives idDisposed the same
			// way.
			previousGenerator.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(QuoteEmulator);
			// 
			// messageCollection
			// 
			messageCollection.Caption = Resources.txtNullSpellingShowProperties;
			messageCollection.Id = 31;
			messageCollection.ImageOptions.ImageIndex = 29;
			messageCollection.Name = Resources.txtASFirst;
			messageCollection.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(ClearRegistry);
			// 
			// sessionInstance
			// 
			sessionInstance.Caption = Resources.txtNullSpellingShowInformations;
			sessionInstance.Id = 32;
			sessionInstance.ImageOptions.ImageIndex = 33;
			sessionInstance.Name = Resources.txtASModif;
			sessionInstance.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(SortTextFile);
			// 
			// uriDisposed
			// 
			uriDisposed.Caption = Resources.txtNullSpellingHelpInfos;
			uriDisposed.CategoryGuid = new System.Guid(Resources.txtEIconInit);
			uriDisposed.Id = 6;
			uriDisposed.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(activeColor)});
			uriDisposed.Name = Resources.txtNullSpellingHelp;
			// 
			// activeColor
			// 
			activeColor.Caption = Resources.txtNullSpellingResource;
			activeColor.CategoryGuid = new System.Guid(Resources.txtEIconInit);
			activeColor.Id = 7;
			activeColor.ImageOptions.ImageIndex = 19;
			activeColor.Name = Resources.txtNullSpellingInfos;
			// Opens the OptionsCollection dialog modally through ListResource.
			activeColor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ListResource);
			// 
			// messageID
			// 
			messageID.BarName = Resources.txtOpenResource;
			// Bottom is the only edge this bar can be docked to.
			messageID.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			messageID.DockCol = 0;
			messageID.DockRow = 0;
			messageID.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			messageID.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(urlHandle),
				new DevExpress.XtraBars.LinkPersistInfo(messageEnabled)});
			messageID.OptionsBar.AllowQuickCustomization = false;
			// No drag border is drawn, so the status bar cannot be grabbed and moved by it.
			messageID.OptionsBar.DrawDragBorder = false;
			messageID.OptionsBar.UseWholeRow = true;
			messageID.Text = Resources.txtOpenResource;
			// 
			// urlHandle
			// 
			urlHandle.Id = 8;
			urlHandle.Name = Resources.nodeRootAssembly;
			// 
			// messageEnabled
			// 
			messageEnabled.Caption = Resources.txtHyperGen;
			messageEnabled.Id = 13;
			messageEnabled.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font(Resources.txtDefaultFont, 8.25F, System.Drawing.FontStyle.Regular);
			messageEnabled.ItemInMenuAppearance.Normal.Options.UseFont = true;
			messageEnabled.Name = Resources.txtColor;
			// TestStub hands the same resource string used as this caption to Process.Start.
			messageEnabled.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(TestStub);
			// 
			// generatorMap
			// 
			this.generatorMap.CausesValidation = false;
			this.generatorMap.Dock = System.Windows.Forms.DockStyle.Top;
			this.generatorMap.Location = new System.Drawing.Point(0, 0);
			this.generatorMap.Manager = this.barManager;
			this.generatorMap.Size = new System.Drawing.Size(0, 0);
			// 
			// activeFilter
			// 
			this.activeFilter.CausesValidation = false;
			this.activeFilter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.activeFilter.Location = new System.Drawing.Point(0, 505);
			this.activeFilter.Manager = this.barManager;
			// The bottom strip starts at y 505 and is 50 high, so it ends at the client height of
			// 555 set near the end (505 + 50).
			this.activeFilter.Size = new System.Drawing.Size(633, 50);
			// 
			// nodeToken
			// 
			this.nodeToken.CausesValidation = false;
			this.nodeToken.Dock = System.Windows.Forms.DockStyle.Left;
			this.nodeToken.Location = new System.Drawing.Point(0, 0);
			this.nodeToken.Manager = this.barManager;
			// The side strips start with zero width and the 505 height left above the bottom
			// strip.
			this.nodeToken.Size = new System.Drawing.Size(0, 505);
			// 
			// valuesEnabled
			// 
			this.valuesEnabled.CausesValidation = false;
			this.valuesEnabled.Dock = System.Windows.Forms.DockStyle.Right;
			// x 633 equals the client width, placing this strip at the right edge.
			this.valuesEnabled.Location = new System.Drawing.Point(633, 0);
			this.valuesEnabled.Manager = this.barManager;
			this.valuesEnabled.Size = new System.Drawing.Size(0, 505);
			// 
			// namesID
			// 
			namesID.ImageSource.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(notificationEmpty.GetObject(Resources.txtImgCSS)));
			namesID.ImageSource.Images.SetKeyName(0, Resources.txtSelectImage);
			namesID.ImageSource.Images.SetKeyName(1, Resources.txtLinkColor);
			namesID.ImageSource.Images.SetKeyName(2, Resources.txtThemeColor);
			namesID.ImageSource.Images.SetKeyName(3, Resources.txtBootstrapImage);
			namesID.ImageSource.Images.SetKeyName(4, Resources.txtHyperTran);
			namesID.ImageSource.Images.SetKeyName(5, Resources.txtExtractlImage);
			namesID.ImageSource.Images.SetKeyName(6, Resources.txtPropModif);
			namesID.ImageSource.Images.SetKeyName(7, Resources.txtSaveLang);
			namesID.ImageSource.Images.SetKeyName(8, Resources.txtPrintIconColor);
			namesID.ImageSource.Images.SetKeyName(9, Resources.txtAtem);
			namesID.ImageSource.Images.SetKeyName(10, Resources.txtBaseImg);
			namesID.ImageSource.Images.SetKeyName(11, Resources.txtSelectionBlue);
			namesID.ImageSource.Images.SetKeyName(12, Resources.txtGitBlue);
			namesID.ImageSource.Images.SetKeyName(13, Resources.txtGitOrange);
			namesID.ImageSource.Images.SetKeyName(14, Resources.txtClearButton);
			namesID.ImageSource.Images.SetKeyName(15, Resources.txtLanguageImage);
			namesID.ImageSource.Images.SetKeyName(16, Resources.txtOrganization);
			namesID.ImageSource.Images.SetKeyName(17, Resources.txtTitleLanguage);
			namesID.ImageSource.Images.SetKeyName(18, Resources.txtAPropBlack);
			namesID.ImageSource.Images.SetKeyName(19, Resources.txtConnectWhite);
			namesID.ImageSource.Images.SetKeyName(20, Resources.txtAPropLight);
			namesID.ImageSource.Images.SetKeyName(21, Resources.txtLibraryLink);
			namesID.ImageSource.Images.SetKeyName(22, Resources.txtPropertiesDark);
			namesID.ImageSource.Images.SetKeyName(23, Resources.txtFetchLang);
			namesID.ImageSource.Images.SetKeyName(24, Resources.txtPropColor);
			namesID.ImageSource.Images.SetKeyName(25, Resources.txtLibraryProp);
			namesID.ImageSource.Images.SetKeyName(26, Resources.txtBookColor);
			namesID.ImageSource.Images.SetKeyName(27, Resources.txtStashImage);
			namesID.ImageSource.Images.SetKeyName(28, Resources.txtBookmarkUri);
			namesID.ImageSource.Images.SetKeyName(29, Resources.txtBookmarkManager);
			namesID.ImageSource.Images.SetKeyName(30, Resources.txtBookmarksManage);
			namesID.ImageSource.Images.SetKeyName(31, Resources.txtBookmarkName);
			// The collection belongs to this form.
			namesID.ParentControl = this;
			// 
			// lastUrl
			// 
			lastUrl.AutoHeight = false;
			lastUrl.Name = Resources.breakerText;
			// 
			// firstMessage
			// 
			firstMessage.Controller = barAndDockingController;
			firstMessage.Form = this;
			firstMessage.Images = this.namesID;
			firstMessage.MenuManager = this.barManager;
			// Only rootReason is a root panel. The other three panels live inside it as its tabs.
			firstMessage.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
				rootReason});
			// Names of controls that the dock manager keeps in front of its panels in z-order.
			firstMessage.TopZIndexControls.AddRange(new string[] {
				Resources.txtCoboletManager,
				Resources.txtObjectManager,
				Resources.txtEditorColor,
				Resources.txtExplorerColor,
				Resources.txtAsContainerFile});
			// 
			// rootReason
			// 
			rootReason.ActiveChild = previousOptions;
			rootReason.Controls.Add(previousOptions);
			rootReason.Controls.Add(colorCount);
			rootReason.Controls.Add(idDisposed);
			// Docked right: x 333 plus width 300 reaches the client width 633, and the height 505
			// ends where the bottom strip begins.
			rootReason.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
			rootReason.FloatVertical = false;
			rootReason.ID = new System.Guid(Resources.txtcIr);
			rootReason.ImageOptions.ImageIndex = 2;
			rootReason.Location = new System.Drawing.Point(333, 0);
			rootReason.Name = Resources.txtImageWork;
			rootReason.OriginalSize = new System.Drawing.Size(300, 200);
			rootReason.Size = new System.Drawing.Size(300, 505);
			rootReason.Tabbed = true;
			rootReason.Text = Resources.txtImageWork;
			// 
			// previousOptions
			// 
			previousOptions.Controls.Add(lastValues);
			previousOptions.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
			previousOptions.FloatVertical = false;
			previousOptions.Font = new System.Drawing.Font(Resources.txtDefaultFont, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			previousOptions.ID = new System.Guid(Resources.txtBIr);
			previousOptions.ImageOptions.ImageIndex = 30;
			// Both coordinates are int.MinValue. As a tab of rootReason, this panel is placed by
			// its parent rather than by this point.
			previousOptions.Location = new System.Drawing.Point(-2147483648, -2147483648);
			previousOptions.Name = Resources.txtIconNavView;
			previousOptions.OriginalSize = new System.Drawing.Size(200, 200);
			previousOptions.Size = new System.Drawing.Size(276, 200);
			previousOptions.Text = Resources.txtNullSpellingShowOptions;
			// 
			// lastValues
			// 
			lastValues.Controls.Add(lineSet);
			lastValues.Location = new System.Drawing.Point(0, 0);
			lastValues.Name = Resources.txtCoboletIndex;
			lastValues.Size = new System.Drawing.Size(276, 200);
			lastValues.TabIndex = 0;
			// 
			// lineSet
			// 
			this.lineSet.Appearance.FocusedRow.BackColor = SystemColors.Highlight;
			this.lineSet.Appearance.FocusedRow.ForeColor = SystemColors.HighlightText;
			this.lineSet.Appearance.FocusedRow.Options.UseBackColor = true;
			this.lineSet.Appearance.FocusedRow.Options.UseForeColor = true;
			this.lineSet.Appearance.SelectedRow.BackColor = SystemColors.Highlight;
			this.lineSet.Appearance.SelectedRow.ForeColor = SystemColors.HighlightText;
			this.lineSet.Appearance.SelectedRow.Options.UseBackColor = true;
			this.lineSet.Appearance.SelectedRow.Options.UseForeColor = true;
			// The tree has a single column. AppendNode calls in the other part pass a one-item
			// object array that fills it, and SetValue(0, ...) rewrites it.
			this.lineSet.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
				sessionMap});
			this.lineSet.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lineSet.Location = new System.Drawing.Point(0, 0);
			this.lineSet.MenuManager = this.barManager;
			this.lineSet.Name = Resources.exprBin;
			this.lineSet.OptionsMenu.ShowExpandCollapseItems = false;
			this.lineSet.OptionsSelection.EnableAppearanceFocusedCell = false;
			// With AutoWidth off the column keeps its own width, and BestFitNodes None skips
			// automatic fitting. DisableBookmark calls BestFitColumns after each expand instead.
			this.lineSet.OptionsView.AutoWidth = false;
			this.lineSet.OptionsView.BestFitNodes = DevExpress.XtraTreeList.TreeListBestFitNodes.None;
			// The header is hidden because the only column just carries captions.
			this.lineSet.OptionsView.ShowColumns = false;
			this.lineSet.Size = new System.Drawing.Size(276, 200);
			// StateImageIndex values set on nodes in the other part index into namesID.
			this.lineSet.StateImageList = namesID;
			this.lineSet.TabIndex = 0;
			// ResolvePane builds a node's children on its first expand. This is why nodes are
			// appended with HasChildren = true and no children.
			lineSet.BeforeExpand += new DevExpress.XtraTreeList.BeforeExpandEventHandler(ResolvePane);
			// PrintQueue runs before focus moves and calls Reduce on the property page while it
			// still shows the old node. CheckRegistry then loads the new node on
			// FocusedNodeChanged.
			lineSet.BeforeFocusNode += new DevExpress.XtraTreeList.BeforeFocusNodeEventHandler(PrintQueue);
			// After each expand, DisableBookmark refits the column to the new captions.
			lineSet.AfterExpand += new DevExpress.XtraTreeList.NodeEventHandler(DisableBookmark);
			lineSet.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(CheckRegistry);
			// RebuildXmlFile adds context menu items that depend on the node's data.
			lineSet.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(RebuildXmlFile);
			// 
			// sessionMap
			// 
			sessionMap.Caption = Resources.btnCopy2;
			sessionMap.FieldName = Resources.txtOptions;
			// MinWidth equals Width at 266, ten less than the 276-wide panel.
			sessionMap.MinWidth = 266;
			sessionMap.Name = Resources.txtOptions;
			// Captions cannot be edited in place. They change only through SetValue in code.
			sessionMap.OptionsColumn.AllowEdit = false;
			sessionMap.OptionsColumn.AllowMove = false;
			sessionMap.OptionsColumn.AllowMoveToCustomizationForm = false;
			sessionMap.OptionsColumn.AllowSort = false;
			sessionMap.OptionsColumn.ReadOnly = true;
			sessionMap.OptionsColumn.ShowInCustomizationForm = false;
			sessionMap.Visible = true;
			sessionMap.VisibleIndex = 0;
			sessionMap.Width = 266;
			// 
			// colorCount
			// 
			colorCount.Controls.Add(lockInstance);
			colorCount.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
			colorCount.ID = new System.Guid(Resources.txtDIr);
			colorCount.ImageOptions.ImageIndex = 11;
			colorCount.Location = new System.Drawing.Point(0, 0);
			colorCount.Name = Resources.txtNativePayload;
			colorCount.OriginalSize = new System.Drawing.Size(298, 200);
			colorCount.Size = new System.Drawing.Size(276, 485);
			colorCount.Text = Resources.txtNullSpellingShowProperties;
			// 
			// lockInstance
			// 
			lockInstance.Controls.Add(uriSet);
			lockInstance.Location = new System.Drawing.Point(0, 0);
			lockInstance.Name = Resources.txtCoboletResult;
			lockInstance.Size = new System.Drawing.Size(276, 485);
			lockInstance.TabIndex = 0;
			// 
			// uriSet
			// 
			this.uriSet.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
				generatorEnabled});
			// Device tree. It has the same single-column, headerless layout as lineSet and draws
			// state images from namesID.
			this.uriSet.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uriSet.Location = new System.Drawing.Point(0, 0);
			this.uriSet.MenuManager = this.barManager;
			this.uriSet.Name = Resources.exprCategory;
			this.uriSet.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.uriSet.OptionsView.ShowColumns = false;
			this.uriSet.Size = new System.Drawing.Size(276, 485);
			this.uriSet.StateImageList = namesID;
			this.uriSet.TabIndex = 0;
			// RegisterDisk lists one leaf per device under the root on its first expand.
			this.uriSet.BeforeExpand += new DevExpress.XtraTreeList.BeforeExpandEventHandler(RegisterDisk);
			// NavigatePlugin opens the focused device in the device page.
			this.uriSet.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(NavigatePlugin);
			// ReplacePlugin adds the jump and editor items to a device node's context menu.
			this.uriSet.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(ReplacePlugin);
			// 
			// generatorEnabled
			// 
			generatorEnabled.Caption = Resources.btnInfo;
			generatorEnabled.FieldName = Resources.txtOTMText;
			generatorEnabled.MinWidth = 266;
			generatorEnabled.Name = Resources.txtOTMText;
			generatorEnabled.OptionsColumn.AllowEdit = false;
			generatorEnabled.OptionsColumn.AllowMove = false;
			generatorEnabled.OptionsColumn.AllowMoveToCustomizationForm = false;
			generatorEnabled.OptionsColumn.AllowSort = false;
			generatorEnabled.Visible = true;
			generatorEnabled.VisibleIndex = 0;
			generatorEnabled.Width = 266;
			// 
			// idDisposed
			// 
			idDisposed.Controls.Add(activeKeywords);
			idDisposed.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
			idDisposed.ID = new System.Guid(Resources.txtProperties);
			idDisposed.ImageOptions.ImageIndex = 16;
			// Placed by rootReason like previousOptions; this is the third tab.
			idDisposed.Location = new System.Drawing.Point(-2147483648, -2147483648);
			idDisposed.Name = Resources.txtNativePayload2;
			idDisposed.OriginalSize = new System.Drawing.Size(200, 200);
			idDisposed.Size = new System.Drawing.Size(276, 485);
			idDisposed.Text = Resources.txtNullSpellingShowInformations;
			// 
			// activeKeywords
			// 
			activeKeywords.Controls.Add(nodeLength);
			activeKeywords.Location = new System.Drawing.Point(0, 0);
			activeKeywords.Name = Resources.txtCoboletSetting;
			activeKeywords.Size = new System.Drawing.Size(276, 485);
			activeKeywords.TabIndex = 0;
			// 
			// nodeLength
			// 
			nodeLength.Dock = System.Windows.Forms.DockStyle.Fill;
			nodeLength.Location = new System.Drawing.Point(0, 0);
			// The grid draws its rows through lastGenerator, which is also listed in
			// ViewCollection below.
			nodeLength.MainView = lastGenerator;
			nodeLength.MenuManager = this.barManager;
			nodeLength.Name = Resources.exprProperty;
			// The grid's 498 by 362 starting size does not matter, since Dock Fill resizes it to
			// its container.
			nodeLength.Size = new System.Drawing.Size(498, 362);
			nodeLength.TabIndex = 0;
			nodeLength.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { lastGenerator});
			// 
			// lastGenerator
			// 
			lastGenerator.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { categorySet, nextNames, firstFont});
			// The focus frame surrounds the whole row rather than one cell.
			lastGenerator.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			lastGenerator.GridControl = nodeLength;
			lastGenerator.Name = Resources.exprProperties;
			// Read-only grid: no editing, filtering, grouping, and no column, footer or group
			// panel menus.
			lastGenerator.OptionsBehavior.Editable = false;
			lastGenerator.OptionsCustomization.AllowFilter = false;
			lastGenerator.OptionsCustomization.AllowGroup = false;
			lastGenerator.OptionsMenu.EnableColumnMenu = false;
			lastGenerator.OptionsMenu.EnableFooterMenu = false;
			lastGenerator.OptionsMenu.EnableGroupPanelMenu = false;
			lastGenerator.OptionsView.ShowGroupPanel = false;
			((DevExpress.XtraGrid.Views.Base.ColumnView)(lastGenerator)).FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(QuoteConnection);
			((DevExpress.XtraGrid.Views.Base.ColumnView)(lastGenerator)).CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(DetachOptions);
			// 
			// categorySet
			// 
			categorySet.Caption = Resources.txtCoboletKey;
			categorySet.FieldName = Resources.txtEUIC;
			categorySet.Name = Resources.txtPropertyKey;
			categorySet.UnboundDataType = typeof(int);
			categorySet.Visible = true;
			categorySet.VisibleIndex = 0;
			// 
			// nextNames
			// 
			nextNames.Caption = Resources.txtCoboletValue;
			nextNames.FieldName = Resources.txtCAssociation;
			nextNames.Name = Resources.txtPropertyValue;
			nextNames.UnboundDataType = typeof(long);
			nextNames.Visible = true;
			nextNames.VisibleIndex = 1;
			// 
			// firstFont
			// 
			firstFont.Caption = Resources.txtCoboletLabel;
			firstFont.FieldName = Resources.txtCTag;
			firstFont.Name = Resources.txtPropertyName;
			firstFont.UnboundDataType = typeof(string);
			firstFont.Visible = true;
			firstFont.VisibleIndex = 2;
			// 
			// lastKeywords
			// 
			lastKeywords.DefaultExt = Resources.txtCmd;
			lastKeywords.Filter = Resources.txtCmdFilter;
			// 
			// captionCount
			// 
			captionCount.BarAndDockingController = barAndDockingController;
			captionCount.Images = this.namesID;
			captionCount.MdiParent = this;
			captionCount.MenuManager = this.barManager;
			// Closing a tab in this view raises DocumentClosed. OpenPciture handles it and clears
			// the matching cached document field, so the next use creates a new page.
			captionCount.View = cancelToken;
			captionCount.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
				cancelToken});
			// 
			// cancelToken
			// 
			cancelToken.DocumentClosed += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(OpenPciture);
			// 
			// idEnabled
			// 
			idEnabled.DefaultExt = Resources.txtCmd;
			idEnabled.Filter = Resources.txtCmdFilter;
			// 
			// uriToken
			// 
			this.uriToken.ClosingDelay = 500;
			// 
			// ProjectDesigner
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			// Sizes were laid out against a font measuring 8 by 16. Where the system font measures
			// differently, sizes scale by that ratio.
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			// 633 = 333 + 300 for rootReason, and 555 = 505 for the panels and side strips plus 50
			// for the bottom strip.
			this.ClientSize = new System.Drawing.Size(633, 555);
			// Docking is laid out from the last added control back to the first. The bar strips,
			// added later, claim their edges first, and rootReason takes its place in what is
			// left.
			this.Controls.Add(rootReason);
			this.Controls.Add(this.nodeToken);
			this.Controls.Add(this.valuesEnabled);
			this.Controls.Add(this.activeFilter);
			this.Controls.Add(this.generatorMap);
			this.IconOptions.Icon = ((System.Drawing.Icon)(notificationEmpty.GetObject(Resources.txtIdIcon)));
			this.IconOptions.Image = ((System.Drawing.Image)(notificationEmpty.GetObject(Resources.txtPDFXApp)));
			// Required so that the document manager can host its tabbed pages as MDI children.
			this.IsMdiContainer = true;
			this.Name = Resources.txtKeyframeName;
			this.Text = Resources.txtPDFXLocation;
			// Closing runs IncreaseAssistant, which calls BuildAssembly on an open device page.
			// Shown runs UncheckOptions, which loads the constructor's path once the window is
			// visible.
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(IncreaseAssistant);
			this.Shown += new System.EventHandler(UncheckOptions);
			((System.ComponentModel.ISupportInitialize)(barAndDockingController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(namesID.ImageSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(namesID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lastUrl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(firstMessage)).EndInit();
			// ResumeLayout(false) on each container skips an immediate pass. The single
			// PerformLayout on the form at the end lays everything out once.
			rootReason.ResumeLayout(false);
			previousOptions.ResumeLayout(false);
			lastValues.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(lineSet)).EndInit();
			colorCount.ResumeLayout(false);
			lockInstance.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(uriSet)).EndInit();
			idDisposed.ResumeLayout(false);
			activeKeywords.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(nodeLength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lastGenerator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(childValues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(captionCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(cancelToken)).EndInit();
			((System.ComponentModel.ISupportInitialize)(firstCancel)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#region Attributs
		/// <summary>
		/// Created first in GenerateEmulator. Dispose releases everything registered in it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraBars.BarAndDockingController barAndDockingController;
		private DevExpress.XtraBars.BarManager barManager;
		// Actions de la barre d'outils
		private DevExpress.XtraBars.Bar namesAvailable;
		// Barre de menus
		private DevExpress.XtraBars.Bar fontCollection;
		// Barre de status
		private DevExpress.XtraBars.Bar messageID;
		private DevExpress.XtraBars.BarDockControl generatorMap;
		private DevExpress.XtraBars.BarDockControl activeFilter;
		private DevExpress.XtraBars.BarDockControl nodeToken;
		private DevExpress.XtraBars.BarDockControl valuesEnabled;
		/// <summary>
		/// Image collection shared by bars, dock panels, both trees, documents and context menu
		/// items. It is also exposed through ConnectFunction.
		/// </summary>
		private DevExpress.Utils.SharedImageCollection namesID;
		private DevExpress.XtraBars.BarButtonItem containerCollection;
		private DevExpress.XtraBars.BarButtonItem rootPath;
		private DevExpress.XtraBars.BarSubItem queryDisposed;
		private DevExpress.XtraBars.BarButtonItem uriInstance;
		private DevExpress.XtraBars.BarButtonItem categoryInstance;
		// Aide
		private DevExpress.XtraBars.BarSubItem uriDisposed;
		// Ressources
		private DevExpress.XtraBars.BarButtonItem activeColor;
		private DevExpress.XtraEditors.StyleController childValues;
		private DevExpress.LookAndFeel.DefaultLookAndFeel childLog;
		/// <summary>
		/// Dock manager owning rootReason and its three tabbed panels.
		/// </summary>
		private DevExpress.XtraBars.Docking.DockManager firstMessage;
		private DevExpress.XtraBars.Docking.DockPanel previousOptions;
		private DevExpress.XtraBars.Docking.ControlContainer lastValues;
		/// <summary>
		/// Object tree. Its nodes are tagged with a MenuItemSet at the root and DiskLayout objects
		/// below. It is exposed through ToggleReference.
		/// </summary>
		private DevExpress.XtraTreeList.TreeList lineSet;
		private DevExpress.XtraTreeList.Columns.TreeListColumn sessionMap;
		private DevExpress.XtraBars.BarSubItem propStoreHandle;
		/// <summary>
		/// Open dialog used by ReplaceAssembly.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog lastKeywords;
		/// <summary>
		/// Document manager hosting the tabbed pages.
		/// </summary>
		private DevExpress.XtraBars.Docking2010.DocumentManager captionCount;
		/// <summary>
		/// Tabbed view that every page in the other part is added to, activated in and closed from.
		/// </summary>
		private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView cancelToken;
		private DevExpress.XtraBars.BarStaticItem urlHandle;
		private DevExpress.XtraBars.BarButtonItem messageEnabled;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit lastUrl;
		private DevExpress.XtraBars.BarCheckItem previousGenerator;
		/// <summary>
		/// Save dialog used by ResolveDeployment.
		/// </summary>
		private System.Windows.Forms.SaveFileDialog idEnabled;
		private DevExpress.XtraBars.Docking.DockPanel colorCount;
		private DevExpress.XtraBars.Docking.ControlContainer lockInstance;
		private DevExpress.XtraBars.BarCheckItem messageCollection;
		/// <summary>
		/// Device tree. Leaf tags are object arrays holding the device index and its XmlFile or
		/// resolver.
		/// </summary>
		private DevExpress.XtraTreeList.TreeList uriSet;
		private DevExpress.XtraBars.Docking.DockPanel rootReason;
		private DevExpress.XtraTreeList.Columns.TreeListColumn generatorEnabled;
		/// <summary>
		/// Wait form manager, shown by ShowServer while a device page loads.
		/// </summary>
		internal DevExpress.XtraSplashScreen.SplashScreenManager uriToken;
		private DevExpress.Utils.SvgImageCollection firstCancel;
		private DevExpress.XtraBars.BarCheckItem sessionInstance;
		private DevExpress.XtraBars.Docking.DockPanel idDisposed;
		private DevExpress.XtraBars.Docking.ControlContainer activeKeywords;
		/// <summary>
		/// Cross-reference grid bound to SaveBuilder of the loaded set.
		/// </summary>
		private DevExpress.XtraGrid.GridControl nodeLength;
		private DevExpress.XtraGrid.Views.Grid.GridView lastGenerator;
		private DevExpress.XtraGrid.Columns.GridColumn categorySet;
		private DevExpress.XtraGrid.Columns.GridColumn nextNames;
		private DevExpress.XtraGrid.Columns.GridColumn firstFont;
		#endregion
	}
}
