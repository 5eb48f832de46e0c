/*
 * Reads a counted header of tag and offset pairs, and builds a DiskTree for each pair holding the
 * tag and the ImageDesigner read at start plus that offset. All pairs are read before any seek,
 * because the records lie at their own offsets and the header position is lost after the first
 * jump. The stream ends up after whichever record was read last.
 */
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ToolboxFactory : ToolboxScope
    {
        private DiskTree[] tables;
        internal ToolboxFactory()
        {
        }
        internal DiskTree[] Rebuild
        {
            get
            {
                return tables;
            }
            set
            {
                tables = value;
            }
        }
        /// <summary>
        /// All offsets count from start. Example: a start of 100 and an offset of 26 give
        /// a seek to 126.
        /// </summary>
        internal static ToolboxFactory GenerateNetwork(System.IO.Stream stream, int length, ClientFactory sessionToken)
        {
            long start = stream.Position;
            ToolboxFactory factory = new ToolboxFactory();
            if (length > LineTableEditorAttribute.AllocateDockingPane(1685532))
            {
                // EditMemory is set only past the length threshold and reflects whether the table
                // runs past the end of the stream.
                factory.EditMemory = (start + length > stream.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1685536);
            }
            // The count is read as a 16-bit value, so the list holds at most 65535 entries.
            int count = DisableDevice(stream, ref factory.timerInitialized);
            int[] tags = new int[count];
            int[] offsets = new int[count];
            for (int i = 0; i < count; i += 1)
            {
                tags[i] = (int)CloseDeployment(stream, ref factory.timerInitialized);
                offsets[i] = DisableDevice(stream, ref factory.timerInitialized);
            }
            factory.Rebuild = new DiskTree[count];
            for (int i = 0; i < count; i += 1)
            {
                long propAddRemove = stream.Seek(start + offsets[i], SeekOrigin.Begin);
                factory.Rebuild[i] = new DiskTree();
                // The numeric tag is converted to TreeNodeAttribute with no range check.
                factory.Rebuild[i].PrintResource = (TreeNodeAttribute)tags[i];
                factory.Rebuild[i].CheckDrive = ImageDesigner.GenerateNetwork(stream, LineTableEditorAttribute.AllocateDockingPane(1685556));
            }
            return factory;
        }
    }
}
