namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.IO;

    /// <summary>
    /// DatabaseTree
    /// </summary>
    internal class DatabaseTree : ToolboxScope
    {
        private UInt16 firstManager;

        private Int32[] currentLog;

        private Int32[] nextFont;

        #region Internal Properties

        internal Int32[] UpdateMenu
        {
            get
            {
                return this.currentLog;
            }
        }

        internal Int32[] ExitLine
        {
            get
            {
                return this.nextFont;
            }
        }

        #endregion Internal Properties

        #region Methods

        internal static DatabaseTree GenerateNetwork(Stream activeUri)
        {
            DatabaseTree result = new DatabaseTree();

            result.firstManager = ToolboxScope.DisableDevice(activeUri, ref result.timerInitialized);
            UInt16 recordCount = ToolboxScope.DisableDevice(activeUri, ref result.timerInitialized);
            result.currentLog = new Int32[result.firstManager - LineTableEditorAttribute.AllocateDockingPane(1686496)];
            ToolboxScope.ClearStore(activeUri, result.currentLog, ref result.timerInitialized);

            result.nextFont = new Int32[recordCount * LineTableEditorAttribute.AllocateDockingPane(1686500)];
            ToolboxScope.ClearStore(activeUri, result.nextFont, ref result.timerInitialized);

            return result;
        }

        #endregion Methods
    }
}
