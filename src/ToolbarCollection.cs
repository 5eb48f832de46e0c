using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Represents the toolbar collection class
    /// </summary>
    public class ToolbarCollection : PartitionStack
    {
        /// <summary>
        /// Initializes a new toolbar collection
        /// </summary>
        /// <param name="p">The partition stream</param>
        public ToolbarCollection(PartitionStream p)
            : base(p)
        {
        }

        /// <summary>
        /// Gets a value indicating whether this instance is equal
        /// </summary>
        /// <param name="obj">The object to compare with</param>
        public override bool Equals(object obj)
        {
            // A null argument or an object of another type makes other null, and the first branch
            // handles both.
            var other = obj as ToolbarCollection;
            // Every result comes from a lookup; a result is true only when the looked-up value is
            // non-zero.
            if (other == null)
                return LineTableEditorAttribute.AllocateDockingPane(1400091) != 0;
            else if ((ReferenceEquals(RebuildBuilder, other.RebuildBuilder) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1400095))
                return LineTableEditorAttribute.AllocateDockingPane(1400099) != 0;
            else
                return LineTableEditorAttribute.AllocateDockingPane(1400103) != 0;
        }

        /// <summary>
        /// Returns the hash code
        /// </summary>
        public override int GetHashCode()
        {
            // The hash code comes from the base type, not from RebuildBuilder, so it does not
            // follow the reference check made in Equals.
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Opens the docking pane
        /// </summary>
        /// <param name="data">The values</param>
        /// <param name="offset">The index</param>
        /// <returns>The result</returns>
        internal override int OpenDockingPane(double[] data, int offset)
        {
            // The arguments are not read; the result depends only on the fixed lookup.
            return LineTableEditorAttribute.AllocateDockingPane(1400107);
        }

        /// <summary>
        /// Creates a new partition stack
        /// </summary>
        /// <returns>The result</returns>
        public override PartitionStack DeleteIcon()
        {
            // The copy shares the same RebuildBuilder reference, so it keeps the same source as
            // this instance. If RebuildBuilder is not a PartitionStream, the as cast passes null
            // to the constructor.
            var collection = new ToolbarCollection(RebuildBuilder as PartitionStream);
            return collection;
        }
    }
}
