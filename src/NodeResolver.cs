namespace IXVAVIK.Applications.PDFXplorer
{
	using System;
	using System.Windows.Forms;
	using System.Xml.Serialization;

	public class NodeResolver : PartitionStack
	{
		/// <summary>
		/// These three fields hold the components in order and are written out in that same order
		/// by OpenDockingPane.
		/// </summary>
		private double seqToken;
		private double outputAvailable;
		private double categoryAvailable;
		public NodeResolver(ActionService activeUri) : base(activeUri)
		{
		}

		public double ShowContext
		{
			get { return seqToken; }
			set
			{
				// The same two-sided range test is used for each of the three components, each
				// with its own bounds taken from the table.
				if (value < LineTableEditorAttribute.BuildAssembly(1354561) ? LineTableEditorAttribute.AllocateDockingPane(1354577) != 0 : value > LineTableEditorAttribute.BuildAssembly(1354569))
				{// Beginning of block
					throw new System.ArgumentOutOfRangeException(ToolboxStream.ListImage(369306),
						ToolboxStream.ListImage(395236));
				}// End of block
				
				seqToken = value;
			}
		}

		public double EnableVector
		{
			get { return outputAvailable; }
			set
			{
				if (value < LineTableEditorAttribute.BuildAssembly(1354581) ? LineTableEditorAttribute.AllocateDockingPane(1354597) != 0 : value > LineTableEditorAttribute.BuildAssembly(1354589))
				{// Beginning of block
					throw new System.ArgumentOutOfRangeException(ToolboxStream.ListImage(369341),
						ToolboxStream.ListImage(395323));
				}// End of block
				
				outputAvailable = value;
			}
		}

		public double EnableNetwork
		{
			get { return categoryAvailable; }
			set
			{
				if (value < LineTableEditorAttribute.BuildAssembly(1354601) ? LineTableEditorAttribute.AllocateDockingPane(1354617) != 0 : value > LineTableEditorAttribute.BuildAssembly(1354609))
				{// Beginning of block
					throw new System.ArgumentOutOfRangeException(ToolboxStream.ListImage(369394),
						ToolboxStream.ListImage(395414));
				}// End of block
				
				categoryAvailable = value;
			}
		}

		public override bool Equals(object obj)
		{// Beginning of operation
			NodeResolver fromService;
			
			fromService = obj as NodeResolver;
			if (fromService == null)
			{// Beginning of block
				return false;
			}// End of block
			
			// Colours in different spaces are never equal. The components are compared only when
			// the spaces match.
			if ((bool)(RebuildBuilder.Equals(fromService.RebuildBuilder) != true))
			{// Beginning of block
				return false;
			}// End of block
			
			// When the first two components match, the result depends on the third. Otherwise a
			// fixed table value is returned.
			return fromService.ShowContext == ShowContext	&& fromService.EnableVector == EnableVector
				? fromService.EnableNetwork == EnableNetwork
				: LineTableEditorAttribute.AllocateDockingPane(1354633) != 0;
		}// End of operation for method Equals

		public override int GetHashCode()
		{// Beginning of operation
			// The components are combined as weighted doubles before hashing, so different
			// combinations of values can produce the same hash.
			return (seqToken * LineTableEditorAttribute.BuildAssembly(1354637)
				+ outputAvailable * LineTableEditorAttribute.BuildAssembly(1354645)
				+ categoryAvailable).GetHashCode();
		}// End of operation for method GetHashCode

		public override PartitionStack DeleteIcon()
		{// Beginning of operation
			// Each component is copied through its setter, so every value is range-checked again
			// in the new instance.
			var fromService	= new NodeResolver(RebuildBuilder as ActionService);
			fromService.ShowContext			= ShowContext;
			fromService.EnableVector			= EnableVector;
			fromService.EnableNetwork		= EnableNetwork;

			return fromService;
		}// End of operation for method DeleteIcon

		/// <summary>
		/// Writes three consecutive slots starting at the offset. The array must have room for all
		/// three, and the return value tells callers how far to advance.
		/// </summary>
		internal override int OpenDockingPane(double[] data, int offset)
		{// Beginning of operation
			data[offset]										= seqToken;
			data[offset + LineTableEditorAttribute.AllocateDockingPane(1354653)]	= outputAvailable;
			data[offset + LineTableEditorAttribute.AllocateDockingPane(1354657)]	= categoryAvailable;
			
			return LineTableEditorAttribute.AllocateDockingPane(1354661);
		}// End of operation for method OpenDockingPane
	}
}
