/*
 * Keeps an object's settings and a byte buffer in two nested dictionaries and converts them to and
 * from XML. Most settings sit in the inherited LoadClient dictionary. Several numeric and mode
 * values, plus the byte data, sit in a PcitureLayout that is itself stored in LoadClient under
 * DomainList.userDataPosition, so both dictionaries reach the same object. Typed properties check
 * values on set and turn stored arrays or strings back into objects on get. PrintQueue and
 * RebuildStore each call the base first and then write attributes and a data child element;
 * CheckRegistry reads them back through the property setters, so the same checks run again on
 * load.
 */
using System;
using System.Text;
using System.IO;
using System.Xml;
using GARSALIX.Components.PDF4NET.Core.Xml;
using XmlNode = GARSALIX.Components.PDF4NET.Core.Xml.XmlNode;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Most state lives in dictionary entries rather than fields, so a getter and its setter work
    /// only through the keys they read and write.
    /// </summary>
    public class ImageContext : FunctionManager
    {
        /// <summary>
        /// This is the same instance that is stored in LoadClient under
        /// DomainList.userDataPosition, so writes through this field are visible to anything that
        /// reads that entry.
        /// </summary>
        private PcitureLayout parentSession;

        /// <summary>
        /// Builds a fresh object by seeding the default entries that the getters below fall back
        /// on.
        /// </summary>
        public ImageContext()
        {
            this.LoadClient[DomainList.cancelMap] = DomainList.userDataPosition;

            this.LoadClient[DomainList.optionsInitialized] = DomainList.keywordsInitialized;

            // A four-number default array; RegisterEditor and BuildLine do not read this key.
            this.LoadClient[DomainList.lineList] = new ProjectCollection(new double[] { 0, 0, 1, 1 });

            // An empty array here makes RegisterEditor return null, because its switch has no case
            // for length 0.
            this.LoadClient[DomainList.lastName] = new ProjectCollection(new double[] { });

            // The layout is stored in LoadClient first and then marked; the mark still shows
            // through LoadClient because the same reference is stored there.
            this.parentSession = new PcitureLayout();
            this.LoadClient[DomainList.userDataPosition] = this.parentSession;
            this.parentSession[DomainList.dataInstance] = DomainList.userDataPosition;

            this.queryDisposed = 0;

            this.JoinMenuItem = false;
            this.ToggleImage = false;
            this.SortBuilder = false;

            // Runs last, after every entry and flag has been set.
            this.UncheckOptions(false);
        }

        /// <summary>
        /// Wraps an existing dictionary and reuses the PcitureLayout already stored under
        /// DomainList.userDataPosition.
        /// </summary>
        internal ImageContext(PaneScope dictionary) : base(dictionary)
        {
            this.queryDisposed = 0;

            // The "as" cast yields null both when the entry is missing and when it holds another
            // type; either way a new layout replaces it.
            this.parentSession = this.LoadClient[DomainList.userDataPosition] as PcitureLayout;
            if (this.parentSession == null)
            {
                this.parentSession = new PcitureLayout();
                this.LoadClient[DomainList.userDataPosition] = this.parentSession ;
            }

            // The dataInstance mark is set on both paths, so a reused layout is marked too.
            this.parentSession[DomainList.dataInstance] = DomainList.userDataPosition;
        }

        /// <summary>
        /// The getter reads its string through LoadClient.RebuildXmlFile with a fallback and passes
        /// it through PaneLoader.AllocateSymbol. The setter stores a ConditionLoader built from
        /// PaneLoader.BuildAssembly under DomainList.optionsInitialized.
        /// </summary>
        public string DisconnectForm
        {
            get
            {
                string tempString = this.LoadClient.RebuildXmlFile(ToolboxStream.ListImage(48645), ToolboxStream.ListImage(5137)).Substring(0);

		        return PaneLoader.AllocateSymbol(tempString);
            }
            set { this.LoadClient[DomainList.optionsInitialized] = new ConditionLoader(PaneLoader.BuildAssembly(value, true)); }
        }

        /// <summary>
        /// The getter turns the number array under DomainList.lastName back into a typed object;
        /// the setter stores such an object's numbers there.
        /// </summary>
        public PartitionStack RegisterEditor
        {
            get
            {
                PartitionStack result = null;

                ProjectCollection colorMap = this.LoadClient[DomainList.lastName] as ProjectCollection;
                if (colorMap != null)
                {
                    double[] signature = colorMap.SplitIcon();
                    // The array length chooses the object type: 1 gives GroupInfo, 3 gives
                    // OptionsQueue, 4 gives OutlineTree. Any other length, including the empty
                    // default, leaves the result null.
                    switch (signature.Length)
                    {
                        case 1:
                            result = new GroupInfo(signature[0]);
                            break;
                        case 3:
                            // Each value is rounded to the nearest byte by adding 0.5 and
                            // truncating, e.g. 127.6 becomes (byte)128.1 = 128 and 0.4 becomes
                            // (byte)0.9 = 0.
                            result = new OptionsQueue((byte)(1.0 * signature[0] + 0.5),
                                                        (byte)(1.0 * signature[1] + 0.5),
                                                        (byte)(1.0 * signature[2] + 0.5));
                            break;
                        case 4:
                            result = new OutlineTree(signature[0],
                                                        signature[1],
                                                        signature[2],
                                                        signature[3]);
                            break;
                    }
                }

                return result;
            }
            // A null value clears the entry instead of throwing. A non-null value must report the
            // Rgb, DeviceRgb or Indexed type, or ArgumentOutOfRangeException is thrown before
            // anything is stored.
            set
            {
                if (value != null)
                {
                    if ((value.RebuildBuilder.ReduceMenuItem != ColorSpace.ColorType.Rgb)
                    &&
                        (value.RebuildBuilder.ReduceMenuItem != ColorSpace.ColorType.DeviceRgb)
                    &&
                        (value.RebuildBuilder.ReduceMenuItem != ColorSpace.ColorType.Indexed)
                    )
                    {
                        throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(650237), ToolboxStream.ListImage(650264));
                    }

                    // Only the numbers are kept, so the getter later rebuilds the object from the
                    // array length alone.
                    double[] data = value.ResolveSelection;
                    this.LoadClient[DomainList.lastName] = new ProjectCollection(data);
                }
                else
                {
                    this.LoadClient[DomainList.lastName] = null;
                }

                // Runs on both the null and the non-null path.
                this.UncheckOptions(false);
            }
        }

        /// <summary>
        /// Works like RegisterEditor but reads and writes the entry under the ListImage(650517)
        /// key, and allows only gray or indexed color types.
        /// </summary>
        public PartitionStack BuildLine
        {
            get
            {
                // Used when the entry is missing, is not a ProjectCollection, or has a length
                // other than 1, 3 or 4, so the getter never returns null.
                PartitionStack result = new OptionsQueue(255, 255, 255);

                ProjectCollection origin = this.LoadClient[ToolboxStream.ListImage(650517)] as ProjectCollection;
                if (origin != null)
                {
                    double[] signature = origin.SplitIcon();
                    switch (signature.Length)
                    {
                        case 1:
                            result = new GroupInfo(signature[0]);
                            break;
                        case 3:
                            result = new OptionsQueue((byte)(1.0 * signature[0] + 0.5),
                                                        (byte)(1.0 * signature[1] + 0.5),
                                                        (byte)(1.0 * signature[2] + 0.5));
                            break;
                        case 4:
                            result = new OutlineTree(signature[0], 
                                                        signature[1], 
                                                        signature[2], 
                                                        signature[3]);
                            break;
                    }
                }

                return result;
            }
            set
            {
                // Unlike RegisterEditor, null is rejected here rather than clearing the entry.
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(369421));
                }

                if (
                        (value.RebuildBuilder.ReduceMenuItem != ColorSpace.ColorType.Gray)
                    &&
                        (value.RebuildBuilder.ReduceMenuItem != ColorSpace.ColorType.DeviceGray)
                    &&
                        (value.RebuildBuilder.ReduceMenuItem != ColorSpace.ColorType.Indexed)
                )
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(369421), ToolboxStream.ListImage(650536));
                }

                double[] data = value.ResolveSelection;
                this.LoadClient[ToolboxStream.ListImage(650517)] = new ProjectCollection(data);

                this.UncheckOptions(false);
            }
        }

        /// <summary>
        /// Setting the same reference again does nothing. Setting a new non-null value rebuilds the
        /// dependent entries, and setting null removes the DomainList.dataHandle entry.
        /// </summary>
        public override ResourceHelper RebuildDeployment
        {
            get { return this.cancelToken; }
            set
            {
                if (this.cancelToken != value)
                {
                    this.cancelToken = value;

                    if (this.cancelToken != null)
                    {
                        // A new PaneScope is built each time, holding the value's SelectServer
                        // under DomainList.wrapperInstance, and it replaces any earlier dataHandle
                        // entry.
                        PaneScope resourcesStream = new PaneScope();
                        resourcesStream[DomainList.wrapperInstance] = this.cancelToken.SelectServer;
                        
                        this.LoadClient[DomainList.dataHandle] = resourcesStream;

                        this.uriDisposed = true;

                        // DeleteRegistry is read only after dataHandle and uriDisposed are set.
                        // When it is null, the copy of DisableFunction and ExitNetwork and the
                        // lineList update are skipped.
                        ProcessLayout filterImage = this.DeleteRegistry;

                        if (filterImage != null)
                        {
                            filterImage.AllocateSymbol = this.cancelToken.DisableFunction;
                            filterImage.ShowToolbox = this.cancelToken.ExitNetwork;

                            // DomainList.lineList is recomputed only when propStoreHandle is set;
                            // otherwise the entry keeps its earlier value.
                            if (this.propStoreHandle != null)
                            {
                                FileEditor imageDataPosition = SymbolManager.DisconnectFile(filterImage, this.propStoreHandle);
                                this.LoadClient[DomainList.lineList] = imageDataPosition.ListImage;
                            }
                        }
                    }
                    else
                    {
                        this.LoadClient[DomainList.dataHandle] = null;
                    }
                }
            }
        }

        /// <summary>
        /// The getter returns 0 when the layout has no value. The setter rejects negative numbers
        /// and stores the value wrapped in a ContextHelper under DomainList.childHandler.
        /// </summary>
        public Double DeployOutline
        {
            get
            {
                return this.parentSession.ResolvePane(ToolboxStream.ListImage(39085), 0d);
            }
            set
            {
                if (value < 0d)
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(660446), ToolboxStream.ListImage(660471));
                }
                this.parentSession[DomainList.childHandler] = new ContextHelper(value);
            }
        }

        /// <summary>
        /// Integer view of a stored number with a default of 0. Negative values throw, and the
        /// value is stored as a double in a ContextHelper under DomainList.lastName in the layout,
        /// not in LoadClient.
        /// </summary>
        public int UncheckClient
        {
            get
            {
                return this.parentSession.PrintQueue(ToolboxStream.ListImage(38795), 0);
            }
            set
            {
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(660548), ToolboxStream.ListImage(660575));
                }
                this.parentSession[DomainList.lastName] = new ContextHelper((double)value);
            }
        }

        /// <summary>
        /// Same pattern as UncheckClient, stored under DomainList.outputSet.
        /// </summary>
        public int ReduceProcess
        {
            get
            {
                return this.parentSession.PrintQueue(ToolboxStream.ListImage(53326), 0);
            }
            set
            {
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(660648), ToolboxStream.ListImage(660675));
                }
                this.parentSession[DomainList.outputSet] = new ContextHelper((double)value);
            }
        }

        /// <summary>
        /// Maps between the enum and one of four stored strings held under
        /// DomainList.activeSession.
        /// </summary>
        public QueueQueue HidePartition
        {
            get
            {
                // A missing value reads as an empty string and, like any unrecognised string,
                // yields Undefined.
                QueueQueue result = QueueQueue.Undefined;

                string tempString = this.parentSession.RebuildXmlFile(ToolboxStream.ListImage(48865), "");
                if (tempString == ToolboxStream.ListImage(660748))
                {
                    result = QueueQueue.PdfHeroElements;
                }
                else if (tempString == ToolboxStream.ListImage(660757))
                {
                    result = QueueQueue.Topic;
                }
                else if (tempString == ToolboxStream.ListImage(660772))
                {
                    result = QueueQueue.DeviceTopic;
                }
                else if (tempString == ToolboxStream.ListImage(660785))
                {
                    result = QueueQueue.Encrypt;
                }

                return result;
            }
            set
            {
                // Starts with the string for PdfHeroElements, so both Undefined and
                // PdfHeroElements store that string, and a later get returns PdfHeroElements.
                string tempString = ToolboxStream.ListImage(660748);
                switch (value)
                {
                    case QueueQueue.Encrypt:
                        tempString = ToolboxStream.ListImage(660785);
                        break;
                    case QueueQueue.Topic:
                        tempString = ToolboxStream.ListImage(660757);
                        break;
                    case QueueQueue.DeviceTopic:
                        tempString = ToolboxStream.ListImage(660772);
                        break;
                }

                this.parentSession[DomainList.activeSession] = new StubToken(tempString);
            }
        }

        /// <summary>
        /// The getter returns the bytes of the layout's OpenTreeNode; the setter builds
        /// ReplaceCommand from the given bytes.
        /// </summary>
        public Byte[] SortServer
        {
            get
            {
                return ((this.parentSession.OpenTreeNode) as OptionsSet).ReduceVector();
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(660796), ToolboxStream.ListImage(660821));
                }

                // The array is wrapped in a stream only so CommandFactory.AttachToolbar can read
                // it.
                var tempStream = new System.IO.MemoryStream(value);

                this.parentSession.ReplaceCommand = CommandFactory.AttachToolbar(tempStream);
                // Marks the keyword entry with DomainList.nextWrapper, which RebuildStore then
                // writes into the data element's list attribute.
                this.parentSession[DomainList.parentKeywords] = DomainList.nextWrapper;

                // The stream is disposed right after AttachToolbar returns, so its result must not
                // need to read the stream later.
                tempStream.Dispose();
                tempStream = null;
            }
        }

        internal override void UncheckOptions(bool networkPartition)
        {
            if (this.rootPath)
            {
            }
        }

        /// <summary>
        /// Opens this object's element under a fixed name; the attributes and content written by
        /// the later overrides go inside it.
        /// </summary>
        protected override bool ExtractReference(XmlWriter activeUri)
        {
            activeUri.WriteStartElement(ToolboxStream.ListImage(650137));

            return true;
        }

        /// <summary>
        /// Base attributes come first, then this class's values. Each is written as text that
        /// CheckRegistry parses back under the same attribute name.
        /// </summary>
        protected override void PrintQueue(XmlWriter activeUri)
        {
            base.PrintQueue(activeUri);

            // RegisterEditor is skipped when its getter returns null, so a missing or unsupported
            // array writes no attribute.
            if (this.RegisterEditor != null)
            {
                activeUri.WriteAttributeString(ToolboxStream.ListImage(650374), this.RegisterEditor.CopyIcon().OpenAddin());
            }

            activeUri.WriteAttributeString(ToolboxStream.ListImage(650615), this.DisconnectForm);

            activeUri.WriteAttributeString(ToolboxStream.ListImage(660878), this.DeployOutline.ToString());

            activeUri.WriteAttributeString(ToolboxStream.ListImage(660887), this.ReduceProcess.ToString());

            activeUri.WriteAttributeString(ToolboxStream.ListImage(660896), this.UncheckClient.ToString());

            activeUri.WriteAttributeString(ToolboxStream.ListImage(650710), this.HidePartition.ToString());
        }

        /// <summary>
        /// After the base content, writes one child element holding the layout's bytes as text,
        /// plus attributes for the format, byte count and keyword list.
        /// </summary>
        protected override void RebuildStore(XmlWriter activeUri, int firstNames)
        {
            base.RebuildStore(activeUri, firstNames);

            // ReplaceCommand must be set before this runs, since its bytes are read without a null
            // check.
            byte[] valueBuffer = this.parentSession.ReplaceCommand.ReduceVector();

            activeUri.WriteStartElement(ToolboxStream.ListImage(1364));

            activeUri.WriteAttributeString(ToolboxStream.ListImage(650701), ToolboxStream.ListImage(530725));

            // This format value is the one CheckRegistry compares against to choose its
            // pair-by-pair hex decoding.
            activeUri.WriteAttributeString(ToolboxStream.ListImage(650710), ToolboxStream.ListImage(650727));

            activeUri.WriteAttributeString(ToolboxStream.ListImage(650734), valueBuffer.Length.ToString());

            // The keyword entry is either a single StubToken, written as is, or a
            // ProjectCollection whose StubToken items are joined. Any other type writes an empty
            // string.
            string tempString = "";
            StubToken inputParent = this.parentSession[DomainList.parentKeywords] as StubToken;
            if (inputParent != null)
            {
                tempString = inputParent.ExitPciture.Substring(0);
            }
            else
            {
                ProjectCollection aifcParent = this.parentSession[DomainList.parentKeywords] as ProjectCollection;
                if (aifcParent != null)
                {
                    // Each StubToken item is followed by the separator, so a joined list ends with
                    // one; items of other types are skipped.
                    for (int i = 0; i < aifcParent.LoadDirectory; i++)
                    {
                        inputParent = aifcParent[i] as StubToken;
                        if (inputParent != null)
                        {
                            tempString += inputParent.ExitPciture.Substring(0) + ToolboxStream.ListImage(370911);
                        }
                    }
                }
            }
            activeUri.WriteAttributeString(ToolboxStream.ListImage(650747), tempString);

            StringBuilder tempBuilder = new StringBuilder();
            // The encoded bytes become the element's text content after all the attributes.
            ConfigOptions.AllocateSymbol(valueBuffer, 0, valueBuffer.Length, tempBuilder);
            activeUri.WriteString(tempBuilder.ToString());

            activeUri.WriteEndElement();
        }

        /// <summary>
        /// Reads back what PrintQueue and RebuildStore wrote. Each value goes through its property
        /// setter, so an out-of-range value throws during loading. An attribute that is absent
        /// leaves its property unchanged.
        /// </summary>
        internal override void CheckRegistry(XmlNode activeUri, XmlNameCache firstNames)
        {
            base.CheckRegistry(activeUri, firstNames);

            string tempString;
            // The color text is parsed by OptionsQueue.SortDrive and then passes the
            // RegisterEditor type check.
            if (activeUri.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(650374)), out tempString))
            {
                this.RegisterEditor = OptionsQueue.SortDrive(tempString);
            }

            if (activeUri.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(650615)), out tempString))
            {
                this.DisconnectForm = tempString;
            }

            string idString;
            double value1;
            if (activeUri.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(660878)), out idString))
            {
                // The parse result is not checked. On failure TryParse outputs 0, so DeployOutline
                // becomes 0 instead of keeping its earlier value.
                bool parseOk = double.TryParse(idString, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out value1);
                this.DeployOutline = value1;
            }

            string typeString;
            int value2;
            if (activeUri.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(660887)), out typeString))
            {
                // The same holds for integers: a value that fails to parse is stored as 0, and a
                // negative one throws from the setter.
                bool parseOk = int.TryParse(typeString, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value2);
                this.ReduceProcess = value2;
            }

            int value3;
            if (activeUri.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(660896)), out string classString))
            {
                bool parseOk = int.TryParse(classString, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value3);
                this.UncheckClient = value3;
            }

            // When the attribute is missing, valueString is null, no branch matches and
            // HidePartition keeps its value.
            bool source = activeUri.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(650710)), out string valueString);
            if (valueString == ToolboxStream.ListImage(530725))
            {
                this.HidePartition = QueueQueue.Encrypt;
            }
            else if (valueString == ToolboxStream.ListImage(660913))
            {
                this.HidePartition = QueueQueue.Topic;
            }
            else if (valueString == ToolboxStream.ListImage(660922))
            {
                this.HidePartition = QueueQueue.DeviceTopic;
            }
            else if (valueString == ToolboxStream.ListImage(660933))
            {
                this.HidePartition = QueueQueue.PdfHeroElements;
            }

            // Only the first child element with the data name is used; without it the byte buffer
            // and keywords stay as they were.
            XmlNode dataNode = activeUri.SelectSingleNode(new string[] { ToolboxStream.ListImage(1364) });
            if (dataNode != null)
            {
                string valueBuffer;
                source = dataNode.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(650701)), out valueBuffer);
                // Falls back to a second attribute name when the first is absent.
                if (valueBuffer == null)
                {
                    source = dataNode.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(650760)), out valueBuffer);
                }

                source = dataNode.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(650710)), out string tempString1);

                string tempString2 = dataNode.Content;

                byte[] valueBuffer2 = null;

                // For the hex format, three substrings are first removed from the text and then
                // each pair of characters becomes one byte.
                if (tempString1 == ToolboxStream.ListImage(650727))
                {
                    tempString2 = tempString2.Replace(ToolboxStream.ListImage(12794), "");
                    tempString2 = tempString2.Replace(ToolboxStream.ListImage(23755), "");
                    tempString2 = tempString2.Replace(ToolboxStream.ListImage(1317), "");

                    // Integer division drops a trailing odd character; for example 7 characters
                    // give 3 bytes.
                    valueBuffer2 = new byte[tempString2.Length / 2];

                    for (int i = 0; i < valueBuffer2.Length; i++)
                    {
                        // A pair that fails to parse leaves that byte as 0 rather than stopping
                        // the loop.
                        source = byte.TryParse(tempString2.Substring(i*2, 2), System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out valueBuffer2[i]);
                    }
                }
                else if (tempString1 == ToolboxStream.ListImage(650769))
                {
                    // The second format is decoded by ConfigOptions.DisconnectFile; for any other
                    // format the buffer stays null.
                    valueBuffer2 = ConfigOptions.DisconnectFile(tempString2);
                }

                // ReplaceCommand is replaced even when nothing was decoded, so an unknown format
                // leaves an empty buffer instead of the old data.
                this.parentSession.ReplaceCommand = new OptionsSet();
                if (valueBuffer2 != null)
                {
                    this.parentSession.ReplaceCommand.Position = 0;
                    this.parentSession.ReplaceCommand.Write(valueBuffer2, 0, valueBuffer2.Length);
                }

                if (dataNode.Attributes.TryGetValue(firstNames.GetName(ToolboxStream.ListImage(650747)), out tempString2))
                {
                    ProjectCollection inputParent = new ProjectCollection();

                    // The keyword text is split on ';' (char 59), the separator the writer appends
                    // after each item.
                    string[] tempArray = tempString2.Split(new char[] { (char)59 });

                    for (int i = 0; i < tempArray.Length; i++)
                    {
                        // Only pieces equal to one known token become DomainList.nextWrapper
                        // entries; all other pieces, including the empty piece after the trailing
                        // separator, are dropped.
                        if (tempArray[i] == ToolboxStream.ListImage(650780))
                        {
                            inputParent.ConnectFunction(DomainList.nextWrapper);
                        }
                    }

                    // The rebuilt collection replaces the previous keyword entry, even when no
                    // piece matched and it is empty.
                    this.parentSession[DomainList.parentKeywords] = inputParent;
                }
            }
        }
    }
}
