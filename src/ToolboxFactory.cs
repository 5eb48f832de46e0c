using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Reads an array of tag and offset pairs, then parses the table each offset points to.
    /// </summary>
    internal class ToolboxFactory : ToolboxScope
    {
        private DiskTree[] namePosition;
        internal ToolboxFactory()
        {
        }
        internal DiskTree[] Rebuild
        {
            get
            {
                return namePosition;
            }
            set
            {
                namePosition = value;
            }
        }
        /// <summary>
        /// All offsets count from includeablesRaw. Example: a start of 100 and an offset of 26 give
        /// a seek to 126.
        /// </summary>
        internal static ToolboxFactory GenerateNetwork(System.IO.Stream activeUri, int firstNames, ClientFactory sessionToken)
        {
            long includeablesRaw = activeUri.Position;
            ToolboxFactory eventsRaw = new ToolboxFactory();
            if (firstNames > LineTableEditorAttribute.AllocateDockingPane(1685532))
            {
                eventsRaw.EditMemory = (includeablesRaw + firstNames > activeUri.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1685536);
            }
            int cabinetMemory = DisableDevice(activeUri, ref eventsRaw.timerInitialized);
            int[] matchGroups = new int[cabinetMemory];
            int[] versionRaw = new int[cabinetMemory];
            // All pairs are read first, because seeking to a table would lose the place in the
            // header array.
            for (int solutionUrl = 0; solutionUrl < cabinetMemory; solutionUrl += 1)
            {
                matchGroups[solutionUrl] = (int)CloseDeployment(activeUri, ref eventsRaw.timerInitialized);
                versionRaw[solutionUrl] = DisableDevice(activeUri, ref eventsRaw.timerInitialized);
            }
            eventsRaw.Rebuild = new DiskTree[cabinetMemory];
            for (int existingConnection = 0; existingConnection < cabinetMemory; existingConnection += 1)
            {
                // The position is not restored after this loop, so the stream ends wherever the
                // last table finished.
                long propAddRemove = activeUri.Seek(includeablesRaw + versionRaw[existingConnection], SeekOrigin.Begin);
                eventsRaw.Rebuild[existingConnection] = new DiskTree();
                eventsRaw.Rebuild[existingConnection].PrintResource = (TreeNodeAttribute)matchGroups[existingConnection];
                eventsRaw.Rebuild[existingConnection].CheckDrive = ImageDesigner.GenerateNetwork(activeUri, LineTableEditorAttribute.AllocateDockingPane(1685556));
            }
            return eventsRaw;
        }
    }
}
