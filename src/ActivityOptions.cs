using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ActivityOptions
    {
        /// <summary>
        /// Hands back the bytes of the resource as they stand, or null where the assembly carries
        /// no such resource.
        /// </summary>
        internal static byte[] AttachToolbar(long key, Stream stream)
        {
            if (stream == null)
                return null;
            using (System.IO.MemoryStream buffer = new System.IO.MemoryStream())
            {
                stream.CopyTo(buffer);
                return buffer.ToArray();
            }
        }
    }
}
