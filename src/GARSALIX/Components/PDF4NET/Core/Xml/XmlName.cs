using System;

using IXVAVIK.Applications.PDFXplorer;

namespace GARSALIX.Components.PDF4NET.Core.Xml
{
	/// <summary>
	/// represents xml tag name
	/// </summary>
	internal class XmlName
	{
		private string value;		//name

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="value">Value of name</param>
		internal XmlName(string value)
		{
			this.Value = value;
		}

		/// <summary>
		/// tag name
		/// </summary>
		internal string Value
		{
			get { return value; }
			set
			{
				// Every XmlName holds a non-empty value. Prefix, LocalName and GetHashCode rely on
				// this.
				if (String.IsNullOrEmpty(value))
				{
					throw new ArgumentNullException(ToolboxStream.ListImage(13204));
				}

				this.value = value;
			}
		}

		/// <summary>
		/// tag prefix
		/// </summary>
		internal string Prefix
		{
			get
			{
				string prefix = "";
				// Splits at the first separator only. Without one, Prefix is "" and LocalName is
				// the whole value.
				int index = value.IndexOf(ToolboxStream.ListImage(18703));
				if (index != -1)
				{
					prefix = value.Substring(0, index);
				}

				return prefix;
			}
		}

		/// <summary>
		/// tag local name
		/// </summary>
		internal string LocalName
		{
			get
			{
				string localName = value;
				int index = value.IndexOf(ToolboxStream.ListImage(18703));
				if (index != -1)
				{
					localName = value.Substring(index + 1);
				}

				return localName;
			}
		}

		/// <summary>
		/// returns a hash code for this object
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			return value.GetHashCode();
		}

		/// <summary>
		/// determines if objects are equals
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			bool equal = false;

			XmlName x = obj as XmlName;
			if (x != null)
			{
				// Names are compared by value, case-sensitively, matching GetHashCode. This lets a
				// new XmlName find a cached key in a dictionary.
				equal = value.Equals(x.Value);
			}

			return equal;
		}

		/// <summary>
		/// string representation
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return value;
		}
	}
}
