using System.Collections.Concurrent;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
namespace IXVAVIK.Applications.PDFXplorer
{
	public class Plugin : DomainFactory
	{
		private bool activeUri;
		public bool Reduce
		{
			get
			{
				return activeUri;
			}
			set
			{
				activeUri = value;
			}
		}
		public Plugin(PageQueue activeUri) : base(activeUri)
		{
			this.activeUri = (LineTableEditorAttribute.AllocateDockingPane(70465) != 0);
		}
	}
}
