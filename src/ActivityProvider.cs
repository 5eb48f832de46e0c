/*
 * Carries six double operands and writes them in one array. Each constructor passes its own
 * operator code to the base DriveList, and the six-argument one fills the fields in parameter
 * order. The properties read or write one field each, with no checks. TestPciture copies the
 * fields into a fresh array and writes it through IconFactory.AllocateDockingPane before deferring
 * to the base, so the operands come before the base output.
 */
using System.IO;
using GARSALIX.Components.PDF4NET.Graphics.Operators;

namespace IXVAVIK.Applications.PDFXplorer
{
	public class ActivityProvider : DriveList
	{
		#region Members
		
		/// <summary>
		/// These fields take the constructor parameters in declaration order: activeUri,
		/// firstNames, sessionToken, outputAvailable, categoryAvailable, lastSyncObject.
		/// </summary>
		private double generatorMap;
		private double activeFilter;
		private double nodeToken;
		private double valuesEnabled;
		private double namesID;
		private double containerCollection;

		#endregion
		#region Ctors

		/// <summary>
		/// constructor
		/// </summary>
		public ActivityProvider() : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675478)){}

		/// <summary>
		/// constructor
		/// </summary>
		public ActivityProvider(double activeUri, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable, double lastSyncObject) : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675482)) {generatorMap = activeUri; activeFilter = firstNames; nodeToken = sessionToken; valuesEnabled = outputAvailable; namesID = categoryAvailable; containerCollection = lastSyncObject;} 
		
		#endregion

		#region Properties
		
		public double DeleteRegistry {get{return(generatorMap);} set{generatorMap = value;}}
		
		public double RebuildDeployment {get{return(activeFilter);} set{activeFilter = value;}}
		
		public double ToggleSymbol {get{return(nodeToken);} set{nodeToken = value;}}

        public double JoinTreeNode { get { return (valuesEnabled); } set { valuesEnabled = value; } }

        public double AllocateMemory { get { return (namesID); } set { namesID = value; } }

        public double ReduceComponent { get { return (containerCollection); } set { containerCollection = value; } }
		
		#endregion
		#region Write
		
		internal override void TestPciture(Stream output)
		{
			// A new array is built on every call, so writing changes no fields.
			// AllocateDockingPane supplies the length and each slot index, which fixes the order
			// in which the six values are written.
			double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1675450)];
			values[LineTableEditorAttribute.AllocateDockingPane(1675454)] = generatorMap;
			values[LineTableEditorAttribute.AllocateDockingPane(1675458)] = activeFilter;
			values[LineTableEditorAttribute.AllocateDockingPane(1675462)] = nodeToken;
			values[LineTableEditorAttribute.AllocateDockingPane(1675466)] = valuesEnabled;
			values[LineTableEditorAttribute.AllocateDockingPane(1675470)] = namesID;
			values[LineTableEditorAttribute.AllocateDockingPane(1675474)] = containerCollection;
			IconFactory.AllocateDockingPane(output, values);
			base.TestPciture(output);
		}
		
		#endregion
	}
}
