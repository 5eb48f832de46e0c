using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Reads numbers stored least significant byte first ("II" TIFF files); the counterpart of
    /// the most-significant-first reader.
    /// </summary>
    internal class ToolboxTree : PluginEventArgs
    {
        internal ToolboxTree(Stream input) : base(input)
        {
        }

        internal override short AllocateDockingPane()
        {
            return (short)DisconnectFile();
        }

        internal override ushort DisconnectFile()
        {
            int low = ShowToolbox.ReadByte();
            int high = ShowToolbox.ReadByte();
            if (high < 0)
            {
                throw new EndOfStreamException();
            }
            return (ushort)((high << 8) | low);
        }

        internal override uint BuildAssembly()
        {
            uint low = DisconnectFile();
            uint high = DisconnectFile();
            return (high << 16) | low;
        }

        internal override int FormatNetwork()
        {
            return (int)BuildAssembly();
        }
    }
}
