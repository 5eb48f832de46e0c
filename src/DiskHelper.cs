/*
 * Holds a byte table filled once at type initialization and two lookups that use it.
 * InsertActivator splits a code into a block number by shifting right, tests it against per-block
 * pairs of values through ReferenceOptions.DisconnectFile, and returns a byte from
 * containerCollection at a computed offset, or a default. ShowContext tests whether a
 * SolutionSettings value is one of a fixed set. Every bound, offset and result comes from
 * LineTableEditorAttribute.AllocateDockingPane, so the numbers in those calls are lookup keys, not
 * the values used.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    class DiskHelper
    {
        /// <summary>
        /// The same names as in ClientType carry different values here, so the two sets of
        /// constants are not interchangeable.
        /// </summary>
        private const int activeUri = 4;
        private const int firstNames = 5;
        private const int sessionToken = 3;
        private const int outputAvailable = 3;
        private const int categoryAvailable = 1;
        private const int lastSyncObject = 2;
        private const int userDataSet = 7;
        private const int parentColor = 0;
        private const int urlAvailable = 8;
        private const int childContainer = 0;
        private const int addressHandle = 739;
        private const int namesAvailable = 904;
        private const int fontCollection = 998;
        private const int messageID = 1050;
        private const int generatorMap = 1098;
        private const int activeFilter = 1146;
        private const int nodeToken = 1182;
        private const int valuesEnabled = 1338;
        private const int namesID = 1355;

        /// <summary>
        /// Assigned in the static constructor, which runs before InsertActivator first reads it.
        /// </summary>
        internal static byte[] containerCollection;

        static DiskHelper()
        {
            // Both the length and the contents come from lookups; data is filled through
            // LineTableEditorAttribute.AllocateSymbol and only then stored in containerCollection.
            byte[] data = new byte[LineTableEditorAttribute.AllocateDockingPane(1543937)];
            LineTableEditorAttribute.AllocateSymbol(data, 1543941);
            containerCollection = data;
        }

        /// <summary>
        /// Maps a code to a byte of containerCollection. The block picks which checks apply; blocks
        /// 0, 1, 2 and a few looked-up block numbers have their own. The first pair accepted by
        /// ReferenceOptions.DisconnectFile gives the index code minus a start value plus a base, so
        /// separate ranges of codes share one packed table.
        /// </summary>
        internal static int InsertActivator(int code)
        {
            // >> is an arithmetic shift on int, so a negative code gives a negative block, which
            // matches none of 0, 1 or 2.
            int block = code >> LineTableEditorAttribute.AllocateDockingPane(1543677);
            if (block <= LineTableEditorAttribute.AllocateDockingPane(1543681))
            {
                if (block == 0)
                {
                    // The index is computed in long, so subtracting the start cannot overflow int;
                    // a result outside the array still throws IndexOutOfRangeException. In block 0
                    // no base is added.
                    if (ReferenceOptions.DisconnectFile(code, LineTableEditorAttribute.AllocateDockingPane(1543701), LineTableEditorAttribute.AllocateDockingPane(1543705)))
                        return containerCollection[(long)code - LineTableEditorAttribute.AllocateDockingPane(1543709)];
                }
                else if (block == 1)
                {
                    if (ReferenceOptions.DisconnectFile(code, LineTableEditorAttribute.AllocateDockingPane(1543713), LineTableEditorAttribute.AllocateDockingPane(1543717)))
                        return containerCollection[(long)code - LineTableEditorAttribute.AllocateDockingPane(1543721) + LineTableEditorAttribute.AllocateDockingPane(1543725)];
                }
                else if (block == 2)
                {
                    if (ReferenceOptions.DisconnectFile(code, LineTableEditorAttribute.AllocateDockingPane(1543729), LineTableEditorAttribute.AllocateDockingPane(1543733)))
                        return containerCollection[(long)code - LineTableEditorAttribute.AllocateDockingPane(1543737) + LineTableEditorAttribute.AllocateDockingPane(1543741)];
                }
                else if (block == LineTableEditorAttribute.AllocateDockingPane(1543685))
                {
                    if (ReferenceOptions.DisconnectFile(code, LineTableEditorAttribute.AllocateDockingPane(1543745), LineTableEditorAttribute.AllocateDockingPane(1543749)))
                        return containerCollection[(long)code - LineTableEditorAttribute.AllocateDockingPane(1543753) + LineTableEditorAttribute.AllocateDockingPane(1543757)];
                }
            }
            else if (block == LineTableEditorAttribute.AllocateDockingPane(1543689))
            {
                // This block tests up to four pairs in order and returns on the first accepted
                // one, so where pairs overlap the earlier one wins.
                if (ReferenceOptions.DisconnectFile(code, LineTableEditorAttribute.AllocateDockingPane(1543761), LineTableEditorAttribute.AllocateDockingPane(1543765)))
                    return containerCollection[(long)code - LineTableEditorAttribute.AllocateDockingPane(1543769) + LineTableEditorAttribute.AllocateDockingPane(1543773)];
                if (ReferenceOptions.DisconnectFile(code, LineTableEditorAttribute.AllocateDockingPane(1543777), LineTableEditorAttribute.AllocateDockingPane(1543781)))
                    return containerCollection[(long)code - LineTableEditorAttribute.AllocateDockingPane(1543785) + LineTableEditorAttribute.AllocateDockingPane(1543789)];
                if (ReferenceOptions.DisconnectFile(code, LineTableEditorAttribute.AllocateDockingPane(1543793), LineTableEditorAttribute.AllocateDockingPane(1543797)))
                    return containerCollection[(long)code - LineTableEditorAttribute.AllocateDockingPane(1543801) + LineTableEditorAttribute.AllocateDockingPane(1543805)];
                if (ReferenceOptions.DisconnectFile(code, LineTableEditorAttribute.AllocateDockingPane(1543809), LineTableEditorAttribute.AllocateDockingPane(1543813)))
                    return containerCollection[(long)code - LineTableEditorAttribute.AllocateDockingPane(1543817) + LineTableEditorAttribute.AllocateDockingPane(1543821)];
            }
            else if (block == LineTableEditorAttribute.AllocateDockingPane(1543693))
            {
                if (ReferenceOptions.DisconnectFile(code, LineTableEditorAttribute.AllocateDockingPane(1543825), LineTableEditorAttribute.AllocateDockingPane(1543829)))
                    return containerCollection[(long)code - LineTableEditorAttribute.AllocateDockingPane(1543833) + LineTableEditorAttribute.AllocateDockingPane(1543837)];
            }
            else if (block == LineTableEditorAttribute.AllocateDockingPane(1543697))
            {
                if (ReferenceOptions.DisconnectFile(code, LineTableEditorAttribute.AllocateDockingPane(1543841), LineTableEditorAttribute.AllocateDockingPane(1543845)))
                    return containerCollection[(long)code - LineTableEditorAttribute.AllocateDockingPane(1543849) + LineTableEditorAttribute.AllocateDockingPane(1543853)];
            }
            // Reached when no block matches or no pair of the matching block accepts the code.
            return LineTableEditorAttribute.AllocateDockingPane(1543857);
        }

        /// <summary>
        /// Reports whether the setting's integer value equals one of thirteen looked-up values; the
        /// comparisons are nested under looked-up upper bounds so that any value meets at most
        /// three equality tests.
        /// </summary>
        internal static bool ShowContext(SolutionSettings setting)
        {
            int value = (int)setting;
            bool found;
            if (value <= LineTableEditorAttribute.AllocateDockingPane(1543861))
            {
                if (value <= LineTableEditorAttribute.AllocateDockingPane(1543865))
                {
                    found = value == LineTableEditorAttribute.AllocateDockingPane(1543869) || value == LineTableEditorAttribute.AllocateDockingPane(1543873) || value == LineTableEditorAttribute.AllocateDockingPane(1543877);
                }
                else
                {
                    found = value == LineTableEditorAttribute.AllocateDockingPane(1543881) || value == LineTableEditorAttribute.AllocateDockingPane(1543885) || value == LineTableEditorAttribute.AllocateDockingPane(1543889);
                }
            }
            else if (value <= LineTableEditorAttribute.AllocateDockingPane(1543893))
            {
                found = value == LineTableEditorAttribute.AllocateDockingPane(1543897) || value == LineTableEditorAttribute.AllocateDockingPane(1543901) || value == LineTableEditorAttribute.AllocateDockingPane(1543905);
            }
            else if (value <= LineTableEditorAttribute.AllocateDockingPane(1543909))
            {
                found = value == LineTableEditorAttribute.AllocateDockingPane(1543913) || value == LineTableEditorAttribute.AllocateDockingPane(1543917);
            }
            else
            {
                found = value == LineTableEditorAttribute.AllocateDockingPane(1543921) || value == LineTableEditorAttribute.AllocateDockingPane(1543925);
            }

            // The result is not found itself: each outcome is turned into a bool by comparing its
            // own looked-up value with zero.
            return found ? LineTableEditorAttribute.AllocateDockingPane(1543929) != 0 : LineTableEditorAttribute.AllocateDockingPane(1543933) != 0;
        }
    }
}
