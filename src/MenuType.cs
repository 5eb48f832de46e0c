using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Read-only view over the given list; callers cannot add or remove items through it.
    /// </summary>
    public class MenuType : ReadOnlyCollection<BitmapSerializer>
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="MenuType"/> class.
        /// </summary>
        /// <param name="activeUri">The list.</param>
        internal MenuType(List<BitmapSerializer> activeUri)
            : base(activeUri)
        {
        }
        #endregion
    }
}
