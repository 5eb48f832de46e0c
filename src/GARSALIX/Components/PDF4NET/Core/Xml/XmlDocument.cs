using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

using System.Text;

using IXVAVIK.Applications.PDFXplorer;

namespace GARSALIX.Components.PDF4NET.Core.Xml
{
    /// <summary>
    /// fast XML documenthandling
    /// </summary>
    internal class XmlDocument
    {
        /// <summary>
        /// Load replaces this tree; Save writes it back out.
        /// </summary>
        private XmlNode root;              //root node

        //css
        private Dictionary<string, Dictionary<string, string>> css;
        //are we in a style element?
        private bool inStyle;

        //names cache
        private XmlNameCache nameCache;

        /// <summary>
        /// default constructor
        /// </summary>
        internal XmlDocument()
        {
        }

        /// <summary>
        /// gets or sets root node
        /// </summary>
        internal XmlNode Root
        {
            get
            {
                return root;
            }
            set
            {
                root = value;
            }
        }

        /// <summary>
        /// gets css
        /// </summary>
        internal Dictionary<string, Dictionary<string, string>> Css
        {
            get
            {
                return css;
            }
            set
            {
                css = value;
            }
        }

        /// <summary>
        /// save xml to stream
        /// </summary>
        /// <param name="stream"></param>
        internal void Save(Stream stream)
        {
            // Runs on the stream before the XmlWriter is created, so anything it writes comes
            // ahead of the XML.
            IconFactory.ListImage(stream, ToolboxStream.ListImage(530633));

            XmlWriterSettings xtws = new XmlWriterSettings();
            xtws.Encoding = Encoding.UTF8;
            // The writer is flushed but never closed, so the caller's stream stays open.
            XmlWriter xtw = XmlWriter.Create(stream, xtws);

            root.Save(xtw);
            // Without this flush, buffered output could stay inside the writer and never reach the
            // stream.
            xtw.Flush();
        }

        /// <summary>
        /// load a xml source
        /// </summary>
        /// <param name="stream"></param>
        internal void Load(Stream stream)
        {
            //initialize name cache
            nameCache = new XmlNameCache();

            // Holds the elements still open. The top entry is the parent of each new node.
            Stack<XmlNode> stack = new Stack<XmlNode>();

            XmlReaderSettings settings = new XmlReaderSettings();

            // Sources may carry a DTD. With no resolver, external DTDs and entities are never
            // fetched.
            settings.ProhibitDtd = false;
            settings.XmlResolver = null;

            //xml sources may have dtds
            XmlReader xr = XmlReader.Create(stream, settings);

            //load root node
            LoadRootNode(xr);

            // The root sits at the bottom. When its end tag pops it, the stack is empty and
            // reading stops.
            stack.Push(root);
            XmlNode top = null;

            while (xr.Read())
            {
                top = stack.Peek();
                if (xr.NodeType == System.Xml.XmlNodeType.Element)
                {
                    XmlName xmlName = nameCache.GetName(xr.Name);

                    //if we are in style element, don't create a node for it
                    if (xmlName.Value == ToolboxStream.ListImage(530714) && !xr.IsEmptyElement)
                    {
                        // Only a non-empty style element enters CSS mode. An empty one becomes an
                        // ordinary node, because no end tag would reset the flag.
                        inStyle = true;
                        // The style element is skipped and never pushed, so its end tag must not
                        // pop.
                        continue;
                    }

                    //create element node
                    XmlNode xn = new XmlNode(xmlName);
                    xn.Document = this;
                    xn.ParentNode = top;
                    xn.ChildNodes = new List<XmlNode>();

                    //has attributes?
                    if (xr.HasAttributes)
                    {
                        LoadNodeAttributes(xr, xn);
                    }

                    xn.UpdateNamespace();

                    //add to parent
                    top.ChildNodes.Add(xn);

                    //if it is not an empty element, add it to stack
                    if (!xr.IsEmptyElement)
                    {
                        // The reader reports no end tag for an empty element. Pushing it would
                        // unbalance the stack.
                        stack.Push(xn);
                    }
                }
                else if (xr.NodeType == System.Xml.XmlNodeType.Text)
                {
                    if (inStyle)
                    {
                        // The dictionary is created only when style content appears, so it stays
                        // null for sources without it. Rules from an earlier Load are kept.
                        if (css == null)
                        {
                            css = new Dictionary<string, Dictionary<string, string>>();
                        }

                        // Splitting on both braces alternates selector and body. For example, "p {
                        // a: b } h1 { c: d }" gives 5 pieces, so i runs 0 and 2. The piece after
                        // the last '}' is never read.
                        string[] itemAux = xr.Value.Split(new char[] { '}', '{' });
                        for (int i = 0; i < itemAux.Length - 1; i += 2)
                        {
                            // A repeated selector replaces its earlier rule entirely; nothing is
                            // merged.
                            Dictionary<string, string> styleDictAux = new Dictionary<string, string>();
                            //style items

                            string[] strAux = itemAux[i + 1].Split(new char[] { ';' });
                            string val = "";
                            for (int j = 0; j < strAux.Length; j++)
                            {
                                // Blank names, such as the one after a trailing ';', are skipped.
                                // The value is the text after the first ':'.
                                string[] valAux = strAux[j].Split(new char[] { ':' }, 2);
                                val = valAux[0].Trim();
                                if (val != "" && valAux.Length > 1)
                                {
                                    // A property repeated within one rule keeps its last value.
                                    styleDictAux[val] = valAux[1].Trim();
                                }
                            }

                            //selector
                            css[itemAux[i].Trim()] = styleDictAux;
                        }

                    }
                    else
                    {
                        //create text node
                        XmlNode xn = new XmlNode(nameCache.GetName(ToolboxStream.ListImage(391058)));
                        xn.Type = XmlNodeType.Text;
                        xn.Document = this;
                        xn.ParentNode = top;
                        // Whitespace-only runs arrive as Whitespace, not Text, so they create no
                        // node.
                        xn.Content = xr.Value.Trim();

                        top.ChildNodes.Add(xn);
                    }
                }
                else if (xr.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    // Style end tags are matched on the raw name and reset CSS mode without
                    // popping.
                    if (xr.Name == ToolboxStream.ListImage(530714))
                    {
                        inStyle = false;
                        continue;
                    }

                    XmlNode xn = stack.Pop();
                    // This stops reading once the root is closed, so anything after it is ignored.
                    if (stack.Count == 0)
                    {
                        break;
                    }
                }
                else if (xr.NodeType == System.Xml.XmlNodeType.CDATA)
                {
                    // CDATA gets the same CSS parsing as text. Outside a style element it creates
                    // no node.
                    if (inStyle)
                    {
                        if (css == null)
                        {
                            css = new Dictionary<string, Dictionary<string, string>>();
                        }

                        string[] itemAux = xr.Value.Split(new char[] { '}', '{' });
                        for (int i = 0; i < itemAux.Length - 1; i += 2)
                        {
                            Dictionary<string, string> styleDictAux = new Dictionary<string, string>();
                            //style items

                            string[] strAux = itemAux[i + 1].Split(new char[] { ';' });
                            string val = "";
                            for (int j = 0; j < strAux.Length; j++)
                            {
                                string[] valAux = strAux[j].Split(new char[] { ':' }, 2);
                                val = valAux[0].Trim();
                                if (val != "" && valAux.Length > 1)
                                {
                                    styleDictAux[val] = valAux[1].Trim();
                                }
                            }

                            //selector
                            css[itemAux[i].Trim()] = styleDictAux;
                        }

                    }
                }
            }

            //clear name cache
            nameCache.Clear();
            // Nodes keep the names they received. Once the cache is cleared, later comparisons
            // rely on value equality in XmlName.
            nameCache = null;
        }

        /// <summary>
        /// loads root node
        /// </summary>
        /// <param name="xmlReader"></param>
        private void LoadRootNode(XmlReader xmlReader)
        {
            System.Xml.XmlNodeType nodeType = System.Xml.XmlNodeType.None;

            try
            {
                // MoveToContent skips the prolog (declaration, DTD, comments) to the first
                // element.
                nodeType = xmlReader.MoveToContent();
            }
            finally
            {
                // If nothing was found, keep reading. On an empty source the reader has no name,
                // so XmlName rejects it and Load throws.
                while (nodeType == System.Xml.XmlNodeType.None)
                {
                    if (xmlReader.Read())
                    {
                        nodeType = xmlReader.NodeType;
                    }
                    else
                    {
                        break;
                    }
                }

                XmlName xmlName = nameCache.GetName(xmlReader.Name);

                root = new XmlNode(xmlName);
                root.ChildNodes = new List<XmlNode>();

                if (xmlReader.HasAttributes)
                {
                    LoadNodeAttributes(xmlReader, root);
                }
            }
            // The root gets no ParentNode, which sets it apart from every other node.
            root.UpdateNamespace();
            root.Document = this;
        }

        /// <summary>
        /// loads node attributes
        /// </summary>
        /// <param name="xmlReader"></param>
        /// <param name="node"></param>
        private void LoadNodeAttributes(XmlReader xmlReader, XmlNode node)
        {
            // Each attribute name goes through the cache, so equal names share one XmlName.
            while (xmlReader.MoveToNextAttribute())
            {
                XmlName attributeName = nameCache.GetName(xmlReader.Name);
                node.Attributes[attributeName] = xmlReader.Value;
            }

            // Returns the reader to the element. On an attribute, IsEmptyElement would read false
            // and Load would push an empty element.
            xmlReader.MoveToElement();
        }
    }
}
