using ActiproSoftware.Text.Implementation;
using DevExpress.XtraTreeList;
using System.Net.Sockets;
namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Variant that differs from its siblings only in its flag values, group sizes and the string
	/// returned by DisposeStub.
	/// </summary>
	public class DeploymentSet : PathDesigner
	{
		public DeploymentSet()
		{
		}

		public DeploymentSet(string text) : base(text)
		{
		}

		/// <summary>
		/// Base setup runs first, so these flag and size values override it.
		/// </summary>
		protected override void GenerateLine()
		{
			base.GenerateLine();
			queryPosition = LineTableEditorAttribute.AllocateDockingPane(1348737) != 0;
			namesToken = LineTableEditorAttribute.AllocateDockingPane(1348741) != 0;
			int[] disposed = new int[LineTableEditorAttribute.AllocateDockingPane(1348745)];
			disposed[LineTableEditorAttribute.AllocateDockingPane(1348749)] = LineTableEditorAttribute.AllocateDockingPane(1348753);
			this.messageDisposed = disposed;
			nameInitialized = LineTableEditorAttribute.AllocateDockingPane(1348757);
			rootQuery = LineTableEditorAttribute.AllocateDockingPane(1348761);
		}

		protected override string DisposeStub()
		{
			return ToolboxStream.ListImage(394761);
		}
	}
}
