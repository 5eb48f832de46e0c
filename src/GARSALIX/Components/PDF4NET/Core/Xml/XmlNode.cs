using System;
using System.Collections.Generic;
using System.Xml;

using IXVAVIK.Applications.PDFXplorer;

namespace GARSALIX.Components.PDF4NET.Core.Xml
{
    /// <summary>
    /// represents xml node
    /// </summary>
    internal partial class XmlNode
    {
        //document
        private XmlDocument document;

        //node name
        private XmlName name;
        private XmlNodeType type;
        private string content;

        //namespace
        private XmlName xmlNamespace;

        //node attributes
        private Dictionary<XmlName, string> attributes;
        /// <summary>
        /// Parsed from the style attribute on first read and then cached. Later attribute changes
        /// do not refresh it.
        /// </summary>
        private Dictionary<string, string> style;

        //parent node
        private XmlNode parentNode;

        //child nodes
        private List<XmlNode> childNodes;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="name">Name of XmlNode</param>
        internal XmlNode(XmlName name)
        {
            // Set through the property so a null name is rejected.
            this.Name = name;
            this.childNodes = new List<XmlNode>();
            this.type = XmlNodeType.Element;
            this.attributes = new Dictionary<XmlName, string>();
        }

        /// <summary>
        /// gets or sets node document
        /// </summary>
        internal XmlDocument Document
        {
            get
            {
                return document;
            }
            set
            {
                document = value;
            }
        }

        /// <summary>
        /// gets node name
        /// </summary>
        internal XmlName Name
        {
            get
            {
                return name;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(14564));
                }

                name = value;
            }
        }

        /// <summary>
        /// gets or sets node type
        /// </summary>
        internal XmlNodeType Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }

        /// <summary>
        /// gets or sets node content
        /// </summary>
        internal string Content
        {
            get
            {
                //if it is a text node then return content
                if (type == XmlNodeType.Text)
                {
                    return content;
                }
                else //search text node
                {
                    // An element returns only its first text child. For example, <a>x<b/>y</a>
                    // gives "x". With no text child it gives "".
                    string val = "";
                    for (int i = 0; i < childNodes.Count; i++)
                    {
                        if (childNodes[i].Type == XmlNodeType.Text)
                        {
                            val = childNodes[i].Content;
                            break;
                        }
                    }

                    return val;
                }
            }
            set
            {
                if (type == XmlNodeType.Text)
                {
                    content = value;
                }
                else
                {
                    //search text node
                    XmlNode xn = null;
                    // Overwrites the first text child, or appends one if there is none, so an
                    // element holds at most the one text child this setter manages.
                    for (int i = 0; i < childNodes.Count; i++)
                    {
                        if (childNodes[i].Type == XmlNodeType.Text)
                        {
                            xn = childNodes[i];
                            break;
                        }
                    }

                    //create text node if none found
                    if (xn == null)
                    {
                        // A fresh XmlName is enough here because names compare by value.
                        xn = new XmlNode(new XmlName(ToolboxStream.ListImage(391058)));
                        xn.Type = XmlNodeType.Text;
                        xn.Document = document;
                        childNodes.Add(xn);
                    }

                    //set content of node
                    xn.Content = value;
                }
            }
        }

        /// <summary>
        /// gets name space
        /// </summary>
        internal XmlName XmlNamespace
        {
            get
            {
                return xmlNamespace;
            }
            set
            {
                xmlNamespace = value;
            }
        }

        /// <summary>
        /// gets node attributes
        /// </summary>
        internal Dictionary<XmlName, string> Attributes
        {
            get
            {
                return attributes;
            }
        }

        /// <summary>
        /// gets style attribute
        /// </summary>
        internal Dictionary<string, string> Style
        {
            get
            {
                if (style == null)
                {
                    string attr = null;
                    // A new XmlName finds the cached attribute key because equality is by value.
                    // While the attribute is absent, style stays null and is looked up again on
                    // each read.
                    if (attributes.TryGetValue(new XmlName(ToolboxStream.ListImage(530714)), out attr))
                    {
                        style = new Dictionary<string, string>();
                        // Uses the same declaration rules as the CSS bodies in XmlDocument.Load:
                        // blank names skipped, last duplicate wins.
                        string[] itemAux = attr.Split(new char[] { ';' });
                        string val = "";
                        for (int j = 0; j < itemAux.Length; j++)
                        {
                            string[] valAux = itemAux[j].Split(new char[] { ':' }, 2);
                            val = valAux[0].Trim();
                            if (val != "" && valAux.Length > 1)
                            {
                                style[val] = valAux[1].Trim();
                            }
                        }
                    }
                }

                return style;
            }
        }

        /// <summary>
        /// gets or sets parent node
        /// </summary>
        internal XmlNode ParentNode
        {
            get
            {
                return parentNode;
            }
            set
            {
                parentNode = value;
            }
        }

        /// <summary>
        /// gets child nodes
        /// </summary>
        internal List<XmlNode> ChildNodes
        {
            get
            {
                return childNodes;
            }
            set
            {
                childNodes = value;
            }
        }

        /// <summary>
        /// selects node attribute
        /// </summary>
        /// <param name="attributeName"></param>
        /// <returns></returns>
        internal string GetAttribute(XmlName attributeName)
        {
            string atr;
            attributes.TryGetValue(attributeName, out atr);
            // Null when the attribute is absent.
            return atr;
        }

        /// <summary>
        /// selects a node
        /// </summary>
        /// <param name="nodePath"></param>
        /// <returns></returns>
        internal XmlNode SelectSingleNode(params string[] nodePath)
        {
            List<XmlNode> nodeList = SelectNodes(nodePath);
            // The first match in document order, or null.
            return nodeList.Count > 0 ? nodeList[0] : null;
        }

        /// <summary>
        /// selects several nodes defined by node path
        /// </summary>
        /// <param name="nodePath"></param>
        /// <returns></returns>
        internal List<XmlNode> SelectNodes(params string[] nodePath)
        {
            //nodes to process
            List<XmlNode> toProcessList = new List<XmlNode>();
            toProcessList.Add(this);
            List<XmlNode> selectedList = new List<XmlNode>();
            // Each step matches direct children by full name, prefix included, across all nodes
            // from the step before. SelectNodes("a", "b") returns the "b" children of this node's
            // "a" children. An empty path returns an empty list.
            for (int i = 0; i < nodePath.Length; i++)
            {
                for (int j = 0; j < toProcessList.Count; j++)
                {
                    for (int z = 0; z < toProcessList[j].ChildNodes.Count; z++)
                    {
                        //select current node
                        //if in last iteration select last node
                        //else continue
                        if (toProcessList[j].ChildNodes[z].Name.Value == nodePath[i])
                        {
                            selectedList.Add(toProcessList[j].ChildNodes[z]);
                        }
                    }
                }

                //there is no point in continuing
                if (selectedList.Count == 0)
                {
                    // No match at a step means no match at all, so an empty list is returned.
                    break;
                }

                // After the last step, selectedList is the result. After any other step, it
                // becomes the next input.
                if (i != nodePath.Length - 1)
                {
                    toProcessList = selectedList;
                    selectedList = new List<XmlNode>();
                }
            }

            return selectedList;
        }

        /// <summary>
        /// string representation
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            if (type == XmlNodeType.Element)
            {
                return name.Value;
            }

            // Non-element nodes return their own content, which is null if it was never set.
            return content;
        }
    }
}
