/*
 * Holds a PcitureLayout metadata object along with several string and flag settings, and writes
 * settings into an XmlNode tree from the PDF4NET XML namespace. The writers share one pattern:
 * look up a child by name, create and attach it when it is missing, then set its content or
 * attributes. Running a writer again therefore updates the same nodes instead of adding copies.
 * Values from a NetworkDictionary go through WriteSettingsNodes, WriteTextNodes and
 * WriteValueNodes. The instance's own strings go through WriteReduceSettings and
 * WriteAttributeSettings, and WriteProfiles keeps a list of profile nodes, each found by the
 * content of one child. OpenDockingPane reads a UTF-8 string from the metadata object's streams
 * and writes one back.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using GARSALIX.Components.PDF4NET.Core.Xml;

namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class AssemblySite
    {
        /// <summary>
        /// Backing object for CloseReference and OpenDockingPane. The public constructor creates
        /// and prepares it. The internal constructor takes one as given and does no setup.
        /// </summary>
        private PcitureLayout metadataObject;
        private bool formatTreeNode;
        private string orderStream;
        private string buildSymbol;
        private bool disablePage;

        /// <summary>
        /// XMP fragment with two rdf:Description blocks. The first declares extension schemas and
        /// their properties, and the second carries positional placeholders {0} and {1} for the
        /// identification part and conformance values. Quotes are doubled because this is a
        /// verbatim string, so rdf:about ends up as an empty attribute value.
        /// </summary>
        private const string pdfaExtensionSchemaTemplate = @"<rdf:Description rdf:about=""""
    xmlns:pdfaExtension=""http://www.aiim.org/pdfa/ns/extension/""    xmlns:pdfaSchema=""http://www.aiim.org/pdfa/ns/schema#""    xmlns:pdfaProperty=""http://www.aiim.org/pdfa/ns/property#"">
<pdfaExtension:schemas>
   <rdf:Bag>
      <rdf:li rdf:parseType=""Resource"">
         <pdfaSchema:namespaceURI>http://ns.adobe.com/pdf/1.3/</pdfaSchema:namespaceURI>
         <pdfaSchema:prefix>pdf</pdfaSchema:prefix>
         <pdfaSchema:schema>Adobe PDF Schema</pdfaSchema:schema>
         <pdfaSchema:property>
            <rdf:Seq>
               <rdf:li rdf:parseType=""Resource"">
                  <pdfaProperty:category>internal</pdfaProperty:category>
                  <pdfaProperty:description>A name object indicating whether the document has been modified to include trapping information</pdfaProperty:description>
                  <pdfaProperty:name>Trapped</pdfaProperty:name>
                  <pdfaProperty:valueType>Text</pdfaProperty:valueType>
               </rdf:li>
            </rdf:Seq>
         </pdfaSchema:property>
      </rdf:li>
      <rdf:li rdf:parseType=""Resource"">
         <pdfaSchema:namespaceURI>http://ns.adobe.com/xap/1.0/mm/</pdfaSchema:namespaceURI>
         <pdfaSchema:prefix>xmpMM</pdfaSchema:prefix>
         <pdfaSchema:schema>XMP Media Management Schema</pdfaSchema:schema>
         <pdfaSchema:property>
            <rdf:Seq>
               <rdf:li rdf:parseType=""Resource"">
                  <pdfaProperty:category>internal</pdfaProperty:category>
                  <pdfaProperty:description>UUID based identifier for specific incarnation of a document</pdfaProperty:description>
                  <pdfaProperty:name>InstanceID</pdfaProperty:name>
                  <pdfaProperty:valueType>URI</pdfaProperty:valueType>
               </rdf:li>
            </rdf:Seq>
         </pdfaSchema:property>
      </rdf:li>
      <rdf:li rdf:parseType=""Resource"">
         <pdfaSchema:namespaceURI>http://www.aiim.org/pdfa/ns/id/</pdfaSchema:namespaceURI>
         <pdfaSchema:prefix>pdfaid</pdfaSchema:prefix>
         <pdfaSchema:schema>PDF/A ID Schema</pdfaSchema:schema>
         <pdfaSchema:property>
            <rdf:Seq>
               <rdf:li rdf:parseType=""Resource"">
                  <pdfaProperty:category>internal</pdfaProperty:category>
                  <pdfaProperty:description>Part of PDF/A standard</pdfaProperty:description>
                  <pdfaProperty:name>part</pdfaProperty:name>
                  <pdfaProperty:valueType>Integer</pdfaProperty:valueType>
               </rdf:li>
               <rdf:li rdf:parseType=""Resource"">
                  <pdfaProperty:category>internal</pdfaProperty:category>
                  <pdfaProperty:description>Amendment of PDF/A standard</pdfaProperty:description>
                  <pdfaProperty:name>amd</pdfaProperty:name>
                  <pdfaProperty:valueType>Text</pdfaProperty:valueType>
               </rdf:li>
               <rdf:li rdf:parseType=""Resource"">
                  <pdfaProperty:category>internal</pdfaProperty:category>
                  <pdfaProperty:description>Conformance level of PDF/A standard</pdfaProperty:description>
                  <pdfaProperty:name>conformance</pdfaProperty:name>
                  <pdfaProperty:valueType>Text</pdfaProperty:valueType>
               </rdf:li>
            </rdf:Seq>
         </pdfaSchema:property>
      </rdf:li>
   </rdf:Bag>
</pdfaExtension:schemas>
</rdf:Description>
<rdf:Description rdf:about="""" xmlns:pdfaid=""http://www.aiim.org/pdfa/ns/id/"">
    <pdfaid:part>{0}</pdfaid:part>
    <pdfaid:conformance>{1}</pdfaid:conformance>
</rdf:Description>
";

        private string reduce;
        private string enablePage;
        private string deleteIcon;

        /// <summary>
        /// XMP fragment that identifies the document by a single part number, inserted at the {0}
        /// placeholder.
        /// </summary>
        private const string pdfuaIdentificationTemplate = @"<rdf:Description rdf:about="""" xmlns:pdfuaid=""http://www.aiim.org/pdfua/ns/id/"">
    <pdfuaid:part>{0}</pdfuaid:part>
</rdf:Description>
";

        /// <summary>
        /// Seeds a fresh metadata object: it sets two keyed entries, attaches a new OptionsSet as
        /// ReplaceCommand (the stream OpenDockingPane writes into), and fills orderStream and
        /// buildSymbol from ToolboxStream. The other string fields start as null, and both flags
        /// start as false.
        /// </summary>
        public AssemblySite()
        {
            this.metadataObject = new PcitureLayout();
            this.metadataObject[DomainList.dataInstance] = (IconType)DomainList.previousPropStore;
            this.metadataObject[DomainList.cancelMap] = (IconType)DomainList.lineInitialized;
            this.metadataObject.ReplaceCommand = new OptionsSet();
            this.orderStream = ToolboxStream.ListImage(38033);
            this.buildSymbol = ToolboxStream.ListImage(38036);
        }

        /// <summary>
        /// Wraps an existing metadata object without changing it. orderStream, buildSymbol and
        /// every other field keep their defaults, so the attribute writers would then write null
        /// content.
        /// </summary>
        internal AssemblySite(PcitureLayout metadataObject)
        {
            this.metadataObject = metadataObject;
        }


        internal PcitureLayout CloseReference
        {
            get
            {
                return this.metadataObject;
            }
        }

        internal bool FormatTreeNode
        {
            get
            {
                return this.formatTreeNode;
            }
            set
            {
                this.formatTreeNode = value;
            }
        }

        internal string OrderStream
        {
            get
            {
                return this.orderStream;
            }
            set
            {
                this.orderStream = value;
            }
        }

        internal string BuildSymbol
        {
            get
            {
                return this.buildSymbol;
            }
            set
            {
                this.buildSymbol = value;
            }
        }

        internal bool DisablePage
        {
            get
            {
                return this.disablePage;
            }
            set
            {
                this.disablePage = value;
            }
        }

        internal string Reduce
        {
            get
            {
                return this.reduce;
            }
            set
            {
                this.reduce = value;
            }
        }

        internal string EnablePage
        {
            get
            {
                return this.enablePage;
            }
            set
            {
                this.enablePage = value;
            }
        }

        internal string DeleteIcon
        {
            get
            {
                return this.deleteIcon;
            }
            set
            {
                this.deleteIcon = value;
            }
        }

        /// <summary>
        /// The getter and setter use different members of the metadata object. The getter reads
        /// OpenTreeNode and the setter writes ReplaceCommand, so a value set here only comes back
        /// if those two refer to the same stream.
        /// </summary>
        public string OpenDockingPane
        {
            get
            {
                // The `as` cast yields null unless OpenTreeNode is an OptionsSet, so the getter
                // needs that type to be present before ReduceVector can be called.
                byte[] buffer = (this.metadataObject.OpenTreeNode as OptionsSet).ReduceVector();
                // Decodes the buffer as UTF-8, starting at the offset from AllocateDockingPane.
                // The count passed is the buffer's full length, so offset plus count must fit
                // inside the buffer.
                string retVal = System.Text.Encoding.UTF8.GetString(buffer, LineTableEditorAttribute.AllocateDockingPane(24144), buffer.Length);
                return retVal;
            }
            set
            {
                // A null value becomes an empty string, so GetBytes gets a valid argument and the
                // stream is still reset below.
                if (value == null)
                    value = "";

                byte[] buffer = System.Text.Encoding.UTF8.GetBytes(value);
                // Clears the parentKeywords entry before the stream is rewritten.
                this.metadataObject[DomainList.parentKeywords] = null;
                // Sets the stream length before writing, so shorter new text does not leave bytes
                // from the earlier, longer value after it.
                this.metadataObject.ReplaceCommand.SetLength(LineTableEditorAttribute.AllocateDockingPane(24148));
                this.metadataObject.ReplaceCommand.Write(buffer, LineTableEditorAttribute.AllocateDockingPane(24152), buffer.Length);
            }
        }

        /// <summary>
        /// Rebuilds four sections under parent, one of them optional. Each section is found or
        /// created, then its ChildNodes are cleared and built again, so calling this twice leaves
        /// one copy of each sub-structure. The first two sections share the same child names and
        /// attribute and differ only in where they are placed and in their content.
        /// </summary>
        private void WriteSettingsNodes(XmlNode parent, XmlNameCache names, NetworkDictionary settings)
        {
            XmlNode node = parent.SelectSingleNode(ToolboxStream.ListImage(36125));
            if (node == null)
            {
                node = new XmlNode(names.GetName(ToolboxStream.ListImage(36125)));
                parent.ChildNodes.Add(node);
                node.ParentNode = parent;
            }
            // Clearing the children drops whatever an earlier call added, so the rebuild below
            // does not pile up duplicate option nodes.
            node.ChildNodes.Clear();

            XmlNode compatibilityNode = new XmlNode(names.GetName(ToolboxStream.ListImage(36142)));
            node.ChildNodes.Add(compatibilityNode);
            compatibilityNode.ParentNode = node;

            XmlNode compatibilityOptionNode = new XmlNode(names.GetName(ToolboxStream.ListImage(36157)));
            compatibilityNode.ChildNodes.Add(compatibilityOptionNode);
            compatibilityOptionNode.ParentNode = compatibilityNode;

            compatibilityOptionNode.Attributes[names.GetName(ToolboxStream.ListImage(36170))] = ToolboxStream.ListImage(36187);
            // The first section's option holds DisconnectFile. The second section, built the same
            // way below, holds BuildAssembly.
            compatibilityOptionNode.Content = settings.DisconnectFile;

            node = parent.SelectSingleNode(ToolboxStream.ListImage(36206));
            if (node == null)
            {
                node = new XmlNode(names.GetName(ToolboxStream.ListImage(36206)));
                parent.ChildNodes.Add(node);
                node.ParentNode = parent;
            }
            node.ChildNodes.Clear();

            compatibilityNode = new XmlNode(names.GetName(ToolboxStream.ListImage(36142)));
            node.ChildNodes.Add(compatibilityNode);
            compatibilityNode.ParentNode = node;

            compatibilityOptionNode = new XmlNode(names.GetName(ToolboxStream.ListImage(36157)));
            compatibilityNode.ChildNodes.Add(compatibilityOptionNode);
            compatibilityOptionNode.ParentNode = compatibilityNode;

            compatibilityOptionNode.Attributes[names.GetName(ToolboxStream.ListImage(36170))] = ToolboxStream.ListImage(36187);
            compatibilityOptionNode.Content = settings.BuildAssembly;

            // The list section is written only when AllocateSymbol is longer than the threshold.
            // AllocateSymbol must not be null, because its Length is read here. When the check
            // fails, an existing list section is left as it is, not cleared.
            if (settings.AllocateSymbol.Length > LineTableEditorAttribute.AllocateDockingPane(24216))
            {
                node = parent.SelectSingleNode(ToolboxStream.ListImage(36235));
                if (node == null)
                {
                    node = new XmlNode(names.GetName(ToolboxStream.ListImage(36235)));
                    parent.ChildNodes.Add(node);
                    node.ParentNode = parent;
                }
                node.ChildNodes.Clear();

                XmlNode colorSpacesNode = new XmlNode(names.GetName(ToolboxStream.ListImage(36256)));
                node.ChildNodes.Add(colorSpacesNode);
                colorSpacesNode.ParentNode = node;

                // Splits on either of two separator characters. Neighbouring separators produce
                // empty pieces, and each piece still becomes an option node in the loop below.
                string[] colors = settings.AllocateSymbol.Split(new char[] { (char)LineTableEditorAttribute.AllocateDockingPane(24236), (char)LineTableEditorAttribute.AllocateDockingPane(24244) });

                // Start index and step both come from AllocateDockingPane, so the loop decides
                // which split pieces get written.
                for (int i = LineTableEditorAttribute.AllocateDockingPane(24248); i < colors.Length; i += LineTableEditorAttribute.AllocateDockingPane(24252))
                {
                    compatibilityOptionNode = new XmlNode(names.GetName(ToolboxStream.ListImage(36157)));
                    colorSpacesNode.ChildNodes.Add(compatibilityOptionNode);
                    compatibilityOptionNode.ParentNode = colorSpacesNode;

                    // Trimming strips the spaces left around each piece after splitting, so a
                    // piece like " x " is stored as "x".
                    compatibilityOptionNode.Content = colors[i].Trim();
                }
            }

            node = parent.SelectSingleNode(ToolboxStream.ListImage(36271));
            if (node == null)
            {
                node = new XmlNode(names.GetName(ToolboxStream.ListImage(36271)));
                parent.ChildNodes.Add(node);
                node.ParentNode = parent;
            }
            node.ChildNodes.Clear();

            // This last section uses a different inner element name from the first two sections
            // and sets no attribute on its option node, only its content.
            compatibilityNode = new XmlNode(names.GetName(ToolboxStream.ListImage(36292)));
            node.ChildNodes.Add(compatibilityNode);
            compatibilityNode.ParentNode = node;

            compatibilityOptionNode = new XmlNode(names.GetName(ToolboxStream.ListImage(36157)));
            compatibilityNode.ChildNodes.Add(compatibilityOptionNode);
            compatibilityOptionNode.ParentNode = compatibilityNode;

            compatibilityOptionNode.Content = settings.FormatNetwork;

        }

        /// <summary>
        /// Unlike WriteSettingsNodes, this keeps existing children and only replaces Content. It
        /// finds or creates two nodes and stores AllocateSymbol and PublishTreeNode as plain text.
        /// </summary>
        private void WriteTextNodes(XmlNode parent, XmlNameCache names, NetworkDictionary settings)
        {
            XmlNode node = parent.SelectSingleNode(ToolboxStream.ListImage(36307));
            if (node == null)
            {
                node = new XmlNode(names.GetName(ToolboxStream.ListImage(36307)));
                parent.ChildNodes.Add(node);
                node.ParentNode = parent;
            }
            node.Content = settings.AllocateSymbol;

            node = parent.SelectSingleNode(ToolboxStream.ListImage(36332));
            if (node == null)
            {
                node = new XmlNode(names.GetName(ToolboxStream.ListImage(36332)));
                parent.ChildNodes.Add(node);
                node.ParentNode = parent;
            }
            node.Content = settings.PublishTreeNode;
        }

        /// <summary>
        /// Writes three content-only nodes. The first stores ShowToolbox directly. The other two
        /// pass AttachToolbar and CloseReference through ConfigOptions.AttachToolbar to turn them
        /// into text.
        /// </summary>
        private void WriteValueNodes(XmlNode parent, XmlNameCache names, NetworkDictionary settings)
        {
            XmlNode node = parent.SelectSingleNode(ToolboxStream.ListImage(36357));
            if (node == null)
            {
                node = new XmlNode(names.GetName(ToolboxStream.ListImage(36357)));
                parent.ChildNodes.Add(node);
                node.ParentNode = parent;
            }
            node.Content = settings.ShowToolbox;

            node = parent.SelectSingleNode(ToolboxStream.ListImage(36388));
            if (node == null)
            {
                node = new XmlNode(names.GetName(ToolboxStream.ListImage(36388)));
                parent.ChildNodes.Add(node);
                node.ParentNode = parent;
            }
            node.Content = ConfigOptions.AttachToolbar(settings.AttachToolbar);

            node = parent.SelectSingleNode(ToolboxStream.ListImage(36417));
            if (node == null)
            {
                node = new XmlNode(names.GetName(ToolboxStream.ListImage(36417)));
                parent.ChildNodes.Add(node);
                node.ParentNode = parent;
            }
            node.Content = ConfigOptions.AttachToolbar(settings.CloseReference);
        }

        /// <summary>
        /// Sets one attribute on parent and stores the reduce field as a child's content. A null
        /// reduce is stored as given.
        /// </summary>
        private void WriteReduceSettings(XmlNode parent, XmlNameCache names)
        {
            SetAttribute(parent, ToolboxStream.ListImage(36446), ToolboxStream.ListImage(28412), names);
            XmlNode node = SetChildContent(parent, ToolboxStream.ListImage(36461), reduce, names);
        }

        /// <summary>
        /// Sets three attributes on parent, stores orderStream and buildSymbol in two children, and
        /// makes sure a third child exists without giving it any content.
        /// </summary>
        private void WriteAttributeSettings(XmlNode parent, XmlNameCache names)
        {
            SetAttribute(parent, ToolboxStream.ListImage(36486), ToolboxStream.ListImage(36499), names);
            SetAttribute(parent, ToolboxStream.ListImage(36562), ToolboxStream.ListImage(36583), names);
            SetAttribute(parent, ToolboxStream.ListImage(36654), ToolboxStream.ListImage(36679), names);

            XmlNode node = SetChildContent(parent, ToolboxStream.ListImage(36754), orderStream, names);

            node = SetChildContent(parent, ToolboxStream.ListImage(36777), buildSymbol, names);

            node = GetOrAddChild(parent, ToolboxStream.ListImage(36814), names);
        }

        /// <summary>
        /// The attribute name is a fixed prefix joined with attributeName before it is resolved
        /// through the name cache. Both branches end with the attribute equal to attributeValue;
        /// the existing value is only overwritten when it differs.
        /// </summary>
        private void SetAttribute(XmlNode node, string attributeName, string attributeValue, XmlNameCache names)
        {
            XmlName name = names.GetName(ToolboxStream.ListImage(36857) + attributeName);
            if (node.Attributes.ContainsKey(name))
            {
                string value = node.Attributes[name];
                if (value != attributeValue)
                {
                    node.Attributes[name] = attributeValue;
                }
            }
            else
            {
                node.Attributes[name] = attributeValue;
            }
        }

        /// <summary>
        /// Looks up the child by its plain name string and resolves the name through the cache only
        /// when it has to create one. The new node is appended last and linked back through
        /// ParentNode.
        /// </summary>
        private XmlNode GetOrAddChild(XmlNode parent, string childName, XmlNameCache names)
        {
            XmlNode node = parent.SelectSingleNode(childName);
            if (node == null)
            {
                node = new XmlNode(names.GetName(childName));
                parent.ChildNodes.Add(node);
                node.ParentNode = parent;
            }
            return node;
        }

        /// <summary>
        /// Overwrites the content of the found or created child and returns it, so callers can hang
        /// further nodes off it.
        /// </summary>
        private XmlNode SetChildContent(XmlNode parent, string childName, string content, XmlNameCache names)
        {
            XmlNode node = GetOrAddChild(parent, childName, names);
            node.Content = content;
            return node;
        }

        /// <summary>
        /// All three profiles go into one container's child list. Each profile finds its node by
        /// the content of one child, so a rerun updates the matching profile in place. A profile
        /// with no match is appended after the existing ones.
        /// </summary>
        private void WriteProfiles(XmlNode parent, XmlNameCache names)
        {
            XmlNode conformanceNode = GetOrAddChild(parent, ToolboxStream.ListImage(36256), names);

            WriteFirstProfile(conformanceNode.ChildNodes, names);

            WriteSecondProfile(conformanceNode.ChildNodes, names);

            WriteThirdProfile(conformanceNode.ChildNodes, names);
        }

        /// <summary>
        /// The first profile is matched on the same child and value that is then written into it. A
        /// node created on the first run is found again on later runs.
        /// </summary>
        private void WriteFirstProfile(List<XmlNode> nodes, XmlNameCache names)
        {
            XmlNode node = TestRegistry(nodes, ToolboxStream.ListImage(36870), ToolboxStream.ListImage(28252), names);
            XmlNode part = SetChildContent(node, ToolboxStream.ListImage(36870), ToolboxStream.ListImage(28252), names);
            XmlNode conformance = SetChildContent(node, ToolboxStream.ListImage(36917), ToolboxStream.ListImage(10520), names);
            XmlNode namespaceNode = SetChildContent(node, ToolboxStream.ListImage(36952), ToolboxStream.ListImage(36987), names);
            // Makes sure the chain profile, restrictions child, inner child exists before entries
            // are added to the inner child's list.
            XmlNode restrictions = GetOrAddChild(node, ToolboxStream.ListImage(37020), names);
            XmlNode productionNode = GetOrAddChild(restrictions, ToolboxStream.ListImage(36292), names);

            WriteEntry(productionNode.ChildNodes, ToolboxStream.ListImage(37059), ToolboxStream.ListImage(37074), ToolboxStream.ListImage(37091), ToolboxStream.ListImage(14184), names);
        }

        private void WriteSecondProfile(List<XmlNode> nodes, XmlNameCache names)
        {
            // Same layout as the first profile, with a different key value, conformance and
            // namespace content, and one entry.
            XmlNode node = TestRegistry(nodes, ToolboxStream.ListImage(36870), ToolboxStream.ListImage(37283), names);
            XmlNode part = SetChildContent(node, ToolboxStream.ListImage(36870), ToolboxStream.ListImage(37283), names);
            XmlNode conformance = SetChildContent(node, ToolboxStream.ListImage(36917), ToolboxStream.ListImage(37346), names);
            XmlNode namespaceNode = SetChildContent(node, ToolboxStream.ListImage(36952), ToolboxStream.ListImage(37357), names);
            XmlNode restrictions = GetOrAddChild(node, ToolboxStream.ListImage(37020), names);
            XmlNode productionNode = GetOrAddChild(restrictions, ToolboxStream.ListImage(36292), names);

            WriteEntry(productionNode.ChildNodes, ToolboxStream.ListImage(37412), ToolboxStream.ListImage(37074), ToolboxStream.ListImage(37433), ToolboxStream.ListImage(37554), names);
        }

        /// <summary>
        /// Same layout again, but three entries are written into the same list. Each entry is
        /// matched by its own name, so the three stay separate nodes.
        /// </summary>
        private void WriteThirdProfile(List<XmlNode> nodes, XmlNameCache names)
        {
            XmlNode node = TestRegistry(nodes, ToolboxStream.ListImage(36870), ToolboxStream.ListImage(36499), names);
            XmlNode part = SetChildContent(node, ToolboxStream.ListImage(36870), ToolboxStream.ListImage(36499), names);
            XmlNode conformance = SetChildContent(node, ToolboxStream.ListImage(36917), ToolboxStream.ListImage(36486), names);
            XmlNode namespaceNode = SetChildContent(node, ToolboxStream.ListImage(36952), ToolboxStream.ListImage(37561), names);
            XmlNode restrictions = GetOrAddChild(node, ToolboxStream.ListImage(37020), names);
            XmlNode productionNode = GetOrAddChild(restrictions, ToolboxStream.ListImage(36292), names);

            WriteEntry(productionNode.ChildNodes, ToolboxStream.ListImage(37592), ToolboxStream.ListImage(37074), ToolboxStream.ListImage(37601), ToolboxStream.ListImage(37646), names);

            WriteEntry(productionNode.ChildNodes, ToolboxStream.ListImage(37661), ToolboxStream.ListImage(37074), ToolboxStream.ListImage(37668), ToolboxStream.ListImage(14184), names);

            WriteEntry(productionNode.ChildNodes, ToolboxStream.ListImage(37723), ToolboxStream.ListImage(37074), ToolboxStream.ListImage(37746), ToolboxStream.ListImage(14184), names);
        }

        /// <summary>
        /// Finds the entry block by the content of its name child, or appends a new one. It then
        /// writes four children, including the name it was matched on, so a newly created block can
        /// be found by name on the next call.
        /// </summary>
        private void WriteEntry(List<XmlNode> nodes, string entryName, string entryType, string entrySubtype, string entryInfo, XmlNameCache names)
        {
            XmlNode block = TestRegistry(nodes, ToolboxStream.ListImage(37817), entryName, names);

            XmlNode type = SetChildContent(block, ToolboxStream.ListImage(37852), entryType, names);
            XmlNode subtype = SetChildContent(block, ToolboxStream.ListImage(37895), entrySubtype, names);

            XmlNode name = SetChildContent(block, ToolboxStream.ListImage(37817), entryName, names);
            XmlNode info = SetChildContent(block, ToolboxStream.ListImage(37944), entryInfo, names);
        }

        /// <summary>
        /// Finds the node whose named child holds the given content; when none does, a new option
        /// node is appended and returned.
        /// </summary>
        private XmlNode TestRegistry(List<XmlNode> nodes, string childName, string content, XmlNameCache names)
        {
            // Goes through the nodes in list order and returns the first match. Nodes that lack
            // the child are skipped, and later nodes with the same content are never reached.
            foreach (XmlNode node in nodes)
            {
                XmlNode child = node.SelectSingleNode(childName);
                if (child != null && child.Content == content)
                    return node;
            }
            return AddOptionNode(nodes, names);
        }

        /// <summary>
        /// Makes a bare option node with one fixed attribute and appends it to the end of the given
        /// list. Callers then fill its children, including the key that TestRegistry matches on.
        /// </summary>
        private XmlNode AddOptionNode(List<XmlNode> nodes, XmlNameCache names)
        {
            XmlNode result = new XmlNode(names.GetName(ToolboxStream.ListImage(36157)));
            result.Attributes[names.GetName(ToolboxStream.ListImage(37989))] = ToolboxStream.ListImage(38016);
            nodes.Add(result);
            return result;
        }

    }
}
