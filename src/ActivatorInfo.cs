/*
 * Holds one double operand and writes it to a stream. The base DriveList receives a
 * PDFContentStreamOperatorType built from a code at construction. TestPciture packs the operand
 * into an array and writes it through IconFactory.AllocateDockingPane before calling the base, so
 * the operand bytes come first in the output.
 */
using System.IO;
using GARSALIX.Components.PDF4NET.Graphics.Operators;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class ActivatorInfo : DriveList
	{
		#region Members

		/// <summary>
		/// The only operand TestPciture writes. It stays 0 after the parameterless constructor
		/// until ExitResource is set.
		/// </summary>
		private double childData;

		#endregion
		#region Ctors

		/// <summary>
		/// constructor
		/// </summary>
		public ActivatorInfo() : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675526)){}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="value">value</param>
		public ActivatorInfo(double value) : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675530)) {childData = value;}
		
		#endregion

		#region Properties

		/// <summary>
		/// Gets/Sets value
		/// </summary>
		public double ExitResource {get{return(childData);} set{childData = value;}}
		
		#endregion
		#region Write

		/// <summary>
		/// Writes value
		/// </summary>
		internal override void TestPciture(Stream output)
		{
			// The array length and the slot for childData both come from AllocateDockingPane
			// calls, not from constants here.
			double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1675518)];
			values[LineTableEditorAttribute.AllocateDockingPane(1675522)] = childData;
			IconFactory.AllocateDockingPane(output, values);
			base.TestPciture(output);
		}
		
		#endregion
	}
}
