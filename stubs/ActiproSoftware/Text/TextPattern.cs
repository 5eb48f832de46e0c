// Stand-in for the ActiproSoftware text library: one pattern that a lexer tries at an offset.
using System;
using System.Text.RegularExpressions;

namespace ActiproSoftware.Text {
    /// <summary>
    /// The kinds of pattern: a literal text or a regular expression.
    /// </summary>
    public enum TextPatternType {
        Explicit,
        Regex
    }

    /// <summary>
    /// A literal or regular-expression pattern that is matched at a given offset of a text.
    /// </summary>
    public class TextPattern {
        private readonly Regex regex;

        public TextPattern(TextPatternType type, string value, bool caseSensitive) {
            if (value == null)
                throw new ArgumentNullException(nameof(value));
            Type = type;
            Value = value;
            CaseSensitive = caseSensitive;
            if (type == TextPatternType.Regex) {
                RegexOptions options = RegexOptions.CultureInvariant | RegexOptions.Multiline;
                if (!caseSensitive)
                    options |= RegexOptions.IgnoreCase;
                regex = new Regex(@"\G(?:" + value + ")", options);
            }
        }

        public TextPatternType Type { get; }

        public string Value { get; }

        public bool CaseSensitive { get; }

        /// <summary>
        /// Returns the length of the text that the pattern matches at <paramref name="offset"/>, or 0 when it
        /// does not match there. A literal that starts or ends with a word character only matches whole words.
        /// </summary>
        public int Match(string text, int offset) {
            if (regex != null) {
                Match match = regex.Match(text, offset);
                return match.Success ? match.Length : 0;
            }
            if (Value.Length == 0 || offset + Value.Length > text.Length)
                return 0;
            StringComparison comparison = CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            if (string.Compare(text, offset, Value, 0, Value.Length, comparison) != 0)
                return 0;
            if (IsWordChar(Value[0]) && offset > 0 && IsWordChar(text[offset - 1]))
                return 0;
            int end = offset + Value.Length;
            if (IsWordChar(Value[Value.Length - 1]) && end < text.Length && IsWordChar(text[end]))
                return 0;
            return Value.Length;
        }

        private static bool IsWordChar(char c) {
            return char.IsLetterOrDigit(c) || c == '_';
        }
    }
}
