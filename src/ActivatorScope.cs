/*
 * Keeps stream content in memory as a doubly linked chain of byte blocks: an optional prefix token
 * block, an optional insert block, one or more data blocks and a suffix token block. Write fills
 * data blocks from a write cursor and links new blocks after the last data block when capacity
 * runs short. Read walks the chain from a read cursor that Seek places. sessionToken counts the
 * bytes of every block, and outputAvailable is one position shared by reads and writes. WriteTo,
 * OrderEditor and OpenConnection each hand the blocks, in chain order, to another consumer.
 */
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// As an ActivityResolver this is a Stream, but its bytes live in linked blocks, so the token
    /// arrays can serve as block data without being copied.
    /// </summary>
    internal class ActivatorScope : ActivityResolver
    {
        #region Fields

        #region ActivatorScope Constants

        // Buffer block size.

        internal const int lastValues = 1024;

        #endregion

        // Tokens sequences of the prefix and suffix blocks.
        private static readonly byte[] prefixToken;
        /// <summary>
        /// Filled once by the static constructor and assigned directly as Data of the prefix and
        /// suffix blocks, so every instance shares these same arrays.
        /// </summary>
        private static readonly byte[] alternatePrefixToken;
        private static readonly byte[] suffixToken;
        private static readonly byte[] alternateSuffixToken;

        // Buffer for one byte reads and writes.
        private byte[] singleByteBuffer;

        // Fixed blocks around the data.
        private ActivatorScope.Block prefixBlock;
        private ActivatorScope.Block suffixBlock;
        private ActivatorScope.Block insertBlock;

        /// <summary>
        /// Records the constructor's alternateSuffix choice, which is read back only through
        /// ListPciture.
        /// </summary>
        private bool usesAlternateSuffix;

        // Current buffer for writes.
        private ActivatorScope.Block writeBlock;

        /// <summary>
        /// Index in writeBlock.Data where the next Write starts. Write sets writeBlock.Count from
        /// it, and Seek does not change it.
        /// </summary>
        private int writeOffset;

        // Current buffer for reads.
        private ActivatorScope.Block readBlock;

        /// <summary>
        /// Index in readBlock.Data of the next byte Read returns. Seek and Read keep it paired with
        /// readBlock.
        /// </summary>
        private int readOffset;

        // First and last data blocks.
        private ActivatorScope.Block firstDataBlock;
        /// <summary>
        /// Tail of the data blocks. Write links each new block after it and moves it forward, and
        /// RegisterToolbar cuts the chain here.
        /// </summary>
        private ActivatorScope.Block lastDataBlock;

        // Allocated data size.
        private long capacity;

        // Length and position in stream.
        protected long sessionToken;
        /// <summary>
        /// outputAvailable is advanced by both Read and Write and set by Seek, so reads and writes
        /// share one position. sessionToken is the value Length reports.
        /// </summary>
        protected long outputAvailable;

        #endregion

        #region ActivatorScope Structures

        /// <summary>
        /// Node of the chain. Data may be longer than Count, and only the first Count bytes are
        /// content for Read, WriteTo and the other walkers.
        /// </summary>
        private class Block
        {
            internal byte[] Data;
            internal int Count;

            /// <summary>
            /// Previous lets Read and Seek step back one block. Next is the direction in which the
            /// chain is walked forward.
            /// </summary>
            internal ActivatorScope.Block Previous;
            internal ActivatorScope.Block Next;
        }
        #endregion

        #region ActivatorScope Constructors

        /// <summary>
        /// Builds the four token arrays once for the type. The prefix gets two elements set
        /// directly, and the others are new arrays of the given size filled by
        /// LineTableEditorAttribute.AllocateSymbol.
        /// </summary>
        static ActivatorScope()
        {
            byte[] prefix = new byte[LineTableEditorAttribute.AllocateDockingPane(1693328)];
            prefix[LineTableEditorAttribute.AllocateDockingPane(1693332)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1693336);
            prefix[LineTableEditorAttribute.AllocateDockingPane(1693340)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1693344);
            prefixToken = prefix;

            byte[] alternatePrefix = new byte[LineTableEditorAttribute.AllocateDockingPane(1693348)];
            LineTableEditorAttribute.AllocateSymbol(alternatePrefix, 1693352);
            alternatePrefixToken = alternatePrefix;

            byte[] suffix = new byte[LineTableEditorAttribute.AllocateDockingPane(1693357)];
            LineTableEditorAttribute.AllocateSymbol(suffix, 1693361);
            suffixToken = suffix;

            byte[] alternateSuffix = new byte[LineTableEditorAttribute.AllocateDockingPane(1693365)];
            LineTableEditorAttribute.AllocateSymbol(alternateSuffix, 1693369);
            alternateSuffixToken = alternateSuffix;
        }

        /// <summary>
        /// Links the chain as prefix, insert, first data, suffix when hasPrefix is true, or as
        /// first data, suffix otherwise. alternatePrefix matters only with a prefix, and
        /// alternateSuffix picks the suffix token.
        /// </summary>
        internal ActivatorScope(
            bool hasPrefix,
            bool alternateSuffix,
            bool alternatePrefix)
        {
            // Create the buffer for one byte reads.
            singleByteBuffer = new byte[LineTableEditorAttribute.AllocateDockingPane(1693288)];

            // Create first data block.

            firstDataBlock = new ActivatorScope.Block();
            firstDataBlock.Data = new byte[LineTableEditorAttribute.AllocateDockingPane(1693292)];
            firstDataBlock.Count = LineTableEditorAttribute.AllocateDockingPane(1693296);

            // Both start at the only data block, so the first Write lands in it and the first
            // grown block is linked right after it.
            lastDataBlock = firstDataBlock;
            writeBlock = firstDataBlock;

            // Initial position, length, write offset and capacity. The length is then replaced or
            // increased below by the token sizes.
            outputAvailable = LineTableEditorAttribute.AllocateDockingPane(1693300);
            sessionToken = LineTableEditorAttribute.AllocateDockingPane(1693304);
            writeOffset = LineTableEditorAttribute.AllocateDockingPane(1693308);
            capacity = LineTableEditorAttribute.AllocateDockingPane(1693312);

            // Create the prefix and insert blocks.

            if (hasPrefix)
            {
                byte[] prefix;

                if (alternatePrefix) prefix = alternatePrefixToken;
                else prefix = prefixToken;

                prefixBlock = new ActivatorScope.Block();
                prefixBlock.Data = prefix;
                prefixBlock.Count = prefix.Length;
                // This is an assignment, not an addition, so the prefix length replaces the
                // initial length value. The insert block's starting Count is not added to the
                // length.
                sessionToken = prefix.Length;

                // The insert block sits between prefix and data so that SortFile can swap its
                // bytes without touching the data blocks. It exists only when hasPrefix is true.
                insertBlock = new ActivatorScope.Block();
                insertBlock.Data = new byte[LineTableEditorAttribute.AllocateDockingPane(1693316)];
                insertBlock.Count = LineTableEditorAttribute.AllocateDockingPane(1693320);
                insertBlock.Previous = prefixBlock;
                prefixBlock.Next = insertBlock;

                insertBlock.Next = firstDataBlock;
                firstDataBlock.Previous = insertBlock;
            }

            // Create the suffix block.

            byte[] rbResult;

            usesAlternateSuffix = alternateSuffix;

            if (alternateSuffix) rbResult = alternateSuffixToken;
            else rbResult = suffixToken;

            suffixBlock = new ActivatorScope.Block();
            suffixBlock.Data = rbResult;
            suffixBlock.Count = rbResult.Length;
            // Example: a 4-byte prefix and a 6-byte suffix give a starting Length of 10, before
            // any Write or SortFile.
            sessionToken += rbResult.Length;

            // Link data and suffix blocks.
            suffixBlock.Previous = firstDataBlock;
            // Completes the link in both directions. With no prefix, the first data block heads
            // the chain, and Seek and WriteTo start from it.
            firstDataBlock.Next = suffixBlock;
        }

        /// <summary>
        /// Used by TestRegistry. Block objects, cursors, length and position come from source, so
        /// both streams write into the same Data arrays. insertBlock, capacity and
        /// usesAlternateSuffix keep their default values here, and only the one-byte buffer is new.
        /// </summary>
        internal ActivatorScope(ActivatorScope source)
        {
            prefixBlock = source.prefixBlock;
            suffixBlock = source.suffixBlock;
            firstDataBlock = source.firstDataBlock;
            lastDataBlock = source.lastDataBlock;
            writeBlock = source.writeBlock;
            writeOffset = source.writeOffset;
            readBlock = source.readBlock;
            readOffset = source.readOffset;
            sessionToken = source.sessionToken;
            outputAvailable = source.outputAvailable;

            // Create the buffer for one byte reads.
            singleByteBuffer = new byte[LineTableEditorAttribute.AllocateDockingPane(1693324)];
        }
        #endregion

        #region ActivatorScope Properties

        // Whether the alternate suffix is used.
        internal bool ListPciture
        {
            get { return usesAlternateSuffix; }
        }
        #endregion

        // Replace the content of the insert block.
        internal void SortFile(byte[] data, int offset, int length)
        {
            // Only a stream built with a prefix has an insert block. The block gets a new array of
            // exactly length bytes, and Length changes by the difference; for example, Count 4
            // replaced by 10 bytes adds 6. Position, cursors and capacity stay as they are.
            if (insertBlock != null)
            {
                sessionToken -= insertBlock.Count;
                insertBlock.Data = new byte[length];
                insertBlock.Count = length;
                // Copies length bytes from data, starting at offset. The destination start comes
                // from the constant call.
                System.Buffer.BlockCopy(data, offset, insertBlock.Data, LineTableEditorAttribute.AllocateDockingPane(1693088), length);
                sessionToken += length;
            }
        }

        /// <summary>
        /// Clears the last data block's forward link, so WriteTo, OrderEditor, OpenConnection and
        /// Read stop before the suffix. Length still includes the suffix bytes, and
        /// suffixBlock.Previous still points back.
        /// </summary>
        internal void RegisterToolbar()
        {
            lastDataBlock.Next = null;
        }

        #region ActivatorScope Public Members

        #region Overrides

        /// <summary>
        /// Total of all block contents, prefix, insert and suffix included, not just the written
        /// data.
        /// </summary>
        public override long Length => sessionToken;

        /// <summary>
        /// Setting Position is a Seek with the origin given by the constant call.
        /// </summary>
        public override long Position
        {
            get { return outputAvailable; }
            set
            { Seek(value, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1693092)); }
        }

        public override bool CanRead => LineTableEditorAttribute.AllocateDockingPane(1693096) != 0;

        public override bool CanWrite => LineTableEditorAttribute.AllocateDockingPane(1693100) != 0;

        public override bool CanSeek => LineTableEditorAttribute.AllocateDockingPane(1693104) != 0;

        /// <summary>
        /// Copies up to count bytes from readBlock at readOffset, crossing into later blocks
        /// through Next, and advances Position by the bytes copied. The main constructor leaves
        /// readBlock null, so Seek or Position must place it before the first Read.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            //
            // If it is EOF, it's very simple.
            //

            if ((sessionToken == 0 ? LineTableEditorAttribute.AllocateDockingPane(1693108) : (outputAvailable == sessionToken ? 1 : 0)) != 0)
                return LineTableEditorAttribute.AllocateDockingPane(1693112);

            //
            // Reserve not more than available.
            //

            int liRead = (int)Math.Min(sessionToken - outputAvailable, count);

            //
            // Copy, if all in one block, the needed stuff in the destination
            //	buffer. Else, first part first, then next ones. At the end
            //	set the correct current block used.
            //

            if ((liRead > readBlock.Count - readOffset ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1693116))
            {
                // The whole request lies inside the current block, so one copy is enough and the
                // cursor just moves forward.
                Array.Copy(readBlock.Data,
                     readOffset,
                     buffer,
                     offset,
                     liRead);

                readOffset += liRead;
            }
            else
            {
                int liToCopy;

                // Takes whatever remains of the current block first, then continues from the start
                // of the next block.
                liToCopy = readBlock.Count - readOffset;

                Array.Copy(readBlock.Data,
                     readOffset,
                     buffer,
                     offset,
                     liToCopy);

                offset += liToCopy;
                readBlock = readBlock.Next;

                //
                // Copy full buffers
                //

                readOffset = LineTableEditorAttribute.AllocateDockingPane(1693120);

                // Remembers the last block the loop read from, so the cursor can move back onto it
                // if the chain ends.
                ActivatorScope.Block lpBackUp = null;

                int llIndex = liRead - liToCopy;

                int lSize = LineTableEditorAttribute.AllocateDockingPane(1693124);

                while (llIndex > LineTableEditorAttribute.AllocateDockingPane(1693132))
                {
                    // Each block supplies the smaller of what is still owed and its Count, and
                    // readOffset records how far in the copy got. Example: readOffset 7 in a
                    // 10-byte block with 15 requested copies 3 bytes, then 10 from the next block,
                    // then 2 from the one after. That leaves readOffset at 2, with readBlock
                    // already moved past that block.
                    lSize = Math.Min(llIndex, readBlock.Count);

                    Array.Copy(readBlock.Data,
                         LineTableEditorAttribute.AllocateDockingPane(1693128),
                         buffer,
                         offset,
                         lSize);

                    offset += lSize;

                    readOffset = lSize;

                    lpBackUp = readBlock;

                    readBlock = readBlock.Next;
                    llIndex -= lSize;
                }

                //
                // At the end set next token if not EOF.
                //

                if (readBlock == null)
                {
                    // The chain ran out. If the last block read still has unread bytes, the cursor
                    // returns to it at readOffset; otherwise readBlock stays null.
                    if (readOffset < lpBackUp.Count)
                        readBlock = lpBackUp;
                }
                else if ((uint)lSize > (uint)LineTableEditorAttribute.AllocateDockingPane(1693136))
                {
                    // A final chunk equal to the previous block's Count means that block was used
                    // up, so reading resumes at the start of the current block. A shorter chunk,
                    // as in the 2-byte example, moves readBlock back so readOffset points inside
                    // it.
                    if (lSize == readBlock.Previous.Count)
                    {
                        readOffset = LineTableEditorAttribute.AllocateDockingPane(1693140);
                    }
                    else
                        readBlock = readBlock.Previous;
                }
            }

            outputAvailable += liRead;

            return liRead;
        }

        /// <summary>
        /// Reuses the one-byte buffer shared with WriteByte. Returns the constant value when Read
        /// copied nothing, and the byte otherwise.
        /// </summary>
        public override int ReadByte()
        {
            int liRead = Read(singleByteBuffer, LineTableEditorAttribute.AllocateDockingPane(1693144), LineTableEditorAttribute.AllocateDockingPane(1693148));

            return liRead == 0 ? LineTableEditorAttribute.AllocateDockingPane(1693156) : singleByteBuffer[LineTableEditorAttribute.AllocateDockingPane(1693152)];
        }

        /// <summary>
        /// Copies count bytes at the write cursor, first growing the chain if position plus count
        /// passes capacity. Both Position and Length then advance by count.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
            if ((count > LineTableEditorAttribute.AllocateDockingPane(1693160) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1693164))
                return;

            //
            // Verify that the memory needed is allocated.
            //

            if (outputAvailable + count > capacity)
            {
                long llCount;

                // The shortfall beyond current capacity, capped at count. Example: position 1000,
                // capacity 1024 and count 100 give 76 missing bytes.
                llCount = outputAvailable + count - capacity;
                if (llCount > count)
                    llCount = count;

                //
                // Calculate the number of buffers needed.
                //

                long llBufferCount = (llCount + LineTableEditorAttribute.AllocateDockingPane(1693168) - LineTableEditorAttribute.AllocateDockingPane(1693172)) / LineTableEditorAttribute.AllocateDockingPane(1693176);

                //
                // Allocate needed number of buffers.
                //

                for (int li = LineTableEditorAttribute.AllocateDockingPane(1693180); li < llBufferCount; li += LineTableEditorAttribute.AllocateDockingPane(1693192))
                {
                    // Each new block takes over the tail's Next link, becomes the new tail and the
                    // suffix's Previous, and adds a fixed amount to capacity. Its Count stays 0
                    // until it is written.
                    ActivatorScope.Block m_pBuffer = new ActivatorScope.Block();

                    m_pBuffer.Data = new byte[LineTableEditorAttribute.AllocateDockingPane(1693184)];
                    m_pBuffer.Previous = lastDataBlock;
                    m_pBuffer.Next = lastDataBlock.Next;
                    lastDataBlock.Next = m_pBuffer;
                    lastDataBlock = m_pBuffer;
                    suffixBlock.Previous = lastDataBlock;
                    capacity += LineTableEditorAttribute.AllocateDockingPane(1693188);
                }
            }

            //
            //	Copy data in one buffer entirely or in more.
            //

            if ((count > writeBlock.Data.Length - writeOffset ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1693196))
            {
                // The data fits in the current block, so there is one copy, and Count becomes the
                // new end of the written bytes in that block.
                Array.Copy(buffer,
                     offset,
                     writeBlock.Data,
                     writeOffset,
                     count);

                writeOffset += count;
                writeBlock.Count = writeOffset;
            }
            else
            {
                int liAvail;

                // Fills the rest of the current block first, then moves on through Next into the
                // blocks linked in above.
                liAvail = writeBlock.Data.Length - writeOffset;

                Array.Copy(buffer,
                     offset,
                     writeBlock.Data,
                     writeOffset,
                     liAvail);

                writeBlock.Count = writeOffset + liAvail;

                offset += liAvail;
                writeBlock = writeBlock.Next;
                writeOffset = LineTableEditorAttribute.AllocateDockingPane(1693200);

                //
                // Fill remaining buffers.
                //

                int litToWrite = count - liAvail;
                int lSize = LineTableEditorAttribute.AllocateDockingPane(1693204);

                while (litToWrite > LineTableEditorAttribute.AllocateDockingPane(1693212))
                {
                    // Each following block takes up to its full Data length. writeOffset ends as
                    // the amount put into the last block touched, so the next Write continues
                    // there.
                    lSize = Math.Min(litToWrite,
                             writeBlock.Data.Length);

                    Array.Copy(buffer,
                         offset,
                         writeBlock.Data,
                         LineTableEditorAttribute.AllocateDockingPane(1693208),
                         lSize);

                    writeBlock.Count = lSize;
                    offset += lSize;
                    writeBlock = writeBlock.Next;
                    writeOffset = lSize;
                    litToWrite -= lSize;
                }

                // If the loop stepped onto the suffix block, the cursor moves back to the last
                // data block. This keeps the next Write out of the shared suffix token array.
                if (writeBlock == suffixBlock)
                {
                    writeBlock = writeBlock.Previous;
                }
            }

            outputAvailable += count;
            sessionToken += count;
        }

        /// <summary>
        /// Sends one byte through Write using the one-byte buffer that ReadByte also uses.
        /// </summary>
        public override void WriteByte(byte value)
        {
            singleByteBuffer[LineTableEditorAttribute.AllocateDockingPane(1693216)] = value;
            Write(singleByteBuffer, LineTableEditorAttribute.AllocateDockingPane(1693220), LineTableEditorAttribute.AllocateDockingPane(1693224));
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        public override void Flush()
        {
            // Nothing.
        }

        /// <summary>
        /// Three origins are recognised, each by comparison with a constant: an absolute seek that
        /// rebuilds the read cursor, a step backwards, and a case that moves nothing. Any other
        /// call throws. The write cursor is left as it is.
        /// </summary>
        public override long Seek(long offset, SeekOrigin origin)
        {
            if ((int)origin == LineTableEditorAttribute.AllocateDockingPane(1693228))
            {
                // Position takes the absolute offset. The read cursor is then found by walking
                // from the head of the chain and subtracting each passed block's Count from
                // offset.
                outputAvailable = offset;
                readBlock = prefixBlock;

                if (readBlock == null)
                {
                    readBlock = firstDataBlock;
                }

                while ((offset < readBlock.Count ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1693232) && readBlock.Next != null)
                {
                    offset -= readBlock.Count;
                    readBlock = readBlock.Next;
                }

                // The remainder inside the found block becomes readOffset. It is also what Seek
                // returns, rather than the absolute position.
                readOffset = (int)offset;

                return offset;
            }
            else if (((int)origin != LineTableEditorAttribute.AllocateDockingPane(1693236) ? LineTableEditorAttribute.AllocateDockingPane(1693244) : (offset == LineTableEditorAttribute.AllocateDockingPane(1693240) ? 1 : 0)) != 0)
            {
                // Moves the read cursor back by a constant amount, going to the previous block's
                // end region when readOffset falls below the constant limit, and lowers Position
                // to match.
                readOffset -= LineTableEditorAttribute.AllocateDockingPane(1693248);

                if (readOffset < LineTableEditorAttribute.AllocateDockingPane(1693252))
                {
                    readBlock = readBlock.Previous;
                    readOffset = readBlock.Count - LineTableEditorAttribute.AllocateDockingPane(1693256);
                }

                outputAvailable -= LineTableEditorAttribute.AllocateDockingPane(1693260);

                return offset;
            }
            else if (((int)origin != LineTableEditorAttribute.AllocateDockingPane(1693264) ? LineTableEditorAttribute.AllocateDockingPane(1693272) : (offset == LineTableEditorAttribute.AllocateDockingPane(1693268) ? 1 : 0)) != 0)
            {
                return offset;
            }

            throw new NotSupportedException();
        }

        #endregion

        public override int Peek()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Writes Count bytes of each block in chain order. The output holds prefix, insert, data
        /// and suffix unless RegisterToolbar has cut the suffix off.
        /// </summary>
        public override void WriteTo(Stream stream)
        {
            ActivatorScope.Block lpIter = prefixBlock;

            if (lpIter == null)
            {
                lpIter = firstDataBlock;
            }

            for (; lpIter != null; lpIter = lpIter.Next)
            {
                stream.Write(lpIter.Data,
                       LineTableEditorAttribute.AllocateDockingPane(1693276),
                       lpIter.Count);
            }
        }

        /// <summary>
        /// The copy shares this stream's blocks, as described at the copy constructor.
        /// </summary>
        public override ActivityResolver TestRegistry()
        {
            return new ActivatorScope(this);
        }

        public override byte[] ReduceVector()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Calls archive.TestRegistry with index and nb_entry first. It then feeds every block's
        /// content, in chain order, to archive.ReduceVector with the new OptionsSet as target, and
        /// finishes with archive.OrderEditor before returning that OptionsSet.
        /// </summary>
        public override ActivityResolver OrderEditor(ImageList archive,
                               int index,
                               int nb_entry)
        {
            OptionsSet pGuts = new OptionsSet();

            archive.TestRegistry(index, nb_entry);

            ActivatorScope.Block lpIter = prefixBlock;

            if (lpIter == null)
            {
                lpIter = firstDataBlock;
            }

            for (; lpIter != null; lpIter = lpIter.Next)
            {
                archive.ReduceVector(lpIter.Data,
                           LineTableEditorAttribute.AllocateDockingPane(1693280),
                           lpIter.Count,
                           pGuts);
            }

            archive.OrderEditor(pGuts);

            return pGuts;
        }

        /// <summary>
        /// Walks the blocks as WriteTo does, but passes them to a LineLayout wrapping a new
        /// OptionsSet. FormatNetwork is called once after the last block, and the OptionsSet is
        /// returned.
        /// </summary>
        public ActivityResolver OpenConnection()
        {
            OptionsSet pGuts = new OptionsSet();
            LineLayout pWrite_guts = new LineLayout(pGuts);

            ActivatorScope.Block lpIter = prefixBlock;

            if (lpIter == null)
            {
                lpIter = firstDataBlock;
            }

            for (; lpIter != null; lpIter = lpIter.Next)
            {
                pWrite_guts.DisconnectFile(lpIter.Data,
                        LineTableEditorAttribute.AllocateDockingPane(1693284),
                        lpIter.Count);
            }

            pWrite_guts.FormatNetwork();

            return pGuts;
        }

        #endregion
    }
}
