using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Base for subtables chosen by a leading format number. The base LoadFunction returns null.
    /// </summary>
    internal class QueueHelper : PackageScope
    {
        protected ushort parentSession;
        private AssemblyStack reasonMap;
        public QueueHelper()
        {
        }
        internal ushort BuildToolbox
        {
            get
            {
                return parentSession;
            }
            set
            {
                parentSession = value;
            }
        }
        protected AssemblyStack PublishVector
        {
            get
            {
                return reasonMap;
            }
            set
            {
                reasonMap = value;
            }
        }
        /// <summary>
        /// Reads the format number, steps back over it, and hands off to the reader for that
        /// format.
        /// </summary>
        internal static QueueHelper GenerateNetwork(System.IO.Stream activeUri, AssemblyStack firstNames)
        {
            long solutionHeader = activeUri.Position;
            QueueHelper loadDatabase = null;
            bool storeBitmap = LineTableEditorAttribute.AllocateDockingPane(1685596) != 0;
            ushort deploymentContext = DisableDevice(activeUri, ref storeBitmap);
            // The flag is read back through ref, so later steps run only when it holds true after
            // the read.
            if (storeBitmap)
            {
                // Seeks relative to the current position so the format reader starts at the table
                // start and reads the format again.
                long baseloadRaw = activeUri.Seek(LineTableEditorAttribute.AllocateDockingPane(1685600), (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1685604));
                // The cases are offsets from a base format number. Any other value leaves the
                // result null.
                switch (deploymentContext - LineTableEditorAttribute.AllocateDockingPane(1685608))
                {
                    case 0:
                        loadDatabase = DirectoryContext.TestComponent(activeUri);
                        break;
                    case 1:
                        loadDatabase = ActionOptions.ChangeConnection(activeUri);
                        break;
                    case 2:
                        loadDatabase = PartitionDesigner.TestBookmark(activeUri);
                        break;
                }
            }
            // The shared lookup list and the format number are set only when a subtable was
            // actually built.
            if (loadDatabase != null)
            {
                loadDatabase.PublishVector = firstNames;
                loadDatabase.parentSession = deploymentContext;
            }
            return loadDatabase;
        }
        internal override ushort[] LoadFunction(params ushort[] validationResultRaw)
        {
            return null;
        }
        public override string ToString()
        {
            return ToolboxStream.ListImage(518589);
        }
    }
}
