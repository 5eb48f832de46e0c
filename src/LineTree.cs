/*
 * Plain data holder with three flags, an integer and a 128-byte array that each new instance gets
 * zero-filled; it has no methods of its own.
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
  internal class LineTree
  {
     internal bool activeUri;
     internal int firstNames;
     internal bool sessionToken;
     internal bool outputAvailable;

     internal byte[] categoryAvailable = new byte[128];
  }
}
