using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Reads the packed rows of a QueueSettings one after another, EnableActivity bytes of each
    /// row (at most the row's length).
    /// </summary>
    internal class RegistrySettings : ConnectionStack
    {
        private QueueSettings firstNames;
        private int sessionToken;

        internal RegistrySettings(QueueSettings firstNames)
        {
            this.firstNames = firstNames;
            this.sessionToken = (firstNames.DisposeProject + 7) / 8;
        }

        /// <summary>
        /// Bytes taken from each row.
        /// </summary>
        internal int EnableActivity
        {
            get { return sessionToken; }
            set { sessionToken = value; }
        }

        public override long Length
        {
            get
            {
                long length = 0;
                for (int y = 0; y < firstNames.ListPciture; y++)
                {
                    length += Math.Min(sessionToken, firstNames.LoadDirectory[y].Length);
                }
                return length;
            }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            int done = 0;
            long start = 0;
            for (int y = 0; y < firstNames.ListPciture && done < count; y++)
            {
                byte[] row = firstNames.LoadDirectory[y];
                int rowLength = Math.Min(sessionToken, row.Length);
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
