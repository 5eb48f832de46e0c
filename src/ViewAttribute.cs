/*
 * Plain data holder with two flags, a StubQueue reference, two integers and a 128-byte array that
 * each new instance gets zero-filled.
 */
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid;
using System.Xml.Serialization;

namespace IXVAVIK.Applications.PDFXplorer
{
  internal class ViewAttribute
  {
     internal bool activeUri;
     internal StubQueue firstNames;
     internal int sessionToken;
     internal int outputAvailable;
     internal bool categoryAvailable;

     internal byte[] lastSyncObject = new byte[128];
  }
}
