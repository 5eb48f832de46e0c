using ActiproSoftware.Text.Implementation;
using DevExpress.XtraTreeList;
using System.Net.Sockets;
namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Same layout as the other PathDesigner variants, with its own settings and DisposeStub text.
	/// </summary>
	public class FunctionOptions : PathDesigner
	{
		public FunctionOptions()
		{
		}

		public FunctionOptions(string text) : base(text)
		{
		}

		/// <summary>
		/// Base setup must run first, because these assignments replace its values.
		/// </summary>
		protected override void GenerateLine()
		{
			base.GenerateLine();
			queryPosition = LineTableEditorAttribute.AllocateDockingPane(1348765) != 0;
			namesToken = LineTableEditorAttribute.AllocateDockingPane(1348769) != 0;
			int[] disposed = new int[LineTableEditorAttribute.AllocateDockingPane(1348773)];
			disposed[LineTableEditorAttribute.AllocateDockingPane(1348777)] = LineTableEditorAttribute.AllocateDockingPane(1348781);
			this.messageDisposed = disposed;
			nameInitialized = LineTableEditorAttribute.AllocateDockingPane(1348785);
			rootQuery = LineTableEditorAttribute.AllocateDockingPane(1348789);
		}

		protected override string DisposeStub()
		{
			return ToolboxStream.ListImage(394768);
		}
	}
}
