using ActiproSoftware.SyntaxEditor;
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer {
    /// <summary>
    /// Writing state for one indirect object: its number, the output stream, encryption options,
    /// and a table of byte offsets that grows as needed.
    /// </summary>
    internal class BuilderFactory {
        #region private fields.

        private DockingPaneType activeUri;
        private int firstNames;
        private Stream sessionToken;
        private ImageList outputAvailable;
        private long[] categoryAvailable;
        private long lastSyncObject;
        private bool userDataSet;

        #endregion

        #region construction.

        internal BuilderFactory(int activeUri, Stream firstNames, ImageList sessionToken, bool outputAvailable) {
            this.firstNames = activeUri;
            this.sessionToken = firstNames;
            this.userDataSet = outputAvailable;
            this.outputAvailable = sessionToken;
        }

        #endregion

        #region internal properties.

        internal DockingPaneType ShowToolbox {
            get {
                return this.activeUri;
            }
            set {
                this.activeUri = value;
            }
        }

        internal int PublishTreeNode {
            get {
                return this.firstNames;
            }
        }

        internal Stream AttachToolbar {
            get {
                return this.sessionToken;
            }
        }

        internal ImageList CloseReference {
            get {
                return this.outputAvailable;
            }
            set {
                this.outputAvailable = value;
            }
        }

        internal long[] FormatTreeNode {
            get {
                return this.categoryAvailable;
            }
            set {
                this.categoryAvailable = value;
            }
        }

        internal long OrderStream {
            get {
                return this.lastSyncObject;
            }
            set {
                this.lastSyncObject = value;
            }
        }

        internal bool BuildSymbol {
            get {
                return this.userDataSet;
            }
        }

        #endregion

        #region internal methods.

        /// <summary>
        /// Grows the offset table so that the given object number is a valid index, keeping the
        /// existing entries.
        /// </summary>
        internal void DisablePage(long activeUri) {
            System.Array.Resize<long>(ref this.categoryAvailable, (int)(activeUri + LineTableEditorAttribute.AllocateDockingPane(1691337)));
        }

        #endregion
    }
}
