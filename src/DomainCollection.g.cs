using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
namespace IXVAVIK.Applications.PDFXplorer
{
	public class DomainCollection : DomainFactory
	{
		private Point firstNames;
		private XmlFileLoader sessionToken;
		private XmlFileLoader outputAvailable;
		private bool parentColor;
		private bool urlAvailable;
		private ProcessLayout childContainer;
		private ProcessLayout addressHandle;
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
		public bool EnableVector
		{
			get
			{
				return parentColor;
			}
			set
			{
				parentColor = value;
			}
		}
		public bool EnableNetwork
		{
			get
			{
				return urlAvailable;
			}
			set
			{
				urlAvailable = value;
			}
		}
		public ProcessLayout SplitDrive
		{
			get
			{
				return childContainer;
			}
		}
		public ProcessLayout DeleteConfig
		{
			get
			{
				return addressHandle;
			}
		}
		internal DomainCollection(PageQueue activeUri, Point firstNames, XmlFileLoader sessionToken, XmlFileLoader outputAvailable, ProcessLayout categoryAvailable, ProcessLayout lastSyncObject) : base(activeUri)
		{
			this.firstNames = firstNames;
			this.sessionToken = sessionToken;
			this.outputAvailable = outputAvailable;
			childContainer = categoryAvailable;
			addressHandle = lastSyncObject;
			parentColor = (LineTableEditorAttribute.AllocateDockingPane(70473) != 0);
			urlAvailable = (LineTableEditorAttribute.AllocateDockingPane(70477) != 0);
		}
	}
}
