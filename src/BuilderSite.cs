using System;
using DevExpress.XtraGrid.Repository;
using System.Windows.Forms;
using System.Dynamic;
using System.Xml.Serialization;
using DevExpress.XtraTab.Helpers;
using IXVAVIK.com.util;
using IXVAVIK.Apps.TillerXplorer.Data;
using DevExpress.XtraBars.Navigation;
using IXVAVIK.com.util.xml;
using IXVAVIK.Apps.TillerXplorer.UserControls;
using IXVAVIK.Apps.TillerXplorer.bll;
using ActiproSoftware.Text;
using IXVAVIK.Apps.TillerXplorer.com.util.xml.xsd;
using IXVAVIK.com.ixvavik.xplorer.util;
using DevExpress.XtraBars;
using IXVAVIK.com.ixvavik.xplorer.util.d;
using IXVAVIK.com.ixvavik.xplorer.userControl.d;
using IXVAVIK.com.ixvavik.xplorer.com.util.listener;
using BitMiracle.Jpeg2000;
using DevExpress.Pdf;
using IXVAVIK.com.ixvavik.xplorer.userControl;
using OptimBlock = IXVAVIK.Apps.TillerXplorer.UserControls.Block.OptimBlock;
using DevExpress.CodeParser;
using ActiproSoftware.SyntaxEditor;
using IXVAVIK.Applications.PDFXplorer.com.ixvavik.xplorer.com.util.rest;
using IXVAVIK.Applications.PDFXplorer.com.ixvavik.xplorer.com.util.graphQl;
using System.IO.Compression;
using Index = IXVAVIK.Apps.TillerXplorer.Data.Index;
using IXVAVIK.Apps.TillerXplorer.com.ixvavik.xplorer.userControl;
using LineEditorPlus;
using IXVAVIK.com.ixvavik.xplorer.test;
using IXVAVIK.Applications.PDFXplorer.userControl;
using IXVAVIK.Applications.PDFXplorer.userControl.SiteMap;
using DevExpress.XtraTreeList.Nodes;
using System.Net.Http;
using IXVAVIK.Applications.PDFXplorer.com.ixvavik.xplorer.services;
using System.Net.Http.Headers;
using Tabs = IXVAVIK.Apps.TillerXplorer.Data.Tabs;
using DevExpress.XtraBars.Docking;
using IXVAVIK.com.ixvavik.xplorer.userControl.d.request;
using DevExpress.XtraEditors;
using DevExpress.Data.Helpers;
using DevExpress.XtraGrid;
using IXVAVIK.com.ixvavik.xplorer.userControl.d.request.content;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;
using IXVAVIK.com.ixvavik.xplorer.userControl.d.request.content.data;
using IXVAVIK.Apps.TillerXplorer.com.ixvavik.xplorer.userControl.d.request.content.form;
using TreeListView = DevExpress.XtraTreeList.Views.Grid.TreeListView;
using DevExpress.XtraTreeList;
using static IXVAVIK.Applications.PDFXplorer.com.ixvavik.xplorer.com.util.container.CellNavigation;
using DevExpress.XtraTextEditor.ViewInfo;
using LineTableEditorAttribute = IXVAVIK.Applications.PDFXplorer.com.ixvavik.xplorer.com.util.LineTableEditorAttribute;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Plain holder with no behaviour of its own. Every field starts at its default: the three
    /// numbers are zero and both arrays are null until some caller assigns them, so readers must
    /// check the arrays for null before indexing.
    /// </summary>
    class BuilderSite
    {

		internal short activeUri;

		internal int firstNames;

		internal int sessionToken;

		/// <summary>
		/// Holds unsigned 16-bit entries, so each element stays within 0 to 65535; a larger value
		/// must be narrowed explicitly before storing.
		/// </summary>
		internal ushort[] outputAvailable;

		internal ushort[] categoryAvailable;

		/// <summary>
		/// Sets nothing. Code that builds one must fill the fields itself, since no value here is
		/// derived or checked.
		/// </summary>
		public BuilderSite()
		{
		}

	}

}
