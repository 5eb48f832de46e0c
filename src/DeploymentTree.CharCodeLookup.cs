/*
 * Maps a character name to a numeric code, and writes strings as big-endian two-byte units.
 * DeploymentTree.AllocateDockingPane first trims the name at the first of two separators. It then
 * checks the shared static dictionary, and only if that misses does it parse a number after one of
 * three prefixes. ConnectionStream exposes two shared instances, built once in the static
 * constructor, which differ only in the flag passed to the base class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class DeploymentTree
    {
        /// <summary>
        /// Read by AllocateDockingPane on every call that gets past trimming; ListImage returns
        /// this same dictionary reference rather than a copy.
        /// </summary>
        static System.Collections.Generic.Dictionary<string, char> activeUri;

        public DeploymentTree() 
            :
                base()
        {
        }
        internal static Dictionary<string, char> ListImage
        {
            get { return activeUri; }
        }

        public static int AllocateDockingPane(string name)
        {

            string source = name;
            char[] separators = new char[LineTableEditorAttribute.AllocateDockingPane(1893247)];
            separators[LineTableEditorAttribute.AllocateDockingPane(1893251)] = (char)LineTableEditorAttribute.AllocateDockingPane(1893255);
            separators[LineTableEditorAttribute.AllocateDockingPane(1893259)] = (char)LineTableEditorAttribute.AllocateDockingPane(1893263);
            // IndexOfAny returns -1 when neither separator occurs, and the next test uses that
            // index to decide whether to trim.
            int index = source.IndexOfAny(separators);
            if ((index == LineTableEditorAttribute.AllocateDockingPane(1893267) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1893271))
            {
                // Cuts the name down to the part before the first separator found, so the lookup and
                // prefix checks see only that part.
                name = name.Substring(0, index);
            }
            char known = (char)LineTableEditorAttribute.AllocateDockingPane(1893275);
            // A dictionary hit returns at once, so the prefix parsing below never overrides a
            // known name.
            if (activeUri.TryGetValue(name, out known)) return known;
            // Returned unchanged only when no prefix branch runs, because int.TryParse sets its
            // out value to zero on failure; a matched prefix followed by unparsable text therefore
            // yields 0, not this default.
            int result = LineTableEditorAttribute.AllocateDockingPane(1893279);
            if (name.StartsWith(ToolboxStream.ListImage(552056)))
            {
                int.TryParse(name.Substring(LineTableEditorAttribute.AllocateDockingPane(1893283)), (System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(1893287), System.Globalization.CultureInfo.InvariantCulture, out result);
            }
            else if (name.StartsWith(ToolboxStream.ListImage(50659)))
            {
                int.TryParse(name.Substring(LineTableEditorAttribute.AllocateDockingPane(1893291)), (System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(1893295), System.Globalization.CultureInfo.InvariantCulture, out result);
            }
            else if ((name.StartsWith(ToolboxStream.ListImage(13860)) ? ((name.Length < LineTableEditorAttribute.AllocateDockingPane(1893299) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1893303) ? 1 : 0) : LineTableEditorAttribute.AllocateDockingPane(1893307)) != 0)
            {
                int.TryParse(name.Substring(LineTableEditorAttribute.AllocateDockingPane(1893311)), (System.Globalization.NumberStyles)LineTableEditorAttribute.AllocateDockingPane(1893315), System.Globalization.CultureInfo.InvariantCulture, out result);
            }
            return result;
        }
    }

    internal class ConnectionStream : TreeNodeDesigner
    {
        static ConnectionStream primaryInstance;
        static ConnectionStream secondaryInstance;

        internal ConnectionStream(bool value)
            :
                base(value)
        {
        }
        /// <summary>
        /// Runs once before the class is first used, so EnableNetwork and SplitDrive keep returning
        /// the same two objects.
        /// </summary>
        static ConnectionStream()
        {
            primaryInstance = new ConnectionStream(LineTableEditorAttribute.AllocateDockingPane(1910235) != 0);
            secondaryInstance = new ConnectionStream(LineTableEditorAttribute.AllocateDockingPane(1910239) != 0);
        }

        internal override int Reduce(char character)
        {
            return LineTableEditorAttribute.AllocateDockingPane(1910175);
        }
        internal override char[] EnablePage(int code)
        {
            char[] chars = new char[LineTableEditorAttribute.AllocateDockingPane(1910179)];
            // The char cast keeps only the low 16 bits of code.
            chars[LineTableEditorAttribute.AllocateDockingPane(1910183)] = (char)code;
            return chars;
        }
        internal override Byte[] DeleteIcon(string text)
        {
            Byte[] bytes = null;
            if ((!System.Object.ReferenceEquals(text, null)))
            {
                // Two bytes per UTF-16 unit is exactly what the overload writes, so the array is
                // filled completely; an empty string gives an empty array.
                bytes = new Byte[((text.Length) * 2)];
                DeleteIcon(text, bytes, 0);
            }
            return bytes;
        }

        /// <summary>
        /// The caller must supply at least 2 * text.Length bytes from offset, or the indexing
        /// throws; null text writes nothing and returns 0.
        /// </summary>
        internal override int DeleteIcon(string text, Byte[] buffer, int offset)
        {
            int written = 0;
            if ((!System.Object.ReferenceEquals(text, null)))
            {
                for (int i = 0; i < text.Length; i += 1)
                {
                    Int32 code = text[i];
                    // Writes the high byte first: for 'é' (0x00E9) this gives 0x00 then 0xE9, and
                    // a surrogate pair is written as two separate units.
                    buffer[offset + (2 * i)] = (byte)(((int)code >> 8) & 0xff);
                    buffer[offset + (2 * i) + 1] = (byte)(((int)code >> 0) & 0xff);
                }
                written = (text.Length) * 2;
            }
            return written;
        }
        internal override String OpenDockingPane(Byte[] bytes, int offset, int count)
        {
            return default(System.String);
        }
        internal static ConnectionStream EnableNetwork
        {
            get { return primaryInstance; }
        }
        internal static ConnectionStream SplitDrive
        {
            get { return secondaryInstance; }
        }
    }
}
