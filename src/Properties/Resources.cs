// Text the forms show, written from how each is used; the program's own resource file is not held.
namespace IXVAVIK.Applications.PDFXplorer
{
	internal static class Resources
	{
		internal static string ArrangementListImage { get { return "d"; } }
		internal static string CaseListImage { get { return "Clipping path"; } }
		internal static string CheckListImage { get { return "b"; } }
		internal static string CodeSetListImage { get { return "Transformation matrix"; } }
		internal static string CollapseRibbon_10563_ImageUri { get { return "promptLabel"; } }
		internal static string ConditionFormatString { get { return "[{0}, {1}, {2}, {3}, {4}, {5}]"; } }
		internal static string ContentListImage { get { return "Segments"; } }
		internal static string DomainListImage { get { return "Bounding box"; } }
		internal static string EditsListImage { get { return "c"; } }
		internal static string EmitListImage { get { return "Fill"; } }
		internal static string EntryListImage { get { return "Top"; } }
		internal static string EveryListImage { get { return "/ColorSpace"; } }
		internal static string ExtensionListImage { get { return "e"; } }
		internal static string ExtractListImage { get { return "f"; } }
		internal static string FactorListImage { get { return "Line join"; } }
		internal static string FormatListImage { get { return "Y"; } }
		internal static string GroupFormatString { get { return "[{0}, {1}, {2}, {3}]"; } }
		internal static string HandlerListImage { get { return "Right"; } }
		internal static string HandlingListImage { get { return "Graphics state"; } }
		internal static string ImageIcons_Bar_3758_32 { get { return "[{0}]"; } }
		internal static string ImageIcons_ButtonLink_3738_32 { get { return "cancelButton"; } }
		internal static string ImageIcons_Cell_4052_32 { get { return " ({0} items)"; } }
		internal static string ImageIcons_Cell_4088_32 { get { return " ({0} {1} R)"; } }
		internal static string ImageIcons_ColumnQuadTextbox_3630_32 { get { return "nameTextEdit"; } }
		internal static string ImageIcons_Combobox_3640_32 { get { return "{0} {1} R"; } }
		internal static string ImageIcons_DatePicker_3705_32 { get { return "parentLabel"; } }
		internal static string ImageIcons_Grid_4390_32 { get { return "Info ({0} {1} R)"; } }
		internal static string ImageIcons_Grid_4502_32 { get { return "objectTreeList"; } }
		internal static string ImageIcons_Grid_4526_32 { get { return "Name"; } }
		internal static string ImageIcons_Grid_4537_32 { get { return "nameColumn"; } }
		internal static string ImageIcons_MenuItemSet_3042_32 { get { return "Dictionary"; } }
		internal static string ImageIcons_MiscText_3773_32 { get { return "ResourceEventArgs"; } }
		internal static string ImageIcons_StringEdit_4359_32 { get { return "Catalog ({0} {1} R)"; } }
		internal static string ImageIcons_TreeMap_3716_32 { get { return "okButton"; } }
		internal static string ImageIcons_Watch_4156_32 { get { return " = "; } }
		internal static string ImageIcons_Watch_4165_32 { get { return ""; } }
		internal static string InitialListImage { get { return "/Pattern"; } }
		internal static string LayoutListImage { get { return "Height"; } }
		internal static string LocalListImage { get { return "No"; } }
		internal static string LoggingListImage { get { return ""; } }
		internal static string MappedTypeListImage { get { return "a"; } }
		internal static string MappingListImage { get { return ""; } }
		internal static string ModificationArray { get { return "Array"; } }
		internal static string ModificationBoolean { get { return "Boolean"; } }
		internal static string ModificationFloat { get { return "Number"; } }
		internal static string ModificationFunction { get { return "Array"; } }
		internal static string ModificationName { get { return "Name"; } }
		internal static string ModificationNote { get { return "Indirect object"; } }
		internal static string ModificationPreview { get { return "Reference"; } }
		internal static string ModificationString { get { return "String"; } }
		internal static string NumberFormatString { get { return "{0:0.###} "; } }
		internal static string OperationListImage { get { return "Line width"; } }
		internal static string PDF4V_Text64_All { get { return "Encryption"; } }
		internal static string Planet_10391_Title { get { return "Add dictionary entry"; } }
		internal static string PolicyListImage { get { return "Yes"; } }
		internal static string PreferenceListImage { get { return "X"; } }
		internal static string ProcessFormatString { get { return "{0}"; } }
		internal static string ProviderListImage { get { return "Left"; } }
		internal static string ReasonListImage { get { return "Color"; } }
		internal static string ReceiverListImage { get { return "Width"; } }
		internal static string ReferenceListImage { get { return "Bottom"; } }
		internal static string ResourceListImage { get { return "Line cap"; } }
		internal static string ScopeListImage { get { return "Color space"; } }
		internal static string SegmentListImage { get { return "PDF coordinates"; } }
		internal static string StuffListImage { get { return "Fill rule"; } }
		internal static string TrimListImage { get { return "Stroke"; } }
		internal static string UADisk { get { return "Page {0}"; } }
		internal static string ValidateListImage { get { return "/ExtGState"; } }
		internal static string ValueFormatString { get { return "{0}"; } }
		internal static string WorkbookListImage { get { return "Segment "; } }
		internal static string WrapperListImage { get { return "Screen coordinates"; } }
		internal static string breakerText { get { return "BreakerText"; } }
		internal static string btnCopy2 { get { return "Object"; } }
		internal static string btnInfo { get { return "Page"; } }
		internal static string dlgCreateCaption { get { return "Enter a name for the new entry."; } }
		internal static string dlgCreateJumpToTrailCaption { get { return ""; } }
		internal static string dlgCreateMetaphorCaption { get { return "Cancel"; } }
		internal static string dlgCreateMyTasksCaption { get { return "Object to refer to:"; } }
		internal static string dlgCreateMyThemeCaption { get { return "/"; } }
		internal static string dlgCreateName { get { return "Type:"; } }
		internal static string dlgCreateProcessDesc { get { return "New dictionary entry:"; } }
		internal static string dlgCreateRelationCaption { get { return "Reference"; } }
		internal static string dlgCreateThemeCaption { get { return "OK"; } }
		internal static string dlgEditSymbolCaption { get { return "("; } }
		internal static string dlgInsertComponentCaption { get { return " (dictionary)"; } }
		internal static string exprBin { get { return "Bin"; } }
		internal static string exprCategory { get { return "Category"; } }
		internal static string exprProperties { get { return "Properties"; } }
		internal static string exprProperty { get { return "Property"; } }
		internal static string idPaint { get { return "Skin"; } }
		internal static string nodeRootAssembly { get { return "NodeRootAssembly"; } }
		internal static string txtA1 { get { return "?"; } }
		internal static string txtAIC { get { return "Add dictionary entry"; } }
		internal static string txtAICTitle { get { return "New dictionary entry:"; } }
		internal static string txtAIconColor { get { return "6ffd1fb7-7ba1-4f27-9d1b-3b9c7c1a4a01"; } }
		internal static string txtAIconOptions { get { return "File"; } }
		internal static string txtAPropBlack { get { return "APropBlack"; } }
		internal static string txtAPropLight { get { return "APropLight"; } }
		internal static string txtASC { get { return "Save stream as..."; } }
		internal static string txtASD { get { return "Merge into one stream"; } }
		internal static string txtASE { get { return "Show raw bytes"; } }
		internal static string txtASFirst { get { return "ASFirst"; } }
		internal static string txtASFrom { get { return "Remove the item "; } }
		internal static string txtASModif { get { return "ASModif"; } }
		internal static string txtAdvanced { get { return "{0} - {1} bytes, version {2}{3}"; } }
		internal static string txtArrayWork { get { return "Title"; } }
		internal static string txtAsContainerFile { get { return "As Container File"; } }
		internal static string txtAssocTitle { get { return "Raw bytes of {0} {1} R"; } }
		internal static string txtAtem { get { return "Merged stream"; } }
		internal static string txtBIr { get { return "6ffd1fb7-7ba1-4f27-9d1b-3b9c7c1a4a04"; } }
		internal static string txtBaseImg { get { return "BaseImg"; } }
		internal static string txtBookColor { get { return "BookColor"; } }
		internal static string txtBookmarkManager { get { return "BookmarkManager"; } }
		internal static string txtBookmarkName { get { return "BookmarkName"; } }
		internal static string txtBookmarkUri { get { return "BookmarkUri"; } }
		internal static string txtBookmarksManage { get { return "BookmarksManage"; } }
		internal static string txtBootstrapImage { get { return "BootstrapImage"; } }
		internal static string txtCAssociation { get { return "CAssociation"; } }
		internal static string txtCD { get { return "Insert array item"; } }
		internal static string txtCDTitle { get { return "New array item:"; } }
		internal static string txtCF { get { return "Add entry to ("; } }
		internal static string txtCIconValue { get { return "6ffd1fb7-7ba1-4f27-9d1b-3b9c7c1a4a02"; } }
		internal static string txtCTag { get { return "CTag"; } }
		internal static string txtClearButton { get { return "ClearButton"; } }
		internal static string txtClosesupport { get { return "Closesupport"; } }
		internal static string txtCmd { get { return "pdf"; } }
		internal static string txtCmdFilter { get { return "PDF files (*.pdf)|*.pdf|All files (*.*)|*.*"; } }
		internal static string txtCoboletIndex { get { return "CoboletIndex"; } }
		internal static string txtCoboletKey { get { return "Object"; } }
		internal static string txtCoboletLabel { get { return "Type"; } }
		internal static string txtCoboletManager { get { return "Cobolet Manager"; } }
		internal static string txtCoboletResult { get { return "CoboletResult"; } }
		internal static string txtCoboletSetting { get { return "CoboletSetting"; } }
		internal static string txtCoboletValue { get { return "Offset"; } }
		internal static string txtColor { get { return "Color"; } }
		internal static string txtConnectWhite { get { return "ConnectWhite"; } }
		internal static string txtDIr { get { return "6ffd1fb7-7ba1-4f27-9d1b-3b9c7c1a4a05"; } }
		internal static string txtDStat { get { return " ({0} items)"; } }
		internal static string txtDefaultFont { get { return "Tahoma"; } }
		internal static string txtDynamicCacheInfo { get { return " ({0} {1} R)"; } }
		internal static string txtDynamicData { get { return "Page {0} ({1} {2} R)"; } }
		internal static string txtDynamicLog { get { return "/Resources"; } }
		internal static string txtEIconInit { get { return "6ffd1fb7-7ba1-4f27-9d1b-3b9c7c1a4a03"; } }
		internal static string txtEUIC { get { return "EUIC"; } }
		internal static string txtEditPage { get { return "Open page in editor"; } }
		internal static string txtEditorColor { get { return "Editor Color"; } }
		internal static string txtExistingPayload { get { return "{0}[{1}] ({2} 0 R)"; } }
		internal static string txtExplorerColor { get { return "Explorer Color"; } }
		internal static string txtExtractlImage { get { return "ExtractlImage"; } }
		internal static string txtFetchLang { get { return "FetchLang"; } }
		internal static string txtGit { get { return "Git"; } }
		internal static string txtGitBlue { get { return "GitBlue"; } }
		internal static string txtGitOrange { get { return "GitOrange"; } }
		internal static string txtH { get { return "/Kids"; } }
		internal static string txtHyperGen { get { return "Help"; } }
		internal static string txtHyperTran { get { return "HyperTran"; } }
		internal static string txtIconNavView { get { return "IconNavView"; } }
		internal static string txtIdIcon { get { return "$this.Icon"; } }
		internal static string txtImageWork { get { return "Explorer"; } }
		internal static string txtImgCSS { get { return "namesID.ImageStream"; } }
		internal static string txtKeyframeName { get { return "ProjectDesigner"; } }
		internal static string txtKnownChecksum { get { return "The file could not be saved: "; } }
		internal static string txtLanguageImage { get { return "LanguageImage"; } }
		internal static string txtLibraryLink { get { return "LibraryLink"; } }
		internal static string txtLibraryProp { get { return "LibraryProp"; } }
		internal static string txtLinkColor { get { return "LinkColor"; } }
		internal static string txtMenuItemData { get { return "Properties"; } }
		internal static string txtMonitorIndex { get { return " (dictionary)"; } }
		internal static string txtMsgBox8 { get { return "{0}[{1}] = {2}"; } }
		internal static string txtNativePayload { get { return "NativePayload"; } }
		internal static string txtNativePayload2 { get { return "NativePayload2"; } }
		internal static string txtNullSpellingAreaElement { get { return "Open..."; } }
		internal static string txtNullSpellingClose { get { return "Close"; } }
		internal static string txtNullSpellingElementCollection { get { return "File"; } }
		internal static string txtNullSpellingEnvironment { get { return "Environment"; } }
		internal static string txtNullSpellingEnvironmentMap { get { return "Main Menu"; } }
		internal static string txtNullSpellingHelp { get { return "Help"; } }
		internal static string txtNullSpellingHelpInfos { get { return "Help"; } }
		internal static string txtNullSpellingInfos { get { return "Infos"; } }
		internal static string txtNullSpellingNameArray { get { return "Toolbar"; } }
		internal static string txtNullSpellingOptions { get { return "Options"; } }
		internal static string txtNullSpellingParentElement { get { return "Save"; } }
		internal static string txtNullSpellingReferenceBase { get { return "Save As..."; } }
		internal static string txtNullSpellingResource { get { return "About..."; } }
		internal static string txtNullSpellingSettings { get { return "Settings"; } }
		internal static string txtNullSpellingShowInformations { get { return "Cross-Reference Table"; } }
		internal static string txtNullSpellingShowOptions { get { return "Object Tree"; } }
		internal static string txtNullSpellingShowProperties { get { return "Pages"; } }
		internal static string txtOTE { get { return "Help"; } }
		internal static string txtOTMText { get { return "OTMText"; } }
		internal static string txtObjectManager { get { return "Object Manager"; } }
		internal static string txtOpenResource { get { return "Status Bar"; } }
		internal static string txtOpenSource { get { return "OpenSource"; } }
		internal static string txtOptionID { get { return "rootPath.ImageOptions.SvgImage"; } }
		internal static string txtOptions { get { return "Trailer"; } }
		internal static string txtOptionsInfo { get { return "Options"; } }
		internal static string txtOrganization { get { return "Organization"; } }
		internal static string txtPDFXApp { get { return "$this.IconOptions.Image"; } }
		internal static string txtPDFXLocation { get { return "PDF Explorer"; } }
		internal static string txtPrintIconColor { get { return "PrintIconColor"; } }
		internal static string txtPropColor { get { return "PropColor"; } }
		internal static string txtPropModif { get { return "PropModif"; } }
		internal static string txtProperties { get { return "6ffd1fb7-7ba1-4f27-9d1b-3b9c7c1a4a06"; } }
		internal static string txtPropertiesDark { get { return "PropertiesDark"; } }
		internal static string txtPropertyKey { get { return "PropertyKey"; } }
		internal static string txtPropertyName { get { return "PropertyName"; } }
		internal static string txtPropertyValue { get { return "PropertyValue"; } }
		internal static string txtReferenceBase { get { return "[0]"; } }
		internal static string txtSaveLang { get { return "SaveLang"; } }
		internal static string txtSelectImage { get { return "SelectImage"; } }
		internal static string txtSelectionBlue { get { return "SelectionBlue"; } }
		internal static string txtSelectionCaption { get { return "containerCollection.ImageOptions.SvgImage"; } }
		internal static string txtStashImage { get { return "StashImage"; } }
		internal static string txtThemeColor { get { return "ThemeColor"; } }
		internal static string txtTinyCommentField { get { return "Encryption"; } }
		internal static string txtTitleButton { get { return "TitleButton"; } }
		internal static string txtTitleCustomize { get { return "TitleCustomize"; } }
		internal static string txtTitleLanguage { get { return "TitleLanguage"; } }
		internal static string txtToggleLabel { get { return "Loading page {0}..."; } }
		internal static string txtUAFirstChild { get { return "Catalog ({0} {1} R)"; } }
		internal static string txtUALastFirstChild { get { return "Info ({0} {1} R)"; } }
		internal static string txtUB { get { return "Stream from text, file or image..."; } }
		internal static string txtUC { get { return "Number, name, string, boolean or null..."; } }
		internal static string txtUD { get { return "Array typed in PDF syntax..."; } }
		internal static string txtUE { get { return "Dictionary typed in PDF syntax..."; } }
		internal static string txtUEffectsMenuItem { get { return "Remove item ("; } }
		internal static string txtUF { get { return "Reference to an existing object..."; } }
		internal static string txtUG { get { return "All files (*.*)|*.*"; } }
		internal static string txtUG1 { get { return "Remove the entry "; } }
		internal static string txtUG2 { get { return "Confirm"; } }
		internal static string txtUH { get { return "Show in object tree"; } }
		internal static string txtUIPage { get { return "Remove {0}"; } }
		internal static string txtUKAct1 { get { return "Insert at start of ("; } }
		internal static string txtcIr { get { return "6ffd1fb7-7ba1-4f27-9d1b-3b9c7c1a4a07"; } }
	}
}
