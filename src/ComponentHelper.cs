/*
 * Holds two double operands, exposed through BatchBuildPackage and DisposeCommand, and writes them
 * as one array before the base DriveList output. The parameterless constructor leaves both at 0
 * and passes a different operator code to the base than the two-argument one.
 */
using System.IO;
using GARSALIX.Components.PDF4NET.Graphics.Operators;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class ComponentHelper : DriveList
	{
		#region Members

		private double filterCache;
		private double optionsCount;

		#endregion
		#region Ctors

		/// <summary>
		/// constructor
		/// </summary>
		public ComponentHelper() : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675582)){} 

		/// <summary>
		/// constructor
		/// </summary>
		public  ComponentHelper(double activeUri, double firstNames) : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675586)) {filterCache = activeUri; optionsCount = firstNames;} 

		#endregion
		#region Properties
		
		public double BatchBuildPackage {get{return(filterCache);} set{filterCache = value;}}
		
		public double DisposeCommand {get{return(optionsCount);} set{optionsCount = value;}}
		
		#endregion
		#region Write
		
		internal override void TestPciture(Stream output)
		{
			// The slot indices from AllocateDockingPane decide whether filterCache or optionsCount
			// is written first.
			double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1675570)];
			values[LineTableEditorAttribute.AllocateDockingPane(1675574)] = filterCache;
			values[LineTableEditorAttribute.AllocateDockingPane(1675578)] = optionsCount;
			IconFactory.AllocateDockingPane(output, values);
			base.TestPciture(output);
		}
		
		#endregion
	}
}
