using System.Collections.Concurrent;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
namespace IXVAVIK.Applications.PDFXplorer
{
	public class PcitureTable : DomainFactory
	{
		private bool lastSyncObject;
		public bool InsertActivator
		{
			get
			{
				return lastSyncObject;
			}
			set
			{
				lastSyncObject = value;
			}
		}
		public PcitureTable(PageQueue activeUri) : base(activeUri)
		{
			lastSyncObject = (LineTableEditorAttribute.AllocateDockingPane(70469) != 0);
		}
	}
}
