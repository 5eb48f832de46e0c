using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Entry that also carries its own read-only list of child entries.
    /// </summary>
    public class ActionSite : BitmapSerializer
    {
        #region Fields
        private MenuType children;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ActionSite"/> class.
        /// </summary>
        internal ActionSite(OutlineStream document, string info, List<BitmapSerializer> children)
            : base(document, info)
        {
            // The list is wrapped, not copied, so later changes to it show through the wrapper.
            this.children = new MenuType(children);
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
                return this.children;
            }
        }
        #endregion
    }
}
