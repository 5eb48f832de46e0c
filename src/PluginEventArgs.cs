using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Reads numbers from a stream in one byte order; the derived readers fix the order
    /// (most or least significant byte first).
    /// </summary>
    internal abstract class PluginEventArgs
    {
        private Stream activeUri;

        internal PluginEventArgs(Stream activeUri)
        {
            this.activeUri = activeUri;
        }

        /// <summary>
        /// The stream read from.
        /// </summary>
        internal Stream ShowToolbox
        {
            get { return activeUri; }
        }

        internal abstract short AllocateDockingPane();

        internal abstract ushort DisconnectFile();

        internal abstract uint BuildAssembly();

        internal abstract int FormatNetwork();

        /// <summary>
        /// Reads one byte.
        /// </summary>
        internal byte AllocateSymbol()
        {
            int value = activeUri.ReadByte();
            if (value < 0)
            {
                throw new EndOfStreamException();
            }
            return (byte)value;
        }

        /// <summary>
        /// Reads the given number of bytes.
        /// </summary>
        internal byte[] PublishTreeNode(int activeUri)
        {
            byte[] result = new byte[activeUri];
            int offset = 0;
            while (offset < activeUri)
            {
                int read = this.activeUri.Read(result, offset, activeUri - offset);
                if (read <= 0)
                {
                    throw new EndOfStreamException();
                }
                offset += read;
            }
            return result;
        }
    }
}
