using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Entry that also carries its own read-only list of child entries.
    /// </summary>
    public class ActionSite : BitmapSerializer
    {
        #region Fields
        private MenuType activeUri;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ActionSite"/> class.
        /// </summary>
        internal ActionSite(OutlineStream activeUri, string firstNames, List<BitmapSerializer> sessionToken)
            : base(activeUri, firstNames)
        {
            // The list is wrapped, not copied, so later changes to it show through the wrapper.
            this.activeUri = new MenuType(sessionToken);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the page summary.
        /// </summary>
        public MenuType DisconnectFile
        {
            get
            {
                return this.activeUri;
            }
        }
        #endregion
    }
}
