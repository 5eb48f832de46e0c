using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IXVAVIK.Applications.PDFXplorer
{
    class DatabaseProvider : FormLoader
    {
        private byte[] activeUri;
        private List<byte[]> firstNames;
        private List<byte[]> sessionToken;
        private List<byte[]> outputAvailable;
        private List<byte[]> categoryAvailable;
        private List<byte[]> lastSyncObject;
        private List<byte[]> userDataSet;
        private List<List<byte[]>> parentColor;
        private List<byte[]> urlAvailable;
        private int[] childContainer;

        private EmulatorCollection addressHandle;
        private List<EmulatorCollection> namesAvailable;
        private NodeHelper fontCollection;
        private List<NodeHelper> messageID;

        private BookmarkLoader generatorMap;
        private BuilderSite activeFilter;
        private AssemblyDictionary[] nodeToken;

        internal DatabaseProvider()
        {
            activeUri = new byte[LineTableEditorAttribute.AllocateDockingPane(121346)];
            namesID = (DockingPaneResolver)LineTableEditorAttribute.AllocateDockingPane(121350);
            addressHandle = new EmulatorCollection();
            fontCollection = new NodeHelper();
            namesAvailable = new List<EmulatorCollection>();
            messageID = new List<NodeHelper>();
            parentColor = new List<List<byte[]>>();
        }

        internal EmulatorCollection QuoteEmulator { get => addressHandle; set => addressHandle = value; }
        internal List<EmulatorCollection> ClearRegistry { get => namesAvailable; }
        internal BookmarkLoader SortTextFile { get => generatorMap; set => generatorMap = value; }
        internal BuilderSite TestStub { get => activeFilter; set => activeFilter = value; }
        internal int ExitTextFile { get => outputAvailable.Count; }
        internal override AssemblyDictionary[] ExtractReference { get => nodeToken; }

        internal void GenerateLine(Stream activeUri, bool firstNames)
        {
            int sessionToken, outputAvailable, categoryAvailable, lastSyncObject;
            sessionToken = activeUri.ReadByte();
            outputAvailable = activeUri.ReadByte();
            categoryAvailable = activeUri.ReadByte();
            lastSyncObject = activeUri.ReadByte();

            if (categoryAvailable - LineTableEditorAttribute.AllocateDockingPane(120046) > LineTableEditorAttribute.AllocateDockingPane(120050))
            {
                long urlAvailable = activeUri.Seek(categoryAvailable - LineTableEditorAttribute.AllocateDockingPane(120054), (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(120058));
            }

            this.firstNames = ShowServer(activeUri);
            this.sessionToken = ShowServer(activeUri);
            this.outputAvailable = ShowServer(activeUri);
            this.categoryAvailable = ShowServer(activeUri);

            ReplacePlugin(addressHandle, this.sessionToken[LineTableEditorAttribute.AllocateDockingPane(120062)], LineTableEditorAttribute.AllocateDockingPane(120066) != 0);

            if (!(addressHandle.childValues == LineTableEditorAttribute.AllocateDockingPane(120070) && addressHandle.uriInstance != 0)
                ? LineTableEditorAttribute.AllocateDockingPane(120078) != 0
                : addressHandle.categoryInstance > LineTableEditorAttribute.AllocateDockingPane(120074))
            {
                long userDataSet = activeUri.Seek(addressHandle.uriInstance, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(120082));
                byte[] lastKeywords = new byte[LimitToStream(activeUri, addressHandle.categoryInstance)];
                int captionCount = activeUri.Read(lastKeywords, LineTableEditorAttribute.AllocateDockingPane(120086), lastKeywords.Length);
                ReplacePlugin(fontCollection, lastKeywords, LineTableEditorAttribute.AllocateDockingPane(120090) != 0);
            }

            long lastKeywords2 = activeUri.Seek(addressHandle.queryDisposed, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(120094));
            this.lastSyncObject = ShowServer(activeUri);

            if ((addressHandle.childValues == LineTableEditorAttribute.AllocateDockingPane(120098) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(120102))
            {
                long format = activeUri.Seek(addressHandle.lastKeywords, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(120106));
                userDataSet = ShowServer(activeUri);

                for (int i = LineTableEditorAttribute.AllocateDockingPane(120110); i < userDataSet.Count; i += LineTableEditorAttribute.AllocateDockingPane(120146))
                {
                    EmulatorCollection urlInstance = new EmulatorCollection();
                    ReplacePlugin(urlInstance, userDataSet[i], LineTableEditorAttribute.AllocateDockingPane(120114) != 0);
                    namesAvailable.Add(urlInstance);

                    if (urlInstance.uriInstance == 0
                        ? LineTableEditorAttribute.AllocateDockingPane(120122) != 0
                        : urlInstance.categoryInstance > LineTableEditorAttribute.AllocateDockingPane(120118))
                    {
                        long response = activeUri.Seek(urlInstance.uriInstance, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(120126));
                        byte[] position = new byte[LimitToStream(activeUri, urlInstance.categoryInstance)];
                        activeUri.Read(position, LineTableEditorAttribute.AllocateDockingPane(120130), position.Length);
                        NodeHelper mode = new NodeHelper();
                        ReplacePlugin(mode, position, LineTableEditorAttribute.AllocateDockingPane(120134) != 0);
                        if (mode.valuesEnabled > LineTableEditorAttribute.AllocateDockingPane(120138))
                        {
                            long encoding = activeUri.Seek(urlInstance.uriInstance + mode.valuesEnabled, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(120142));
                            List<byte[]> lastValues = ShowServer(activeUri);
                            parentColor.Add(lastValues);
                        }
                        else
                        {
                            parentColor.Add(null);
                        }
                    }
                }
                long readOnly = activeUri.Seek(addressHandle.captionCount, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(120150));
                InsertWindow(activeUri);
            }

            if (addressHandle.uriInstance == 0
                ? LineTableEditorAttribute.AllocateDockingPane(120158) != 0
                : addressHandle.categoryInstance > LineTableEditorAttribute.AllocateDockingPane(120154))
            {
                activeUri.Seek(addressHandle.uriInstance, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(120162));
                byte[] size = new byte[LimitToStream(activeUri, addressHandle.categoryInstance)];
                int generatorMap2 = activeUri.Read(size, LineTableEditorAttribute.AllocateDockingPane(120166), size.Length);
                NodeHelper activeFilter2 = new NodeHelper();
                ReplacePlugin(activeFilter2, size, LineTableEditorAttribute.AllocateDockingPane(120170) != 0);
                if (activeFilter2.valuesEnabled > LineTableEditorAttribute.AllocateDockingPane(120174))
                {
                    long nodeToken2 = activeUri.Seek(addressHandle.uriInstance + activeFilter2.valuesEnabled, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(120178));
                    urlAvailable = ShowServer(activeUri);
                }
            }

            ShowPath = this.lastSyncObject.Count;

            if (ShowPath > LineTableEditorAttribute.AllocateDockingPane(120182))
            {
                if (addressHandle.containerCollection > LineTableEditorAttribute.AllocateDockingPane(120186))
                {
                    long dummyValues = activeUri.Seek(addressHandle.containerCollection, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(120190));
                }
                bool helper = (addressHandle.childValues == LineTableEditorAttribute.AllocateDockingPane(120194) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(120198) & firstNames;
                ReplaceCommand(activeUri, (int)addressHandle.containerCollection, helper);

                if (addressHandle.childValues == LineTableEditorAttribute.AllocateDockingPane(120202))
                {
                    if (addressHandle.rootPath > LineTableEditorAttribute.AllocateDockingPane(120206))
                    {
                        long firstMessage = activeUri.Seek(addressHandle.rootPath, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(120210));
                    }
                    DisposeStub(activeUri, (int)addressHandle.rootPath);
                }
            }

            if (addressHandle.fontCollection == null)
            {
                addressHandle.generatorMap = (uint)(firstNames ? LineTableEditorAttribute.AllocateDockingPane(120214) : lastValues);
                addressHandle.fontCollection = new MenuItemCollection(
                    LineTableEditorAttribute.BuildAssembly(120218) / addressHandle.generatorMap,
                    LineTableEditorAttribute.BuildAssembly(120226),
                    LineTableEditorAttribute.BuildAssembly(120234),
                    LineTableEditorAttribute.BuildAssembly(120242) / addressHandle.generatorMap,
                    LineTableEditorAttribute.BuildAssembly(120250),
                    LineTableEditorAttribute.BuildAssembly(120258));
            }
            else
            {
                addressHandle.generatorMap = (uint)(LineTableEditorAttribute.BuildAssembly(120266) / addressHandle.fontCollection.AllocateSymbol + LineTableEditorAttribute.BuildAssembly(120274));
            }

            if ((addressHandle.childValues == LineTableEditorAttribute.AllocateDockingPane(120282) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(120286))
            {
                ShowPath = (int)generatorMap.outputAvailable + LineTableEditorAttribute.AllocateDockingPane(120290);
            }
            else
            {
                ShowPath = this.lastSyncObject.Count;
            }

            previousOptions = new ToolbarLayout();

            lastValues = (ushort)addressHandle.generatorMap;
            lineSet = (short)previousOptions.outputAvailable;
            sessionMap = (short)previousOptions.firstNames;
            propStoreHandle = (short)(lastValues * LineTableEditorAttribute.AllocateDockingPane(120294) / LineTableEditorAttribute.AllocateDockingPane(120298));
            if (propStoreHandle < lineSet - sessionMap) propStoreHandle = (short)(lineSet - sessionMap);
            cancelToken = (short)addressHandle.urlAvailable;
            urlHandle = (short)addressHandle.childContainer;

            if (!(!firstNames
                ? LineTableEditorAttribute.AllocateDockingPane(120310) != 0
                : (addressHandle.childValues == LineTableEditorAttribute.AllocateDockingPane(120302) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(120306)))
            {
                nodeToken = new AssemblyDictionary[LineTableEditorAttribute.AllocateDockingPane(120314)];
                AssemblyDictionary docHandle = new AssemblyDictionary();
                docHandle.ClonePlugin = (ushort)LineTableEditorAttribute.AllocateDockingPane(120318);
                docHandle.SplitFunction = (ushort)LineTableEditorAttribute.AllocateDockingPane(120322);
                docHandle.Encoding = (BookmarkOptions)LineTableEditorAttribute.AllocateDockingPane(120326);
                nodeToken[LineTableEditorAttribute.AllocateDockingPane(120330)] = docHandle;
                if (childLog == null) childLog = docHandle;

                if (activeFilter.sessionToken > LineTableEditorAttribute.AllocateDockingPane(120334))
                {
                    docHandle = new AssemblyDictionary();
                    docHandle.ClonePlugin = (ushort)LineTableEditorAttribute.AllocateDockingPane(120338);

                    if (activeFilter.firstNames == LineTableEditorAttribute.AllocateDockingPane(120342))
                    {
                        docHandle.SplitFunction = (ushort)LineTableEditorAttribute.AllocateDockingPane(120346);
                        docHandle.Encoding = (BookmarkOptions)LineTableEditorAttribute.AllocateDockingPane(120350);
                    }
                    else if (activeFilter.firstNames == LineTableEditorAttribute.AllocateDockingPane(120354))
                    {
                        docHandle.SplitFunction = (ushort)LineTableEditorAttribute.AllocateDockingPane(120358);
                        docHandle.Encoding = (BookmarkOptions)LineTableEditorAttribute.AllocateDockingPane(120362);
                    }
                    else
                    {
                        docHandle.SplitFunction = (ushort)LineTableEditorAttribute.AllocateDockingPane(120366);
                        docHandle.Encoding = (BookmarkOptions)LineTableEditorAttribute.AllocateDockingPane(120370);
                    }
                    nodeToken[LineTableEditorAttribute.AllocateDockingPane(120374)] = docHandle;
                }
                LoadClient();
            }
        }

        private List<byte[]> ShowServer(Stream activeUri)
        {
            List<byte[]> firstNames = new List<byte[]>();
            int sessionToken = Vector.AllocateSymbol(activeUri, this.activeUri);

            if (sessionToken > LineTableEditorAttribute.AllocateDockingPane(120378))
            {
                int outputAvailable = Vector.ConnectPage(activeUri);
                uint[] categoryAvailable = new uint[sessionToken + LineTableEditorAttribute.AllocateDockingPane(120382)];
                for (int i = LineTableEditorAttribute.AllocateDockingPane(120386); i < sessionToken + LineTableEditorAttribute.AllocateDockingPane(120398); i += LineTableEditorAttribute.AllocateDockingPane(120394))
                {
                    switch (outputAvailable - LineTableEditorAttribute.AllocateDockingPane(120390))
                    {
                        case 0:
                            categoryAvailable[i] = (uint)Vector.ConnectPage(activeUri);
                            break;
                        case 1:
                            categoryAvailable[i] = Vector.AllocateSymbol(activeUri, this.activeUri);
                            break;
                        case 2:
                            categoryAvailable[i] = Vector.FormatNetwork(activeUri, this.activeUri);
                            break;
                        case 3:
                            categoryAvailable[i] = Vector.AllocateDockingPane(activeUri, this.activeUri);
                            break;
                    }
                }
                for (int i = LineTableEditorAttribute.AllocateDockingPane(120402); i < sessionToken; i += LineTableEditorAttribute.AllocateDockingPane(120414))
                {
                    uint tempStart = categoryAvailable[i];
                    uint tempEnd = categoryAvailable[i + LineTableEditorAttribute.AllocateDockingPane(120406)];
                    byte[] tempVector = new byte[LimitToStream(activeUri, tempEnd > tempStart ? tempEnd - tempStart : 0u)];
                    int rootFox = activeUri.Read(tempVector, LineTableEditorAttribute.AllocateDockingPane(120410), tempVector.Length);
                    firstNames.Add(tempVector);
                }
            }
            return firstNames;
        }

        private static int LimitToStream(Stream stream, uint size)
        {
            long remaining = Math.Max(0L, stream.Length - stream.Position);
            return (int)Math.Min((long)size, remaining);
        }

        private void ReplacePlugin(object activeUri, byte[] firstNames, bool sessionToken)
        {
            Stack<double> outputAvailable = new Stack<double>();
            int categoryAvailable = LineTableEditorAttribute.AllocateDockingPane(120418);
            int lastSyncObject = LineTableEditorAttribute.AllocateDockingPane(120422);
            int userDataSet = LineTableEditorAttribute.AllocateDockingPane(120426);
            int lastKeywords = LineTableEditorAttribute.AllocateDockingPane(120430);
            int captionCount = LineTableEditorAttribute.AllocateDockingPane(120434);
            double cancelToken = LineTableEditorAttribute.BuildAssembly(120438);

            for (int i = LineTableEditorAttribute.AllocateDockingPane(120446); i < firstNames.Length; i += LineTableEditorAttribute.AllocateDockingPane(120722))
            {
                categoryAvailable = firstNames[i];
                if (i + LineTableEditorAttribute.AllocateDockingPane(120450) < firstNames.Length) lastSyncObject = firstNames[i + LineTableEditorAttribute.AllocateDockingPane(120454)];
                if (i + LineTableEditorAttribute.AllocateDockingPane(120458) < firstNames.Length) userDataSet = firstNames[i + LineTableEditorAttribute.AllocateDockingPane(120462)];
                if (i + LineTableEditorAttribute.AllocateDockingPane(120466) < firstNames.Length) lastKeywords = firstNames[i + LineTableEditorAttribute.AllocateDockingPane(120470)];
                if (i + LineTableEditorAttribute.AllocateDockingPane(120474) < firstNames.Length) captionCount = firstNames[i + LineTableEditorAttribute.AllocateDockingPane(120478)];

                if (categoryAvailable < LineTableEditorAttribute.AllocateDockingPane(120482)
                    ? LineTableEditorAttribute.AllocateDockingPane(120494) != 0
                    : (categoryAvailable > LineTableEditorAttribute.AllocateDockingPane(120486) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(120490))
                {
                    if (sessionToken)
                    {
                        QuoteConnection(activeUri as NodeHelper, outputAvailable, categoryAvailable, lastSyncObject);
                    }
                    else
                    {
                        DetachOptions(activeUri as EmulatorCollection, outputAvailable, categoryAvailable, lastSyncObject);
                    }

                    if (categoryAvailable == LineTableEditorAttribute.AllocateDockingPane(120498))
                    {
                        i += LineTableEditorAttribute.AllocateDockingPane(120502);
                    }
                }
                else
                {
                    if (categoryAvailable < LineTableEditorAttribute.AllocateDockingPane(120506)
                        ? LineTableEditorAttribute.AllocateDockingPane(120518) != 0
                        : (categoryAvailable > LineTableEditorAttribute.AllocateDockingPane(120510) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(120514))
                    {
                        cancelToken = categoryAvailable - LineTableEditorAttribute.AllocateDockingPane(120522);
                        outputAvailable.Push(cancelToken);
                    }
                    else if (categoryAvailable < LineTableEditorAttribute.AllocateDockingPane(120526)
                        ? LineTableEditorAttribute.AllocateDockingPane(120538) != 0
                        : (categoryAvailable > LineTableEditorAttribute.AllocateDockingPane(120530) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(120534))
                    {
                        cancelToken = (categoryAvailable - LineTableEditorAttribute.AllocateDockingPane(120542)) * LineTableEditorAttribute.AllocateDockingPane(120546) + lastSyncObject + LineTableEditorAttribute.AllocateDockingPane(120550);
                        outputAvailable.Push(cancelToken);
                        i += LineTableEditorAttribute.AllocateDockingPane(120554);
                    }
                    else if (categoryAvailable < LineTableEditorAttribute.AllocateDockingPane(120558)
                        ? LineTableEditorAttribute.AllocateDockingPane(120570) != 0
                        : (categoryAvailable > LineTableEditorAttribute.AllocateDockingPane(120562) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(120566))
                    {
                        cancelToken = -(categoryAvailable - LineTableEditorAttribute.AllocateDockingPane(120574)) * LineTableEditorAttribute.AllocateDockingPane(120578) - lastSyncObject - LineTableEditorAttribute.AllocateDockingPane(120582);
                        outputAvailable.Push(cancelToken);
                        i += LineTableEditorAttribute.AllocateDockingPane(120586);
                    }
                    else if (categoryAvailable == LineTableEditorAttribute.AllocateDockingPane(120590))
                    {
                        cancelToken = (lastSyncObject << LineTableEditorAttribute.AllocateDockingPane(120594)) + userDataSet;
                        outputAvailable.Push(cancelToken);
                        i += LineTableEditorAttribute.AllocateDockingPane(120598);
                    }
                    else if (categoryAvailable == LineTableEditorAttribute.AllocateDockingPane(120602))
                    {
                        cancelToken = (lastSyncObject << LineTableEditorAttribute.AllocateDockingPane(120606)) + (userDataSet << LineTableEditorAttribute.AllocateDockingPane(120610)) + (lastKeywords << LineTableEditorAttribute.AllocateDockingPane(120614)) + captionCount;
                        outputAvailable.Push(cancelToken);
                        i += LineTableEditorAttribute.AllocateDockingPane(120618);
                    }
                    else if (categoryAvailable == LineTableEditorAttribute.AllocateDockingPane(120622))
                    {
                        bool urlAvailable = LineTableEditorAttribute.AllocateDockingPane(120626) != 0;
                        string urlInstance = "";
                        int j = i + LineTableEditorAttribute.AllocateDockingPane(120630);
                        while ((j < firstNames.Length ? 1 : 0) != LineTableEditorAttribute.AllocateDockingPane(120634))
                        {
                            for (int k = LineTableEditorAttribute.AllocateDockingPane(120638); k < LineTableEditorAttribute.AllocateDockingPane(120698); k += LineTableEditorAttribute.AllocateDockingPane(120694))
                            {
                                int categoryInstance = k == 0
                                    ? (firstNames[j] >> LineTableEditorAttribute.AllocateDockingPane(120646)) & LineTableEditorAttribute.AllocateDockingPane(120650)
                                    : firstNames[j] & LineTableEditorAttribute.AllocateDockingPane(120642);

                                if (categoryInstance < LineTableEditorAttribute.AllocateDockingPane(120654)
                                    ? LineTableEditorAttribute.AllocateDockingPane(120666) != 0
                                    : (categoryInstance > LineTableEditorAttribute.AllocateDockingPane(120658) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(120662))
                                    urlInstance += categoryInstance.ToString();
                                else if (categoryInstance == LineTableEditorAttribute.AllocateDockingPane(120670))
                                    urlInstance += ToolboxStream.ListImage(50625);
                                else if (categoryInstance == LineTableEditorAttribute.AllocateDockingPane(120674))
                                    urlInstance += ToolboxStream.ListImage(381615);
                                else if (categoryInstance == LineTableEditorAttribute.AllocateDockingPane(120678))
                                    urlInstance += ToolboxStream.ListImage(381620);
                                else if (categoryInstance == LineTableEditorAttribute.AllocateDockingPane(120682))
                                    urlInstance += ToolboxStream.ListImage(381625);
                                else if (categoryInstance == LineTableEditorAttribute.AllocateDockingPane(120686))
                                {
                                    urlAvailable = LineTableEditorAttribute.AllocateDockingPane(120690) != 0;
                                    break;
                                }
                            }
                            if (urlAvailable) break;
                            j += LineTableEditorAttribute.AllocateDockingPane(120702);
                        }

                        cancelToken = LineTableEditorAttribute.BuildAssembly(120710);
                        bool outputInstance = double.TryParse(urlInstance, (System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(120718), System.Globalization.CultureInfo.InvariantCulture, out cancelToken);
                        outputAvailable.Push(cancelToken);

                        i = j;
                    }
                }
            }
        }

        private void DetachOptions(EmulatorCollection activeUri, Stack<double> firstNames, int sessionToken, int outputAvailable)
        {
            switch (sessionToken)
            {
                case 0:
                    activeUri.activeUri = (uint)GenerateEmulator(firstNames);
                    break;
                case 1:
                    activeUri.firstNames = (uint)GenerateEmulator(firstNames);
                    break;
                case 2:
                    activeUri.outputAvailable = (uint)GenerateEmulator(firstNames);
                    break;
                case 3:
                    activeUri.categoryAvailable = (uint)GenerateEmulator(firstNames);
                    break;
                case 4:
                    activeUri.lastSyncObject = (uint)GenerateEmulator(firstNames);
                    break;
                case 5:
                    activeUri.valuesEnabled = EnableAssistant(firstNames);
                    break;
                case 12:
                    switch (outputAvailable)
                    {
                        case 0:
                            activeUri.sessionToken = (uint)GenerateEmulator(firstNames);
                            break;
                        case 1:
                            activeUri.userDataSet = (GenerateEmulator(firstNames) == LineTableEditorAttribute.BuildAssembly(120726) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(120734);
                            break;
                        case 2:
                            activeUri.parentColor = GenerateEmulator(firstNames);
                            break;
                        case 3:
                            activeUri.urlAvailable = GenerateEmulator(firstNames);
                            break;
                        case 4:
                            activeUri.childContainer = GenerateEmulator(firstNames);
                            break;
                        case 5:
                            activeUri.addressHandle = (int)GenerateEmulator(firstNames);
                            break;
                        case 6:
                            activeUri.namesAvailable = (int)GenerateEmulator(firstNames);
                            break;
                        case 7:
                            double[] menuSettings = EnableAssistant(firstNames);
                            activeUri.fontCollection = new MenuItemCollection(
                                menuSettings[LineTableEditorAttribute.AllocateDockingPane(120738)],
                                menuSettings[LineTableEditorAttribute.AllocateDockingPane(120742)],
                                menuSettings[LineTableEditorAttribute.AllocateDockingPane(120746)],
                                menuSettings[LineTableEditorAttribute.AllocateDockingPane(120750)],
                                menuSettings[LineTableEditorAttribute.AllocateDockingPane(120754)],
                                menuSettings[LineTableEditorAttribute.AllocateDockingPane(120758)]);
                            activeUri.messageID = LineTableEditorAttribute.AllocateDockingPane(120762) != 0;
                            break;
                        case 8:
                            activeUri.namesID = GenerateEmulator(firstNames);
                            break;
                        case 20:
                            activeUri.uriDisposed = (int)GenerateEmulator(firstNames);
                            break;
                        case 21:
                            activeUri.activeColor = (uint)GenerateEmulator(firstNames);
                            break;
                        case 22:
                            firstNames.Clear();
                            break;
                        case 23:
                            firstNames.Clear();
                            break;
                        case 30:
                            activeUri.firstMessage = (int)GenerateEmulator(firstNames);
                            activeUri.childLog = (uint)GenerateEmulator(firstNames);
                            activeUri.childValues = (uint)GenerateEmulator(firstNames);
                            break;
                        case 31:
                            activeUri.previousOptions = (int)GenerateEmulator(firstNames);
                            break;
                        case 32:
                            activeUri.lastValues = (int)GenerateEmulator(firstNames);
                            break;
                        case 33:
                            activeUri.lineSet = (int)GenerateEmulator(firstNames);
                            break;
                        case 34:
                            activeUri.sessionMap = (uint)GenerateEmulator(firstNames);
                            break;
                        case 35:
                            firstNames.Clear();
                            break;
                        case 36:
                            activeUri.lastKeywords = (uint)GenerateEmulator(firstNames);
                            break;
                        case 37:
                            activeUri.captionCount = (uint)GenerateEmulator(firstNames);
                            break;
                        case 38:
                            activeUri.cancelToken = (uint)GenerateEmulator(firstNames);
                            break;
                    }
                    break;
                case 13:
                    activeUri.nodeToken = (uint)GenerateEmulator(firstNames);
                    break;
                case 14:
                    firstNames.Clear();
                    break;
                case 15:
                    activeUri.containerCollection = (uint)GenerateEmulator(firstNames);
                    break;
                case 16:
                    activeUri.rootPath = (uint)GenerateEmulator(firstNames);
                    break;
                case 17:
                    activeUri.queryDisposed = (uint)GenerateEmulator(firstNames);
                    break;
                case 18:
                    activeUri.uriInstance = (uint)GenerateEmulator(firstNames);
                    activeUri.categoryInstance = (uint)GenerateEmulator(firstNames);
                    break;
            }
        }

        private void QuoteConnection(NodeHelper activeUri, Stack<double> firstNames, int sessionToken, int outputAvailable)
        {
            switch (sessionToken - LineTableEditorAttribute.AllocateDockingPane(120766))
            {
                case 0:
                    activeUri.activeUri = EnableAssistant(firstNames);
                    break;
                case 1:
                    activeUri.firstNames = EnableAssistant(firstNames);
                    break;
                case 2:
                    activeUri.sessionToken = EnableAssistant(firstNames);
                    break;
                case 3:
                    activeUri.outputAvailable = EnableAssistant(firstNames);
                    break;
                case 4:
                    activeUri.parentColor = (int)GenerateEmulator(firstNames);
                    break;
                case 5:
                    activeUri.urlAvailable = (int)GenerateEmulator(firstNames);
                    break;
                case 6:
                    switch (outputAvailable - LineTableEditorAttribute.AllocateDockingPane(120770))
                    {
                        case 0:
                            activeUri.categoryAvailable = GenerateEmulator(firstNames);
                            break;
                        case 1:
                            activeUri.lastSyncObject = (int)GenerateEmulator(firstNames);
                            break;
                        case 2:
                            activeUri.userDataSet = (int)GenerateEmulator(firstNames);
                            break;
                        case 3:
                            activeUri.childContainer = EnableAssistant(firstNames);
                            break;
                        case 4:
                            activeUri.addressHandle = EnableAssistant(firstNames);
                            break;
                        case 5:
                            activeUri.namesAvailable = GenerateEmulator(firstNames);
                            break;
                        case 8:
                            activeUri.generatorMap = (int)GenerateEmulator(firstNames);
                            break;
                        case 9:
                            activeUri.activeFilter = GenerateEmulator(firstNames);
                            break;
                        case 10:
                            activeUri.nodeToken = (int)GenerateEmulator(firstNames);
                            break;
                    }
                    break;
                case 13:
                    activeUri.valuesEnabled = (uint)GenerateEmulator(firstNames);
                    break;
                case 14:
                    activeUri.namesID = (int)GenerateEmulator(firstNames);
                    break;
                case 15:
                    activeUri.containerCollection = (int)GenerateEmulator(firstNames);
                    break;
            }
        }

        private double GenerateEmulator(Stack<double> activeUri)
        {
            return activeUri.Pop();
        }

        private double[] EnableAssistant(Stack<double> activeUri)
        {
            double[] documentInstance = new double[activeUri.Count];
            for (int i = activeUri.Count - LineTableEditorAttribute.AllocateDockingPane(120774);
                (i < LineTableEditorAttribute.AllocateDockingPane(120782) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(120786);
                i -= LineTableEditorAttribute.AllocateDockingPane(120778))
            {
                documentInstance[i] = activeUri.Pop();
            }
            return documentInstance;
        }

        private void InsertWindow(Stream activeUri)
        {
            childContainer = new int[lastSyncObject.Count];
            int firstNames = Vector.ConnectPage(activeUri);

            if (firstNames == LineTableEditorAttribute.AllocateDockingPane(120790))
            {
                for (int i = LineTableEditorAttribute.AllocateDockingPane(120794); i < childContainer.Length; i += LineTableEditorAttribute.AllocateDockingPane(120798))
                {
                    childContainer[i] = Vector.ConnectPage(activeUri);
                }
            }
            else if (firstNames == LineTableEditorAttribute.AllocateDockingPane(120802))
            {
                int sessionToken, outputAvailable;
                sessionToken = Vector.AllocateSymbol(activeUri, this.activeUri);
                outputAvailable = Vector.AllocateSymbol(activeUri, this.activeUri);
                for (int i = LineTableEditorAttribute.AllocateDockingPane(120806); i < sessionToken; i += LineTableEditorAttribute.AllocateDockingPane(120814))
                {
                    int categoryAvailable = Vector.ConnectPage(activeUri);
                    int lastSyncObject = Vector.AllocateSymbol(activeUri, this.activeUri);
                    for (int j = outputAvailable; j < lastSyncObject && j < childContainer.Length; j += LineTableEditorAttribute.AllocateDockingPane(120810))
                        childContainer[j] = categoryAvailable;
                    outputAvailable = lastSyncObject;
                }
            }
        }

        private void ReplaceCommand(Stream activeUri, int firstNames, bool sessionToken)
        {
            int outputAvailable = LineTableEditorAttribute.AllocateDockingPane(120818);
            generatorMap = new BookmarkLoader();

            if (firstNames > LineTableEditorAttribute.AllocateDockingPane(120822))
            {
                generatorMap.activeUri = (uint)Vector.ConnectPage(activeUri);
                generatorMap.firstNames = new ushort[ShowPath];
                generatorMap.firstNames[LineTableEditorAttribute.AllocateDockingPane(120826)] = (ushort)LineTableEditorAttribute.AllocateDockingPane(120830);
                if ((int)generatorMap.activeUri == LineTableEditorAttribute.AllocateDockingPane(120834))
                {
                    outputAvailable = LineTableEditorAttribute.AllocateDockingPane(120838);
                    for (; outputAvailable < ShowPath; outputAvailable += LineTableEditorAttribute.AllocateDockingPane(120842))
                    {
                        generatorMap.firstNames[outputAvailable] = Vector.AllocateSymbol(activeUri, this.activeUri);
                    }
                }
                else if ((int)generatorMap.activeUri == LineTableEditorAttribute.AllocateDockingPane(120846)
                    ? LineTableEditorAttribute.AllocateDockingPane(120854) != 0
                    : (int)generatorMap.activeUri == LineTableEditorAttribute.AllocateDockingPane(120850))
                {
                    outputAvailable = LineTableEditorAttribute.AllocateDockingPane(120858);
                    while (outputAvailable < ShowPath)
                    {
                        ushort categoryAvailable = Vector.AllocateSymbol(activeUri, this.activeUri);
                        int lastSyncObject;

                        if ((int)generatorMap.activeUri == LineTableEditorAttribute.AllocateDockingPane(120862))
                        {
                            lastSyncObject = Vector.AllocateSymbol(activeUri, this.activeUri);
                        }
                        else
                        {
                            lastSyncObject = Vector.ConnectPage(activeUri);
                        }

                        if (categoryAvailable > (long)LineTableEditorAttribute.AllocateDockingPane(120866) - lastSyncObject)
                        {
                            lastSyncObject = LineTableEditorAttribute.AllocateDockingPane(120870) - categoryAvailable;
                        }

                        int userDataSet = LineTableEditorAttribute.AllocateDockingPane(120874);
                        for (; outputAvailable >= ShowPath
                                ? LineTableEditorAttribute.AllocateDockingPane(120894) != 0
                                : (userDataSet > lastSyncObject ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(120890);
                            userDataSet += LineTableEditorAttribute.AllocateDockingPane(120878),
                            outputAvailable += LineTableEditorAttribute.AllocateDockingPane(120882),
                            categoryAvailable = (ushort)(categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(120886)))
                        {
                            generatorMap.firstNames[outputAvailable] = categoryAvailable;
                        }
                    }
                }
            }
            else
            {
                generatorMap = new BookmarkLoader();

                generatorMap.activeUri = (uint)firstNames;
                generatorMap.firstNames = new ushort[ShowPath];
                if (firstNames == LineTableEditorAttribute.AllocateDockingPane(120898))
                {
                    Array.Copy(ViewSettings.activeUri, LineTableEditorAttribute.AllocateDockingPane(120902), generatorMap.firstNames, LineTableEditorAttribute.AllocateDockingPane(120906), Math.Min(ShowPath, ViewSettings.activeUri.Length));
                }
                else if (firstNames == LineTableEditorAttribute.AllocateDockingPane(120910))
                {
                    Array.Copy(ViewSettings.firstNames, LineTableEditorAttribute.AllocateDockingPane(120914), generatorMap.firstNames, LineTableEditorAttribute.AllocateDockingPane(120918), Math.Min(ShowPath, ViewSettings.firstNames.Length));
                }
                else if (firstNames == LineTableEditorAttribute.AllocateDockingPane(120922))
                {
                    Array.Copy(ViewSettings.sessionToken, LineTableEditorAttribute.AllocateDockingPane(120926), generatorMap.firstNames, LineTableEditorAttribute.AllocateDockingPane(120930), Math.Min(ShowPath, ViewSettings.sessionToken.Length));
                }
            }

            if (sessionToken) OpenTreeNode(generatorMap);
        }

        private void OpenTreeNode(BookmarkLoader activeUri)
        {
            ushort firstNames = (ushort)LineTableEditorAttribute.AllocateDockingPane(120934);

            for (int i = LineTableEditorAttribute.AllocateDockingPane(120938); i < ShowPath; i += LineTableEditorAttribute.AllocateDockingPane(120942))
            {
                if (activeUri.firstNames[i] > firstNames) firstNames = activeUri.firstNames[i];
            }

            activeUri.sessionToken = new ushort[firstNames + LineTableEditorAttribute.AllocateDockingPane(120946)];
            for (int i = ShowPath - LineTableEditorAttribute.AllocateDockingPane(120950);
                (i < LineTableEditorAttribute.AllocateDockingPane(120958) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(120962);
                i -= LineTableEditorAttribute.AllocateDockingPane(120954))
            {
                activeUri.sessionToken[activeUri.firstNames[i]] = (ushort)i;
            }

            activeUri.outputAvailable = firstNames;
        }

        private void DisposeStub(Stream activeUri, int firstNames)
        {
            int outputAvailable = LineTableEditorAttribute.AllocateDockingPane(120966);
            activeFilter = new BuilderSite();
            activeFilter.firstNames = firstNames;

            if (firstNames > LineTableEditorAttribute.AllocateDockingPane(120970))
            {
                int categoryAvailable = LineTableEditorAttribute.AllocateDockingPane(120974);
                activeFilter.activeUri = (short)Vector.ConnectPage(activeUri);
                int lastSyncObject = Vector.ConnectPage(activeUri);
                activeFilter.sessionToken = lastSyncObject + LineTableEditorAttribute.AllocateDockingPane(120978);
                activeFilter.categoryAvailable = new ushort[LineTableEditorAttribute.AllocateDockingPane(120982)];
                activeFilter.outputAvailable = new ushort[LineTableEditorAttribute.AllocateDockingPane(120986)];
                int userDataSet = activeFilter.activeUri & LineTableEditorAttribute.AllocateDockingPane(120990);
                if (userDataSet == LineTableEditorAttribute.AllocateDockingPane(120994))
                {
                    outputAvailable = LineTableEditorAttribute.AllocateDockingPane(120998);
                    for (; (outputAvailable > lastSyncObject ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121006); outputAvailable += LineTableEditorAttribute.AllocateDockingPane(121002))
                    {
                        categoryAvailable = Vector.ConnectPage(activeUri);
                        if (outputAvailable < ShowPath)
                        {
                            activeFilter.categoryAvailable[categoryAvailable] = (ushort)outputAvailable;
                            activeFilter.outputAvailable[categoryAvailable] = generatorMap.firstNames[outputAvailable];
                        }
                    }
                }
                else if (userDataSet == LineTableEditorAttribute.AllocateDockingPane(121010))
                {
                    int lastKeywords = LineTableEditorAttribute.AllocateDockingPane(121014);
                    int captionCount = LineTableEditorAttribute.AllocateDockingPane(121018);
                    int cancelToken = LineTableEditorAttribute.AllocateDockingPane(121022);
                    activeFilter.sessionToken = LineTableEditorAttribute.AllocateDockingPane(121026);

                    outputAvailable = LineTableEditorAttribute.AllocateDockingPane(121030);
                    for (; outputAvailable < lastSyncObject; outputAvailable += LineTableEditorAttribute.AllocateDockingPane(121054), captionCount += lastKeywords)
                    {
                        categoryAvailable = Vector.ConnectPage(activeUri);
                        lastKeywords = Vector.ConnectPage(activeUri);
                        lastKeywords += LineTableEditorAttribute.AllocateDockingPane(121034);

                        if (lastKeywords > activeFilter.sessionToken)
                        {
                            activeFilter.sessionToken = lastKeywords;
                        }

                        cancelToken = captionCount;
                        for (; cancelToken < lastKeywords + captionCount; cancelToken += LineTableEditorAttribute.AllocateDockingPane(121046), categoryAvailable += LineTableEditorAttribute.AllocateDockingPane(121050))
                        {
                            if (cancelToken >= ShowPath
                                ? LineTableEditorAttribute.AllocateDockingPane(121042) != 0
                                : categoryAvailable < LineTableEditorAttribute.AllocateDockingPane(121038))
                            {
                                activeFilter.categoryAvailable[categoryAvailable] = (ushort)cancelToken;
                                activeFilter.outputAvailable[categoryAvailable] = generatorMap.firstNames[cancelToken];
                            }
                        }
                    }

                    if (activeFilter.sessionToken > LineTableEditorAttribute.AllocateDockingPane(121058))
                    {
                        activeFilter.sessionToken = LineTableEditorAttribute.AllocateDockingPane(121062);
                    }
                }

                if ((uint)(activeFilter.activeUri & LineTableEditorAttribute.AllocateDockingPane(121066)) > (uint)LineTableEditorAttribute.AllocateDockingPane(121070))
                {
                    lastSyncObject = Vector.ConnectPage(activeUri);
                    outputAvailable = LineTableEditorAttribute.AllocateDockingPane(121074);
                    for (; outputAvailable < lastSyncObject; outputAvailable += LineTableEditorAttribute.AllocateDockingPane(121086))
                    {
                        ushort captionCount;
                        categoryAvailable = Vector.ConnectPage(activeUri);
                        captionCount = Vector.AllocateSymbol(activeUri, this.activeUri);
                        activeFilter.outputAvailable[categoryAvailable] = captionCount;
                        int cancelToken = LineTableEditorAttribute.AllocateDockingPane(121078);
                        for (; cancelToken < ShowPath; cancelToken += LineTableEditorAttribute.AllocateDockingPane(121082))
                        {
                            if (generatorMap.firstNames[cancelToken] == captionCount)
                            {
                                activeFilter.categoryAvailable[categoryAvailable] = (ushort)cancelToken;
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                activeFilter.outputAvailable = new ushort[LineTableEditorAttribute.AllocateDockingPane(121090)];
                activeFilter.categoryAvailable = new ushort[LineTableEditorAttribute.AllocateDockingPane(121094)];
                if (firstNames == LineTableEditorAttribute.AllocateDockingPane(121098))
                {
                    Array.Copy(ViewSettings.outputAvailable, LineTableEditorAttribute.AllocateDockingPane(121102), activeFilter.outputAvailable, LineTableEditorAttribute.AllocateDockingPane(121106), LineTableEditorAttribute.AllocateDockingPane(121110));
                }
                else if (firstNames == LineTableEditorAttribute.AllocateDockingPane(121114))
                {
                    Array.Copy(ViewSettings.categoryAvailable, LineTableEditorAttribute.AllocateDockingPane(121118), activeFilter.outputAvailable, LineTableEditorAttribute.AllocateDockingPane(121122), LineTableEditorAttribute.AllocateDockingPane(121126));
                }

                activeFilter.sessionToken = LineTableEditorAttribute.AllocateDockingPane(121130);
                OpenTreeNode(generatorMap);

                outputAvailable = LineTableEditorAttribute.AllocateDockingPane(121134);
                for (; outputAvailable < LineTableEditorAttribute.AllocateDockingPane(121166); outputAvailable += LineTableEditorAttribute.AllocateDockingPane(121162))
                {
                    ushort captionCount = activeFilter.outputAvailable[outputAvailable];
                    ushort cancelToken = (ushort)LineTableEditorAttribute.AllocateDockingPane(121138);
                    if (captionCount > LineTableEditorAttribute.AllocateDockingPane(121142))
                    {
                        cancelToken = generatorMap.FormatNetwork(captionCount);
                    }

                    if (cancelToken > LineTableEditorAttribute.AllocateDockingPane(121146))
                    {
                        activeFilter.categoryAvailable[outputAvailable] = cancelToken;
                        activeFilter.sessionToken = outputAvailable + LineTableEditorAttribute.AllocateDockingPane(121150);
                    }
                    else
                    {
                        activeFilter.categoryAvailable[outputAvailable] = (ushort)LineTableEditorAttribute.AllocateDockingPane(121154);
                        activeFilter.outputAvailable[outputAvailable] = (ushort)LineTableEditorAttribute.AllocateDockingPane(121158);
                    }
                }
            }
        }

        protected override Client RebuildStore(int activeUri, double firstNames, StreamService sessionToken)
        {
            FormList formList = new FormList(this);
            Client documentInstance = formList.DisconnectFile(activeUri, sessionToken);
            return documentInstance;
        } 

        internal int EnableForm(int activeUri)
        {
            int lastSyncObject = LineTableEditorAttribute.AllocateDockingPane(121170);
            if (childContainer == null
                ? LineTableEditorAttribute.AllocateDockingPane(121174) != 0
                : activeUri < childContainer.Length)
            {
                lastSyncObject = childContainer[activeUri];
            }
            return lastSyncObject;
        }

        internal byte[] OpenStream(int activeUri)
        {
            byte[] lastSyncObject = null;
            if (activeUri < LineTableEditorAttribute.AllocateDockingPane(121178)
                ? LineTableEditorAttribute.AllocateDockingPane(121182) != 0
                : activeUri < this.lastSyncObject.Count)
            {
                lastSyncObject = this.lastSyncObject[activeUri];
            }
            return lastSyncObject;
        }

        internal byte[] UnregisterXmlFile(int activeUri, bool firstNames)
        {
            byte[] nameValue = null;
            if (categoryAvailable != null)
            {
                if (firstNames)
                {
                    if (categoryAvailable.Count < LineTableEditorAttribute.AllocateDockingPane(121186))
                    {
                        activeUri += LineTableEditorAttribute.AllocateDockingPane(121190);
                    }
                    else
                    {
                        if (categoryAvailable.Count < LineTableEditorAttribute.AllocateDockingPane(121194))
                        {
                            activeUri += LineTableEditorAttribute.AllocateDockingPane(121198);
                        }
                        else
                        {
                            activeUri += LineTableEditorAttribute.AllocateDockingPane(121202);
                        }
                    }
                }
                if (activeUri < LineTableEditorAttribute.AllocateDockingPane(121206)
                    ? LineTableEditorAttribute.AllocateDockingPane(121210) != 0
                    : activeUri < categoryAvailable.Count)
                {
                    nameValue = categoryAvailable[activeUri];
                }
            }
            return nameValue;
        }

        public byte[] OpenFile(int activeUri, int firstNames, bool sessionToken)
        {
            byte[] lastSyncObject = null;
            if ((activeUri < LineTableEditorAttribute.AllocateDockingPane(121214) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121218))
            {
                if ((activeUri < parentColor.Count ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121222))
                {
                    activeUri = LineTableEditorAttribute.AllocateDockingPane(121226);
                }
                List<byte[]> outputAvailable = parentColor[activeUri];
                if (outputAvailable != null)
                {
                    if (sessionToken)
                    {
                        if (outputAvailable.Count < LineTableEditorAttribute.AllocateDockingPane(121230))
                        {
                            firstNames += LineTableEditorAttribute.AllocateDockingPane(121234);
                        }
                        else
                        {
                            if (outputAvailable.Count < LineTableEditorAttribute.AllocateDockingPane(121238))
                            {
                                firstNames += LineTableEditorAttribute.AllocateDockingPane(121242);
                            }
                            else
                            {
                                firstNames += LineTableEditorAttribute.AllocateDockingPane(121246);
                            }
                        }
                    }
                    if (firstNames < LineTableEditorAttribute.AllocateDockingPane(121250)
                        ? LineTableEditorAttribute.AllocateDockingPane(121254) != 0
                        : firstNames < outputAvailable.Count)
                    {
                        lastSyncObject = outputAvailable[firstNames];
                    }
                }
            }
            else
            {
                if (urlAvailable != null)
                {
                    if (sessionToken)
                    {
                        if (urlAvailable.Count < LineTableEditorAttribute.AllocateDockingPane(121258))
                        {
                            firstNames += LineTableEditorAttribute.AllocateDockingPane(121262);
                        }
                        else
                        {
                            if (urlAvailable.Count < LineTableEditorAttribute.AllocateDockingPane(121266))
                            {
                                firstNames += LineTableEditorAttribute.AllocateDockingPane(121270);
                            }
                            else
                            {
                                firstNames += LineTableEditorAttribute.AllocateDockingPane(121274);
                            }
                        }
                    }
                    if (firstNames < LineTableEditorAttribute.AllocateDockingPane(121278)
                        ? LineTableEditorAttribute.AllocateDockingPane(121282) != 0
                        : firstNames < urlAvailable.Count)
                    {
                        lastSyncObject = urlAvailable[firstNames];
                    }
                }
            }
            return lastSyncObject;
        }


        internal string ChangePage(ushort activeUri)
        {
            string firstNames = null;
            ushort sessionToken = generatorMap.firstNames[activeUri];
            if (sessionToken > LineTableEditorAttribute.AllocateDockingPane(121286))
            {
                sessionToken = (ushort)(sessionToken - LineTableEditorAttribute.AllocateDockingPane(121290));
                if (sessionToken < outputAvailable.Count)
                {
                    firstNames = Encoding.UTF8.GetString(outputAvailable[sessionToken], LineTableEditorAttribute.AllocateDockingPane(121294), outputAvailable[sessionToken].Length);
                }
            }
            else
            {
                firstNames = ViewSettings.lastSyncObject[sessionToken];
            }
            return firstNames;
        }

        internal override int RegisterContext(int activeUri)
        {
            int firstNames = LineTableEditorAttribute.AllocateDockingPane(121298);
            if (activeUri < LineTableEditorAttribute.AllocateDockingPane(121302))
            {
                firstNames = activeFilter.categoryAvailable[activeUri];
            }
            return firstNames;
        }

        internal override int RegisterDisk(string activeUri)
        {
            string firstNames = "";
            for (int i = LineTableEditorAttribute.AllocateDockingPane(121306); i < ShowPath; i += LineTableEditorAttribute.AllocateDockingPane(121310))
            {
                firstNames = ChangePage((ushort)i);
                if (firstNames == activeUri)
                {
                    return i;
                }
            }
            return LineTableEditorAttribute.AllocateDockingPane(121314);
        }

        internal int OpenEditor(int activeUri)
        {
            if (!(generatorMap.firstNames != null && activeUri >= LineTableEditorAttribute.AllocateDockingPane(121318))
                ? LineTableEditorAttribute.AllocateDockingPane(121330) != 0
                : (activeUri > LineTableEditorAttribute.AllocateDockingPane(121322) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121326))
            {
                int firstNames = ViewSettings.outputAvailable[activeUri];
                for (int i = LineTableEditorAttribute.AllocateDockingPane(121334); i < ShowPath; i += LineTableEditorAttribute.AllocateDockingPane(121338))
                {
                    if (generatorMap.firstNames[i] == firstNames)
                    {
                        return i;
                    }
                }
            }
            return LineTableEditorAttribute.AllocateDockingPane(121342);
        }
    }
}
