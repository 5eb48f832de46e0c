namespace IXVAVIK.Applications.PDFXplorer
{
    using System;


    /// <summary>
    /// Class that represents the object as a Token and object of type ARRAY
    /// </summary>
    public class DockingPaneStream : SymbolTable
    {
        /// <summary>
        /// Creates an array symbol with nothing in it.
        /// </summary>
        internal DockingPaneStream()
        {
            // An array is written as its tag byte alone. Its members are not part of this token.
            outputAvailable = DirectoryInvoker.FormatNull;
            categoryAvailable = new byte[1];
            categoryAvailable[0] = (byte)outputAvailable;
            sessionToken = false;
        }

        /// <summary>
        /// Gets the content length of the symbol in bytes
        /// </summary>
        /// <returns>Content length of the symbol in bytes</returns>
        internal override int ShowToolbox()
        {
            // Matches the one-byte content built in the constructor.
            return 1;
        }

        /// <summary>
        /// Gets a <see cref="T:System.String"/> that represents the array.
        /// </summary>
        /// <returns>The string representation of this array.</returns>
        public override string ToString()
        {
            return "[Pdf Array]";
        }
    }
}
