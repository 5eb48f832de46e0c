using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Describes one parsed element: its full bytes, where its content starts and how long it is,
    /// and its child elements.
    /// </summary>
    internal class PartitionInfo
    {
        private int activeUri;
        private int firstNames;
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
        /// Returns a fresh copy of the content bytes only, without tag or length prefix.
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

        internal List<PartitionInfo> PublishTreeNode
        {
            get
            {
                return categoryAvailable;
            }
        }

        /// <summary>
        /// Argument order differs from field order: tag, content length, content offset, full
        /// bytes.
        /// </summary>
        internal PartitionInfo(int activeUri, int firstNames, int sessionToken, byte[] outputAvailable)
        {
            this.sessionToken = activeUri;
            this.activeUri = firstNames;
            this.firstNames = sessionToken;
            this.outputAvailable = outputAvailable;
            categoryAvailable = new List<PartitionInfo>();
        }
    }
    internal class ConditionEventArgs
    {
        /// <summary>
        /// Parses bytes into a tree of element descriptions, going no deeper than the given depth;
        /// a depth of 0 or less yields an empty list.
        /// </summary>
        internal static List<PartitionInfo> ConnectPage(byte[] activeUri, int firstNames)
        {
            List<PartitionInfo> list = new List<PartitionInfo>();
            ConnectPage(activeUri, list, 0, firstNames);
            return list;
        }

        private static void ConnectPage(byte[] activeUri, List<PartitionInfo> firstNames, int sessionToken, int outputAvailable)
        {
            if (sessionToken >= outputAvailable)
            {
                return;
            }
            // Parsing stops silently at the first malformed or truncated element, so the list can
            // hold fewer entries than the input contains.
            for (int num = 0, num2 = 0; num < activeUri.Length; num2 = num)
            {
                bool flag = (activeUri[num] & 0x20) > 0;
                // Low five bits all set means a multi-byte tag; the following bytes with the high
                // bit set continue it.
                bool flag2 = (activeUri[num] & 0x1F) == 0x1F;
                if (flag2)
                {
                    while (++num < activeUri.Length && (activeUri[num] & 0x80) > 0)
                    {
                    }
                }
                num++;
                if (num >= activeUri.Length)
                {
                    return;
                }
                // The tag value is all tag bytes joined big-endian, so a long tag keeps its first
                // byte too.
                int categoryAvailable = ListImage(activeUri, num2, num - num2);
                // A zero tag ends parsing, which also stops on zero padding.
                if (categoryAvailable == 0)
                {
                    return;
                }
                bool flag3 = (activeUri[num] & 0x80) > 0;
                int num4 = activeUri[num] & 0x7F;
                // Long-form length bytes are limited to four so the value fits an int; a count
                // that reaches the end of the buffer is rejected.
                if (flag3 && (num4 > 4 || num4 >= activeUri.Length - num))
                {
                    return;
                }
                // Short form uses the byte itself as the length, 0 to 127; long form reads num4
                // bytes after it, so 0x82 0x01 0x2C gives 300.
                int num3 = (flag3 ? ListImage(activeUri, num + 1, num4) : activeUri[num]);
                num = (flag3 ? (num + num4 + 1) : (num + 1));
                // A length that runs past the buffer or has gone negative through overflow ends
                // parsing.
                if (num3 < 0 || num3 > activeUri.Length - num)
                {
                    return;
                }
                num += num3;
                byte[] array = new byte[num - num2];
                Array.Copy(activeUri, num2, array, 0, num - num2);
                // Content offset is relative to the element's own copied bytes, so it equals the
                // header size.
                PartitionInfo partitionInfo = new PartitionInfo(categoryAvailable, num3, num - num3 - num2, array);
                firstNames.Add(partitionInfo);
                if (flag)
                {
                    // Only constructed elements are descended into, each one level deeper, using
                    // their content bytes as the new buffer.
                    ConnectPage(partitionInfo.ShowToolbox, partitionInfo.PublishTreeNode, sessionToken + 1, outputAvailable);
                }
            }
        }

        /// <summary>
        /// Reads count bytes as a big-endian unsigned number; more than four bytes overflow the
        /// int.
        /// </summary>
        internal static int ListImage(byte[] activeUri, int firstNames, int sessionToken)
        {
            int num = 0;
            for (int i = 0; i < sessionToken; i++)
            {
                num = num << 8 | activeUri[firstNames + i];
            }
            return num;
        }

        internal static List<SymbolTable> AllocateDockingPane(byte[] activeUri)
        {
            List<SymbolTable> list = new List<SymbolTable>();
            AllocateDockingPane(activeUri, 0, activeUri.Length, list);
            return list;
        }

        /// <summary>
        /// Parses the range from firstNames of length sessionToken into typed nodes, clamping the
        /// end to the buffer; like ConnectPage it stops at the first malformed element.
        /// </summary>
        internal static void AllocateDockingPane(byte[] activeUri, int firstNames, int sessionToken, List<SymbolTable> outputAvailable)
        {
            int end = Math.Min(firstNames + sessionToken, activeUri.Length);
            for (int i = firstNames, start = firstNames; i < end; start = i)
            {
                bool flag = (activeUri[i] & 0x20) > 0;
                bool flag2 = (activeUri[i] & 0x1F) == 0x1F;
                if (flag2)
                {
                    while (++i < end && (activeUri[i] & 0x80) > 0)
                    {
                    }
                }
                i++;
                if (i >= end)
                {
                    return;
                }
                DirectoryInvoker directoryInvoker = (DirectoryInvoker)ListImage(activeUri, start, i - start);
                if (flag)
                {
                    // Clearing 0x20 and 0x40 maps a constructed tag back to its plain enum value
                    // so the switch below can match it.
                    directoryInvoker = (DirectoryInvoker)((int)directoryInvoker & 0x9F);
                }
                bool flag3 = (activeUri[i] & 0x80) > 0;
                int num4 = activeUri[i] & 0x7F;
                if (flag3 && (num4 > 4 || num4 >= end - i))
                {
                    return;
                }
                int num = (flag3 ? ListImage(activeUri, i + 1, num4) : activeUri[i]);
                i = (flag3 ? (i + num4 + 1) : (i + 1));
                if (num < 0 || num > end - i)
                {
                    return;
                }
                int num2 = i;
                i += num;
                switch (directoryInvoker)
                {
                    case DirectoryInvoker.FormatKeyword:
                        {
                            CommandTree commandTree = new CommandTree();
                            outputAvailable.Add(commandTree);
                            if (flag)
                            {
                                AllocateDockingPane(activeUri, num2, num, commandTree.CopyIcon);
                            }
                            break;
                        }
                    case DirectoryInvoker.FormatSequence:
                        {
                            SymbolService symbolService = new SymbolService();
                            outputAvailable.Add(symbolService);
                            if (flag)
                            {
                                AllocateDockingPane(activeUri, num2, num, symbolService.CopyIcon);
                            }
                            break;
                        }
                    default:
                        // Constructed context-class tags, top two bits equal to 10, become
                        // containers whose children are parsed from the content.
                        if (flag && ((int)directoryInvoker & 0xC0) == 0x80)
                        {
                            // Removes bits 0x20 and 0x40, keeping the class bit and tag number.
                            int num3 = (int)directoryInvoker & -97;
                            PcitureCollection pcitureCollection = new PcitureCollection(num3, true);
                            outputAvailable.Add(pcitureCollection);
                            AllocateDockingPane(activeUri, num2, num, pcitureCollection.CopyIcon);
                        }
                        else
                        {
                            // Any other element is kept whole, header included, so it can be
                            // written back unchanged.
                            byte[] array = new byte[i - start];
                            Array.Copy(activeUri, start, array, 0, i - start);
                            ProcessList item = new ProcessList(array);
                            outputAvailable.Add(item);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Turns parsed descriptions into typed nodes; the type comes from the low five bits only,
        /// so class bits are ignored when matching.
        /// </summary>
        internal static void DisconnectFile(List<PartitionInfo> activeUri, IList<SymbolTable> firstNames)
        {
            for (int i = 0; i < activeUri.Count; i++)
            {
                int buildAssembly = activeUri[i].BuildAssembly;
                bool num = (buildAssembly & 0x20) > 0;
                DirectoryInvoker directoryInvoker = (DirectoryInvoker)(buildAssembly & 0x1F);
                if (num)
                {
                    if (directoryInvoker == DirectoryInvoker.FormatKeyword)
                    {
                        CommandTree commandTree = new CommandTree();
                        firstNames.Add(commandTree);
                        DisconnectFile(activeUri[i].PublishTreeNode, commandTree);
                    }
                    else if (directoryInvoker == DirectoryInvoker.FormatSequence)
                    {
                        SymbolService symbolService = new SymbolService();
                        firstNames.Add(symbolService);
                        DisconnectFile(activeUri[i].PublishTreeNode, symbolService);
                    }
                    else
                    {
                        // Any other constructed tag becomes a container that keeps the full
                        // original tag byte.
                        PcitureCollection pcitureCollection = new PcitureCollection(buildAssembly, true);
                        firstNames.Add(pcitureCollection);
                        DisconnectFile(activeUri[i].PublishTreeNode, pcitureCollection);
                    }
                }
                else
                {
                    switch (directoryInvoker)
                    {
                        case DirectoryInvoker.PrintableString:
                            {
                                TextFileDictionary item3 = new TextFileDictionary(activeUri[i].ShowToolbox);
                                firstNames.Add(item3);
                                break;
                            }
                        case DirectoryInvoker.FormatPartition:
                            {
                                Node item6 = new Node(activeUri[i].ShowToolbox);
                                firstNames.Add(item6);
                                break;
                            }
                        case DirectoryInvoker.FormatToken:
                            {
                                ProcessToken item7 = new ProcessToken(activeUri[i].ShowToolbox);
                                firstNames.Add(item7);
                                break;
                            }
                        case DirectoryInvoker.FormatNull:
                            {
                                DockingPaneStream item4 = new DockingPaneStream();
                                firstNames.Add(item4);
                                break;
                            }
                        case DirectoryInvoker.FormatObjectIdentifier:
                            {
                                ActivatorEditor item8 = new ActivatorEditor(activeUri[i].ShowToolbox);
                                firstNames.Add(item8);
                                break;
                            }
                        case DirectoryInvoker.Integer:
                            {
                                IconTree item5 = new IconTree(activeUri[i].ShowToolbox);
                                firstNames.Add(item5);
                                break;
                            }
                        case DirectoryInvoker.FormatText:
                            {
                                GroupLoader item2 = new GroupLoader(activeUri[i].ShowToolbox);
                                firstNames.Add(item2);
                                break;
                            }
                        case DirectoryInvoker.FormatOctetString:
                            {
                                Activity item = new Activity(activeUri[i].ShowToolbox);
                                firstNames.Add(item);
                                break;
                            }
                        case DirectoryInvoker.Boolean:
                            {
                                FunctionFactory item9 = new FunctionFactory(activeUri[i].ShowToolbox);
                                firstNames.Add(item9);
                                break;
                            }
                        case DirectoryInvoker.BitString:
                            {
                                AddinInfo item10 = new AddinInfo(activeUri[i].ShowToolbox);
                                firstNames.Add(item10);
                                break;
                            }
                        default:
                            {
                                // Unknown primitive types keep the full element bytes rather than
                                // only the content.
                                ProcessList item11 = new ProcessList(activeUri[i].AllocateSymbol);
                                firstNames.Add(item11);
                                break;
                            }
                    }
                }
            }
        }
    }
}
