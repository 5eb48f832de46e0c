namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// A message digest. The iterated key hash keeps several of them in one array and picks one
    /// per round.
    /// </summary>
    internal abstract class ResourceFactory
    {
        /// <summary>
        /// Hashes count bytes of the buffer, starting at offset.
        /// </summary>
        internal abstract byte[] EnableVector(byte[] buffer, int offset, int count);

        /// <summary>
        /// Hashes the whole buffer.
        /// </summary>
        internal byte[] EnableVector(byte[] buffer)
        {
            return EnableVector(buffer, 0, buffer.Length);
        }
    }
}
