namespace IXVAVIK.Applications.PDFXplorer
{
    using System;

    /// <summary>
    /// PackageScope
    /// </summary>
    internal partial class PackageScope : ToolboxScope
    {
        private Int32 uriCollection;

        #region Internal Properties

        internal Int32 CloseQueue
        {
            get
            {
                return this.uriCollection;
            }

            set
            {
                this.uriCollection = value;
            }
        }

        #endregion Internal Properties

        #region Internal Methods

        internal virtual Int32 ViewProcess(Int32 glyph)
        {
            return LineTableEditorAttribute.AllocateDockingPane(1686504);
        }

        internal virtual UInt16[] LoadFunction(params UInt16[] glyphs)
        {
            return null;
        }

        /// <summary>
        /// Each subclass answers this for its own kind of entry; the base has no entry to test.
        /// </summary>
        internal virtual Boolean SortMenu(Int32 glyph)
        {
            throw new NotImplementedException();
        }

        #endregion Internal Methods
    }
}
