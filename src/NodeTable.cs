using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    class AspectFactory : NodeTable
    {
        private AddinType activeUri;

        private byte[] firstNames;

        private const int sessionToken = 0x4000;

        internal AspectFactory(AddinType activeUri)
        {
            this.activeUri = activeUri;
            // Scratch row holds 0x4000 * 3 / 2 = 24576 bytes. ShowToolbox writes up to index 4 * n
            // - 2 for n source values, so a run longer than 6144 values would overrun it.
            this.firstNames = new byte[sessionToken * 3 / 2];
        }

        internal override int AttachToolbar(int activeUri)
        {
            // Byte 2 is kept unchanged in output bits 16-23. The other three bytes are averaged
            // into bits 0-7, and bits 8-15 and 24-31 come out zero.
            byte firstNames = (byte)(activeUri >> 16 & 0xFF);
            byte outputAvailable = (byte)(activeUri >> 8 & 0xFF);
            byte lastSyncObject = (byte)(activeUri >> 0 & 0xFF);
            byte urlAvailable = (byte)(activeUri >> 24 & 0xFF);
            // Integer mean, truncated. For example, bytes 10, 20 and 31 give 61 / 3 = 20.
            byte personalized = (byte)((outputAvailable + lastSyncObject + urlAvailable) / 3);
            return firstNames << 16 | personalized;
        }

        internal override void AllocateSymbol(TreeNodeEventArgs activeUri)
        {
            // Every span written in one pass lands on the same destination row, DeleteIcon, so the
            // row part of the offset is worked out once per span.
            int firstNames = activeUri.DeleteIcon;
            int outputAvailable = activeUri.OpenDockingPane();
            for (int lastSyncObject = 0; lastSyncObject < outputAvailable; lastSyncObject++)
            {
                ActionSettings urlAvailable = activeUri.addressHandle[lastSyncObject];
                // Destination offset is ((row - origin row) * row width + (x - origin x)) * 4. The
                // origin is subtracted first, so coordinates before the buffer's top-left would
                // give a negative offset. For example, row 3, x 5, origin (0,0) and width 100 give
                // (3 * 100 + 5) * 4 = 1220.
                this.lastSyncObject.AllocateDockingPane(this.activeUri.LoadDirectory, ((firstNames - this.activeUri.urlAvailable.firstNames) * this.activeUri.DisposeProject + (urlAvailable.activeUri - this.activeUri.urlAvailable.activeUri)) * 4, urlAvailable.firstNames, activeUri.namesAvailable, activeUri.childContainer, urlAvailable.sessionToken);
            }
        }

        internal override void ShowToolbox(int activeUri, int firstNames, int sessionToken, int[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            byte round, yellow, c, m;
            int urlAvailable = 0;
            // Each source int is treated as four 4-bit fields. Only bits 0-15 are read, so the
            // upper half of each int is ignored.
            while (urlAvailable < sessionToken)
            {
                m = (byte)(outputAvailable[categoryAvailable + urlAvailable] >> 12 & 0xF);
                round = (byte)(outputAvailable[categoryAvailable + urlAvailable] >> 8 & 0xF);
                yellow = (byte)(outputAvailable[categoryAvailable + urlAvailable] >> 4 & 0xF);
                c = (byte)(outputAvailable[categoryAvailable + urlAvailable] & 0xF);
                // The mean of the three lower nibbles goes to byte 0 and the top nibble goes to
                // byte 2 of each 4-byte slot. Bytes 1 and 3 are never written here, so they keep
                // whatever an earlier call left in them.
                this.firstNames[4 * urlAvailable] = (byte)((round + yellow + c) / 3);
                this.firstNames[4 * urlAvailable + 2] = m;
                urlAvailable = urlAvailable + 1;
            }

            // The source offset is 0, since the loop above fills the scratch row from index 0.
            this.lastSyncObject.AllocateDockingPane(this.activeUri.LoadDirectory, ((firstNames - this.activeUri.urlAvailable.firstNames) * this.activeUri.DisposeProject + (activeUri - this.activeUri.urlAvailable.activeUri)) * 4, sessionToken, this.firstNames, 0, lastSyncObject, userDataSet);
        }

        internal override void PublishTreeNode(ContextDesigner activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable, int lastSyncObject, int userDataSet, StreamSite parentColor, int urlAvailable)
        {
            byte[] cyan = ((AddinType)activeUri).LoadDirectory;
            int orange = firstNames;
            int blue = activeUri.DisposeProject;
            byte[] personalized;
            // With no mask, the row gets a fully opaque mask of 255s, one per pixel of the source
            // width. The mask row stride and start are set to 0, so every destination row reuses
            // that same single mask row.
            if (parentColor == null)
            {
                urlAvailable = 0;
                orange = 0;
                blue = 0;
                personalized = new byte[(activeUri.DisposeProject)];

                for (int magenta = 0; magenta < personalized.Length; magenta = magenta + 1)
                {
                    personalized[magenta] = 255;
                }
            }
            else
            {
                // With a mask, its byte array is walked with row stride equal to the source width,
                // starting at column firstNames. That column is the same as the source x offset,
                // so mask and source stay aligned.
                personalized = ((ProjectTable)parentColor).LoadDirectory;
            }

            for (int green = 0; green < categoryAvailable; green = green + 1)
            {
                // Source rows are indexed as green + sessionToken relative to the source origin,
                // and destination rows as green + userDataSet relative to this buffer's origin.
                // The two row counters therefore move together, one row per pass.
                this.lastSyncObject.AllocateDockingPane(this.activeUri.LoadDirectory, ((green + userDataSet - this.activeUri.urlAvailable.firstNames) * this.activeUri.DisposeProject + (lastSyncObject - this.activeUri.urlAvailable.activeUri)) * 4, outputAvailable, cyan, ((green + sessionToken - activeUri.urlAvailable.firstNames) * activeUri.DisposeProject + firstNames) * 4, personalized, green * blue + orange);
            }
        }
    }

    /// <summary>
    /// Same conversion as AspectFactory, but the destination is addressed in whole elements, not
    /// bytes. Destination offsets are not multiplied by 4, and the writes go through ListImage.
    /// </summary>
    class Queue : NodeTable
    {
        private AddinType activeUri;

        private byte[] firstNames;

        private const int sessionToken = 0x4000;

        internal Queue(AddinType activeUri)
        {
            this.activeUri = activeUri;
            // Same 24576-byte scratch row as AspectFactory, so the same limit of 6144 values per
            // call applies.
            this.firstNames = new byte[sessionToken * 3 / 2];
        }

        internal override int AttachToolbar(int activeUri)
        {
            byte firstNames = (byte)(activeUri >> 16 & 0xFF);
            byte outputAvailable = (byte)(activeUri >> 8 & 0xFF);
            byte lastSyncObject = (byte)(activeUri >> 0 & 0xFF);
            byte urlAvailable = (byte)(activeUri >> 24 & 0xFF);
            byte personalized = (byte)((outputAvailable + lastSyncObject + urlAvailable) / 3);
            return firstNames << 16 | personalized;
        }

        internal override void AllocateSymbol(TreeNodeEventArgs activeUri)
        {
            int firstNames = activeUri.DeleteIcon;
            int outputAvailable = activeUri.OpenDockingPane();
            for (int lastSyncObject = 0; lastSyncObject < outputAvailable; lastSyncObject++)
            {
                ActionSettings magenta = activeUri.addressHandle[lastSyncObject];
                this.lastSyncObject.ListImage(this.activeUri.LoadDirectory, (firstNames - this.activeUri.urlAvailable.firstNames) * this.activeUri.DisposeProject + (magenta.activeUri - this.activeUri.urlAvailable.activeUri), magenta.firstNames, activeUri.namesAvailable, activeUri.childContainer, magenta.sessionToken);
            }
        }

        internal override void ShowToolbox(int activeUri, int firstNames, int sessionToken, int[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            byte round, yellow, c, m;
            int urlAvailable = 0;
            while (urlAvailable < sessionToken)
            {
                m = (byte)(outputAvailable[categoryAvailable + urlAvailable] >> 12 & 0xF);
                round = (byte)(outputAvailable[categoryAvailable + urlAvailable] >> 8 & 0xF);
                yellow = (byte)(outputAvailable[categoryAvailable + urlAvailable] >> 4 & 0xF);
                c = (byte)(outputAvailable[categoryAvailable + urlAvailable] & 0xF);
                this.firstNames[4 * urlAvailable] = (byte)((round + yellow + c) / 3);
                this.firstNames[4 * urlAvailable + 2] = m;
                urlAvailable = urlAvailable + 1;
            }

            this.lastSyncObject.ListImage(this.activeUri.LoadDirectory, (firstNames - this.activeUri.urlAvailable.firstNames) * this.activeUri.DisposeProject + (activeUri - this.activeUri.urlAvailable.activeUri), sessionToken, this.firstNames, 0, lastSyncObject, userDataSet);
        }

        internal override void PublishTreeNode(ContextDesigner activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable, int lastSyncObject, int userDataSet, StreamSite parentColor, int urlAvailable)
        {
            byte[] cyan = ((AddinType)activeUri).LoadDirectory;
            int orange = firstNames;
            int blue = activeUri.DisposeProject;
            byte[] personalized;
            if (parentColor == null)
            {
                urlAvailable = 0;
                orange = 0;
                blue = 0;
                personalized = new byte[(activeUri.DisposeProject)];
                for (int magenta = 0; magenta < activeUri.DisposeProject; magenta = magenta + 1)
                {
                    personalized[magenta] = 255;
                }
            }
            else
            {
                personalized = ((ProjectTable)parentColor).LoadDirectory;
            }

            for (int green = 0; green < categoryAvailable; green = green + 1)
            {
                // Only the destination offset is in elements. The source offset keeps the * 4 byte
                // scaling, because the source here is still a byte buffer.
                this.lastSyncObject.ListImage(this.activeUri.LoadDirectory, (green + userDataSet - this.activeUri.urlAvailable.firstNames) * this.activeUri.DisposeProject + (lastSyncObject - this.activeUri.urlAvailable.activeUri), outputAvailable, cyan, ((green + sessionToken - activeUri.urlAvailable.firstNames) * activeUri.DisposeProject + firstNames) * 4, personalized, green * blue + orange);
            }
        }
    }

    class EmulatorInfo : NodeTable
    {
        /// <summary>
        /// Target rows are held as separate int arrays, indexed by row relative to the buffer
        /// origin, so no row-stride arithmetic is needed.
        /// </summary>
        private DockingPaneToken<int> outputAvailable;

        internal EmulatorInfo(DockingPaneToken<int> activeUri)
        {
            this.outputAvailable = activeUri;
        }

        internal override void AllocateSymbol(TreeNodeEventArgs activeUri)
        {
            int firstNames = activeUri.DeleteIcon;
            int outputAvailable = activeUri.OpenDockingPane();
            for (int lastSyncObject = 0; lastSyncObject < outputAvailable; lastSyncObject++)
            {
                ActionSettings magenta = activeUri.addressHandle[lastSyncObject];
                // The row array is picked by DeleteIcon minus the origin row, and the column
                // offset inside it is x minus the origin x.
                this.lastSyncObject.ConnectPage(this.outputAvailable.LoadDirectory[firstNames - this.outputAvailable.urlAvailable.firstNames], magenta.activeUri - this.outputAvailable.urlAvailable.activeUri, magenta.firstNames, activeUri.namesAvailable, activeUri.childContainer, magenta.sessionToken);
            }
        }

        internal override void ShowToolbox(int activeUri, int firstNames, int sessionToken, int[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            // Source ints are passed straight through to ConnectPage, with no repacking and no
            // scratch row.
            this.lastSyncObject.ConnectPage(this.outputAvailable.LoadDirectory[firstNames - this.outputAvailable.urlAvailable.firstNames], activeUri - this.outputAvailable.urlAvailable.activeUri, sessionToken, outputAvailable, categoryAvailable, lastSyncObject, userDataSet);
        }

        internal override void PublishTreeNode(ContextDesigner activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable, int lastSyncObject, int userDataSet, StreamSite parentColor, int urlAvailable)
        {
            int[][] cyan = ((DockingPaneToken<int>)activeUri).LoadDirectory;
            int orange = firstNames;
            int pink = 0;
            byte[][] personalized;
            // No mask: one opaque row of 255s is made. pink stays 0, so personalized[green * pink]
            // always selects that one row.
            if (parentColor == null)
            {
                urlAvailable = 0;
                orange = 0;
                personalized = new byte[1][];
                personalized[0] = new byte[(activeUri.DisposeProject)];
                for (int magenta = 0; magenta < personalized[0].Length; magenta = magenta + 1)
                {
                    personalized[0][magenta] = 255;
                }
            }
            else
            {
                // Mask present: pink = 1 gives the mask its own row per pass, through
                // personalized[green]. This assumes the mask has at least categoryAvailable rows.
                pink = 1;
                personalized = ((ServerLayout)parentColor).LoadDirectory;
            }

            for (int green = 0; green < categoryAvailable; green = green + 1)
            {
                // The source row is chosen by green + sessionToken relative to the source origin,
                // and firstNames is passed as the column inside that row.
                this.lastSyncObject.ConnectPage(this.outputAvailable.LoadDirectory[green + userDataSet - this.outputAvailable.urlAvailable.firstNames], lastSyncObject - this.outputAvailable.urlAvailable.activeUri, outputAvailable, cyan[green + sessionToken - activeUri.urlAvailable.firstNames], firstNames, personalized[green * pink], orange);
            }
        }
    }

    class LineContext : NodeTable
    {
        /// <summary>
        /// Single flat int buffer, addressed as row * DisposeProject + column, in ints rather than
        /// bytes.
        /// </summary>
        private PartitionScope outputAvailable;

        internal LineContext(PartitionScope activeUri)
        {
            this.outputAvailable = activeUri;
        }

        internal override void AllocateSymbol(TreeNodeEventArgs activeUri)
        {
            int firstNames = activeUri.DeleteIcon;
            int outputAvailable = activeUri.OpenDockingPane();
            for (int lastSyncObject = 0; lastSyncObject < outputAvailable; lastSyncObject++)
            {
                ActionSettings urlAvailable = activeUri.addressHandle[lastSyncObject];
                this.lastSyncObject.ConnectPage(this.outputAvailable.LoadDirectory, (firstNames - this.outputAvailable.urlAvailable.firstNames) * this.outputAvailable.DisposeProject + (urlAvailable.activeUri - this.outputAvailable.urlAvailable.activeUri), urlAvailable.firstNames, activeUri.namesAvailable, activeUri.childContainer, urlAvailable.sessionToken);
            }
        }

        internal override void ShowToolbox(int activeUri, int firstNames, int sessionToken, int[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            this.lastSyncObject.ConnectPage(this.outputAvailable.LoadDirectory, (firstNames - this.outputAvailable.urlAvailable.firstNames) * this.outputAvailable.DisposeProject + (activeUri - this.outputAvailable.urlAvailable.activeUri), sessionToken, outputAvailable, categoryAvailable, lastSyncObject, userDataSet);
        }

        internal override void PublishTreeNode(ContextDesigner activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable, int lastSyncObject, int userDataSet, StreamSite parentColor, int urlAvailable)
        {
            int[] cyan = ((PartitionScope)activeUri).LoadDirectory;
            int orange = firstNames;
            int blue = activeUri.DisposeProject;
            byte[] personalized;
            if (parentColor == null)
            {
                urlAvailable = 0;
                orange = 0;
                blue = 0;
                personalized = new byte[activeUri.DisposeProject];

                for (int magenta = 0; magenta < activeUri.DisposeProject; magenta = magenta + 1)
                {
                    personalized[magenta] = 255;
                }
            }
            else
            {
                personalized = ((ProjectTable)parentColor).LoadDirectory;
            }

            for (int green = 0; green < categoryAvailable; green = green + 1)
            {
                this.lastSyncObject.ConnectPage(this.outputAvailable.LoadDirectory, (green + userDataSet - this.outputAvailable.urlAvailable.firstNames) * this.outputAvailable.DisposeProject + (lastSyncObject - this.outputAvailable.urlAvailable.activeUri), outputAvailable, cyan, (green + sessionToken - activeUri.urlAvailable.firstNames) * activeUri.DisposeProject + firstNames, personalized, green * blue + orange);
            }
        }
    }

    class PartitionTree : NodeTable
    {
        private ProjectTable categoryAvailable;

        internal PartitionTree(ProjectTable activeUri)
        {
            this.categoryAvailable = activeUri;
        }

        /// <summary>
        /// Returns the held table so other code can use this converter's target as a mask. The base
        /// class returns null.
        /// </summary>
        internal override StreamSite CloseReference()
        {
            return this.categoryAvailable;
        }

        internal override void AllocateSymbol(TreeNodeEventArgs activeUri)
        {
            int firstNames = activeUri.DeleteIcon;
            int outputAvailable = activeUri.OpenDockingPane();
            for (int lastSyncObject = 0; lastSyncObject < outputAvailable; lastSyncObject++)
            {
                ActionSettings urlAvailable = activeUri.addressHandle[lastSyncObject];
                // Raw byte copy from the span's source offset into the table at (row - origin row)
                // * width + (x - origin x). The count is the span length in bytes, so this relies
                // on one byte per pixel.
                System.Buffer.BlockCopy(activeUri.childContainer, urlAvailable.sessionToken, this.categoryAvailable.LoadDirectory, (firstNames - this.categoryAvailable.urlAvailable.firstNames) * this.categoryAvailable.DisposeProject + (urlAvailable.activeUri - this.categoryAvailable.urlAvailable.activeUri), urlAvailable.firstNames);
            }
        }
    }

    class BuilderConverter : NodeTable
    {
        private DockingPaneToken<byte> activeUri;

        private byte[] firstNames;

        /// <summary>
        /// Scratch row holds 0x10000 * 3 / 2 = 98304 bytes, enough for 24576 four-byte pixels per
        /// call.
        /// </summary>
        private const int sessionToken = 0x10000;

        internal BuilderConverter(DockingPaneToken<byte> activeUri)
        {
            this.activeUri = activeUri;
            this.firstNames = new byte[sessionToken * 3 / 2];
        }

        internal override void AllocateSymbol(TreeNodeEventArgs activeUri)
        {
            int firstNames = activeUri.DeleteIcon;
            int outputAvailable = activeUri.OpenDockingPane();
            for (int lastSyncObject = 0; lastSyncObject < outputAvailable; lastSyncObject++)
            {
                ActionSettings urlAvailable = activeUri.addressHandle[lastSyncObject];
                // Per-row byte arrays, so the offset is just (x - origin x) * 4, with no row
                // stride.
                this.lastSyncObject.DisconnectFile(this.activeUri.LoadDirectory[firstNames - this.activeUri.urlAvailable.firstNames], (urlAvailable.activeUri - this.activeUri.urlAvailable.activeUri) * 4 + 0, urlAvailable.firstNames, activeUri.namesAvailable, activeUri.childContainer, urlAvailable.sessionToken);
            }
        }

        internal override void ShowToolbox(int activeUri, int firstNames, int sessionToken, int[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            int urlAvailable = 0;
            while (urlAvailable < sessionToken)
            {
                // The int is written big-end first: bits 24-31 go to byte 0 and bits 0-7 go to
                // byte 3. For example, 0x11223344 becomes the bytes 11 22 33 44.
                this.firstNames[4 * urlAvailable + 3] = (byte)(outputAvailable[categoryAvailable + urlAvailable] >> 0 & 0xFF);
                this.firstNames[4 * urlAvailable] = (byte)(outputAvailable[categoryAvailable + urlAvailable] >> 24 & 0xFF);
                this.firstNames[4 * urlAvailable + 1] = (byte)(outputAvailable[categoryAvailable + urlAvailable] >> 16 & 0xFF);
                this.firstNames[4 * urlAvailable + 2] = (byte)(outputAvailable[categoryAvailable + urlAvailable] >> 8 & 0xFF);
                urlAvailable = urlAvailable + 1;
            }

            this.lastSyncObject.DisconnectFile(this.activeUri.LoadDirectory[firstNames - this.activeUri.urlAvailable.firstNames], (activeUri - this.activeUri.urlAvailable.activeUri) * 4 + 0, sessionToken, this.firstNames, 0, lastSyncObject, userDataSet);
        }

        internal override void PublishTreeNode(ContextDesigner activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable, int lastSyncObject, int userDataSet, StreamSite parentColor, int urlAvailable)
        {
            byte[][] cyan = ((DockingPaneToken<byte>)activeUri).LoadDirectory;
            int orange = firstNames;
            int pink = 0;
            byte[][] personalized;
            if (parentColor == null)
            {
                urlAvailable = 0;
                orange = 0;
                personalized = new byte[1][];
                personalized[0] = new byte[(activeUri.DisposeProject)];

                for (int magenta = 0; magenta < personalized[0].Length; magenta = magenta + 1)
                {
                    personalized[0][magenta] = 255;
                }
            }
            else
            {
                pink = 1;
                personalized = ((ServerLayout)parentColor).LoadDirectory;
            }

            for (int green = 0; green < categoryAvailable; green = green + 1)
            {
                // Source column firstNames is scaled by 4 because the source rows hold bytes, 4
                // per pixel.
                this.lastSyncObject.DisconnectFile(this.activeUri.LoadDirectory[green + userDataSet - this.activeUri.urlAvailable.firstNames], (lastSyncObject - this.activeUri.urlAvailable.activeUri) * 4 + 0, outputAvailable, cyan[green + sessionToken - activeUri.urlAvailable.firstNames], firstNames * 4, personalized[green * pink], orange);
            }
        }
    }

    class OutlineTable : NodeTable
    {
        private AddinType activeUri;

        private byte[] firstNames;

        private const int sessionToken = 0x4000;

        internal OutlineTable(AddinType activeUri)
        {
            this.activeUri = activeUri;
            // 0x4000 * 6 / 4 = 24576 bytes, which is the same size as 3 / 2, so this holds at most
            // 6144 four-byte pixels per call.
            this.firstNames = new byte[sessionToken * 6 / 4];
        }

        internal override void AllocateSymbol(TreeNodeEventArgs activeUri)
        {
            int firstNames = activeUri.DeleteIcon;
            int outputAvailable = activeUri.OpenDockingPane();
            for (int lastSyncObject = 0; lastSyncObject < outputAvailable; lastSyncObject++)
            {
                ActionSettings urlAvailable = activeUri.addressHandle[lastSyncObject];
                this.lastSyncObject.DisconnectFile(this.activeUri.LoadDirectory, ((firstNames - this.activeUri.urlAvailable.firstNames) * this.activeUri.DisposeProject + (urlAvailable.activeUri - this.activeUri.urlAvailable.activeUri)) * 4 + 0, urlAvailable.firstNames, activeUri.namesAvailable, activeUri.childContainer, urlAvailable.sessionToken);
            }
        }

        internal override void ShowToolbox(int activeUri, int firstNames, int sessionToken, int[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            int urlAvailable = 0;
            while (urlAvailable < sessionToken)
            {
                // Same big-end-first byte order as BuilderConverter, so the two must change
                // together if the packing changes.
                this.firstNames[4 * urlAvailable + 3] = (byte)(outputAvailable[categoryAvailable + urlAvailable] >> 0 & 0xFF);
                this.firstNames[4 * urlAvailable] = (byte)(outputAvailable[categoryAvailable + urlAvailable] >> 24 & 0xFF);
                this.firstNames[4 * urlAvailable + 1] = (byte)(outputAvailable[categoryAvailable + urlAvailable] >> 16 & 0xFF);
                this.firstNames[4 * urlAvailable + 2] = (byte)(outputAvailable[categoryAvailable + urlAvailable] >> 8 & 0xFF);
                urlAvailable = urlAvailable + 1;
            }

            this.lastSyncObject.DisconnectFile(this.activeUri.LoadDirectory, ((firstNames - this.activeUri.urlAvailable.firstNames) * this.activeUri.DisposeProject + (activeUri - this.activeUri.urlAvailable.activeUri)) * 4 + 0, sessionToken, this.firstNames, 0, lastSyncObject, userDataSet);
        }

        internal override void PublishTreeNode(ContextDesigner activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable, int lastSyncObject, int userDataSet, StreamSite parentColor, int urlAvailable)
        {
            byte[] cyan = ((AddinType)activeUri).LoadDirectory;
            int orange = firstNames;
            int blue = activeUri.DisposeProject;
            byte[] personalized;
            if (parentColor == null)
            {
                urlAvailable = 0;
                orange = 0;
                blue = 0;
                personalized = new byte[activeUri.DisposeProject];
                for (int magenta = 0; magenta < activeUri.DisposeProject; magenta = magenta + 1)
                {
                    personalized[magenta] = 255;
                }
            }
            else
            {
                personalized = ((ProjectTable)parentColor).LoadDirectory;
            }

            for (int green = 0; green < categoryAvailable; green = green + 1)
            {
                this.lastSyncObject.DisconnectFile(this.activeUri.LoadDirectory, ((green + userDataSet - this.activeUri.urlAvailable.firstNames) * this.activeUri.DisposeProject + (lastSyncObject - this.activeUri.urlAvailable.activeUri)) * 4 + 0, outputAvailable, cyan, ((green + sessionToken - activeUri.urlAvailable.firstNames) * activeUri.DisposeProject + firstNames) * 4 + 0, personalized, green * blue + orange);
            }
        }
    }

    /// <summary>
    /// Base converter. Each override is a no-op unless a subclass replaces it. lastSyncObject is
    /// the shared drawing context, and subclasses use it without assigning it themselves, so it
    /// must be set before any write.
    /// </summary>
    class NodeTable
    {
        internal ResourceContext lastSyncObject;

        public NodeTable()
        {
            return;
        }

        internal virtual void AllocateSymbol(TreeNodeEventArgs activeUri)
        {
            return;
        }

        internal virtual void ShowToolbox(int activeUri, int firstNames, int sessionToken, int[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            return;
        }

        internal virtual void PublishTreeNode(ContextDesigner activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable, int lastSyncObject, int userDataSet, StreamSite parentColor, int urlAvailable)
        {
            return;
        }

        internal virtual StreamSite CloseReference()
        {
            return null;
        }

        /// <summary>
        /// By default the packed value passes through unchanged. AspectFactory and Queue override
        /// this to fold three bytes into one.
        /// </summary>
        internal virtual int AttachToolbar(int activeUri)
        {
            return activeUri;
        }
    }

    class PaneManager
    {
        internal int[] activeUri;

        internal PaneManager(int[] activeUri)
        {
            this.activeUri = activeUri;
        }

        internal void ListImage(AddinService activeUri, TreeNodeEventArgs firstNames, NodeTable sessionToken, bool outputAvailable)
        {
            // Nothing is drawn unless RebuildBuilder returns true.
            if (activeUri.RebuildBuilder())
            {
                firstNames.OrderStream(activeUri.containerCollection.categoryAvailable, activeUri.containerCollection.userDataSet, null);
                while (activeUri.ResolveSelection(firstNames, outputAvailable))
                {
                    sessionToken.AllocateSymbol(firstNames);
                }
            }
        }

        internal void AllocateDockingPane(AddinService activeUri, TreeNodeEventArgs firstNames, NodeTable sessionToken, OutlineService outputAvailable)
        {
            if (activeUri.RebuildBuilder())
            {
                firstNames.OrderStream(activeUri.containerCollection.categoryAvailable, activeUri.containerCollection.userDataSet, null);
                // ReduceVector runs once, before any span is walked, and ahead of the per-span
                // TestRegistry calls in DisconnectFile.
                outputAvailable.ReduceVector();
                while (activeUri.ResolveSelection(firstNames, true))
                {
                    this.DisconnectFile(firstNames, sessionToken, outputAvailable);
                }
            }
        }

        internal void DisconnectFile(TreeNodeEventArgs activeUri, NodeTable firstNames, OutlineService sessionToken)
        {
            int magenta = activeUri.DeleteIcon;
            int outputAvailable = activeUri.OpenDockingPane();
            for (int green = 0; green < outputAvailable; green++)
            {
                // TestRegistry fills the shared int row from index 0 for each span before
                // ShowToolbox reads it. Because of this, ShowToolbox is always passed 0 as the
                // source offset.
                sessionToken.TestRegistry(this.activeUri, 0, activeUri.addressHandle[green].activeUri, magenta, activeUri.addressHandle[green].firstNames);
                firstNames.ShowToolbox(activeUri.addressHandle[green].activeUri, magenta, activeUri.addressHandle[green].firstNames, this.activeUri, 0, activeUri.childContainer, activeUri.addressHandle[green].sessionToken);
            }
        }
    }
}
