using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Reads numbers from a stream in one byte order; the derived readers fix the order
    /// (most or least significant byte first).
    /// </summary>
    internal abstract class PluginEventArgs
    {
        private Stream input;

        internal PluginEventArgs(Stream input)
        {
            this.input = input;
        }

        /// <summary>
        /// The stream read from.
        /// </summary>
        internal Stream ShowToolbox
        {
            get { return input; }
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
            int value = input.ReadByte();
            if (value < 0)
            {
                throw new EndOfStreamException();
            }
            return (byte)value;
        }

        /// <summary>
        /// Reads the given number of bytes.
        /// </summary>
        internal byte[] PublishTreeNode(int count)
        {
            byte[] result = new byte[count];
            int offset = 0;
            while (offset < count)
            {
                int read = this.input.Read(result, offset, count - offset);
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
