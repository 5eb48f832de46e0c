using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Reads numbers stored most significant byte first ("MM" TIFF files, PNG chunks and JPEG 2000
    /// boxes); the counterpart of the least-significant-first reader.
    /// </summary>
    internal class VectorDesigner : PluginEventArgs
    {
        internal VectorDesigner(Stream activeUri) : base(activeUri)
        {
        }

        internal override short AllocateDockingPane()
        {
            return (short)DisconnectFile();
        }

        internal override ushort DisconnectFile()
        {
            int high = ShowToolbox.ReadByte();
            int low = ShowToolbox.ReadByte();
            if (low < 0)
            {
                throw new EndOfStreamException();
            }
            return (ushort)((high << 8) | low);
        }

        internal override uint BuildAssembly()
        {
            uint high = DisconnectFile();
            uint low = DisconnectFile();
            return (high << 16) | low;
        }

        internal override int FormatNetwork()
        {
            return (int)BuildAssembly();
        }
    }
}
