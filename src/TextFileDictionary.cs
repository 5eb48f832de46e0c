namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.Text;


    /// <summary>
    /// Identifies the object as a Token holding an ASCII string
    /// </summary>
    internal class TextFileDictionary : SymbolTable
    {
        /// <summary>
        /// The string representation of the current object.
        /// </summary>
        private string BitmapStream;

        /// <summary>
        /// Initializes a new instance of the <see cref="TextFileDictionary"/> class with the specified string value.
        /// </summary>
        /// <param name="value">A <see cref="T:System.String"/> representing the name.</param>
        internal TextFileDictionary(string value)
        {
            ///Checks the value and encodes it
            if (value == null)
                throw new System.ArgumentNullException("value");

            // The tag must be set before PublishTreeNode, which writes it as the first byte.
            outputAvailable = DirectoryInvoker.PrintableString;
            BitmapStream = value;
            /// encode the string, then stream content
            PublishTreeNode();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TextFileDictionary"/> class with the specified byte[] value.
        /// </summary>
        /// <param name="values">An array of character token values.</param>
        /// <remarks>Use this method to rebuild the original token when parsing a file.  
        /// This constructor can be used to build new names with a byte[], but the values are not checked.
        /// </remarks>
        internal TextFileDictionary(byte[] values)
        {
            outputAvailable = DirectoryInvoker.PrintableString;
            if (values == null || values.Length == 0)
            {
                // A null or empty array yields an empty string, which encodes as tag plus a zero
                // length byte.
                BitmapStream = "";
            }
            else
            {
                // ASCII decoding maps bytes above 0x7F to '?', so such input does not round-trip.
                BitmapStream = Encoding.ASCII.GetString(values);
            }

            ///encode the string, then stream content
            PublishTreeNode();
        }

        /// <summary>
        /// Gets the string value of the current name.
        /// </summary>
        /// <value>The string with the value of the current name.</value>
        public string FormatTreeNode
        {
            get
            {
                return BitmapStream;
            }
        }

        /// <summary>
        /// Sets up the token when it is built from a string value
        /// </summary>
        protected override void PublishTreeNode()
        {
            // Characters outside ASCII become '?' here, one byte each, so the byte count equals
            // the string length.
            byte[] stringChars = Encoding.ASCII.GetBytes(BitmapStream);
            int contentLength = 1 + stringChars.Length;   //prefix +  string length in bytes
            byte[] prefix = this.DeleteIcon(stringChars.Length);

            contentLength += prefix.Length;
            this.categoryAvailable = new byte[contentLength];

            this.categoryAvailable[0] = (byte)outputAvailable;
            Array.Copy(prefix, 0, this.categoryAvailable, 1, prefix.Length);
            Array.Copy(stringChars, 0, this.categoryAvailable, 1 + prefix.Length, stringChars.Length);
            sessionToken = false;
        }

        /// <summary>
        /// Returns the encoded length of the name (tag and length prefix included)
        /// </summary>
        /// <returns>
        /// The length of an encoded name
        /// </returns>
        internal override int ShowToolbox()
        {
            return categoryAvailable.Length;
        }

        /// <summary>
        /// Gets the string value of this name.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that represents this instance.</returns>
        public override string ToString()
        {
            return BitmapStream;
        }
    }
}
