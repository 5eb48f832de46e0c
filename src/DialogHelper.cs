/*
 * Reads values of a requested bit width from a stream, high-order bits first. It buffers one byte
 * and counts how many of that byte's bits are still unread. BuildAssembly serves a request from
 * the buffered byte when possible. Otherwise it drains those bits, shifts in whole bytes, and
 * loads one more byte whose leftover bits stay buffered for the next call. AttachToolbar loads a
 * fresh byte, CloseReference resets the buffer, and FormatNetwork replaces the stream.
 * ProjectEventArgs overrides the read and the stream setter to chain a second stream.
 */
using System.ComponentModel;

namespace IXVAVIK.Applications.PDFXplorer {
    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class DialogHelper {
        #region private and protected fields.

        protected System.IO.Stream outputAvailable;

        private int bitsLeft;

        private int currentByte;

        #endregion

        #region construction.

        /// <summary>
        /// Leaves the stream null, so FormatNetwork must supply one before any read or end check.
        /// </summary>
        internal DialogHelper() {
        }

        /// <summary>Initializes a new instance of the <see cref="DialogHelper"/> class.</summary>
        /// <param name="input">The input stream.</param>
        public DialogHelper(System.IO.Stream input) {
            this.outputAvailable = input;
        }
        #endregion

        #region public and internal properties.

        internal long AllocateSymbol {
            get {
                // Unread stream bytes are scaled by a per-byte factor and added to the bits still
                // buffered in currentByte.
                return ((this.outputAvailable.Length - this.outputAvailable.Position) * LineTableEditorAttribute.AllocateDockingPane(1691425)) + this.bitsLeft;
            }
        }

        /// <summary>Gets a value indicating whether the current <see cref="DialogHelper"/> has reached its end.</summary>
        public bool ShowToolbox {
            get {
                // When no bits are buffered, or currentByte equals the compared value, end of data
                // is decided by stream position alone. Otherwise a constant-derived flag is
                // returned.
                return (this.bitsLeft == 0 || this.currentByte == LineTableEditorAttribute.AllocateDockingPane(1691429)) ? this.outputAvailable.Position == this.outputAvailable.Length : LineTableEditorAttribute.AllocateDockingPane(1691433) != 0;
            }
        }

        public bool PublishTreeNode {
            get {
                return this.bitsLeft == 0
                    ? LineTableEditorAttribute.AllocateDockingPane(1691445) != 0
                    : (this.currentByte == LineTableEditorAttribute.AllocateDockingPane(1691437)) == (LineTableEditorAttribute.AllocateDockingPane(1691441) != 0);
            }
        }
        #endregion

        #region internal methods.

        internal virtual void FormatNetwork(System.IO.Stream activeUri) {
            this.outputAvailable = activeUri;
        }
        #endregion

        #region public methods.

        public virtual int BuildAssembly(int activeUri) {
            int resultAccu;

            // The fast branch takes bits only from currentByte: bitsLeft drops by the width, and
            // the byte is shifted down by the new bitsLeft and then masked to the requested width.
            if ((activeUri > this.bitsLeft) == (LineTableEditorAttribute.AllocateDockingPane(1691449) != 0)) {
                this.bitsLeft -= activeUri;
                resultAccu = (this.currentByte >> (this.bitsLeft & LineTableEditorAttribute.AllocateDockingPane(1691453))) & ((LineTableEditorAttribute.AllocateDockingPane(1691457) << (activeUri & LineTableEditorAttribute.AllocateDockingPane(1691461))) - LineTableEditorAttribute.AllocateDockingPane(1691465));
            } else {
                // The slow branch keeps the remaining buffered bits as the top of the result, then
                // appends whole bytes below them.
                resultAccu = this.currentByte & ((LineTableEditorAttribute.AllocateDockingPane(1691469) << (this.bitsLeft & LineTableEditorAttribute.AllocateDockingPane(1691473))) - LineTableEditorAttribute.AllocateDockingPane(1691477));
                activeUri -= this.bitsLeft;
                this.bitsLeft = LineTableEditorAttribute.AllocateDockingPane(1691481);

                while (activeUri > LineTableEditorAttribute.AllocateDockingPane(1691493)) {
                    // ReadByte returns -1 at end of stream, and the cast turns that into 255, so
                    // the loop keeps appending instead of stopping. A width larger than an int can
                    // hold shifts the early bits out.
                    resultAccu = (resultAccu << LineTableEditorAttribute.AllocateDockingPane(1691485)) | (byte)this.outputAvailable.ReadByte();
                    activeUri -= LineTableEditorAttribute.AllocateDockingPane(1691489);
                }

                if (activeUri > LineTableEditorAttribute.AllocateDockingPane(1691497)) {
                    // Unlike the loop above, this result is stored without a cast, so at end of
                    // stream currentByte becomes -1.
                    this.currentByte = this.outputAvailable.ReadByte();

                    // bitsLeft becomes the bits of the new byte not yet consumed, and the next
                    // call reads them first.
                    this.bitsLeft = LineTableEditorAttribute.AllocateDockingPane(1691501) - activeUri;
                    resultAccu = (resultAccu << (activeUri & LineTableEditorAttribute.AllocateDockingPane(1691505))) | (this.currentByte >> (this.bitsLeft & LineTableEditorAttribute.AllocateDockingPane(1691509)));
                }
            }

            return resultAccu;
        }

        public void AttachToolbar() {
            this.currentByte = this.outputAvailable.ReadByte();
            // bitsLeft is chosen by comparing the loaded byte with a threshold, so the number of
            // readable bits depends on the byte value.
            this.bitsLeft = this.currentByte < LineTableEditorAttribute.AllocateDockingPane(1691513) ? LineTableEditorAttribute.AllocateDockingPane(1691517) : LineTableEditorAttribute.AllocateDockingPane(1691521);
        }

        public void CloseReference() {
            // Sets both buffer fields to fixed values, which drops any partly read byte.
            this.bitsLeft = LineTableEditorAttribute.AllocateDockingPane(1691525);
            this.currentByte = LineTableEditorAttribute.AllocateDockingPane(1691529);
        }
        #endregion
    }
}
