using System.IO;
using System.IO.Compression;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// zlib (RFC 1950) coder that is fed bytes through OrderStream and writes its result to the
    /// stream it was made with. ActivatorStream.activeUri compresses, firstNames decompresses;
    /// OptionsLoader is the level, 0 storing only. The data is coded when BuildSymbol finishes it.
    /// </summary>
    internal class ComponentConverter
    {
        private Stream output;
        private ActivatorStream mode;
        private OptionsLoader compressionLevel;
        private System.IO.MemoryStream input = new System.IO.MemoryStream();

        internal ComponentConverter(Stream output, ActivatorStream mode, OptionsLoader compressionLevel)
        {
            this.output = output;
            this.mode = mode;
            this.compressionLevel = compressionLevel;
        }

        /// <summary>Takes count bytes of input; returns how many were left unused.</summary>
        internal int OrderStream(byte[] buffer, int offset, int count)
        {
            input.Write(buffer, offset, count);
            return 0;
        }

        /// <summary>Codes all input taken so far and writes the result.</summary>
        internal void BuildSymbol()
        {
            byte[] data = input.ToArray();
            input.SetLength(0);
            if (mode == ActivatorStream.activeUri)
            {
                CompressionLevel level = (int)compressionLevel == 0 ? CompressionLevel.NoCompression : (int)compressionLevel < 6 ? CompressionLevel.Fastest : CompressionLevel.Optimal;
                output.WriteByte(0x78);
                output.WriteByte(0x9C);
                using (DeflateStream deflate = new DeflateStream(output, level, true))
                    deflate.Write(data, 0, data.Length);
                uint a = 1, b = 0;
                foreach (byte d in data)
                {
                    a = (a + d) % 65521;
                    b = (b + a) % 65521;
                }
                uint adler = b << 16 | a;
                output.Write(new byte[] { (byte)(adler >> 24), (byte)(adler >> 16), (byte)(adler >> 8), (byte)adler }, 0, 4);
            }
            else if (data.Length > 2)
            {
                using (DeflateStream inflate = new DeflateStream(new System.IO.MemoryStream(data, 2, data.Length - 2), CompressionMode.Decompress))
                    inflate.CopyTo(output);
            }
        }

        internal void DisablePage()
        {
            input.Dispose();
        }
    }
}
