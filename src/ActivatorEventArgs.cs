/*
 * Holds three double components tied to an AddinInvoker space and checks each one as it is set.
 * The first must lie in 0 to 1, and the second and third must lie between bounds read from the
 * space's OpenConnection array. Equality, hashing, copying through DeleteIcon and flattening
 * through OpenDockingPane all work on these same three fields.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer {
	public class ActivatorEventArgs : PartitionStack {
        #region constructors
        public ActivatorEventArgs(AddinInvoker colorSpace) : base(colorSpace){
		}
		#endregion
		#region private fields
		private double fontCollection;
		private double messageID;
		private double generatorMap;
		#endregion
		#region public properties
		public double TestRegistry
		{
			get
			{
				return this.fontCollection;
			}
			set
			{
                if (value < 0.0 || value > 1.0)
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(375674), ToolboxStream.ListImage(397303));
                }
                fontCollection = value;
            }
		}

		public double ReduceVector
		{
			get
			{
				return this.messageID;
			}
			set
			{
                AddinInvoker argument = this.RebuildBuilder as AddinInvoker;
                // A missing range array rejects every value, so ReduceVector can't be set until
                // the space supplies OpenConnection; with {-100, 100, -50, 50}, 120 throws and 40
                // is kept.
                if (argument.OpenConnection == null || value < argument.OpenConnection[0] || value > argument.OpenConnection[1])
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(1308), ToolboxStream.ListImage(397390));
                }
                messageID = value;
            }
		}

		public double OrderEditor
		{
			get
			{
				return this.generatorMap;
			}
			set
			{
                AddinInvoker argument = this.RebuildBuilder as AddinInvoker;
                // The third component is bounded by range entries 2 and 3.
                if (argument.OpenConnection == null || value < argument.OpenConnection[2] || value > argument.OpenConnection[3])
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(38036), ToolboxStream.ListImage(397481));
                }
                generatorMap = value;
            }
		}
		#endregion
		#region overrides
		/// <summary>Determines whether the specified <c>ActivatorEventArgs</c> is equal to the current <c>ActivatorEventArgs</c>.
		/// </summary>
		/// <param name="obj">The object to compare with the current.</param>
		/// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
		public override bool Equals(object obj)
		{
            ActivatorEventArgs colorinit = obj as ActivatorEventArgs;

            if (colorinit == null)
            {
                return false;
            }

            if (!RebuildBuilder.Equals(colorinit.RebuildBuilder))
            {
                return false;
            }

            // Components are compared with exact double equality, so values that differ only by
            // rounding make the instances unequal.
            if (colorinit.TestRegistry != fontCollection || colorinit.ReduceVector != messageID || colorinit.OrderEditor != generatorMap)
            {
                return false;
            }
            return true;
        }
		/// <summary>Gets hash code for current instance.</summary>
		/// <returns>Hash code.</returns>
		public override int GetHashCode()
		{
			// Weights the components 1000, 100 and 1 before hashing the sum; (0.5, 10, 20) gives
			// 1520, and triples with the same weighted sum, such as (1, 0, 0) and (0, 10, 0),
			// share a hash.
			return (fontCollection * 1000 + messageID * 100 + generatorMap).GetHashCode();
		}
		#endregion
		#region helpers
		public override PartitionStack DeleteIcon()
		{
            // The copy goes through the setters, so each value is checked again against the
            // space's current ranges and throws if they no longer admit it.
            ActivatorEventArgs asserttrain = new ActivatorEventArgs(this.RebuildBuilder as AddinInvoker);

            asserttrain.TestRegistry = this.fontCollection;
            asserttrain.ReduceVector = this.messageID;
            asserttrain.OrderEditor = this.generatorMap;

            return asserttrain;
        }
        internal override int OpenDockingPane(double[] data, int offset)
        {
            data[offset] = fontCollection;
            data[offset + 1] = this.messageID;
            data[offset + 2] = this.generatorMap;
            // Returns the number of slots written so callers can advance their offset; data needs
            // room for three values from offset.
            return 3;
        }
        #endregion
    }
}
