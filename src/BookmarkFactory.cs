using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// <p>
    /// This exception is thrown by PDFXplorer components to indicate that an error has occurred.
    /// </p>
    /// </summary>    
    public class BookmarkFactory : DeviceInfo
    {
        internal BookmarkFactory(string message) : this(message, null) { }

        /// <summary>
        /// The cause is passed up the chain and becomes InnerException; null is allowed.
        /// </summary>
        internal BookmarkFactory(string message, Exception innerException) : base(message, innerException) { }
    }
}
