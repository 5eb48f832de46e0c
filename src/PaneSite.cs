/*
 * Writes pixels into an AddinType surface whose LoadDirectory is one flat byte array, so each row
 * and column pair becomes a single offset before the inherited lastSyncObject's ConnectPage is
 * called. AllocateSymbol writes each span of a line, ShowToolbox packs colors into a scratch
 * buffer first, and PublishTreeNode copies a rectangle from another AddinType with an optional
 * ProjectTable mask. DisposeProject is used as the row stride for the surface, the source and the
 * mask.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    internal class PaneSite : NodeTable {
        AddinType surface;
        byte[] buffer;
        /// <summary>
        /// 32 KiB at four bytes per color caps ShowToolbox at 8192 colors per call.
        /// </summary>
        const int BufferSize = 1 << 15;
        internal PaneSite(AddinType surface) {
            this.surface = surface;
            buffer = new byte[BufferSize];
        }
        internal override void AllocateSymbol(TreeNodeEventArgs line) {
            int row = line.DeleteIcon;
            int lastSpan = line.OpenDockingPane();
            // Offset is (row - firstNames) * DisposeProject + (x - activeUri): with both origins
            // 0, stride 640, row 2 and x 5 it is 1285.
            for(int i = 0; i <= lastSpan; i++) {
                ActionSettings span = line.addressHandle[i];
                lastSyncObject.ConnectPage(surface.LoadDirectory, ((row - surface.urlAvailable.firstNames) * surface.DisposeProject + (span.activeUri - surface.urlAvailable.activeUri)) * 1, span.firstNames, line.namesAvailable, line.childContainer, span.sessionToken);
            }
        }
        internal override void ShowToolbox(int x, int y, int length, int[] colors, int colorOffset, byte[] covers, int coverOffset) {
            // Byte order matches the color's most significant byte first, e.g. 0x11223344 becomes
            // 0x11, 0x22, 0x33, 0x44.
            for(int i = 0; i < length; i++) {
                buffer[4*i+1] = (byte)((colors[colorOffset+i] >> 16) & 0x000000FF);
                buffer[4*i] = (byte)((colors[colorOffset + i] >> 24) & 0x000000FF);
                buffer[4 * i + 2] = (byte)((colors[colorOffset+i] >> 8) & 0x000000FF);
                buffer[4 * i + 3] = (byte)(colors[colorOffset+i] & 0x000000FF);
            }
            this.lastSyncObject.ConnectPage(surface.LoadDirectory, ((y - surface.urlAvailable.firstNames) * surface.DisposeProject + (x - surface.urlAvailable.activeUri)) * 1, length, buffer, 0, covers, coverOffset);
        }
        internal override void PublishTreeNode(ContextDesigner source, int sourceX, int sourceY, int width, int height, int targetX, int targetY, StreamSite mask, int maskOffset) {
            byte[] sourceData = (source as AddinType).LoadDirectory;
            int maskX = sourceX;
            // A given mask advances by the source's stride per row, starting at maskOffset plus
            // sourceX.
            int maskStep = source.DisposeProject;
            byte[] maskData;
            if (mask == null) {
                maskOffset = 0; maskX = 0; maskStep = 0;
                // With no mask, one 0xFF row is reused for every row because maskStep, maskOffset
                // and maskX are all set to 0.
                maskData = new byte[source.DisposeProject]; for (int i = 0; i < maskData.Length; i++) maskData[i] = (byte)0xFF;
            }
            else {
                maskData = (mask as ProjectTable).LoadDirectory;
            }
            for (int row = 0; row < height; row++)
                this.lastSyncObject.ConnectPage(surface.LoadDirectory, ((row + targetY-surface.urlAvailable.firstNames)*surface.DisposeProject + (targetX-surface.urlAvailable.activeUri)) * 1, width, sourceData, ((row+sourceY-source.urlAvailable.firstNames)*source.DisposeProject + sourceX) * 1, maskData, maskOffset + row * maskStep + maskX );
        }
    }
}
