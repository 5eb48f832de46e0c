using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// One record holding a tag, an offset and the table read at that offset.
    /// </summary>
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
        /// The offset read here is added to sessionToken, the start of the enclosing list, not to
        /// this record's position.
        /// </summary>
        internal static MenuItemOptions GenerateNetwork(System.IO.Stream activeUri, int firstNames, long sessionToken)
        {
            MenuItemOptions numericProtocol = new MenuItemOptions();
            if (firstNames > LineTableEditorAttribute.AllocateDockingPane(1685484))
            {
                numericProtocol.EditMemory = (activeUri.Position + firstNames > activeUri.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1685488);
            }
            // The raw value is cast to the enum without a range check, so unknown tags keep their
            // number.
            numericProtocol.DeployQueue = (WindowDictionary)(int)CloseDeployment(activeUri, ref numericProtocol.timerInitialized);
            numericProtocol.DetachAspect = DisableDevice(activeUri, ref numericProtocol.timerInitialized);
            // Saves the position right after this record so the caller's loop can read the next
            // record in sequence.
            long returnLast = activeUri.Position;
            long newValue = activeUri.Seek(sessionToken + numericProtocol.DetachAspect, SeekOrigin.Begin);
            numericProtocol.DisableForm = QueueConverter.GenerateNetwork(activeUri, LineTableEditorAttribute.AllocateDockingPane(1685496));
            // Restoring the position is required, otherwise the next record would be read from
            // inside the table just parsed.
            activeUri.Position = returnLast;
            return numericProtocol;
        }
        public override string ToString()
        {
            return DeployQueue.ToString();
        }
    }
}
