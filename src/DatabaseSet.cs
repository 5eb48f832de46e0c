using ActiproSoftware.Text.Implementation;
using DevExpress.XtraTreeList;
using System.Net.Sockets;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Barcode type whose text gets a computed check character appended, and whose caption is split
	/// into three groups.
	/// </summary>
	public class DatabaseSet : DiskManager
	{
		public DatabaseSet()
		{
		}

		public DatabaseSet(string text) : base(text)
		{
		}

		/// <summary>
		/// Base setup runs first, so the values assigned below override whatever the base type set.
		/// </summary>
		protected override void GenerateLine()
		{
			base.GenerateLine();
			captionAvailable = ToolboxStream.ListImage(393994);
			int[] disposed = new int[LineTableEditorAttribute.AllocateDockingPane(1347877)];
			disposed[LineTableEditorAttribute.AllocateDockingPane(1347881)] = LineTableEditorAttribute.AllocateDockingPane(1347885);
			this.messageDisposed = disposed;
			optionsCount = LineTableEditorAttribute.AllocateDockingPane(1347889) != 0;
			captionToken = LineTableEditorAttribute.AllocateDockingPane(1347893) != 0;
		}

		/// <summary>
		/// Builds the caption from three slices of the full code, with fixed strings between them.
		/// The code must be long enough for every slice, or Substring throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		protected override string EnableAssistant()
		{
			var code = ReplaceCommand();
			return ToolboxStream.ListImage(22181)
				+ code.Substring(LineTableEditorAttribute.AllocateDockingPane(1347909), LineTableEditorAttribute.AllocateDockingPane(1347913))
				+ ToolboxStream.ListImage(394756)
				+ code.Substring(LineTableEditorAttribute.AllocateDockingPane(1347925), LineTableEditorAttribute.AllocateDockingPane(1347929))
				+ ToolboxStream.ListImage(1317)
				+ code.Substring(LineTableEditorAttribute.AllocateDockingPane(1347941));
		}

		/// <summary>
		/// Appends one check character computed from a slice of timerCount. Even and odd positions
		/// are weighted differently, the total is reduced modulo a constant, and the result is
		/// subtracted from a constant.
		/// </summary>
		protected internal override string ReplaceCommand()
		{
			var digits = this.timerCount.Substring(LineTableEditorAttribute.AllocateDockingPane(1347945), LineTableEditorAttribute.AllocateDockingPane(1347949));
			int oddSum = LineTableEditorAttribute.AllocateDockingPane(1347953);
			int evenSum = LineTableEditorAttribute.AllocateDockingPane(1347957);
			for (var index = LineTableEditorAttribute.AllocateDockingPane(1347961); index < digits.Length; index += LineTableEditorAttribute.AllocateDockingPane(1347985))
			{
				if (index % LineTableEditorAttribute.AllocateDockingPane(1347965) == LineTableEditorAttribute.AllocateDockingPane(1347969))
				{
					// Subtracting a constant turns each character into its numeric value. This
					// assumes every character in the slice is a digit.
					oddSum += digits[index] - LineTableEditorAttribute.AllocateDockingPane(1347973);
				}
				else
				{
					evenSum += LineTableEditorAttribute.AllocateDockingPane(1347977) * (digits[index] - LineTableEditorAttribute.AllocateDockingPane(1347981));
				}
			}
			var sum = (oddSum + evenSum) % LineTableEditorAttribute.AllocateDockingPane(1347989);
			sum = LineTableEditorAttribute.AllocateDockingPane(1347993) - sum;
			// The returned string is the full timerCount plus the check character, not only the
			// slice that was summed.
			return this.timerCount + ((char)(sum + LineTableEditorAttribute.AllocateDockingPane(1347997))).ToString();
		}

		protected override string GenerateEmulator()
		{
			// The leading and trailing guard characters are added only when nameSet is true and
			// the character is non-zero. Otherwise they are empty.
			var leading = !(this.uriID != 0 && this.nameSet) ? "" : new string(this.uriID, LineTableEditorAttribute.AllocateDockingPane(1348001));
			var trailing = !(this.urlList != 0 && this.nameSet) ? "" : new string(this.urlList, LineTableEditorAttribute.AllocateDockingPane(1348005));
			var separator = new string((char)LineTableEditorAttribute.AllocateDockingPane(1348009), LineTableEditorAttribute.AllocateDockingPane(1348013));
			var connection = this.QuoteConnection();
			var code = this.ReplaceCommand();
			// The order is leading guard, separator, encoded body, one character from
			// QuoteConnection, trailing guard. QuoteConnection must return an array long enough
			// for that index.
			code = leading + separator + this.InsertWindow(code) + connection[LineTableEditorAttribute.AllocateDockingPane(1348037)].ToString() + trailing;
			return code;
		}
	}
}
