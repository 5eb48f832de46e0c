/*
 * Reads a count-prefixed array of 16-bit values at the current stream position, leaving the stream
 * just after the array.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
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
        internal static DriveManager GenerateNetwork(System.IO.Stream input)
        {
            DriveManager volumeUrl = new DriveManager();
            ushort versionModified = DisableDevice(input, ref volumeUrl.timerInitialized);
            // When the count is zero the array stays null rather than empty, so code reading
            // DeleteFile must allow for null.
            if (versionModified > 0)
            {
                volumeUrl.firstCaption = new ushort[versionModified];
                ClearStore(input, volumeUrl.firstCaption, ref volumeUrl.timerInitialized);
            }
            return volumeUrl;
        }
    }
}
