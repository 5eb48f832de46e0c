/*
 * Parses tag-length-value bytes in the BER style: a tag byte (bit 0x20 marks a constructed
 * element, low five bits all set start a multi-byte tag), a short or long form length, then the
 * content. ConnectPage builds a tree of PartitionInfo records up to a depth limit, and
 * DisconnectFile turns that tree into typed SymbolTable nodes by tag number. AllocateDockingPane
 * parses straight into nodes in one pass, recursing into containers through their live child
 * lists. Both byte parsers stop silently at the first malformed or truncated element and keep what
 * was read before it.
 */
using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// One parsed element: its full raw bytes with header, where its content starts in them, and
    /// its parsed children.
    /// </summary>
    internal class PartitionInfo
    {
        /// <summary>
        /// Content length in bytes.
        /// </summary>
        private int activeUri;
        /// <summary>
        /// Offset of the content within outputAvailable, equal to the header size.
        /// </summary>
        private int firstNames;
        /// <summary>
        /// Whole tag value, class and constructed bits included.
        /// </summary>
        private int sessionToken;
        private byte[] outputAvailable;
        private List<PartitionInfo> categoryAvailable;

        internal int BuildAssembly
        {
            get
            {
                return sessionToken;
            }
        }

        internal byte[] AllocateSymbol
        {
            get
            {
                return outputAvailable;
            }
        }

        /// <summary>
        /// Copies out only the content: raw 02 01 05 with offset 2 and length 1 gives 05. A new
        /// array is made on every read.
        /// </summary>
        internal byte[] ShowToolbox
        {
            get
            {
                byte[] array = new byte[activeUri];
                Array.Copy(outputAvailable, firstNames, array, 0, activeUri);
                return array;
            }
        }

        /// <summary>
        /// Children, filled only for constructed elements by ConnectPage.
        /// </summary>
        internal List<PartitionInfo> PublishTreeNode
        {
            get
            {
                return categoryAvailable;
            }
        }

        internal PartitionInfo(int tag, int length, int contentOffset, byte[] bytes)
        {
            this.sessionToken = tag;
            this.activeUri = length;
            this.firstNames = contentOffset;
            this.outputAvailable = bytes;
            categoryAvailable = new List<PartitionInfo>();
        }
    }
    internal class ConditionEventArgs
    {
        /// <summary>
        /// maxDepth counts levels: 0 returns an empty list, 1 keeps top-level elements without
        /// children.
        /// </summary>
        internal static List<PartitionInfo> ConnectPage(byte[] data, int maxDepth)
        {
            List<PartitionInfo> list = new List<PartitionInfo>();
            ConnectPage(data, list, 0, maxDepth);
            return list;
        }

        private static void ConnectPage(byte[] data, List<PartitionInfo> items, int depth, int maxDepth)
        {
            if (depth >= maxDepth)
            {
                return;
            }
            // start marks the element's first byte; the iterator moves it to pos after each
            // element.
            for (int pos = 0, start = 0; pos < data.Length; start = pos)
            {
                bool constructed = (data[pos] & 0x20) > 0;
                bool longTag = (data[pos] & 0x1F) == 0x1F;
                if (longTag)
                {
                    // Skips continuation bytes whose high bit is set; the loop stops on the last
                    // tag byte.
                    while (++pos < data.Length && (data[pos] & 0x80) > 0)
                    {
                    }
                }
                // Steps past the last tag byte onto the length byte; an element with no length
                // byte ends parsing.
                pos++;
                if (pos >= data.Length)
                {
                    return;
                }
                // Tag bytes combined big-endian, so 0x30 stays 0x30 and 0x9F 0x21 gives 0x9F21.
                int tag = ListImage(data, start, pos - start);
                // A zero tag, such as a 00 00 end-of-contents pair or zero padding, ends parsing.
                if (tag == 0)
                {
                    return;
                }
                bool longLength = (data[pos] & 0x80) > 0;
                int lengthBytes = data[pos] & 0x7F;
                // More than four length bytes cannot fit an int, and the length bytes must lie
                // within the buffer. A lone 0x80 has zero length bytes and so yields a length of
                // 0.
                if (longLength && (lengthBytes > 4 || lengthBytes >= data.Length - pos))
                {
                    return;
                }
                // Short form uses the byte itself as the length, 0 to 127; long form reads lengthBytes
                // bytes after it, so 0x82 0x01 0x2C gives 300.
                int length = (longLength ? ListImage(data, pos + 1, lengthBytes) : data[pos]);
                pos = (longLength ? (pos + lengthBytes + 1) : (pos + 1));
                // A four-byte length with its top bit set comes out negative and is rejected here,
                // as is content running past the buffer.
                if (length < 0 || length > data.Length - pos)
                {
                    return;
                }
                pos += length;
                byte[] bytes = new byte[pos - start];
                Array.Copy(data, start, bytes, 0, pos - start);
                // Example: 30 03 02 01 05 gives tag 0x30, length 3 and content offset 5 - 3 - 0 =
                // 2.
                PartitionInfo partitionInfo = new PartitionInfo(tag, length, pos - length - start, bytes);
                items.Add(partitionInfo);
                if (constructed)
                {
                    // Children are parsed from a copy of the content, so their offsets are
                    // relative to that copy, not to data.
                    ConnectPage(partitionInfo.ShowToolbox, partitionInfo.PublishTreeNode, depth + 1, maxDepth);
                }
            }
        }

        /// <summary>
        /// Reads count bytes big-endian: 01 2C gives 300; count 0 gives 0, and more than four bytes
        /// shift earlier ones out of the int.
        /// </summary>
        internal static int ListImage(byte[] data, int offset, int count)
        {
            int value = 0;
            for (int i = 0; i < count; i++)
            {
                value = value << 8 | data[offset + i];
            }
            return value;
        }

        /// <summary>
        /// Parses the whole buffer into top-level nodes.
        /// </summary>
        internal static List<SymbolTable> AllocateDockingPane(byte[] data)
        {
            List<SymbolTable> list = new List<SymbolTable>();
            AllocateDockingPane(data, 0, data.Length, list);
            return list;
        }

        /// <summary>
        /// Parses the range from offset of length count into typed nodes, clamping the
        /// end to the buffer; like ConnectPage it stops at the first malformed element.
        /// </summary>
        internal static void AllocateDockingPane(byte[] data, int offset, int count, List<SymbolTable> nodes)
        {
            // Offset 10 and count 50 on a 40-byte buffer stop at index 40.
            int end = Math.Min(offset + count, data.Length);
            for (int i = offset, start = offset; i < end; start = i)
            {
                bool constructed = (data[i] & 0x20) > 0;
                bool longTag = (data[i] & 0x1F) == 0x1F;
                if (longTag)
                {
                    while (++i < end && (data[i] & 0x80) > 0)
                    {
                    }
                }
                i++;
                if (i >= end)
                {
                    return;
                }
                // Unlike ConnectPage, a zero tag does not stop parsing here.
                DirectoryInvoker directoryInvoker = (DirectoryInvoker)ListImage(data, start, i - start);
                if (constructed)
                {
                    // Mask 0x9F clears bits 0x20 and 0x40, so a constructed A0 and a constructed
                    // E0 both become 0x80 before the switch.
                    directoryInvoker = (DirectoryInvoker)((int)directoryInvoker & 0x9F);
                }
                bool longLength = (data[i] & 0x80) > 0;
                int lengthBytes = data[i] & 0x7F;
                if (longLength && (lengthBytes > 4 || lengthBytes >= end - i))
                {
                    return;
                }
                int contentLength = (longLength ? ListImage(data, i + 1, lengthBytes) : data[i]);
                i = (longLength ? (i + lengthBytes + 1) : (i + 1));
                // Checked against end, so a nested element's content cannot run past its parent's
                // range.
                if (contentLength < 0 || contentLength > end - i)
                {
                    return;
                }
                int contentStart = i;
                i += contentLength;
                switch (directoryInvoker)
                {
                    case DirectoryInvoker.FormatKeyword:
                        {
                            CommandTree commandTree = new CommandTree();
                            nodes.Add(commandTree);
                            // A primitive element with this tag value becomes an empty container.
                            if (constructed)
                            {
                                AllocateDockingPane(data, contentStart, contentLength, commandTree.CopyIcon);
                            }
                            break;
                        }
                    case DirectoryInvoker.FormatSequence:
                        {
                            SymbolService symbolService = new SymbolService();
                            nodes.Add(symbolService);
                            if (constructed)
                            {
                                AllocateDockingPane(data, contentStart, contentLength, symbolService.CopyIcon);
                            }
                            break;
                        }
                    default:
                        // A constructed element left with class bits 0x80 after masking becomes a
                        // PcitureCollection holding its parsed children.
                        if (constructed && ((int)directoryInvoker & 0xC0) == 0x80)
                        {
                            // -97 is ~0x60, clearing bits 0x20 and 0x40 again: A1 masked to 0x81
                            // stays 0x81.
                            int tagValue = (int)directoryInvoker & -97;
                            PcitureCollection pcitureCollection = new PcitureCollection(tagValue, true);
                            nodes.Add(pcitureCollection);
                            AllocateDockingPane(data, contentStart, contentLength, pcitureCollection.CopyIcon);
                        }
                        else
                        {
                            // Any other element is kept as its full bytes, header included, from
                            // start to the end of its content.
                            byte[] bytes = new byte[i - start];
                            Array.Copy(data, start, bytes, 0, i - start);
                            ProcessList item = new ProcessList(bytes);
                            nodes.Add(item);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Walks a ConnectPage tree and adds one node per element to nodes, recursing into each
        /// constructed element's children.
        /// </summary>
        internal static void DisconnectFile(List<PartitionInfo> items, IList<SymbolTable> nodes)
        {
            for (int i = 0; i < items.Count; i++)
            {
                int buildAssembly = items[i].BuildAssembly;
                bool constructed = (buildAssembly & 0x20) > 0;
                // Only the low five bits choose the type, so class bits are dropped: context tag
                // 0x82 maps like universal tag 2.
                DirectoryInvoker directoryInvoker = (DirectoryInvoker)(buildAssembly & 0x1F);
                if (constructed)
                {
                    if (directoryInvoker == DirectoryInvoker.FormatKeyword)
                    {
                        CommandTree commandTree = new CommandTree();
                        nodes.Add(commandTree);
                        DisconnectFile(items[i].PublishTreeNode, commandTree);
                    }
                    else if (directoryInvoker == DirectoryInvoker.FormatSequence)
                    {
                        SymbolService symbolService = new SymbolService();
                        nodes.Add(symbolService);
                        DisconnectFile(items[i].PublishTreeNode, symbolService);
                    }
                    else
                    {
                        // Other constructed elements keep the full tag value, unlike the two
                        // containers above.
                        PcitureCollection pcitureCollection = new PcitureCollection(buildAssembly, true);
                        nodes.Add(pcitureCollection);
                        DisconnectFile(items[i].PublishTreeNode, pcitureCollection);
                    }
                }
                else
                {
                    // Leaf types receive only the content bytes.
                    switch (directoryInvoker)
                    {
                        case DirectoryInvoker.PrintableString:
                            {
                                TextFileDictionary item3 = new TextFileDictionary(items[i].ShowToolbox);
                                nodes.Add(item3);
                                break;
                            }
                        case DirectoryInvoker.FormatPartition:
                            {
                                Node item6 = new Node(items[i].ShowToolbox);
                                nodes.Add(item6);
                                break;
                            }
                        case DirectoryInvoker.FormatToken:
                            {
                                ProcessToken item7 = new ProcessToken(items[i].ShowToolbox);
                                nodes.Add(item7);
                                break;
                            }
                        case DirectoryInvoker.FormatNull:
                            {
                                // The content is not read for this type.
                                DockingPaneStream item4 = new DockingPaneStream();
                                nodes.Add(item4);
                                break;
                            }
                        case DirectoryInvoker.FormatObjectIdentifier:
                            {
                                ActivatorEditor item8 = new ActivatorEditor(items[i].ShowToolbox);
                                nodes.Add(item8);
                                break;
                            }
                        case DirectoryInvoker.Integer:
                            {
                                IconTree item5 = new IconTree(items[i].ShowToolbox);
                                nodes.Add(item5);
                                break;
                            }
                        case DirectoryInvoker.FormatText:
                            {
                                GroupLoader item2 = new GroupLoader(items[i].ShowToolbox);
                                nodes.Add(item2);
                                break;
                            }
                        case DirectoryInvoker.FormatOctetString:
                            {
                                Activity item = new Activity(items[i].ShowToolbox);
                                nodes.Add(item);
                                break;
                            }
                        case DirectoryInvoker.Boolean:
                            {
                                FunctionFactory item9 = new FunctionFactory(items[i].ShowToolbox);
                                nodes.Add(item9);
                                break;
                            }
                        case DirectoryInvoker.BitString:
                            {
                                AddinInfo item10 = new AddinInfo(items[i].ShowToolbox);
                                nodes.Add(item10);
                                break;
                            }
                        default:
                            {
                                // Unknown types receive the element's full raw bytes, header
                                // included, rather than just the content.
                                ProcessList item11 = new ProcessList(items[i].AllocateSymbol);
                                nodes.Add(item11);
                                break;
                            }
                    }
                }
            }
        }
    }
}
