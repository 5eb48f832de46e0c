/*
 * Stores four double operands and writes them as one array ahead of the base DriveList output. The
 * four-argument constructor assigns its parameters in order to addressHandle, namesAvailable,
 * fontCollection and messageID. Every property reads or writes one field with no range check.
 */
using System.IO;
using GARSALIX.Components.PDF4NET.Graphics.Operators;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class DriveEditor : DriveList
	{
		#region Members
		
		private double addressHandle;
		private double namesAvailable;
		private double fontCollection;
		private double messageID;
		
		#endregion
		#region Ctors

		/// <summary>
		/// constructor
		/// </summary>
		public DriveEditor() : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675702)){}

		/// <summary>
		/// constructor
		/// </summary>
		public DriveEditor(double activeUri, double firstNames, double sessionToken, double outputAvailable) : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675706)) {addressHandle = activeUri; namesAvailable = firstNames; fontCollection = sessionToken; messageID = outputAvailable;} 
		
		#endregion

		#region Properties
		
		public double DisableBookmark {get{return(addressHandle);} set{addressHandle = value;}}
		
		public double PrintQueue {get{return(namesAvailable);} set{namesAvailable = value;}}
		
		public double CheckRegistry {get{return(fontCollection);} set{fontCollection = value;}}
		
		public double RebuildXmlFile {get{return(messageID);} set{messageID = value;}}
		
		#endregion
		#region Write
		
		internal override void TestPciture(Stream output)
		{
			// The array is rebuilt on each call. AllocateDockingPane supplies its length and the
			// slot of each field, so those results set the order in the stream, not the order in
			// which the fields are declared.
			double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1675682)];
			values[LineTableEditorAttribute.AllocateDockingPane(1675686)] = addressHandle;
			values[LineTableEditorAttribute.AllocateDockingPane(1675690)] = namesAvailable;
			values[LineTableEditorAttribute.AllocateDockingPane(1675694)] = fontCollection;
			values[LineTableEditorAttribute.AllocateDockingPane(1675698)] = messageID;
			IconFactory.AllocateDockingPane(output, values);
			base.TestPciture(output);
		}
		
		#endregion
	}
}
