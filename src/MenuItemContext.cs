/*
 * Stores four double operands, first through fourth, and writes them as one array ahead of the
 * base DriveList output. The four-argument constructor assigns them in parameter order, and the
 * parameterless one leaves all four at 0. Each constructor passes its own operator code to the
 * base. The properties pass values through with no checks.
 */
using System.IO;
using GARSALIX.Components.PDF4NET.Graphics.Operators;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class MenuItemContext : DriveList
	{
		#region Members
		
		private double urlAvailable;
		private double childContainer;
		private double fontCollection;
		private double messageID;
		
		#endregion
		#region Ctors

		/// <summary>
		/// constructor
		/// </summary>
		public MenuItemContext() : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675730)){}

		/// <summary>
		/// constructor
		/// </summary>
		public MenuItemContext(double first, double second, double third, double fourth) : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675734)) {urlAvailable = first; childContainer = second; fontCollection = third; messageID = fourth;} 
		
		#endregion

		#region Properties
		
		/// <summary>
		/// Gets/Sets first value
		/// </summary>
		public double ListResource {get{return(urlAvailable);} set{urlAvailable = value;}}
		
		/// <summary>
		/// Gets/Sets second value
		/// </summary>
		public double ResolvePane {get{return(childContainer);} set{childContainer = value;}}
		
		/// <summary>
		/// Gets/Sets third value
		/// </summary>
		public double CheckRegistry {get{return(fontCollection);} set{fontCollection = value;}}
		
		/// <summary>
		/// Gets/Sets fourth value
		/// </summary>
		public double RebuildXmlFile {get{return(messageID);} set{messageID = value;}}
		
		#endregion
		#region Write

		/// <summary>
		/// Writes the four values
		/// </summary>
		internal override void TestPciture(Stream output)
		{
			// A new array is built on each call. Its length and the index of each of the four
			// values come from AllocateDockingPane, so those results decide the output order, not
			// the field names.
			double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1675710)];
			values[LineTableEditorAttribute.AllocateDockingPane(1675714)] = urlAvailable;
			values[LineTableEditorAttribute.AllocateDockingPane(1675718)] = childContainer;
			values[LineTableEditorAttribute.AllocateDockingPane(1675722)] = fontCollection;
			values[LineTableEditorAttribute.AllocateDockingPane(1675726)] = messageID;
			IconFactory.AllocateDockingPane(output, values);
			base.TestPciture(output);
		}
		
		#endregion
	}
}
