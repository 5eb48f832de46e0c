using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
namespace IXVAVIK.Applications.PDFXplorer
{
	public class DockingPaneFactory : NetworkProvider
	{
		private ControlToken activeUri;
		private Rectangle firstNames;
		private ProcessLayout sessionToken;
		public ControlToken AllocateSymbol
		{
			get
			{
				return activeUri;
			}
		}
		public Rectangle ShowToolbox
		{
			get
			{
				return firstNames;
			}
		}
		public ProcessLayout PublishTreeNode
		{
			get
			{
				return sessionToken;
			}
		}
		internal DockingPaneFactory(ControlToken activeUri, Rectangle firstNames, ProcessLayout sessionToken)
		{
			this.firstNames = firstNames;
			this.activeUri = activeUri;
			this.sessionToken = sessionToken;
		}
	}
}
