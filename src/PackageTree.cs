/*
 * Computes the MD5 digest of a byte range in a single call. SelectServer resets the state, streams
 * the range through CloseXmlFile, and finalizes with FreeSolution. CloseXmlFile buffers partial
 * input in containerCollection and passes each full 64-byte block to TestRegistry, which folds it
 * into the four chaining words in valuesEnabled. namesID holds the running message length in bits.
 * FreeSolution pads the message, appends that length, reads out the 16-byte digest and resets the
 * state, so each instance hashes one message at a time and is not shared-state safe.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class PackageTree
    {
        /// <summary>
        /// These are the rotate amounts of the four rounds, four per round. TestRegistry passes the
        /// same values as literals.
        /// </summary>
        private const byte activeUri = 7;

        private const byte firstNames = 12;

        private const byte sessionToken = 17;

        private const byte outputAvailable = 22;

        private const byte categoryAvailable = 5;

        private const byte lastSyncObject = 9;

        private const byte userDataSet = 14;

        private const byte parentColor = 20;

        private const byte urlAvailable = 4;

        private const byte childContainer = 11;

        private const byte addressHandle = 16;

        private const byte namesAvailable = 23;

        private const byte fontCollection = 6;

        private const byte messageID = 10;

        private const byte generatorMap = 15;

        private const byte activeFilter = 21;

        /// <summary>
        /// This is the padding source: a 0x80 byte followed by zeros, 64 bytes in all. FreeSolution
        /// takes only as many bytes as the current length needs.
        /// </summary>
        private static byte[] nodeToken;

        /// <summary>
        /// Holds the digest from the most recent SelectServer call. It is null until the first
        /// call.
        /// </summary>
        private byte[] rootPath;

        /// <summary>
        /// The chaining words A, B, C and D live in slots 0 to 3.
        /// </summary>
        private uint[] valuesEnabled = new uint[5];

        /// <summary>
        /// Slot 0 holds the low 32 bits of the message length in bits, and slot 1 holds the high 32
        /// bits.
        /// </summary>
        private uint[] namesID = new uint[4];

        /// <summary>
        /// Holds bytes that do not yet fill a 64-byte block, starting at index 0. The number held
        /// is (namesID[0] &gt;&gt; 3) &amp; 63.
        /// </summary>
        private byte[] containerCollection = new byte[68];

        internal PackageTree()
        {
            ExtractActivator();
        }

        static PackageTree()
        {
            byte[] a = new byte[64];
            a[0] = (byte)128;
            nodeToken = a;
        }

        /// <summary>
        /// For each bit, takes y where x is 1 and z where x is 0.
        /// </summary>
        private static uint ShowContext(uint x, uint y, uint z)
        {
            return x & y | ~x & z;
        }

        /// <summary>
        /// For each bit, takes x where z is 1 and y where z is 0.
        /// </summary>
        private static uint EnableVector(uint x, uint y, uint z)
        {
            return x & z | y & ~z;
        }

        private static uint EnableNetwork(uint x, uint y, uint z)
        {
            return x ^ y ^ z;
        }

        private static uint SplitDrive(uint x, uint y, uint z)
        {
            return y ^ (x | ~z);
        }

        /// <summary>
        /// Rotates left. Masking both shift counts with 31 keeps them in range, so a count of 0
        /// gives value &lt;&lt; 0 | value &gt;&gt; 0, which is value unchanged.
        /// </summary>
        private static uint DeleteConfig(uint value, byte count)
        {
            return value << (count & 31) | value >> (32 - count & 31);
        }

        /// <summary>
        /// Each of these four step helpers computes a = b + rotl(a + f(b, c, d) + x + t, s). They
        /// differ only in f, and each is used for one round of TestRegistry.
        /// </summary>
        private static void ExitMemory(ref uint a, uint b, uint c, uint d, uint x, byte s, uint t)
        {
            a = a + (ShowContext(b, c, d) + x + t);
            a = DeleteConfig(a, s);
            a = a + b;
        }

        private static void FreeOutline(ref uint a, uint b, uint c, uint d, uint x, byte s, uint t)
        {
            a = a + (EnableVector(b, c, d) + x + t);
            a = DeleteConfig(a, s);
            a = a + b;
        }

        private static void RebuildBuilder(ref uint a, uint b, uint c, uint d, uint x, byte s, uint t)
        {
            a = a + (EnableNetwork(b, c, d) + x + t);
            a = DeleteConfig(a, s);
            a = a + b;
        }

        private static void ResolveSelection(ref uint a, uint b, uint c, uint d, uint x, byte s, uint t)
        {
            a = a + (SplitDrive(b, c, d) + x + t);
            a = DeleteConfig(a, s);
            a = a + b;
        }

        /// <summary>
        /// Clears the 64-bit bit count and loads the standard MD5 initial chaining values. It must
        /// run before the first block of each message.
        /// </summary>
        internal void ExtractActivator()
        {
            uint[] b = namesID;
            int e = 0;
            uint[] m = namesID;
            int x = 1;
            int y = 0;
            uint a = (uint)y;
            m[x] = (uint)y;
            b[e] = a;
            valuesEnabled[0] = (uint)1732584193;
            valuesEnabled[1] = unchecked((uint)-271733879);
            valuesEnabled[2] = unchecked((uint)-1732584194);
            valuesEnabled[3] = (uint)271733878;
        }

        /// <summary>
        /// Appends bytes start to end-1 of input to the running message; end is an exclusive index.
        /// </summary>
        private void CloseXmlFile(byte[] input, int start, int end)
        {
            int a;
            // Number of bytes already buffered, taken from the bit count before it is updated.
            int b = (int)(namesID[0] >> 3) & 63;
            ref uint bs = ref namesID[0];
            // The shift binds looser than the subtraction, so this adds (end - start) * 8 bits to
            // the low word.
            int bt = (int)bs + (end - start << 3);
            int e;
            uint x = (uint)bt;
            bs = (uint)bt;
            // If the low word wrapped past 2^32, the new value is smaller than the amount added,
            // so a carry goes into the high word.
            if (x < (uint)(end - start << 3))
                namesID[1] += (uint)1;
            // Bits of the byte length above bit 28 become high-word bits once multiplied by 8.
            namesID[1] += (uint)(end - start) >> 29;
            e = 64 - b;
            // If the input fills the buffer, the buffer is completed and compressed. Whole blocks
            // are then hashed straight from input while at least 64 bytes remain, and the
            // remainder is buffered from index 0. Example: with 60 bytes buffered and 10 new
            // bytes, e is 4, so 4 bytes complete the block, the loop does not run, and 6 bytes are
            // buffered.
            if ((end - start < e ? 1 : 0) == 0)
            {
                EnableActivity(containerCollection, b, input, start, e);
                TestRegistry(containerCollection, 0);
                a = e;
                for (; a + 63 < end - start; a += 64)
                    TestRegistry(input, start + a);
                b = 0;
            }
            else
                a = 0;
            EnableActivity(containerCollection, b, input, start + a, end - start - a);
        }

        /// <summary>
        /// Finalizes the digest and resets the state for the next message.
        /// </summary>
        private byte[] FreeSolution()
        {
            byte[] a = new byte[16];
            byte[] b = new byte[8];
            // The length must be captured before padding, because padding also goes through
            // CloseXmlFile and raises the count.
            ReduceVector(b, 0, namesID, 0, 8);
            int e = (int)(namesID[0] >> 3) & 63;
            // The pad length brings the buffered count to 56 mod 64, leaving 8 bytes for the
            // length. Example: e = 60 gives m = 60, and 60 + 60 = 120 = 64 + 56. The pad is always
            // at least 1 byte, so the 0x80 marker is always written.
            int m = e < 56 ? 56 - e : 120 - e;
            CloseXmlFile(nodeToken, 0, m);
            // Appending the 8-byte length completes the final block exactly and triggers its
            // compression.
            CloseXmlFile(b, 0, 8);
            // The digest is the four chaining words in little-endian order.
            ReduceVector(a, 0, valuesEnabled, 0, 16);
            uint[] @as = namesID;
            int bs = 0;
            uint[] bt = namesID;
            int bu = 0;
            int bv = 0;
            uint x = (uint)bv;
            bt[bu] = (uint)bv;
            @as[bs] = x;
            valuesEnabled[0] = (uint)1732584193;
            valuesEnabled[1] = unchecked((uint)-271733879);
            valuesEnabled[2] = unchecked((uint)-1732584194);
            valuesEnabled[3] = (uint)271733878;
            return a;
        }

        /// <summary>
        /// Compresses the 64 bytes at offset into the chaining words. The block is read as sixteen
        /// little-endian words. It then runs four rounds of sixteen steps, each round with its own
        /// function, word order, rotate amounts and per-step constants. The rotation of which
        /// variable is updated (a, m, e, b) must stay in this order.
        /// </summary>
        private void TestRegistry(byte[] block, int offset)
        {
            uint a = valuesEnabled[0];
            uint b = valuesEnabled[1];
            uint e = valuesEnabled[2];
            uint m = valuesEnabled[3];
            uint[] x = new uint[16];
            OrderEditor(x, 0, block, offset, 64);
            ExitMemory(ref a, b, e, m, x[0], (byte)7, unchecked((uint)-680876936));
            ExitMemory(ref m, a, b, e, x[1], (byte)12, unchecked((uint)-389564586));
            ExitMemory(ref e, m, a, b, x[2], (byte)17, (uint)606105819);
            ExitMemory(ref b, e, m, a, x[3], (byte)22, unchecked((uint)-1044525330));
            ExitMemory(ref a, b, e, m, x[4], (byte)7, unchecked((uint)-176418897));
            ExitMemory(ref m, a, b, e, x[5], (byte)12, (uint)1200080426);
            ExitMemory(ref e, m, a, b, x[6], (byte)17, unchecked((uint)-1473231341));
            ExitMemory(ref b, e, m, a, x[7], (byte)22, unchecked((uint)-45705983));
            ExitMemory(ref a, b, e, m, x[8], (byte)7, (uint)1770035416);
            ExitMemory(ref m, a, b, e, x[9], (byte)12, unchecked((uint)-1958414417));
            ExitMemory(ref e, m, a, b, x[10], (byte)17, unchecked((uint)-42063));
            ExitMemory(ref b, e, m, a, x[11], (byte)22, unchecked((uint)-1990404162));
            ExitMemory(ref a, b, e, m, x[12], (byte)7, (uint)1804603682);
            ExitMemory(ref m, a, b, e, x[13], (byte)12, unchecked((uint)-40341101));
            ExitMemory(ref e, m, a, b, x[14], (byte)17, unchecked((uint)-1502002290));
            ExitMemory(ref b, e, m, a, x[15], (byte)22, (uint)1236535329);
            FreeOutline(ref a, b, e, m, x[1], (byte)5, unchecked((uint)-165796510));
            FreeOutline(ref m, a, b, e, x[6], (byte)9, unchecked((uint)-1069501632));
            FreeOutline(ref e, m, a, b, x[11], (byte)14, (uint)643717713);
            FreeOutline(ref b, e, m, a, x[0], (byte)20, unchecked((uint)-373897302));
            FreeOutline(ref a, b, e, m, x[5], (byte)5, unchecked((uint)-701558691));
            FreeOutline(ref m, a, b, e, x[10], (byte)9, (uint)38016083);
            FreeOutline(ref e, m, a, b, x[15], (byte)14, unchecked((uint)-660478335));
            FreeOutline(ref b, e, m, a, x[4], (byte)20, unchecked((uint)-405537848));
            FreeOutline(ref a, b, e, m, x[9], (byte)5, (uint)568446438);
            FreeOutline(ref m, a, b, e, x[14], (byte)9, unchecked((uint)-1019803690));
            FreeOutline(ref e, m, a, b, x[3], (byte)14, unchecked((uint)-187363961));
            FreeOutline(ref b, e, m, a, x[8], (byte)20, (uint)1163531501);
            FreeOutline(ref a, b, e, m, x[13], (byte)5, unchecked((uint)-1444681467));
            FreeOutline(ref m, a, b, e, x[2], (byte)9, unchecked((uint)-51403784));
            FreeOutline(ref e, m, a, b, x[7], (byte)14, (uint)1735328473);
            FreeOutline(ref b, e, m, a, x[12], (byte)20, unchecked((uint)-1926607734));
            RebuildBuilder(ref a, b, e, m, x[5], (byte)4, unchecked((uint)-378558));
            RebuildBuilder(ref m, a, b, e, x[8], (byte)11, unchecked((uint)-2022574463));
            RebuildBuilder(ref e, m, a, b, x[11], (byte)16, (uint)1839030562);
            RebuildBuilder(ref b, e, m, a, x[14], (byte)23, unchecked((uint)-35309556));
            RebuildBuilder(ref a, b, e, m, x[1], (byte)4, unchecked((uint)-1530992060));
            RebuildBuilder(ref m, a, b, e, x[4], (byte)11, (uint)1272893353);
            RebuildBuilder(ref e, m, a, b, x[7], (byte)16, unchecked((uint)-155497632));
            RebuildBuilder(ref b, e, m, a, x[10], (byte)23, unchecked((uint)-1094730640));
            RebuildBuilder(ref a, b, e, m, x[13], (byte)4, (uint)681279174);
            RebuildBuilder(ref m, a, b, e, x[0], (byte)11, unchecked((uint)-358537222));
            RebuildBuilder(ref e, m, a, b, x[3], (byte)16, unchecked((uint)-722521979));
            RebuildBuilder(ref b, e, m, a, x[6], (byte)23, (uint)76029189);
            RebuildBuilder(ref a, b, e, m, x[9], (byte)4, unchecked((uint)-640364487));
            RebuildBuilder(ref m, a, b, e, x[12], (byte)11, unchecked((uint)-421815835));
            RebuildBuilder(ref e, m, a, b, x[15], (byte)16, (uint)530742520);
            RebuildBuilder(ref b, e, m, a, x[2], (byte)23, unchecked((uint)-995338651));
            ResolveSelection(ref a, b, e, m, x[0], (byte)6, unchecked((uint)-198630844));
            ResolveSelection(ref m, a, b, e, x[7], (byte)10, (uint)1126891415);
            ResolveSelection(ref e, m, a, b, x[14], (byte)15, unchecked((uint)-1416354905));
            ResolveSelection(ref b, e, m, a, x[5], (byte)21, unchecked((uint)-57434055));
            ResolveSelection(ref a, b, e, m, x[12], (byte)6, (uint)1700485571);
            ResolveSelection(ref m, a, b, e, x[3], (byte)10, unchecked((uint)-1894986606));
            ResolveSelection(ref e, m, a, b, x[10], (byte)15, unchecked((uint)-1051523));
            ResolveSelection(ref b, e, m, a, x[1], (byte)21, unchecked((uint)-2054922799));
            ResolveSelection(ref a, b, e, m, x[8], (byte)6, (uint)1873313359);
            ResolveSelection(ref m, a, b, e, x[15], (byte)10, unchecked((uint)-30611744));
            ResolveSelection(ref e, m, a, b, x[6], (byte)15, unchecked((uint)-1560198380));
            ResolveSelection(ref b, e, m, a, x[13], (byte)21, (uint)1309151649);
            ResolveSelection(ref a, b, e, m, x[4], (byte)6, unchecked((uint)-145523070));
            ResolveSelection(ref m, a, b, e, x[11], (byte)10, unchecked((uint)-1120210379));
            ResolveSelection(ref e, m, a, b, x[2], (byte)15, (uint)718787259);
            ResolveSelection(ref b, e, m, a, x[9], (byte)21, unchecked((uint)-343485551));
            // The block's result is added to the input chaining values rather than replacing them.
            valuesEnabled[0] += a;
            valuesEnabled[1] += b;
            valuesEnabled[2] += e;
            valuesEnabled[3] += m;
            for (int y = 0; y < x.Length; y += 16)
                x[y] = (uint)47;
        }

        /// <summary>
        /// Writes count bytes as little-endian words, 4 bytes per word; the count is
        /// expected to be a multiple of 4.
        /// </summary>
        private static void ReduceVector(byte[] bytes, int byteIndex, uint[] words, int wordIndex, int count)
        {
            int a, b;
            int e = byteIndex + count;
            a = wordIndex;
            b = byteIndex;
            for (; b < e; a += 1, b += 4)
            {
                bytes[b] = (byte)((int)words[a] & 255);
                bytes[b + 1] = (byte)((int)(words[a] >> 8) & 255);
                bytes[b + 2] = (byte)((int)(words[a] >> 16) & 255);
                bytes[b + 3] = (byte)((int)(words[a] >> 24) & 255);
            }
        }

        /// <summary>
        /// Inverse of ReduceVector: builds each word from 4 bytes, least significant byte first.
        /// The count is expected to be a multiple of 4.
        /// </summary>
        private static void OrderEditor(uint[] words, int wordIndex, byte[] bytes, int byteIndex, int count)
        {
            int a, b;
            int e = byteIndex + count;
            a = wordIndex;
            b = byteIndex;
            for (; b < e; a += 1, b += 4)
                words[a] = bytes[b] | (uint)bytes[b + 1] << 8 | (uint)bytes[b + 2] << 16 | (uint)bytes[b + 3] << 24;
        }

        /// <summary>
        /// Plain byte copy of count bytes between the two arrays.
        /// </summary>
        private static void EnableActivity(byte[] destination, int destinationIndex, byte[] source, int sourceIndex, int count)
        {
            int a, b;
            int e = sourceIndex + count;
            a = sourceIndex;
            b = destinationIndex;
            for (; a < e; ++a, ++b)
                destination[b] = source[a];
        }

        /// <summary>
        /// Constant false; no input is read.
        /// </summary>
        internal bool ReduceMenuItem
        {
            get
            {
                return false;
            }
        }

        internal bool ReplaceOptions
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the same array SelectServer returned, not a copy, so changes made through either
        /// reference are visible through the other.
        /// </summary>
        internal byte[] SearchToolbox
        {
            get
            {
                return rootPath;
            }
        }

        /// <summary>
        /// 16 matches the byte length of the digest FreeSolution returns.
        /// </summary>
        internal int SaveBuilder
        {
            get
            {
                return 16;
            }
        }

        /// <summary>
        /// Constant 16, the same as SaveBuilder and ExitNetwork.
        /// </summary>
        internal int DisableFunction
        {
            get
            {
                return 16;
            }
        }

        internal int ExitNetwork
        {
            get
            {
                return 16;
            }
        }

        /// <summary>
        /// Resets to the initial state without hashing anything.
        /// </summary>
        internal void EditIcon()
        {
            ExtractActivator();
        }

        /// <summary>
        /// Hashes the whole array. A null input throws when Length is read.
        /// </summary>
        internal byte[] SelectServer(byte[] input)
        {
            return SelectServer(input, 0, input.Length);
        }

        internal byte[] SelectServer(byte[] input, int start, int end)
        {
            // The reset here means each call hashes only this range, regardless of earlier calls.
            ExtractActivator();
            CloseXmlFile(input, start, end);
            rootPath = FreeSolution();
            return rootPath;
        }
    }
}
