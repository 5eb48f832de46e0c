/*
 * Serves reads from a 1024-byte block copied from the inner stream, and refills that block from
 * the inner stream's current position whenever it is used up or a seek leaves it. Position is
 * computed as bufferStart plus bufferIndex; the Position setter either moves the index within the
 * block or repositions the inner stream and refills. Writes, SetLength and Flush go straight to
 * the inner stream without touching the block. EditIcon builds on ReadByte and Peek to split the
 * data into lines.
 */
using System;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Read-buffered wrapper: readBuffer holds bufferLength bytes read from the inner stream
	/// at bufferStart, and bufferIndex is the read index inside them.
	/// </summary>
	internal class ControlStack : ActivityResolver
	{
		private System.IO.Stream innerStream;
		private byte[] readBuffer;
		private int bufferLength;
		private int bufferIndex;
		private long bufferStart;

		//<constructors>
		internal ControlStack(System.IO.Stream stream)
		{
			this.innerStream = stream;
			this.bufferIndex = 0;
			// Position starts at the inner stream's current position, not at zero.
			this.bufferStart = stream.Position;
			this.readBuffer = new byte[1024];
			// The inner Read may fill fewer than 1024 bytes, so bufferLength is the count actually
			// read, and 0 at the end of the stream.
			this.bufferLength = stream.Read(this.readBuffer, 0, this.readBuffer.Length);
		}

		public override long Length
		{
			get
			{
				return this.innerStream.Length;
			}
		}

		public override long Position
		{
			get
			{
				return bufferStart + this.bufferIndex;
			}
			set
			{
				// Setting the current value leaves the block untouched.
				if (value != this.Position)
				{
					if (value == this.bufferStart)
					{
						this.bufferIndex = 0;
					}
					else if (value < this.bufferStart)
					{
						this.innerStream.Position = value;
                        this.bufferStart = this.innerStream.Position;
                        this.bufferIndex = 0;
                        this.bufferLength = innerStream.Read(this.readBuffer, 0, this.readBuffer.Length);
					}
					else if (value - this.bufferStart < this.bufferLength)
					{
						this.bufferIndex = (int)(value - this.bufferStart);
					}
					else
					{
						// This branch also catches value equal to bufferStart + bufferLength, one
						// past the block.
						this.innerStream.Position = value;
                        this.bufferStart = this.innerStream.Position;
                        this.bufferIndex = 0;
                        this.bufferLength = innerStream.Read(this.readBuffer, 0, this.readBuffer.Length);
					}
				}
			}
		}
		public override bool CanRead
		{
			get
			{
				return this.innerStream.CanRead;
			}
		}
		public override bool CanWrite
		{
			get
			{
				return this.innerStream.CanWrite;
			}
		}
		public override bool CanSeek
		{
			get
			{
				return this.innerStream.CanSeek;
			}
		}
		public override int Read(byte[] buffer, int offset, int count)
		{
			// Takes as much as the block still holds: with bufferIndex 1000, bufferLength 1024 and
			// count 50, 24 bytes come from the block and the other 26 from the inner stream.
			int bytesRead = count < this.bufferLength - this.bufferIndex ? count : this.bufferLength - this.bufferIndex;
			Array.Copy(this.readBuffer, this.bufferIndex, buffer, offset, bytesRead);
			this.bufferIndex += bytesRead;
			count -= bytesRead;
			offset += bytesRead;
			bool updateCache = false;

			if (count > 0)
			{
				// After each refill the inner stream sits just past the block, so this read
				// continues right after the cached bytes.
				bytesRead += this.innerStream.Read(buffer, offset, count);
				updateCache = true;
			}
			else if (this.bufferIndex == this.bufferLength)
			{
				// The block was used up exactly, so the inner stream is moved to the byte after it
				// before refilling.
				this.innerStream.Position = this.bufferStart + this.bufferLength;
				updateCache = true;
			}

			if (updateCache)
			{
                this.bufferStart = this.innerStream.Position;
                this.bufferIndex = 0;
                this.bufferLength = innerStream.Read(this.readBuffer, 0, this.readBuffer.Length);
			}
			return bytesRead;
		}

		public override int ReadByte()
		{
			// At the end of the stream the refill gives bufferLength 0, so each further call
			// returns -1.
			if (this.bufferIndex == this.bufferLength)
			{
				this.bufferStart += this.bufferLength;
				this.innerStream.Position = this.bufferStart;
				this.bufferIndex = 0;
				this.bufferLength = innerStream.Read(this.readBuffer, 0, this.readBuffer.Length);
			}
			if (this.bufferIndex < this.bufferLength)
			{
				return this.readBuffer[this.bufferIndex++];
			}
			return -1;
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			this.innerStream.Write(buffer, offset, count);
		}

		public override void WriteByte(byte value)
		{
			this.innerStream.WriteByte(value);
		}

		public override void SetLength(long value)
		{
			this.innerStream.SetLength(value);
		}

		public override void Flush()
		{
			this.innerStream.Flush();
		}

		public override long Seek(long offset, System.IO.SeekOrigin origin)
		{
			switch (origin)
			{
				case System.IO.SeekOrigin.Begin:
					this.Position = offset;
					break;
				case System.IO.SeekOrigin.Current:
					this.Position = this.Position + offset;
					break;
				case System.IO.SeekOrigin.End:
					// A negative offset is added to Length and a positive one subtracted, as in OptionsSet.Seek.
					this.Position = offset < 0 ? innerStream.Length + offset : innerStream.Length - offset;
					break;
			}
			return this.Position;
		}

		// Reads a line from the stream and returns the number of bytes stored.
		internal int EditIcon(byte[] line)
		{
			int count = 0;
			int value = -1;
			// Stops at a full array, at a line end or at the end of the stream, where the -1 is not
			// stored.
			while (count < line.Length && value != '\n')
			{
				value = ReadByte();
				if (value == -1)
				{
					break;
				}
				line[count] = (byte)value;
				count++;
				// A CR followed by LF stores both bytes if there is room; a lone CR also ends the
				// line. For "ab\r\nc" four bytes are stored and 'c' is left to read.
				if (value == '\r')
				{
					value = this.Peek();
					if (value == '\n')
					{
						value = ReadByte();
						// When the array filled up at the CR, the LF is still consumed but not
						// stored.
						if (count < line.Length)
						{
							line[count] = (byte)value;
							count++;
						}
					}
					else
					{
						value = '\n';
					}
				}
				if (value == '\n')
				{
					break;
				}
			}
			return count;
		}
		// Returns the next byte in a data stream without consuming the byte, or -1 if there are no more bytes.
		public override int Peek()
		{
			int toReturn = -1;
			if (this.bufferIndex < this.bufferLength)
			{
				toReturn = this.readBuffer[this.bufferIndex];
			}
			else
			{
				// The block is used up, so one byte is read from the inner stream and its position
				// restored; at the end nothing was read and nothing is restored.
				long oldPosition = innerStream.Position;
				toReturn = innerStream.ReadByte();
				if (toReturn != -1)
				{
					innerStream.Position = oldPosition;
				}
			}
			return toReturn;
		}
	}
}
