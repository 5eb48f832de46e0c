/*
 * Provides the state shared by the font table readers and static helpers that read integers and
 * arrays from a stream through a per-thread scratch buffer. Every helper takes a bool by
 * reference: while it is true it is replaced by the result of comparing the bytes actually read
 * with an expected count, and once it is false it takes a value from
 * LineTableEditorAttribute.AllocateDockingPane. Derived readers pass their own timerInitialized
 * field, so a short read during parsing is recorded on the object and exposed through EditMemory.
 * GenerateNetwork is the plain case, copying a whole table's bytes into colorMap.
 */
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Basic type of a font table.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class ToolboxScope
    {
        /// <summary>
        /// tls reader attribute.
        /// </summary>
        [ThreadStatic]
        private static byte[] nodeEnabled;

        /// <summary>
        /// isIntReadingFontTable attribute.
        /// </summary>
        protected bool timerInitialized;

        /// <summary>
        /// Table type.
        /// </summary>
        protected int categoryEnabled;

        /// <summary>
        /// Table of font.
        /// </summary>
        protected byte[] colorMap;

        /// <summary>
        /// l attribute.
        /// </summary>
        protected uint messageCache;

        /// <summary>
        /// Basic type for font table.
        /// </summary>
        internal ToolboxScope()
        {
            // The read-success flag starts from a value supplied by AllocateDockingPane; readers
            // then update it through ref on every read.
            timerInitialized = LineTableEditorAttribute.AllocateDockingPane(1685432) != 0;
        }

        /// <summary>
        /// Gets tlsReader.
        /// </summary>
        protected static byte[] ToggleMemory
        {
            get
            {
                // A ThreadStatic field's initializer would only run on one thread, so the buffer
                // is created on first use on each thread; every thread thus has its own buffer and
                // readers on different threads do not overwrite each other's bytes.
                if (nodeEnabled == null)
                {
                    nodeEnabled = new byte[LineTableEditorAttribute.AllocateDockingPane(1685044)];
                }

                // The same array is returned on every call from one thread, so a helper must
                // finish decoding its bytes before another helper on that thread reads, and the
                // array helpers need their requested byte count to fit in it or Stream.Read throws
                // ArgumentException.
                return nodeEnabled;
            }
        }

        /// <summary>
        /// Gets or sets isIntReadingFontTable.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool EditMemory
        {
            get
            {
                return timerInitialized;
            }

            // This is the same flag derived readers pass by ref, so setting it before reading
            // changes how the helpers update it.
            set
            {
                timerInitialized = value;
            }
        }

        /// <summary>
        /// Gets or sets the table type.
        /// </summary>
        internal int AttachAction
        {
            get
            {
                return categoryEnabled;
            }

            // EmulatorInvoker and EmulatorType constructors set their table type through this
            // setter.
            set
            {
                categoryEnabled = value;
            }
        }

        /// <summary>
        /// Gets Table of font.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public byte[] DisposeQueue
        {
            get
            {
                return colorMap;
            }

            // Only code in this assembly can replace the table bytes, while outside callers can
            // read them.
            internal set
            {
                colorMap = value;
            }
        }

        /// <summary>
        /// Gets or sets uint for font table.
        /// </summary>
        internal uint FindAssistant
        {
            get
            {
                return messageCache;
            }

            set
            {
                messageCache = value;
            }
        }

        /// <summary>
        /// 91 entry for Fixed type.
        /// </summary>
        /// <param name="uri">URI</param>
        /// <param name="targetType">Target Type</param>
        /// <returns>The fixed.</returns>
        internal static double SortProject(Stream uri, ref bool targetType)
        {
            // The 16-bit value is split: its upper part, obtained by shifting, becomes the signed
            // integer part, and its lower part, masked and divided by the FormatNetwork constant,
            // becomes the fraction.
            ushort l = DisableDevice(uri, ref targetType);
            ushort m = (ushort)(l >> LineTableEditorAttribute.AllocateDockingPane(1685048));
            // When the masked test on the shifted value matches, extra bits are set before the
            // cast to short so the integer part can come out negative.
            if ((m & LineTableEditorAttribute.AllocateDockingPane(1685052)) == LineTableEditorAttribute.AllocateDockingPane(1685056))
            {
                m = (ushort)(m | LineTableEditorAttribute.AllocateDockingPane(1685060));
            }

            short s = (short)m;
            // Integer and fraction are added, so a negative integer part has a non-negative
            // fraction added to it.
            return s + (l & LineTableEditorAttribute.AllocateDockingPane(1685064)) / LineTableEditorAttribute.FormatNetwork(1685068);
        }

        /// <summary>
        /// 93 entry for FWord type.
        /// </summary>
        /// <param name="uri">URI</param>
        /// <param name="targetType">Target Type</param>
        /// <returns>The Id.</returns>
        internal static uint CloseDeployment(Stream uri, ref bool targetType)
        {
            // Uses the shared per-thread buffer, so its bytes must be combined before any other
            // helper runs on this thread.
            byte[] tagBuffer = ToggleMemory;
            int state = uri.Read(tagBuffer, LineTableEditorAttribute.AllocateDockingPane(1685072), LineTableEditorAttribute.AllocateDockingPane(1685076));
            // With the flag already false the read count is ignored and the flag takes a fixed
            // value; while true it becomes the comparison of bytes read with the expected count,
            // so a short read near the end of the stream can clear it.
            targetType = targetType == true ? state == LineTableEditorAttribute.AllocateDockingPane(1685080) : LineTableEditorAttribute.AllocateDockingPane(1685084) != 0;
            // Four buffer bytes are each shifted by their own amount and summed into one unsigned
            // 32-bit value.
            return ((uint)tagBuffer[LineTableEditorAttribute.AllocateDockingPane(1685088)] << LineTableEditorAttribute.AllocateDockingPane(1685092)) + ((uint)tagBuffer[LineTableEditorAttribute.AllocateDockingPane(1685096)] << LineTableEditorAttribute.AllocateDockingPane(1685100)) + ((uint)tagBuffer[LineTableEditorAttribute.AllocateDockingPane(1685104)] << LineTableEditorAttribute.AllocateDockingPane(1685108)) + tagBuffer[LineTableEditorAttribute.AllocateDockingPane(1685112)];
        }

        /// <summary>
        /// 94 entry for UFWORD type.
        /// </summary>
        /// <param name="uri">URI</param>
        /// <param name="targetType">Target Type</param>
        /// <returns>The ufWord.</returns>
        internal static uint HideConfig(Stream uri, ref bool targetType)
        {
            // Same pattern as CloseDeployment, but only three buffer bytes are combined into the
            // result.
            byte[] tagBuffer = ToggleMemory;
            int state = uri.Read(tagBuffer, LineTableEditorAttribute.AllocateDockingPane(1685116), LineTableEditorAttribute.AllocateDockingPane(1685120));
            targetType = targetType == true ? state == LineTableEditorAttribute.AllocateDockingPane(1685124) : LineTableEditorAttribute.AllocateDockingPane(1685128) != 0;
            return ((uint)tagBuffer[LineTableEditorAttribute.AllocateDockingPane(1685132)] << LineTableEditorAttribute.AllocateDockingPane(1685136)) + ((uint)tagBuffer[LineTableEditorAttribute.AllocateDockingPane(1685140)] << LineTableEditorAttribute.AllocateDockingPane(1685144)) + tagBuffer[LineTableEditorAttribute.AllocateDockingPane(1685148)];
        }

        /// <summary>
        /// 95 entry for Font Units Between 16 and 16384, inclusive.
        /// </summary>
        /// <param name="uri">URI</param>
        /// <param name="targetType">Target Type</param>
        /// <returns>The float</returns>
        internal static double ViewSolution(Stream uri, ref bool targetType)
        {
            // The 32-bit value is converted to float before the division by the FormatNetwork
            // constant, then widened to double on return.
            return (float)CloseDeployment(uri, ref targetType) / LineTableEditorAttribute.FormatNetwork(1685152);
        }

        /// <summary>
        /// Read a 16-bit unsigned integer from the stream.
        /// </summary>
        /// <param name="uri">'Source Stream'</param>
        /// <param name="targetType">'Cache Value'</param>
        /// <returns>A 16-bit unsigned integer.</returns>
        internal static ushort DisableDevice(Stream uri, ref bool targetType)
        {
            byte[] tagBuffer = ToggleMemory;
            int state = uri.Read(tagBuffer, LineTableEditorAttribute.AllocateDockingPane(1685156), LineTableEditorAttribute.AllocateDockingPane(1685160));
            // Two buffer bytes are combined into the result, and the flag follows the same rule as
            // in CloseDeployment.
            targetType = targetType == true ? (state == LineTableEditorAttribute.AllocateDockingPane(1685164) ? true : false) : LineTableEditorAttribute.AllocateDockingPane(1685168) != 0;
            return (ushort)((tagBuffer[LineTableEditorAttribute.AllocateDockingPane(1685172)] << LineTableEditorAttribute.AllocateDockingPane(1685176)) + tagBuffer[LineTableEditorAttribute.AllocateDockingPane(1685180)]);
        }

        /// <summary>
        /// Read a 16-bit two's complement integer from the stream.
        /// </summary>
        /// <param name="uri">'Source Stream'</param>
        /// <param name="targetType">'Cache Value'</param>
        /// <returns>A 16-bit signed integer.</returns>
        internal static short AllocatePath(Stream uri, ref bool targetType)
        {
            // In the default unchecked context the cast reinterprets the 16 bits, so 65535 becomes
            // -1 and 32768 becomes -32768.
            return (short)DisableDevice(uri, ref targetType);
        }

        /// <summary>
        /// 95 entry for Font Units Between 16 and 16384, inclusive.
        /// </summary>
        /// <param name="uri">URI</param>
        /// <param name="targetType">Target Type</param>
        /// <returns>The fun units.</returns>
        internal static byte PrintProject(Stream uri, ref bool targetType)
        {
            // ReadByte returns -1 at the end of the stream, and the cast below turns that into
            // 255.
            int fgtmp = uri.ReadByte();
            targetType = targetType == true ? (fgtmp == LineTableEditorAttribute.AllocateDockingPane(1685184) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1685188) : LineTableEditorAttribute.AllocateDockingPane(1685192) != 0;
            return (byte)fgtmp;
        }

        /// <summary>
        /// Binary reader.
        /// </summary>
        /// <param name="uri">URI</param>
        /// <param name="targetType">Target Type</param>
        /// <param name="id">Page Id</param>
        internal static void ConnectToolbar(Stream uri, byte[] targetType, ref bool id)
        {
            // Fills the whole array, starting at an offset supplied by AllocateDockingPane.
            ConnectToolbar(uri, targetType, LineTableEditorAttribute.AllocateDockingPane(1685196), targetType.Length, ref id);
        }

        /// <summary>
        /// Binary reader.
        /// </summary>
        /// <param name="uri">URI</param>
        /// <param name="targetType">Target Type</param>
        /// <param name="id">Page Id</param>
        /// <param name="parentScale">Parent Scale</param>
        /// <param name="colorSource">Color Source</param>
        internal static void ConnectToolbar(Stream uri, byte[] targetType, int id, int parentScale, ref bool colorSource)
        {
            int state = uri.Read(targetType, id, parentScale);
            // Stream.Read may return fewer bytes than requested, so while true the flag stays true
            // only if exactly parentScale bytes arrived.
            colorSource = colorSource == true ? state == parentScale : LineTableEditorAttribute.AllocateDockingPane(1685200) != 0;
        }

        /// <summary>
        /// read for 16-bit array.
        /// </summary>
        /// <param name="uri">'Source Stream'</param>
        /// <param name="targetType">'Cache Value'</param>
        /// <param name="id">Page Id</param>
        internal static void ClearStore(Stream uri, ushort[] targetType, ref bool id)
        {
            byte[] tagBuffer = ToggleMemory;
            // The request is the array length times a per-element byte count, read in one call
            // into the shared buffer.
            int state = uri.Read(tagBuffer, LineTableEditorAttribute.AllocateDockingPane(1685204), targetType.Length * LineTableEditorAttribute.AllocateDockingPane(1685208));
            // Here the comparison is with the full byte count requested for the array; an empty
            // array requests zero bytes, Read returns 0, and the array is left untouched.
            id = id == true ? state == targetType.Length * LineTableEditorAttribute.AllocateDockingPane(1685212) : LineTableEditorAttribute.AllocateDockingPane(1685216) != 0;
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1685220); i < targetType.Length; i += LineTableEditorAttribute.AllocateDockingPane(1685240))
            {
                // Each element is built from two bytes at positions scaled by the index, the first
                // shifted by a fixed amount and the second added.
                targetType[i] = (ushort)((tagBuffer[LineTableEditorAttribute.AllocateDockingPane(1685224) * i] << LineTableEditorAttribute.AllocateDockingPane(1685228)) + tagBuffer[(LineTableEditorAttribute.AllocateDockingPane(1685232) * i) + LineTableEditorAttribute.AllocateDockingPane(1685236)]);
            }
        }

        /// <summary>
        /// read for 16-bit array.
        /// </summary>
        /// <param name="uri">'Source Stream'</param>
        /// <param name="targetType">'Cache Value'</param>
        /// <param name="id">Page Id</param>
        internal static void ClearStore(Stream uri, int[] targetType, ref bool id)
        {
            byte[] tagBuffer = ToggleMemory;
            int state = uri.Read(tagBuffer, LineTableEditorAttribute.AllocateDockingPane(1685244), targetType.Length * LineTableEditorAttribute.AllocateDockingPane(1685248));
            id = id == true ? state == targetType.Length * LineTableEditorAttribute.AllocateDockingPane(1685252) : LineTableEditorAttribute.AllocateDockingPane(1685256) != 0;
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1685260); i < targetType.Length; i += LineTableEditorAttribute.AllocateDockingPane(1685280))
            {
                // Values are stored as ushort results widened to int, so they are never negative,
                // unlike the int overload of RegisterReference.
                targetType[i] = (ushort)((tagBuffer[LineTableEditorAttribute.AllocateDockingPane(1685264) * i] << LineTableEditorAttribute.AllocateDockingPane(1685268)) + tagBuffer[(LineTableEditorAttribute.AllocateDockingPane(1685272) * i) + LineTableEditorAttribute.AllocateDockingPane(1685276)]);
            }
        }

        /// <summary>
        /// read for 16-bit two's complement integer array.
        /// </summary>
        /// <param name="uri">'Source Stream'</param>
        /// <param name="targetType">'Cache Value'</param>
        /// <param name="id">Page Id</param>
        internal static void RegisterReference(Stream uri, short[] targetType, ref bool id)
        {
            byte[] tagBuffer = ToggleMemory;
            int state = uri.Read(tagBuffer, LineTableEditorAttribute.AllocateDockingPane(1685284), targetType.Length * LineTableEditorAttribute.AllocateDockingPane(1685288));
            id = id == true ? state == targetType.Length * LineTableEditorAttribute.AllocateDockingPane(1685292) : LineTableEditorAttribute.AllocateDockingPane(1685296) != 0;
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1685300); i < targetType.Length; i += LineTableEditorAttribute.AllocateDockingPane(1685320))
            {
                // The cast to short makes combined values with the high bit set negative.
                targetType[i] = (short)((tagBuffer[LineTableEditorAttribute.AllocateDockingPane(1685304) * i] << LineTableEditorAttribute.AllocateDockingPane(1685308)) + tagBuffer[(LineTableEditorAttribute.AllocateDockingPane(1685312) * i) + LineTableEditorAttribute.AllocateDockingPane(1685316)]);
            }
        }

        /// <summary>
        /// Read a 16-bit two's complement integer array 
        /// from the stream.
        /// </summary>
        /// <param name="uri">'Source Stream'</param>
        /// <param name="targetType">'Source buffer'</param>
        /// <param name="id">Page Id</param>
        internal static void RegisterReference(Stream uri, int[] targetType, ref bool id)
        {
            byte[] tagBuffer = ToggleMemory;
            int state = uri.Read(
                tagBuffer, LineTableEditorAttribute.AllocateDockingPane(1685324), targetType.Length * LineTableEditorAttribute.AllocateDockingPane(1685328));
            id = id == true ? state == targetType.Length * LineTableEditorAttribute.AllocateDockingPane(1685332) : LineTableEditorAttribute.AllocateDockingPane(1685336) != 0;
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1685340); i < targetType.Length; i += LineTableEditorAttribute.AllocateDockingPane(1685360))
            {
                // The cast to short happens before widening to int, so the sign is kept; a
                // combined value of 65535 ends up as -1.
                targetType[i] = (short)(
                    (tagBuffer[LineTableEditorAttribute.AllocateDockingPane(1685344) * i] << LineTableEditorAttribute.AllocateDockingPane(1685348)) + tagBuffer[(LineTableEditorAttribute.AllocateDockingPane(1685352) * i) + LineTableEditorAttribute.AllocateDockingPane(1685356)]);
            }
        }

        /// <summary>
        /// 94 entry for uint array.
        /// </summary>
        /// <param name="uri">URI</param>
        /// <param name="targetType">Target Type</param>
        /// <param name="id">Page Id</param>
        internal static void FindOutline(Stream uri, uint[] targetType, ref bool id)
        {
            byte[] tagBuffer = ToggleMemory;
            int state = uri.Read(tagBuffer, LineTableEditorAttribute.AllocateDockingPane(1685364), targetType.Length * LineTableEditorAttribute.AllocateDockingPane(1685368));
            id = id == true ? state == targetType.Length * LineTableEditorAttribute.AllocateDockingPane(1685372) : LineTableEditorAttribute.AllocateDockingPane(1685376) != 0;
            int j = LineTableEditorAttribute.AllocateDockingPane(1685380);
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1685384); i < targetType.Length; i += LineTableEditorAttribute.AllocateDockingPane(1685416))
            {
                // j is the buffer index of element i's first byte, the element width being the
                // multiplier from AllocateDockingPane.
                j = LineTableEditorAttribute.AllocateDockingPane(1685388) * i;
                // Combines four consecutive bytes from j onward into one unsigned 32-bit element.
                targetType[i] = ((uint)tagBuffer[j] << LineTableEditorAttribute.AllocateDockingPane(1685392)) + ((uint)tagBuffer[j + LineTableEditorAttribute.AllocateDockingPane(1685396)] << LineTableEditorAttribute.AllocateDockingPane(1685400)) + ((uint)tagBuffer[j + LineTableEditorAttribute.AllocateDockingPane(1685404)] << LineTableEditorAttribute.AllocateDockingPane(1685408)) + tagBuffer[j + LineTableEditorAttribute.AllocateDockingPane(1685412)];
            }
        }

        /// <summary>
        /// Generate Service.
        /// </summary>
        /// <param name="uri">URI</param>
        /// <param name="targetType">Target Type</param>
        /// <returns>The generate.</returns>
        internal static ToolboxScope GenerateNetwork(Stream uri, uint targetType)
        {
            // The starting position is used both for the bounds test and to work out how many
            // bytes remain.
            long position = uri.Position;
            ToolboxScope obj = new ToolboxScope();
            if (targetType > (uint)LineTableEditorAttribute.AllocateDockingPane(1685420))
            {
                // Declared sizes above the threshold mark the object according to whether they run
                // past the end of the stream.
                obj.EditMemory = (position + targetType > uri.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1685424);
            }

            // The size is clamped to the bytes left and never below zero, so a truncated stream
            // yields a shorter array rather than an oversized allocation; with length 100,
            // position 90 and targetType 20, only 10 bytes are read and EditMemory is cleared.
            long available = Math.Max(0L, uri.Length - position);
            int size = (int)Math.Min((long)targetType, available);
            if (size < targetType)
            {
                obj.EditMemory = false;
            }

            obj.colorMap = new byte[size];
            uri.Read(obj.colorMap, LineTableEditorAttribute.AllocateDockingPane(1685428), size);
            return obj;
        }
    }
}
