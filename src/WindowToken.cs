using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Binds one document object to visitors and starts a walk over it.
    /// </summary>
    public class WindowToken
    {
        #region Fields
        private PackageResolver activeUri;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="WindowToken"/> class.
        /// </summary>
        /// <param name="activeUri">The visitor.</param>
        public WindowToken(PackageResolver activeUri)
        {
            if (activeUri == null)
            {
                throw new ArgumentNullException(ToolboxStream.ListImage(39951));
            }

            this.activeUri = activeUri;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Updates the pdf doc.
        /// </summary>
        /// <param name="activeUri">The current PDF doc.</param>
        public void ListImage(GroupInvoker activeUri)
        {
            // The document must be set before EnablePage, which reads it right away.
            activeUri.ExtractActivator = this.activeUri;
            activeUri.EnablePage();
        }
        #endregion
    }
}
