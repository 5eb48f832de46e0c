/*
 * Reads one entry of a list: a tag converted to WindowDictionary and a 16-bit offset to a
 * QueueConverter table. The offset is resolved against the enclosing list's start, which
 * AspectManager.GenerateNetwork passes in. The parser jumps there and reads the table, then puts
 * the stream back right after the entry so the list can go on being read in sequence.
 */
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class MenuItemOptions : ToolboxScope
    {
        private WindowDictionary currentContainer;
        private ushort logHeader;
        private QueueConverter generatorHandle;
        internal MenuItemOptions()
        {
        }
        internal WindowDictionary DeployQueue
        {
            get
            {
                return currentContainer;
            }
            set
            {
                currentContainer = value;
            }
        }
        internal ushort DetachAspect
        {
            get
            {
                return logHeader;
            }
            set
            {
                logHeader = value;
            }
        }
        internal QueueConverter DisableForm
        {
            get
            {
                return generatorHandle;
            }
            set
            {
                generatorHandle = value;
            }
        }
        /// <summary>
        /// The offset read here is added to listStart, the start of the enclosing list, not to
        /// this record's position.
        /// </summary>
        internal static MenuItemOptions GenerateNetwork(System.IO.Stream input, int length, long listStart)
        {
            MenuItemOptions numericProtocol = new MenuItemOptions();
            if (length > LineTableEditorAttribute.AllocateDockingPane(1685484))
            {
                // EditMemory is set only past the length threshold and reflects whether this entry
                // would run past the end of the stream.
                numericProtocol.EditMemory = (input.Position + length > input.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1685488);
            }
            numericProtocol.DeployQueue = (WindowDictionary)(int)CloseDeployment(input, ref numericProtocol.timerInitialized);
            numericProtocol.DetachAspect = DisableDevice(input, ref numericProtocol.timerInitialized);
            // Saved so the stream can return to just past this entry after the jump; otherwise the
            // next list entry would be read from inside the QueueConverter table.
            long returnLast = input.Position;
            // Example: in a list starting at 200, an offset of 30 reads the table at 230.
            long newValue = input.Seek(listStart + numericProtocol.DetachAspect, SeekOrigin.Begin);
            numericProtocol.DisableForm = QueueConverter.GenerateNetwork(input, LineTableEditorAttribute.AllocateDockingPane(1685496));
            input.Position = returnLast;
            return numericProtocol;
        }
        public override string ToString()
        {
            return DeployQueue.ToString();
        }
    }
}
