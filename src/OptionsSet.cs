using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class OptionsSet : ActivityResolver
	{
		/// <summary>
		/// Size in bytes of every block; block index and offset for a position p are p / 1024 and p
		/// % 1024, so position 2500 is block 2, offset 452.
		/// </summary>
		internal const int userDataSet = 1024;

		/// <summary>
		/// Every block has exactly userDataSet bytes; bytes past Length in the last block are kept
		/// but never read.
		/// </summary>
		protected List<byte[]> parentColor;
		protected long sessionToken;
		protected long outputAvailable;

        /// <summary>
        /// Starts with one empty block, so a first WriteByte at position 0 writes into it instead
        /// of appending.
        /// </summary>
        public OptionsSet()
		{
			this.parentColor = new List<byte[]>();
			this.parentColor.Add(new byte[userDataSet]);
			this.outputAvailable = 0L;
			this.sessionToken = 0L;

        }

        /// <summary>
        /// Copies the whole rest of the given stream from its current position and leaves this
        /// stream at position 0.
        /// </summary>
        public OptionsSet(System.IO.Stream activeUri) : this()
		{
			if (activeUri == null)
			{
				throw new ArgumentNullException("activeUri");
			}

			this.DisableFunction(activeUri);

			// Set the current position to the beginning of the stream.
			this.outputAvailable = 0L;
		}

		// The blocks that hold the data of the stream.
		internal List<byte[]> SearchToolbox
		{
			get
			{
				return this.parentColor;
			}
		}

		/// <summary>
		/// When overridden in a derived class, gets the length in bytes of the stream.
		/// </summary>
		public override long Length
		{
			get
			{
                return this.sessionToken;
			}
		}
		/// <summary>
		/// When overridden in a derived class, gets or sets the position within the current stream.
		/// </summary>
		public override long Position
		{
			get
			{
				return this.outputAvailable;
			}
			set
			{
				// On an empty stream the setter is ignored, and values above Length are cut to
				// Length; negative values are stored as given.
				if (this.sessionToken > 0)
				{
					this.outputAvailable = value > this.sessionToken ? this.sessionToken : value;
				}
			}
		}

		/// <summary>
		/// Gets a value indicating whether the current stream supports reading.
		/// </summary>
		public override bool CanRead
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the current stream supports writing.
		/// </summary>
		public override bool CanWrite
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the current stream supports seeking.
		/// </summary>
		public override bool CanSeek
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// When overridden in a derived class, reads a sequence of bytes from the current stream and advances the position.
		/// </summary>
		public override int Read(byte[] buffer, int offset, int count)
		{
			// Returns 0 at the end and when Length is zero; count is not checked against the space
			// left in buffer.
			if (this.sessionToken == 0 || this.outputAvailable == this.sessionToken)
			{
				return 0;
			}

			int blockIndex = (int)(this.outputAvailable / userDataSet);
			int blockOffset = (int)(this.outputAvailable - blockIndex * userDataSet);
			// The request is cut to the bytes left before Length, so with position 1000, Length
			// 3000 and count 5000 it reads 2000.
			int readCount = (int)Math.Min(this.sessionToken - this.outputAvailable, count);
            // The read fits in the current block when it does not pass the block's end; 1024 -
            // 1000 = 24 bytes fit from offset 1000.
            if (readCount <= userDataSet - blockOffset)
			{
				// Copy from the current block.
				Array.Copy(this.parentColor[blockIndex], blockOffset, buffer, offset, readCount);
			}
			else
			{
				// Copy the rest of the first block
				Array.Copy(this.parentColor[blockIndex], blockOffset, buffer, offset, userDataSet - blockOffset);
				offset += userDataSet - blockOffset;
				blockIndex++;

				// Copy from the following blocks
				int remainingBytes = readCount - (userDataSet - blockOffset);
				while (remainingBytes > 0)
				{
					int bytesToRead = Math.Min(remainingBytes, userDataSet);
					Array.Copy(this.parentColor[blockIndex], 0, buffer, offset, bytesToRead);
					offset += bytesToRead;
					blockIndex++;
					remainingBytes -= bytesToRead;
				}
			}
            this.outputAvailable += readCount;
			return readCount;
		}

		/// <summary>
		/// Reads a byte from the stream and advances the position by one byte, or returns -1 at the end of the stream.
		/// </summary>
		public override int ReadByte()
		{
			if (this.outputAvailable == this.sessionToken)
			{
				return -1;
			}

			int blockIndex = (int)(this.outputAvailable / userDataSet);
			int blockOffset = (int)(this.outputAvailable - blockIndex * userDataSet);
			this.outputAvailable++;

			return this.parentColor[blockIndex][blockOffset];
		}

		/// <summary>
		/// When overridden in a derived class, writes a sequence of bytes to the current stream and advances the current position within this stream by the number of bytes written.
		/// </summary>
		public override void Write(byte[] buffer, int offset, int count)
		{
			if ((count <= 0))
            {
				return;
			}

			// The memory required to hold the new data.
			if (this.outputAvailable + count > this.parentColor.Count * userDataSet)
			{
				// Determine the number of new blocks required, and create those buffers.
				long missingBytes = this.outputAvailable + count - this.parentColor.Count * userDataSet;
				// The shortfall is never more than count, because the bytes up to the current
				// position are already allocated.
				if (missingBytes > count)
				{
					missingBytes = count;
				}
				// Rounds up; with position 1000, count 100 and one block, 76 bytes are missing,
				// which gives one new block.
				long newBlocks = (missingBytes + userDataSet - 1) / userDataSet;
				for (int i = 0; i < newBlocks; i += 1)
				{
					this.parentColor.Add(new byte[userDataSet]);
				}
			}

			// Which buffer are we putting the data into, and where in that buffer do we start?
			// We'll write to the current buffer first, then move on to subsequent ones.
			int blockIndex = (int)(this.outputAvailable / userDataSet);
			int blockOffset = (int)(this.outputAvailable - blockIndex * userDataSet);
			if (count <= userDataSet - blockOffset)
			{
				// The data is simply copied into the current buffer.
				Array.Copy(buffer, offset, this.parentColor[blockIndex], blockOffset, count);
			}
			else
			{
				// Copy the first chunk to the current buffer, and then copy the rest as much as possible into any subsequent buffers.
				Array.Copy(buffer, offset, this.parentColor[blockIndex], blockOffset, userDataSet - blockOffset);
				offset += userDataSet - blockOffset;
				blockIndex++;

				// Copy data to any subsequent buffers, if any.
				int remainingBytes = count - (userDataSet - blockOffset);
				while (remainingBytes > 0)
				{
					int bytesToWrite = Math.Min(remainingBytes, userDataSet);
					Array.Copy(buffer, offset, this.parentColor[blockIndex], 0, bytesToWrite);
					offset += bytesToWrite;
					blockIndex++;
					remainingBytes -= bytesToWrite;
				}
			}
			this.outputAvailable += count;

			// Writing inside the existing data keeps Length, and writing past it grows Length to
			// the new position.
			if (this.outputAvailable > this.sessionToken)
			{
				this.sessionToken = this.outputAvailable;
			}
		}

		/// <summary>
		/// When overridden in a derived class, writes a byte to the current position in the stream and advances the position within the stream by one byte.
		/// </summary>
		public override void WriteByte(byte value)
		{
            // At the exact end of the allocated blocks a new block is added with the byte at
            // offset 0; at all other positions the block already exists.
            if (this.outputAvailable == this.parentColor.Count * userDataSet)
			{
				byte[] block = new byte[userDataSet];
				block[0] = value;
				this.parentColor.Add(block);
			}
			else
			{
				int blockIndex = (int)(this.outputAvailable / userDataSet);
				int blockOffset = (int)(this.outputAvailable - blockIndex * userDataSet);
				this.parentColor[blockIndex][blockOffset] = value;
			}
			this.outputAvailable++;

			if (this.outputAvailable > this.sessionToken)
			{
				this.sessionToken = this.outputAvailable;
			}
		}

		/// <summary>
		/// When overridden in a derived class, sets the length of the current stream.
		/// </summary>
		public override void SetLength(long value)
		{
			// Rounds up, so 1025 bytes need 2 blocks and 0 bytes need none; shrinking drops whole
			// blocks from the end.
			long blockCount = (value + userDataSet - 1) / userDataSet;
			if (blockCount > this.parentColor.Count)
			{
				// Number of new buffers that are required, if any.
				blockCount -= this.parentColor.Count;
				for (int i = 0; i < blockCount; i++)
				{
					this.parentColor.Add(new byte[userDataSet]);
				}
			}
			else
			{
				for (int i = this.parentColor.Count - 1; i >= blockCount; i--)
				{
					this.parentColor.RemoveAt(i);
				}
			}

			this.sessionToken = value;

			// Keeps the position within the new Length.
			if (this.outputAvailable > this.sessionToken)
			{
				this.outputAvailable = this.sessionToken;
			}
		}

		/// <summary>
		/// Resets the length of the stream.
		/// </summary>
		/// <param name="length">The new length of the stream.</param>
		/// <param name="resize">If true, the blocks are resized to the new length; otherwise the contents of all blocks are cleared.</param>
		public void SaveBuilder(long length, bool resize)
		{
			if (resize)
			{
				this.SetLength(length);
			}
			else
			{
                // Only Length changes here; blocks are added only when the new Length needs more,
                // and every block is zeroed, including the data below the new Length.
                this.sessionToken = length;

				while ((long)this.parentColor.Count * userDataSet < this.sessionToken)
				{
					this.parentColor.Add(new byte[userDataSet]);
				}

				if (this.outputAvailable > this.sessionToken)
				{
					this.outputAvailable = this.sessionToken;
				}

				for (int i = 0; i < this.parentColor.Count; i += 1)
				{
					Array.Clear(this.parentColor[i], 0, this.parentColor[i].Length);
				}
			}
		}

		/// <summary>
		/// When overridden in a derived class, clears all buffers for this stream and causes any buffered data to be written to the underlying device.
		/// </summary>
		public override void Flush()
		{
		}

		/// <summary>
		/// When overridden in a derived class, sets the position within the current stream.
		/// </summary>
		public override long Seek(long offset, System .IO.SeekOrigin origin)
		{
			switch (origin)
			{
				case System.IO.SeekOrigin.Begin:
					this.outputAvailable = offset;
					break;
				case System.IO.SeekOrigin.Current:
					this.outputAvailable += offset;
					break;
				case System.IO.SeekOrigin.End:
					// With SeekOrigin.End a negative offset is added and a positive one subtracted, so
					// Seek(-10, End) or Seek(10, End) on 100 bytes goes to 90; the result is always cut to 0..Length.
					this.outputAvailable = offset < 0 ? this.sessionToken + offset : this.sessionToken - offset;
					break;
			}
			if (this.outputAvailable < 0)
			{
				this.outputAvailable = 0;
			}
			if (this.outputAvailable > this.sessionToken)
			{
				this.outputAvailable = this.sessionToken;
			}
			return this.outputAvailable;
		}

		/// <summary>
		/// Returns the next byte without advancing the position, or -1 if there is no more data.
		/// </summary>
		public override int Peek()
		{
			if (this.outputAvailable == this.sessionToken)
			{
				return -1;
			}

			int blockIndex = (int)(this.outputAvailable / userDataSet);
			int blockOffset = (int)(this.outputAvailable - blockIndex * userDataSet);
			return this.parentColor[blockIndex][blockOffset];
		}

		/// <summary>
		/// Writes the entire stream into another stream, regardless of where the current Position is.
		/// </summary>
		public override void WriteTo(System.IO.Stream stream)
		{
			int blockIndex = 0;
			long remainingBytes = this.sessionToken;
			while (remainingBytes > 0)
			{
				int bytesToWrite = (int)Math.Min(remainingBytes, userDataSet);
				stream.Write(this.parentColor[blockIndex], 0, bytesToWrite);
				blockIndex++;
				remainingBytes -= bytesToWrite;
			}
		}

		/// <summary>
		/// Creates a copy of the current stream.
		/// </summary>
		public override ActivityResolver TestRegistry()
		{
			OptionsSet toReturn = new OptionsSet();
			// The copy shares the block list with this stream, so writes to either one show in
			// both; only the position and length are its own.
			toReturn.parentColor = this.parentColor;
			toReturn.sessionToken = this.sessionToken;
			toReturn.outputAvailable = 0L;
			return toReturn;
		}

		// Reads all bytes from the given stream and writes them to the current stream.
		internal void DisableFunction(System.IO.Stream input)
		{
			byte[] buffer = new byte[userDataSet];
			int count = input.Read(buffer, 0, buffer.Length);
			while (count > 0)
			{
				this.Write(buffer, 0, count);
				count = input.Read(buffer, 0, buffer.Length);
			}
		}

		// Returns the entire buffer as a byte array.
		public override byte[] ReduceVector()
		{
			// Allocates Length bytes in one array, so Length has to fit an array size.
			byte[] toReturn = new byte[this.sessionToken];
			int targetOffset = 0;
			int blockIndex = 0;
			long remainingBytes = this.sessionToken;
			while (remainingBytes > 0)
			{
				int bytesToRead = (int)Math.Min(remainingBytes, userDataSet);
				Array.Copy(this.parentColor[blockIndex], 0, toReturn, targetOffset, bytesToRead);
				targetOffset += bytesToRead;
				remainingBytes -= bytesToRead;
				blockIndex++;
			}

			return toReturn;
		}

		// Copies the bytes of the current stream into a byte array.
		internal void ExitNetwork(byte[] buffer)
		{
			int targetOffset = 0;
			int blockIndex = 0;
			// Copies at most the array's length; a shorter array gets only the first bytes.
			long remainingBytes = Math.Min(this.sessionToken, buffer.Length);
			while (remainingBytes > 0)
			{
				int bytesToRead = (int)Math.Min(remainingBytes, userDataSet);
				Array.Copy(this.parentColor[blockIndex], 0, buffer, targetOffset, bytesToRead);
				targetOffset += bytesToRead;
				remainingBytes -= bytesToRead;
				blockIndex++;
			}
		}
		// Reads a line from the stream and returns the number of bytes stored.
		internal int EditIcon(byte[] buffer)
		{
			// The returned line keeps its ending: a lone '\r' or '\n', or "\r\n" as two bytes. The
			// array is not checked against its length.
			int count = 0;
			int value = ReadByte();
			while (value != -1)
			{
				buffer[count++] = (byte)value;
				if (value == '\r')
				{
					value = this.Peek();
					if (value == '\n')
					{
						value = this.ReadByte();
						buffer[count++] = (byte)value;
					}
					// A '\r' ends the line whether or not a '\n' follows it.
					value = '\n';
				}
				if (value == '\n')
				{
					break;
				}
				value = ReadByte();
			}
			return count;
		}
		/// <summary>
		/// Runs the data of the stream through the given processor into a new stream.
		/// </summary>
		public override ActivityResolver OrderEditor(ImageList activeUri, int firstNames, int sessionToken)
		{
			// The processor is set up with the two ints, fed each block in turn up to Length, then
			// closed with the result stream.
			OptionsSet toReturn = new OptionsSet();
			activeUri.TestRegistry(firstNames, sessionToken);
			int blockIndex = 0;
			long remainingBytes = this.sessionToken;
			while (remainingBytes > 0)
			{
				int bytesToRead = (int)Math.Min(remainingBytes, userDataSet);
				activeUri.ReduceVector(this.parentColor[blockIndex], 0, bytesToRead, toReturn);
				blockIndex++;
				remainingBytes -= bytesToRead;
			}
			activeUri.OrderEditor(toReturn);

			return toReturn;
		}
	}
}
