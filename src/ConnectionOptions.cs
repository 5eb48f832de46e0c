/*
 * Reads a table made of an optional SolutionDesigner and a list of DriveManager entries, each
 * found by a 16-bit offset from the table's starting position. The header and all entry offsets
 * are read first. The parser then seeks to each target in turn, so the stream ends up after the
 * last entry read.
 */
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ConnectionOptions : ToolboxScope
    {
        private SolutionDesigner childNames;
        private DriveManager[] rootNames;
        internal ConnectionOptions()
        {
        }
        internal SolutionDesigner RegisterMenuItem
        {
            get
            {
                return childNames;
            }
            set
            {
                childNames = value;
            }
        }
        internal DriveManager[] SortStore
        {
            get
            {
                return rootNames;
            }
            set
            {
                rootNames = value;
            }
        }
        internal static ConnectionOptions GenerateNetwork(System.IO.Stream input)
        {
            // The stream must sit at the table start, because all offsets resolve against this
            // value.
            long start = input.Position;
            ConnectionOptions result = new ConnectionOptions();
            ushort tableOffset = DisableDevice(input, ref result.timerInitialized);
            ushort count = DisableDevice(input, ref result.timerInitialized);
            ushort[] offsets = new ushort[count];
            // The entry offsets are collected before any seek, because seeking leaves the header
            // behind.
            ClearStore(input, offsets, ref result.timerInitialized);
            // A zero table offset leaves RegisterMenuItem null.
            if (tableOffset > 0)
            {
                long position = input.Seek(start + tableOffset, SeekOrigin.Begin);
                result.RegisterMenuItem = SolutionDesigner.GenerateNetwork(input);
            }
            result.SortStore = new DriveManager[count];
            for (int index = 0; index < count; index += 1)
            {
                // Each entry is a 16-bit offset from start, so targets lie within 65535
                // bytes of the start.
                long position = input.Seek(start + offsets[index], SeekOrigin.Begin);
                result.SortStore[index] = DriveManager.GenerateNetwork(input);
            }
            return result;
        }
    }
}
