using System.Collections.Concurrent;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
namespace IXVAVIK.Applications.PDFXplorer
{
	public class ResourceDesigner : EmulatorList
	{
		private bool categoryAvailable;
		public bool FormatTreeNode
		{
			get
			{
				return categoryAvailable;
			}
			set
			{
				categoryAvailable = value;
			}
		}
		internal ResourceDesigner(ControlToken activeUri, int firstNames) : base(activeUri, firstNames)
		{
			categoryAvailable = (LineTableEditorAttribute.AllocateDockingPane(70493) != 0);
		}
	}
}
