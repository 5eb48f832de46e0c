/*
 * Reads a list of coverages addressed by 32-bit offsets from a header tagged with a format value.
 * GenerateNetwork reads the format, and only for the single accepted value does it build the
 * object. It then reads the count and offsets, seeks to each offset from the header start and
 * parses a coverage there.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.IO;

    /// <summary>
    /// PluginInvoker
    /// </summary>
    internal class PluginInvoker : ToolboxScope
    {
        /// <summary>
        /// One coverage per stored offset, in offset order.
        /// </summary>
        private SolutionDesigner[] addressHeader;

        internal PluginInvoker()
            : base()
        {
        }

        #region Internal Properties

        internal SolutionDesigner[] PrintControl
        {
            get
            {
                return this.addressHeader;
            }

            set
            {
                this.addressHeader = value;
            }
        }

        #endregion Internal Properties

        #region Methods

        /// <summary>
        /// Returns null when the format differs from the accepted value.
        /// </summary>
        internal static PluginInvoker GenerateNetwork(Stream input)
        {
            Int64 start = input.Position;
            PluginInvoker result = null;

            // A local flag for the format read only; once built, the object uses its own
            // timerInitialized.
            Boolean valid = LineTableEditorAttribute.AllocateDockingPane(1686508) != 0;
            UInt16 format = ToolboxScope.DisableDevice(input, ref valid);

            if (format == LineTableEditorAttribute.AllocateDockingPane(1686512))
            {
                result = new PluginInvoker();

                UInt16 count = ToolboxScope.DisableDevice(input, ref result.timerInitialized);
                // Offsets are UInt32 and read with FindOutline, unlike the 16-bit offset arrays of
                // the tables.
                UInt32[] offsets = new UInt32[(Int32)count];
                ToolboxScope.FindOutline(input, offsets, ref result.timerInitialized);
                result.addressHeader = new SolutionDesigner[(Int32)count];

                for (Int32 index = LineTableEditorAttribute.AllocateDockingPane(1686516); index < count; index += LineTableEditorAttribute.AllocateDockingPane(1686524))
                {
                    // Each coverage is read at start plus its offset; every stored offset is
                    // followed.
                    Int64 position = input.Seek(start + offsets[index], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1686520));
                    result.addressHeader[index] = SolutionDesigner.GenerateNetwork(input);
                }
            }

            return result;
        }

        #endregion Methods
    }
}
