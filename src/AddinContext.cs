/*
 * Stores one double operand and writes it ahead of the base DriveList output. The two constructors
 * pass different operator codes to the base, so the constructor used decides the
 * PDFContentStreamOperatorType the base receives.
 */
using System.IO;
using GARSALIX.Components.PDF4NET.Graphics.Operators;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class AddinContext : DriveList
	{
		#region Members

		/// <summary>
		/// The only operand written. It is 0 unless set by the value constructor or by
		/// AttachAssistant.
		/// </summary>
		private double parentReason;

		#endregion
		#region Ctors

		/// <summary>
		/// constructor
		/// </summary>
		public AddinContext() : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675426)){} 
 
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="value">value</param>
		public AddinContext(double value) : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675430)) {parentReason = value;} 
		
		#endregion
		#region Properties

		/// <summary>
		/// Gets/Sets value
		/// </summary>
		public double AttachAssistant {get{return(parentReason);} set{parentReason = value;}}
		
		#endregion
		#region Write
		
		/// <summary>
		/// Writes value
		/// </summary>
		internal override void TestPciture(Stream output)
		{
			// Builds a fresh array on each write, sized and indexed by AllocateDockingPane
			// results.
			double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1675418)];
			values[LineTableEditorAttribute.AllocateDockingPane(1675422)] = parentReason;
			IconFactory.AllocateDockingPane(output, values);
			base.TestPciture(output);
		}
		
		#endregion
	}
}
