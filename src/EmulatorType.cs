/*
 * Reads one record of a table: two 16-bit bounds, then an offset and a length that locate its
 * data, and copies that data from the stream into a byte array. The data offset is added to a base
 * supplied by the caller, and the stream position is restored after the copy so the caller can
 * read the next record directly after this one.
 */
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Class to model Table record in STREAMINFO table.
    /// </summary>
    internal class EmulatorType : ToolboxScope
    {
        /// <summary>
        /// curString attribute.
        /// </summary>
        private ushort currentFilter;

        /// <summary>
        /// filterString attribute.
        /// </summary>
        private ushort filterHandle;

        /// <summary>
        /// Tags attribute.
        /// </summary>
        private byte[] captionHeader;

        /// <summary>
        /// Model the Emulator Type.
        /// </summary>
        internal EmulatorType()
        {
            // Stores this record's table type in the inherited categoryEnabled field.
            AttachAction = LineTableEditorAttribute.AllocateDockingPane(1685040);
        }

        /// <summary>
        /// Gets curString.
        /// </summary>
        internal ushort RegisterDeployment
        {
            get
            {
                return currentFilter;
            }
        }

        /// <summary>
        /// Gets filterString.
        /// </summary>
        internal ushort UpdateEmulator
        {
            get
            {
                return filterHandle;
            }
        }

        /// <summary>
        /// Gets or sets Tags.
        /// </summary>
        internal byte[] FreeDirectory
        {
            get
            {
                return captionHeader;
            }

            set
            {
                captionHeader = value;
            }
        }

        /// <summary>
        /// Generate Service.
        /// </summary>
        /// <param name="uri">URI</param>
        /// <param name="targetType">Target Type</param>
        /// <param name="id">Page Id</param>
        /// <returns>The generate emulator.</returns>
        internal static EmulatorType GenerateNetwork(Stream uri, uint targetType, uint id)
        {
            long position = uri.Position;

            EmulatorType chartType = new EmulatorType();

            if (targetType > (uint)LineTableEditorAttribute.AllocateDockingPane(1685024))
            {
                // When the declared size is above the threshold, EditMemory is set from whether
                // the record runs past the end of the stream.
                chartType.EditMemory = (position + targetType > uri.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1685028);
            }

            chartType.currentFilter = ToolboxScope.DisableDevice(uri, ref chartType.timerInitialized);
            chartType.filterHandle = ToolboxScope.DisableDevice(uri, ref chartType.timerInitialized);

            uint offsert = ToolboxScope.CloseDeployment(uri, ref chartType.timerInitialized);
            uint length = ToolboxScope.CloseDeployment(uri, ref chartType.timerInitialized);
            // The base is widened to long before the addition so two large uint values cannot wrap
            // around; with id 4,000,000,000 and offset 500,000,000 the start is 4,500,000,000
            // rather than a small wrapped number.
            long tableStart = (long)id + offsert;
            long available = uri.Length - tableStart;
            // A start beyond the end of the stream makes available negative; clamping it to zero
            // turns that case into an empty data array.
            if (available < 0)
            {
                available = 0;
            }

            // A declared length that runs past the end is cut down and the record is marked by
            // clearing timerInitialized; with stream length 1000, start 900 and length 300, only
            // 100 bytes are read.
            if (length > available)
            {
                chartType.timerInitialized = false;
                length = (uint)available;
            }

            chartType.captionHeader = new byte[length];
            // The position right after the record header is saved so that jumping to the data does
            // not disturb the caller's sequential reading of records.
            long currentPos = uri.Position;
            long value = uri.Seek(tableStart, SeekOrigin.Begin);
            uri.Read(chartType.captionHeader, LineTableEditorAttribute.AllocateDockingPane(1685036), (int)length);
            // Restoring the saved position leaves the stream where the next record begins.
            uri.Position = currentPos;
            return chartType;
        }
    }
}
