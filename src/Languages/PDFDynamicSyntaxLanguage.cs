using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;
using ActiproSoftware.SyntaxEditor.Addons.Dynamic;

namespace IXVAVIK.Applications.PDFXplorer.Languages {
    /// <summary>
    /// Represents the syntax language definition for PDF content.
    /// </summary>
    public class PDFDynamicSyntaxLanguage :
        DynamicOutliningSyntaxLanguage {
        /// <summary>
        /// Initializes a new instance of the <see cref="PDFDynamicSyntaxLanguage"/> class.
        /// </summary>
        public PDFDynamicSyntaxLanguage() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PDFDynamicSyntaxLanguage"/> class.
        /// </summary>
        /// <param name="key">The unique key used to name the language.</param>
        /// <param name="secure">A value indicating whether the language is secure.</param>
        public PDFDynamicSyntaxLanguage(string key, bool secure)
            : base(key, secure) {
        }

        /// <summary>
        /// Gets whether formatting is supported for the language.
        /// </summary>
        /// <value>
        /// <see langword="true"/> if formatting is supported; otherwise, <see langword="false"/>.
        /// </value>
        public override bool FormattingSupported {
            get { return true; }
        }

        /// <summary>
        /// Formats the specified range of the <see cref="Document"/> according to the language's formatting
        /// rules.
        /// </summary>
        /// <param name="document">The <see cref="Document"/> whose contents will be formatted.</param>
        /// <param name="textRange">The <see cref="TextRange"/> to format.</param>
        public override void FormatTextRange(Document document, TextRange textRange) {
        }

        /// <summary>
        /// Handles the GetOutliningAction event of the DynamicOutliningSyntaxLanguage.
        /// </summary>
        /// <param name="tokenStream">The token stream.</param>
        /// <param name="outliningKey">The outlining key.</param>
        /// <param name="tokenAction">The token action.</param>
        public override void GetTokenOutliningAction(
            TokenStream tokenStream, 
            ref string outliningKey,
            ref OutliningNodeAction tokenAction) {

            // Peek inspects the coming token without consuming it. Only processing-instruction
            // tokens affect outlining. Every other key leaves tokenAction as passed in, and
            // outliningKey is never changed.
            IToken nextToken = tokenStream.Peek();
            string tokenKey = nextToken.Key;
            switch (tokenKey) {
                case SyntaxLanguageKeyData.ProcessingInstruction:
                    string tokenText = tokenStream.Document.GetTokenText(nextToken);
                    // The text must match exactly, including case, so this language folds only the
                    // upper-case spellings. Lower-case keywords such as "beginbfchar" leave
                    // tokenAction unchanged, as does any text that is not listed.
                    switch (tokenText) {
                        // BEGIN keywords open a node and the END keywords below close one. The
                        // pairs share a name, for example BEGINBFRANGE and ENDBFRANGE.
                        case "BEGINBFCHAR":
                            tokenAction = OutliningNodeAction.Start;
                            break;
                        case "BEGINBFRANGE":
                            tokenAction = OutliningNodeAction.Start;
                            break;
                        case "BEGINCIDSYSTEMINFO":
                            tokenAction = OutliningNodeAction.Start;
                            break;
                        case "BEGINCODESPACERANGE":
                            tokenAction = OutliningNodeAction.Start;
                            break;
                        case "/CIDINIT":
                            tokenAction = OutliningNodeAction.Start;
                            break;
                        case "ENDBFCHAR":
                            tokenAction = OutliningNodeAction.End;
                            break;
                        case "ENDBFRANGE":
                            tokenAction = OutliningNodeAction.End;
                            break;
                        case "ENDCIDSYSTEMINFO":
                            tokenAction = OutliningNodeAction.End;
                            break;
                        case "ENDCODESPACERANGE":
                            tokenAction = OutliningNodeAction.End;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Sets the collapsed text of the specified outlining node.
        /// </summary>
        /// <param name="node">The outlining node.</param>
        public override void SetOutliningNodeCollapsedText(OutliningNode node) {
            TokenCollection tokens = node.Document.Tokens;
            // The token at the node's start offset is the one that opened the node, so its text
            // names the keyword used in the label.
            int tokenIndex = tokens.IndexOf(node.StartOffset);
            string tokenKey = tokens[tokenIndex].Key;
            switch (tokenKey) {
                // Comment nodes get a fixed label whatever they contain.
                case (SyntaxLanguageKeyData.Comment):
                    node.CollapsedText = "/* Comment */";
                    break;
                case (SyntaxLanguageKeyData.ProcessingInstruction):
                    string tokenText = node.Document.GetTokenText(tokens[tokenIndex]);
                    // Each label is the opening keyword followed by "Declaration", so BEGINBFRANGE
                    // gives "BEGINBFRANGE Declaration". Only keywords that start a node are
                    // listed. Text that is not listed leaves CollapsedText as it was, so a new
                    // Start keyword needs a case here as well.
                    switch (tokenText) {
                        case "BEGINBFCHAR":
                            node.CollapsedText = "BEGINBFCHAR Declaration";
                            break;
                        case "BEGINBFRANGE":
                            node.CollapsedText = "BEGINBFRANGE Declaration";
                            break;
                        case "BEGINCIDSYSTEMINFO":
                            node.CollapsedText = "BEGINCIDSYSTEMINFO Declaration";
                            break;
                        case "BEGINCODESPACERANGE":
                            node.CollapsedText = "BEGINCODESPACERANGE Declaration";
                            break;
                        case "/CIDINIT":
                            node.CollapsedText = "/CIDINIT Declaration";
                            break;
                    }
                    break;
            }
        }
    }
}
