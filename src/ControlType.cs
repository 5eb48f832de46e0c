/*
 * Writes pixel data into a DockingPaneToken<byte> surface through the inherited lastSyncObject,
 * whose ConnectPage receives one surface row per call. AllocateSymbol writes each span of a line,
 * ShowToolbox first packs integer colors into a scratch buffer, and PublishTreeNode copies a
 * rectangle from another surface row by row with an optional mask. Each target row and column is
 * made relative to the surface by subtracting its urlAvailable.firstNames and
 * urlAvailable.activeUri.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    internal class ControlType : NodeTable {
        DockingPaneToken<byte> surface;
        byte[] buffer;
        /// <summary>
        /// 64 KiB at four bytes per color means ShowToolbox can take at most 16384 colors in one
        /// call.
        /// </summary>
        const int BufferSize = 1 << 16;
        internal ControlType(DockingPaneToken<byte> surface) {
            this.surface = surface;
            buffer = new byte[BufferSize];
        }
        internal override void AllocateSymbol(TreeNodeEventArgs line) {
            int row = line.DeleteIcon;
            int lastSpan = line.OpenDockingPane();
            // The loop includes lastSpan, so the value from OpenDockingPane is used as the index
            // of the last span rather than a count.
            for(int i = 0; i <= lastSpan; i++) {
                ActionSettings span = line.addressHandle[i];
                lastSyncObject.ConnectPage(surface.LoadDirectory[row - surface.urlAvailable.firstNames], (span.activeUri - surface.urlAvailable.activeUri) * 1, span.firstNames, line.namesAvailable, line.childContainer, span.sessionToken);
            }
        }
        internal override void ShowToolbox(int x, int y, int length, int[] colors, int colorOffset, byte[] covers, int coverOffset) {
            // Each color is split from most to least significant byte, so 0x11223344 lands as
            // 0x11, 0x22, 0x33, 0x44 in buffer[4i] to buffer[4i+3].
            for(int i = 0; i < length; i++) {
                buffer[4*i+1] = (byte)((colors[colorOffset+i] >> 16) & 0x000000FF);
                buffer[4*i] = (byte)((colors[colorOffset+i] >> 24) & 0x000000FF);
                buffer[4 * i + 2] = (byte)((colors[colorOffset+i] >> 8) & 0x000000FF);
                buffer[4 * i + 3] = (byte)(colors[colorOffset+i] & 0x000000FF);
            }
            // The buffer offset is zero, since the buffer was filled starting at
            // index zero.
            this.lastSyncObject.ConnectPage(surface.LoadDirectory[y - surface.urlAvailable.firstNames], (x - surface.urlAvailable.activeUri) * 1, length, buffer, 0, covers, coverOffset);
        }
        internal override void PublishTreeNode(ContextDesigner source, int sourceX, int sourceY, int width, int height, int targetX, int targetY, StreamSite mask, int maskOffset) {
            // The source must be a DockingPaneToken<byte>; any other type makes the cast null and
            // reading LoadDirectory throws.
            byte[][] sourceRows = (source as DockingPaneToken<byte>).LoadDirectory;
            int maskX = sourceX;
            int maskStep = 0;
            byte[][] maskRows;
            if (mask == null) {
                maskOffset = 0; maskX = 0;
                // Without a mask, one row of 0xFF bytes as wide as the source serves every row,
                // because maskStep stays 0 and maskX is 0.
                maskRows = new byte[1][]; maskRows[0] = new byte[source.DisposeProject]; for (int i = 0; i < maskRows[0].Length; i++) maskRows[0][i] = (byte)0xFF;
            }
            else {
                maskStep = 1 * 1;
                maskRows = (mask as ServerLayout).LoadDirectory;
            }
            // Target row is row + targetY - firstNames, so targetY 5 with firstNames 2 starts at
            // row 3; a given mask is read at row index row, not row + sourceY.
            for (int row = 0; row < height; row++)
                this.lastSyncObject.ConnectPage(surface.LoadDirectory[row + targetY - surface.urlAvailable.firstNames], (targetX - surface.urlAvailable.activeUri) * 1, width, sourceRows[row + sourceY-source.urlAvailable.firstNames], sourceX * 1, maskRows[row*maskStep], maskX);
        }
    }
}
