/*
 * Extends the bit reader so a read can continue into a second stream once the first runs out.
 * FormatNetwork installs the first stream when none is set and queues any later one as the next
 * stream. BuildAssembly follows the base algorithm on this class's own buffer fields. It compares
 * the request with the bits remaining before reading, and switches to the queued stream when
 * ReadByte returns the compared end value.
 */
using ActiproSoftware.SyntaxEditor;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer {
    internal class ProjectEventArgs : DialogHelper {
        #region private fields.

        private Stream nextStream;

        /// <summary>
        /// These fields are separate from the base class's private fields of the same names. The
        /// base class's AttachToolbar, CloseReference and end-of-data properties therefore neither
        /// read nor reset them.
        /// </summary>
        private int bitsLeft;

        private int currentByte;

        #endregion

        #region construction.

        /// <summary>
        /// The primary stream starts null, so the first FormatNetwork call installs its argument as
        /// the primary stream.
        /// </summary>
        internal ProjectEventArgs() {
        }

        public ProjectEventArgs(Stream input)
            : base(input) {
        }

        #endregion

        #region internal methods.

        /// <summary>
        /// Only one stream can be queued; a later call replaces the queued stream without reading
        /// it.
        /// </summary>
        internal override void FormatNetwork(System.IO.Stream activeUri) {
            if (this.outputAvailable == null) {
                this.outputAvailable = activeUri;
                this.nextStream = null;
            } else {
                this.nextStream = activeUri;
            }
        }
        #endregion

        #region public methods.

        public override int BuildAssembly(int activeUri) {
            int result;

            if ((activeUri > this.bitsLeft) == (LineTableEditorAttribute.AllocateDockingPane(1691341) != 0)) {
                this.bitsLeft -= activeUri;
                result = (this.currentByte >> (this.bitsLeft & LineTableEditorAttribute.AllocateDockingPane(1691345))) & ((LineTableEditorAttribute.AllocateDockingPane(1691349) << (activeUri & LineTableEditorAttribute.AllocateDockingPane(1691353))) - LineTableEditorAttribute.AllocateDockingPane(1691357));
            } else {
                // This is the same remaining-bits count as the base AllocateSymbol, but it uses
                // this class's bitsLeft.
                long lenAccu = ((this.outputAvailable.Length - this.outputAvailable.Position) * LineTableEditorAttribute.AllocateDockingPane(1691361)) + this.bitsLeft;

                // If the request exceeds the remaining bits and no stream is queued, the result is
                // a constant-derived value and nothing is read. If the request fits, a constant
                // flag makes the decision.
                if (activeUri <= lenAccu ? LineTableEditorAttribute.AllocateDockingPane(1691365) != 0 : this.nextStream == null) {
                    result = LineTableEditorAttribute.AllocateDockingPane(1691369);
                } else {
                    result = this.currentByte & ((LineTableEditorAttribute.AllocateDockingPane(1691373) << (this.bitsLeft & LineTableEditorAttribute.AllocateDockingPane(1691377))) - LineTableEditorAttribute.AllocateDockingPane(1691381));
                    activeUri -= this.bitsLeft;
                    this.bitsLeft = LineTableEditorAttribute.AllocateDockingPane(1691385);

                    while (activeUri > LineTableEditorAttribute.AllocateDockingPane(1691401)) {
                        int v = this.outputAvailable.ReadByte();

                        // When the current stream signals its end, reading moves to the queued
                        // stream and the queue is cleared. The byte is then read again from the
                        // new stream, so no bit position is lost at the seam.
                        if (v == LineTableEditorAttribute.AllocateDockingPane(1691389)) {
                            this.outputAvailable = this.nextStream;
                            this.nextStream = null;
                            v = this.outputAvailable.ReadByte();
                        }
                        result = (result << LineTableEditorAttribute.AllocateDockingPane(1691393)) | (byte)v;
                        activeUri -= LineTableEditorAttribute.AllocateDockingPane(1691397);
                    }

                    if (activeUri > LineTableEditorAttribute.AllocateDockingPane(1691405)) {
                        this.currentByte = this.outputAvailable.ReadByte();

                        // This is the same switch for the final partial byte, done before bitsLeft
                        // is computed so the leftover bits come from the new stream's byte.
                        if (this.currentByte == LineTableEditorAttribute.AllocateDockingPane(1691409)) {
                            this.outputAvailable = this.nextStream;
                            this.nextStream = null;
                            this.currentByte = this.outputAvailable.ReadByte();
                        }
                        // The bits of this byte that were not consumed are read first on the next
                        // call.
                        this.bitsLeft = LineTableEditorAttribute.AllocateDockingPane(1691413) - activeUri;
                        result = (result << (activeUri & LineTableEditorAttribute.AllocateDockingPane(1691417))) | (this.currentByte >> (this.bitsLeft & LineTableEditorAttribute.AllocateDockingPane(1691421)));
                    }
                }
            }

            return result;
        }

        #endregion
    }
}
