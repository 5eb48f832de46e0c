// Stand-in for the ActiproSoftware SyntaxEditor: the base of the languages a document is lexed with.
using System.Collections.Generic;

namespace ActiproSoftware.SyntaxEditor {
    /// <summary>
    /// A language: cuts a document's text into tokens and may build its outlining nodes.
    /// </summary>
    public abstract class SyntaxLanguage {
        protected SyntaxLanguage() {
        }

        /// <param name="key">The unique key used to name the language.</param>
        /// <param name="secure">Whether the language was read from a secured definition.</param>
        protected SyntaxLanguage(string key, bool secure) {
            Key = key;
            Secure = secure;
        }

        public string Key { get; internal set; }

        public bool Secure { get; internal set; }

        /// <summary>
        /// Whether <see cref="FormatTextRange"/> does anything for this language.
        /// </summary>
        public virtual bool FormattingSupported {
            get { return false; }
        }

        /// <summary>
        /// Formats a range of a document by the language's rules; the base language has none.
        /// </summary>
        public virtual void FormatTextRange(Document document, TextRange textRange) {
        }

        /// <summary>
        /// Returns the tokens of <paramref name="text"/>, in order and covering all of it.
        /// </summary>
        protected internal abstract List<IToken> Tokenize(string text);

        /// <summary>
        /// Adds the outlining nodes of <paramref name="document"/> under <paramref name="root"/>; the base
        /// language adds none.
        /// </summary>
        protected internal virtual void BuildOutlining(Document document, OutliningNode root) {
        }
    }

    /// <summary>
    /// The token keys that languages give to comments and processing instructions.
    /// </summary>
    public static class SyntaxLanguageKeyData {
        public const string Comment = "Comment";
        public const string ProcessingInstruction = "ProcessingInstruction";
    }
}
