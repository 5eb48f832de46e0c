using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Reads the packed rows of a QueueSettings one after another, EnableActivity bytes of each
    /// row (at most the row's length).
    /// </summary>
    internal class RegistrySettings : ConnectionStack
    {
        private QueueSettings image;
        private int bytesPerRow;

        internal RegistrySettings(QueueSettings image)
        {
            this.image = image;
            this.bytesPerRow = (image.DisposeProject + 7) / 8;
        }

        /// <summary>
        /// Bytes taken from each row.
        /// </summary>
        internal int EnableActivity
        {
            get { return bytesPerRow; }
            set { bytesPerRow = value; }
        }

        public override long Length
        {
            get
            {
                long length = 0;
                for (int y = 0; y < image.ListPciture; y++)
                {
                    length += Math.Min(bytesPerRow, image.LoadDirectory[y].Length);
                }
                return length;
            }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            int done = 0;
            long start = 0;
            for (int y = 0; y < image.ListPciture && done < count; y++)
            {
                byte[] row = image.LoadDirectory[y];
                int rowLength = Math.Min(bytesPerRow, row.Length);
                // The part of this row not read yet starts at activeUri - start.
                if (activeUri < start + rowLength)
                {
                    int from = (int)(activeUri - start);
                    int n = Math.Min(rowLength - from, count - done);
                    Buffer.BlockCopy(row, from, buffer, offset + done, n);
                    done += n;
                    activeUri += n;
                }
                start += rowLength;
            }
            return done;
        }
    }
}
