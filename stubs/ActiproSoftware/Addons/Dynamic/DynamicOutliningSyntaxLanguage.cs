// Stand-in for the ActiproSoftware SyntaxEditor dynamic languages: a dynamic language that builds outlining.
namespace ActiproSoftware.SyntaxEditor.Addons.Dynamic {
    /// <summary>
    /// A dynamic language whose outlining nodes come from its tokens: for each token in turn it is asked,
    /// with a stream whose coming token is that token, whether the token opens or closes a node.
    /// </summary>
    public class DynamicOutliningSyntaxLanguage : DynamicSyntaxLanguage {
        public DynamicOutliningSyntaxLanguage() {
        }

        /// <param name="key">The unique key used to name the language.</param>
        /// <param name="secure">Whether the language was read from a secured definition.</param>
        public DynamicOutliningSyntaxLanguage(string key, bool secure)
            : base(key, secure) {
        }

        /// <summary>
        /// Tells what the coming token of <paramref name="tokenStream"/> does to outlining. On entry
        /// <paramref name="outliningKey"/> is the token's key and <paramref name="tokenAction"/> is
        /// <see cref="OutliningNodeAction.None"/>; the base language leaves both.
        /// </summary>
        public virtual void GetTokenOutliningAction(TokenStream tokenStream, ref string outliningKey, ref OutliningNodeAction tokenAction) {
        }

        /// <summary>
        /// Sets <see cref="OutliningNode.CollapsedText"/> of a node once its range is known; the base
        /// language leaves the default.
        /// </summary>
        public virtual void SetOutliningNodeCollapsedText(OutliningNode node) {
        }

        protected internal override void BuildOutlining(Document document, OutliningNode root) {
            TokenCollection tokens = document.Tokens;
            OutliningNode current = root;
            for (int index = 0; index < tokens.Count; index++) {
                IToken token = tokens[index];
                string outliningKey = token.Key;
                OutliningNodeAction tokenAction = OutliningNodeAction.None;
                GetTokenOutliningAction(new TokenStream(document, index), ref outliningKey, ref tokenAction);
                if (tokenAction == OutliningNodeAction.Start) {
                    current = new OutliningNode(document, current, outliningKey, token.StartOffset);
                }
                else if (tokenAction == OutliningNodeAction.End) {
                    // Close the innermost open node with the same key, and the nodes opened inside it.
                    OutliningNode node = current;
                    while (node != root && node.Key != outliningKey)
                        node = node.ParentNode;
                    if (node != root) {
                        for (OutliningNode open = current; open != node.ParentNode; open = open.ParentNode)
                            open.EndOffset = token.EndOffset;
                        current = node.ParentNode;
                    }
                }
            }
            // Nodes still open at the end last to the end of the text.
            for (OutliningNode open = current; open != root; open = open.ParentNode)
                open.EndOffset = document.Text.Length;
            SetCollapsedTexts(root);
        }

        private void SetCollapsedTexts(OutliningNode parent) {
            foreach (OutliningNode node in parent.Nodes) {
                SetOutliningNodeCollapsedText(node);
                SetCollapsedTexts(node);
            }
        }
    }
}
