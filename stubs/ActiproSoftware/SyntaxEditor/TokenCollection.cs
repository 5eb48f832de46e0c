// Stand-in for the ActiproSoftware SyntaxEditor: the tokens of a document in text order.
using System.Collections;
using System.Collections.Generic;

namespace ActiproSoftware.SyntaxEditor {
    /// <summary>
    /// The tokens of a document, in order; together they cover the whole text.
    /// </summary>
    public class TokenCollection : IEnumerable<IToken> {
        private readonly List<IToken> tokens;

        internal TokenCollection(List<IToken> tokens) {
            this.tokens = tokens;
        }

        public int Count {
            get { return tokens.Count; }
        }

        public IToken this[int index] {
            get { return tokens[index]; }
        }

        /// <summary>
        /// Returns the index of the token that holds the character at <paramref name="offset"/>, or -1.
        /// </summary>
        public int IndexOf(int offset) {
            int low = 0;
            int high = tokens.Count - 1;
            while (low <= high) {
                int middle = (low + high) / 2;
                IToken token = tokens[middle];
                if (offset < token.StartOffset)
                    high = middle - 1;
                else if (offset >= token.EndOffset)
                    low = middle + 1;
                else
                    return middle;
            }
            return -1;
        }

        public IEnumerator<IToken> GetEnumerator() {
            return tokens.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
    }
}
