/*
 * Holds object identifier strings in dotted decimal form as internal constants, grouped by the
 * comments above each block. The class carries no state, and its public constructor does nothing.
 */
#region Using Directives


#endregion

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// This class contains the Crypto ObjectIdentifier.
    /// </summary>
    internal class GroupFactory
    {
        //Pkcs7.
        internal const string ModelAvailable = "1.2.840.113549.1.7.1";
        /// <summary>
        /// Being const, these values are copied into each call site at compile time, so a change
        /// takes effect only once the code that uses them is rebuilt.
        /// </summary>
        internal const string ObjectAvailable = "1.2.840.113549.1.7.2";
        internal const string CertificateAvailable = "1.2.840.113549.1.7.3";
        //Hashes.
        internal const string LineAvailable = "1.3.14.3.2.26";
        internal const string LineAttribute = "2.16.840.1.101.3.4.2.1";
        internal const string LineTableEditorAttribute = "2.16.840.1.101.3.4.2.2";
        internal const string PositionAvailable = "2.16.840.1.101.3.4.2.3";
        internal const string optionsInitialized = "1.3.36.3.2.1";
        internal const string ProcessCollection = "2.16.840.1.101.3.4.1.2";
        //Pkcs9.
        internal const string ProjectIcon = "1.2.840.113549.1.9.3";
        internal const string categoryAvailable = "1.2.840.113549.1.9.4";
        internal const string DomainTable = "1.2.840.113549.1.9.16.2.47";
        internal const string ProcessBuilder = "1.2.840.113549.1.9.16.2.14";
        internal const string ObjectProcess = "1.2.840.113549.1.9.16.2.15";
        //Extensions.
        internal const string EnableSplit = "1.3.6.1.5.5.7.1.1";
        internal const string OutputEngine = "2.5.29.31";
        internal const string LineType = "1.2.840.113583.1.1.8";

        /// <summary>
        /// No instance is needed: the constants are reached through the type name.
        /// </summary>
        public GroupFactory()
        {
        }
    }
}
