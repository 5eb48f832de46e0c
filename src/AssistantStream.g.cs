using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
namespace IXVAVIK.Applications.PDFXplorer
{
	public class AssistantStream : DomainFactory
	{
		private Point firstNames;
		private XmlFileLoader sessionToken;
		private XmlFileLoader outputAvailable;
		private MouseButtons categoryAvailable;
		public Point EnablePage
		{
			get
			{
				return firstNames;
			}
		}
		public XmlFileLoader DeleteIcon
		{
			get
			{
				return sessionToken;
			}
		}
		public XmlFileLoader OpenDockingPane
		{
			get
			{
				return outputAvailable;
			}
		}
		public MouseButtons CopyIcon
		{
			get
			{
				return categoryAvailable;
			}
		}
		internal AssistantStream(PageQueue activeUri, Point firstNames, XmlFileLoader sessionToken, XmlFileLoader outputAvailable, MouseButtons categoryAvailable) : base(activeUri)
		{
			this.firstNames = firstNames;
			this.sessionToken = sessionToken;
			this.outputAvailable = outputAvailable;
			this.categoryAvailable = categoryAvailable;
		}
	}
}
