// Stand-in for the ActiproSoftware SyntaxEditor: a token that the lexer cut from a document's text.
namespace ActiproSoftware.SyntaxEditor {
    /// <summary>
    /// A token: a range of the text with the key and id of the pattern group (or lexical state default)
    /// that produced it.
    /// </summary>
    public interface IToken {
        string Key { get; }

        int ID { get; }

        /// <summary>
        /// The key of the lexical state the token was read in.
        /// </summary>
        string LexicalStateKey { get; }

        int StartOffset { get; }

        int EndOffset { get; }

        int Length { get; }
    }
}
