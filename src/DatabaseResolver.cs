using System;

namespace IXVAVIK.Applications.PDFXplorer {
	/// <summary>
	/// Colour value whose components belong to a NetworkCollection space; the component array
	/// length must equal that space's RegisterToolbar count.
	/// </summary>
	public class DatabaseResolver : PartitionStack {
		#region private fields
		private double[] childContainer;
		#endregion
		#region constructors
		/// <summary>Initializes a new instance of class.
		/// </summary>
		/// <param name="colorSpace">An <c>colorSpace</c> parameter define instance data.</param>
		/// <exception cref="System.ArgumentNullException"><c>colorSpace</c> is null.</exception>
		public DatabaseResolver(NetworkCollection colorSpace) : base(colorSpace) {
            if (colorSpace == null)
            {
                throw new ArgumentNullException(ToolboxStream.ListImage(390743), ToolboxStream.ListImage(396130));
            }
        }
		#endregion
		#region public properties
		/// <summary>Gets and sets the resolve selection.
		/// </summary>
		public double[] ResolveSelection
		{
			get
			{
				return this.childContainer;
			}
			set
			{
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(395880), ToolboxStream.ListImage(395911));
                }
                NetworkCollection ai = this.RebuildBuilder as NetworkCollection;
                // Assumes RebuildBuilder is a NetworkCollection; a length mismatch is rejected so
                // later copies into fixed-size buffers cannot overrun.
                if (value.Length != ai.RegisterToolbar)
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(395880), ToolboxStream.ListImage(396553));
                }
                // The array is stored by reference, not copied, so later writes by the caller
                // change this value.
                this.childContainer = value;
            }
		}
		#endregion
		#region overrides
		/// <summary>Determines whether the specified <c>DatabaseResolver</c> is equal to the current <c>DatabaseResolver</c>.
		/// </summary>
		/// <param name="obj">The object to compare with the current.</param>
		/// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
		public override bool Equals(object obj)
		{
			DatabaseResolver selectionResolver = obj as DatabaseResolver;

			if(selectionResolver == null)
                return false;

			if(!this.RebuildBuilder.Equals(selectionResolver.RebuildBuilder))
                return false;

			// Throws NullReferenceException if either side has never had ResolveSelection
			// assigned.
			if(this.childContainer.Length != selectionResolver.ResolveSelection.Length)
                return false;

            bool allowCreate = true;

            // Components are compared exactly with !=, so values that differ only by rounding are
            // unequal.
            for (int i = 0; i < childContainer.Length; i += 1)
            {
                if(childContainer[i] != selectionResolver.ResolveSelection[i])
                {
                    allowCreate = false;
                    break;
                }
            }
            return allowCreate;
		}
		/// <summary>Gets hash code for current instance.</summary>
		/// <returns>Hash code.</returns>
		public override int GetHashCode(){
            // Weights each component by a power of 257, e.g. {0.2, 0.5} gives 0.2*1 + 0.5*257 =
            // 128.7, so component order affects the hash.
            int d = 1;
            double r = 0.0;
            for (int ax = 0; ax < childContainer.Length; ax += 1)
            {
                r += childContainer[ax] * d;
                d *= 257;
            }
            return r.GetHashCode();
        }
		#endregion
		#region helpers
		/// <summary>
		/// Writes all components starting at offset and returns how many were written; the
		/// target must have room for that many.
		/// </summary>
		internal override int OpenDockingPane(double[] data, int offset)
		{
			int length = this.childContainer.Length;
			System.Array.Copy(this.childContainer, 0, data, offset, length);
			return length;
		}

		/// <summary>
		/// Returns a clone with its own component array, so changing the copy leaves this instance
		/// untouched.
		/// </summary>
		public override PartitionStack DeleteIcon()
		{
            DatabaseResolver i = new DatabaseResolver(this.RebuildBuilder as NetworkCollection);

            i.ResolveSelection = new double[this.childContainer.Length];

            System.Array.Copy(this.childContainer, i.ResolveSelection, this.childContainer.Length);

            return i;
        }
		#endregion
	}
}
