/*
 * Holds three bytes that the class's own code treats as a color. It formats them as a
 * "0x"-prefixed six-digit hex string, parses such strings back, scales or lightens the components
 * with rounding, and writes them as fractions of 255 into a double array for its base type. The
 * scaling and lightening helpers work on local copies and return new objects. The three byte
 * properties let callers change an instance in place. Equality and hashing read only the three
 * bytes. A long list of static properties builds a new instance on each read from values returned
 * by LineTableEditorAttribute.AllocateDockingPane.
 */
using System;
using System.Globalization;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Helper class that represents a color made of three byte values.
    /// </summary>
    public class OptionsQueue : PartitionStack
    {
        #region Local variables...
        /// <summary>
        /// First component, exposed through ViewServer. It supplies the first two hex digits in
        /// OpenAddin, the part shifted by 16 in GetHashCode and the slot at offset in
        /// OpenDockingPane. The o, s, v order has to stay the same across all of these for a parsed
        /// string to match a formatted one.
        /// </summary>
        private byte _o;
        /// <summary>
        /// Second component, exposed through CloseXmlFile. It supplies the middle two hex digits,
        /// the part shifted by 8 in the hash and the slot at offset + 1.
        /// </summary>
        private byte _s;
        /// <summary>
        /// Third component, exposed through OrderEditor. It supplies the last two hex digits, the
        /// unshifted part of the hash and the slot at offset + 2.
        /// </summary>
        private byte _v;
        #endregion


        #region Constructors and destructors
        /// <summary>
        /// Initializes a new instance of the <see cref="OptionsQueue"/> class.
        /// </summary>
        public OptionsQueue()
            : base(new EditorToken())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OptionsQueue"/> class.
        /// </summary>
        /// <param name="o">The number one.</param>
        /// <param name="s">The number two.</param>
        /// <param name="v">The number three.</param>
        public OptionsQueue(byte o, byte s, byte v)
            : this()
        {
            // By this point the chained parameterless constructor has already run, so the base
            // type is set up with a fresh EditorToken before the bytes are stored. An instance
            // made with the parameterless constructor keeps all three components at 0.
            _o = o;
            _s = s;
            _v = v;
        }
        #endregion


        #region Public properties.
        /// <summary>
        /// Gets or sets the value (0...255) of the first byte.
        /// </summary>
        /// <value>The first byte.</value>
        public byte ViewServer
        {
            // Reads and writes the first component directly with no checks, since every byte value
            // is allowed. A write here changes what Equals, GetHashCode, OpenAddin and
            // OpenDockingPane give for this same object.
            get { return _o; }
            set { _o = value; }
        }

        /// <summary>
        /// Gets or sets the value (0...255) of the second byte.
        /// </summary>
        /// <value>The second byte.</value>
        public byte CloseXmlFile
        {
            // Reads and writes the second component in the same way, with no checks and immediate
            // effect on equality, hashing and formatting.
            get { return _s; }
            set { _s = value; }
        }

        /// <summary>
        /// Gets or sets the value (0...255) of the third byte.
        /// </summary>
        /// <value>The third byte.</value>
        public byte OrderEditor
        {
            // Reads and writes the third component, which is the last two digits of the hex string
            // and the slot at offset + 2 in OpenDockingPane.
            get { return _v; }
            set { _v = value; }
        }
        #endregion

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object"/> to compare with the current <see cref="T:System.Object"/>.</param>
        /// <returns>
        /// true if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>; otherwise, false.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public override bool Equals(object obj)
        {
            // The as cast gives null both for a null argument and for an object of another type,
            // so both cases return false without throwing. Instances of classes derived from
            // OptionsQueue still pass the cast.
            OptionsQueue c = obj as OptionsQueue;

            if (c == null)
                return false;

            // Compares the other object's properties with this object's fields, one component at a
            // time. For example, (10, 20, 30) equals another (10, 20, 30) but not (10, 20, 31). No
            // other state is compared.
            return ((c.ViewServer == _o) && (c.CloseXmlFile == _s) &&
                    (c.OrderEditor == _v));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            // Each component is shifted into its own range before summing. With (0x12, 0x34, 0x56)
            // the terms are 0x12 << 16 = 1179648, (0x34 + 1) << 8 = 13568 and 0x56 + 1 = 87, for a
            // total of 1193303. Because of the +1 terms, (0, 0, 0) hashes to 257, not 0. Only the
            // three fields are read, so two objects that Equals calls equal always share a hash
            // code.
            return (_o << 16) + ((_s + 1) << 8) + (_v + 1);
        }

        #region Copy methods

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        public override PartitionStack DeleteIcon()
        {
            // Returns an independent object with the same three bytes. Later setter calls on
            // either object do not affect the other. Through the chained constructor, the copy
            // also gets its own EditorToken.
            return new OptionsQueue(_o, _s, _v);
        }

        /// <summary>
        /// Returns the current instance.
        /// </summary>
        /// <returns>This instance.</returns>
        public override OptionsQueue CopyIcon()
        {
            // Returns this same reference, not a copy, so any change made through the result
            // changes this instance. DeleteIcon is the member that produces a separate object.
            return this;
        }
        #endregion

        #region Assisting methods

        /// <summary>
        /// Returns a first value of this <see cref="OptionsQueue"/> color
        /// as properly formatted string.
        /// </summary>
        /// <returns>A string representation of <see cref="OptionsQueue"/> value.</returns>
        internal string OpenAddin()
        {
            // The X2 format writes each byte as exactly two uppercase hex digits, with a leading
            // zero where needed, so the result is always "0x" followed by six digits. For example,
            // (26, 43, 5) becomes "0x1A2B05". SortDrive reads that string back into the same three
            // bytes.
            return string.Format("0x{0:X2}{1:X2}{2:X2}", _o, _s, _v);
        }

        /// <summary>
        /// Factor method that returns the result of multiplication of <see cref="OptionsQueue"/>
        /// color by the factor.
        /// </summary>
        /// <param name="factor">A value that multiplies.</param>
        /// <returns>A color (<see cref="OptionsQueue"/>) multiplied by the factor.</returns>
        internal OptionsQueue CloseAssistant(double factor)
        {
            // The components are copied into doubles so that products can keep their fractions
            // until the final rounding. The instance fields are read here but never written.
            double o = _o;
            double s = _s;
            double v = _v;

            // Ensure that factor is in a right range
            if (factor < 1 || factor > LineTableEditorAttribute.BuildAssembly(1400151)) factor = 1;

            // A factor below 1 or above the bound returned by
            // LineTableEditorAttribute.BuildAssembly is replaced by 1, not moved to the nearest
            // limit, and such calls return an equal copy. After that check the factor is always at
            // least 1, so this method never darkens a color.
            o *= factor;
            s *= factor;
            v *= factor;

            // Adding 0.5 before the cast rounds halves upward, because the cast drops the
            // fraction. With factor 1.25, a component of 100 gives 125.0 + 0.5 = 125.5, which
            // becomes 125. A component of 102 gives 127.5 + 0.5 = 128.0, which becomes 128.
            return new OptionsQueue((byte)(o + 0.5),
                (byte)(s + 0.5),
                (byte)(v + 0.5));
        }

        /// <summary>
        /// Mix method that returns the result of linear interpolation of
        /// <see cref="OptionsQueue"/> color towards white by coverage value.
        /// </summary>
        /// <param name="coverage">
        /// A value of mixing range, where 0 is <see cref="OptionsQueue"/> value,
        /// and 1 is white.
        /// </param>
        /// <returns>A mixed color (<see cref="OptionsQueue"/>).</returns>
        internal OptionsQueue TestFunction(double coverage)
        {
            // Works on double copies so that the interpolated values keep their fractions until
            // rounding, leaving this object untouched.
            double o = _o;
            double s = _s;
            double v = _v;

            // Ensure that coverage is in a right range
            if (coverage < 0 || coverage > LineTableEditorAttribute.BuildAssembly(1400203)) coverage = 0;

            // A coverage below 0 or above the bound from LineTableEditorAttribute.BuildAssembly
            // becomes 0, which returns the same color. Each component then moves toward 255 by
            // coverage times its remaining distance. For a component of 100 with coverage 0.5, the
            // result is (255 - 100) * 0.5 + 100 = 177.5. Coverage 0 leaves the component at 100.
            o = (255 - o) * coverage + o;
            s = (255 - s) * coverage + s;
            v = (255 - v) * coverage + v;

            // Uses the same add-0.5-then-truncate rounding as CloseAssistant, so 177.5 becomes
            // 178. The result is a new object.
            return new OptionsQueue((byte)(o + 0.5),
                (byte)(s + 0.5),
                (byte)(v + 0.5));
        }

        /// <summary>
        /// Converts a string (in the hexadecimal format)
        /// into its <see cref="OptionsQueue"/> equivalent.
        /// </summary>
        /// <param name="value">The string to convert.</param>
        /// <returns>The corresponding <see cref="OptionsQueue"/> value.</returns>
        internal static OptionsQueue SortDrive(string value)
        {
            // Null or empty input returns null rather than a color, so callers must check the
            // result before using it. This is the only way the method returns null.
            if (string.IsNullOrEmpty(value)) return null;

            // Only the lowercase "0x" prefix is removed, and any other leading text is kept and
            // read as digits. A bare "0x" becomes an empty string here, which the next step pads
            // to six zeros and so parses as (0, 0, 0).
            if (value.StartsWith("0x")) value = value.Substring(2);
            // Zeros are added on the right, so short input fills the leading components. "FF"
            // becomes "FF000000" and reads as (255, 0, 0), while "ABC" reads as AB, C0, 00.
            // Characters past the sixth are ignored, because the substrings below take fixed
            // positions.
            if (value.Length < 6) value += "000000";

            byte rr = (byte)0;
            // Characters 0 and 1 form the first component. If they are not valid hex, TryParse
            // returns false and sets the out value to 0, so a bad pair gives a 0 component instead
            // of an exception. For example, "GG2B3C" parses as (0, 43, 60).
            byte.TryParse(value.Substring(0, 2),
                                                                   NumberStyles.HexNumber, CultureInfo.InvariantCulture, out rr);

            byte gg = (byte)0;
            // Characters 2 and 3 form the second component, again defaulting to 0 when they cannot
            // be parsed. For "1A2B3C" this is 0x2B, or 43.
            byte.TryParse(value.Substring(2, 2),
                                                                   NumberStyles.HexNumber, CultureInfo.InvariantCulture, out gg);

            byte bb = (byte)0;
            // Characters 4 and 5 form the third component. For "1A2B3C" this is 0x3C, or 60, so
            // the whole string gives (26, 43, 60).
            byte.TryParse(value.Substring(4, 2),
                                                                   NumberStyles.HexNumber, CultureInfo.InvariantCulture, out bb);

            // Every non-empty input reaches this point and produces an object with three
            // components, even when no pair parsed.
            return new OptionsQueue(rr, gg, bb);
        }
        #endregion

        #region PartitionStack members.

        /// <summary>
        /// Populates three values of the data array with the
        /// values of the <see cref="OptionsQueue"/> and
        /// returns the rank of the data array.
        /// </summary>
        /// <param name="data">
        /// An array of color values which will be filled with
        /// actual <see cref="OptionsQueue"/> values.
        /// </param>
        /// <param name="offset">The position in the array to start writing (0-based).</param>
        /// <returns>The rank of the data array.</returns>
        internal override int OpenDockingPane(double[] data, int offset)
        {
            // Each byte is divided by 255.0, so 0 maps to 0.0, 255 maps to 1.0 and 51 maps to 0.2.
            // The array must have at least offset + 3 elements. Otherwise a write throws
            // IndexOutOfRangeException, possibly after the earlier slots have already been filled.
            data[offset] = _o / 255.0;
            data[offset + 1] = _s / 255.0;
            data[offset + 2] = _v / 255.0;

            // Returns 3, the number of slots just written, so a caller that adds it to offset
            // lands on the first slot after this object's values.
            return 3;
        }

        #endregion

        #region Predefined color values.

        /// <summary>
        /// Each predefined property builds a new OptionsQueue on every read. A caller can change
        /// the returned object through its setters without changing what the next read of the
        /// property returns.
        /// </summary>
        public static OptionsQueue ProcessEmulator
        {
            // The three values come from LineTableEditorAttribute.AllocateDockingPane and are cast
            // to byte before they reach the three-byte constructor in first, second, third order.
            // Each read makes three such calls.
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400363), (byte)LineTableEditorAttribute.AllocateDockingPane(1400367), (byte)LineTableEditorAttribute.AllocateDockingPane(1400371)); }
        }

        /// <summary>
        /// Two reads of the same preset return two distinct objects. Code that tests whether a
        /// color matches a preset should use Equals, which compares the three bytes rather than
        /// references.
        /// </summary>
        public static OptionsQueue FreePackage
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400375), (byte)LineTableEditorAttribute.AllocateDockingPane(1400379), (byte)LineTableEditorAttribute.AllocateDockingPane(1400383)); }
        }

        /// <summary>
        /// Nothing is cached, so reading this property repeatedly inside a loop repeats the
        /// allocation and the three AllocateDockingPane calls each time. Storing the result in a
        /// local variable avoids that.
        /// </summary>
        public static OptionsQueue HideDatabase
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400387), (byte)LineTableEditorAttribute.AllocateDockingPane(1400391), (byte)LineTableEditorAttribute.AllocateDockingPane(1400395)); }
        }

        public static OptionsQueue RemoveView
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400399), (byte)LineTableEditorAttribute.AllocateDockingPane(1400403), (byte)LineTableEditorAttribute.AllocateDockingPane(1400407)); }
        }

        /// <summary>
        /// The result is a fresh object, so CopyIcon on it returns that same fresh object, and
        /// DeleteIcon makes a second one. Neither is shared with any other reader of this preset.
        /// </summary>
        public static OptionsQueue UnregisterContext
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400411), (byte)LineTableEditorAttribute.AllocateDockingPane(1400415), (byte)LineTableEditorAttribute.AllocateDockingPane(1400419)); }
        }

        /// <summary>
        /// The values are narrowed to byte before construction, so what this preset holds is
        /// exactly what OpenAddin prints as hex and what OpenDockingPane divides by 255.
        /// </summary>
        public static OptionsQueue DisableCommand
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400423), (byte)LineTableEditorAttribute.AllocateDockingPane(1400427), (byte)LineTableEditorAttribute.AllocateDockingPane(1400431)); }
        }

        /// <summary>
        /// A preset can be passed straight to CloseAssistant or TestFunction. Both return new
        /// objects and leave the preset instance the caller holds as it was.
        /// </summary>
        public static OptionsQueue BuildDrive
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400435), (byte)LineTableEditorAttribute.AllocateDockingPane(1400439), (byte)LineTableEditorAttribute.AllocateDockingPane(1400443)); }
        }

        public static OptionsQueue RegisterToolbar
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400447), (byte)LineTableEditorAttribute.AllocateDockingPane(1400451), (byte)LineTableEditorAttribute.AllocateDockingPane(1400455)); }
        }

        public static OptionsQueue EnableCondition
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400459), (byte)LineTableEditorAttribute.AllocateDockingPane(1400463), (byte)LineTableEditorAttribute.AllocateDockingPane(1400467)); }
        }

        public static OptionsQueue EnableNetwork
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400471), (byte)LineTableEditorAttribute.AllocateDockingPane(1400475), (byte)LineTableEditorAttribute.AllocateDockingPane(1400479)); }
        }

        public static OptionsQueue QuoteAssistant
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400483), (byte)LineTableEditorAttribute.AllocateDockingPane(1400487), (byte)LineTableEditorAttribute.AllocateDockingPane(1400491)); }
        }

        /// <summary>
        /// The getter passes its values through the three-byte constructor, which first runs the
        /// parameterless one. Every preset object therefore gets its own EditorToken for the base
        /// type, like any other instance.
        /// </summary>
        public static OptionsQueue AttachPane
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400495), (byte)LineTableEditorAttribute.AllocateDockingPane(1400499), (byte)LineTableEditorAttribute.AllocateDockingPane(1400503)); }
        }

        public static OptionsQueue ReduceMemory
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400507), (byte)LineTableEditorAttribute.AllocateDockingPane(1400511), (byte)LineTableEditorAttribute.AllocateDockingPane(1400515)); }
        }

        public static OptionsQueue ReduceSymbol
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400519), (byte)LineTableEditorAttribute.AllocateDockingPane(1400523), (byte)LineTableEditorAttribute.AllocateDockingPane(1400527)); }
        }

        public static OptionsQueue TestTreeNode
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400531), (byte)LineTableEditorAttribute.AllocateDockingPane(1400535), (byte)LineTableEditorAttribute.AllocateDockingPane(1400539)); }
        }

        public static OptionsQueue BuildDockingPane
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400543), (byte)LineTableEditorAttribute.AllocateDockingPane(1400547), (byte)LineTableEditorAttribute.AllocateDockingPane(1400551)); }
        }

        public static OptionsQueue BatchBuildAspect
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400555), (byte)LineTableEditorAttribute.AllocateDockingPane(1400559), (byte)LineTableEditorAttribute.AllocateDockingPane(1400563)); }
        }

        public static OptionsQueue NavigateTextFile
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400567), (byte)LineTableEditorAttribute.AllocateDockingPane(1400571), (byte)LineTableEditorAttribute.AllocateDockingPane(1400575)); }
        }

        public static OptionsQueue ToggleStub
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400579), (byte)LineTableEditorAttribute.AllocateDockingPane(1400583), (byte)LineTableEditorAttribute.AllocateDockingPane(1400587)); }
        }

        public static OptionsQueue BuildCondition
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400591), (byte)LineTableEditorAttribute.AllocateDockingPane(1400595), (byte)LineTableEditorAttribute.AllocateDockingPane(1400599)); }
        }

        public static OptionsQueue ExitActivator
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400603), (byte)LineTableEditorAttribute.AllocateDockingPane(1400607), (byte)LineTableEditorAttribute.AllocateDockingPane(1400611)); }
        }

        /// <summary>
        /// The presets are static, so they can be read without an existing instance. Each read
        /// still costs one new object plus three AllocateDockingPane calls.
        /// </summary>
        public static OptionsQueue SelectOutline
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400615), (byte)LineTableEditorAttribute.AllocateDockingPane(1400619), (byte)LineTableEditorAttribute.AllocateDockingPane(1400623)); }
        }

        public static OptionsQueue JoinForm
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400627), (byte)LineTableEditorAttribute.AllocateDockingPane(1400631), (byte)LineTableEditorAttribute.AllocateDockingPane(1400635)); }
        }

        public static OptionsQueue OrderContext
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400639), (byte)LineTableEditorAttribute.AllocateDockingPane(1400643), (byte)LineTableEditorAttribute.AllocateDockingPane(1400647)); }
        }

        public static OptionsQueue PrintTreeNode
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400651), (byte)LineTableEditorAttribute.AllocateDockingPane(1400655), (byte)LineTableEditorAttribute.AllocateDockingPane(1400659)); }
        }

        public static OptionsQueue CleanBitmap
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400663), (byte)LineTableEditorAttribute.AllocateDockingPane(1400667), (byte)LineTableEditorAttribute.AllocateDockingPane(1400671)); }
        }

        public static OptionsQueue DisconnectTextFile
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400675), (byte)LineTableEditorAttribute.AllocateDockingPane(1400679), (byte)LineTableEditorAttribute.AllocateDockingPane(1400683)); }
        }

        public static OptionsQueue AttachCondition
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400687), (byte)LineTableEditorAttribute.AllocateDockingPane(1400691), (byte)LineTableEditorAttribute.AllocateDockingPane(1400695)); }
        }

        public static OptionsQueue CleanProcess
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400699), (byte)LineTableEditorAttribute.AllocateDockingPane(1400703), (byte)LineTableEditorAttribute.AllocateDockingPane(1400707)); }
        }

        public static OptionsQueue AllocateActivity
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400711), (byte)LineTableEditorAttribute.AllocateDockingPane(1400715), (byte)LineTableEditorAttribute.AllocateDockingPane(1400719)); }
        }

        public static OptionsQueue CleanMenu
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400723), (byte)LineTableEditorAttribute.AllocateDockingPane(1400727), (byte)LineTableEditorAttribute.AllocateDockingPane(1400731)); }
        }

        /// <summary>
        /// Formatting this preset with OpenAddin and parsing the string with SortDrive gives an
        /// object that Equals calls equal to a fresh read of the preset, because the hex form keeps
        /// all three bytes.
        /// </summary>
        public static OptionsQueue TestTemplate
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400735), (byte)LineTableEditorAttribute.AllocateDockingPane(1400739), (byte)LineTableEditorAttribute.AllocateDockingPane(1400743)); }
        }

        public static OptionsQueue ClearNetwork
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400747), (byte)LineTableEditorAttribute.AllocateDockingPane(1400751), (byte)LineTableEditorAttribute.AllocateDockingPane(1400755)); }
        }

        public static OptionsQueue GenerateStream
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400759), (byte)LineTableEditorAttribute.AllocateDockingPane(1400763), (byte)LineTableEditorAttribute.AllocateDockingPane(1400767)); }
        }

        public static OptionsQueue ExitVector
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400771), (byte)LineTableEditorAttribute.AllocateDockingPane(1400775), (byte)LineTableEditorAttribute.AllocateDockingPane(1400779)); }
        }

        public static OptionsQueue BatchBuildPane
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400783), (byte)LineTableEditorAttribute.AllocateDockingPane(1400787), (byte)LineTableEditorAttribute.AllocateDockingPane(1400791)); }
        }

        public static OptionsQueue OrderPciture
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400795), (byte)LineTableEditorAttribute.AllocateDockingPane(1400799), (byte)LineTableEditorAttribute.AllocateDockingPane(1400803)); }
        }

        public static OptionsQueue DeployAddin
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400807), (byte)LineTableEditorAttribute.AllocateDockingPane(1400811), (byte)LineTableEditorAttribute.AllocateDockingPane(1400815)); }
        }

        public static OptionsQueue ViewDrive
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400819), (byte)LineTableEditorAttribute.AllocateDockingPane(1400823), (byte)LineTableEditorAttribute.AllocateDockingPane(1400827)); }
        }

        public static OptionsQueue ReplaceTemplate
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400831), (byte)LineTableEditorAttribute.AllocateDockingPane(1400835), (byte)LineTableEditorAttribute.AllocateDockingPane(1400839)); }
        }

        public static OptionsQueue AllocateBuilder
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400843), (byte)LineTableEditorAttribute.AllocateDockingPane(1400847), (byte)LineTableEditorAttribute.AllocateDockingPane(1400851)); }
        }

        /// <summary>
        /// The hash code of a preset follows from its three bytes alone. A hashed collection keyed
        /// by this preset finds the entry again when looked up with any instance holding the same
        /// bytes.
        /// </summary>
        public static OptionsQueue PrintMemory
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400855), (byte)LineTableEditorAttribute.AllocateDockingPane(1400859), (byte)LineTableEditorAttribute.AllocateDockingPane(1400863)); }
        }

        public static OptionsQueue CloneClient
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400867), (byte)LineTableEditorAttribute.AllocateDockingPane(1400871), (byte)LineTableEditorAttribute.AllocateDockingPane(1400875)); }
        }

        public static OptionsQueue SortStream
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400879), (byte)LineTableEditorAttribute.AllocateDockingPane(1400883), (byte)LineTableEditorAttribute.AllocateDockingPane(1400887)); }
        }

        public static OptionsQueue FormatSymbol
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400891), (byte)LineTableEditorAttribute.AllocateDockingPane(1400895), (byte)LineTableEditorAttribute.AllocateDockingPane(1400899)); }
        }

        public static OptionsQueue CloneReference
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400903), (byte)LineTableEditorAttribute.AllocateDockingPane(1400907), (byte)LineTableEditorAttribute.AllocateDockingPane(1400911)); }
        }

        public static OptionsQueue FormatControl
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400915), (byte)LineTableEditorAttribute.AllocateDockingPane(1400919), (byte)LineTableEditorAttribute.AllocateDockingPane(1400923)); }
        }

        public static OptionsQueue EnableMenu
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400927), (byte)LineTableEditorAttribute.AllocateDockingPane(1400931), (byte)LineTableEditorAttribute.AllocateDockingPane(1400935)); }
        }

        public static OptionsQueue QuoteToolbox
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400939), (byte)LineTableEditorAttribute.AllocateDockingPane(1400943), (byte)LineTableEditorAttribute.AllocateDockingPane(1400947)); }
        }

        public static OptionsQueue RebuildPackage
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400951), (byte)LineTableEditorAttribute.AllocateDockingPane(1400955), (byte)LineTableEditorAttribute.AllocateDockingPane(1400959)); }
        }

        public static OptionsQueue InsertActivator
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400963), (byte)LineTableEditorAttribute.AllocateDockingPane(1400967), (byte)LineTableEditorAttribute.AllocateDockingPane(1400971)); }
        }

        public static OptionsQueue EnableVector
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400975), (byte)LineTableEditorAttribute.AllocateDockingPane(1400979), (byte)LineTableEditorAttribute.AllocateDockingPane(1400983)); }
        }

        public static OptionsQueue SearchDisk
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400987), (byte)LineTableEditorAttribute.AllocateDockingPane(1400991), (byte)LineTableEditorAttribute.AllocateDockingPane(1400995)); }
        }

        public static OptionsQueue BuildOutline
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1400999), (byte)LineTableEditorAttribute.AllocateDockingPane(1401003), (byte)LineTableEditorAttribute.AllocateDockingPane(1401007)); }
        }

        public static OptionsQueue UncheckDrive
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401011), (byte)LineTableEditorAttribute.AllocateDockingPane(1401015), (byte)LineTableEditorAttribute.AllocateDockingPane(1401019)); }
        }

        public static OptionsQueue ToggleBookmark
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401023), (byte)LineTableEditorAttribute.AllocateDockingPane(1401027), (byte)LineTableEditorAttribute.AllocateDockingPane(1401031)); }
        }

        public static OptionsQueue DisposeComponent
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401035), (byte)LineTableEditorAttribute.AllocateDockingPane(1401039), (byte)LineTableEditorAttribute.AllocateDockingPane(1401043)); }
        }

        public static OptionsQueue SplitQueue
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401047), (byte)LineTableEditorAttribute.AllocateDockingPane(1401051), (byte)LineTableEditorAttribute.AllocateDockingPane(1401055)); }
        }

        public static OptionsQueue HideComponent
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401059), (byte)LineTableEditorAttribute.AllocateDockingPane(1401063), (byte)LineTableEditorAttribute.AllocateDockingPane(1401067)); }
        }

        public static OptionsQueue DisposeLine
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401071), (byte)LineTableEditorAttribute.AllocateDockingPane(1401075), (byte)LineTableEditorAttribute.AllocateDockingPane(1401079)); }
        }

        public static OptionsQueue EditAction
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401083), (byte)LineTableEditorAttribute.AllocateDockingPane(1401087), (byte)LineTableEditorAttribute.AllocateDockingPane(1401091)); }
        }

        /// <summary>
        /// Nothing in this class checks that two presets hold different values. If two of them
        /// produce the same three bytes, Equals treats them as one value and their hash codes
        /// match.
        /// </summary>
        public static OptionsQueue ChangeStub
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401095), (byte)LineTableEditorAttribute.AllocateDockingPane(1401099), (byte)LineTableEditorAttribute.AllocateDockingPane(1401103)); }
        }

        public static OptionsQueue PublishWindow
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401107), (byte)LineTableEditorAttribute.AllocateDockingPane(1401111), (byte)LineTableEditorAttribute.AllocateDockingPane(1401115)); }
        }

        public static OptionsQueue GenerateTemplate
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401119), (byte)LineTableEditorAttribute.AllocateDockingPane(1401123), (byte)LineTableEditorAttribute.AllocateDockingPane(1401127)); }
        }

        public static OptionsQueue ShowComponent
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401131), (byte)LineTableEditorAttribute.AllocateDockingPane(1401135), (byte)LineTableEditorAttribute.AllocateDockingPane(1401139)); }
        }

        public static OptionsQueue DetachDockingPane
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401143), (byte)LineTableEditorAttribute.AllocateDockingPane(1401147), (byte)LineTableEditorAttribute.AllocateDockingPane(1401151)); }
        }

        public static OptionsQueue UpdateSolution
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401155), (byte)LineTableEditorAttribute.AllocateDockingPane(1401159), (byte)LineTableEditorAttribute.AllocateDockingPane(1401163)); }
        }

        public static OptionsQueue CopySymbol
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401167), (byte)LineTableEditorAttribute.AllocateDockingPane(1401171), (byte)LineTableEditorAttribute.AllocateDockingPane(1401175)); }
        }

        public static OptionsQueue DisconnectQueue
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401179), (byte)LineTableEditorAttribute.AllocateDockingPane(1401183), (byte)LineTableEditorAttribute.AllocateDockingPane(1401187)); }
        }

        public static OptionsQueue ChangeControl
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401191), (byte)LineTableEditorAttribute.AllocateDockingPane(1401195), (byte)LineTableEditorAttribute.AllocateDockingPane(1401199)); }
        }

        public static OptionsQueue GenerateOptions
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401203), (byte)LineTableEditorAttribute.AllocateDockingPane(1401207), (byte)LineTableEditorAttribute.AllocateDockingPane(1401211)); }
        }

        public static OptionsQueue TestPage
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401215), (byte)LineTableEditorAttribute.AllocateDockingPane(1401219), (byte)LineTableEditorAttribute.AllocateDockingPane(1401223)); }
        }

        public static OptionsQueue DisconnectCondition
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401227), (byte)LineTableEditorAttribute.AllocateDockingPane(1401231), (byte)LineTableEditorAttribute.AllocateDockingPane(1401235)); }
        }

        public static OptionsQueue DeleteReference
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401239), (byte)LineTableEditorAttribute.AllocateDockingPane(1401243), (byte)LineTableEditorAttribute.AllocateDockingPane(1401247)); }
        }

        public static OptionsQueue SortPath
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401251), (byte)LineTableEditorAttribute.AllocateDockingPane(1401255), (byte)LineTableEditorAttribute.AllocateDockingPane(1401259)); }
        }

        public static OptionsQueue UncheckPackage
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401263), (byte)LineTableEditorAttribute.AllocateDockingPane(1401267), (byte)LineTableEditorAttribute.AllocateDockingPane(1401271)); }
        }

        public static OptionsQueue CheckActivator
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401275), (byte)LineTableEditorAttribute.AllocateDockingPane(1401279), (byte)LineTableEditorAttribute.AllocateDockingPane(1401283)); }
        }

        public static OptionsQueue ListDatabase
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401287), (byte)LineTableEditorAttribute.AllocateDockingPane(1401291), (byte)LineTableEditorAttribute.AllocateDockingPane(1401295)); }
        }

        public static OptionsQueue AllocateComponent
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401299), (byte)LineTableEditorAttribute.AllocateDockingPane(1401303), (byte)LineTableEditorAttribute.AllocateDockingPane(1401307)); }
        }

        public static OptionsQueue EditClient
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401311), (byte)LineTableEditorAttribute.AllocateDockingPane(1401315), (byte)LineTableEditorAttribute.AllocateDockingPane(1401319)); }
        }

        public static OptionsQueue UpdateMethod
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401323), (byte)LineTableEditorAttribute.AllocateDockingPane(1401327), (byte)LineTableEditorAttribute.AllocateDockingPane(1401331)); }
        }

        /// <summary>
        /// Passing this preset to CloseAssistant with a factor below 1 gives an equal copy, not a
        /// darker one, because such factors are reset to 1 before scaling.
        /// </summary>
        public static OptionsQueue ToggleXmlFile
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401335), (byte)LineTableEditorAttribute.AllocateDockingPane(1401339), (byte)LineTableEditorAttribute.AllocateDockingPane(1401343)); }
        }

        public static OptionsQueue RegisterCondition
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401347), (byte)LineTableEditorAttribute.AllocateDockingPane(1401351), (byte)LineTableEditorAttribute.AllocateDockingPane(1401355)); }
        }

        public static OptionsQueue UnregisterDomain
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401359), (byte)LineTableEditorAttribute.AllocateDockingPane(1401363), (byte)LineTableEditorAttribute.AllocateDockingPane(1401367)); }
        }

        public static OptionsQueue ShowTreeNode
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401371), (byte)LineTableEditorAttribute.AllocateDockingPane(1401375), (byte)LineTableEditorAttribute.AllocateDockingPane(1401379)); }
        }

        public static OptionsQueue ListSolution
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401383), (byte)LineTableEditorAttribute.AllocateDockingPane(1401387), (byte)LineTableEditorAttribute.AllocateDockingPane(1401391)); }
        }

        public static OptionsQueue PrintStub
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401395), (byte)LineTableEditorAttribute.AllocateDockingPane(1401399), (byte)LineTableEditorAttribute.AllocateDockingPane(1401403)); }
        }

        public static OptionsQueue ChangeTextFile
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401407), (byte)LineTableEditorAttribute.AllocateDockingPane(1401411), (byte)LineTableEditorAttribute.AllocateDockingPane(1401415)); }
        }

        public static OptionsQueue JoinActivity
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401419), (byte)LineTableEditorAttribute.AllocateDockingPane(1401423), (byte)LineTableEditorAttribute.AllocateDockingPane(1401427)); }
        }

        public static OptionsQueue OrderStore
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401431), (byte)LineTableEditorAttribute.AllocateDockingPane(1401435), (byte)LineTableEditorAttribute.AllocateDockingPane(1401439)); }
        }

        public static OptionsQueue RegisterServer
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401443), (byte)LineTableEditorAttribute.AllocateDockingPane(1401447), (byte)LineTableEditorAttribute.AllocateDockingPane(1401451)); }
        }

        /// <summary>
        /// TestFunction with coverage 0 returns a new object equal to this preset. Larger coverage
        /// values within the accepted range move each byte toward 255.
        /// </summary>
        public static OptionsQueue CheckSelection
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401455), (byte)LineTableEditorAttribute.AllocateDockingPane(1401459), (byte)LineTableEditorAttribute.AllocateDockingPane(1401463)); }
        }

        public static OptionsQueue ClearPlugin
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401467), (byte)LineTableEditorAttribute.AllocateDockingPane(1401471), (byte)LineTableEditorAttribute.AllocateDockingPane(1401475)); }
        }

        public static OptionsQueue NavigateCondition
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401479), (byte)LineTableEditorAttribute.AllocateDockingPane(1401483), (byte)LineTableEditorAttribute.AllocateDockingPane(1401487)); }
        }

        public static OptionsQueue RegisterWindow
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401491), (byte)LineTableEditorAttribute.AllocateDockingPane(1401495), (byte)LineTableEditorAttribute.AllocateDockingPane(1401499)); }
        }

        public static OptionsQueue SearchTemplate
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401503), (byte)LineTableEditorAttribute.AllocateDockingPane(1401507), (byte)LineTableEditorAttribute.AllocateDockingPane(1401511)); }
        }

        public static OptionsQueue DisableEditor
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401515), (byte)LineTableEditorAttribute.AllocateDockingPane(1401519), (byte)LineTableEditorAttribute.AllocateDockingPane(1401523)); }
        }

        public static OptionsQueue DisablePlugin
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401527), (byte)LineTableEditorAttribute.AllocateDockingPane(1401531), (byte)LineTableEditorAttribute.AllocateDockingPane(1401535)); }
        }

        public static OptionsQueue DisconnectPartition
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401539), (byte)LineTableEditorAttribute.AllocateDockingPane(1401543), (byte)LineTableEditorAttribute.AllocateDockingPane(1401547)); }
        }

        public static OptionsQueue SplitControl
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401551), (byte)LineTableEditorAttribute.AllocateDockingPane(1401555), (byte)LineTableEditorAttribute.AllocateDockingPane(1401559)); }
        }

        public static OptionsQueue PrintFile
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401563), (byte)LineTableEditorAttribute.AllocateDockingPane(1401567), (byte)LineTableEditorAttribute.AllocateDockingPane(1401571)); }
        }

        /// <summary>
        /// Writing this preset into a double array with OpenDockingPane fills three consecutive
        /// slots with its bytes divided by 255.0 and returns 3.
        /// </summary>
        public static OptionsQueue ViewDatabase
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401575), (byte)LineTableEditorAttribute.AllocateDockingPane(1401579), (byte)LineTableEditorAttribute.AllocateDockingPane(1401583)); }
        }

        public static OptionsQueue GenerateDatabase
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401587), (byte)LineTableEditorAttribute.AllocateDockingPane(1401591), (byte)LineTableEditorAttribute.AllocateDockingPane(1401595)); }
        }

        public static OptionsQueue FindAspect
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401599), (byte)LineTableEditorAttribute.AllocateDockingPane(1401603), (byte)LineTableEditorAttribute.AllocateDockingPane(1401607)); }
        }

        public static OptionsQueue HideSelection
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401611), (byte)LineTableEditorAttribute.AllocateDockingPane(1401615), (byte)LineTableEditorAttribute.AllocateDockingPane(1401619)); }
        }

        public static OptionsQueue CopyDialog
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401623), (byte)LineTableEditorAttribute.AllocateDockingPane(1401627), (byte)LineTableEditorAttribute.AllocateDockingPane(1401631)); }
        }

        public static OptionsQueue InsertDockingPane
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401635), (byte)LineTableEditorAttribute.AllocateDockingPane(1401639), (byte)LineTableEditorAttribute.AllocateDockingPane(1401643)); }
        }

        public static OptionsQueue UncheckXmlFile
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401647), (byte)LineTableEditorAttribute.AllocateDockingPane(1401651), (byte)LineTableEditorAttribute.AllocateDockingPane(1401655)); }
        }

        public static OptionsQueue CloseProcess
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401659), (byte)LineTableEditorAttribute.AllocateDockingPane(1401663), (byte)LineTableEditorAttribute.AllocateDockingPane(1401667)); }
        }

        public static OptionsQueue GeneratePath
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401671), (byte)LineTableEditorAttribute.AllocateDockingPane(1401675), (byte)LineTableEditorAttribute.AllocateDockingPane(1401679)); }
        }

        public static OptionsQueue ResolveEditor
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401683), (byte)LineTableEditorAttribute.AllocateDockingPane(1401687), (byte)LineTableEditorAttribute.AllocateDockingPane(1401691)); }
        }

        public static OptionsQueue AttachOptions
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401695), (byte)LineTableEditorAttribute.AllocateDockingPane(1401699), (byte)LineTableEditorAttribute.AllocateDockingPane(1401703)); }
        }

        public static OptionsQueue EditIcon
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401707), (byte)LineTableEditorAttribute.AllocateDockingPane(1401711), (byte)LineTableEditorAttribute.AllocateDockingPane(1401715)); }
        }

        public static OptionsQueue ShowContext
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401719), (byte)LineTableEditorAttribute.AllocateDockingPane(1401723), (byte)LineTableEditorAttribute.AllocateDockingPane(1401727)); }
        }

        public static OptionsQueue GenerateDirectory
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401731), (byte)LineTableEditorAttribute.AllocateDockingPane(1401735), (byte)LineTableEditorAttribute.AllocateDockingPane(1401739)); }
        }

        public static OptionsQueue IncreaseCondition
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401743), (byte)LineTableEditorAttribute.AllocateDockingPane(1401747), (byte)LineTableEditorAttribute.AllocateDockingPane(1401751)); }
        }

        public static OptionsQueue IncreaseDisk
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401755), (byte)LineTableEditorAttribute.AllocateDockingPane(1401759), (byte)LineTableEditorAttribute.AllocateDockingPane(1401763)); }
        }

        public static OptionsQueue SelectForm
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401767), (byte)LineTableEditorAttribute.AllocateDockingPane(1401771), (byte)LineTableEditorAttribute.AllocateDockingPane(1401775)); }
        }

        public static OptionsQueue PublishDomain
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401779), (byte)LineTableEditorAttribute.AllocateDockingPane(1401783), (byte)LineTableEditorAttribute.AllocateDockingPane(1401787)); }
        }

        public static OptionsQueue UpdatePlugin
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401791), (byte)LineTableEditorAttribute.AllocateDockingPane(1401795), (byte)LineTableEditorAttribute.AllocateDockingPane(1401799)); }
        }

        public static OptionsQueue ViewMenu
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401803), (byte)LineTableEditorAttribute.AllocateDockingPane(1401807), (byte)LineTableEditorAttribute.AllocateDockingPane(1401811)); }
        }

        /// <summary>
        /// Setting ViewServer, CloseXmlFile or OrderEditor on the returned object changes only that
        /// object. The next read of this property again builds its bytes from AllocateDockingPane.
        /// </summary>
        public static OptionsQueue ExitStream
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401815), (byte)LineTableEditorAttribute.AllocateDockingPane(1401819), (byte)LineTableEditorAttribute.AllocateDockingPane(1401823)); }
        }

        public static OptionsQueue SplitMemory
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401827), (byte)LineTableEditorAttribute.AllocateDockingPane(1401831), (byte)LineTableEditorAttribute.AllocateDockingPane(1401835)); }
        }

        public static OptionsQueue DeployFunction
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401839), (byte)LineTableEditorAttribute.AllocateDockingPane(1401843), (byte)LineTableEditorAttribute.AllocateDockingPane(1401847)); }
        }

        public static OptionsQueue OrderNode
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401851), (byte)LineTableEditorAttribute.AllocateDockingPane(1401855), (byte)LineTableEditorAttribute.AllocateDockingPane(1401859)); }
        }

        public static OptionsQueue NavigateSymbol
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401863), (byte)LineTableEditorAttribute.AllocateDockingPane(1401867), (byte)LineTableEditorAttribute.AllocateDockingPane(1401871)); }
        }

        public static OptionsQueue ExitPage
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401875), (byte)LineTableEditorAttribute.AllocateDockingPane(1401879), (byte)LineTableEditorAttribute.AllocateDockingPane(1401883)); }
        }

        public static OptionsQueue SortContext
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401887), (byte)LineTableEditorAttribute.AllocateDockingPane(1401891), (byte)LineTableEditorAttribute.AllocateDockingPane(1401895)); }
        }

        public static OptionsQueue DisableView
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401899), (byte)LineTableEditorAttribute.AllocateDockingPane(1401903), (byte)LineTableEditorAttribute.AllocateDockingPane(1401907)); }
        }

        public static OptionsQueue ToggleDirectory
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401911), (byte)LineTableEditorAttribute.AllocateDockingPane(1401915), (byte)LineTableEditorAttribute.AllocateDockingPane(1401919)); }
        }

        public static OptionsQueue UnregisterMenu
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401923), (byte)LineTableEditorAttribute.AllocateDockingPane(1401927), (byte)LineTableEditorAttribute.AllocateDockingPane(1401931)); }
        }

        /// <summary>
        /// Like every other preset, this is a get-only static property. The returned object itself
        /// stays mutable through the three byte setters.
        /// </summary>
        public static OptionsQueue AttachDeployment
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401935), (byte)LineTableEditorAttribute.AllocateDockingPane(1401939), (byte)LineTableEditorAttribute.AllocateDockingPane(1401943)); }
        }

        public static OptionsQueue NavigateMemory
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401947), (byte)LineTableEditorAttribute.AllocateDockingPane(1401951), (byte)LineTableEditorAttribute.AllocateDockingPane(1401955)); }
        }

        public static OptionsQueue IncreaseAspect
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401959), (byte)LineTableEditorAttribute.AllocateDockingPane(1401963), (byte)LineTableEditorAttribute.AllocateDockingPane(1401967)); }
        }

        public static OptionsQueue SelectServer
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401971), (byte)LineTableEditorAttribute.AllocateDockingPane(1401975), (byte)LineTableEditorAttribute.AllocateDockingPane(1401979)); }
        }

        public static OptionsQueue DetachDeployment
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401983), (byte)LineTableEditorAttribute.AllocateDockingPane(1401987), (byte)LineTableEditorAttribute.AllocateDockingPane(1401991)); }
        }

        public static OptionsQueue QuoteControl
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1401995), (byte)LineTableEditorAttribute.AllocateDockingPane(1401999), (byte)LineTableEditorAttribute.AllocateDockingPane(1402003)); }
        }

        public static OptionsQueue ListToolbox
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1402007), (byte)LineTableEditorAttribute.AllocateDockingPane(1402011), (byte)LineTableEditorAttribute.AllocateDockingPane(1402015)); }
        }

        public static OptionsQueue EnableActivity
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1402019), (byte)LineTableEditorAttribute.AllocateDockingPane(1402023), (byte)LineTableEditorAttribute.AllocateDockingPane(1402027)); }
        }

        /// <summary>
        /// This preset follows the same shape as all the others: a static getter that returns a new
        /// OptionsQueue from three byte-cast AllocateDockingPane values. Any preset added alongside
        /// it keeps the new-object-per-read behaviour only if it is built the same way.
        /// </summary>
        public static OptionsQueue QuoteImage
        {
            get { return new OptionsQueue((byte)LineTableEditorAttribute.AllocateDockingPane(1402031), (byte)LineTableEditorAttribute.AllocateDockingPane(1402035), (byte)LineTableEditorAttribute.AllocateDockingPane(1402039)); }
        }
        #endregion
    }
}
