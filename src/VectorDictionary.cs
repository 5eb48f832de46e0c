/*
 * Encrypts and decrypts object data with either a per-object key (RC4_128 mode) or a 32-byte file
 * key (AES_256 mode), and builds the dictionary that describes the setup. In AES_256 mode
 * ExtractActivator draws a random file key, DisableFunction and ExitNetwork wrap it under hashes
 * of the two passwords into m_UE and m_OE, and EditIcon seals the permission flags into m_Perms;
 * SelectServer reverses the wrapping to recover m_KEY. The byte-array methods handle whole
 * buffers, TestRegistry prepares m_Cipher for ReduceVector and OrderEditor to stream through, and
 * EnableActivity and the stream overloads work in 4096-byte chunks. ReduceMenuItem reads the
 * fields these setup steps fill.
 */
using System;
using System.Security.Cryptography;

namespace IXVAVIK.Applications.PDFXplorer {
    public class VectorDictionary : QueueDictionary {

        public override int ResolveSelection {

            get { return base.ResolveSelection; }

            set {
                // The branches in this class test only for ENCRYPTION_RC4_128 and treat any other
                // value as the AES path, so the setter rejects everything but the two constants
                // before storing anything.
                if (value != QueueDictionary.ENCRYPTION_RC4_128 && value != QueueDictionary.ENCRYPTION_AES_256) {
                    throw new ArgumentOutOfRangeException("pValue", "Valid values for this property are ENCRYPTION_RC4_128 or ENCRYPTION_AES_256.");
                }

                base.ResolveSelection = value;
            }

        }

        /// <summary>
        /// Exposed as SearchToolbox; in RC4_128 mode ReduceMenuItem writes revision 3 when it is
        /// set and 2 when it is not.
        /// </summary>
        private bool m_bUseEncryptionMetado;
        /// <summary>
        /// Shared by DisableFunction and ExitNetwork to wrap the file key; SelectServer builds its
        /// own ViewProvider instead.
        /// </summary>
        private ViewProvider m_EncryptionDictionary;
        /// <summary>
        /// The 32-byte file key used directly in AES_256 mode. It is set by ExtractActivator,
        /// SaveBuilder or SelectServer.
        /// </summary>
        private byte[] m_KEY;
        /// <summary>
        /// Passed to PrintServer with the object and generation numbers to derive each RC4_128
        /// object key.
        /// </summary>
        private byte[] m_P;
        /// <summary>
        /// The file key encrypted under the RegisterToolbar password hash; null until
        /// DisableFunction runs, and then ReduceMenuItem leaves its entry out.
        /// </summary>
        private byte[] m_UE;
        /// <summary>
        /// The file key encrypted under the OpenConnection password hash; null until ExitNetwork
        /// runs.
        /// </summary>
        private byte[] m_OE;
        /// <summary>
        /// The 16-byte permissions block that EditIcon encrypts.
        /// </summary>
        private byte[] m_Perms;
        /// <summary>
        /// Assigned only by TestRegistry; ReduceVector and OrderEditor use it without a null check,
        /// so TestRegistry must come first or they throw NullReferenceException.
        /// </summary>
        private MethodProvider m_Cipher;
        public VectorDictionary() : base() {
            m_P = new byte[4] { 255, 15, 0, 0 };
            // Sets the default through the base setter, so the range check above does not run
            // here.
            base.ResolveSelection = QueueDictionary.ENCRYPTION_RC4_128;
            m_EncryptionDictionary = new ViewProvider();
        }

        public bool SearchToolbox {
            get { return m_bUseEncryptionMetado; }
            set { m_bUseEncryptionMetado = value; }
        }

        internal void SaveBuilder(byte[] aryFileKey) {
            // Installs an existing file key as it is, plus a fresh PackageTree, without producing
            // m_UE, m_OE or m_Perms.
            m_KEY = aryFileKey;
            uriInstance = new PackageTree();
        }

        internal override void ExtractActivator(byte[] aryFileKey) {
            if (base.ResolveSelection == QueueDictionary.ENCRYPTION_RC4_128) {
                base.ExtractActivator(aryFileKey);
            }
            else {
                // uriInstance must be set here, as in SaveBuilder, because every encrypt and
                // decrypt method calls uriInstance.SelectServer.
                uriInstance = new PackageTree();
                m_KEY = new byte[32];

                using (RandomNumberGenerator oRand = RandomNumberGenerator.Create()) {
                    oRand.GetBytes(m_KEY);
                }

                // The order matters: ExitNetwork hashes childValues, which DisableFunction writes,
                // and EditIcon needs the same m_KEY that both wrap.
                DisableFunction(m_KEY);
                ExitNetwork(m_KEY);
                EditIcon(m_KEY);
            }
        }

        /// <summary>
        /// Derives two hashes from the RegisterToolbar password and a fresh 16-byte salt: one
        /// stored with the salt in childValues, and one used as the key that encrypts the file key
        /// into m_UE.
        /// </summary>
        private void DisableFunction(byte[] aryFileKey) {
            string strKeySalt = RegisterToolbar;

            // A null password is treated as an empty string, so the hash input is then only the 8
            // salt bytes.
            if (strKeySalt == null) {
                strKeySalt = "";
            }

            string strKey = TreeNodeEditor.ConnectPage(strKeySalt);
            byte[] aryKey = System.Text.Encoding.UTF8.GetBytes(strKey);
            // The UTF-8 bytes are capped at 127: a 200-byte password keeps its first 127 bytes,
            // and a 3-byte one stays whole.
            int nPasswordLength = aryKey.Length > 127 ? 127 : aryKey.Length;

            if (nPasswordLength < aryKey.Length) {
                byte[] aryTmp = new byte[nPasswordLength];
                System.Buffer.BlockCopy(aryKey, 0, aryTmp, 0, nPasswordLength);
                aryKey = aryTmp;
            }

            // Salt bytes 0-7 feed the validation hash and bytes 8-15 the key hash, and all 16 are
            // stored after the hash in childValues.
            byte[] arySalt = new byte[16];

            using (RandomNumberGenerator oRand = RandomNumberGenerator.Create()) {
                oRand.GetBytes(arySalt);
            }

            // For a 3-byte password aryK1 is 11 bytes: the password followed by salt bytes 0-7.
            byte[] aryK1 = new byte[nPasswordLength + 8];

            System.Array.Copy(aryKey, 0, aryK1, 0, nPasswordLength);
            System.Array.Copy(arySalt, 0, aryK1, nPasswordLength, 8);

            PathOptions objHashAlgorithm = new PathOptions();

            byte[] aryValidationHash = objHashAlgorithm.EnableVector(aryK1);

            // The extra EnableTemplate pass runs for AES-256, which is always written as revision 6,
            // while SelectServer applies it only when RebuildCondition is 6. The two must agree for
            // a written file to open again.
            if (base.ResolveSelection == QueueDictionary.ENCRYPTION_AES_256)
            {
                aryValidationHash = EnableTemplate(aryKey, aryValidationHash, null);
            }

            // 48 bytes is the hash plus the 16 salt bytes, so these copies fit only when the hash
            // is 32 bytes; a longer hash makes Array.Copy throw.
            childValues = new byte[48];

            System.Array.Copy(aryValidationHash, 0, childValues, 0, aryValidationHash.Length);
            System.Array.Copy(arySalt, 0, childValues, aryValidationHash.Length, arySalt.Length);

            aryK1 = new byte[nPasswordLength + 8];

            System.Array.Copy(aryKey, 0, aryK1, 0, nPasswordLength);
            System.Array.Copy(arySalt, 8, aryK1, nPasswordLength, 8);

            aryValidationHash = objHashAlgorithm.EnableVector(aryK1);
            if (base.ResolveSelection == QueueDictionary.ENCRYPTION_AES_256)
            {
                aryValidationHash = EnableTemplate(aryKey, aryValidationHash, null);
            }

            byte[] aryIV = new byte[16];

            // The key hash becomes the cipher key with a 16-byte IV of zeros, and the 32-byte file
            // key is encrypted as two 16-byte blocks at offsets 0 and 16.
            m_EncryptionDictionary.ShowToolbox(false, aryIV, aryValidationHash);
            m_UE = new byte[32];
            m_EncryptionDictionary.CloseReference(aryFileKey, 0, m_UE, 0);
            m_EncryptionDictionary.CloseReference(aryFileKey, 16, m_UE, 16);
        }

        /// <summary>
        /// Follows the same steps as DisableFunction but with the OpenConnection password, and
        /// appends the 48 bytes of childValues to each hash input, which ties m_OE to the entry
        /// DisableFunction wrote.
        /// </summary>
        private void ExitNetwork(byte[] aryFileKey) {
            string strKeySalt = OpenConnection;

            if (strKeySalt == null) {
                strKeySalt = "";
            }

            string strKey = TreeNodeEditor.ConnectPage(strKeySalt);
            byte[] aryKey = System.Text.Encoding.UTF8.GetBytes(strKey);
            int nPasswordLength = aryKey.Length > 127 ? 127 : aryKey.Length;

            if (nPasswordLength < aryKey.Length) {
                byte[] aryTmp = new byte[nPasswordLength];
                System.Buffer.BlockCopy(aryKey, 0, aryTmp, 0, nPasswordLength);
                aryKey = aryTmp;
            }

            byte[] arySalt = new byte[16];

            using (RandomNumberGenerator oRand = RandomNumberGenerator.Create()) {
                oRand.GetBytes(arySalt);
            }

            // For a 3-byte password this input is 3 + 8 + 48 = 59 bytes.
            byte[] aryK1 = new byte[nPasswordLength + 8 + childValues.Length];

            System.Array.Copy(aryKey, 0, aryK1, 0, nPasswordLength);
            System.Array.Copy(arySalt, 0, aryK1, nPasswordLength, 8);
            System.Array.Copy(childValues, 0, aryK1, nPasswordLength + 8, childValues.Length);

            PathOptions objHashAlgorithm = new PathOptions();

            byte[] aryValidationHash = objHashAlgorithm.EnableVector(aryK1);
            if (base.ResolveSelection == QueueDictionary.ENCRYPTION_AES_256)
            {
                aryValidationHash = EnableTemplate(aryKey, aryValidationHash, childValues);
            }

            // Laid out like childValues: the hash, then all 16 salt bytes.
            uriDisposed = new byte[48];

            System.Array.Copy(aryValidationHash, 0, uriDisposed, 0, aryValidationHash.Length);
            System.Array.Copy(arySalt, 0, uriDisposed, aryValidationHash.Length, arySalt.Length);

            aryK1 = new byte[nPasswordLength + 8 + childValues.Length];

            System.Array.Copy(aryKey, 0, aryK1, 0, nPasswordLength);
            System.Array.Copy(arySalt, 8, aryK1, nPasswordLength, 8);
            System.Array.Copy(childValues, 0, aryK1, nPasswordLength + 8, childValues.Length);

            aryValidationHash = objHashAlgorithm.EnableVector(aryK1);
            if (base.ResolveSelection == QueueDictionary.ENCRYPTION_AES_256)
            {
                aryValidationHash = EnableTemplate(aryKey, aryValidationHash, childValues);
            }

            byte[] aryIV = new byte[16];

            m_EncryptionDictionary.ShowToolbox(false, aryIV, aryValidationHash);
            m_OE = new byte[32];
            m_EncryptionDictionary.CloseReference(aryFileKey, 0, m_OE, 0);
            m_EncryptionDictionary.CloseReference(aryFileKey, 16, m_OE, 16);
        }

        /// <summary>
        /// Builds a 16-byte block of permission bits, a SortFile flag, three fixed letters and four
        /// random bytes, then encrypts it with the file key into m_Perms.
        /// </summary>
        private void EditIcon(byte[] aryFileKey) {
            byte[] aryVal = new byte[16];
            long lPermissions = ToggleReference;

            // ToggleReference fills bytes 0-7 lowest byte first; 0x0F04 gives 0x04, 0x0F and then
            // six zero bytes.
            for (int i = 0; i < 8; i++) {
                aryVal[i] = (byte)((lPermissions >> (8 * i)) & 255);
            }

            // Byte 8 is 'T' or 'F' from SortFile and bytes 9-11 are the letters a, d and b; the
            // remaining four bytes are random.
            aryVal[8] = (byte)(SortFile ? 'T' : 'F');
            aryVal[9] = (byte)'a';
            aryVal[10] = (byte)'d';
            aryVal[11] = (byte)'b';

            byte[] aryRandom = new byte[aryVal.Length - 12];

            using (RandomNumberGenerator oRand = RandomNumberGenerator.Create()) {
                oRand.GetBytes(aryRandom);
            }

            System.Array.Copy(aryRandom, 0, aryVal, 12, aryRandom.Length);

            m_Perms = new byte[16];
            TreeNodeCollection oPermsCipher = new TreeNodeCollection();
            // FreeOutline gets true here, while SelectServer calls it with false on a fresh
            // TreeNodeCollection when it reads the block back.
            oPermsCipher.FreeOutline(true, aryFileKey);
            oPermsCipher.ExtractActivator(aryVal, 0, m_Perms, 0);
        }


        /// <summary>
        /// Encrypts one object's data in a single call with a freshly built 16-byte start value and
        /// the mode's key.
        /// </summary>
        internal override byte[] CloseXmlFile(byte[] data, int objectNumber, int generation) {
            long nUsed = System.GC.GetTotalMemory(false);
            long nTick = System.DateTime.Now.Ticks + System.Environment.TickCount;

            byte[] aryRet = new byte[16];

            // GC memory fills bytes 0-7 and the tick sum fills bytes 8-15, each high byte first;
            // uriInstance.SelectServer then turns the 16 bytes into the value handed to
            // MethodProvider.
            aryRet[0] = (byte)((nUsed >> 56) & 255);
            aryRet[1] = (byte)((nUsed >> 48) & 255);
            aryRet[2] = (byte)((nUsed >> 40) & 255);
            aryRet[3] = (byte)((nUsed >> 32) & 255);
            aryRet[4] = (byte)((nUsed >> 24) & 255);
            aryRet[5] = (byte)((nUsed >> 16) & 255);
            aryRet[6] = (byte)((nUsed >> 8) & 255);
            aryRet[7] = (byte)(nUsed & 255);

            aryRet[8] = (byte)((nTick >> 56) & 255);
            aryRet[9] = (byte)((nTick >> 48) & 255);
            aryRet[10] = (byte)((nTick >> 40) & 255);
            aryRet[11] = (byte)((nTick >> 32) & 255);
            aryRet[12] = (byte)((nTick >> 24) & 255);
            aryRet[13] = (byte)((nTick >> 16) & 255);
            aryRet[14] = (byte)((nTick >> 8) & 255);
            aryRet[15] = (byte)(nTick & 255);

            aryRet = uriInstance.SelectServer(aryRet);

            // RC4_128 derives a separate key from the object number, generation and m_P, while
            // AES_256 uses the one file key for every object.
            byte[] aryKey = base.ResolveSelection == QueueDictionary.ENCRYPTION_RC4_128 ? PrintServer(objectNumber, generation, m_P) : m_KEY;
            MethodProvider rc4 = new MethodProvider(true, aryKey, aryRet);

            byte[] aryEncryptedText = rc4.DisconnectFile(data);

            return aryEncryptedText;

        }

        /// <summary>
        /// Treats the first 16 bytes as the cipher's start value and decrypts the rest, so 48 bytes
        /// split into 16 and 32.
        /// </summary>
        internal override byte[] FreeSolution(byte[] data, int objectNumber, int generation) {
            byte[] aryRet = null;

            // Data of 16 bytes or fewer returns null, and so does a DisconnectFile call that
            // throws, because the catch leaves aryRet null.
            if (data.Length > (16)) {
                byte[] aryKeys = new byte[16];

                System.Array.Copy(data, 0, aryKeys, 0, aryKeys.Length);

                byte[] aryToDecrypt = new byte[data.Length - aryKeys.Length];

                System.Array.Copy(data, aryKeys.Length, aryToDecrypt, 0, aryToDecrypt.Length);

                byte[] aryKey = base.ResolveSelection == QueueDictionary.ENCRYPTION_RC4_128 ? PrintServer(objectNumber, generation, m_P) : m_KEY;
                        MethodProvider rc4 = new MethodProvider(true, aryKey , aryKeys);

                try {
                    aryRet = rc4.DisconnectFile(aryToDecrypt);
                } catch {

                }
            }

            return aryRet;
        }

        /// <summary>
        /// Builds the start value and key as CloseXmlFile does, but keeps the cipher in m_Cipher so
        /// ReduceVector can take data chunk by chunk and OrderEditor can finish it.
        /// </summary>
        internal override void TestRegistry(int objectNumber, int generation) {
            long nUsed = System.GC.GetTotalMemory(false);
            long nTick = System.DateTime.Now.Ticks + System.Environment.TickCount;

            byte[] aryKeys = new byte[16];

            aryKeys[0] = (byte)((nUsed >> 56) & 255);
            aryKeys[1] = (byte)((nUsed >> 48) & 255);
            aryKeys[2] = (byte)((nUsed >> 40) & 255);
            aryKeys[3] = (byte)((nUsed >> 32) & 255);
            aryKeys[4] = (byte)((nUsed >> 24) & 255);
            aryKeys[5] = (byte)((nUsed >> 16) & 255);
            aryKeys[6] = (byte)((nUsed >> 8) & 255);
            aryKeys[7] = (byte)(nUsed & 255);

            aryKeys[8] = (byte)((nTick >> 56) & 255);
            aryKeys[9] = (byte)((nTick >> 48) & 255);
            aryKeys[10] = (byte)((nTick >> 40) & 255);
            aryKeys[11] = (byte)((nTick >> 32) & 255);
            aryKeys[12] = (byte)((nTick >> 24) & 255);
            aryKeys[13] = (byte)((nTick >> 16) & 255);
            aryKeys[14] = (byte)((nTick >> 8) & 255);
            aryKeys[15] = (byte)(nTick & 255);

            aryKeys = uriInstance.SelectServer(aryKeys);
            byte[] aryKey = base.ResolveSelection == QueueDictionary.ENCRYPTION_RC4_128 ? PrintServer(objectNumber, generation, m_P) : m_KEY;

            this.m_Cipher = new MethodProvider(true, aryKey, aryKeys);
        }

        internal override void ReduceVector(byte[] buffer, int offset, int count, System.IO.Stream output) {
            byte[] aryBuffer = this.m_Cipher.ListImage(buffer, offset, count);

            // Nothing is written for this chunk when ListImage returns null.
            if (aryBuffer != null) {
                output.Write(aryBuffer, 0, aryBuffer.Length);
            }

        }

        /// <summary>
        /// Call once after the last ReduceVector; it writes whatever AllocateDockingPane returns.
        /// </summary>
        internal override void OrderEditor(System.IO.Stream output) {
            byte[] aryBuffer = this.m_Cipher.AllocateDockingPane();

            if (aryBuffer != null) {
                output.Write(aryBuffer, 0, aryBuffer.Length);
            }
        }

        /// <summary>
        /// Encrypts input into output with a local cipher set up as in TestRegistry, so it does not
        /// touch m_Cipher, and writes AllocateDockingPane's output last.
        /// </summary>
        internal override void EnableActivity(System.IO.Stream input, System.IO.Stream output, int objectNumber, int generation) {
            long nUsed = System.GC.GetTotalMemory(false);
            long nTick = System.DateTime.Now.Ticks + System.Environment.TickCount;

            byte[] aryKeys = new byte[16];

            aryKeys[0] = (byte)((nUsed >> 56) & 255);
            aryKeys[1] = (byte)((nUsed >> 48) & 255);
            aryKeys[2] = (byte)((nUsed >> 40) & 255);
            aryKeys[3] = (byte)((nUsed >> 32) & 255);
            aryKeys[4] = (byte)((nUsed >> 24) & 255);
            aryKeys[5] = (byte)((nUsed >> 16) & 255);
            aryKeys[6] = (byte)((nUsed >> 8) & 255);
            aryKeys[7] = (byte)(nUsed & 255);

            aryKeys[8] = (byte)((nTick >> 56) & 255);
            aryKeys[9] = (byte)((nTick >> 48) & 255);
            aryKeys[10] = (byte)((nTick >> 40) & 255);
            aryKeys[11] = (byte)((nTick >> 32) & 255);
            aryKeys[12] = (byte)((nTick >> 24) & 255);
            aryKeys[13] = (byte)((nTick >> 16) & 255);
            aryKeys[14] = (byte)((nTick >> 8) & 255);
            aryKeys[15] = (byte)(nTick & 255);

            aryKeys = uriInstance.SelectServer(aryKeys);
            byte[] aryCipherKey = base.ResolveSelection == QueueDictionary.ENCRYPTION_RC4_128 ? PrintServer(objectNumber, generation, m_P) : m_KEY;
            MethodProvider aes = new MethodProvider(true, aryCipherKey, aryKeys);


            byte[] aryBuffer = new byte[4096];

            while (true) {

                int nCountRead = input.Read(aryBuffer, 0, aryBuffer.Length);

                if (nCountRead > (0)) {
                    byte[] aryRet = aes.ListImage(aryBuffer, 0, nCountRead);
                    if (aryRet != null) {
                        output.Write(aryRet, 0, aryRet.Length);
                    }
                }

                // The loop ends when Read returns 0, so shorter reads before the end of the stream
                // are handled. Input of exactly 4096 bytes takes one more read that returns 0.
                if (nCountRead <= 0) {
                    break;
                }
            }

            byte[] aryBufferFinal = aes.AllocateDockingPane();

            if (aryBufferFinal != null) {
                output.Write(aryBufferFinal, 0, aryBufferFinal.Length);
            }
        }

        /// <summary>
        /// Returns a new OptionsSet holding what EnableActivity wrote for this object.
        /// </summary>
        internal override System.IO.Stream CloseXmlFile(System.IO.Stream input, int objectNumber, int generation) {
            OptionsSet oStreamOutput = new OptionsSet();

            this.EnableActivity(input, oStreamOutput, objectNumber, generation);

            return oStreamOutput;
        }

        /// <summary>
        /// Reads from position 0, so input must support Length and Position; for input of 16 bytes
        /// or fewer the returned OptionsSet has nothing written to it.
        /// </summary>
        internal override System.IO.Stream FreeSolution(System.IO.Stream input, int objectNumber, int generation) {
            OptionsSet oRetStream = new OptionsSet();

            if (input.Length > (16)) {
                input.Position = (0);
                byte[] aryKeys = new byte[16];
                // The first 16 bytes are the start value, as in the byte-array FreeSolution.
                int nCountRead = input.Read(aryKeys, 0, aryKeys.Length);
                byte[] aryCipherKey = base.ResolveSelection == QueueDictionary.ENCRYPTION_RC4_128 ? PrintServer(objectNumber, generation, m_P) : m_KEY;
                        MethodProvider aes = new MethodProvider(true, aryCipherKey , aryKeys);
                byte[] aryBuffer = new byte[4096];

                while (true) {

                    nCountRead = input.Read(aryBuffer, 0, aryBuffer.Length);

                    if (nCountRead > (0)) {
                        byte[] aryRet = aes.ListImage(aryBuffer, 0, nCountRead);
                        if (aryRet != null) {
                            oRetStream.Write(aryRet, 0, aryRet.Length);
                        }
                    }

                    if (nCountRead <= 0) {
                        break;
                    }
                }

                byte[] aryBufferFinal = aes.AllocateDockingPane();

                if (aryBufferFinal != null) {
                    oRetStream.Write(aryBufferFinal, 0, aryBufferFinal.Length);
                }
            }

            return oRetStream;
        }

        /// <summary>
        /// Recovers m_KEY from stored entries: bUAsKey picks the RegisterToolbar password and
        /// aryUE, otherwise the OpenConnection password and aryOE. aryU, and aryO on the second
        /// path, need at least 48 bytes because 8 bytes are read at offset 40; shorter arrays make
        /// Array.Copy throw.
        /// </summary>
        internal void SelectServer(bool bUAsKey, byte[] aryU, byte[] aryUE, byte[] aryO, byte[] aryOE, byte[] aryPerms) {
            byte[] aryKeySalt = new byte[8];
            byte[] aryPermsDecrypted = new byte[16];
            byte[] aryK1 = null;
            byte[] aryK = null;
            string strKeySalt = bUAsKey ? RegisterToolbar : OpenConnection;

            if (strKeySalt == null) {
                strKeySalt = "";
            }

            string strKey = TreeNodeEditor.ConnectPage(strKeySalt);
            byte[] aryKey = System.Text.Encoding.UTF8.GetBytes(strKey);
            int nPasswordLength = aryKey.Length > 127 ? 127 : aryKey.Length;

            // Only the first 48 bytes of aryU count, the same length childValues has when it is
            // written.
            if (aryU.Length > 48) {
                byte[] aryTmp = new byte[48];
                System.Buffer.BlockCopy(aryU, 0, aryTmp, 0, 48);
                aryU = aryTmp;
            }

            if (nPasswordLength < aryKey.Length) {
                byte[] aryTmp = new byte[nPasswordLength];
                System.Buffer.BlockCopy(aryKey, 0, aryTmp, 0, nPasswordLength);
                aryKey = aryTmp;
            }

            if (bUAsKey) {
                aryK = aryUE;
                // Bytes 40-47 follow the 32-byte hash and 8 validation salt bytes, so they are the
                // key salt DisableFunction hashed to wrap the file key.
                Array.Copy(aryU, 40, aryKeySalt, 0, 8);

                aryK1 = new byte[nPasswordLength + 8];

                Array.Copy(aryKey, 0, aryK1, 0, nPasswordLength);
                Array.Copy(aryKeySalt, 0, aryK1, nPasswordLength, 8);
            } else {
                aryK = aryOE;
                Array.Copy(aryO, 40, aryKeySalt, 0, 8);

                aryK1 = new byte[nPasswordLength + 8 + 48];

                Array.Copy(aryKey, 0, aryK1, 0, nPasswordLength);
                Array.Copy(aryKeySalt, 0, aryK1, nPasswordLength, 8);
                // The second path also hashes the 48 bytes of aryU, as ExitNetwork hashes
                // childValues.
                Array.Copy(aryU, 0, aryK1, nPasswordLength + 8, 48);
            }

            PathOptions objHashAlgorithm = new PathOptions();

            byte[] aryValidationHash = objHashAlgorithm.EnableVector(aryK1);

            // With any other RebuildCondition the single EnableVector hash is used as it is.
            if (RebuildCondition == 6) {
                if (bUAsKey) {
                    aryValidationHash = EnableTemplate(aryKey, aryValidationHash, null);
                } else {
                    aryValidationHash = EnableTemplate(aryKey, aryValidationHash, aryU);
                }
            }

            byte[] aryIV = new byte[16];
            ViewProvider oKeyDecryptor = new ViewProvider();
            oKeyDecryptor.ShowToolbox(false, aryIV, aryValidationHash);

            m_KEY = new byte[32];
            // Each 16-byte half of aryK is decrypted on its own, matching the two CloseReference
            // calls that produced m_UE and m_OE.
            oKeyDecryptor.CloseReference(aryK, 0, m_KEY, 0);
            oKeyDecryptor.CloseReference(aryK, 16, m_KEY, 16);

            TreeNodeCollection oPermsCipher = new TreeNodeCollection();
            oPermsCipher.FreeOutline(false, m_KEY);
            oPermsCipher.ExtractActivator(aryPerms, 0, aryPermsDecrypted, 0);
        }

        /// <summary>
        /// Extends the base dictionary with version and revision numbers, the wrapped keys and
        /// permissions block when present, a nested PaneScope carrying strCFM and ResolveSelection,
        /// and a FormOptions(false) entry when SortFile is false. RC4_128 gives version 2 with
        /// revision 3 or 2, and AES_256 gives version 5 and revision 6.
        /// </summary>
        internal override XmlFile ReduceMenuItem() {
            int nVersion = 0;
            int nRevision = 0;
            string strCFM;

            if (base.ResolveSelection == QueueDictionary.ENCRYPTION_RC4_128) {
                nVersion = (2);
                nRevision = m_bUseEncryptionMetado ? (3) : (2);
                strCFM = (ToolboxStream.ListImage(523030));
            } else {
                nVersion = (5);
                nRevision = (6);
                strCFM = (ToolboxStream.ListImage(523017));
            }

            XmlFile oRet = base.ReduceMenuItem();

            // These three fields are filled only by the AES branch of ExtractActivator, so after
            // RC4_128 or SaveBuilder setup the entries are left out unless earlier values remain.
            if (m_OE != null) {
                oRet[ToolboxStream.ListImage(531284)] = new SelectionResolver(m_OE);
            }

            if (m_UE != null) {
                oRet[ToolboxStream.ListImage(531291)] = new SelectionResolver(m_UE);
            }

            if (m_Perms != null) {
                oRet[ToolboxStream.ListImage(527143)] = new SelectionResolver(m_Perms);
            }

            oRet[ToolboxStream.ListImage(48860)] = new ContextHelper(nVersion);
            oRet[ToolboxStream.ListImage(39085)] = new ContextHelper(nRevision);
            oRet[ToolboxStream.ListImage(528536)] = new StubToken(ToolboxStream.ListImage(528523));
            oRet[ToolboxStream.ListImage(528547)] = new StubToken(ToolboxStream.ListImage(528523));

            PaneScope oStdCF = new PaneScope();
            oStdCF[(ToolboxStream.ListImage(523776))] = new StubToken(strCFM);
            oStdCF[(ToolboxStream.ListImage(523249))] = new StubToken(ToolboxStream.ListImage(524731));
            oStdCF[(ToolboxStream.ListImage(520713))] = new ContextHelper(base.ResolveSelection);

            // oStdCF sits one level down, inside oCF, under the same key used for the two
            // StubToken values above.
            PaneScope oCF = new PaneScope();
            oCF[(ToolboxStream.ListImage(528523))] = oStdCF;

            oRet[(ToolboxStream.ListImage(523769))] = oCF;

            if (SortFile == false)
            {
                oRet[(ToolboxStream.ListImage(524980))] = new FormOptions(false);
            }

            return oRet;
        }
    }
}
