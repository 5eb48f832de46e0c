namespace IXVAVIK.Applications.PDFXplorer
{
	using System;
	using System.Windows.Forms;
	using System.Xml.Serialization;

	public class LineType : PartitionStack
	{
		/// <summary>
		/// Holds the single colour component. It is written only through the range-checked setter
		/// or directly by the owning space.
		/// </summary>
		private double windowUri;
		public LineType(PageEditor space) : base(space)
		{
		}
		
		public double InsertActivator
		{
			get { return windowUri; }
			set
			{
				// A value below the lower bound gives a fixed table result instead of an
				// upper-bound test, so the check is a two-sided range test.
				if (value < LineTableEditorAttribute.BuildAssembly(1353250) ? LineTableEditorAttribute.AllocateDockingPane(1353266) != 0 : value > LineTableEditorAttribute.BuildAssembly(1353258))
				{// Beginning of block
					throw new System.ArgumentOutOfRangeException(ToolboxStream.ListImage(369271), ToolboxStream.ListImage(394938));
				}// End of block
				windowUri = value;
			}
		}
		
		public override bool Equals(object obj)
		{// Beginning of operation
			LineType other;
			
			other = obj as LineType;
			if (other == null)
			{// Beginning of block
				return false;
			}// End of block
			
			// Instances belonging to different colour spaces never compare equal, even when their
			// component values match.
			if (RebuildBuilder.Equals(other.RebuildBuilder) != true)
			{// Beginning of block
				return false;
			}// End of block
			
			return other.InsertActivator == InsertActivator;
		}// End of operation for method Equals
		
		/// <summary>
		/// Only the component is hashed. This stays consistent with Equals because equal instances
		/// must share the same component.
		/// </summary>
		public override int GetHashCode()
		{// Beginning of operation
			return windowUri.GetHashCode();
		}// End of operation for method GetHashCode
		
		/// <summary>
		/// The copy goes through the setter, so the range is checked again, and it keeps the same
		/// owning space.
		/// </summary>
		public override PartitionStack DeleteIcon()
		{// Beginning of operation
			var copy = new LineType(RebuildBuilder as PageEditor);
			copy.InsertActivator		= InsertActivator;
			
			return copy;
		}// End of operation for method DeleteIcon
		
		/// <summary>
		/// Writes one component at the given offset and returns how many slots were written.
		/// Callers advance by that count.
		/// </summary>
		internal override int OpenDockingPane(double[] data, int offset)
		{// Beginning of operation
			data[offset]	= windowUri;
			return LineTableEditorAttribute.AllocateDockingPane(1353282);
		}// End of operation for method OpenDockingPane
	}
}
