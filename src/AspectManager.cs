/*
 * Reads a counted list of MenuItemOptions records that lie back to back in the stream. The list's
 * starting position is passed to each record, which resolves its own offset against it. Each
 * record then restores the stream so the next record is read in place.
 */
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class AspectManager : ToolboxScope
    {
        private ushort count;
        private MenuItemOptions[] records;
        internal AspectManager()
        {
        }
        internal ushort SaveMemory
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
        internal MenuItemOptions[] UpdateMemory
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
        internal static AspectManager GenerateNetwork(System.IO.Stream stream, int length)
        {
            long start = stream.Position;
            AspectManager list = new AspectManager();
            // EditMemory is set only when length exceeds the threshold, and it reflects whether
            // the declared length runs past the end of the stream.
            if (length > LineTableEditorAttribute.AllocateDockingPane(1685464))
            {
                list.EditMemory = (start + length > stream.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1685468);
            }
            list.SaveMemory = DisableDevice(stream, ref list.timerInitialized);
            list.UpdateMemory = new MenuItemOptions[list.SaveMemory];
            for (int i = 0; i < list.SaveMemory; i += 1)
            {
                // Records are read in sequence, so this loop relies on each record leaving the
                // stream just past itself.
                list.UpdateMemory[i] = MenuItemOptions.GenerateNetwork(stream, LineTableEditorAttribute.AllocateDockingPane(1685476), start);
            }
            return list;
        }
    }
}
