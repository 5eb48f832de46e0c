/*
 * Converts colors into a gray-and-alpha form and writes them into an OptionsHelper surface through
 * the inherited lastSyncObject's AllocateDockingPane, one surface row per call. AttachToolbar maps
 * one packed color, ShowToolbox converts a run of colors into the scratch buffer before writing
 * it, AllocateSymbol writes each span of a line, and PublishTreeNode copies a rectangle from
 * another OptionsHelper with an optional mask. Positions are shifted by the surface's
 * urlAvailable.firstNames and urlAvailable.activeUri.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    internal class DomainSettings : NodeTable {
        OptionsHelper surface;
        byte[] buffer;
        const int BufferSize = 1 << 16;
        internal DomainSettings(OptionsHelper surface) {
            this.surface = surface;
            buffer = new byte[BufferSize];
        }

        /// <summary>
        /// Gray is the truncated mean of red, green and blue, placed in the low byte with alpha on
        /// top and the middle bytes zero: 0x80FF0000 gives gray 85 and returns 0x80000055.
        /// </summary>
        internal override int AttachToolbar(int color) {
            byte r = (byte)((color >> 16) & 0x000000FF), g = (byte)((color >> 8) & 0x000000FF), b = (byte)((color >> 0) & 0x000000FF), a = (byte)((color >> 24) & 0x000000FF);
            byte gray = (byte)((g + b + r) / 3);
            return ((a << 24) | gray);
        }

        internal override void AllocateSymbol(TreeNodeEventArgs line) {
            int row = line.DeleteIcon;
            int lastSpan = line.OpenDockingPane();
            ActionSettings span;
            byte[][] rows = surface.LoadDirectory;
            // The loop runs through lastSpan inclusive, so OpenDockingPane's result is taken as
            // the last span index.
            for(int i = 0; i <= lastSpan; i++) {
                span = line.addressHandle[i];
                lastSyncObject.AllocateDockingPane(rows[row - surface.urlAvailable.firstNames], (span.activeUri - surface.urlAvailable.activeUri) * 1, span.firstNames, line.namesAvailable, line.childContainer, span.sessionToken);
            }
        }
        internal override void ShowToolbox(int x, int y, int length, int[] colors, int colorOffset, byte[] covers, int coverOffset) {
            byte r, g, b, a;
            byte[][] rows;
            for(int i = 0; i < length; i++) {
                a = (byte)((colors[colorOffset+i] >> 24) & 0x000000FF);
                r = (byte)((colors[colorOffset+i] >> 16) & 0x000000FF);
                g = (byte)((colors[colorOffset + i] >> 8) & 0x000000FF);
                b = (byte)((colors[colorOffset+i] >> 0) & 0x000000FF);
                // Pixels keep a four-byte stride although only two bytes are written; bytes 4i+2
                // and 4i+3 are not touched here, and the stride limits a call to 16384 colors.
                buffer[4*i] = (byte)((r + g + b) / 3); // average value for the format
                buffer[4 * i + 1] = a; // alpha
            }
            rows = surface.LoadDirectory;
            this.lastSyncObject.AllocateDockingPane(rows[y - surface.urlAvailable.firstNames], (x - surface.urlAvailable.activeUri) * 1, length, buffer, 0, covers, coverOffset);
        }
        internal override void PublishTreeNode(ContextDesigner source, int sourceX, int sourceY, int width, int height, int targetX, int targetY, StreamSite mask, int maskOffset) {
            // The source must be an OptionsHelper, otherwise the cast yields null and reading
            // LoadDirectory throws.
            byte[][] sourceRows = (source as OptionsHelper).LoadDirectory;
            int maskX = sourceX;
            int maskStep = 0;
            byte[][] maskRows;
            byte[][] targetRows;
            if (mask == null) {
                maskOffset = 0; maskX = 0;
                // With no mask, one row of 0xFF bytes is reused for all rows, since maskStep stays
                // 0 and maskX is reset to 0.
                maskRows = new byte[1][]; maskRows[0] = new byte[source.DisposeProject]; for (int i = 0; i < maskRows[0].Length; i++) maskRows[0][i] = (byte)0xFF;
            }
            else {
                maskStep = 1 * 1;
                // A given mask is read one row per copied row, starting at its row 0 and at column
                // sourceX.
                maskRows = (mask as ServerLayout).LoadDirectory;
            }
            targetRows = surface.LoadDirectory;
            for (int row = 0; row < height; row++)
                this.lastSyncObject.AllocateDockingPane(targetRows[row + targetY - surface.urlAvailable.firstNames], (targetX - surface.urlAvailable.activeUri) * 1, width, sourceRows[row + sourceY-source.urlAvailable.firstNames], sourceX * 1, maskRows[row*maskStep], maskX);
        }
    }
}
