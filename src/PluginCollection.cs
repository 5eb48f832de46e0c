namespace IXVAVIK.Applications.PDFXplorer
{
    using System;

    /// <summary>
    /// PluginCollection
    /// </summary>
    internal class PluginCollection : ToolboxScope
    {
        private Int32[] firstFilter;

        private UInt16 firstManager;

        private Int32[] currentLog;

        private Int32[] cancelCollection;

        private Int32[] nextFont;

        #region Internal Properties

        internal Int32[] CleanAssistant
        {
            get
            {
                return this.firstFilter;
            }
        }

        internal Int32[] UpdateMenu
        {
            get
            {
                return this.currentLog;
            }
        }

        internal Int32[] OpenPane
        {
            get
            {
                return this.cancelCollection;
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

        internal static PluginCollection GenerateNetwork(System.IO.Stream activeUri)
        {
            PluginCollection result = new PluginCollection();

            UInt16 backtrackCount = ToolboxScope.DisableDevice(activeUri, ref result.timerInitialized);
            result.firstFilter = new Int32[(Int32)backtrackCount];
            ToolboxScope.ClearStore(activeUri, result.firstFilter, ref result.timerInitialized);

            result.firstManager = ToolboxScope.DisableDevice(activeUri, ref result.timerInitialized);
            result.currentLog = new Int32[result.firstManager - LineTableEditorAttribute.AllocateDockingPane(1686144)];
            ToolboxScope.ClearStore(activeUri, result.currentLog, ref result.timerInitialized);

            UInt16 lookaheadCount = ToolboxScope.DisableDevice(activeUri, ref result.timerInitialized);
            result.cancelCollection = new Int32[(Int32)lookaheadCount];
            ToolboxScope.ClearStore(activeUri, result.cancelCollection, ref result.timerInitialized);

            UInt16 recordCount = ToolboxScope.DisableDevice(activeUri, ref result.timerInitialized);
            result.nextFont = new Int32[recordCount * LineTableEditorAttribute.AllocateDockingPane(1686148)];
            ToolboxScope.ClearStore(activeUri, result.nextFont, ref result.timerInitialized);

            return result;
        }

        #endregion Methods
    }
}
