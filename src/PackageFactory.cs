/*
 * Provides byte and text helpers for a document reader and writer, plus a read-only byte stream
 * over an int array. ConfigOptions holds no state apart from a lookup string. It turns strings
 * into UTF-32 units or encoded bytes, decodes byte ranges by their leading marker bytes, writes
 * bytes as hex-style text, reads and writes numbers as byte sequences, and formats and parses
 * dates with a UTC offset. CloseReference and FormatTreeNode share the same prefix, date pattern
 * and separator strings, so FormatTreeNode takes apart what CloseReference builds. PackageFactory
 * keeps one byte cursor over its int array and hands out duplicates that share the array but keep
 * their own cursor.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Groups static helpers; the public constructor sets nothing, so instances carry no data and
	/// all work goes through the static members.
	/// </summary>
	internal class ConfigOptions
    {
		public ConfigOptions()
		{ }

        /// <summary>
        /// Character table read once at type initialization; ListImage indexes into it, so every
        /// index it computes must fall within the table's length.
        /// </summary>
        private static readonly string lookupTable = ToolboxStream.ListImage(521403);

        /// <summary>
        /// Writes four bytes starting at offset, each taken from lookupTable at an index cut out of
        /// value by a shift and a mask; the byte cast keeps only the low eight bits of each table
        /// character, and buffer must have room for all four positions.
        /// </summary>
        internal static void ListImage(int value, byte[] buffer, int offset)
        {
            buffer[offset] = (byte)lookupTable[value >> LineTableEditorAttribute.AllocateDockingPane(1691533) & LineTableEditorAttribute.AllocateDockingPane(1691537)];
            buffer[offset + LineTableEditorAttribute.AllocateDockingPane(1691541)] = (byte)lookupTable[value >> LineTableEditorAttribute.AllocateDockingPane(1691545) & LineTableEditorAttribute.AllocateDockingPane(1691549)];
            buffer[offset + LineTableEditorAttribute.AllocateDockingPane(1691553)] = (byte)lookupTable[value >> LineTableEditorAttribute.AllocateDockingPane(1691557) & LineTableEditorAttribute.AllocateDockingPane(1691561)];
            buffer[offset + LineTableEditorAttribute.AllocateDockingPane(1691565)] = (byte)lookupTable[value & LineTableEditorAttribute.AllocateDockingPane(1691569)];
        }

        /// <summary>
        /// Converts the specified string to an array of UTF-32 code units.
        /// </summary>
        internal static int[] AllocateDockingPane(string value)
        {
            // The UTF-32 bytes are copied raw into the ints, and Encoding.UTF32 is little-endian,
            // so on a little-endian machine each int equals one code point; Buffer.BlockCopy
            // counts in bytes, so the int array must hold at least data.Length bytes or it throws.
            var data = Encoding.UTF32.GetBytes(value);
            var intval = new int[data.Length / LineTableEditorAttribute.AllocateDockingPane(1691573)];
            Buffer.BlockCopy(data, LineTableEditorAttribute.AllocateDockingPane(1691577), intval, LineTableEditorAttribute.AllocateDockingPane(1691581), data.Length);
            return intval;
        }

        /// <summary>
        /// Encodes the specified string, using big-endian UTF-16 with a byte order mark when required.
        /// </summary>
        internal static byte[] DisconnectFile(string value)
        {
            // A null input yields null rather than an empty array.
            byte[] data = null;
            if (null != value)
            {
                // ActivatorManager.ReduceVector picks the encoding path; when it returns false,
                // encoding is handed to ResourceService.EnableVector.DeleteIcon instead.
                if (ActivatorManager.ReduceVector(value))
                {
                    // The array length is the character count times a fixed factor plus a fixed
                    // extra; two fixed positions then receive header bytes before GetBytes writes
                    // every character of value from a fixed start index.
                    data = new byte[(value.Length * LineTableEditorAttribute.AllocateDockingPane(1691585)) + LineTableEditorAttribute.AllocateDockingPane(1691589)];
                    data[LineTableEditorAttribute.AllocateDockingPane(1691593)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1691597);
                    data[LineTableEditorAttribute.AllocateDockingPane(1691601)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1691605);
                    Encoding.BigEndianUnicode.GetBytes(value, LineTableEditorAttribute.AllocateDockingPane(1691609), value.Length, data, LineTableEditorAttribute.AllocateDockingPane(1691613));
                }
                else
                {
                    data = ResourceService.EnableVector.DeleteIcon(value);
                }
            }
            return data;
        }

        /// <summary>
        /// Decodes the specified byte range, detecting UTF-8 and UTF-16 byte order marks.
        /// </summary>
        internal static string FormatNetwork(byte[] stream, int off, int len)
        {
            // Null input, or a length at or below a threshold, gives an empty string without
            // reading any bytes.
            if (stream == null || len <= LineTableEditorAttribute.AllocateDockingPane(1691617))
            {
                return "";
            }
            else if (off + len > stream.Length)
            {
                // A range running past the array end skips all marker checks and is passed
                // unchanged to EnableVector.OpenDockingPane.
                return ResourceService.EnableVector.OpenDockingPane(stream, off, len);
            }
            else
            {
                // This test first needs a byte a fixed distance past off to exist, then compares
                // three leading bytes; on a match the whole range, marker bytes included, is
                // decoded as UTF-8.
                if (off + LineTableEditorAttribute.AllocateDockingPane(1691629) < stream.Length
                    && stream[off] == LineTableEditorAttribute.AllocateDockingPane(1691633)
                    && stream[off + LineTableEditorAttribute.AllocateDockingPane(1691637)] == LineTableEditorAttribute.AllocateDockingPane(1691641)
                    && stream[off + LineTableEditorAttribute.AllocateDockingPane(1691645)] == LineTableEditorAttribute.AllocateDockingPane(1691649))
                {
                    return Encoding.UTF8.GetString(stream, off, len);
                }
                // The two-byte markers are checked only when enough bytes follow off; big-endian
                // and little-endian use different byte pairs, and on a match decoding starts a
                // fixed number of bytes in, with len shortened by a fixed amount.
                if (off + LineTableEditorAttribute.AllocateDockingPane(1691657) < stream.Length)
                {
                    if (stream[off] == LineTableEditorAttribute.AllocateDockingPane(1691661) && stream[off + LineTableEditorAttribute.AllocateDockingPane(1691665)] == LineTableEditorAttribute.AllocateDockingPane(1691669))
                    {
                        return Encoding.BigEndianUnicode.GetString(stream, off + LineTableEditorAttribute.AllocateDockingPane(1691677), len - LineTableEditorAttribute.AllocateDockingPane(1691681));
                    }
                    if (stream[off] == LineTableEditorAttribute.AllocateDockingPane(1691685) && stream[off + LineTableEditorAttribute.AllocateDockingPane(1691689)] == LineTableEditorAttribute.AllocateDockingPane(1691693))
                    {
                        return Encoding.Unicode.GetString(stream, off + LineTableEditorAttribute.AllocateDockingPane(1691701), len - LineTableEditorAttribute.AllocateDockingPane(1691705));
                    }
                }
                // Ranges with no recognized marker fall back to EnableVector.OpenDockingPane, the
                // same path used for out-of-range input.
                return ResourceService.EnableVector.OpenDockingPane(stream, off, len);
            }
        }

        /// <summary>
        /// Writes the specified byte array as hexadecimal text.
        /// </summary>
        internal static string BuildAssembly(byte[] data)
        {
            // Null input returns a fixed ToolboxStream string instead of throwing; otherwise the
            // whole array is written.
            return (data != null ? BuildAssembly(data, LineTableEditorAttribute.AllocateDockingPane(1691709), data.Length) : ToolboxStream.ListImage(521325));
        }

        /// <summary>
        /// Writes the specified byte range as hexadecimal text.
        /// </summary>
        internal static string BuildAssembly(byte[] data, int off, int len)
        {
            StringBuilder buffer = new StringBuilder();
            // The hex body is wrapped between two fixed ToolboxStream strings, one before and one
            // after the bytes.
            buffer.Append(ToolboxStream.ListImage(4837));
            AllocateSymbol(data, off, len, buffer);
            buffer.Append(ToolboxStream.ListImage(4821));
            return buffer.ToString();
        }

        /// <summary>
        /// Appends the specified byte range as hexadecimal text to the builder.
        /// </summary>
        internal static void AllocateSymbol(byte[] data, int off, int len, StringBuilder builder)
        {
            if (data != null)
            {
                // Clamping keeps the loop inside the array: with a 5-byte array, off 7 and len 3,
                // off becomes 5 and len becomes 0, so nothing is appended. Null data also appends
                // nothing.
                off = Math.Min(off, data.Length);
                len = Math.Min(len, data.Length - off);
                for (int count = off; count < off + len; count += LineTableEditorAttribute.AllocateDockingPane(1691713))
                {
                    // Each byte is formatted under the invariant culture, so the output does not
                    // change with the current culture.
                    builder.AppendFormat(CultureInfo.InvariantCulture, ToolboxStream.ListImage(432246), data[count]);
                }
            }
        }

        /// <summary>
        /// Reads a number from the specified byte array.
        /// </summary>
        internal static double ShowToolbox(byte[] data)
        {
            // Reads the whole array; data must not be null, since data.Length is read before any
            // check.
            return ShowToolbox(data, LineTableEditorAttribute.AllocateDockingPane(1691717), data.Length);
        }

        /// <summary>
        /// Reads a number from the specified byte range, scanning it from the end.
        /// </summary>
        internal static double ShowToolbox(byte[] data, int off, int len)
        {
            // m holds the value built so far and n the weight for the next accepted byte; both
            // start from fixed values, and negate starts in a fixed flag state.
            double m = LineTableEditorAttribute.BuildAssembly(1691721);
            double n = LineTableEditorAttribute.BuildAssembly(1691729);
            bool negate = (LineTableEditorAttribute.AllocateDockingPane(1691737) != 0);
            // The scan runs from the last byte of the range back to off, so the rightmost accepted
            // byte gets the starting weight and each one further left gets the weight after
            // another multiplication.
            for (int offset = (off + len) - LineTableEditorAttribute.AllocateDockingPane(1691741); offset >= off; offset -= LineTableEditorAttribute.AllocateDockingPane(1691789))
            {
                byte ch = data[offset];
                // Two byte values are skipped entirely and change neither m, n nor the flag.
                if (ch == LineTableEditorAttribute.AllocateDockingPane(1691745) || ch == LineTableEditorAttribute.AllocateDockingPane(1691749))
                {
                    continue;
                }
                // Cases are distances from a fixed base byte; case 0 and every distance without a
                // case leave the state unchanged.
                switch (ch - LineTableEditorAttribute.AllocateDockingPane(1691753))
                {
                    case 0:
                        break;
                    case 11:
                        // Distance 11 only sets the flag; because the scan runs backwards, it acts
                        // on a distance-13 byte found further left in the data.
                        negate = (LineTableEditorAttribute.AllocateDockingPane(1691765) != 0);
                        break;
                    case 13:
                        // Distance 13 flips the sign of m when the flag matches a fixed state,
                        // then sets the flag back to a fixed state.
                        if ((negate ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1691769))
                        {
                            m = -m;
                        }
                        negate = (LineTableEditorAttribute.AllocateDockingPane(1691773) != 0);
                        break;
                    case 14:
                        // Distance 14 divides everything accumulated so far by the current weight,
                        // then restarts n from a fixed value, so bytes to its left are weighted
                        // afresh.
                        m /= n;
                        n = LineTableEditorAttribute.BuildAssembly(1691757);
                        break;
                    case 16:
                    case 17:
                    case 18:
                    case 19:
                    case 20:
                    case 21:
                    case 22:
                    case 23:
                    case 24:
                    case 25:
                        // Ten consecutive distances each add the byte's distance from a second
                        // base times the current weight, then multiply the weight by a fixed
                        // factor.
                        m += (data[offset] - LineTableEditorAttribute.AllocateDockingPane(1691777)) * n;
                        n *= LineTableEditorAttribute.BuildAssembly(1691781);
                        break;
                    default:
                        break;
                }
            }
            return m;
        }

        /// <summary>
        /// Writes the specified number into the result array, using scratch as a work buffer.
        /// </summary>
        /// <returns>The offset in result after the written number.</returns>
        internal static int PublishTreeNode(double value, byte[] result, int off, byte[] scratch)
        {
            // Two fixed bytes go into scratch at fixed positions; the number itself is built from
            // near the end of scratch leftwards, so scratch must be long enough for the longest
            // output.
            scratch[LineTableEditorAttribute.AllocateDockingPane(1691797)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1691801);
            scratch[LineTableEditorAttribute.AllocateDockingPane(1691805)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1691809);
            // Values above a fixed limit are replaced by a fixed cap before scaling; smaller
            // values pass through unchanged.
            if (value > LineTableEditorAttribute.BuildAssembly(1691813))
            {
                value = LineTableEditorAttribute.BuildAssembly(1691821);
            }
            // The value is scaled by a fixed factor, truncated toward zero into a long, made
            // non-negative and divided by a fixed amount; the sign is recovered later from value
            // itself.
            long x = (long)(value * LineTableEditorAttribute.BuildAssembly(1691829));
            if (x < LineTableEditorAttribute.AllocateDockingPane(1691837))
            {
                x = -x;
            }
            x /= LineTableEditorAttribute.AllocateDockingPane(1691841);
            // When x equals a fixed value, one fixed byte is written at off and off advances by a
            // fixed step, so scratch is not used.
            if (x == LineTableEditorAttribute.AllocateDockingPane(1691845))
            {
                int index = off;
                off = index + LineTableEditorAttribute.AllocateDockingPane(1691849);
                result[index] = (byte)LineTableEditorAttribute.AllocateDockingPane(1691853);
            }
            else
            {
                // y is the write cursor, starting a fixed distance from the end of scratch and
                // moving left; z marks where the copied span ends and starts at a fixed sentinel.
                int y = scratch.Length - LineTableEditorAttribute.AllocateDockingPane(1691857);
                int z = LineTableEditorAttribute.AllocateDockingPane(1691861);
                // This fixed-count loop fills the low-order positions: each pass writes x's
                // remainder by a base plus a fixed code offset and divides x by that base. z takes
                // the first position, moving left, with a non-zero remainder, so positions to its
                // right are left out of the copy.
                for (int m = LineTableEditorAttribute.AllocateDockingPane(1691865); m < LineTableEditorAttribute.AllocateDockingPane(1691897); m += LineTableEditorAttribute.AllocateDockingPane(1691893))
                {
                    byte r = (byte)(x % LineTableEditorAttribute.AllocateDockingPane(1691869));
                    x /= LineTableEditorAttribute.AllocateDockingPane(1691873);
                    scratch[y] = (byte)(r + LineTableEditorAttribute.AllocateDockingPane(1691877));
                    if (r != 0 && z == LineTableEditorAttribute.AllocateDockingPane(1691881))
                    {
                        z = y;
                    }
                    y -= LineTableEditorAttribute.AllocateDockingPane(1691889);
                }
                // When z exceeds a fixed bound, compared unsigned so a negative z also counts as
                // exceeding it, a fixed byte goes just left of the loop's positions; otherwise z
                // is set to y, so the copied span ends before them.
                if ((uint)z > (uint)LineTableEditorAttribute.AllocateDockingPane(1691901))
                {
                    scratch[y] = (byte)LineTableEditorAttribute.AllocateDockingPane(1691905);
                    y -= LineTableEditorAttribute.AllocateDockingPane(1691909);
                }
                else
                {
                    z = y;
                }
                // The rest of x is written leftwards the same way until x reaches a fixed value,
                // so at least one position is always written; a value below a fixed bound, judged
                // on value after clamping, gets one more fixed byte in front.
                while (true)
                {
                    byte br = (byte)(x % LineTableEditorAttribute.AllocateDockingPane(1691913));
                    x /= LineTableEditorAttribute.AllocateDockingPane(1691917);
                    scratch[y] = (byte)(br + LineTableEditorAttribute.AllocateDockingPane(1691921));
                    if (x == LineTableEditorAttribute.AllocateDockingPane(1691925))
                    {
                        if (value < LineTableEditorAttribute.BuildAssembly(1691929))
                        {
                            y -= LineTableEditorAttribute.AllocateDockingPane(1691937);
                            scratch[y] = (byte)LineTableEditorAttribute.AllocateDockingPane(1691941);
                        }
                        break;
                    }
                    y -= LineTableEditorAttribute.AllocateDockingPane(1691945);
                }
                // The span from y to z plus a fixed count is copied into result at off; result
                // must have room for it, and the returned offset is off plus that same length,
                // ready for the caller's next write.
                Array.Copy(scratch, y, result, off, z - y + LineTableEditorAttribute.AllocateDockingPane(1691953));
                off = off + z - y + LineTableEditorAttribute.AllocateDockingPane(1691957);
            }
            return off;
        }

        /// <summary>
        /// Formats the specified date and time with its UTC offset, using the current time when no date is given.
        /// </summary>
        internal static string AttachToolbar(DateTime key)
        {
            // DateTime.MinValue stands for no date and is replaced by the current local time.
            if (key == DateTime.MinValue)
            {
                key = DateTime.Now;
            }
            string enc = key.ToString(ToolboxStream.ListImage(521330), CultureInfo.InvariantCulture);
            // ImageSerializer.ConnectPage supplies the offset for key; an offset whose Ticks fall
            // below a fixed value gets one sign string, any other offset gets another.
            TimeSpan ts = ImageSerializer.ConnectPage(key);
            var pm = ts.Ticks < LineTableEditorAttribute.AllocateDockingPane(1691961) ? ToolboxStream.ListImage(381625) : ToolboxStream.ListImage(14690);
            // Hours and minutes are flipped when below a fixed value, since pm already carries the
            // sign; both use the same ToolboxStream format string under the invariant culture.
            int h = ts.Hours < LineTableEditorAttribute.AllocateDockingPane(1691965) ? -ts.Hours : ts.Hours;
            int m = ts.Minutes < LineTableEditorAttribute.AllocateDockingPane(1691969) ? -ts.Minutes : ts.Minutes;
            // The result joins the formatted date, the sign, the hours, one fixed separator and
            // the minutes, in that order.
            string[] parts = new string[LineTableEditorAttribute.AllocateDockingPane(1691973)];
            parts[LineTableEditorAttribute.AllocateDockingPane(1691977)] = enc;
            parts[LineTableEditorAttribute.AllocateDockingPane(1691981)] = pm;
            parts[LineTableEditorAttribute.AllocateDockingPane(1691985)] = h.ToString(ToolboxStream.ListImage(394892), CultureInfo.InvariantCulture);
            parts[LineTableEditorAttribute.AllocateDockingPane(1691989)] = ToolboxStream.ListImage(18703);
            parts[LineTableEditorAttribute.AllocateDockingPane(1691993)] = m.ToString(ToolboxStream.ListImage(394892), CultureInfo.InvariantCulture);
            enc = string.Concat(parts);
            return enc;
        }

        /// <summary>
        /// Formats the specified date and time in the document date format, using the current time when no date is given.
        /// </summary>
        internal static string CloseReference(DateTime key)
        {
            if (key == DateTime.MinValue)
            {
                key = DateTime.Now;
            }
            // The date part is the prefix that FormatTreeNode strips, followed by key in the
            // pattern FormatTreeNode parses; no culture is passed here, so the current culture
            // applies to this formatting.
            string enc = ToolboxStream.ListImage(521369) + key.ToString(ToolboxStream.ListImage(521374));
            TimeSpan ts = ImageSerializer.ConnectPage(key);
            var pm = ts.Ticks < LineTableEditorAttribute.AllocateDockingPane(1691997) ? ToolboxStream.ListImage(381625) : ToolboxStream.ListImage(14690);
            int h = ts.Hours < LineTableEditorAttribute.AllocateDockingPane(1692001) ? -ts.Hours : ts.Hours;
            int m = ts.Minutes < LineTableEditorAttribute.AllocateDockingPane(1692005) ? -ts.Minutes : ts.Minutes;
            // Six parts are joined: unlike AttachToolbar, the separator follows both hours and
            // minutes, and FormatTreeNode removes every occurrence of it before reading the
            // offset.
            string[] parts = new string[LineTableEditorAttribute.AllocateDockingPane(1692009)];
            parts[LineTableEditorAttribute.AllocateDockingPane(1692013)] = enc;
            parts[LineTableEditorAttribute.AllocateDockingPane(1692017)] = pm;
            parts[LineTableEditorAttribute.AllocateDockingPane(1692021)] = h.ToString(ToolboxStream.ListImage(394892), CultureInfo.InvariantCulture);
            parts[LineTableEditorAttribute.AllocateDockingPane(1692025)] = ToolboxStream.ListImage(18722);
            parts[LineTableEditorAttribute.AllocateDockingPane(1692029)] = m.ToString(ToolboxStream.ListImage(394892), CultureInfo.InvariantCulture);
            parts[LineTableEditorAttribute.AllocateDockingPane(1692033)] = ToolboxStream.ListImage(18722);
            enc = string.Concat(parts);
            return enc;
        }

        /// <summary>
        /// Parses a date in the document date format and converts it to local time.
        /// </summary>
        internal static DateTime FormatTreeNode(string enc)
        {
            // DateTime.MinValue is returned for null or empty input and whenever parsing throws
            // before date is assigned.
            DateTime date = DateTime.MinValue;
            if (!string.IsNullOrEmpty(enc))
            {
                // The prefix written by CloseReference is cut off by a fixed-length Substring, not
                // by the length of the prefix string itself.
                if (enc.StartsWith(ToolboxStream.ListImage(521369)))
                {
                    enc = enc.Substring(LineTableEditorAttribute.AllocateDockingPane(1692041));
                }
                // AllocateSymbol fills the separator set; the first match splits the text into the
                // date part and the offset part tz.
                char[] separators = new char[LineTableEditorAttribute.AllocateDockingPane(1692045)];
                LineTableEditorAttribute.AllocateSymbol(separators, 1692049);
                int ptm = enc.IndexOfAny(separators);
                string tz = "";
                if (ptm != LineTableEditorAttribute.AllocateDockingPane(1692056))
                {
                    tz = enc.Substring(ptm);
                    enc = enc.Substring(LineTableEditorAttribute.AllocateDockingPane(1692064), ptm);
                }
                // coef multiplies the parsed hours and minutes and so sets the direction of the
                // offset; it changes only when tz starts with the same sign string the formatters
                // use for offsets below a fixed tick value.
                int coef = LineTableEditorAttribute.AllocateDockingPane(1692068);
                if (tz.Length > LineTableEditorAttribute.AllocateDockingPane(1692072) && (tz.StartsWith(ToolboxStream.ListImage(364606)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1692076))
                {
                    if (tz.StartsWith(ToolboxStream.ListImage(381625)))
                    {
                        coef = LineTableEditorAttribute.AllocateDockingPane(1692084);
                    }
                    tz = tz.Substring(LineTableEditorAttribute.AllocateDockingPane(1692088));
                    tz = tz.Replace(ToolboxStream.ListImage(18722), "");
                }
                else
                {
                    // An offset part that fails the check is replaced by a fixed default string,
                    // which is then read like any other.
                    tz = ToolboxStream.ListImage(394897);
                }
                // Any failure is swallowed; if ParseExact succeeds but a later step throws, date
                // keeps the parsed value without the offset applied.
                try
                {
                    // ParseExact expects the pattern CloseReference writes, and the null provider
                    // means the current culture is used.
                    date = DateTime.ParseExact(enc, ToolboxStream.ListImage(521374), null);
                    // Hours and minutes are read from fixed character positions of tz, so tz must
                    // still hold both after the sign and separators are removed; subtracting them
                    // moves the time by the offset before ToLocalTime.
                    int h = coef * int.Parse(tz.Substring(LineTableEditorAttribute.AllocateDockingPane(1692092), LineTableEditorAttribute.AllocateDockingPane(1692096)));
                    int m = coef * int.Parse(tz.Substring(LineTableEditorAttribute.AllocateDockingPane(1692100), LineTableEditorAttribute.AllocateDockingPane(1692104)));
                    date = date.AddHours(-h);
                    date = date.AddMinutes(-m);
                    date = date.ToLocalTime();
                }
                catch
                {
                }
            }
            return date;
        }
    }

    /// <summary>
    /// Seekable read-only byte stream over an int array: bytes come out in the array's in-memory
    /// layout, bytesPerValue per element, behind a single cursor.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class PackageFactory : ActivityResolver
    {
        private const int bytesPerValue = 4;
        /// <summary>
        /// The array is kept by reference, not copied, so changes made by the caller or through
        /// ReplaceOptions appear in later reads.
        /// </summary>
        private int[] values;
        /// <summary>
        /// Byte offset into values; Read and ReadByte advance it, while Seek and the Position
        /// setter limit it to the byte length.
        /// </summary>
        private long position;
        public PackageFactory(int capacity)
        {
            values = new int[capacity];
            position = LineTableEditorAttribute.AllocateDockingPane(1692188);
        }
        public PackageFactory(int[] data)
        {
            values = data;
            position = LineTableEditorAttribute.AllocateDockingPane(1692192);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int[] ReplaceOptions { get { return values; } }
        public override long Length { get { return values.Length * LineTableEditorAttribute.AllocateDockingPane(1692108); } }
        public override long Position
        {
            get { return position; }
            set { position = value <= values.Length * LineTableEditorAttribute.AllocateDockingPane(1692112) ? value : values.Length * LineTableEditorAttribute.AllocateDockingPane(1692116); }
        }
        public override bool CanRead { get { return LineTableEditorAttribute.AllocateDockingPane(1692120) != 0; } }
        public override bool CanWrite { get { return LineTableEditorAttribute.AllocateDockingPane(1692124) != 0; } }
        public override bool CanSeek { get { return LineTableEditorAttribute.AllocateDockingPane(1692128) != 0; } }
        public override int Read(byte[] buffer, int offset, int count)
        {
            // An empty array or a cursor at the end returns a fixed count without copying
            // anything.
            if (values.Length == 0 || position == values.Length * LineTableEditorAttribute.AllocateDockingPane(1692132))
            {
                return LineTableEditorAttribute.AllocateDockingPane(1692140);
            }
            // The copy is capped at the bytes left, so 10 bytes left with count 16 copies 10;
            // Buffer.BlockCopy takes byte offsets into the int array, so position serves directly
            // as the byte index.
            int bytes = (int)Math.Min(values.Length * LineTableEditorAttribute.AllocateDockingPane(1692144) - position, count);
            Buffer.BlockCopy(values, (int)position, buffer, offset, bytes);
            position += bytes;
            return bytes;
        }
        public override int ReadByte()
        {
            // At the end a fixed value is returned and the cursor stays put; otherwise the byte at
            // position is returned and the cursor moves on by a fixed step.
            if (position == values.Length * LineTableEditorAttribute.AllocateDockingPane(1692152))
            {
                return LineTableEditorAttribute.AllocateDockingPane(1692156);
            }
            long current = position;
            position = current + LineTableEditorAttribute.AllocateDockingPane(1692160);
            return Buffer.GetByte(values, (int)current);
        }
        public override void Write(byte[] buffer, int offset, int count)
        {
        }
        public override void WriteByte(byte value)
        {
        }
        public override void SetLength(long value)
        {
        }
        public override void Flush()
        {
        }
        public override long Seek(long offset, SeekOrigin origin)
        {
            // Begin sets the cursor and Current shifts it; every origin's result is clamped
            // afterwards.
            switch (origin)
            {
                case SeekOrigin.Begin:
                    position = offset;
                    break;
                case SeekOrigin.Current:
                    position += offset;
                    break;
                case SeekOrigin.End:
                    long end = values.Length * LineTableEditorAttribute.AllocateDockingPane(1692164);
                    position = offset < 0 ? end + offset : end - offset;
                    break;
            }
            // The cursor is clamped between a fixed lower bound and the byte length, so Seek never
            // leaves it past the end.
            if (position < LineTableEditorAttribute.AllocateDockingPane(1692168))
            {
                position = LineTableEditorAttribute.AllocateDockingPane(1692172);
            }
            if (position > values.Length * LineTableEditorAttribute.AllocateDockingPane(1692176))
            {
                position = values.Length * bytesPerValue;
            }
            return position;
        }
        public override int Peek()
        {
            // Returns the byte at the cursor without moving it, and a fixed value at the end; the
            // end check uses bytesPerValue directly.
            if (position == values.Length * bytesPerValue)
            {
                return LineTableEditorAttribute.AllocateDockingPane(1692180);
            }
            else return Buffer.GetByte(values, (int)position);
        }
        public override void WriteTo(Stream stream)
        {
        }
        public override ActivityResolver TestRegistry()
        {
            // The duplicate shares values with this stream but starts its own cursor at a fixed
            // position, so reading one does not move the other.
            PackageFactory duplicate = new PackageFactory(values);
            duplicate.position = LineTableEditorAttribute.AllocateDockingPane(1692184);
            return duplicate;
        }
    }
}
