/*
 * Holds four integer fields and two ushort arrays, with no behaviour of its own. The empty
 * constructor sets nothing, so every number starts at zero and both arrays start as null.
 */
using System;
using System.Windows.Forms;
using System.Dynamic;
using System.Xml.Serialization;
using ActiproSoftware.Text;
using DevExpress.XtraBars;
using ActiproSoftware.SyntaxEditor;
using System.IO.Compression;
using DevExpress.XtraTreeList.Nodes;
using System.Net.Http;
using System.Net.Http.Headers;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;
using DevExpress.XtraTreeList;

namespace IXVAVIK.Applications.PDFXplorer
{
    class BuilderSite
    {

		internal short activeUri;

		internal int firstNames;

		internal int sessionToken;

		/// <summary>
		/// Stays null until other code assigns an array, so indexing it on a fresh instance throws.
		/// </summary>
		internal ushort[] outputAvailable;

		internal ushort[] categoryAvailable;

		public BuilderSite()
		{
		}

	}

}
