/*
 * Describes a range by its start and length, and lets callers shrink it from either end or cut out
 * an inner part. After a cut, this object may keep only the head or only the tail. Depending on
 * thresholds read from LineTableEditorAttribute's table, it may instead keep the head and pass a
 * new PathSite for the tail to the inherited activeUri.BuildAssembly.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal sealed class PathSite : MethodConverter
    {
        private long length;

        private long start;

        public PathSite(long start, long length)
        {
            this.start = start;
            this.length = length;
        }

        public long FormatTreeNode => this.start;

        public override long AllocateSymbol => this.length;

        /// <summary>
        /// Moves start without changing length.
        /// </summary>
        public void OrderStream(long value)
        {
            this.start = value;
        }

        public void BuildSymbol(long count)
        {
            if (count > this.length)
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(536));
            this.length -= count;
        }

        /// <summary>
        /// Drops count units from the front, so start 100 and length 50 with DisablePage(10) gives
        /// start 110 and length 40. BuildSymbol instead trims the end and leaves start alone.
        /// </summary>
        public void DisablePage(long count)
        {
            if (count > this.length)
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(536));
            this.start += count;
            this.length -= count;
        }

        /// <summary>
        /// Removes count units that begin offset units past start, checking only upper bounds. For
        /// example, start 100, length 50, offset 10 and count 5 give a head at 100 of length 10 and
        /// a tail at 115 of length 35.
        /// </summary>
        public override void ShowToolbox(long offset, long count)
        {
            if (offset > this.length)
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(547));
            if (offset + count > this.length)
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(536));
            long headLength = offset;
            long headStart = this.start;
            long tailLength = this.length - count - headLength;
            long tailStart = this.start + offset + count;
            // If the head length is at most the table int at 456, the low byte of the int at 464
            // decides. Otherwise a tail longer than the int at 460 decides. A nonzero result keeps
            // both parts.
            if ((byte) (headLength <= (long) LineTableEditorAttribute.AllocateDockingPane(456) ? LineTableEditorAttribute.AllocateDockingPane(464) : (tailLength > (long) LineTableEditorAttribute.AllocateDockingPane(460) ? 1 : 0)) != 0)
            {
                this.start = headStart;
                this.length = headLength;
                this.activeUri.BuildAssembly(this, new PathSite(tailStart, tailLength));
            }
            else if (headLength > (long) LineTableEditorAttribute.AllocateDockingPane(468))
            {
                this.start = headStart;
                this.length = headLength;
            }
            else
            {
                this.start = tailStart;
                this.length = tailLength;
            }
        }
    }
}
