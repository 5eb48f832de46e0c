/*
 * Declares a base type whose virtual methods come in overload pairs: a seven-argument form taking
 * three byte arrays and a six-argument form taking two. ConnectPage also has both shapes with an
 * int array as its first argument. Most of these methods throw NotSupportedException, so for those
 * a caller reaches working code only through a subclass that overrides the exact overload it
 * calls.
 */
using System;
using System.Xml.Serialization;
using System.Windows;
using System.Xml.XPath;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer {
    /// <summary>
    /// Holds no fields, so overrides share no state through this base.
    /// </summary>
    class ResourceContext {
        /// <summary>
        /// Overriding one ConnectPage overload leaves the other three throwing. Overload resolution
        /// picks by argument types: an int[] first argument with an int fourth selects the
        /// six-argument int[] form below.
        /// </summary>
        internal virtual void ConnectPage(int[] activeUri, int firstNames, int sessionToken, int[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet) {
            throw new NotSupportedException();
        }

        internal virtual void ConnectPage(int[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject) {
            throw new NotSupportedException();
        }

        internal virtual void ConnectPage(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet) {
            throw new NotSupportedException();
        }

        internal virtual void ConnectPage(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject) {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The base is virtual rather than abstract, so calling it without an override compiles and
        /// fails only at runtime.
        /// </summary>
        internal virtual void ListImage(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet) {
            throw new NotSupportedException();
        }

        internal virtual void ListImage(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject) {
            throw new NotSupportedException();
        }

        internal virtual void AllocateDockingPane(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet) {
            throw new NotSupportedException();
        }

        internal virtual void AllocateDockingPane(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject) {
            throw new NotSupportedException();
        }

        internal virtual void DisconnectFile(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet) {
            throw new NotSupportedException();
        }

        internal virtual void DisconnectFile(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject) {

        }
    }
}
