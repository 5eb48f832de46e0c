/*
 * Holds one context rule in the same layout as PluginCollection: counted backtrack, input and
 * lookahead arrays, then a flat record array. GenerateNetwork reads these fields in stream order
 * without seeking, so the stream must already be at the rule.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System;

    /// <summary>
    /// ServerHelper
    /// </summary>
    internal class ServerHelper : ToolboxScope
    {
        private Int32[] backtrackGlyphs;

        /// <summary>
        /// The count as stored; inputGlyphs is shorter than this by a fixed amount.
        /// </summary>
        private UInt16 glyphCount;

        private Int32[] inputGlyphs;

        private Int32[] lookaheadGlyphs;

        private Int32[] records;

        #region Internal Properties

        internal Int32[] CleanAssistant
        {
            get
            {
                return this.backtrackGlyphs;
            }
        }

        internal Int32[] UpdateMenu
        {
            get
            {
                return this.inputGlyphs;
            }
        }

        internal Int32[] OpenPane
        {
            get
            {
                return this.lookaheadGlyphs;
            }
        }

        internal Int32[] ExitLine
        {
            get
            {
                return this.records;
            }
        }

        #endregion Internal Properties

        #region Methods

        internal static ServerHelper GenerateNetwork(System.IO.Stream input)
        {
            ServerHelper result = new ServerHelper();

            // Counts and arrays alternate, so each read depends on the previous one having
            // consumed exactly its own data.
            UInt16 backtrackCount = ToolboxScope.DisableDevice(input, ref result.timerInitialized);
            result.backtrackGlyphs = new Int32[(Int32)backtrackCount];
            ToolboxScope.ClearStore(input, result.backtrackGlyphs, ref result.timerInitialized);

            result.glyphCount = ToolboxScope.DisableDevice(input, ref result.timerInitialized);
            // Sized as the stored count less a fixed amount before the values are read.
            result.inputGlyphs = new Int32[result.glyphCount - LineTableEditorAttribute.AllocateDockingPane(1686152)];
            ToolboxScope.ClearStore(input, result.inputGlyphs, ref result.timerInitialized);

            UInt16 lookaheadCount = ToolboxScope.DisableDevice(input, ref result.timerInitialized);
            result.lookaheadGlyphs = new Int32[(Int32)lookaheadCount];
            ToolboxScope.ClearStore(input, result.lookaheadGlyphs, ref result.timerInitialized);

            UInt16 recordCount = ToolboxScope.DisableDevice(input, ref result.timerInitialized);
            // The record array is recordCount times a fixed width, so it holds only whole records.
            result.records = new Int32[recordCount * LineTableEditorAttribute.AllocateDockingPane(1686156)];
            ToolboxScope.ClearStore(input, result.records, ref result.timerInitialized);

            return result;
        }

        #endregion Methods
    }
}
