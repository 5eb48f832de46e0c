/*
 * Bundles seven boolean flags, each behind a plain get/set property, with defaults computed when
 * an instance is created. The constructor seeds six of them by testing whether a value looked up
 * from LineTableEditorAttribute.AllocateDockingPane for a fixed key is nonzero. The orderStream
 * flag is not seeded and starts false. After construction the flags are independent of each other
 * and any of them can be overwritten through its property.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class TreeNodeLoader {
        private bool showToolbox;
        private bool publishTreeNode;
        private bool attachToolbar;
        private bool closeReference;
        private bool formatTreeNode;
        /// <summary>
        /// This is the one flag the constructor leaves untouched, so it stays false until
        /// OrderStream is set.
        /// </summary>
        private bool orderStream;
        /// <summary>
        /// Seeded from the fifth lookup in the constructor, not in declaration order.
        /// </summary>
        private bool buildSymbol;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public TreeNodeLoader() {
            // Each flag becomes true exactly when its looked-up value is nonzero. The keys rise in
            // steps of four, and publishTreeNode is read last even though it is declared second.
            showToolbox = LineTableEditorAttribute.AllocateDockingPane(1131792) != 0;
            attachToolbar = LineTableEditorAttribute.AllocateDockingPane(1131796) != 0;
            closeReference = LineTableEditorAttribute.AllocateDockingPane(1131800) != 0;
            formatTreeNode = LineTableEditorAttribute.AllocateDockingPane(1131804) != 0;
            buildSymbol = LineTableEditorAttribute.AllocateDockingPane(1131808) != 0;
            publishTreeNode = LineTableEditorAttribute.AllocateDockingPane(1131812) != 0;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool ShowToolbox {
            get {
                return showToolbox;
            }

            set {
                showToolbox = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool PublishTreeNode {
            get {
                return publishTreeNode;
            }

            set {
                publishTreeNode = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool AttachToolbar {
            get {
                return attachToolbar;
            }

            set {
                attachToolbar = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool CloseReference {
            get {
                return closeReference;
            }

            set {
                closeReference = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool FormatTreeNode {
            get {
                return formatTreeNode;
            }

            set {
                formatTreeNode = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OrderStream {
            get {
                return orderStream;
            }

            set {
                orderStream = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool BuildSymbol {
            get {
                return buildSymbol;
            }

            set {
                buildSymbol = value;
            }
        }
    }
}
