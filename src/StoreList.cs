using ActiproSoftware.Text.Implementation;
using DevExpress.XtraTreeList;
using System.Net.Sockets;
namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Another PathDesigner variant. Only its constants and DisposeStub string differ.
	/// </summary>
	public class StoreList : PathDesigner
	{
		public StoreList()
		{
		}

		public StoreList(string activeUri) : base(activeUri)
		{
		}

		/// <summary>
		/// Values here override those set by base.GenerateLine, so they must stay after that call.
		/// </summary>
		protected override void GenerateLine()
		{
			base.GenerateLine();
			queryPosition = LineTableEditorAttribute.AllocateDockingPane(1348793) != 0;
			namesToken = LineTableEditorAttribute.AllocateDockingPane(1348797) != 0;
			int[] disposed = new int[LineTableEditorAttribute.AllocateDockingPane(1348801)];
			disposed[LineTableEditorAttribute.AllocateDockingPane(1348805)] = LineTableEditorAttribute.AllocateDockingPane(1348809);
			this.messageDisposed = disposed;
			nameInitialized = LineTableEditorAttribute.AllocateDockingPane(1348813);
			rootQuery = LineTableEditorAttribute.AllocateDockingPane(1348817);
		}

		protected override string DisposeStub()
		{
			return ToolboxStream.ListImage(394775);
		}
	}
}
