using System.Collections.Generic;
using System.Xml;

namespace GARSALIX.Components.PDF4NET.Core.Xml
{
    internal partial class XmlNode
    {
        /// <summary>
        /// sets the node namespace from the declaration of its prefix, on this node or the nearest
        /// parent that declares it; null when none does
        /// </summary>
        internal void UpdateNamespace()
        {
            string ns = LookupNamespace(Name.Prefix);
            xmlNamespace = string.IsNullOrEmpty(ns) ? null : new XmlName(ns);
        }

        /// <summary>
        /// writes the node, its attributes and its children
        /// </summary>
        /// <param name="xtw"></param>
        internal virtual void Save(XmlWriter xtw)
        {
            if (type == XmlNodeType.Text)
            {
                xtw.WriteString(content);
                return;
            }

            xtw.WriteStartElement(name.Prefix, name.LocalName, xmlNamespace == null ? null : xmlNamespace.Value);
            foreach (KeyValuePair<XmlName, string> attribute in attributes)
            {
                string prefix = attribute.Key.Prefix;
                if (prefix.Length == 0)
                {
                    xtw.WriteAttributeString(attribute.Key.LocalName, attribute.Value);
                }
                else if (prefix == "xmlns")
                {
                    xtw.WriteAttributeString(prefix, attribute.Key.LocalName, null, attribute.Value);
                }
                else
                {
                    xtw.WriteAttributeString(prefix, attribute.Key.LocalName, LookupNamespace(prefix), attribute.Value);
                }
            }

            for (int i = 0; i < childNodes.Count; i++)
            {
                childNodes[i].Save(xtw);
            }
            xtw.WriteEndElement();
        }

        /// <summary>
        /// the namespace declared for a prefix ("" for the default namespace) on this node or its
        /// parents, or null
        /// </summary>
        private string LookupNamespace(string prefix)
        {
            for (XmlNode node = this; node != null; node = node.ParentNode)
            {
                foreach (KeyValuePair<XmlName, string> attribute in node.Attributes)
                {
                    if (prefix.Length == 0 ? attribute.Key.Value == "xmlns" : attribute.Key.Prefix == "xmlns" && attribute.Key.LocalName == prefix)
                    {
                        return attribute.Value;
                    }
                }
            }
            return null;
        }
    }
}
