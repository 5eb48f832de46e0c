using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
namespace IXVAVIK.Applications.PDFXplorer
{
	public class PathInvoker : EmulatorList
	{
		private Point activeUri;
		private XmlFileLoader firstNames;
		private XmlFileLoader sessionToken;
		private MouseButtons outputAvailable;
		public Point ShowToolbox
		{
			get
			{
				return activeUri;
			}
		}
		public XmlFileLoader PublishTreeNode
		{
			get
			{
				return firstNames;
			}
		}
		public XmlFileLoader AttachToolbar
		{
			get
			{
				return sessionToken;
			}
		}
		public MouseButtons CloseReference
		{
			get
			{
				return outputAvailable;
			}
		}
		internal PathInvoker(ControlToken activeUri, int firstNames, Point sessionToken, XmlFileLoader outputAvailable, XmlFileLoader categoryAvailable, MouseButtons lastSyncObject) : base(activeUri, firstNames)
		{
			this.activeUri = sessionToken;
			this.firstNames = outputAvailable;
			this.sessionToken = categoryAvailable;
			this.outputAvailable = lastSyncObject;
		}
	}
}
