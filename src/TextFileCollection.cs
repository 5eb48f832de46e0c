/*
 * Holds one double operand, exposed as ReplacePage, and writes it as an array before the base
 * DriveList output.
 */
using System.IO;
using GARSALIX.Components.PDF4NET.Graphics.Operators;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class TextFileCollection : DriveList
	{
		#region Members

		/// <summary>
		/// It stays 0 after the parameterless constructor.
		/// </summary>
		private double pathAvailable;

		#endregion
		#region Ctors

		/// <summary>
		/// constructor
		/// </summary>
		public TextFileCollection() : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675598)){} 

		/// <summary>
		/// constructor
		/// </summary>
		public TextFileCollection(double value) : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675602)) {pathAvailable = value;} 

		#endregion

		#region Properties
		public double ReplacePage {get{return(pathAvailable);} set{pathAvailable = value;}}			
		#endregion
		
		#region Write

		internal override void TestPciture(Stream output)
		{
			// The array length and index come from AllocateDockingPane. A fresh array is built on
			// each call, so pathAvailable is the only field read.
			double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1675590)];
			values[LineTableEditorAttribute.AllocateDockingPane(1675594)] = pathAvailable;
			IconFactory.AllocateDockingPane(output, values);
			base.TestPciture(output);
		}

		#endregion
	}
}
