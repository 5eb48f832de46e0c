using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// <p>
    /// This exception is thrown by PDFXplorer components to indicate that an error has occurred 
    /// during the loading, saving, or to a different extent while working with PDF documents.
    /// </p>
    /// </summary>    
    public class TextFileFactory : DeviceInfo
    {
        /// <summary>
        /// Chains to the two-argument constructor with a null cause, so InnerException stays null.
        /// </summary>
        internal TextFileFactory(string message) : this(message, null) { }

        internal TextFileFactory(string message, Exception innerException) : base(message, innerException) { }
    }
}
