/*
 * Stores one double operand, exposed as BatchBuildDevice, and writes it as an array through
 * IconFactory.AllocateDockingPane before the base DriveList output. The two constructors pass
 * different operator codes to the base.
 */
using System.IO;
using GARSALIX.Components.PDF4NET.Graphics.Operators;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class TreeNodeSettings : DriveList
	{
		#region Members

		/// <summary>
		/// Defaults to 0 after the parameterless constructor.
		/// </summary>
		private double parentSession;

		#endregion
		#region Ctors

		/// <summary>
		/// constructor
		/// </summary>
		public TreeNodeSettings() : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675442)){} 
 
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="value">value</param>
		public TreeNodeSettings(double value) : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675446)) {parentSession = value;} 
		
		#endregion
		#region Properties

		/// <summary>
		/// Gets/Sets value
		/// </summary>
		public double BatchBuildDevice {get{return(parentSession);} set{parentSession = value;}}
		
		#endregion
		#region Write
		
		/// <summary>
		/// Writes value
		/// </summary>
		internal override void TestPciture(Stream output)
		{
			// A fresh array is built on each write, sized and indexed by AllocateDockingPane, so
			// every write emits the current value.
			double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1675434)];
			values[LineTableEditorAttribute.AllocateDockingPane(1675438)] = parentSession;
			IconFactory.AllocateDockingPane(output, values);
			base.TestPciture(output);
		}
		
		#endregion
	}
}
