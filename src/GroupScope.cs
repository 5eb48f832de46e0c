/*
 * Writes the content of a SelectionResolver reference followed by the base DriveList output, and
 * skips both when no reference is held. The bytes come from the resolver's OpenStream when that is
 * non-null, otherwise from ConfigOptions.DisconnectFile applied to its ExitPciture. The resolver
 * writes them itself through UnregisterXmlFile.
 */
using System.IO;
using GARSALIX.Components.PDF4NET.Graphics.Operators;


namespace IXVAVIK.Applications.PDFXplorer
{
	public class GroupScope : DriveList
	{
		#region Members

		private SelectionResolver captionAvailable;
		private VectorCollection lastCaption;
			
		#endregion
		#region Ctors

		/// <summary>
		/// constructor
		/// </summary>
		public GroupScope() : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675646)){}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="reference">object reference</param>
		public GroupScope(SelectionResolver reference) : this(reference, null) 
		{captionAvailable = reference;}
		
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="reference">object reference</param>
		/// <param name="arguments">arguments</param>
		internal GroupScope(SelectionResolver reference, VectorCollection arguments)
			
			: base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675650))
		{
			captionAvailable = reference;
			// Only this constructor sets lastCaption, because SortActivity has no setter. The
			// public single-argument constructor passes null.
			lastCaption = arguments;
		} 

		#endregion
		#region Properties
		/// <summary>
		/// Gets/Sets  object reference
		/// </summary>
		public SelectionResolver LoadClient{get{return(captionAvailable);} set{captionAvailable = value;}}
		
		/// <summary>
		/// Gets arguments
		/// </summary>
		public VectorCollection SortActivity
		{
			get{return(lastCaption);}
		}
		
		#endregion

		#region Write

		/// <summary>
		/// Writes reference object
		/// </summary>
		internal override void TestPciture(Stream output)
		{
			if (captionAvailable != null)
			{
				// OpenStream takes priority; ExitPciture is converted only when OpenStream is
				// null.
				byte[] value = captionAvailable.OpenStream != null? captionAvailable.OpenStream: ConfigOptions.DisconnectFile(captionAvailable.ExitPciture);
				captionAvailable.UnregisterXmlFile(output, value);
				base.TestPciture(output);
			}
		}
		
		#endregion
	}
}
