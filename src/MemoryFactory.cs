using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// <p>
    /// This exception is thrown by PDFXplorer components to indicate that an error has occurred.
    /// </p>
    /// </summary>    
    public class MemoryFactory : DeviceInfo
    {
        /// <summary>
        /// Unlike its base, both constructors are public, so any assembly can raise it.
        /// </summary>
        public MemoryFactory(string message) : this(message, null) { }

        public MemoryFactory(string message, Exception innerException) : base(message, innerException) { }
    }
}
