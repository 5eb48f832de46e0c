/*
 * Writes horizontal runs of pixels into several kinds of pixel surface. Each NodeTable subclass
 * wraps one surface layout and turns surface coordinates into array offsets before passing the row
 * to lastSyncObject. Flat surfaces index pixel (x, y) as (y - urlAvailable.firstNames) *
 * DisposeProject + (x - urlAvailable.activeUri), multiplied by 4 where the array holds 4 bytes per
 * pixel. Row-array surfaces pick the row first and then pass only the column. AllocateSymbol draws
 * every span of a TreeNodeEventArgs line, ShowToolbox draws one span with a per-pixel color array,
 * and PublishTreeNode copies a rectangle from another surface through an optional byte mask.
 * PaneManager drives these calls for each line that AddinService.ResolveSelection yields.
 */
using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Targets an AddinType whose LoadDirectory is one flat byte array with 4 bytes per pixel, so
    /// every pixel index is multiplied by 4 before it reaches lastSyncObject.AllocateDockingPane.
    /// ShowToolbox first reduces each color to a gray byte and an alpha byte in a scratch row.
    /// </summary>
    class AspectFactory : NodeTable
    {
        private AddinType surface;

        /// <summary>
        /// Scratch row that every ShowToolbox call reuses; its 24576 bytes hold 6144 pixels of 4
        /// bytes, so a span longer than 6144 throws IndexOutOfRangeException.
        /// </summary>
        private byte[] buffer;

        /// <summary>
        /// Sets the scratch size: 0x4000 * 3 / 2 = 16384 * 3 / 2 = 24576 bytes.
        /// </summary>
        private const int sessionToken = 0x4000;

        internal AspectFactory(AddinType surface)
        {
            this.surface = surface;
            this.buffer = new byte[sessionToken * 3 / 2];
        }

        /// <summary>
        /// Splits an ARGB int into bytes and returns red in bits 16-23 with the mean of green, blue
        /// and alpha in the low byte, leaving the other bits zero. Example: 0x80102030 gives a=128,
        /// r=16, g=32, b=48, mean=(32+48+128)/3=69, result 0x100045.
        /// </summary>
        internal override int AttachToolbar(int color)
        {
            byte r = (byte)(color >> 16 & 0xFF);
            byte g = (byte)(color >> 8 & 0xFF);
            byte b = (byte)(color >> 0 & 0xFF);
            byte a = (byte)(color >> 24 & 0xFF);
            byte mean = (byte)((g + b + a) / 3);
            return r << 16 | mean;
        }

        /// <summary>
        /// Draws every span of one line on row line.DeleteIcon. OpenDockingPane gives the count of
        /// addressHandle entries to use, and each span supplies its start column (activeUri), its
        /// length (firstNames) and the offset of its cover bytes in line.childContainer
        /// (sessionToken).
        /// </summary>
        internal override void AllocateSymbol(TreeNodeEventArgs line)
        {
            int row = line.DeleteIcon;
            int spanCount = line.OpenDockingPane();
            for (int i = 0; i < spanCount; i++)
            {
                ActionSettings span = line.addressHandle[i];
                // Example: origin (0, 0), DisposeProject 100, row 2 and span x 5 give pixel index
                // 2*100+5=205, which is byte offset 820.
                this.lastSyncObject.AllocateDockingPane(this.surface.LoadDirectory, ((row - this.surface.urlAvailable.firstNames) * this.surface.DisposeProject + (span.activeUri - this.surface.urlAvailable.activeUri)) * 4, span.firstNames, line.namesAvailable, line.childContainer, span.sessionToken);
            }
        }

        /// <summary>
        /// Draws length pixels at (x, y), taking one color per pixel from colors at colorOffset and
        /// cover bytes from covers at coverOffset. The colors are packed into buffer first, so
        /// length must not exceed 6144.
        /// </summary>
        internal override void ShowToolbox(int x, int y, int length, int[] colors, int colorOffset, byte[] covers, int coverOffset)
        {
            byte r, g, b, a;
            int i = 0;
            while (i < length)
            {
                // Only the low 16 bits of each color are read, as four 4-bit fields: alpha in bits
                // 12-15, then red, green and blue. Example: 0xF842 gives a=15, r=8, g=4, b=2 and
                // gray=(8+4+2)/3=4.
                a = (byte)(colors[colorOffset + i] >> 12 & 0xF);
                r = (byte)(colors[colorOffset + i] >> 8 & 0xF);
                g = (byte)(colors[colorOffset + i] >> 4 & 0xF);
                b = (byte)(colors[colorOffset + i] & 0xF);
                // Gray goes to byte 0 and alpha to byte 2 of each 4-byte pixel, and the 4-bit
                // values are stored unscaled, so no byte written here exceeds 15. Bytes 1 and 3
                // are written nowhere, so they keep the zero they had at allocation.
                this.buffer[4 * i] = (byte)((r + g + b) / 3);
                this.buffer[4 * i + 2] = a;
                i = i + 1;
            }

            // The source offset is 0, since the loop above fills the scratch row from index 0.
            this.lastSyncObject.AllocateDockingPane(this.surface.LoadDirectory, ((y - this.surface.urlAvailable.firstNames) * this.surface.DisposeProject + (x - this.surface.urlAvailable.activeUri)) * 4, length, this.buffer, 0, covers, coverOffset);
        }

        /// <summary>
        /// Copies a width by height rectangle from source at (sourceX, sourceY) to this surface at
        /// (targetX, targetY), with one lastSyncObject call per row. The casts require source to be
        /// an AddinType and a non-null mask to be a ProjectTable; any other type throws
        /// InvalidCastException.
        /// </summary>
        internal override void PublishTreeNode(ContextDesigner source, int sourceX, int sourceY, int width, int height, int targetX, int targetY, StreamSite mask, int maskOffset)
        {
            byte[] sourceData = ((AddinType)source).LoadDirectory;
            int maskX = sourceX;
            int maskStride = source.DisposeProject;
            byte[] maskData;
            // A null mask is replaced by one row of 255 bytes as wide as the source. maskStride 0
            // makes row * maskStride zero and maskX is reset to 0, so every pass reads that same
            // row from index 0.
            if (mask == null)
            {
                maskOffset = 0;
                maskX = 0;
                maskStride = 0;
                maskData = new byte[(source.DisposeProject)];

                for (int i = 0; i < maskData.Length; i = i + 1)
                {
                    maskData[i] = 255;
                }
            }
            else
            {
                // With a mask, its byte array is walked with row stride equal to the source width,
                // starting at column sourceX. That column is the same as the source x offset,
                // so mask and source stay aligned.
                maskData = ((ProjectTable)mask).LoadDirectory;
            }

            for (int row = 0; row < height; row = row + 1)
            {
                // Source rows are indexed as row + sourceY relative to the source origin,
                // and destination rows as row + targetY relative to this buffer's origin.
                // The two row counters therefore move together, one row per pass.
                this.lastSyncObject.AllocateDockingPane(this.surface.LoadDirectory, ((row + targetY - this.surface.urlAvailable.firstNames) * this.surface.DisposeProject + (targetX - this.surface.urlAvailable.activeUri)) * 4, width, sourceData, ((row + sourceY - source.urlAvailable.firstNames) * source.DisposeProject + sourceX) * 4, maskData, row * maskStride + maskX);
            }
        }
    }

    /// <summary>
    /// Uses the same surface type and color packing as AspectFactory, but sends every row to
    /// lastSyncObject.ListImage, and its destination offsets are plain pixel indices that are not
    /// multiplied by 4.
    /// </summary>
    class Queue : NodeTable
    {
        private AddinType surface;

        /// <summary>
        /// Scratch row reused by each ShowToolbox call; its 24576 bytes hold 6144 four-byte pixels,
        /// which caps the span length.
        /// </summary>
        private byte[] buffer;

        private const int sessionToken = 0x4000;

        internal Queue(AddinType surface)
        {
            this.surface = surface;
            this.buffer = new byte[sessionToken * 3 / 2];
        }

        /// <summary>
        /// Packs channels the same way as AspectFactory.AttachToolbar. Example: 0x00FF3090 gives
        /// mean=(48+144+0)/3=64 and result 0xFF0040.
        /// </summary>
        internal override int AttachToolbar(int color)
        {
            byte r = (byte)(color >> 16 & 0xFF);
            byte g = (byte)(color >> 8 & 0xFF);
            byte b = (byte)(color >> 0 & 0xFF);
            byte a = (byte)(color >> 24 & 0xFF);
            byte mean = (byte)((g + b + a) / 3);
            return r << 16 | mean;
        }

        /// <summary>
        /// Each span goes to ListImage at offset (row - firstNames) * DisposeProject + (span x -
        /// activeUri), which is a pixel index.
        /// </summary>
        internal override void AllocateSymbol(TreeNodeEventArgs line)
        {
            int row = line.DeleteIcon;
            int spanCount = line.OpenDockingPane();
            for (int i = 0; i < spanCount; i++)
            {
                ActionSettings span = line.addressHandle[i];
                this.lastSyncObject.ListImage(this.surface.LoadDirectory, (row - this.surface.urlAvailable.firstNames) * this.surface.DisposeProject + (span.activeUri - this.surface.urlAvailable.activeUri), span.firstNames, line.namesAvailable, line.childContainer, span.sessionToken);
            }
        }

        /// <summary>
        /// Fills buffer with gray in byte 0 and alpha in byte 2 of each 4-byte slot, as
        /// AspectFactory does, then sends the row to ListImage from buffer offset 0.
        /// </summary>
        internal override void ShowToolbox(int x, int y, int length, int[] colors, int colorOffset, byte[] covers, int coverOffset)
        {
            byte r, g, b, a;
            int i = 0;
            while (i < length)
            {
                a = (byte)(colors[colorOffset + i] >> 12 & 0xF);
                r = (byte)(colors[colorOffset + i] >> 8 & 0xF);
                g = (byte)(colors[colorOffset + i] >> 4 & 0xF);
                b = (byte)(colors[colorOffset + i] & 0xF);
                this.buffer[4 * i] = (byte)((r + g + b) / 3);
                this.buffer[4 * i + 2] = a;
                i = i + 1;
            }

            this.lastSyncObject.ListImage(this.surface.LoadDirectory, (y - this.surface.urlAvailable.firstNames) * this.surface.DisposeProject + (x - this.surface.urlAvailable.activeUri), length, this.buffer, 0, covers, coverOffset);
        }

        /// <summary>
        /// Handles the mask and the rectangle as AspectFactory.PublishTreeNode does; only the
        /// destination call and its pixel-index destination offset differ.
        /// </summary>
        internal override void PublishTreeNode(ContextDesigner source, int sourceX, int sourceY, int width, int height, int targetX, int targetY, StreamSite mask, int maskOffset)
        {
            byte[] sourceData = ((AddinType)source).LoadDirectory;
            int maskX = sourceX;
            int maskStride = source.DisposeProject;
            byte[] maskData;
            if (mask == null)
            {
                maskOffset = 0;
                maskX = 0;
                maskStride = 0;
                maskData = new byte[(source.DisposeProject)];
                for (int i = 0; i < source.DisposeProject; i = i + 1)
                {
                    maskData[i] = 255;
                }
            }
            else
            {
                maskData = ((ProjectTable)mask).LoadDirectory;
            }

            for (int row = 0; row < height; row = row + 1)
            {
                this.lastSyncObject.ListImage(this.surface.LoadDirectory, (row + targetY - this.surface.urlAvailable.firstNames) * this.surface.DisposeProject + (targetX - this.surface.urlAvailable.activeUri), width, sourceData, ((row + sourceY - source.urlAvailable.firstNames) * source.DisposeProject + sourceX) * 4, maskData, row * maskStride + maskX);
            }
        }
    }

    /// <summary>
    /// Targets a DockingPaneToken&lt;int&gt; whose LoadDirectory holds one int array per row, so
    /// each call first picks the row by subtracting urlAvailable.firstNames and then passes only
    /// the column. The colors are already ints, so no scratch buffer is needed.
    /// </summary>
    class EmulatorInfo : NodeTable
    {
        private DockingPaneToken<int> surface;

        internal EmulatorInfo(DockingPaneToken<int> surface)
        {
            this.surface = surface;
        }

        /// <summary>
        /// Example: with urlAvailable.firstNames 20 and urlAvailable.activeUri 10, row 25 and span
        /// x 14 select LoadDirectory[5] at column 4.
        /// </summary>
        internal override void AllocateSymbol(TreeNodeEventArgs line)
        {
            int row = line.DeleteIcon;
            int spanCount = line.OpenDockingPane();
            for (int i = 0; i < spanCount; i++)
            {
                ActionSettings span = line.addressHandle[i];
                this.lastSyncObject.ConnectPage(this.surface.LoadDirectory[row - this.surface.urlAvailable.firstNames], span.activeUri - this.surface.urlAvailable.activeUri, span.firstNames, line.namesAvailable, line.childContainer, span.sessionToken);
            }
        }

        internal override void ShowToolbox(int x, int y, int length, int[] colors, int colorOffset, byte[] covers, int coverOffset)
        {
            // Passes the caller's colors array and colorOffset straight to ConnectPage without
            // conversion.
            this.lastSyncObject.ConnectPage(this.surface.LoadDirectory[y - this.surface.urlAvailable.firstNames], x - this.surface.urlAvailable.activeUri, length, colors, colorOffset, covers, coverOffset);
        }

        /// <summary>
        /// Source must be a DockingPaneToken&lt;int&gt; and a non-null mask a ServerLayout, or the
        /// casts throw InvalidCastException. With a mask, the mask row is counted from the top of
        /// the copied rectangle and its column is sourceX.
        /// </summary>
        internal override void PublishTreeNode(ContextDesigner source, int sourceX, int sourceY, int width, int height, int targetX, int targetY, StreamSite mask, int maskOffset)
        {
            int[][] sourceRows = ((DockingPaneToken<int>)source).LoadDirectory;
            int maskX = sourceX;
            int maskStep = 0;
            byte[][] maskRows;
            // No mask: one opaque row of 255s is made. maskStep stays 0, so maskRows[row * maskStep]
            // always selects that one row.
            if (mask == null)
            {
                maskOffset = 0;
                maskX = 0;
                maskRows = new byte[1][];
                maskRows[0] = new byte[(source.DisposeProject)];
                for (int i = 0; i < maskRows[0].Length; i = i + 1)
                {
                    maskRows[0][i] = 255;
                }
            }
            else
            {
                // Mask present: maskStep = 1 gives the mask its own row per pass, through
                // maskRows[row]. This assumes the mask has at least height rows.
                maskStep = 1;
                maskRows = ((ServerLayout)mask).LoadDirectory;
            }

            for (int row = 0; row < height; row = row + 1)
            {
                // The source row is chosen by row + sourceY relative to the source origin,
                // and sourceX is passed as the column inside that row.
                this.lastSyncObject.ConnectPage(this.surface.LoadDirectory[row + targetY - this.surface.urlAvailable.firstNames], targetX - this.surface.urlAvailable.activeUri, width, sourceRows[row + sourceY - source.urlAvailable.firstNames], sourceX, maskRows[row * maskStep], maskX);
            }
        }
    }

    /// <summary>
    /// Targets a PartitionScope with one flat int array and one element per pixel, so offsets are
    /// (y - firstNames) * DisposeProject + (x - activeUri) with no byte scaling, and color values
    /// pass through unchanged.
    /// </summary>
    class LineContext : NodeTable
    {
        private PartitionScope surface;

        internal LineContext(PartitionScope surface)
        {
            this.surface = surface;
        }

        /// <summary>
        /// Example: origin (0, 0), DisposeProject 640, row 3 and span x 7 give offset 3*640+7=1927.
        /// </summary>
        internal override void AllocateSymbol(TreeNodeEventArgs line)
        {
            int row = line.DeleteIcon;
            int spanCount = line.OpenDockingPane();
            for (int i = 0; i < spanCount; i++)
            {
                ActionSettings span = line.addressHandle[i];
                this.lastSyncObject.ConnectPage(this.surface.LoadDirectory, (row - this.surface.urlAvailable.firstNames) * this.surface.DisposeProject + (span.activeUri - this.surface.urlAvailable.activeUri), span.firstNames, line.namesAvailable, line.childContainer, span.sessionToken);
            }
        }

        internal override void ShowToolbox(int x, int y, int length, int[] colors, int colorOffset, byte[] covers, int coverOffset)
        {
            this.lastSyncObject.ConnectPage(this.surface.LoadDirectory, (y - this.surface.urlAvailable.firstNames) * this.surface.DisposeProject + (x - this.surface.urlAvailable.activeUri), length, colors, colorOffset, covers, coverOffset);
        }

        /// <summary>
        /// Source must be a PartitionScope and a non-null mask a ProjectTable. The per-row source
        /// offset is (row + sourceY - source firstNames) * source DisposeProject + sourceX, counted
        /// in ints.
        /// </summary>
        internal override void PublishTreeNode(ContextDesigner source, int sourceX, int sourceY, int width, int height, int targetX, int targetY, StreamSite mask, int maskOffset)
        {
            int[] sourceData = ((PartitionScope)source).LoadDirectory;
            int maskX = sourceX;
            int maskStride = source.DisposeProject;
            byte[] maskData;
            // As for the byte surfaces, a null mask becomes one row of 255s that every row reuses
            // through maskStride 0.
            if (mask == null)
            {
                maskOffset = 0;
                maskX = 0;
                maskStride = 0;
                maskData = new byte[source.DisposeProject];

                for (int i = 0; i < source.DisposeProject; i = i + 1)
                {
                    maskData[i] = 255;
                }
            }
            else
            {
                maskData = ((ProjectTable)mask).LoadDirectory;
            }

            for (int row = 0; row < height; row = row + 1)
            {
                this.lastSyncObject.ConnectPage(this.surface.LoadDirectory, (row + targetY - this.surface.urlAvailable.firstNames) * this.surface.DisposeProject + (targetX - this.surface.urlAvailable.activeUri), width, sourceData, (row + sourceY - source.urlAvailable.firstNames) * source.DisposeProject + sourceX, maskData, row * maskStride + maskX);
            }
        }
    }

    /// <summary>
    /// Writes cover bytes straight into a ProjectTable's flat byte array, one byte per pixel,
    /// without using lastSyncObject or the line's namesAvailable. It overrides only CloseReference
    /// and AllocateSymbol, so ShowToolbox and PublishTreeNode keep the base no-ops.
    /// </summary>
    class PartitionTree : NodeTable
    {
        private ProjectTable surface;

        internal PartitionTree(ProjectTable surface)
        {
            this.surface = surface;
        }

        /// <summary>
        /// Returns the wrapped ProjectTable; it is the only converter here whose CloseReference
        /// result is not null.
        /// </summary>
        internal override StreamSite CloseReference()
        {
            return this.surface;
        }

        internal override void AllocateSymbol(TreeNodeEventArgs line)
        {
            int row = line.DeleteIcon;
            int spanCount = line.OpenDockingPane();
            for (int i = 0; i < spanCount; i++)
            {
                ActionSettings span = line.addressHandle[i];
                // Buffer.BlockCopy copies span.firstNames bytes from childContainer at
                // span.sessionToken to the pixel index in LoadDirectory, and throws if either
                // range falls outside its array. Example: DisposeProject 200, origin (0, 0), row
                // 1, span x 10 and length 5 fill indices 210 to 214.
                System.Buffer.BlockCopy(line.childContainer, span.sessionToken, this.surface.LoadDirectory, (row - this.surface.urlAvailable.firstNames) * this.surface.DisposeProject + (span.activeUri - this.surface.urlAvailable.activeUri), span.firstNames);
            }
        }
    }

    /// <summary>
    /// Targets a DockingPaneToken&lt;byte&gt; with one byte array per row and 4 bytes per pixel, so
    /// the column is multiplied by 4 inside the selected row. ShowToolbox unpacks each int color
    /// into four bytes in a scratch row.
    /// </summary>
    class BuilderConverter : NodeTable
    {
        private DockingPaneToken<byte> surface;

        /// <summary>
        /// Scratch row of 0x10000 * 3 / 2 = 98304 bytes, which holds 24576 pixels of 4 bytes each;
        /// longer spans would run past its end.
        /// </summary>
        private byte[] buffer;

        private const int sessionToken = 0x10000;

        internal BuilderConverter(DockingPaneToken<byte> surface)
        {
            this.surface = surface;
            this.buffer = new byte[sessionToken * 3 / 2];
        }

        internal override void AllocateSymbol(TreeNodeEventArgs line)
        {
            int row = line.DeleteIcon;
            int spanCount = line.OpenDockingPane();
            for (int i = 0; i < spanCount; i++)
            {
                ActionSettings span = line.addressHandle[i];
                this.lastSyncObject.DisconnectFile(this.surface.LoadDirectory[row - this.surface.urlAvailable.firstNames], (span.activeUri - this.surface.urlAvailable.activeUri) * 4 + 0, span.firstNames, line.namesAvailable, line.childContainer, span.sessionToken);
            }
        }

        /// <summary>
        /// Unpacks each int from the highest byte down: bits 24-31 to byte 0, 16-23 to byte 1, 8-15
        /// to byte 2 and 0-7 to byte 3. Example: 0x80102030 becomes 0x80, 0x10, 0x20, 0x30.
        /// </summary>
        internal override void ShowToolbox(int x, int y, int length, int[] colors, int colorOffset, byte[] covers, int coverOffset)
        {
            int i = 0;
            while (i < length)
            {
                this.buffer[4 * i + 3] = (byte)(colors[colorOffset + i] >> 0 & 0xFF);
                this.buffer[4 * i] = (byte)(colors[colorOffset + i] >> 24 & 0xFF);
                this.buffer[4 * i + 1] = (byte)(colors[colorOffset + i] >> 16 & 0xFF);
                this.buffer[4 * i + 2] = (byte)(colors[colorOffset + i] >> 8 & 0xFF);
                i = i + 1;
            }

            this.lastSyncObject.DisconnectFile(this.surface.LoadDirectory[y - this.surface.urlAvailable.firstNames], (x - this.surface.urlAvailable.activeUri) * 4 + 0, length, this.buffer, 0, covers, coverOffset);
        }

        /// <summary>
        /// Source must be a DockingPaneToken&lt;byte&gt; and a non-null mask a ServerLayout. As in
        /// EmulatorInfo, a null mask becomes one 255 row that maskStep 0 selects on every pass.
        /// </summary>
        internal override void PublishTreeNode(ContextDesigner source, int sourceX, int sourceY, int width, int height, int targetX, int targetY, StreamSite mask, int maskOffset)
        {
            byte[][] sourceRows = ((DockingPaneToken<byte>)source).LoadDirectory;
            int maskX = sourceX;
            int maskStep = 0;
            byte[][] maskRows;
            if (mask == null)
            {
                maskOffset = 0;
                maskX = 0;
                maskRows = new byte[1][];
                maskRows[0] = new byte[(source.DisposeProject)];

                for (int i = 0; i < maskRows[0].Length; i = i + 1)
                {
                    maskRows[0][i] = 255;
                }
            }
            else
            {
                maskStep = 1;
                maskRows = ((ServerLayout)mask).LoadDirectory;
            }

            for (int row = 0; row < height; row = row + 1)
            {
                // Source column sourceX is scaled by 4 because the source rows hold bytes, 4
                // per pixel.
                this.lastSyncObject.DisconnectFile(this.surface.LoadDirectory[row + targetY - this.surface.urlAvailable.firstNames], (targetX - this.surface.urlAvailable.activeUri) * 4 + 0, width, sourceRows[row + sourceY - source.urlAvailable.firstNames], sourceX * 4, maskRows[row * maskStep], maskX);
            }
        }
    }

    /// <summary>
    /// Uses the same int-to-four-byte unpacking as BuilderConverter, but for an AddinType with one
    /// flat byte array, so offsets are the flat pixel index multiplied by 4.
    /// </summary>
    class OutlineTable : NodeTable
    {
        private AddinType surface;

        /// <summary>
        /// Scratch row of sessionToken * 6 / 4 = 24576 bytes, the same 6144-pixel capacity as
        /// AspectFactory's.
        /// </summary>
        private byte[] buffer;

        private const int sessionToken = 0x4000;

        internal OutlineTable(AddinType surface)
        {
            this.surface = surface;
            this.buffer = new byte[sessionToken * 6 / 4];
        }

        /// <summary>
        /// Each span goes to DisconnectFile at byte offset ((row - firstNames) * DisposeProject +
        /// span x - activeUri) * 4, with the line's namesAvailable value and cover bytes.
        /// </summary>
        internal override void AllocateSymbol(TreeNodeEventArgs line)
        {
            int row = line.DeleteIcon;
            int spanCount = line.OpenDockingPane();
            for (int i = 0; i < spanCount; i++)
            {
                ActionSettings span = line.addressHandle[i];
                this.lastSyncObject.DisconnectFile(this.surface.LoadDirectory, ((row - this.surface.urlAvailable.firstNames) * this.surface.DisposeProject + (span.activeUri - this.surface.urlAvailable.activeUri)) * 4 + 0, span.firstNames, line.namesAvailable, line.childContainer, span.sessionToken);
            }
        }

        /// <summary>
        /// Packs the colors into buffer in byte order bits 24-31, 16-23, 8-15, 0-7 and then makes
        /// one DisconnectFile call from buffer offset 0; length must not exceed 6144.
        /// </summary>
        internal override void ShowToolbox(int x, int y, int length, int[] colors, int colorOffset, byte[] covers, int coverOffset)
        {
            int i = 0;
            while (i < length)
            {
                this.buffer[4 * i + 3] = (byte)(colors[colorOffset + i] >> 0 & 0xFF);
                this.buffer[4 * i] = (byte)(colors[colorOffset + i] >> 24 & 0xFF);
                this.buffer[4 * i + 1] = (byte)(colors[colorOffset + i] >> 16 & 0xFF);
                this.buffer[4 * i + 2] = (byte)(colors[colorOffset + i] >> 8 & 0xFF);
                i = i + 1;
            }

            this.lastSyncObject.DisconnectFile(this.surface.LoadDirectory, ((y - this.surface.urlAvailable.firstNames) * this.surface.DisposeProject + (x - this.surface.urlAvailable.activeUri)) * 4 + 0, length, this.buffer, 0, covers, coverOffset);
        }

        /// <summary>
        /// Casts require source to be an AddinType and a non-null mask a ProjectTable. Source and
        /// destination offsets are flat pixel indices multiplied by 4, while the mask index stays
        /// at one byte per pixel.
        /// </summary>
        internal override void PublishTreeNode(ContextDesigner source, int sourceX, int sourceY, int width, int height, int targetX, int targetY, StreamSite mask, int maskOffset)
        {
            byte[] sourceData = ((AddinType)source).LoadDirectory;
            int maskX = sourceX;
            int maskStride = source.DisposeProject;
            byte[] maskData;
            if (mask == null)
            {
                maskOffset = 0;
                maskX = 0;
                maskStride = 0;
                maskData = new byte[source.DisposeProject];
                for (int i = 0; i < source.DisposeProject; i = i + 1)
                {
                    maskData[i] = 255;
                }
            }
            else
            {
                maskData = ((ProjectTable)mask).LoadDirectory;
            }

            for (int row = 0; row < height; row = row + 1)
            {
                this.lastSyncObject.DisconnectFile(this.surface.LoadDirectory, ((row + targetY - this.surface.urlAvailable.firstNames) * this.surface.DisposeProject + (targetX - this.surface.urlAvailable.activeUri)) * 4 + 0, width, sourceData, ((row + sourceY - source.urlAvailable.firstNames) * source.DisposeProject + sourceX) * 4 + 0, maskData, row * maskStride + maskX);
            }
        }
    }

    /// <summary>
    /// Base converter whose drawing methods do nothing, whose CloseReference returns null and whose
    /// AttachToolbar returns the color unchanged, so a subclass overrides only what its surface
    /// supports.
    /// </summary>
    class NodeTable
    {
        /// <summary>
        /// Every AllocateSymbol, ShowToolbox and PublishTreeNode override here except
        /// PartitionTree's dereferences this field, and nothing in this file assigns it, so it must
        /// be set before those methods are called.
        /// </summary>
        internal ResourceContext lastSyncObject;

        public NodeTable()
        {
            return;
        }

        internal virtual void AllocateSymbol(TreeNodeEventArgs line)
        {
            return;
        }

        internal virtual void ShowToolbox(int x, int y, int length, int[] colors, int colorOffset, byte[] covers, int coverOffset)
        {
            return;
        }

        internal virtual void PublishTreeNode(ContextDesigner source, int sourceX, int sourceY, int width, int height, int targetX, int targetY, StreamSite mask, int maskOffset)
        {
            return;
        }

        internal virtual StreamSite CloseReference()
        {
            return null;
        }

        /// <summary>
        /// Identity by default; AspectFactory and Queue override it to repack the channels.
        /// </summary>
        internal virtual int AttachToolbar(int color)
        {
            return color;
        }
    }

    /// <summary>
    /// Drives a NodeTable through the lines of an AddinService. The colors array passed to the
    /// constructor is kept in activeUri and reused as the per-span color row in DisconnectFile, so
    /// it must hold at least as many ints as the longest span.
    /// </summary>
    class PaneManager
    {
        internal int[] activeUri;

        internal PaneManager(int[] colors)
        {
            this.activeUri = colors;
        }

        /// <summary>
        /// Works only when RebuildBuilder returns true: it prepares the line with OrderStream, then
        /// loops while ResolveSelection yields another line, sending each line to
        /// converter.AllocateSymbol. If RebuildBuilder returns false, nothing is drawn.
        /// </summary>
        internal void ListImage(AddinService activeUri, TreeNodeEventArgs line, NodeTable converter, bool outputAvailable)
        {
            if (activeUri.RebuildBuilder())
            {
                line.OrderStream(activeUri.containerCollection.categoryAvailable, activeUri.containerCollection.userDataSet, null);
                while (activeUri.ResolveSelection(line, outputAvailable))
                {
                    converter.AllocateSymbol(line);
                }
            }
        }

        /// <summary>
        /// Runs the same loop as ListImage, with three differences: ReduceVector runs once after
        /// OrderStream and before the first line, ResolveSelection is always called with true, and
        /// each line is drawn with per-pixel colors through DisconnectFile.
        /// </summary>
        internal void AllocateDockingPane(AddinService activeUri, TreeNodeEventArgs line, NodeTable converter, OutlineService outputAvailable)
        {
            if (activeUri.RebuildBuilder())
            {
                line.OrderStream(activeUri.containerCollection.categoryAvailable, activeUri.containerCollection.userDataSet, null);
                outputAvailable.ReduceVector();
                while (activeUri.ResolveSelection(line, true))
                {
                    this.DisconnectFile(line, converter, outputAvailable);
                }
            }
        }

        /// <summary>
        /// For each span, TestRegistry gets the shared color array at offset 0 with the span's x,
        /// row and length. ShowToolbox then reads that same array from offset 0, so the colors it
        /// uses are whatever the array holds after TestRegistry returns.
        /// </summary>
        internal void DisconnectFile(TreeNodeEventArgs line, NodeTable converter, OutlineService sessionToken)
        {
            int row = line.DeleteIcon;
            int spanCount = line.OpenDockingPane();
            for (int i = 0; i < spanCount; i++)
            {
                sessionToken.TestRegistry(this.activeUri, 0, line.addressHandle[i].activeUri, row, line.addressHandle[i].firstNames);
                converter.ShowToolbox(line.addressHandle[i].activeUri, row, line.addressHandle[i].firstNames, this.activeUri, 0, line.childContainer, line.addressHandle[i].sessionToken);
            }
        }
    }
}
