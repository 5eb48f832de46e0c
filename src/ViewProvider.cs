using System;
using System.Security.Cryptography;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// AES in cipher-block-chaining mode, one 16-byte block a call; the chain carries on from
    /// call to call until the cipher is set up again.
    /// </summary>
    internal class ViewProvider
    {
        private bool encrypt;
        private byte[] chain;
        private byte[] initialChain;
        private ICryptoTransform transform;

        /// <summary>
        /// The block size in bytes.
        /// </summary>
        internal int AttachToolbar()
        {
            return 16;
        }

        /// <summary>
        /// Sets the direction, the initial chain value and the key (16, 24 or 32 bytes).
        /// </summary>
        internal void ShowToolbox(bool encrypt, byte[] iv, byte[] key)
        {
            this.encrypt = encrypt;
            this.chain = new byte[16];
            if (iv != null)
                Buffer.BlockCopy(iv, 0, this.chain, 0, Math.Min(16, iv.Length));
            initialChain = (byte[])this.chain.Clone();
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.None;
                aes.Key = key;
                this.transform = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor();
            }
        }

        /// <summary>
        /// Starts the chain again from the initial value; before any set-up there is nothing to
        /// reset.
        /// </summary>
        internal void FormatTreeNode()
        {
            if (initialChain != null)
                chain = (byte[])initialChain.Clone();
        }

        /// <summary>
        /// Runs one block from the input at its offset into the output at its offset; returns
        /// the number of bytes written.
        /// </summary>
        internal int CloseReference(byte[] input, int inputOffset, byte[] output, int outputAvailable)
        {
            byte[] block = new byte[16];
            if (this.encrypt)
            {
                for (int i = 0; i < 16; i++)
                    block[i] = (byte)(input[inputOffset + i] ^ this.chain[i]);
                this.transform.TransformBlock(block, 0, 16, output, outputAvailable);
                Buffer.BlockCopy(output, outputAvailable, this.chain, 0, 16);
            }
            else
            {
                byte[] cipherBlock = new byte[16];
                Buffer.BlockCopy(input, inputOffset, cipherBlock, 0, 16);
                this.transform.TransformBlock(cipherBlock, 0, 16, block, 0);
                for (int i = 0; i < 16; i++)
                    output[outputAvailable + i] = (byte)(block[i] ^ this.chain[i]);
                this.chain = cipherBlock;
            }
            return 16;
        }
    }
}
