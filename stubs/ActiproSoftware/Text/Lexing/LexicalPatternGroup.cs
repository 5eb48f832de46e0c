// Stand-in for the ActiproSoftware lexing library: patterns that all give one kind of token.
using System.Collections.Generic;
using ActiproSoftware.Text;

namespace ActiproSoftware.Text.Lexing {
    /// <summary>
    /// A group of patterns of one type whose matches become tokens with the group's key and id.
    /// </summary>
    public class LexicalPatternGroup {
        public LexicalPatternGroup(TextPatternType type, string tokenKey, int tokenId, bool caseSensitive, params string[] patterns) {
            Type = type;
            TokenKey = tokenKey;
            TokenID = tokenId;
            CaseSensitive = caseSensitive;
            Patterns = new List<TextPattern>();
            foreach (string pattern in patterns)
                Add(pattern);
        }

        public TextPatternType Type { get; }

        public string TokenKey { get; }

        public int TokenID { get; }

        public bool CaseSensitive { get; }

        public List<TextPattern> Patterns { get; }

        /// <summary>
        /// Adds a pattern of the group's type and case sensitivity.
        /// </summary>
        public void Add(string pattern) {
            Patterns.Add(new TextPattern(Type, pattern, CaseSensitive));
        }

        /// <summary>
        /// Returns the length of the longest match of any pattern at <paramref name="offset"/>, or 0.
        /// </summary>
        public int Match(string text, int offset) {
            int best = 0;
            foreach (TextPattern pattern in Patterns) {
                int length = pattern.Match(text, offset);
                if (length > best)
                    best = length;
            }
            return best;
        }
    }
}
