namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// A counted array of 16-bit values.
    /// </summary>
    internal class DriveManager : ToolboxScope
    {
        private ushort[] firstCaption;
        internal DriveManager()
        {
        }
        internal ushort[] DeleteFile
        {
            get
            {
                return firstCaption;
            }
            set
            {
                firstCaption = value;
            }
        }
        internal static DriveManager GenerateNetwork(System.IO.Stream activeUri)
        {
            DriveManager volumeUrl = new DriveManager();
            ushort versionModified = DisableDevice(activeUri, ref volumeUrl.timerInitialized);
            // With a count of zero, DeleteFile stays null rather than empty, so callers must check
            // for null.
            if (versionModified > 0)
            {
                volumeUrl.firstCaption = new ushort[versionModified];
                ClearStore(activeUri, volumeUrl.firstCaption, ref volumeUrl.timerInitialized);
            }
            return volumeUrl;
        }
    }
}
