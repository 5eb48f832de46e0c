/*
 * Collects bytes and hands them to a ViewProvider in whole chunks whose size comes from its
 * AttachToolbar value, and uses a BuilderInvoker on the final chunk. BuildAssembly sets the
 * direction and passes key and IV on. AttachToolbar then streams input and keeps a trailing
 * part-chunk in buffer, with bufferOffset marking how much is held. CloseReference writes the last
 * chunk and resets. AllocateSymbol and ShowToolbox size outputs.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer {

    internal class PageProvider {
        /// <summary>
        /// Bytes held in buffer awaiting a full chunk, which is also the next write position.
        /// </summary>
        private int bufferOffset;

        /// <summary>
        /// Chooses CloseReference's branch and whether AllocateSymbol counts an extra chunk.
        /// </summary>
        private bool encrypting;

        private byte[] buffer;

        private BuilderInvoker padding;

        private ViewProvider cipher;

        internal PageProvider() {
            cipher = new ViewProvider();
            padding = new BuilderInvoker();
            // PublishTreeNode returns the same AttachToolbar value, so chunk size and buffer
            // length agree.
            buffer = new byte[cipher.AttachToolbar()];
            bufferOffset = LineTableEditorAttribute.AllocateDockingPane(1707035);
        }

        internal void BuildAssembly(bool encrypt, byte[] key, byte[] iv) {
            this.encrypting = encrypt;
            // Reset runs before ShowToolbox so leftover bytes from an earlier run are gone first.
            FormatTreeNode();
            cipher.ShowToolbox(encrypt, key, iv);
        }

        /// <summary>
        /// Output size for length new bytes plus those buffered, rounded up to whole chunks: a
        /// 16-byte buffer, offset 5 and length 20 give 25 and remainder 9, and, if 9 differs from
        /// the compared value, 25 - 9 + 16 = 32.
        /// </summary>
        internal int AllocateSymbol(int length) {
            int num = length + bufferOffset;
            int num2 = num % buffer.Length;
            if (num2 == LineTableEditorAttribute.AllocateDockingPane(1706959)) {
                // The extra chunk matches CloseReference, which writes a full buffer and then one
                // more chunk.
                if (encrypting) {
                    return num + buffer.Length;
                }

                return num;
            }

            return num - num2 + buffer.Length;
        }

        /// <summary>
        /// Bytes the next AttachToolbar call can write as whole chunks. The same example gives 25 -
        /// 9 = 16.
        /// </summary>
        internal int ShowToolbox(int length) {
            int num = length + bufferOffset;
            int num2 = num % buffer.Length;
            if (num2 == LineTableEditorAttribute.AllocateDockingPane(1706963)) {
                return num - buffer.Length;
            }

            return num - num2;
        }

        internal int PublishTreeNode() {
            return cipher.AttachToolbar();
        }

        internal int AttachToolbar(byte[] input, int inputOffset, int inputCount, byte[] output, int outputOffset) {
            if (inputCount < LineTableEditorAttribute.AllocateDockingPane(1706967)) {
                throw new ArgumentException(ToolboxStream.ListImage(531097));
            }

            int num = PublishTreeNode();

            int num2 = ShowToolbox(inputCount);
            if (num2 > LineTableEditorAttribute.AllocateDockingPane(1706971)) {
                if (outputOffset + num2 > output.Length) {
                    throw new ArgumentException(ToolboxStream.ListImage(531050));
                } 
            }

            int num3 = LineTableEditorAttribute.AllocateDockingPane(1706975);
            // Room left in buffer. Input beyond it forces a flush.
            int num4 = buffer.Length - bufferOffset;

            // Strictly greater, so input that exactly fills the buffer is only copied, leaving it
            // for a later call or CloseReference.
            if (inputCount > num4) {
                Array.Copy(input, inputOffset, buffer, bufferOffset, num4);

                num3 = num3 + cipher.CloseReference(buffer, LineTableEditorAttribute.AllocateDockingPane(1706979), output,
                             outputOffset);

                bufferOffset = LineTableEditorAttribute.AllocateDockingPane(1706983);

                inputCount -= num4;
                inputOffset += num4;

                // Direct processing stops at one chunk or less, so the last chunk is buffered,
                // never written here.
                while (inputCount > buffer.Length) {
                    num3 = num3 + cipher.CloseReference(input, inputOffset, output,
                                 outputOffset + num3);
                    inputCount -= num;
                    inputOffset += num;
                }
            }

            Array.Copy(input, inputOffset, buffer, bufferOffset, inputCount);
            bufferOffset += inputCount;

            return num3;
        }

        /// <summary>
        /// Every normal return and the output-size exception run FormatTreeNode first.
        /// </summary>
        internal int CloseReference(byte[] output, int outputOffset) {
            int num = cipher.AttachToolbar();
            int num2 = LineTableEditorAttribute.AllocateDockingPane(1706987);

            if (encrypting) {
                if (bufferOffset == num) {
                    // A full buffer leads to two ViewProvider writes, so space is checked before
                    // either.
                    if (outputOffset + LineTableEditorAttribute.AllocateDockingPane(1706991) * num > output.Length) {
                        FormatTreeNode();
                        throw new ArgumentException(ToolboxStream.ListImage(531050));
                    }
                    num2 = cipher.CloseReference(buffer, LineTableEditorAttribute.AllocateDockingPane(1706995), output, outputOffset);
                    bufferOffset = LineTableEditorAttribute.AllocateDockingPane(1706999);
                }

                padding.ConnectPage(buffer, bufferOffset);
                num2 = num2 + cipher.CloseReference(buffer, LineTableEditorAttribute.AllocateDockingPane(1707003), output,
                            outputOffset + num2);
                FormatTreeNode();
            }
            else {
                // Decrypting needs a full buffer. Otherwise it resets and returns the
                // AllocateDockingPane value with nothing written.
                if (bufferOffset == num) {
                    // Processed in place, so ListImage sees the result.
                    num2 = cipher.CloseReference(buffer, LineTableEditorAttribute.AllocateDockingPane(1707007), buffer,
                                LineTableEditorAttribute.AllocateDockingPane(1707011));
                    bufferOffset = LineTableEditorAttribute.AllocateDockingPane(1707015);
                }else {
                    FormatTreeNode();
                    return LineTableEditorAttribute.AllocateDockingPane(1707019);
                }

                try {
                    // ListImage's result is taken off the count before copying. The finally block
                    // resets even if this throws.
                    num2 = num2 - padding.ListImage(buffer);
                    Array.Copy(buffer, LineTableEditorAttribute.AllocateDockingPane(1707023), output, outputOffset, num2);
                }
                finally {
                    FormatTreeNode();
                }
            }

            return num2;
        }

        /// <summary>
        /// Clears the whole buffer, not just its used part.
        /// </summary>
        internal void FormatTreeNode() {
            Array.Clear(buffer, LineTableEditorAttribute.AllocateDockingPane(1707027), buffer.Length);
            bufferOffset = LineTableEditorAttribute.AllocateDockingPane(1707031);
            cipher.FormatTreeNode();
        }
    }
}
