using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Base of a range held in a list of ranges. A range that splits in two hands the new piece
    /// to its list, which places it right after the range that split.
    /// </summary>
    internal abstract class MethodConverter
    {
        internal MethodConverterList activeUri;

        public abstract long AllocateSymbol { get; }

        public abstract void ShowToolbox(long offset, long count);
    }

    /// <summary>
    /// The ordered list of ranges that its members split into.
    /// </summary>
    internal class MethodConverterList : List<MethodConverter>
    {
        internal new void Add(MethodConverter item)
        {
            item.activeUri = this;
            base.Add(item);
        }

        internal void BuildAssembly(MethodConverter after, MethodConverter item)
        {
            item.activeUri = this;
            Insert(IndexOf(after) + 1, item);
        }
    }
}
