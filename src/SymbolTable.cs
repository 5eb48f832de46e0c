namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    #region StreamWrapper

    /// <summary>
    /// A stream wrapper that reads content split over several parts of a parent stream
    /// </summary>
    internal class LineAttribute : Stream
    {
        /// <summary>
        /// the parent stream
        /// </summary>
        private Stream baseStream;

        /// <summary>
        /// Indexes for object in raw FS stream, as well as original length of all of them.
        /// </summary>
        private long[] chidlren;

        /// <summary>
        /// Keeps track of the position o the object
        /// </summary>
        private int curObject;

        /// <summary>
        /// Builds a stream off of an indirect object located within the source input stream
        /// </summary>
        /// <param name="baseStream">The base.</param>
        /// <param name="indirectObject">The indirect_object.</param>
        internal LineAttribute(Stream baseStream, long[] indirectObject)
        {
            ///build object
            if (indirectObject == null)
                throw new ArgumentNullException("indirectObject");
            // An empty array is rejected because the first element is read right away as a
            // position in the base stream.
            if (indirectObject.Length == 0)
                throw new ArgumentOutOfRangeException("indirectObject");

            this.baseStream = baseStream;
            this.chidlren = indirectObject;
            this.curObject = 0;
            // The base stream is moved on construction; reads below continue from wherever the
            // base stream is at the time.
            baseStream.Position = this.chidlren[this.curObject];
        }

        /// <summary>
        /// Resets the stream to the beginning.
        /// </summary>
        internal void DisconnectFile()
        {
            this.curObject = 0;
            // Moves back to the start of the first part. Nothing else is reset.
            baseStream.Position = this.chidlren[this.curObject];
        }

        /// <summary>
        /// Gets the length of the stream in bytes.
        /// </summary>
        /// <value>The length.</value>
        public override long Length
        {
            get { return this.chidlren[2] + this.chidlren[3]; }
        }

        /// <summary>
        /// Gets a value indicating whether this stream is readable.
        /// </summary>
        /// <value><c>true</c> if readable; otherwise, <c>false</c>.</value>
        public override bool CanRead
        {
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating whether this stream is seekable.
        /// </summary>
        /// <value><c>true</c> if seekable; otherwise, <c>false</c>.</value>
        public override bool CanSeek
        {
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating whether this stream is writeable.
        /// </summary>
        /// <value><c>true</c> if writeable; otherwise, <c>false</c>.</value>
        public override bool CanWrite
        {
            get { return false; }
        }

        /// <summary>
        /// Gets or sets the position within the current stream.
        /// </summary>
        /// <value>The position.</value>
        public override long Position
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        /// <summary>
        /// When overridden in a derived class, reads a sequence of bytes from the current stream and advances the position within the stream by the number of bytes read.
        /// </summary>
        /// <param name="buffer">An array of bytes. When this method returns, the buffer contains the specified byte array with the values between offset and (offset + count - 1) replaced by the bytes read from the current source.</param>
        /// <param name="offset">The zero-based byte offset in buffer at which to begin storing the data read from the current stream.</param>
        /// <param name="count">The maximum number of bytes to be read from the current stream.</param>
        /// <returns>The total number of bytes read from the parts, or zero (0) if the end of the stream has been reached.</returns>
        public override int Read(byte[] buffer, int offset, int count)
        {
            ///read bytes
            if (this.curObject >= (this.chidlren.Length / 3))
                return 0;

            // Parts are read as groups of three values, where the first is the start offset and
            // the second the length, so this is the end offset of the current part.
            long curTotal = this.chidlren[this.curObject * 3] + this.chidlren[this.curObject * 3 + 1];
            // At most the remainder of the current part is read, so bytes past its end are never
            // returned from it.
            int countToRead = (int)Math.Min(curTotal - this.baseStream.Position, count);

            int bytesActuallyRead = this.baseStream.Read(buffer, offset, countToRead);

            offset += bytesActuallyRead;
            int totalRead = bytesActuallyRead;

            // go to next object if needed.
            if (bytesActuallyRead == countToRead && countToRead < count)
            {
                this.curObject = this.curObject + 1;
                if (this.curObject < (this.chidlren.Length / 3))
                {
                    // The base stream jumps to the next part's start, so the gap between parts is
                    // skipped.
                    this.baseStream.Position = this.chidlren[this.curObject * 3];
                    curTotal = this.chidlren[this.curObject * 3] + this.chidlren[this.curObject * 3 + 1];
                    int moreBytesToRead = (int)Math.Min(curTotal - this.baseStream.Position, count - countToRead);
                    int moreBytesActuallyRead = this.baseStream.Read(buffer, offset, moreBytesToRead);

                    totalRead += moreBytesActuallyRead;

                }
            }
            return totalRead;
        }

        /// <summary>
        /// Converts the stream into bytes
        /// </summary>
        /// <returns>The content as a byte array.</returns>
        internal byte[] FormatNetwork()
        {
            byte[] result = new byte[chidlren[2] + chidlren[3]];
            long initOffset = this.baseStream.Seek(0, SeekOrigin.Begin);
            int numRead = this.baseStream.Read(result, 0, (int)chidlren[0]);
            long curOffset = this.baseStream.Seek(chidlren[2], SeekOrigin.Begin);
            int numRead2 = this.baseStream.Read(result, (int)chidlren[2], (int)chidlren[3]);
            return result;
        }

        #region required garbage methods
        public override void Flush()
        {
        }

        public override long Seek(long offset, System.IO.SeekOrigin origin)
        {
            return 0;
        }

        public override void SetLength(long value)
        {
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
        }
        #endregion
    }

    #endregion

    /// <summary>
    /// Identifies the object as a Token and object of type INTEGER
    /// </summary>
    public class IconTree : SymbolTable
    {
        /// <summary>
        /// The value of the object.
        /// </summary>
        private long position;

        /// <summary>
        /// Used for objects that are too big for 8 bytes.
        /// </summary>
        private byte[] rawValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="IconTree"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        internal IconTree(int value)
        {
            outputAvailable = DirectoryInvoker.Integer;
            position = value;
            // Big-endian: the most significant byte comes first.
            byte[] buffer = new byte[]{(byte)((value >> 24) & 255),
                                              (byte)((value >> 16) & 255),
                                    (byte)((value >> 8) & 255),
                                   (byte)(value & 255)};
            int index = 0;
            // Leading zero bytes are skipped, but the last byte is always kept, so zero encodes as
            // one byte.
            for (; index < buffer.Length - 1; ++index)
            {
                if (buffer[index] > 0)
                    break;
            }
            // index now holds the number of bytes kept.
            index = 4 - index;
            // If the top kept byte has its high bit set, a zero byte is kept in front so the value
            // stays positive. For example 200 gives 00 00 00 C8, which keeps one byte, and since
            // C8 is above 0x7F the content becomes 00 C8. Negative values keep all four bytes.
            if (index < 4 && buffer[buffer.Length - index] > 0x7F)
            {
                ++index;
            }
            this.categoryAvailable = new byte[2 + index];
            this.categoryAvailable[0] = (byte)outputAvailable;
            // Content is at most four bytes here, so a single length byte is enough.
            this.categoryAvailable[1] = (byte)index;
            Array.Copy(buffer, buffer.Length - index, categoryAvailable, 2, index);
            sessionToken = false;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IconTree"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        internal IconTree(string value)
        {
            outputAvailable = DirectoryInvoker.Integer;
            List<byte> buffer = new List<byte>();

            // Reads hex pairs, each followed by one separator character. For example "01 FF"
            // yields 0x01 and 0xFF. Each pair must be complete, or Substring throws.
            for (int index = 0; index < value.Length; index += 3)
            {
                buffer.Add(byte.Parse(value.Substring(index, 2), System.Globalization.NumberStyles.HexNumber));
            }
            // A leading byte above 0x7F gets a zero byte in front, the same rule as in the int
            // constructor.
            if (buffer[0] > 0x7F)
            {
                buffer.Insert(0, 0x00);  // escape the first 1
            }

            byte[] octets = buffer.ToArray();
            byte[] length = this.DeleteIcon(octets.Length);
            this.categoryAvailable = new byte[1 + length.Length + octets.Length];
            this.categoryAvailable[0] = (byte)outputAvailable;
            Array.Copy(length, 0, categoryAvailable, 1, length.Length);
            Array.Copy(octets, 0, categoryAvailable, 1 + length.Length, octets.Length);
            sessionToken = false;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IconTree"/> class.
        /// </summary>
        /// <param name="values">The values.</param>
        internal IconTree(byte[] values)
        {
            // Empty input is rejected because the decoding below reads the first element.
            if (values == null || values.Length == 0)
                throw new System.ArgumentNullException("values");
            outputAvailable = DirectoryInvoker.Integer;
            if (values.Length <= 8)
            {
                // Decoding treats the first byte as the most significant. For example {0x01,
                // 0x02} gives 0x0102, which is 258.
                long value = values[0];

                for (int index = 1; index < values.Length; index++)
                {
                    value = (value * 0x100) + values[index];
                }

                position = value;
            }
            else
            {
                // Values longer than eight bytes do not fit a long. They are kept as bytes, and
                // the numeric value stays 0.
                rawValue = values;
            }

            // Create a data block
            byte[] length = this.DeleteIcon(values.Length);
            this.categoryAvailable = new byte[1 + length.Length + values.Length];
            this.categoryAvailable[0] = (byte)outputAvailable;
            Array.Copy(length, 0, this.categoryAvailable, 1, length.Length);
            Array.Copy(values, 0, this.categoryAvailable, 1 + length.Length, values.Length);
            sessionToken = false;
        }

        /// <summary>
        /// Gets the backing long of this token.
        /// </summary>
        /// <value>The long value of this token.</value>
        public long DisablePage
        {
            get
            {
                return position;
            }
        }

        /// <summary>
        /// Gets the backing <see cref="T:System.Byte[]"/> of this token or null if it is held as a number.
        /// </summary>
        /// <value>The <see cref="T:System.Byte[]"/> with the byte[] value of this token.</value>
        public byte[] FormatTreeNode
        {
            get
            {
                return this.rawValue;
            }
        }

        /// <summary>
        /// Gets the encoded length of this token.
        /// </summary>
        /// <returns>The <see cref="int"/> length of the content.</returns>
        internal override int ShowToolbox()
        {
            return this.categoryAvailable.Length;
        }
        /// <summary>
        /// Returns a decoded string representation of the encoded value of this token.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that represents this instance.</returns>
        public override string ToString()
        {
            // Numbers print in decimal; byte values print as three characters per byte.
            return (this.rawValue != null) ? ConfigOptions.BuildAssembly(this.rawValue).Substring(0, this.rawValue.Length * 3) : this.position.ToString();
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object"/> to compare with the current <see cref="T:System.Object"/>.</param>
        /// <returns>
        /// true if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>; otherwise, false.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public override bool Equals(object obj)
        {
            bool result = false;

            IconTree other = obj as IconTree;

            if (other != null)
            {
                // Object equals
                if (this.rawValue == null)
                {
                    result = (this.position == other.DisablePage);
                }
                else if ((other.FormatTreeNode != null) && (other.FormatTreeNode.Length == this.rawValue.Length))
                {
                    result = true;
                    for (int count = 0; count < this.rawValue.Length; count++)
                    {
                        if (this.rawValue[count] != other.FormatTreeNode[count])
                        {
                            result = false;
                            break;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Serves as a hash function for this token.
        /// </summary>
        /// <returns>A hash code for the current token.</returns>
        public override int GetHashCode()
        {
            if (this.rawValue == null)
            {
                return this.position.GetHashCode();
            }
            else
            {
                int hash = 17;
                foreach (byte b in this.rawValue)
                {
                    hash = (hash * 31) + b;
                }
                return hash;
            }
        }
    }



    /// <summary>
    /// Base class for all token types
    /// </summary>
    public abstract class SymbolTable : IComparer<SymbolTable>
    {
        /// <summary>
        /// Indicates if the structure is new and needs to have its raw value written.
        /// </summary>
        protected bool sessionToken;

        /// <summary>
        /// The type of this token
        /// </summary>
        protected DirectoryInvoker outputAvailable;

        /// <summary>
        /// The encoded values within this class
        /// </summary>
        protected byte[] categoryAvailable;

        /// <summary>
        /// Initializes a new instance of the <see cref="SymbolTable"/> class.
        /// </summary>
        internal SymbolTable()
        {
        }

        /// <summary>
        /// Gets the type of the returned information
        /// </summary>
        public DirectoryInvoker Reduce
        {
            get
            {
                return this.outputAvailable;
            }
        }

        /// <summary>
        /// Writes the object to the output stream.
        /// </summary>
        /// <param name="output">The stream to write the object to.</param>
        internal virtual void AttachToolbar(Stream output)
        {
            ///Build the object if the method wasn't written with the proper constructor
            if (sessionToken)
            {
                PublishTreeNode();
            }
            output.Write(this.categoryAvailable, 0, this.categoryAvailable.Length);
        }

        /// <summary>
        /// Gets the length of this token as it is written by AttachToolbar.
        /// </summary>
        /// <returns>An integer value representing the length (in bytes) that a token occupies.</returns>
        internal virtual int ShowToolbox()
        {
            return 0;
        }

        /// <summary>
        /// Gets the value of this token in its encoded form.
        /// </summary>
        /// <returns>A <see cref="T:Byte[]" /> containing the encoded value of this token.</returns>
        internal byte[] EnablePage()
        {
            // Unlike AttachToolbar, this clears the flag, so the rebuild happens only once.
            if (sessionToken)
            {
                // The returned array is the stored one, not a copy, so changing it changes what
                // gets written.
                this.PublishTreeNode();
                sessionToken = false;
            }
            return categoryAvailable;
        }

        /// <summary>
        /// Empty method used to build a token object from string values.
        /// </summary>
        protected virtual void PublishTreeNode()
        {
        }


        /// <summary>
        /// Builds the length encoding for the token.
        /// </summary>
        /// <param name="length">The length.</param>
        /// <returns>Byte array representing the encoded length</returns>
        protected byte[] DeleteIcon(int length)
        {
            // Lengths up to 0x7F take one byte. Longer ones take 0x80 plus a count, followed by
            // that many length bytes, most significant first. For example 300 gives 82 01 2C.
            byte[] result = null;

            if (length <= 0x7F)
            {
                result = new byte[] { (byte)length };
            }
            else if (length <= 0xFF)
            {
                result = new byte[] { 0x81, (byte)(length) };
            }
            else if (length <= 0xFFFF)
            {
                result = new byte[] { 0x82, (byte)(length / 0x100), (byte)(length % 256) };
            }
            else if (length <= 0xFFFFFF)
            {
                result = new byte[] { 0x83, (byte)(length / 0x10000), (byte)((length - (byte)(length / 0x10000) * 0x10000) / 256), (byte)(length % 0x10000) };
            }
            else
            {
                // Lengths above 0xFFFFFF cannot be encoded here and throw.
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(57219));
            }

            return result;
        }

        /// <summary>
        /// Perform a comparison on object type
        /// </summary>
        /// <param name="x">left comparison.</param>
        /// <param name="y">right comparison.</param>
        /// <returns>1 if x > y, -1 if x < y, 0 if x = y</returns>
        public int Compare(SymbolTable x, SymbolTable y)
        {
            // Tokens are ordered by their type tag alone; two tokens with the same tag compare
            // equal whatever their content.
            if (x.outputAvailable > y.outputAvailable)
            {
                return 1;
            }
            else if (x.outputAvailable < y.outputAvailable)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }
    }
}
