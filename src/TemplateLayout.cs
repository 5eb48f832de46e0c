using System.Security.Cryptography;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The longer SHA-2 hashes: SHA-384 or SHA-512, chosen by the digest size given in bits (or
    /// bytes).
    /// </summary>
    internal class TemplateLayout : ResourceFactory
    {
        private int size;

        internal TemplateLayout(int size)
        {
            this.size = size;
        }

        internal override byte[] EnableVector(byte[] buffer, int offset, int count)
        {
            using (HashAlgorithm hash = this.size == 384 || this.size == 48 ? (HashAlgorithm)SHA384.Create() : SHA512.Create())
            {
                return hash.ComputeHash(buffer, offset, count);
            }
        }
    }
}
