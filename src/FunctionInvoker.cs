using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// <p>
    /// This exception is thrown by PDFXplorer components to indicate that an error has occurred.
    /// </p>
    /// </summary>    
    public class FunctionInvoker : DeviceInfo
    {
        /// <summary>
        /// Only this assembly can create it; callers can also catch it as DeviceInfo.
        /// </summary>
        internal FunctionInvoker(string message) : this(message, null) { }

        internal FunctionInvoker(string message, Exception innerException) : base(message, innerException) { }
    }
}
