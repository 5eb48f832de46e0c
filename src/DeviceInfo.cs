using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// <p>
    /// This exception is thrown by various PDFXplorer components to indicate that an error has occurred 
    /// during the loading, saving, or to a different extent while working with PDF documents.
    /// </p>
    /// </summary>    
    public class DeviceInfo : ApplicationException
    {
        /// <summary>
        /// Both constructors are internal, so only this assembly can raise it; this one leaves
        /// InnerException null.
        /// </summary>
        internal DeviceInfo(string message) : this(message, null) { }

        internal DeviceInfo(string message, Exception innerException) : base(message, innerException) { }
    }

}
