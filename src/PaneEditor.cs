using ActiproSoftware.Text.Implementation;
using DevExpress.XtraTreeList;
using System.Net.Sockets;
namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Variant that sets guard characters and supplies no extra symbol characters.
	/// </summary>
	public class PaneEditor : ServerEventArgs
	{
		public PaneEditor()
		{
		}

		public PaneEditor(string text) : base(text)
		{
		}

		protected override void GenerateLine()
		{
			base.GenerateLine();
			uriID = (char)LineTableEditorAttribute.AllocateDockingPane(1348849);
			urlList = (char)LineTableEditorAttribute.AllocateDockingPane(1348853);
		}

		/// <summary>
		/// Returns null. Any caller that indexes the result would throw a NullReferenceException.
		/// </summary>
		protected internal override char[] QuoteConnection()
		{
			return null;
		}
	}
}
