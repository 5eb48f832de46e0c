using ActiproSoftware.Text.Implementation;
using DevExpress.XtraTreeList;
using System.Net.Sockets;
namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Variant that appends one weighted check character and regroups the caption into five slices.
	/// </summary>
	public class SelectionQueue : MemorySettings
	{
		public SelectionQueue()
		{
		}

		public SelectionQueue(string text) : base(text)
		{
		}

		protected override void GenerateLine()
		{
			base.GenerateLine();
			int[] disposed = new int[LineTableEditorAttribute.AllocateDockingPane(1348857)];
			disposed[LineTableEditorAttribute.AllocateDockingPane(1348861)] = LineTableEditorAttribute.AllocateDockingPane(1348865);
			this.messageDisposed = disposed;
			optionsCount = LineTableEditorAttribute.AllocateDockingPane(1348869) != 0;
		}

		/// <summary>
		/// Sums the digit values times alternating weights, reduces the sum modulo a constant,
		/// subtracts it from a constant, and stores the result as a character.
		/// </summary>
		protected internal override char[] QuoteConnection()
		{
			var result = new char[LineTableEditorAttribute.AllocateDockingPane(1348873)];
			var sum = LineTableEditorAttribute.AllocateDockingPane(1348877);
			var weights = new int[LineTableEditorAttribute.AllocateDockingPane(1348881)];
			weights[LineTableEditorAttribute.AllocateDockingPane(1348885)] = LineTableEditorAttribute.AllocateDockingPane(1348889);
			weights[LineTableEditorAttribute.AllocateDockingPane(1348893)] = LineTableEditorAttribute.AllocateDockingPane(1348897);
			for (var index = LineTableEditorAttribute.AllocateDockingPane(1348901); index < timerCount.Length; index += LineTableEditorAttribute.AllocateDockingPane(1348913))
			{
				// Each character must be a digit for its value to be correct.
				sum += (timerCount[index] - LineTableEditorAttribute.AllocateDockingPane(1348905)) * weights[index % LineTableEditorAttribute.AllocateDockingPane(1348909)];
			}
			sum = sum % LineTableEditorAttribute.AllocateDockingPane(1348917);
			sum = LineTableEditorAttribute.AllocateDockingPane(1348921) - sum;
			result[LineTableEditorAttribute.AllocateDockingPane(1348925)] = (char)(LineTableEditorAttribute.AllocateDockingPane(1348929) + sum);
			return result;
		}

		/// <summary>
		/// Every slice start and length must fall inside the base caption, or Substring throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		protected override string EnableAssistant()
		{
			var text = base.EnableAssistant();
			var comp = text.Substring(LineTableEditorAttribute.AllocateDockingPane(1348941), LineTableEditorAttribute.AllocateDockingPane(1348945));
			comp += ToolboxStream.ListImage(50625);
			comp += text.Substring(LineTableEditorAttribute.AllocateDockingPane(1348957), LineTableEditorAttribute.AllocateDockingPane(1348961));
			comp += ToolboxStream.ListImage(1317);
			comp += text.Substring(LineTableEditorAttribute.AllocateDockingPane(1348973), LineTableEditorAttribute.AllocateDockingPane(1348977));
			comp += ToolboxStream.ListImage(50625);
			comp += text.Substring(LineTableEditorAttribute.AllocateDockingPane(1348989), LineTableEditorAttribute.AllocateDockingPane(1348993));
			comp += ToolboxStream.ListImage(1317);
			comp += text.Substring(LineTableEditorAttribute.AllocateDockingPane(1349005), LineTableEditorAttribute.AllocateDockingPane(1349009));
			text = comp;
			return text;
		}
	}
}
