using System.Security.Cryptography;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// AES on single 16-byte blocks with no chaining and no padding, as the permissions entry of
    /// AES-256 encryption is ciphered.
    /// </summary>
    internal class TreeNodeCollection
    {
        private ICryptoTransform activeUri;

        /// <summary>
        /// Sets the direction (true to encrypt) and the key.
        /// </summary>
        internal void FreeOutline(bool activeUri, byte[] firstNames)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.None;
                aes.Key = firstNames;
                this.activeUri = activeUri ? aes.CreateEncryptor() : aes.CreateDecryptor();
            }
        }

        /// <summary>
        /// Ciphers the 16 bytes at firstNames of activeUri into outputAvailable at sessionToken.
        /// </summary>
        internal int ExtractActivator(byte[] activeUri, int firstNames, byte[] sessionToken, int outputAvailable)
        {
            return this.activeUri.TransformBlock(activeUri, firstNames, 16, sessionToken, outputAvailable);
        }
    }
}
