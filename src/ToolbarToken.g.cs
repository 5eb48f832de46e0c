using System.Collections.Concurrent;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
namespace IXVAVIK.Applications.PDFXplorer
{
	public class ToolbarToken : SelectionService
	{
		private bool activeUri;
		public bool AllocateDockingPane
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
		public ToolbarToken(MenuLayout activeUri) : base(activeUri)
		{
			this.activeUri = (LineTableEditorAttribute.AllocateDockingPane(70489) != 0);
		}
	}
}
