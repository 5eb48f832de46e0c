/*
 * Keeps six double operands and writes them as one array before handing off to the base DriveList.
 * The six-argument constructor assigns its parameters in order to filterCache through urlList, and
 * the parameterless one leaves all six at 0. The two constructors pass different operator codes to
 * the base. The properties pass values straight through, so any double, including NaN or infinity,
 * reaches the writer unchanged.
 */
using System.IO;
using GARSALIX.Components.PDF4NET.Graphics.Operators;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class FileQueue : DriveList
	{
		#region Members
		
		private double filterCache;
		private double optionsCount;
		private double nameSet;
		private double messageDisposed;
		private double uriID;
		private double urlList;
		
		#endregion
		
		#region Ctors

		/// <summary>
		/// constructor
		/// </summary>
		public FileQueue() : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675562)){}

		/// <summary>
		/// constructor
		/// </summary>
		public FileQueue(double activeUri, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable, double lastSyncObject) : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675566)) {filterCache = activeUri; optionsCount = firstNames; nameSet = sessionToken; messageDisposed = outputAvailable; uriID = categoryAvailable; urlList = lastSyncObject;} 
		
		#endregion
		#region Properties
		
		
		public double BatchBuildPackage {get{return(filterCache);} set{filterCache = value;}}
		
		
		public double DisposeCommand {get{return(optionsCount);} set{optionsCount = value;}}
		
		public double BuildPage {get{return(nameSet);} set{nameSet = value;}}
		
		public double DisableOutline {get{return(messageDisposed);} set{messageDisposed = value;}}
		
		public double FreeDevice {get{return(uriID);} set{uriID = value;}}
		
		public double FormatServer {get{return(urlList);} set{urlList = value;}}
		
		
		#endregion
		#region Write
		
		internal override void TestPciture(Stream output)
		{
			// Each write builds its own array. AllocateDockingPane gives the length and every
			// index, so all six positions depend on those results.
			double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1675534)];
			values[LineTableEditorAttribute.AllocateDockingPane(1675538)] = filterCache;
			values[LineTableEditorAttribute.AllocateDockingPane(1675542)] = optionsCount;
			values[LineTableEditorAttribute.AllocateDockingPane(1675546)] = nameSet;
			values[LineTableEditorAttribute.AllocateDockingPane(1675550)] = messageDisposed;
			values[LineTableEditorAttribute.AllocateDockingPane(1675554)] = uriID;
			values[LineTableEditorAttribute.AllocateDockingPane(1675558)] = urlList;
			IconFactory.AllocateDockingPane(output, values);
			base.TestPciture(output);
		}
		#endregion
	}
}
