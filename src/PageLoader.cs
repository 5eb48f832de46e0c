/*
 * Serializes an operator that carries a parameter dictionary and a raw byte payload. The
 * dictionary entries are written key by key. Nested XmlFile values are emitted as a number plus a
 * ToolboxStream marker, and all other values go through a shared BuilderFactory. The bytes are
 * then written verbatim between further markers. An optional name and value pair lets TestPciture
 * replace one dictionary entry just before writing, and the EmulatorScope can only be supplied
 * through the internal constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GARSALIX.Components.PDF4NET.Graphics.Operators;
namespace IXVAVIK.Applications.PDFXplorer
{
    public class PageLoader : DriveList
    {
        private PaneScope dictionary;
        private StubToken sessionToken;
        private IconType outputAvailable;
        private byte[] data;
        private EmulatorScope lastSyncObject;
        public PageLoader()
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1673770))
        {
        }
        public PageLoader(PaneScope dictionary, byte[] data)
            : this(dictionary, data, null)
        {
        }
        /// <summary>
        /// No argument is checked here, so a null data array is accepted, but TestPciture reads
        /// data.Length whenever dictionary is non-null.
        /// </summary>
        internal PageLoader(PaneScope dictionary, byte[] data, EmulatorScope sessionToken)
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1673774))
        {
            this.dictionary = dictionary;
            this.data = data;
            lastSyncObject = sessionToken;
        }
        public PaneScope EditComponent
        {
            get
            {
                return dictionary;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(447424));
                }
                dictionary = value;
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
                return data;
            }
            set
            {
                data = value;
            }
        }
        public EmulatorScope ReplaceAssembly
        {
            get
            {
                return lastSyncObject;
            }
        }
        internal override void TestPciture(Stream output)
        {
            // When there is no dictionary, nothing at all is written and base.TestPciture is not
            // called.
            if (dictionary != null)
            {
                // This is a reference comparison. When the entry under variableList is the very
                // object held in outputAvailable, it is replaced only if sessionToken is non-null;
                // when it is a different object, the looked-up constant alone decides.
                if (((object)dictionary[DomainList.variableList] != (object)outputAvailable ? LineTableEditorAttribute.AllocateDockingPane(1673730) : (sessionToken != null ? 1 : 0)) != 0)
                {
                    dictionary[DomainList.variableList] = sessionToken;
                }
                IconFactory.ListImage(output, ToolboxStream.ListImage(447455));
                BuilderFactory bodyWriter = new BuilderFactory(LineTableEditorAttribute.AllocateDockingPane(1673734), output, new MemoryList(), (LineTableEditorAttribute.AllocateDockingPane(1673738) != 0));
                // Entries are written in the order ResolveMethod yields them, each as key, one
                // byte, value, then one more byte.
                foreach (KeyValuePair<StubToken, IconType> keyValuePair in dictionary.ResolveMethod)
                {
                    IconFactory.ListImage(output, keyValuePair.Key.ExitPciture);
                    output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1673742));
                    XmlFile xmlFile = keyValuePair.Value as XmlFile;
                    if (xmlFile != null)
                    {
                        // The array's size and slot come from the lookup, and it carries the
                        // XmlFile's JoinTreeNode number to DisconnectFile instead of writing the
                        // dictionary inline.
                        long[] objectNumbers = new long[LineTableEditorAttribute.AllocateDockingPane(1673746)];
                        objectNumbers[LineTableEditorAttribute.AllocateDockingPane(1673750)] = xmlFile.JoinTreeNode;
                        IconFactory.DisconnectFile(output, objectNumbers);
                        IconFactory.ListImage(output, ToolboxStream.ListImage(447462));
                    }
                    else
                    {
                        keyValuePair.Value.ViewContext(bodyWriter, LineTableEditorAttribute.AllocateDockingPane(1673754));
                    }
                    output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1673758));
                }
                IconFactory.ListImage(output, ToolboxStream.ListImage(447469));
                // The payload goes out byte for byte with no escaping, after the marker that
                // follows the last entry.
                output.Write(data, LineTableEditorAttribute.AllocateDockingPane(1673762), data.Length);
                output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(1673766));
                IconFactory.ListImage(output, ToolboxStream.ListImage(447476));
            }
        }
    }
}
