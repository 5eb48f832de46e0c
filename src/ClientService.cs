using ActiproSoftware.Text.Implementation;
using DevExpress.XtraTreeList;
using System.Net.Sockets;
namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// PathDesigner variant with its own flags, group sizes and DisposeStub string.
	/// </summary>
	public class ClientService : PathDesigner
	{
		public ClientService()
		{
		}

		public ClientService(string text) : base(text)
		{
		}

		/// <summary>
		/// Runs after base setup so these values take precedence.
		/// </summary>
		protected override void GenerateLine()
		{
			base.GenerateLine();
			queryPosition = LineTableEditorAttribute.AllocateDockingPane(1348821) != 0;
			namesToken = LineTableEditorAttribute.AllocateDockingPane(1348825) != 0;
			int[] disposed = new int[LineTableEditorAttribute.AllocateDockingPane(1348829)];
			disposed[LineTableEditorAttribute.AllocateDockingPane(1348833)] = LineTableEditorAttribute.AllocateDockingPane(1348837);
			this.messageDisposed = disposed;
			nameInitialized = LineTableEditorAttribute.AllocateDockingPane(1348841);
			rootQuery = LineTableEditorAttribute.AllocateDockingPane(1348845);
		}

		protected override string DisposeStub()
		{
			return ToolboxStream.ListImage(394782);
		}
	}
}
