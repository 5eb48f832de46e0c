/*
 * Reads a small record in place, with no seeking: two 16-bit header fields followed by an array
 * whose length is the second field. ToolboxFactory.GenerateNetwork reads one of these for each
 * entry in its list.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ImageDesigner : ToolboxScope
    {
        private ushort pathDisposed;
        private ushort childSession;
        private ushort[] outputID;
        internal ImageDesigner()
        {
        }
        internal ushort DetachCondition
        {
            get
            {
                return pathDisposed;
            }
            set
            {
                pathDisposed = value;
            }
        }
        internal ushort GenerateAssembly
        {
            get
            {
                return childSession;
            }
            set
            {
                childSession = value;
            }
        }
        internal ushort[] HideGroup
        {
            get
            {
                return outputID;
            }
            set
            {
                outputID = value;
            }
        }
        internal static ImageDesigner GenerateNetwork(System.IO.Stream input, int length)
        {
            long start = input.Position;
            ImageDesigner result = new ImageDesigner();
            // EditMemory is set only when length passes the threshold, and it reflects whether
            // start plus length runs past the end of the stream.
            if (length > LineTableEditorAttribute.AllocateDockingPane(1685564))
            {
                result.EditMemory = (start + length > input.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1685568);
            }
            result.pathDisposed = DisableDevice(input, ref result.timerInitialized);
            result.childSession = DisableDevice(input, ref result.timerInitialized);
            // The second header field gives the array length; a value of 0 yields an empty array
            // rather than null, unlike DriveManager.
            result.outputID = new ushort[result.GenerateAssembly];
            ClearStore(input, result.outputID, ref result.timerInitialized);
            return result;
        }
    }
}
