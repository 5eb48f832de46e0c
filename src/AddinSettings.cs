/*
 * Exposes a window of another stream that begins where the base stream stood at construction and
 * spans the given length. Position is relative to that start, and setting it seeks the base stream
 * to start plus the new value. Reads are clipped at the window end and advance Position by the
 * bytes actually read. Writes and Flush go straight to the base stream and leave Position alone.
 */
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class AddinSettings : ActivityResolver
    {
        #region Fields

        // Stream for content.
        private Stream baseStream;

        // Current, start and length of the sub-part.
        private long current;
        private long start;
        private long size;

        #endregion

        #region Constructors

        /// <summary>
        /// The base stream must already sit at the window start, because its current position is
        /// taken as start.
        /// </summary>
        internal AddinSettings(Stream stream,
                   long length)
        {
            baseStream = stream;
            size = length;
            current = LineTableEditorAttribute.AllocateDockingPane(1693391);
            start = stream.Position;
        }
        #endregion

        public override long Length => size;

        public override long Position
        {
            get { return current; }
            set
            {
                // Only values that pass this check are applied, and others are ignored without an
                // error. Example: start 500 and value 20 seek the base stream to 520.
                if ((value == Position ? LineTableEditorAttribute.AllocateDockingPane(1693375) : (value < size ? 1 : 0)) != 0)
                {
                    current = value;
                    long lSeek = baseStream.Seek(start + current,
                                       (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1693379));
                }
            }
        }

        public override bool CanRead => baseStream.CanRead;

        public override bool CanWrite => baseStream.CanWrite;

        public override bool CanSeek => baseStream.CanSeek;

        public override int Read(byte[] buffer, int offset, int count)
        {
            // Clips the read to the window: size 100, current 95 and count 10 read at most 5
            // bytes. The base stream is read from wherever it currently is, without a seek.
            if (current + count > size)
                count = (int)(size - current);

            int liRead = baseStream.Read(buffer, offset, count);

            current += liRead;

            return liRead;
        }

        public override int ReadByte()
        {
            // Past the window end, the constant value is returned without touching the base
            // stream.
            if (current < size)
            {
                current += LineTableEditorAttribute.AllocateDockingPane(1693383);

                return baseStream.ReadByte();
            }
            else
            {
                return LineTableEditorAttribute.AllocateDockingPane(1693387);
            }
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            baseStream.Write(buffer, offset, count);
        }

        public override void WriteByte(byte value)
        {
            baseStream.WriteByte(value);
        }

        public override void SetLength(long value)
        {
            // Changes only the window size; the base stream keeps its own length.
            size = value;
        }

        public override void Flush()
        {
            baseStream.Flush();
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            switch (origin)
            {
                case SeekOrigin.Begin:
                    {
                        Position = offset;
                        break;
                    }
                case SeekOrigin.Current:
                    {
                        Position = Position + offset;
                        break;
                    }
                case SeekOrigin.End:
                    {
                        // SeekOrigin.End takes a negative offset as added to the end and a positive
                        // offset as a distance back from the end: -10 or 10 in a window of 100 moves to 90.
                        Position = offset < 0 ? size + offset : size - offset;
                        break;
                    }
            }

            return Position;
        }
    }
}
