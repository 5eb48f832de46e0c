/*
 * Converts colors into a gray-and-alpha form and writes them into a ServerLayout surface through
 * the inherited lastSyncObject's ListImage, handing over one surface row per call. AttachToolbar
 * maps one packed color, ShowToolbox converts a run into the scratch buffer first, AllocateSymbol
 * writes each span of a line, and PublishTreeNode copies a rectangle taken from an OptionsHelper,
 * optionally masked by a ServerLayout. Columns are passed as plain differences from
 * urlAvailable.activeUri and rows are chosen by subtracting urlAvailable.firstNames.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    internal class OptionsType : NodeTable {
        ServerLayout surface;
        byte[] buffer;
        const int BufferSize = 1 << 16;
        internal OptionsType(ServerLayout surface) {
            this.surface = surface;
            buffer = new byte[BufferSize];
        }

        /// <summary>
        /// Truncated mean of the three color channels goes in the low byte and alpha in the top
        /// byte: 0xFF102030 gives (16 + 32 + 48) / 3 = 32 and returns 0xFF000020.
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
            // Inclusive bound: the value from OpenDockingPane is used as the last span index.
            for(int i = 0; i <= lastSpan; i++) {
                span = line.addressHandle[i];
                lastSyncObject.ListImage(rows[row - surface.urlAvailable.firstNames], span.activeUri - surface.urlAvailable.activeUri, span.firstNames, line.namesAvailable, line.childContainer, span.sessionToken);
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
                // Each color still takes a four-byte slot, with gray at 4i and alpha at 4i+1, so
                // at most 16384 colors fit in the buffer.
                buffer[4*i] = (byte)((r + g + b) / 3); // average value for the format
                buffer[4 * i + 1] = a; // alpha
            }
            rows = surface.LoadDirectory;
            this.lastSyncObject.ListImage(rows[y - surface.urlAvailable.firstNames], x - surface.urlAvailable.activeUri, length, buffer, 0, covers, coverOffset);
        }
        internal override void PublishTreeNode(ContextDesigner source, int sourceX, int sourceY, int width, int height, int targetX, int targetY, StreamSite mask, int maskOffset) {
            // The source is cast to OptionsHelper, not to this class's ServerLayout surface type;
            // a source of another type makes the cast null and reading LoadDirectory throws.
            byte[][] sourceRows = (source as OptionsHelper).LoadDirectory;
            int maskX = sourceX;
            int maskStep = 0;
            byte[][] maskRows;
            byte[][] targetRows;
            if (mask == null) {
                maskOffset = 0; maskX = 0;
                // No mask: a single 0xFF row as wide as the source serves every row because
                // maskStep stays 0.
                maskRows = new byte[1][]; maskRows[0] = new byte[source.DisposeProject]; for (int i = 0; i < maskRows[0].Length; i++) maskRows[0][i] = (byte)0xFF;
            }
            else {
                maskStep = 1 * 1;
                maskRows = (mask as ServerLayout).LoadDirectory;
            }
            targetRows = surface.LoadDirectory;
            // Source row is row + sourceY minus the source's own firstNames, while the source
            // column is sourceX unshifted.
            for (int row = 0; row < height; row++)
                this.lastSyncObject.ListImage(targetRows[row + targetY - surface.urlAvailable.firstNames], targetX - surface.urlAvailable.activeUri, width, sourceRows[row + sourceY-source.urlAvailable.firstNames], sourceX * 1, maskRows[row*maskStep], maskX);
        }
    }
}
