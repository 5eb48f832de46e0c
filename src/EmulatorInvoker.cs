/*
 * Reads a table whose header points, by an offset from the table's own start, at a list of
 * records, and lets callers fetch the byte data of the record whose bounds match a given code.
 * GenerateNetwork parses the header and builds one EmulatorType per record, each of which copies
 * its own data from the stream. ReduceTemplate later scans those records, may transform a record's
 * bytes once through CommandFactory and an OptionsSet, and stores the result back on the record.
 * The inherited timerInitialized flag is passed by reference into every read, so a short read is
 * recorded on the object.
 */
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Class to model STREAMINFO table.
    /// </summary>
    internal class EmulatorInvoker : ToolboxScope
    {
        /// <summary>
        /// track attribute.
        /// </summary>
        private EmulatorType[] optionsHandle;

        /// <summary>
        /// Model the emulator invoker.
        /// </summary>
        internal EmulatorInvoker()
        {
            // Stores this table's type in the inherited categoryEnabled field.
            AttachAction = LineTableEditorAttribute.AllocateDockingPane(1685020);
        }

        /// <summary>
        /// Generate Service.
        /// </summary>
        /// <param name="uri">URI</param>
        /// <param name="targetType">Target Type</param>
        /// <returns>The generate emulator invoker.</returns>
        internal static EmulatorInvoker GenerateNetwork(Stream uri, uint targetType)
        {
            // The table start is kept because both the record list offset and each record's data
            // offsets are measured from it.
            long position = uri.Position;

            EmulatorInvoker emulatorInvoker = new EmulatorInvoker();

            if (targetType > (uint)LineTableEditorAttribute.AllocateDockingPane(1684948))
            {
                // When the declared size is above the threshold, EditMemory is set from whether
                // that size runs past the end of the stream, before any field is read.
                emulatorInvoker.EditMemory = (position + targetType > uri.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1684952);
            }

            ushort code = ToolboxScope.DisableDevice(uri, ref emulatorInvoker.timerInitialized);

            // This offset is relative to the table start saved above, not to the current stream
            // position.
            uint offset = ToolboxScope.CloseDeployment(uri, ref emulatorInvoker.timerInitialized);
            // The record list sits at the table start plus the offset; for example, a table at 400
            // with offset 12 puts the list at 412.
            long value = uri.Seek(position + offset, SeekOrigin.Begin);
            ushort count = ToolboxScope.DisableDevice(uri, ref emulatorInvoker.timerInitialized);
            // A count of zero gives an empty array, and ReduceTemplate then returns null for any
            // code.
            emulatorInvoker.optionsHandle = new EmulatorType[count];
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1684960); i < count; i += LineTableEditorAttribute.AllocateDockingPane(1684968))
            {
                // Each record reads its header at the current position and restores that position
                // after copying its data, so records are read back to back; the list start is
                // passed as the base for their data offsets.
                emulatorInvoker.optionsHandle[i] = EmulatorType.GenerateNetwork(uri, (uint)LineTableEditorAttribute.AllocateDockingPane(1684964), (uint)(position + offset));
            }

            return emulatorInvoker;
        }

        /// <summary>
        /// Search table.
        /// </summary>
        /// <param name="code">Code</param>
        /// <returns>The table.</returns>
        internal byte[] ReduceTemplate(ushort code)
        {
            // Records are checked in array order and the first one whose test matches is used, so
            // when ranges overlap the earlier record wins.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1684972); i < optionsHandle.Length; i += LineTableEditorAttribute.AllocateDockingPane(1685016))
            {
                // When code is below RegisterDeployment the result is a fixed value; otherwise it
                // depends on whether code is above UpdateEmulator.
                bool inRange = optionsHandle[i].RegisterDeployment > code
                    ? LineTableEditorAttribute.AllocateDockingPane(1684980) != 0
                    : (code > optionsHandle[i].UpdateEmulator ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1684976);
                if (inRange)
                {
                    byte[] table = optionsHandle[i].FreeDirectory;
                    // The bytes are only considered for transformation when they are non-null,
                    // longer than a minimum, and carry the expected values at two checked indices;
                    // in that case a third byte decides, and otherwise the flag takes a fixed
                    // value.
                    bool decodeTable = !(table != null
                        && table.Length > LineTableEditorAttribute.AllocateDockingPane(1684984)
                        && table[LineTableEditorAttribute.AllocateDockingPane(1684988)] == LineTableEditorAttribute.AllocateDockingPane(1684992)
                        && table[LineTableEditorAttribute.AllocateDockingPane(1684996)] == LineTableEditorAttribute.AllocateDockingPane(1685000))
                        ? LineTableEditorAttribute.AllocateDockingPane(1685012) != 0
                        : table[LineTableEditorAttribute.AllocateDockingPane(1685004)] == LineTableEditorAttribute.AllocateDockingPane(1685008);
                    if (decodeTable)
                    {
                        // The transformed result replaces the stored bytes on the record, so later
                        // lookups for this record start from the replaced array.
                        OptionsSet core = CommandFactory.PublishTreeNode(new System.IO.MemoryStream(table));
                        table = core.ReduceVector();
                        optionsHandle[i].FreeDirectory = table;
                    }

                    return table;
                }
            }

            return null;
        }
    }
}
