using ActiproSoftware.Text.Implementation;
using DevExpress.XtraTreeList;
using System.Net.Sockets;
namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Variant whose extra symbol character is a weighted-sum check digit over timerCount.
	/// </summary>
	public class NetworkStack : MemorySettings
	{
		public NetworkStack()
		{
		}

		public NetworkStack(string activeUri) : base(activeUri)
		{
		}

		protected override void GenerateLine()
		{
			base.GenerateLine();
			int[] disposed = new int[LineTableEditorAttribute.AllocateDockingPane(1348581)];
			disposed[LineTableEditorAttribute.AllocateDockingPane(1348585)] = LineTableEditorAttribute.AllocateDockingPane(1348589);
			this.messageDisposed = disposed;
			optionsCount = LineTableEditorAttribute.AllocateDockingPane(1348593) != 0;
		}

		/// <summary>
		/// Returns a one-slot-or-more array holding the check character. Weights alternate by
		/// position through index modulo the weight count.
		/// </summary>
		protected internal override char[] QuoteConnection()
		{
			var result = new char[LineTableEditorAttribute.AllocateDockingPane(1348597)];
			var sum = LineTableEditorAttribute.AllocateDockingPane(1348601);
			var weights = new int[LineTableEditorAttribute.AllocateDockingPane(1348605)];
			weights[LineTableEditorAttribute.AllocateDockingPane(1348609)] = LineTableEditorAttribute.AllocateDockingPane(1348613);
			weights[LineTableEditorAttribute.AllocateDockingPane(1348617)] = LineTableEditorAttribute.AllocateDockingPane(1348621);
			for (var index = LineTableEditorAttribute.AllocateDockingPane(1348625); index < timerCount.Length; index += LineTableEditorAttribute.AllocateDockingPane(1348637))
			{
				// Subtracting a constant gives each digit's value. This assumes timerCount
				// contains only digits.
				sum += (timerCount[index] - LineTableEditorAttribute.AllocateDockingPane(1348629)) * weights[index % LineTableEditorAttribute.AllocateDockingPane(1348633)];
			}
			sum = sum % LineTableEditorAttribute.AllocateDockingPane(1348641);
			sum = LineTableEditorAttribute.AllocateDockingPane(1348645) - sum;
			result[LineTableEditorAttribute.AllocateDockingPane(1348649)] = (char)(LineTableEditorAttribute.AllocateDockingPane(1348653) + sum);
			return result;
		}

		/// <summary>
		/// Regroups the base caption into five slices, joined by two kinds of separator strings.
		/// The base caption must be long enough for the last slice.
		/// </summary>
		protected override string EnableAssistant()
		{
			var text = base.EnableAssistant();
			var comp = text.Substring(LineTableEditorAttribute.AllocateDockingPane(1348665), LineTableEditorAttribute.AllocateDockingPane(1348669));
			comp += ToolboxStream.ListImage(50625);
			comp += text.Substring(LineTableEditorAttribute.AllocateDockingPane(1348681), LineTableEditorAttribute.AllocateDockingPane(1348685));
			comp += ToolboxStream.ListImage(1317);
			comp += text.Substring(LineTableEditorAttribute.AllocateDockingPane(1348697), LineTableEditorAttribute.AllocateDockingPane(1348701));
			comp += ToolboxStream.ListImage(50625);
			comp += text.Substring(LineTableEditorAttribute.AllocateDockingPane(1348713), LineTableEditorAttribute.AllocateDockingPane(1348717));
			comp += ToolboxStream.ListImage(1317);
			comp += text.Substring(LineTableEditorAttribute.AllocateDockingPane(1348729), LineTableEditorAttribute.AllocateDockingPane(1348733));
			text = comp;
			return text;
		}
	}
}
