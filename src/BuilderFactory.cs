/*
 * Holds the write state for one numbered object: an output stream, an ImageList, a flag fixed at
 * construction, a settable DockingPaneType, an offset table and a long value. DisablePage is the
 * only member that changes the offset table; it resizes the table so the given object number fits
 * and keeps earlier entries at their indices. The remaining members are plain accessors.
 */
using ActiproSoftware.SyntaxEditor;
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer {
    internal class BuilderFactory {
        #region private fields.

        private DockingPaneType activeUri;
        private int number;
        private Stream output;
        private ImageList outputAvailable;
        private long[] offsets;
        private long lastSyncObject;
        private bool userDataSet;

        #endregion

        #region construction.

        /// <summary>
        /// The parameter names cross over: the sessionToken argument becomes the ImageList, and the
        /// outputAvailable flag becomes the read-only BuildSymbol value.
        /// </summary>
        internal BuilderFactory(int number, Stream output, ImageList sessionToken, bool outputAvailable) {
            this.number = number;
            this.output = output;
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
                return this.number;
            }
        }

        internal Stream AttachToolbar {
            get {
                return this.output;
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

        /// <summary>
        /// The table starts null. Array.Resize on a null array reference creates a new array of the
        /// requested length.
        /// </summary>
        internal long[] FormatTreeNode {
            get {
                return this.offsets;
            }
            set {
                this.offsets = value;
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

        internal void DisablePage(long objectNumber) {
            // The new length is objectNumber plus a constant, cast to int. A number beyond int
            // range is truncated by the cast. A smaller length drops trailing offsets, and a
            // larger one pads with zeros.
            System.Array.Resize<long>(ref this.offsets, (int)(objectNumber + LineTableEditorAttribute.AllocateDockingPane(1691337)));
        }

        #endregion
    }
}
