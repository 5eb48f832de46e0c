using System.Security.Cryptography;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// SHA-256, the hash of the AES-256 password and key entries.
    /// </summary>
    internal class PathOptions : ResourceFactory
    {
        internal override byte[] EnableVector(byte[] buffer, int offset, int count)
        {
            using (SHA256 hash = SHA256.Create())
            {
                return hash.ComputeHash(buffer, offset, count);
            }
        }
    }
}
