using System;

namespace IXVAVIK.Applications.PDFXplorer {
	/// <summary>
	/// Colour value for an indexed palette space: a single integer palette index.
	/// </summary>
	public class XmlFileEventArgs : PartitionStack {
		#region constructors
		/// <summary>Initializes a new instance of class.
		/// </summary>
		/// <param name="space">A <c>space</c> parameter define instance data.</param>
		/// <exception cref="System.ArgumentNullException"><c>space</c> is null.</exception>
		public XmlFileEventArgs(VectorContext space) : base(space) {
            if (space == null)
            {
                throw new ArgumentNullException(ToolboxStream.ListImage(390743), ToolboxStream.ListImage(396130));
            }
        }
        #endregion
		#region private fields
		/// <summary>
		/// Starts at 4 without checking the palette size, so a new value may lie beyond the palette
		/// until FreeSolution is assigned.
		/// </summary>
		int namesAvailable = 4;
		#endregion
		#region public properties
		public int FreeSolution
		{
			get
			{
				return this.namesAvailable;
			}
			set
			{
                VectorContext bs = this.RebuildBuilder as VectorContext;
                // The incoming value is checked against TogglePackage before it is stored.
                if (value < 0 || value >= bs.TogglePackage)
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(396818), ToolboxStream.ListImage(396839));
                }
                this.namesAvailable = value;
            }
		}
		#endregion
		#region overrides
		/// <summary>Determines whether the specified <c>XmlFileEventArgs</c> is equal to the current <c>XmlFileEventArgs</c>.
		/// </summary>
		/// <param name="obj">The object to compare with the current.</param>
		/// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
		public override bool Equals(object obj)
		{
            XmlFileEventArgs efeatureevent = obj as XmlFileEventArgs;

            if (efeatureevent == null)
            {
                return false;
            }

            // Equal only when both values belong to equal spaces and carry the same index.
            if (!(efeatureevent.RebuildBuilder.Equals(RebuildBuilder)))
            {
                return false;
            }
            return efeatureevent.FreeSolution == namesAvailable;
        }
		/// <summary>Gets hash code for current instance.</summary>
		/// <returns>Hash code.</returns>
		public override int GetHashCode()
		{
			return namesAvailable.GetHashCode();
		}
		#endregion
		#region helpers
		public override PartitionStack DeleteIcon()
		{
            XmlFileEventArgs xml = new XmlFileEventArgs(this.RebuildBuilder as VectorContext);

            xml.FreeSolution = this.FreeSolution;

            return xml;
        }
        /// <summary>
        /// Writes one component, the index as a double, and reports one slot used.
        /// </summary>
        internal override int OpenDockingPane(double[] data, int offset)
        {
            data[offset] = namesAvailable;
            return 1;
        }
        #endregion
    }
}
