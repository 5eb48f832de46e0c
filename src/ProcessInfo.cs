using System;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Represents base class for all ASCII compatible encodings.
	/// </summary>
	/// <seealso cref="ActivatorManager"/> class.
	internal class ProcessInfo : ActivatorManager
	{
		/// <summary>
		/// a string that contains all characters of the text encoding.
		/// </summary>
		protected string namesAvailable;
		/// <summary>
		/// a byte array that contains index values for mapping Unicode characters to their appropriate text encoding.
		/// </summary>
		protected byte[] fontCollection;

		internal ProcessInfo()
		{
			// One table entry per byte value; subclasses fill it and the matching character
			// string.
			fontCollection = new byte[LineTableEditorAttribute.AllocateDockingPane(2650805)];
		}

		/// <summary>
		/// Replaces the character at the code's position; a code not in the table, or text that is
		/// not one character, leaves the map unchanged, so positions keep lining up with the byte
		/// table.
		/// </summary>
		internal override void CopyIcon(int activeUri, string firstNames)
		{
			int i = Array.IndexOf(fontCollection, (byte)activeUri);
			if ((i == LineTableEditorAttribute.AllocateDockingPane(2650713)) == (LineTableEditorAttribute.AllocateDockingPane(2650717) != 0) && firstNames.Length == 1)
			{
				string slice1 = namesAvailable.Substring(LineTableEditorAttribute.AllocateDockingPane(2650721), i);
				string slice2 = namesAvailable.Substring(i + LineTableEditorAttribute.AllocateDockingPane(2650725));
				namesAvailable = slice1 + firstNames + slice2;
			}
		}

		internal override int Reduce(char activeUri)
		{
			return namesAvailable.IndexOf(activeUri);
		}
	
		internal override char[] EnablePage(int activeUri)
		{
			// A code missing from the table gives position -1 and indexing throws.
			int i = Array.IndexOf(fontCollection, (byte)activeUri);
			char[] chars = new char[LineTableEditorAttribute.AllocateDockingPane(2650729)];
			chars[LineTableEditorAttribute.AllocateDockingPane(2650733)] = namesAvailable[i];
			return chars;
		}

		internal override byte[] DeleteIcon(string activeUri)
		{
			if (activeUri == null)
			{
				return null;
			}
			byte[] bytes = new byte[activeUri.Length];
			for (int i = LineTableEditorAttribute.AllocateDockingPane(2650737); i < activeUri.Length; i += LineTableEditorAttribute.AllocateDockingPane(2650753))
			{
				// Characters missing from the map keep their own value when within the bound,
				// otherwise become one substitute byte.
				int p = namesAvailable.IndexOf(activeUri[i]);
				bytes[i] = (byte)((p < LineTableEditorAttribute.AllocateDockingPane(2650741)) ? ((activeUri[i] <= LineTableEditorAttribute.AllocateDockingPane(2650745)) ? (char)activeUri[i] : LineTableEditorAttribute.AllocateDockingPane(2650749)) : fontCollection[p]);
			}
			return bytes;
		}

		/// <summary>
		/// Writes into the caller's array at the given offset and returns the number of characters
		/// written, zero when empty.
		/// </summary>
		internal override int DeleteIcon(string activeUri, byte[] firstNames, int sessionToken)
		{
			if (string.IsNullOrEmpty(activeUri))
			{
				return LineTableEditorAttribute.AllocateDockingPane(2650757);
			}
			// The count is limited by the space left in the array after the offset.
			int length = Math.Min(activeUri.Length, firstNames.Length - sessionToken);
			for (int i = LineTableEditorAttribute.AllocateDockingPane(2650761); i < length; i += LineTableEditorAttribute.AllocateDockingPane(2650777))
			{
				int p = namesAvailable.IndexOf(activeUri[i]);
				firstNames[sessionToken + i] = (byte)((p < LineTableEditorAttribute.AllocateDockingPane(2650765)) ? ((activeUri[i] <= LineTableEditorAttribute.AllocateDockingPane(2650769)) ? (char)activeUri[i] : LineTableEditorAttribute.AllocateDockingPane(2650773)) : fontCollection[p]);
			}
			return length;
		}

		internal override string OpenDockingPane(byte[] bytes, int offset, int count)
		{
			if (bytes == null)
			{
				return null;
			}
			char[] chars = new char[count];
			// Decodes the byte range from the offset; the range must lie inside the array.
			for (int i = offset; i < offset + count; i += LineTableEditorAttribute.AllocateDockingPane(2650781))
			{
				int p = Array.IndexOf(fontCollection, bytes[i]);
				chars[i - offset] = namesAvailable[p];
			}
			return new string(chars);
		}

		/// <summary>
		/// True only when every character exists in the map; null counts as true.
		/// </summary>
		internal override bool ShowContext(string activeUri)
		{
			if (activeUri != null)
			{
				for (int i = LineTableEditorAttribute.AllocateDockingPane(2650785); i < activeUri.Length; i += LineTableEditorAttribute.AllocateDockingPane(2650797))
				{
					int p = namesAvailable.IndexOf(activeUri[i]);
					if (p == LineTableEditorAttribute.AllocateDockingPane(2650789))
					{
						return LineTableEditorAttribute.AllocateDockingPane(2650793) != 0;
					}
				}
			}
			return LineTableEditorAttribute.AllocateDockingPane(2650801) != 0;
		}
    }
}
