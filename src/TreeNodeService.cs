using System.IO;
using GARSALIX.Components.PDF4NET.Graphics.Operators;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Writes an optional number array and an optional named resource, then the operator; either
	/// part may be missing and the other is still written.
	/// </summary>
	public class TreeNodeService : DriveList
	{
		#region Members

		private double[] messageEnabled;
		private StubToken lastUrl;

		#endregion

		#region Ctors

		/// <summary>
		/// constructor
		/// </summary>
		public TreeNodeService() : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675354)){}

        /// <summary>
        /// constructor
        /// </summary>
		public TreeNodeService(double[] activeUri, StubToken firstNames) : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1675358)){messageEnabled = activeUri; lastUrl = firstNames;}

		#endregion
		#region Properties

		public double[] ReplaceCommand 
		{
			get{return(messageEnabled);}
			set{messageEnabled = value;}
		}

		public StubToken OpenTreeNode 
		{
			get{return(lastUrl);}
			set{lastUrl = value;}
		}

		#endregion
		#region Write

		internal override void TestPciture(Stream activeUri)
		{
			// A null array writes no numbers at all, which is different from writing an empty
			// array.
			if (messageEnabled != null) {IconFactory.AllocateDockingPane(activeUri, messageEnabled);}
			if (lastUrl != null)
			{
				// The name is written before the extra byte that follows it, so this order must
				// stay as it is.
				IconFactory.ListImage(activeUri, lastUrl.ExitPciture);
				activeUri.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1675350));
			}

            // The operator is always written last, after its operands.
            base.TestPciture(activeUri);
		}

		#endregion
	}
}
