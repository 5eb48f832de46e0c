/*
 * Reads a table with an optional TemplateScope at a 16-bit offset, followed by a counted list of
 * AssemblyInfo entries read in place. The TemplateScope is read by jumping ahead and then
 * restoring the position, so the count and entries after the offset field still come from the
 * header. The table's start position is handed to every AssemblyInfo entry.
 */
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class QueueConverter : ToolboxScope
    {
        private ushort offset;
        private TemplateScope nextUrl;
        private ushort count;
        private AssemblyInfo[] records;
        internal QueueConverter()
        {
        }
        internal ushort DisconnectStream
        {
            get
            {
                return offset;
            }
            set
            {
                offset = value;
            }
        }
        internal TemplateScope CloseNetwork
        {
            get
            {
                return nextUrl;
            }
            set
            {
                nextUrl = value;
            }
        }
        internal ushort DetachVector
        {
            get
            {
                return count;
            }
            set
            {
                count = value;
            }
        }
        internal AssemblyInfo[] ListDevice
        {
            get
            {
                return records;
            }
            set
            {
                records = value;
            }
        }
        /// <summary>
        /// Offsets below resolve against start, the position this table started at.
        /// </summary>
        internal static QueueConverter GenerateNetwork(System.IO.Stream stream, int length)
        {
            long start = stream.Position;
            QueueConverter table = new QueueConverter();
            if (length > LineTableEditorAttribute.AllocateDockingPane(1685500))
            {
                // EditMemory is set only past the length threshold and reflects whether the table
                // runs past the end of the stream.
                table.EditMemory = (start + length > stream.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1685504);
            }
            table.DisconnectStream = DisableDevice(stream, ref table.timerInitialized);
            // A zero offset means there is no TemplateScope, and CloseNetwork stays null.
            if (table.DisconnectStream > 0)
            {
                // Restored below, so that DetachVector is read from the header right after the
                // offset field.
                long position = stream.Position;
                long endAspect = stream.Seek(start + table.DisconnectStream, SeekOrigin.Begin);
                table.CloseNetwork = TemplateScope.GenerateNetwork(stream, LineTableEditorAttribute.AllocateDockingPane(1685516));
                stream.Position = position;
            }
            table.DetachVector = DisableDevice(stream, ref table.timerInitialized);
            table.ListDevice = new AssemblyInfo[table.DetachVector];
            // The entries lie back to back, so each must leave the stream just after itself for
            // the next read to line up.
            for (int i = 0; i < table.DetachVector; i += 1)
            {
                table.ListDevice[i] = AssemblyInfo.GenerateNetwork(stream, LineTableEditorAttribute.AllocateDockingPane(1685524), start);
            }
            return table;
        }
    }
}
