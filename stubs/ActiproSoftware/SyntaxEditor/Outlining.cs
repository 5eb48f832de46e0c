// Stand-in for the ActiproSoftware SyntaxEditor: the outlining (foldable ranges) of a document.
using System.Collections.Generic;

namespace ActiproSoftware.SyntaxEditor {
    /// <summary>
    /// How a document gets its outlining nodes.
    /// </summary>
    public enum OutliningMode {
        /// <summary>No outlining.</summary>
        None,
        /// <summary>Nodes are made automatically from the outlining actions of the document's language.</summary>
        AutomaticOutliningXML
    }

    /// <summary>
    /// What a token does to outlining: nothing, open a node or close one.
    /// </summary>
    public enum OutliningNodeAction {
        None,
        Start,
        End
    }

    /// <summary>
    /// A foldable range of a document; nodes nest.
    /// </summary>
    public class OutliningNode {
        private readonly List<OutliningNode> nodes = new List<OutliningNode>();

        internal OutliningNode(Document document, OutliningNode parentNode, string key, int startOffset) {
            Document = document;
            ParentNode = parentNode;
            Key = key;
            StartOffset = startOffset;
            EndOffset = startOffset;
            CollapsedText = "...";
            if (parentNode != null)
                parentNode.nodes.Add(this);
        }

        public Document Document { get; }

        public OutliningNode ParentNode { get; }

        /// <summary>
        /// The outlining key that the node was opened with; an end action closes the innermost open node
        /// with the same key.
        /// </summary>
        public string Key { get; }

        public int StartOffset { get; }

        public int EndOffset { get; internal set; }

        /// <summary>
        /// The text shown in place of the node when it is collapsed.
        /// </summary>
        public string CollapsedText { get; set; }

        public IList<OutliningNode> Nodes {
            get { return nodes.AsReadOnly(); }
        }
    }

    /// <summary>
    /// The outlining of a document. Nodes are built from the document's tokens when first asked for, and
    /// again after the text, language or mode changes.
    /// </summary>
    public class DocumentOutlining {
        private readonly Document document;
        private OutliningMode mode;
        private OutliningNode rootNode;

        internal DocumentOutlining(Document document) {
            this.document = document;
        }

        public OutliningMode Mode {
            get { return mode; }
            set {
                mode = value;
                rootNode = null;
            }
        }

        /// <summary>
        /// A node over the whole text whose children are the document's top-level outlining nodes.
        /// </summary>
        public OutliningNode RootNode {
            get {
                if (rootNode == null) {
                    OutliningNode root = new OutliningNode(document, null, null, 0);
                    root.EndOffset = document.Text.Length;
                    if (mode != OutliningMode.None && document.Language != null)
                        document.Language.BuildOutlining(document, root);
                    rootNode = root;
                }
                return rootNode;
            }
        }

        internal void Invalidate() {
            rootNode = null;
        }
    }
}
