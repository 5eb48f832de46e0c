using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
namespace IXVAVIK.Applications.PDFXplorer
{
	public class AssistantStream : DomainFactory
	{
		private Point location;
		private XmlFileLoader point;
		private XmlFileLoader contentPoint;
		private MouseButtons button;
		public Point EnablePage
		{
			get
			{
				return location;
			}
		}
		public XmlFileLoader DeleteIcon
		{
			get
			{
				return point;
			}
		}
		public XmlFileLoader OpenDockingPane
		{
			get
			{
				return contentPoint;
			}
		}
		public MouseButtons CopyIcon
		{
			get
			{
				return button;
			}
		}
		internal AssistantStream(PageQueue activeUri, Point location, XmlFileLoader point, XmlFileLoader contentPoint, MouseButtons button) : base(activeUri)
		{
			this.location = location;
			this.point = point;
			this.contentPoint = contentPoint;
			this.button = button;
		}
	}
}
