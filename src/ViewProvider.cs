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
        private bool activeUri;
        private byte[] firstNames;
        private byte[] outputAvailable;
        private ICryptoTransform sessionToken;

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
        internal void ShowToolbox(bool activeUri, byte[] firstNames, byte[] sessionToken)
        {
            this.activeUri = activeUri;
            this.firstNames = new byte[16];
            if (firstNames != null)
                Buffer.BlockCopy(firstNames, 0, this.firstNames, 0, Math.Min(16, firstNames.Length));
            outputAvailable = (byte[])this.firstNames.Clone();
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.None;
                aes.Key = sessionToken;
                this.sessionToken = activeUri ? aes.CreateEncryptor() : aes.CreateDecryptor();
            }
        }

        /// <summary>
        /// Starts the chain again from the initial value; before any set-up there is nothing to
        /// reset.
        /// </summary>
        internal void FormatTreeNode()
        {
            if (outputAvailable != null)
                firstNames = (byte[])outputAvailable.Clone();
        }

        /// <summary>
        /// Runs one block from the input at its offset into the output at its offset; returns
        /// the number of bytes written.
        /// </summary>
        internal int CloseReference(byte[] activeUri, int firstNames, byte[] sessionToken, int outputAvailable)
        {
            byte[] block = new byte[16];
            if (this.activeUri)
            {
                for (int i = 0; i < 16; i++)
                    block[i] = (byte)(activeUri[firstNames + i] ^ this.firstNames[i]);
                this.sessionToken.TransformBlock(block, 0, 16, sessionToken, outputAvailable);
                Buffer.BlockCopy(sessionToken, outputAvailable, this.firstNames, 0, 16);
            }
            else
            {
                byte[] cipherBlock = new byte[16];
                Buffer.BlockCopy(activeUri, firstNames, cipherBlock, 0, 16);
                this.sessionToken.TransformBlock(cipherBlock, 0, 16, block, 0);
                for (int i = 0; i < 16; i++)
                    sessionToken[outputAvailable + i] = (byte)(block[i] ^ this.firstNames[i]);
                this.firstNames = cipherBlock;
            }
            return 16;
        }
    }
}
