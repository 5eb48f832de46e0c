using System.Security.Cryptography;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// AES on single 16-byte blocks with no chaining and no padding, as the permissions entry of
    /// AES-256 encryption is ciphered.
    /// </summary>
    internal class TreeNodeCollection
    {
        private ICryptoTransform transform;

        /// <summary>
        /// Sets the direction (true to encrypt) and the key.
        /// </summary>
        internal void FreeOutline(bool encrypt, byte[] key)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.None;
                aes.Key = key;
                this.transform = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor();
            }
        }

        /// <summary>
        /// Ciphers the 16 bytes at inputOffset of input into outputOffset at output.
        /// </summary>
        internal int ExtractActivator(byte[] input, int inputOffset, byte[] output, int outputOffset)
        {
            return this.transform.TransformBlock(input, inputOffset, 16, output, outputOffset);
        }
    }
}
