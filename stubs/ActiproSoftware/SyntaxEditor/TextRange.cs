// Stand-in for the ActiproSoftware SyntaxEditor: a range of offsets in a document.
namespace ActiproSoftware.SyntaxEditor {
    /// <summary>
    /// A range of a document's text, from a start offset up to (not including) an end offset.
    /// </summary>
    public struct TextRange {
        public TextRange(int startOffset, int endOffset) {
            StartOffset = startOffset;
            EndOffset = endOffset;
        }

        public int StartOffset { get; }

        public int EndOffset { get; }

        public int Length {
            get { return EndOffset - StartOffset; }
        }
    }
}
