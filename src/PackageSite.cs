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
        /// Reads a segment header from firstNames at sessionToken, where outputAvailable bytes are
        /// available. Returns null while the header is not complete; otherwise the header length
        /// is put into categoryAvailable.
        /// </summary>
        internal static PackageSite ShowToolbox(DialogTable activeUri, byte[] firstNames, int sessionToken, int outputAvailable, ref int categoryAvailable)
        {
            // number (4), flags (1) and the first byte of the referred-to count
            if (outputAvailable < 11)
                return null;

            PackageSite result = new PackageSite();
            result.activeUri = (uint)ProcessCollection.ListImage(firstNames, sessionToken);
            result.firstNames = firstNames[sessionToken + 4];

            int countByte = firstNames[sessionToken + 5];
            int referredCount;
            int offset;
            if ((countByte >> 5) == 7)
            {
                // Long form: a 29 bit count followed by one retention bit a segment plus one.
                referredCount = ProcessCollection.ListImage(firstNames, sessionToken + 5) & 0x1fffffff;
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
            if ((long)offset + (long)referredCount * numberSize + pageSize + 4 > outputAvailable)
                return null;

            result.categoryAvailable = referredCount;
            result.lastSyncObject = new uint[referredCount];
            for (int i = 0; i < referredCount; i++)
            {
                int at = sessionToken + offset;
                if (numberSize == 1)
                    result.lastSyncObject[i] = firstNames[at];
                else if (numberSize == 2)
                    result.lastSyncObject[i] = (uint)ProcessCollection.AllocateDockingPane(firstNames, at);
                else
                    result.lastSyncObject[i] = (uint)ProcessCollection.ListImage(firstNames, at);
                offset += numberSize;
            }

            if (pageSize == 4)
                result.sessionToken = (uint)ProcessCollection.ListImage(firstNames, sessionToken + offset);
            else
                result.sessionToken = firstNames[sessionToken + offset];
            offset += pageSize;

            result.outputAvailable = (uint)ProcessCollection.ListImage(firstNames, sessionToken + offset);
            offset += 4;

            categoryAvailable = offset;
            return result;
        }

        /// <summary>
        /// Hands the segment's data, which starts at outputAvailable in sessionToken, to the
        /// handler of its type. Types without a handler are skipped and give 0.
        /// </summary>
        internal static int FormatTreeNode(DialogTable activeUri, PackageSite firstNames, byte[] sessionToken, int outputAvailable)
        {
            switch (firstNames.firstNames & 0x3f)
            {
                case 16: // pattern dictionary
                    byte[] data = new byte[firstNames.outputAvailable];
                    System.Buffer.BlockCopy(sessionToken, outputAvailable, data, 0, data.Length);
                    return DockingPaneAttribute.AllocateDockingPane(activeUri, firstNames, data);
                case 20: // intermediate, immediate and immediate lossless halftone region
                case 22:
                case 23:
                    return DockingPaneAttribute.FormatNetwork(activeUri, firstNames, sessionToken, outputAvailable);
                case 48: // page information
                    return StoreFactory.FormatTreeNode(activeUri, firstNames, sessionToken, outputAvailable);
                case 49: // end of page
                    return StoreFactory.DisablePage(activeUri, firstNames, sessionToken, outputAvailable);
                case 50: // end of stripe
                    return StoreFactory.OrderStream(activeUri, firstNames, sessionToken, outputAvailable);
                case 53: // code table
                    return ActivityStack.SaveBuilder(activeUri, firstNames, sessionToken, outputAvailable);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// The segment with the given number, the latest one first; when this connection has none,
        /// the connection it was opened with is searched. Null when no segment has that number.
        /// </summary>
        internal static PackageSite PublishTreeNode(DialogTable activeUri, uint firstNames)
        {
            for (int i = activeUri.addressHandle.Count - 1; i >= 0; i--)
            {
                if (activeUri.addressHandle[i].activeUri == firstNames)
                    return activeUri.addressHandle[i];
            }
            return activeUri.firstNames == null ? null : PublishTreeNode(activeUri.firstNames, firstNames);
        }

        /// <summary>
        /// Reads the region information that starts a region segment: width, height, x, y and the
        /// flags byte.
        /// </summary>
        internal static void AttachToolbar(ViewList activeUri, byte[] firstNames, int sessionToken)
        {
            activeUri.activeUri = ProcessCollection.ListImage(firstNames, sessionToken);
            activeUri.firstNames = ProcessCollection.ListImage(firstNames, sessionToken + 4);
            activeUri.sessionToken = ProcessCollection.ListImage(firstNames, sessionToken + 8);
            activeUri.outputAvailable = ProcessCollection.ListImage(firstNames, sessionToken + 12);
            activeUri.categoryAvailable = firstNames[sessionToken + 16];
        }
    }
}
