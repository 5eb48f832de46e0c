using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Reads the packed pixel bytes of a CommandInvoker from first to last.
    /// </summary>
    internal class BitmapLoader : ConnectionStack
    {
        private CommandInvoker firstNames;

        internal BitmapLoader(CommandInvoker firstNames)
        {
            this.firstNames = firstNames;
        }

        public override long Length => firstNames.TogglePackage;

        public override int Read(byte[] buffer, int offset, int count)
        {
            int n = (int)Math.Max(0, Math.Min(count, Length - activeUri));
            Buffer.BlockCopy(firstNames.LoadDirectory, (int)activeUri, buffer, offset, n);
            activeUri += n;
            return n;
        }
    }
}
