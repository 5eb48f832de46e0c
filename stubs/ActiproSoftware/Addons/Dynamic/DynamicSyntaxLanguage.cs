// Stand-in for the ActiproSoftware SyntaxEditor dynamic languages: a language lexed by lexical states.
using System.Collections.Generic;
using ActiproSoftware.Text.Lexing;
using ActiproSoftware.Text.Lexing.Implementation;

namespace ActiproSoftware.SyntaxEditor.Addons.Dynamic {
    /// <summary>
    /// A language whose tokens are defined by lexical states, pattern groups and token keys, either added
    /// in code or read from an XML definition.
    /// </summary>
    public class DynamicSyntaxLanguage : SyntaxLanguage {
        private LexicalState defaultLexicalState;

        public DynamicSyntaxLanguage() {
            LexicalStates = new List<LexicalState>();
        }

        /// <param name="key">The unique key used to name the language.</param>
        /// <param name="secure">Whether the language was read from a secured definition.</param>
        public DynamicSyntaxLanguage(string key, bool secure)
            : base(key, secure) {
            LexicalStates = new List<LexicalState>();
        }

        public List<LexicalState> LexicalStates { get; }

        /// <summary>
        /// The state the lexer starts in; the first of <see cref="LexicalStates"/> unless set.
        /// </summary>
        public LexicalState DefaultLexicalState {
            get { return defaultLexicalState ?? (LexicalStates.Count > 0 ? LexicalStates[0] : null); }
            set { defaultLexicalState = value; }
        }

        protected internal override List<IToken> Tokenize(string text) {
            return DynamicLexer.Tokenize(text, DefaultLexicalState);
        }
    }
}
