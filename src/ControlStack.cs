using System;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Read-buffered wrapper: childContainer holds addressHandle bytes read from the inner stream
	/// at fontCollection, and namesAvailable is the read index inside them.
	/// </summary>
	internal class ControlStack : ActivityResolver
	{
		private System.IO.Stream urlAvailable;
		private byte[] childContainer;
		private int addressHandle;
		private int namesAvailable;
		private long fontCollection;

		//<constructors>
		internal ControlStack(System.IO.Stream activeUri)
		{
			this.urlAvailable = activeUri;
			this.namesAvailable = 0;
			// Both the constructor and refills read from the inner stream's position, so it needs
			// to be positioned before wrapping.
			this.fontCollection = activeUri.Position;
			this.childContainer = new byte[1024];
			this.addressHandle = activeUri.Read(this.childContainer, 0, this.childContainer.Length);
		}

		public override long Length
		{
			get
			{
				return this.urlAvailable.Length;
			}
		}

		public override long Position
		{
			get
			{
				return fontCollection + this.namesAvailable;
			}
			set
			{
				if (value != this.Position)
				{
					// Positions inside the loaded buffer only move the index; all others seek the
					// inner stream and refill the buffer.
					if (value == this.fontCollection)
					{
						this.namesAvailable = 0;
					}
					else if (value < this.fontCollection)
					{
						this.urlAvailable.Position = value;
                        this.fontCollection = this.urlAvailable.Position;
                        this.namesAvailable = 0;
                        this.addressHandle = urlAvailable.Read(this.childContainer, 0, this.childContainer.Length);
					}
					else if (value - this.fontCollection < this.addressHandle)
					{
						this.namesAvailable = (int)(value - this.fontCollection);
					}
					else
					{
						this.urlAvailable.Position = value;
                        this.fontCollection = this.urlAvailable.Position;
                        this.namesAvailable = 0;
                        this.addressHandle = urlAvailable.Read(this.childContainer, 0, this.childContainer.Length);
					}
				}
			}
		}
		public override bool CanRead
		{
			get
			{
				return this.urlAvailable.CanRead;
			}
		}
		public override bool CanWrite
		{
			get
			{
				return this.urlAvailable.CanWrite;
			}
		}
		public override bool CanSeek
		{
			get
			{
				return this.urlAvailable.CanSeek;
			}
		}
		public override int Read(byte[] buffer, int offset, int count)
		{
			// Serves first from the buffer, then reads the rest straight from the inner stream,
			// which makes the buffer refill at the new inner position.
			int bytesRead = count < this.addressHandle - this.namesAvailable ? count : this.addressHandle - this.namesAvailable;
			Array.Copy(this.childContainer, this.namesAvailable, buffer, offset, bytesRead);
			this.namesAvailable += bytesRead;
			count -= bytesRead;
			offset += bytesRead;
			bool updateCache = false;

			if (count > 0)
			{
				bytesRead += this.urlAvailable.Read(buffer, offset, count);
				updateCache = true;
			}
			else if (this.namesAvailable == this.addressHandle)
			{
				// A fully used buffer is refilled from the byte right after it, so the next Read
				// starts with fresh data.
				this.urlAvailable.Position = this.fontCollection + this.addressHandle;
				updateCache = true;
			}

			if (updateCache)
			{
                this.fontCollection = this.urlAvailable.Position;
                this.namesAvailable = 0;
                this.addressHandle = urlAvailable.Read(this.childContainer, 0, this.childContainer.Length);
			}
			return bytesRead;
		}

		public override int ReadByte()
		{
			if (this.namesAvailable == this.addressHandle)
			{
				// When the buffer is used up, the base moves past it and the next 1024 bytes are
				// loaded; an empty refill gives -1.
				this.fontCollection += this.addressHandle;
				this.urlAvailable.Position = this.fontCollection;
				this.namesAvailable = 0;
				this.addressHandle = urlAvailable.Read(this.childContainer, 0, this.childContainer.Length);
			}
			if (this.namesAvailable < this.addressHandle)
			{
				return this.childContainer[this.namesAvailable++];
			}
			return -1;
		}

		/// <summary>
		/// Writes go straight to the inner stream at its own position and do not touch the buffer,
		/// so buffered bytes can go stale.
		/// </summary>
		public override void Write(byte[] buffer, int offset, int count)
		{
			this.urlAvailable.Write(buffer, offset, count);
		}

		public override void WriteByte(byte value)
		{
			this.urlAvailable.WriteByte(value);
		}

		public override void SetLength(long value)
		{
			this.urlAvailable.SetLength(value);
		}

		public override void Flush()
		{
			this.urlAvailable.Flush();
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
					this.Position = offset < 0 ? urlAvailable.Length + offset : urlAvailable.Length - offset;
					break;
			}
			return this.Position;
		}

		// Reads a line from the stream and returns the number of bytes stored.
		internal int EditIcon(byte[] activeUri)
		{
			int count = 0;
			int value = -1;
			// Stops at a full array, at a line end or at the end of the stream, where the -1 is not
			// stored.
			while (count < activeUri.Length && value != '\n')
			{
				value = ReadByte();
				if (value == -1)
				{
					break;
				}
				activeUri[count] = (byte)value;
				count++;
				if (value == '\r')
				{
					value = this.Peek();
					if (value == '\n')
					{
						value = ReadByte();
						if (count < activeUri.Length)
						{
							activeUri[count] = (byte)value;
							count++;
						}
					}
					else
					{
						// A lone '\r' ends the line just like '\n'.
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
			if (this.namesAvailable < this.addressHandle)
			{
				toReturn = this.childContainer[this.namesAvailable];
			}
			else
			{
				long oldPosition = urlAvailable.Position;
				toReturn = urlAvailable.ReadByte();
				// The inner position is restored only if a byte was read; at the end of the stream
				// it is left where it is.
				if (toReturn != -1)
				{
					urlAvailable.Position = oldPosition;
				}
			}
			return toReturn;
		}
	}
}
