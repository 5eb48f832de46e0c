/*
 * Writes two double operands, then the content of a SelectionResolver reference, then the base
 * DriveList output, but only when a reference is held. The reference bytes come from OpenStream
 * when non-null, otherwise from ConfigOptions.DisconnectFile over ExitPciture, and the resolver
 * writes them through UnregisterXmlFile. The parameterless constructor leaves the reference null,
 * so that instance writes nothing until LoadClient is set.
 */
using System.IO;
using GARSALIX.Components.PDF4NET.Graphics.Operators;


namespace IXVAVIK.Applications.PDFXplorer
{
	public class TemplateResolver : DriveList
	{
		#region Members

		private SelectionResolver captionAvailable;
		private double pathAvailable;
		private double lastKeywords;
		private VectorCollection lastCaption;
			
		#endregion
		#region Ctors

		/// <summary>
		/// constructor
		/// </summary>
		public TemplateResolver() : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675666)){}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="reference">object reference</param>
		public TemplateResolver(SelectionResolver reference, double firstNames, double sessionToken) : this(reference, firstNames, sessionToken, null) 
		{}
		
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="reference">object reference</param>
		/// <param name="arguments">arguments</param>
		internal TemplateResolver(SelectionResolver reference, double firstNames, double sessionToken, VectorCollection arguments)
			
			: base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675670))
		{
			captionAvailable = reference;
			pathAvailable = firstNames;
			lastKeywords = sessionToken;
			// Only this internal constructor can set lastCaption; the public three-argument
			// constructor passes null, and SortActivity is read-only.
			lastCaption = arguments;
		} 

		#endregion
		
		#region Properties
		/// <summary>
		/// Gets/Sets  object reference
		/// </summary>
		public SelectionResolver LoadClient{get{return(captionAvailable);} set{captionAvailable = value;}}

		public double ReplacePage {get{return(pathAvailable);} set{pathAvailable = value;}}

		public double QuoteConnection {get{return(lastKeywords);} set{lastKeywords = value;}}
		
		/// <summary>
		/// Gets arguments
		/// </summary>
		public VectorCollection SortActivity
		{
			get{return(lastCaption);}
		}
		
		#endregion

		#region Write

		internal override void TestPciture(Stream output)
		{
			if (captionAvailable != null)
			{
				// The doubles go out first, then the reference bytes. The slots for pathAvailable
				// and lastKeywords come from AllocateDockingPane.
				double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1675654)];
				values[LineTableEditorAttribute.AllocateDockingPane(1675658)] = pathAvailable;
				values[LineTableEditorAttribute.AllocateDockingPane(1675662)] = lastKeywords;
				IconFactory.AllocateDockingPane(output, values);
				byte[] value = captionAvailable.OpenStream != null? captionAvailable.OpenStream: ConfigOptions.DisconnectFile(captionAvailable.ExitPciture);
				captionAvailable.UnregisterXmlFile(output, value);
				base.TestPciture(output);
			}
		}
		
		#endregion
	}
}
