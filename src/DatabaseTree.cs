/*
 * Holds one rule read straight from the stream: a stored count, component values numbering that
 * count less a fixed amount, and a flat record array. GenerateNetwork does not seek, so the caller
 * must first move the stream to the rule.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.IO;

    /// <summary>
    /// DatabaseTree
    /// </summary>
    internal class DatabaseTree : ToolboxScope
    {
        /// <summary>
        /// The count as stored; the component array is shorter than this by a fixed amount.
        /// </summary>
        private UInt16 glyphCount;

        private Int32[] inputGlyphs;

        /// <summary>
        /// The tables' LoadFunction reads these as a run index and a lookup index for each record.
        /// </summary>
        private Int32[] records;

        #region Internal Properties

        internal Int32[] UpdateMenu
        {
            get
            {
                return this.inputGlyphs;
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

        internal static DatabaseTree GenerateNetwork(Stream input)
        {
            DatabaseTree result = new DatabaseTree();

            result.glyphCount = ToolboxScope.DisableDevice(input, ref result.timerInitialized);
            UInt16 recordCount = ToolboxScope.DisableDevice(input, ref result.timerInitialized);
            // Sized from the stored count before the components are read, so the count and the
            // data that follows must agree.
            result.inputGlyphs = new Int32[result.glyphCount - LineTableEditorAttribute.AllocateDockingPane(1686496)];
            ToolboxScope.ClearStore(input, result.inputGlyphs, ref result.timerInitialized);

            // Record count times a fixed width, so only whole records are read.
            result.records = new Int32[recordCount * LineTableEditorAttribute.AllocateDockingPane(1686500)];
            ToolboxScope.ClearStore(input, result.records, ref result.timerInitialized);

            return result;
        }

        #endregion Methods
    }
}
