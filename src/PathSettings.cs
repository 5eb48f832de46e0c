using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// <p>
    /// This exception is thrown by various PDFXplorer components to indicate that an error has occurred 
    /// during the loading, saving, or to a different extent while working with PDF documents.
    /// </p>
    /// </summary>    
    public class PathSettings : DeviceInfo
    {
        /// <summary>
        /// Public, but the cause-taking form is internal: outside code can create it only without a
        /// cause.
        /// </summary>
        public PathSettings(string message) : this(message, null) { }

        internal PathSettings(string message, Exception innerException) : base(message, innerException) { }
    }
}
