/*
 * Writes a caller-supplied array of doubles as operands, then lets the base DriveList write its
 * part.
 */
using System;
using System.IO;
using GARSALIX.Components.PDF4NET.Graphics.Operators;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class DirectorySerializer : DriveList
	{
		#region Members

		/// <summary>
		/// The array is held by reference, not copied, so later changes to the caller's array
		/// appear in the next write. The constructors do not check for null; only the
		/// ReplaceCommand setter does.
		/// </summary>
		private double[] messageEnabled;
		
		#endregion
		#region Ctors

		/// <summary>
		/// constructor
		/// </summary>
		public DirectorySerializer() : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675362)){} 

        /// <summary>
        /// constructor
        /// </summary>
		public DirectorySerializer(double[] values) : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675366)) {messageEnabled = values;} 
		
		#endregion
		#region Properties

		public double[] ReplaceCommand 
		{
			get{return(messageEnabled);}
			set
            {
				// Refusing null here means an array set through the property is never null when
				// TestPciture runs.
				if (value == null)
					throw new ArgumentNullException(ToolboxStream.ListImage(395880));
				messageEnabled = value;
			}
		}

		#endregion
		#region Write

		internal override void TestPciture(Stream output)
		{
			IconFactory.AllocateDockingPane(output, messageEnabled);
			base.TestPciture(output);
		}
		#endregion
	}
}
