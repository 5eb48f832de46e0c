namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// One segment of a framed connection: its header (number, flags whose low six bits give the
    /// segment type, page, data length and the numbers of the segments it refers to) and the
    /// result its handler leaves in userDataSet.
    /// </summary>
    internal class PackageSite
    {
        internal uint activeUri;
        internal int firstNames;
        internal uint sessionToken;
        internal uint outputAvailable;
        internal int categoryAvailable;
        internal uint[] lastSyncObject;
        internal object userDataSet;

        /// <summary>
        /// Reads a segment header from data at start, where length bytes are
        /// available. Returns null while the header is not complete; otherwise the header length
        /// is put into headerLength.
        /// </summary>
        internal static PackageSite ShowToolbox(DialogTable activeUri, byte[] data, int start, int length, ref int headerLength)
        {
            // number (4), flags (1) and the first byte of the referred-to count
            if (length < 11)
                return null;

            PackageSite result = new PackageSite();
            result.activeUri = (uint)ProcessCollection.ListImage(data, start);
            result.firstNames = data[start + 4];

            int countByte = data[start + 5];
            int referredCount;
            int offset;
            if ((countByte >> 5) == 7)
            {
                // Long form: a 29 bit count followed by one retention bit a segment plus one.
                referredCount = ProcessCollection.ListImage(data, start + 5) & 0x1fffffff;
                offset = 9 + (referredCount + 1 + 7) / 8;
            }
            else
            {
                referredCount = countByte >> 5;
                offset = 6;
            }

            // Referred-to numbers take as many bytes as the largest number this segment may refer to.
            int numberSize = result.activeUri <= 256 ? 1 : result.activeUri <= 65536 ? 2 : 4;
            int pageSize = (result.firstNames & 0x40) != 0 ? 4 : 1;
            if ((long)offset + (long)referredCount * numberSize + pageSize + 4 > length)
                return null;

            result.categoryAvailable = referredCount;
            result.lastSyncObject = new uint[referredCount];
            for (int i = 0; i < referredCount; i++)
            {
                int at = start + offset;
                if (numberSize == 1)
                    result.lastSyncObject[i] = data[at];
                else if (numberSize == 2)
                    result.lastSyncObject[i] = (uint)ProcessCollection.AllocateDockingPane(data, at);
                else
                    result.lastSyncObject[i] = (uint)ProcessCollection.ListImage(data, at);
                offset += numberSize;
            }

            if (pageSize == 4)
                result.sessionToken = (uint)ProcessCollection.ListImage(data, start + offset);
            else
                result.sessionToken = data[start + offset];
            offset += pageSize;

            result.outputAvailable = (uint)ProcessCollection.ListImage(data, start + offset);
            offset += 4;

            headerLength = offset;
            return result;
        }

        /// <summary>
        /// Hands the segment's data, which starts at offset in buffer, to the
        /// handler of its type. Types without a handler are skipped and give 0.
        /// </summary>
        internal static int FormatTreeNode(DialogTable activeUri, PackageSite segment, byte[] buffer, int offset)
        {
            switch (segment.firstNames & 0x3f)
            {
                case 16: // pattern dictionary
                    byte[] data = new byte[segment.outputAvailable];
                    System.Buffer.BlockCopy(buffer, offset, data, 0, data.Length);
                    return DockingPaneAttribute.AllocateDockingPane(activeUri, segment, data);
                case 20: // intermediate, immediate and immediate lossless halftone region
                case 22:
                case 23:
                    return DockingPaneAttribute.FormatNetwork(activeUri, segment, buffer, offset);
                case 48: // page information
                    return StoreFactory.FormatTreeNode(activeUri, segment, buffer, offset);
                case 49: // end of page
                    return StoreFactory.DisablePage(activeUri, segment, buffer, offset);
                case 50: // end of stripe
                    return StoreFactory.OrderStream(activeUri, segment, buffer, offset);
                case 53: // code table
                    return ActivityStack.SaveBuilder(activeUri, segment, buffer, offset);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// The segment with the given number, the latest one first; when this connection has none,
        /// the connection it was opened with is searched. Null when no segment has that number.
        /// </summary>
        internal static PackageSite PublishTreeNode(DialogTable connection, uint number)
        {
            for (int i = connection.addressHandle.Count - 1; i >= 0; i--)
            {
                if (connection.addressHandle[i].activeUri == number)
                    return connection.addressHandle[i];
            }
            return connection.firstNames == null ? null : PublishTreeNode(connection.firstNames, number);
        }

        /// <summary>
        /// Reads the region information that starts a region segment: width, height, x, y and the
        /// flags byte.
        /// </summary>
        internal static void AttachToolbar(ViewList region, byte[] data, int offset)
        {
            region.activeUri = ProcessCollection.ListImage(data, offset);
            region.firstNames = ProcessCollection.ListImage(data, offset + 4);
            region.sessionToken = ProcessCollection.ListImage(data, offset + 8);
            region.outputAvailable = ProcessCollection.ListImage(data, offset + 12);
            region.categoryAvailable = data[offset + 16];
        }
    }
}
