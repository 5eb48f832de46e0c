/*
 * Writes an optional array of doubles and an optional name, each only when non-null, then always
 * calls the base DriveList. The name is followed by one byte from AllocateDockingPane.
 */
using System.IO;
using GARSALIX.Components.PDF4NET.Graphics.Operators;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class TreeNodeService : DriveList
	{
		#region Members

		/// <summary>
		/// Stored by reference from the constructor or ReplaceCommand. Null is allowed and just
		/// skips the array write.
		/// </summary>
		private double[] values;
		private StubToken name;

		#endregion

		#region Ctors

		/// <summary>
		/// constructor
		/// </summary>
		public TreeNodeService() : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675354)){}

        /// <summary>
        /// constructor
        /// </summary>
		public TreeNodeService(double[] values, StubToken name) : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675358)){this.values = values; this.name = name;}

		#endregion
		#region Properties

		public double[] ReplaceCommand 
		{
			get{return(values);}
			set{values = value;}
		}

		public StubToken OpenTreeNode 
		{
			get{return(name);}
			set{name = value;}
		}

		#endregion
		#region Write

		internal override void TestPciture(Stream output)
		{
			if (values != null) {IconFactory.AllocateDockingPane(output, values);}
			if (name != null)
			{
				IconFactory.ListImage(output, name.ExitPciture);
				output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1675350));
			}

            // This runs even when both fields are null, so the base output is always written.
            base.TestPciture(output);
		}

		#endregion
	}
}
