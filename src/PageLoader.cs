using System;
using System.Collections.Generic;
using System.IO;
using GARSALIX.Components.PDF4NET.Graphics.Operators;
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Content stream operator carrying an image dictionary together with its raw byte data,
    /// written inline into the stream.
    /// </summary>
    public class PageLoader : DriveList
    {
        private PaneScope firstNames;
        private StubToken sessionToken;
        private IconType outputAvailable;
        private byte[] categoryAvailable;
        private EmulatorScope lastSyncObject;
        public PageLoader()
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1673770))
        {
        }
        public PageLoader(PaneScope activeUri, byte[] firstNames)
            : this(activeUri, firstNames, null)
        {
        }
        /// <summary>
        /// The byte array is kept as given, not copied, so later changes by the caller show up in
        /// the written output.
        /// </summary>
        internal PageLoader(PaneScope activeUri, byte[] firstNames, EmulatorScope sessionToken)
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1673774))
        {
            this.firstNames = activeUri;
            categoryAvailable = firstNames;
            lastSyncObject = sessionToken;
        }
        public PaneScope EditComponent
        {
            get
            {
                return firstNames;
            }
            // Null is rejected here, but the constructors accept null; TestPciture writes nothing
            // while the dictionary is null.
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(447424));
                }
                firstNames = value;
            }
        }
        public StubToken CopyCondition
        {
            get
            {
                return sessionToken;
            }
            set
            {
                sessionToken = value;
            }
        }
        public IconType UncheckOptions
        {
            get
            {
                return outputAvailable;
            }
            set
            {
                outputAvailable = value;
            }
        }
        public byte[] IncreaseAssistant
        {
            get
            {
                return categoryAvailable;
            }
            set
            {
                categoryAvailable = value;
            }
        }
        public EmulatorScope ReplaceAssembly
        {
            get
            {
                return lastSyncObject;
            }
        }
        /// <summary>
        /// Writes the dictionary entries, then the raw data, then the closing token; nothing at all
        /// is written when there is no dictionary.
        /// </summary>
        internal override void TestPciture(Stream activeUri)
        {
            if (firstNames != null)
            {
                // Puts the sessionToken value into the dictionary only under the condition tested
                // here, so the stored entry agrees with the properties before the entries are
                // written.
                if (((object)firstNames[DomainList.variableList] != (object)outputAvailable ? LineTableEditorAttribute.AllocateDockingPane(1673730) : (sessionToken != null ? 1 : 0)) != 0)
                {
                    firstNames[DomainList.variableList] = sessionToken;
                }
                IconFactory.ListImage(activeUri, ToolboxStream.ListImage(447455));
                BuilderFactory bodyWriter = new BuilderFactory(LineTableEditorAttribute.AllocateDockingPane(1673734), activeUri, new MemoryList(), (LineTableEditorAttribute.AllocateDockingPane(1673738) != 0));
                // Each entry is written as key, separator, value, separator in the dictionary's
                // enumeration order.
                foreach (KeyValuePair<StubToken, IconType> keyValuePair in firstNames.ResolveMethod)
                {
                    IconFactory.ListImage(activeUri, keyValuePair.Key.ExitPciture);
                    activeUri.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1673742));
                    XmlFile xmlFile = keyValuePair.Value as XmlFile;
                    // Indirect objects are written as a reference by object number instead of
                    // their full content, keeping the inline dictionary short.
                    if (xmlFile != null)
                    {
                        long[] objectNumbers = new long[LineTableEditorAttribute.AllocateDockingPane(1673746)];
                        objectNumbers[LineTableEditorAttribute.AllocateDockingPane(1673750)] = xmlFile.JoinTreeNode;
                        IconFactory.DisconnectFile(activeUri, objectNumbers);
                        IconFactory.ListImage(activeUri, ToolboxStream.ListImage(447462));
                    }
                    else
                    {
                        keyValuePair.Value.ViewContext(bodyWriter, LineTableEditorAttribute.AllocateDockingPane(1673754));
                    }
                    activeUri.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1673758));
                }
                IconFactory.ListImage(activeUri, ToolboxStream.ListImage(447469));
                // The data bytes go out unchanged and in full; no filter or encoding is applied
                // here.
                activeUri.Write(categoryAvailable, LineTableEditorAttribute.AllocateDockingPane(1673762), categoryAvailable.Length);
                activeUri.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1673766));
                IconFactory.ListImage(activeUri, ToolboxStream.ListImage(447476));
            }
        }
    }
}
