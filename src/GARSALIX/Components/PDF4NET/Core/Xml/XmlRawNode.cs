using System.Xml;

using IXVAVIK.Applications.PDFXplorer;

namespace GARSALIX.Components.PDF4NET.Core.Xml
{
	/// <summary>
	/// represents a raw node, witch is inserted in output as is
	/// </summary>
	internal class XmlRawNode : XmlNode
	{
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="content"></param>
		internal XmlRawNode(string content) : base(new XmlName(ToolboxStream.ListImage(530725)))
		{
			// Type is Element here, so the setter stores the text in a created text child, and
			// Save reads it back through the getter.
			Content = content;
		}

		/// <summary>
		/// override save to write as is
		/// </summary>
		/// <param name="xtw"></param>
		internal override void Save(XmlWriter xtw)
		{
			// WriteRaw applies no escaping, so Content must already be valid markup.
			xtw.WriteRaw(Content);
		}
	}
}
