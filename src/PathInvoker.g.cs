using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
namespace IXVAVIK.Applications.PDFXplorer
{
	public class PathInvoker : EmulatorList
	{
		private Point location;
		private XmlFileLoader point;
		private XmlFileLoader contentPoint;
		private MouseButtons button;
		public Point ShowToolbox
		{
			get
			{
				return location;
			}
		}
		public XmlFileLoader PublishTreeNode
		{
			get
			{
				return point;
			}
		}
		public XmlFileLoader AttachToolbar
		{
			get
			{
				return contentPoint;
			}
		}
		public MouseButtons CloseReference
		{
			get
			{
				return button;
			}
		}
		internal PathInvoker(ControlToken page, int pageIndex, Point location, XmlFileLoader point, XmlFileLoader contentPoint, MouseButtons button) : base(page, pageIndex)
		{
			this.location = location;
			this.point = point;
			this.contentPoint = contentPoint;
			this.button = button;
		}
	}
}
