using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Base for the crypt filters. The defaults do nothing or return null, so a subclass has to
    /// override every operation it supports.
    /// </summary>
    public abstract class ImageList
    {
        protected byte[] addressHandle;

        public ImageList()
        {
        }

        /// <summary>
        /// Holds the derived key material that subclasses use through addressHandle. The property
        /// does not check or copy the value it is given.
        /// </summary>
        internal byte[] ListPciture
        {
            get { return addressHandle; }
            set { addressHandle = value; }
        }

        internal virtual void ReplaceOptions()
        {
        }

        // Buffer
        internal virtual byte[] CloseXmlFile(byte[] activeUri, int firstNames, int sessionToken)
        {
            return null;
        }

        internal virtual byte[] FreeSolution(byte[] activeUri, int firstNames, int sessionToken)
        {
            return null;
        }

        internal virtual void TestRegistry(int activeUri, int firstNames)
        {
        }

        internal virtual void ReduceVector(byte[] activeUri, int firstNames, int sessionToken, System.IO.Stream outputAvailable)
        {
            // The default chunked write copies bytes unchanged, so a filter that does not override
            // it leaves data as plaintext.
            outputAvailable.Write(activeUri, firstNames, sessionToken);
        }

        internal virtual void OrderEditor(System.IO.Stream activeUri)
        {
        }

        internal virtual void EnableActivity(System.IO.Stream activeUri, System.IO.Stream firstNames, int sessionToken, int outputAvailable)
        {
        }

        /// <summary>
        /// A null return means this filter has no stream transform, and callers have to handle
        /// that.
        /// </summary>
        internal virtual System.IO.Stream CloseXmlFile(System.IO.Stream activeUri, int firstNames, int sessionToken)
        {
            return null;
        }

        internal virtual System.IO.Stream FreeSolution(System.IO.Stream activeUri, int firstNames, int sessionToken)
        {
            return null;
        }

        /// <summary>
        /// A null return means the filter contributes no encryption dictionary.
        /// </summary>
        internal virtual XmlFile ReduceMenuItem()
        {
            return null;
        }
    }
}
