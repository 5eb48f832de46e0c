/*
 * Extends ConnectionQueue with two boolean flags, exposed inside the assembly as BuildSymbol and
 * DisablePage, and forwards its PaneScope unchanged to the base constructor.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    class ToolbarLoader : ConnectionQueue
    {
        #region Private Field

        private bool lastSyncObject;
        private bool userDataSet;

        #endregion

        #region Constructors

        internal ToolbarLoader(PaneScope dictionary) : base(dictionary)
        {
        }

        #endregion

        #region Internal Properties

        internal bool BuildSymbol { get { return lastSyncObject; } set { lastSyncObject = value; } }

        internal bool DisablePage { get { return userDataSet; } set { userDataSet = value; } }

        #endregion
    }
}
