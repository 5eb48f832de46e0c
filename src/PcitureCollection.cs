namespace IXVAVIK.Applications.PDFXplorer
{
    using System;


    /// <summary>
    /// Identifies a tagged token.
    /// </summary>
    public class PcitureCollection : CommandTree
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PcitureCollection"/> class.
        /// </summary>
        internal PcitureCollection(int pdfNum, bool IsOctal = true)
        {
            // With IsOctal the tag is 0xA0 plus the number. For example pdfNum 3 gives 0xA3, and
            // without the flag the number itself is the tag.
            outputAvailable = (DirectoryInvoker)(IsOctal ? 0xA0 + pdfNum : pdfNum);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PcitureCollection"/> class to an empty value.
        /// </summary>
        internal PcitureCollection()
            : this(0)
        { }


        /// <summary>
        /// Gets the order of this numeric.
        /// </summary>
        /// <value>Order of this numeric.</value>
        internal int OrderStream
        {
            get
            {
                // The low four bits of the tag give back the number. For example 0xA3 gives 3.
                return (int)Reduce & 0x0F;
            }
        }
    }


    /// <summary>
    /// Identifies the object as a Token and object of type IND_OBJ
    /// </summary>
    public class ProcessList : SymbolTable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessList"/> class.
        /// </summary>
        /// <param name="values">The values.</param>
        internal ProcessList(byte[] values)
        {
            // Only the low four bits of the first byte become the type; the whole array, first
            // byte included, is kept as the content.
            outputAvailable = (DirectoryInvoker)(values[0] & 0x0F);
            categoryAvailable = new byte[values.Length];
            Array.Copy(values, 0, categoryAvailable, 0, values.Length);
            sessionToken = false;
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
        /// Gets the content of this indirect reference as a byte array.
        /// </summary>
        /// <value>The <see cref="byte"/> array representing the encoded object number and generation.</value>
        public byte[] FormatTreeNode
        {
            get
            {
                return this.categoryAvailable;
            }
        }

        /// <summary>
        /// Gets the binary content of this indirect reference starting at the object number, not the object id.
        /// </summary>
        /// <returns>A copy of the binary content without the id encoded as a byte array.</returns>
        internal byte[] BuildSymbol()
        {
            int skip = 1;
            // A first byte above 0x0F carries, in its low four bits, a count of further bytes to
            // skip. For example 0x12 skips three bytes in total.
            if (categoryAvailable[0] > 0x0F)
            {
                int length = categoryAvailable[0] & 0x0F;
                skip += length;
            }

            // Returns a new array, so callers can change the result without touching the stored
            // content.
            byte[] result = new byte[categoryAvailable.Length - skip];
            Buffer.BlockCopy(categoryAvailable, skip, result, 0, result.Length);
            return result;
        }
    }


}
