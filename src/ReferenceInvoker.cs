/*
 * Writes one integer operand through IconFactory.DisconnectFile on a long array, not through the
 * double-array writer, then calls the base DriveList. The value is clamped when set through
 * InsertContext.
 */
using System.IO;
using GARSALIX.Components.PDF4NET.Graphics.Operators;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class ReferenceInvoker : DriveList
	{
		#region Members
		
		private int captionToken;
		
		#endregion
		#region Ctors

		/// <summary>
		/// constructor
		/// </summary>
		public ReferenceInvoker() : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675510)){}
		
		/// <summary>
		/// constructor
		/// </summary>
		public ReferenceInvoker(int value) : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675514)) { captionToken = value; }
		#endregion
		
		#region Properties
		
		public int InsertContext
		{
			get { return(captionToken); }
			set
			{
				// Below the lower threshold the value is replaced by one AllocateDockingPane
				// result, and above the upper threshold by another; values in range pass through.
				// The constructor assigns captionToken directly, so its argument is not clamped.
				captionToken = value < LineTableEditorAttribute.AllocateDockingPane(1675486)
					? LineTableEditorAttribute.AllocateDockingPane(1675498)
					: value > LineTableEditorAttribute.AllocateDockingPane(1675490) ? LineTableEditorAttribute.AllocateDockingPane(1675494) : value;
			}
		}
		#endregion
		#region Override
		internal override void TestPciture(Stream output)
		{
			// The int widens to long without loss when stored in the array.
			long[] values = new long[LineTableEditorAttribute.AllocateDockingPane(1675502)];
			values[LineTableEditorAttribute.AllocateDockingPane(1675506)] = captionToken;
			IconFactory.DisconnectFile(output, values);
			base.TestPciture(output);
		}
		#endregion
	}
}
