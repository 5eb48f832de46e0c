using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;
using ActiproSoftware.SyntaxEditor.Addons.Dynamic;

namespace IXVAVIK.Applications.PDFXplorer.Languages {
    /// <summary>
    /// Represents the syntax language definition for ToUnicode CMaps.
    /// </summary>
    public class ToUnicodeCmapSyntaxLanguage :
        DynamicOutliningSyntaxLanguage {
        /// <summary>
        /// Initializes a new instance of the <see cref="ToUnicodeCmapSyntaxLanguage"/> class.
        /// </summary>
        public ToUnicodeCmapSyntaxLanguage() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ToUnicodeCmapSyntaxLanguage"/> class.
        /// </summary>
        /// <param name="key">The unique key used to name the language.</param>
        /// <param name="secure">A value indicating whether the language is secure.</param>
        public ToUnicodeCmapSyntaxLanguage(string key, bool secure)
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

            // Peek reads the coming token without advancing the stream, so the framework still
            // consumes it afterwards. Only processing-instruction tokens can open or close a node.
            // Any other key leaves tokenAction as passed in, and outliningKey is never changed.
            IToken nextToken = tokenStream.Peek();
            string tokenKey = nextToken.Key;
            switch (tokenKey) {
                case SyntaxLanguageKeyData.ProcessingInstruction:
                    string tokenText = tokenStream.Document.GetTokenText(nextToken);
                    // The text must match exactly, including case, so "BeginBfChar" or
                    // "BEGINBFCHAR" neither opens nor closes a node. Text that is not listed
                    // leaves tokenAction unchanged.
                    switch (tokenText) {
                        case "/CIDInit":
                            tokenAction = OutliningNodeAction.Start;
                            break;
                        // A node opened by "/CIDInit" is closed by "/CIDSystemInfo", not by an end
                        // keyword of the same name.
                        case "/CIDSystemInfo":
                            tokenAction = OutliningNodeAction.End;
                            break;
                        case "beginbfchar":
                            tokenAction = OutliningNodeAction.Start;
                            break;
                        case "beginbfrange":
                            tokenAction = OutliningNodeAction.Start;
                            break;
                        case "beginCIDSystemInfo":
                            tokenAction = OutliningNodeAction.Start;
                            break;
                        case "endbfchar":
                            tokenAction = OutliningNodeAction.End;
                            break;
                        case "endbfrange":
                            tokenAction = OutliningNodeAction.End;
                            break;
                        case "endCIDSystemInfo":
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
            // The node starts at the token that opened it, so that token's key and text show which
            // keyword began the fold.
            int tokenIndex = tokens.IndexOf(node.StartOffset);
            string tokenKey = tokens[tokenIndex].Key;
            switch (tokenKey) {
                // Comment nodes get a fixed label whatever they contain.
                case (SyntaxLanguageKeyData.Comment):
                    node.CollapsedText = "/* Comment */";
                    break;
                case (SyntaxLanguageKeyData.ProcessingInstruction):
                    string tokenText = node.Document.GetTokenText(tokens[tokenIndex]);
                    // Labels exist only for the keywords that start a node. Text that is not
                    // listed leaves CollapsedText as it was. A keyword added as Start in
                    // GetTokenOutliningAction needs a case here too to get its own label.
                    switch (tokenText) {
                        case "/CIDInit":
                            node.CollapsedText = "CIDInit section";
                            break;
                        case "beginbfchar":
                            node.CollapsedText = "Character info declaration";
                            break;
                        case "beginbfrange":
                            node.CollapsedText = "Range info declaration";
                            break;
                        case "beginCIDSystemInfo":
                            node.CollapsedText = "CIDSystemInfo declaration";
                            break;
                    }
                    break;
            }
        }
    }
}
