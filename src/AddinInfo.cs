namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// Identifies the object as a Token and object of type BIT_STRING
    /// </summary>
    public class AddinInfo : SymbolTable
    {
        /// <summary>
        /// The packed bits of the object.
        /// </summary>
        private byte[] bits;

        /// <summary>
        /// Initializes a new instance of the <see cref="AddinInfo"/> class from a string of '0' and '1' characters.
        /// </summary>
        /// <param name="value">The bits as characters.</param>
        internal AddinInfo(string value)
        {
            // The string may be empty; no bytes are read from it before this check.
            if (value == null)
                throw new System.ArgumentNullException("value");

            outputAvailable = DirectoryInvoker.BitString;
            List<byte> buffer = new List<byte>();
            byte current = 0;
            int bitIndex = 8;
            int contentLength;
            byte[] prefix;

            // Bits are packed most significant first, eight per byte. For example "101" packs to
            // the single byte 0xA0.
            for (int index = 0; index < value.Length; index++)
            {
                // bitIndex counts down from 8, so a character at bitIndex 7 sets the top bit of
                // the current byte.
                bitIndex -= 1;
                if (value[index] == '1')
                {
                    current |= (byte)(1 << bitIndex);
                }
                // A full byte is flushed, and the next character starts a fresh byte.
                if (bitIndex == 0)
                {
                    buffer.Add(current);
                    current = 0;
                    bitIndex = 8;
                }
            }
            if (bitIndex < 8)
            {
                buffer.Add(current);
            }

            this.bits = buffer.ToArray();
            // tag + unused bits count + content
            contentLength = 1 + this.bits.Length + 1;
            // The length covers the extra count byte plus the packed bytes, not the tag or the
            // prefix itself.
            prefix = DeleteIcon(this.bits.Length + 1);
            contentLength += prefix.Length;
            categoryAvailable = new byte[contentLength];
            // Layout is tag, length prefix, the bitIndex byte, then the packed bits.
            categoryAvailable[0] = (byte)outputAvailable;
            Array.Copy(prefix, 0, categoryAvailable, 1, prefix.Length);
            categoryAvailable[1 + prefix.Length] = (byte)(bitIndex % 8);
            Array.Copy(this.bits, 0, categoryAvailable, 1 + prefix.Length + 1, this.bits.Length);
            sessionToken = false;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AddinInfo"/> class from its encoded content.
        /// </summary>
        /// <param name="values">The content bytes.</param>
        internal AddinInfo(byte[] values)
        {
            outputAvailable = DirectoryInvoker.BitString;
            // Tag byte plus content; the prefix length is added once it is known.
            int contentLength = 1 + values.Length;
            byte[] prefix = DeleteIcon(values.Length);
            contentLength += prefix.Length;
            categoryAvailable = new byte[contentLength];
            categoryAvailable[0] = (byte)outputAvailable;
            Array.Copy(prefix, 0, categoryAvailable, 1, prefix.Length);
            Array.Copy(values, 0, categoryAvailable, 1 + prefix.Length, values.Length);
            sessionToken = false;
            this.bits = new byte[Math.Max(values.Length - 1, 0)];
            Array.Copy(values, values.Length - this.bits.Length, this.bits, 0, this.bits.Length);
        }

        /// <summary>
        /// Gets the content bytes of this bit string.
        /// </summary>
        public byte[] FormatTreeNode
        {
            get
            {
                return bits;
            }
        }

        /// <summary>
        /// Gets the encoded length of the token.
        /// </summary>
        /// <returns>The length in bytes.</returns>
        internal override int ShowToolbox()
        {
            return categoryAvailable.Length;
        }

        /// <summary>
        /// Returns the bits as a string of '0' and '1' characters.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that represents this instance.</returns>
        public override string ToString()
        {
            // Every byte prints all eight bits, so any padding bits in the last byte show up as
            // trailing characters.
            StringBuilder builder = new StringBuilder();
            for (int index = 0; index < bits.Length; index++)
            {
                byte current = bits[index];
                for (int bit = 7; bit >= 0; bit--)
                {
                    builder.Append((current >> bit) & 1);
                }
            }
            return builder.ToString();
        }
    }

    /// <summary>
    /// Identifies the object as a Token and object of type BOOLEAN
    /// </summary>
    internal class FunctionFactory : SymbolTable
    {
        /// <summary>
        /// The value of the object.
        /// </summary>
        private bool value;

        /// <summary>
        /// Initializes a new instance of the <see cref="FunctionFactory"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        internal FunctionFactory(bool value)
        {
            outputAvailable = DirectoryInvoker.Boolean;
            this.value = value;
            categoryAvailable = new byte[3];
            categoryAvailable[0] = (byte)outputAvailable;
            categoryAvailable[1] = 1;
            // True is written as 0xFF and false as 0x00.
            categoryAvailable[2] = (byte)(value ? 0xFF : 0x00);
            sessionToken = false;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FunctionFactory"/> class from its encoded content.
        /// </summary>
        /// <param name="values">The content bytes.</param>
        internal FunctionFactory(byte[] values)
        {
            outputAvailable = DirectoryInvoker.Boolean;
            // Only 0xFF reads as true; any other byte, including 0x01, reads as false. Re-encoding
            // below therefore always writes 0x00 or 0xFF.
            this.value = values[0] == 0xFF;
            categoryAvailable = new byte[3];
            categoryAvailable[0] = (byte)outputAvailable;
            categoryAvailable[1] = 1;
            categoryAvailable[2] = (byte)(this.value ? 0xFF : 0x00);
            sessionToken = false;
        }

        /// <summary>
        /// Gets the value of this token.
        /// </summary>
        public bool FormatTreeNode
        {
            get
            {
                return value;
            }
        }

        /// <summary>
        /// Gets the encoded length of the token.
        /// </summary>
        /// <returns>The length in bytes.</returns>
        internal override int ShowToolbox()
        {
            // Fixed size, matching the three-byte array built in both constructors.
            return 3;
        }

        /// <summary>
        /// Returns the value as a string.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that represents this instance.</returns>
        public override string ToString()
        {
            return value.ToString();
        }
    }
}
