using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// A table with an optional offset field, a count, and records whose offsets count from this
    /// table's start.
    /// </summary>
    internal class QueueConverter : ToolboxScope
    {
        private ushort lastName;
        private TemplateScope nextUrl;
        private ushort currentName;
        private AssemblyInfo[] syncObjectList;
        internal QueueConverter()
        {
        }
        internal ushort DisconnectStream
        {
            get
            {
                return lastName;
            }
            set
            {
                lastName = value;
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
                return currentName;
            }
            set
            {
                currentName = value;
            }
        }
        internal AssemblyInfo[] ListDevice
        {
            get
            {
                return syncObjectList;
            }
            set
            {
                syncObjectList = value;
            }
        }
        /// <summary>
        /// Offsets below resolve against expandAttribute, the position this table started at.
        /// </summary>
        internal static QueueConverter GenerateNetwork(System.IO.Stream activeUri, int firstNames)
        {
            long expandAttribute = activeUri.Position;
            QueueConverter displayBuffer = new QueueConverter();
            if (firstNames > LineTableEditorAttribute.AllocateDockingPane(1685500))
            {
                displayBuffer.EditMemory = (expandAttribute + firstNames > activeUri.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1685504);
            }
            displayBuffer.DisconnectStream = DisableDevice(activeUri, ref displayBuffer.timerInitialized);
            // A zero offset means the field is absent, so CloseNetwork stays null in that case.
            if (displayBuffer.DisconnectStream > 0)
            {
                // Jumps out to read the referenced table, then returns so the count that follows
                // is read in order.
                long solutionHeader = activeUri.Position;
                long endAspect = activeUri.Seek(expandAttribute + displayBuffer.DisconnectStream, SeekOrigin.Begin);
                displayBuffer.CloseNetwork = TemplateScope.GenerateNetwork(activeUri, LineTableEditorAttribute.AllocateDockingPane(1685516));
                activeUri.Position = solutionHeader;
            }
            displayBuffer.DetachVector = DisableDevice(activeUri, ref displayBuffer.timerInitialized);
            displayBuffer.ListDevice = new AssemblyInfo[displayBuffer.DetachVector];
            for (int passwordGuidDefinitions = 0; passwordGuidDefinitions < displayBuffer.DetachVector; passwordGuidDefinitions += 1)
            {
                // Each record gets this table's start as its base for offsets.
                displayBuffer.ListDevice[passwordGuidDefinitions] = AssemblyInfo.GenerateNetwork(activeUri, LineTableEditorAttribute.AllocateDockingPane(1685524), expandAttribute);
            }
            return displayBuffer;
        }
    }
}
