/*
 * Static byte and string helpers: a skip-table pattern search, range comparison, byte
 * classification, escaping text bytes and turning #hh escapes back into characters, a doubling
 * buffer fill, random bytes and strings, and lenient enum parsing. Several constants come from
 * LineTableEditorAttribute.AllocateDockingPane lookups. A separate attribute class holds four
 * settable values with constructor defaults.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class PaneLoader
    {
        private PaneLoader()
        {
        }

        /// <summary>
        /// Alphabet that AttachToolbar draws from; every character it returns comes from this
        /// string.
        /// </summary>
        static private String characters = ToolboxStream.ListImage(530747);

        /// <summary>
        /// Returns the first index at or after pos where found occurs in array, or -1. Each
        /// candidate is compared from the pattern's end, and the skip table sets the shift.
        /// </summary>
        internal static int ListImage(byte[] array, int pos, byte[] found)
        {
            byte[] skip = new byte[256];
            int i;
            i = 0;
            while (i < found.Length)
            {
                // Maps each pattern byte to its distance from the pattern end, with later
                // occurrences overwriting earlier ones. Bytes not in found stay 0.
                skip[found[i]] = (byte)(found.Length - i - 1);
                i++;
            }

            i = pos;
            while (i <= array.Length - found.Length)
            {
                int pos2 = found.Length - 1;
                while ((pos2 >= 0) && (found[pos2] == array[i + pos2])) pos2--;
                if (pos2 < 0) return i;
                // The shift lines up the mismatched text byte with its last position in found,
                // with a minimum of 1. For found = ABC, a mismatch at pos2 = 2 on text byte A
                // gives 2 - 3 + 1 + 2 = 2; a byte not in found gives 0, so the shift is 1.
                i += Math.Max(skip[array[i + pos2]] - found.Length + 1 + pos2, 1);
            }
            return -1;
        }

        /// <summary>
        /// Returns true when the two n-byte ranges differ at any position, and false when they are
        /// equal or n is 0.
        /// </summary>
        internal static bool AllocateDockingPane(byte[] buffer, Int32 start, byte[] found, Int32 start2, Int32 n)
        {
            Boolean bRes = false;
            for (Int32 i = 0; i < n; i++)
            {
                if (buffer[start + i] != found[start2 + i]) { bRes = true; break; }
            }
            return bRes;
        }

        /// <summary>
        /// True for the whitespace bytes NUL, tab, line feed, form feed, carriage return and space.
        /// </summary>
        internal static Boolean DisconnectFile(Int32 value)
        {
            return ((value == 0) || (value == 9) || (value == 10) || (value == 12) || (value == 13) || (value == 32));
        }

        internal static Boolean IsDelimiter(Int32 value)
        {
            return ((value == LineTableEditorAttribute.AllocateDockingPane(1694662))
                || (value == LineTableEditorAttribute.AllocateDockingPane(1694666))
                || (value == LineTableEditorAttribute.AllocateDockingPane(1694670))
                || (value == LineTableEditorAttribute.AllocateDockingPane(1694674))
                || (value == LineTableEditorAttribute.AllocateDockingPane(1694678))
                || (value == LineTableEditorAttribute.AllocateDockingPane(1694682))
                || (value == LineTableEditorAttribute.AllocateDockingPane(1694686))
                || (value == LineTableEditorAttribute.AllocateDockingPane(1694690))
                || (value == LineTableEditorAttribute.AllocateDockingPane(1694694)));
        }

        internal static string BuildAssembly(String text)
        {
            return BuildAssembly(text, LineTableEditorAttribute.AllocateDockingPane(1694702) != 0);
        }

        /// <summary>
        /// The text is encoded as UTF-8 first, so a non-ASCII character becomes several bytes, each
        /// handled on its own. withPrefix selects both the leading string and the start index.
        /// </summary>
        internal static string BuildAssembly(String text, Boolean withPrefix)
        {
            StringBuilder sb = new StringBuilder(withPrefix ? ToolboxStream.ListImage(5137) : "");
            byte[] array = Encoding.UTF8.GetBytes(text);
            for (Int32 i = withPrefix ? LineTableEditorAttribute.AllocateDockingPane(1694710) : LineTableEditorAttribute.AllocateDockingPane(1694706); i < array.Length; i++)
            {
                if (IsDelimiter(array[i]) || DisconnectFile(array[i])
                    || (array[i] > LineTableEditorAttribute.AllocateDockingPane(1694714))
                    || (array[i] == LineTableEditorAttribute.AllocateDockingPane(1694718))
                    || (array[i] == LineTableEditorAttribute.AllocateDockingPane(1694722)))
                {
                    // Delimiters, whitespace, bytes above the cut-off and two further specific
                    // values are written through a format string that receives the byte value.
                    // Every other byte is appended as its own character.
                    sb.AppendFormat(CultureInfo.InvariantCulture, ToolboxStream.ListImage(530732), array[i]);
                }
                else
                {
                    sb.Append((char)array[i]);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reverses hex escapes: a '#' followed by two hex digits becomes the character with that
        /// code, so "A#20B" gives "A B". A '#' without two parsable digits after it is copied as
        /// is, and null gives an empty string.
        /// </summary>
        internal static string AllocateSymbol(String text)
        {
            if (text == null) return "";
            StringBuilder sb = new StringBuilder();
            Int32 i = 0;
            while (i < text.Length)
            {
                if ((text[i] == '#') && ((i + 2) < text.Length))
                {
                    String sToBeParsed = text.Substring(i + 1, 2);
                    Int32 res;
                    if (Int32.TryParse(sToBeParsed, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out res))
                    {
                        sb.Append((char)res);
                        i += 2;
                    }
                    else
                    {
                        sb.Append(text[i]);
                    }
                }
                else sb.Append(text[i]);
                i++;
            }
            return sb.ToString();
        }

        internal static void Fill(byte[] array, byte value)
        {
            // Only the first block bytes are written one by one. After that, each pass copies the
            // filled prefix onto the next span and doubles block.
            Int32 block = LineTableEditorAttribute.AllocateDockingPane(1694770);
            Int32 i = 0;
            Int32 end = Math.Min(block, array.Length);
            while (i < end)
            {
                array[i++] = value;
            }
            end = array.Length;
            while (i < end)
            {
                // At each pass i equals block, so the source range from 0 to block is already
                // filled. With block 4 and length 20, the passes copy 4 bytes to 4, 8 bytes to 8,
                // then the remaining 4 bytes to 16.
                Buffer.BlockCopy(array, 0, array, i, Math.Min(block, end - i));
                i += block;
                block *= 2;
            }
        }

        internal static byte[] RandomBytes(Int32 count)
        {
            // Uses the platform's cryptographic generator; a count of 0 gives an empty array.
            byte[] array = new byte[count];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(array);
            }
            return array;
        }

        internal static string AttachToolbar(Int32 count)
        {
            // The seed is the sum of memory use, clock ticks and tick count, cut to Int32.
            // System.Random then derives the whole string from that seed, picking each character
            // uniformly from characters.
            Random r = new Random((Int32)(GC.GetTotalMemory(false) + DateTime.Now.Ticks + Environment.TickCount));
            StringBuilder sb = new StringBuilder();

            for (Int32 i = 0; i < count; i++) sb.Append(characters[r.Next(characters.Length)]);

            return sb.ToString();
        }

        /// <summary>
        /// Returns fDefault for an empty string or for a name Enum.IsDefined does not know.
        /// IsDefined matches case exactly, so the case-insensitive Parse only runs on exact names.
        /// sValue must not be null, and T must be an enum type.
        /// </summary>
        internal static T CloseReference<T>(String sValue, T fDefault)
        {
            T f = fDefault;
            if (sValue.Length > 0)
            {
                sValue = sValue.Substring(0);
                if (Enum.IsDefined(typeof(T), sValue))
                {
                    f = (T)Enum.Parse(typeof(T), sValue, true);
                }
            }
            return f;
        }
    }

    /// <summary>
    /// Can be placed on almost any target, more than once per target, and is not inherited by
    /// derived types.
    /// </summary>
    [global::System.AttributeUsage(global::System.AttributeTargets.Assembly | global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Method | global::System.AttributeTargets.Property | global::System.AttributeTargets.Field | global::System.AttributeTargets.Event | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Parameter | global::System.AttributeTargets.Delegate, AllowMultiple = true, Inherited = false)]
    public class ControlCollection : Attribute
    {
        private bool _applyToMembers;
        private bool _exclude;
        private string _feature;
        private bool _strip;

        /// <summary>
        /// The defaults set ApplyToMembers and the strip flag, clear Exclude, and make Feature a
        /// one-character string.
        /// </summary>
        public ControlCollection()
        {
            _applyToMembers = true;
            _exclude = false;
            _feature = "\u001c";
            _strip = true;
        }

        public bool Exclude
        {
            get { return _exclude; }
            set { _exclude = value; }
        }
        public string Feature
        {
            get { return _feature; }
            set { _feature = value; }
        }
        public bool ApplyToMembers
        {
            get { return _applyToMembers; }
            set { _applyToMembers = value; }
        }
        public bool StripAfterObfuscation
        {
            get { return _strip; }
            set { _strip = value; }
        }
    }
}
