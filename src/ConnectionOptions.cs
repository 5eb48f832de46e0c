using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// An optional table offset and a list of offsets to subtables, all relative to this table's
    /// start.
    /// </summary>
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
        internal static ConnectionOptions GenerateNetwork(System.IO.Stream activeUri)
        {
            long nameIncremented = activeUri.Position;
            ConnectionOptions kernelData = new ConnectionOptions();
            // The offset is read before the count and the offset array, matching the byte layout.
            ushort createSlider = DisableDevice(activeUri, ref kernelData.timerInitialized);
            ushort clearMemory = DisableDevice(activeUri, ref kernelData.timerInitialized);
            ushort[] breakPver = new ushort[clearMemory];
            ClearStore(activeUri, breakPver, ref kernelData.timerInitialized);
            // A zero offset means the table is absent, so RegisterMenuItem stays null.
            if (createSlider > 0)
            {
                long returnScrollbackY = activeUri.Seek(nameIncremented + createSlider, SeekOrigin.Begin);
                kernelData.RegisterMenuItem = SolutionDesigner.GenerateNetwork(activeUri);
            }
            kernelData.SortStore = new DriveManager[clearMemory];
            for (int bookmarkVar = 0; bookmarkVar < clearMemory; bookmarkVar += 1)
            {
                // Each entry is a 16-bit offset from nameIncremented, so targets lie within 65535
                // bytes of the start.
                long loadedToken = activeUri.Seek(nameIncremented + breakPver[bookmarkVar], SeekOrigin.Begin);
                kernelData.SortStore[bookmarkVar] = DriveManager.GenerateNetwork(activeUri);
            }
            return kernelData;
        }
    }
}
