/*
 * Holds a flat set of internal numeric, flag and reference fields whose starting values come from
 * a single lookup routine. The constructor fills fifteen of them by calling
 * LineTableEditorAttribute.AllocateDockingPane, each with its own fixed argument. Every other
 * field keeps its default of zero, false or null until other code writes it.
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
using LineTableEditorAttribute = IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute;

namespace IXVAVIK.Applications.PDFXplorer
{
    class EmulatorCollection
    {

		internal uint activeUri;

		internal uint firstNames;

		internal uint sessionToken;

		internal uint outputAvailable;

		internal uint categoryAvailable;

		internal uint lastSyncObject;

		internal bool userDataSet;

		internal double parentColor;

		internal double urlAvailable;

		internal double childContainer;

		internal int addressHandle;

		internal int namesAvailable;

		/// <summary>
		/// The constructor sets this to null, so readers need a null check or an earlier
		/// assignment.
		/// </summary>
		internal MenuItemCollection fontCollection;

		internal bool messageID;

		internal uint generatorMap;

		internal XmlFileLoader activeFilter;

		internal uint nodeToken;

		/// <summary>
		/// No array is allocated here, so this stays null on a new instance.
		/// </summary>
		internal double[] valuesEnabled;

		internal double namesID;

		internal uint containerCollection;

		internal uint rootPath;

		internal uint queryDisposed;

		internal uint uriInstance;

		internal uint categoryInstance;

		internal int uriDisposed;

		internal uint activeColor;

		internal uint childValues;

		internal uint childLog;

		internal int firstMessage;

		internal int previousOptions;

		internal int lastValues;

		internal int lineSet;

		internal uint sessionMap;

		internal uint propStoreHandle;

		internal uint lastKeywords;

		internal uint captionCount;

		internal uint cancelToken;

		/// <summary>
		/// Each new instance makes its own fifteen lookups instead of sharing earlier results.
		/// </summary>
		internal EmulatorCollection()
		{
			// Any nonzero result counts as true, so only an exact 0 leaves the flag false.
			messageID = LineTableEditorAttribute.AllocateDockingPane(119986) != 0;
			// The int result is cast to uint, which wraps a negative value unless the build
			// enables checked arithmetic, for example -1 becomes 4294967295.
			generatorMap = (uint)LineTableEditorAttribute.AllocateDockingPane(119990);
			activeFilter = null;
			propStoreHandle = (uint)LineTableEditorAttribute.AllocateDockingPane(119994);
			fontCollection = null;
			// namesAvailable is an int, so it keeps the result's sign without a cast.
			namesAvailable = LineTableEditorAttribute.AllocateDockingPane(119998);
			sessionMap = (uint)LineTableEditorAttribute.AllocateDockingPane(120002);
			activeUri = (uint)LineTableEditorAttribute.AllocateDockingPane(120006);
			firstNames = (uint)LineTableEditorAttribute.AllocateDockingPane(120010);
			sessionToken = (uint)LineTableEditorAttribute.AllocateDockingPane(120014);
			outputAvailable = (uint)LineTableEditorAttribute.AllocateDockingPane(120018);
			categoryAvailable = (uint)LineTableEditorAttribute.AllocateDockingPane(120022);
			lastSyncObject = (uint)LineTableEditorAttribute.AllocateDockingPane(120026);
			activeColor = (uint)LineTableEditorAttribute.AllocateDockingPane(120030);
			childValues = (uint)LineTableEditorAttribute.AllocateDockingPane(120034);
			childLog = (uint)LineTableEditorAttribute.AllocateDockingPane(120038);
			cancelToken = (uint)LineTableEditorAttribute.AllocateDockingPane(120042);
		}

	}

}
