/*
 * Builds three static tables of ConnectionProvider objects, each holding TextFileManager entries
 * with small int arrays, the first time SymbolFactory is used. The static constructor sizes each
 * table from the value LineTableEditorAttribute.AllocateDockingPane returns for a key. It then
 * calls AddProvider once per record with that record's start key. AddProvider walks keys in steps
 * of 4 and stores each record at the slot index that the lookup returns. Each start key equals the
 * previous start plus the previous record's span, so the calls cover one unbroken run of keys.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class SymbolFactory
    {
        internal static ConnectionProvider[] activeUri;
        internal static ConnectionProvider[] firstNames;
        internal static ConnectionProvider[] sessionToken;

        /// <summary>
        /// Holds an int array and one extra int, both set in the constructor and only read back
        /// through the two properties.
        /// </summary>
        internal class TextFileManager
        {
            private int[] activeUri;
            private int firstNames;

            internal TextFileManager(int[] activeUri, int firstNames)
            {
                this.activeUri = activeUri;
                this.firstNames = firstNames;
            }

            internal int[] AllocateDockingPane => activeUri;

            internal int DisconnectFile => firstNames;
        }

        /// <summary>
        /// Pairs an int id with its array of TextFileManager entries.
        /// </summary>
        internal class ConnectionProvider
        {
            private int activeUri;
            private TextFileManager[] firstNames;

            internal ConnectionProvider(int activeUri, TextFileManager[] firstNames)
            {
                this.activeUri = activeUri;
                this.firstNames = firstNames;
            }

            internal int AllocateDockingPane => activeUri;

            internal TextFileManager[] DisconnectFile => firstNames;
        }

        /// <summary>
        /// Each table's length comes from the key just before its first record, so every slot read
        /// for a record must be below that length.
        /// </summary>
        static SymbolFactory()
        {
            ConnectionProvider[] providers = new ConnectionProvider[LineTableEditorAttribute.AllocateDockingPane(1545374)];
            // A record with 5 entries of 1 value spans a 12-key header plus 5 × 20 = 112 keys, so
            // the next record starts at 1545378 + 112 = 1545490.
            AddProvider(providers, 1545378, 5, 1);
            AddProvider(providers, 1545490, 3, 1);
            AddProvider(providers, 1545562, 5, 1);
            AddProvider(providers, 1545674, 3, 1);
            AddProvider(providers, 1545746, 1, 1);
            AddProvider(providers, 1545778, 1, 1);
            AddProvider(providers, 1545810, 1, 1);
            AddProvider(providers, 1545842, 1, 1);
            AddProvider(providers, 1545874, 1, 1);
            AddProvider(providers, 1545906, 1, 1);
            AddProvider(providers, 1545938, 1, 1);
            AddProvider(providers, 1545970, 14, 1);
            AddProvider(providers, 1546262, 5, 1);
            AddProvider(providers, 1546374, 4, 1);
            AddProvider(providers, 1546466, 4, 1);
            AddProvider(providers, 1546558, 1, 1);
            AddProvider(providers, 1546590, 4, 1);
            AddProvider(providers, 1546682, 2, 1);
            activeUri = providers;

            ConnectionProvider[] nameProviders = new ConnectionProvider[LineTableEditorAttribute.AllocateDockingPane(1546734)];
            AddProvider(nameProviders, 1546738, 5, 1);
            firstNames = nameProviders;

            ConnectionProvider[] tokenProviders = new ConnectionProvider[LineTableEditorAttribute.AllocateDockingPane(1546850)];
            // With two values per entry each entry spans 28 keys, so this record covers 12 + 3 ×
            // 28 = 96 keys.
            AddProvider(tokenProviders, 1546854, 3, 2);
            sessionToken = tokenProviders;
        }

        /// <summary>
        /// Reads the slot, id and entry-array length at key, key+4 and key+8, then the entries from
        /// key+12. entryCount and valuesPerEntry are passed in rather than read, so they must match
        /// the record or the following keys are misread.
        /// </summary>
        private static void AddProvider(ConnectionProvider[] providers, int key, int entryCount, int valuesPerEntry)
        {
            int slot = LineTableEditorAttribute.AllocateDockingPane(key);
            int id = LineTableEditorAttribute.AllocateDockingPane(key + 4);
            TextFileManager[] entries = new TextFileManager[LineTableEditorAttribute.AllocateDockingPane(key + 8)];
            int entryKey = key + 12;
            for (int i = 0; i < entryCount; i++)
            {
                int entrySlot = LineTableEditorAttribute.AllocateDockingPane(entryKey);
                int[] values = new int[LineTableEditorAttribute.AllocateDockingPane(entryKey + 4)];
                int valueKey = entryKey + 8;
                // Each value is an index/value pair 8 keys wide; positions that no pair names stay
                // 0.
                for (int j = 0; j < valuesPerEntry; j++)
                {
                    values[LineTableEditorAttribute.AllocateDockingPane(valueKey)] = LineTableEditorAttribute.AllocateDockingPane(valueKey + 4);
                    valueKey += 8;
                }
                // The key after the last pair holds the entry's extra int, and the next entry
                // begins 4 keys past it.
                entries[entrySlot] = new TextFileManager(values, LineTableEditorAttribute.AllocateDockingPane(valueKey));
                entryKey = valueKey + 4;
            }
            providers[slot] = new ConnectionProvider(id, entries);
        }

        public SymbolFactory()
        {
        }
    }
}
