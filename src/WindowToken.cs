using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Binds one document object to visitors and starts a walk over it.
    /// </summary>
    public class WindowToken
    {
        #region Fields
        private PackageResolver documentObject;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="WindowToken"/> class.
        /// </summary>
        /// <param name="document">The visitor.</param>
        public WindowToken(PackageResolver document)
        {
            if (document == null)
            {
                throw new ArgumentNullException(ToolboxStream.ListImage(39951));
            }

            this.documentObject = document;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Updates the pdf doc.
        /// </summary>
        /// <param name="visitor">The current PDF doc.</param>
        public void ListImage(GroupInvoker visitor)
        {
            // The document must be set before EnablePage, which reads it right away.
            visitor.ExtractActivator = this.documentObject;
            visitor.EnablePage();
        }
        #endregion
    }
}
