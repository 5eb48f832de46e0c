namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Two 16-bit header values followed by an array of glyph values whose length is the second
    /// value.
    /// </summary>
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
        internal static ImageDesigner GenerateNetwork(System.IO.Stream activeUri, int firstNames)
        {
            long conflictDispayLength = activeUri.Position;
            ImageDesigner partHeader = new ImageDesigner();
            if (firstNames > LineTableEditorAttribute.AllocateDockingPane(1685564))
            {
                partHeader.EditMemory = (conflictDispayLength + firstNames > activeUri.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1685568);
            }
            // The order matters: the second value read is GenerateAssembly, and it sizes the
            // array.
            partHeader.pathDisposed = DisableDevice(activeUri, ref partHeader.timerInitialized);
            partHeader.childSession = DisableDevice(activeUri, ref partHeader.timerInitialized);
            // A count of zero gives an empty array, and nothing more is read.
            partHeader.outputID = new ushort[partHeader.GenerateAssembly];
            ClearStore(activeUri, partHeader.outputID, ref partHeader.timerInitialized);
            return partHeader;
        }
    }
}
