// Stand-in for the ActiproSoftware SyntaxEditor: a document that holds text, a language and its tokens.
using System;
using System.IO;
using ActiproSoftware.Text.Implementation;
using ActiproSoftware.Text.Lexing.Implementation;

namespace ActiproSoftware.SyntaxEditor {
    /// <summary>
    /// Text with a language. The tokens are read with the language when first asked for, and again after
    /// the text or the language changes.
    /// </summary>
    public class Document {
        private string text = "";
        private SyntaxLanguage language;
        private TokenCollection tokens;

        public Document() {
            Outlining = new DocumentOutlining(this);
        }

        /// <summary>
        /// Raised after <see cref="Text"/> is set.
        /// </summary>
        public event EventHandler TextChanged;

        /// <summary>
        /// The text. Setting it marks the document modified.
        /// </summary>
        public string Text {
            get { return text; }
            set {
                text = value ?? "";
                Modified = true;
                Invalidate();
                TextChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public SyntaxLanguage Language {
            get { return language; }
            set {
                language = value;
                Invalidate();
            }
        }

        public bool Modified { get; set; }

        public DocumentOutlining Outlining { get; }

        public TokenCollection Tokens {
            get {
                if (tokens == null)
                    tokens = new TokenCollection(language != null ? language.Tokenize(text) : DynamicLexer.Tokenize(text, null));
                return tokens;
            }
        }

        public string GetTokenText(IToken token) {
            return text.Substring(token.StartOffset, token.Length);
        }

        /// <summary>
        /// Reads a language definition (see <see cref="LanguageDefinitionReader"/>) and makes it the
        /// document's language.
        /// </summary>
        /// <param name="stream">The XML definition.</param>
        /// <param name="encryptionKey">The key that a secured definition was saved with, 0 for a plain one.</param>
        public void LoadLanguageFromXml(Stream stream, int encryptionKey) {
            Language = LanguageDefinitionReader.Read(stream, encryptionKey);
        }

        private void Invalidate() {
            tokens = null;
            Outlining.Invalidate();
        }
    }
}
