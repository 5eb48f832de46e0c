// Stand-in for the ActiproSoftware SyntaxEditor: reads a document's tokens one after another.
namespace ActiproSoftware.SyntaxEditor {
    /// <summary>
    /// A forward reader over the tokens of a document.
    /// </summary>
    public class TokenStream {
        private int index;

        public TokenStream(Document document, int tokenIndex) {
            Document = document;
            index = tokenIndex;
        }

        public Document Document { get; }

        /// <summary>
        /// The index, in <see cref="ActiproSoftware.SyntaxEditor.Document.Tokens"/>, of the coming token.
        /// </summary>
        public int Position {
            get { return index; }
        }

        public bool IsDone {
            get { return index >= Document.Tokens.Count; }
        }

        /// <summary>
        /// Returns the coming token without moving on, or null at the end.
        /// </summary>
        public IToken Peek() {
            return IsDone ? null : Document.Tokens[index];
        }

        /// <summary>
        /// Returns the coming token and moves past it, or null at the end.
        /// </summary>
        public IToken Read() {
            IToken token = Peek();
            if (token != null)
                index++;
            return token;
        }
    }
}
