using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Reads the packed pixel bytes of a CommandInvoker from first to last.
    /// </summary>
    internal class BitmapLoader : ConnectionStack
    {
        private CommandInvoker source;

        internal BitmapLoader(CommandInvoker source)
        {
            this.source = source;
        }

        public override long Length => source.TogglePackage;

        public override int Read(byte[] buffer, int offset, int count)
        {
            int n = (int)Math.Max(0, Math.Min(count, Length - activeUri));
            Buffer.BlockCopy(source.LoadDirectory, (int)activeUri, buffer, offset, n);
            activeUri += n;
            return n;
        }
    }
}
