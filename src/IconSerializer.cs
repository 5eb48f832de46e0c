/*
 * Maps integer codes to short values through a packed lookup table, alongside a long list of named
 * integer constants. The static constructor builds handlerCache once from looked-up values.
 * EditComponent then splits each code into a group by shifting it right, tests the code against a
 * few blocks within that group, and reads handlerCache at the code's position in the matching
 * block. Codes that match no block, including every code in an unhandled group, get a single
 * fallback value. Nothing in this class reads the constants.
 */
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class IconSerializer
    {
        /// <summary>
        /// Names for 0 through 18 run consecutively, except that activeFilter and nodeToken share
        /// 13. Later names reuse many of these values, so a value does not identify a single name.
        /// </summary>
        internal const int activeUri = 0;

        internal const int firstNames = 1;

        internal const int sessionToken = 2;

        internal const int outputAvailable = 3;

        internal const int categoryAvailable = 4;

        internal const int lastSyncObject = 5;

        internal const int userDataSet = 6;

        internal const int parentColor = 7;

        internal const int urlAvailable = 8;

        internal const int childContainer = 9;

        internal const int namesAvailable = 10;

        internal const int fontCollection = 11;

        internal const int generatorMap = 12;

        internal const int activeFilter = 13;

        internal const int nodeToken = 13;

        internal const int valuesEnabled = 14;

        internal const int containerCollection = 15;

        internal const int queryDisposed = 16;

        internal const int uriInstance = 17;

        internal const int uriDisposed = 18;

        /// <summary>
        /// From here the values skip around: 19, 28 to 31, 33 and 34 have no name, while several
        /// later names repeat values already used above.
        /// </summary>
        internal const int activeColor = 20;

        internal const int childLog = 21;

        internal const int previousOptions = 22;

        internal const int lineSet = 23;

        internal const int propStoreHandle = 25;

        internal const int captionCount = 26;

        internal const int urlHandle = 27;

        internal const int lastUrl = 2;

        internal const int previousGenerator = 32;

        internal const int idEnabled = 3;

        internal const int colorCount = 10;

        internal const int lockInstance = 35;

        internal const int uriSet = 37;

        internal const int rootReason = 38;

        internal const int generatorEnabled = 39;

        internal const int uriToken = 40;

        internal const int firstCancel = 41;

        internal const int sessionInstance = 6;

        internal const int idDisposed = 5;

        internal const int activeKeywords = 12;

        internal const int nodeLength = 9;

        internal const int lastGenerator = 4;

        internal const int categorySet = 7;

        internal const int nextNames = 8;

        internal const int firstFont = 14;

        internal const int timerCount = 11;

        internal const int managerCount = 3;

        internal const int nameAvailable = 2;

        internal const int parentReason = 13;

        internal const int parentSession = 0;

        internal const int captionToken = 24;

        /// <summary>
        /// Values from here on are much larger: 64, then a series from 1216 to 1720, with
        /// messageDisposed (1536) and uriID (1568) falling among them further down.
        /// </summary>
        internal const int childData = 64;

        internal const int filterCache = 1216;

        internal const int optionsCount = 1376;

        internal const int nameSet = 1488;

        internal const int urlList = 1592;

        internal const int pathAvailable = 1600;

        internal const int captionAvailable = 1632;

        internal const int lastCaption = 1664;

        internal const int lastContainer = 1696;

        internal const int urlCount = 1712;

        internal const int firstOutput = 1720;

        internal const int cancelToken = 26;

        internal const int messageID = 11;

        internal const int messageEnabled = 27;

        internal const int sessionMap = 23;

        internal const int lastKeywords = 25;

        internal const int childValues = 20;

        internal const int lastValues = 22;

        internal const int namesID = 14;

        internal const int rootPath = 15;

        internal const int messageCollection = 36;

        internal const int firstMessage = 21;

        internal const int categoryInstance = 17;

        internal const int messageDisposed = 1536;

        internal const int addressHandle = 9;

        internal const int uriID = 1568;

        /// <summary>
        /// Runs once before EditComponent first executes, so handlerCache is in place for every
        /// lookup. The array length comes from a lookup, and the array is passed to
        /// LineTableEditorAttribute.AllocateSymbol with its own key before it is stored.
        /// </summary>
        static IconSerializer()
        {
            short[] array = new short[LineTableEditorAttribute.AllocateDockingPane(1538651)];
            LineTableEditorAttribute.AllocateSymbol(array, 1538655);
            IconSerializer.handlerCache = array;
        }

        /// <summary>
        /// Returns a short for code. A single exact code in group 0 or group 2 yields its own
        /// value. A code accepted by one of its group's block tests yields the handlerCache entry
        /// at its offset. Anything else yields the fallback at the end.
        /// </summary>
        internal static short EditComponent(int code)
        {
            // The right shift is arithmetic, so every code that shares its upper bits falls in the
            // same group and negative codes keep a negative group.
            int group = code >> LineTableEditorAttribute.AllocateDockingPane(1538375);
            // Groups up to this looked-up limit go through the switch; larger groups are checked
            // against two more group values below.
            if (group <= LineTableEditorAttribute.AllocateDockingPane(1538379))
            {
                switch (group)
                {
                    case 0:
                        // This one code is answered with its own looked-up value before any block
                        // test, so it never reads handlerCache.
                        if (code == LineTableEditorAttribute.AllocateDockingPane(1538395))
                        {
                            return (short)LineTableEditorAttribute.AllocateDockingPane(1538399);
                        }
                        // Each block test passes code and two looked-up values to
                        // ReferenceOptions.DisconnectFile. The tests run in order, and the first
                        // that accepts code decides the index.
                        if (ReferenceOptions.DisconnectFile(code, LineTableEditorAttribute.AllocateDockingPane(1538403), LineTableEditorAttribute.AllocateDockingPane(1538407)))
                        {
                            // This first block only subtracts a base, while later blocks also add
                            // an offset, so each block reads its own stretch of the shared array.
                            // For example, with a base of 100 and an offset of 40, code 103 would
                            // read handlerCache[43].
                            return IconSerializer.handlerCache[code - LineTableEditorAttribute.AllocateDockingPane(1538411)];
                        }
                        if (ReferenceOptions.DisconnectFile(code, LineTableEditorAttribute.AllocateDockingPane(1538415), LineTableEditorAttribute.AllocateDockingPane(1538419)))
                        {
                            return IconSerializer.handlerCache[code - LineTableEditorAttribute.AllocateDockingPane(1538423) + LineTableEditorAttribute.AllocateDockingPane(1538427)];
                        }
                        if (ReferenceOptions.DisconnectFile(code, LineTableEditorAttribute.AllocateDockingPane(1538431), LineTableEditorAttribute.AllocateDockingPane(1538435)))
                        {
                            return IconSerializer.handlerCache[code - LineTableEditorAttribute.AllocateDockingPane(1538439) + LineTableEditorAttribute.AllocateDockingPane(1538443)];
                        }
                        // Leaving any case this way goes to the fallback return at the end; other
                        // groups are not tried.
                        break;
                    case 1:
                        if (ReferenceOptions.DisconnectFile(code, LineTableEditorAttribute.AllocateDockingPane(1538447), LineTableEditorAttribute.AllocateDockingPane(1538451)))
                        {
                            return IconSerializer.handlerCache[code - LineTableEditorAttribute.AllocateDockingPane(1538455) + LineTableEditorAttribute.AllocateDockingPane(1538459)];
                        }
                        if (ReferenceOptions.DisconnectFile(code, LineTableEditorAttribute.AllocateDockingPane(1538463), LineTableEditorAttribute.AllocateDockingPane(1538467)))
                        {
                            return IconSerializer.handlerCache[code - LineTableEditorAttribute.AllocateDockingPane(1538471) + LineTableEditorAttribute.AllocateDockingPane(1538475)];
                        }
                        if (ReferenceOptions.DisconnectFile(code, LineTableEditorAttribute.AllocateDockingPane(1538479), LineTableEditorAttribute.AllocateDockingPane(1538483)))
                        {
                            return IconSerializer.handlerCache[code - LineTableEditorAttribute.AllocateDockingPane(1538487) + LineTableEditorAttribute.AllocateDockingPane(1538491)];
                        }
                        break;
                    case 2:
                        // Like group 0, group 2 answers one code directly before its blocks are
                        // tested.
                        if (code == LineTableEditorAttribute.AllocateDockingPane(1538495))
                        {
                            return (short)LineTableEditorAttribute.AllocateDockingPane(1538499);
                        }
                        if (ReferenceOptions.DisconnectFile(code, LineTableEditorAttribute.AllocateDockingPane(1538503), LineTableEditorAttribute.AllocateDockingPane(1538507)))
                        {
                            return IconSerializer.handlerCache[code - LineTableEditorAttribute.AllocateDockingPane(1538511) + LineTableEditorAttribute.AllocateDockingPane(1538515)];
                        }
                        if (ReferenceOptions.DisconnectFile(code, LineTableEditorAttribute.AllocateDockingPane(1538519), LineTableEditorAttribute.AllocateDockingPane(1538523)))
                        {
                            return IconSerializer.handlerCache[code - LineTableEditorAttribute.AllocateDockingPane(1538527) + LineTableEditorAttribute.AllocateDockingPane(1538531)];
                        }
                        if (ReferenceOptions.DisconnectFile(code, LineTableEditorAttribute.AllocateDockingPane(1538535), LineTableEditorAttribute.AllocateDockingPane(1538539)))
                        {
                            return IconSerializer.handlerCache[code - LineTableEditorAttribute.AllocateDockingPane(1538543) + LineTableEditorAttribute.AllocateDockingPane(1538547)];
                        }
                        break;
                    default:
                        // Any other group at or below the limit is handled only if it equals this
                        // looked-up value; all others break straight to the fallback.
                        if (group == LineTableEditorAttribute.AllocateDockingPane(1538383))
                        {
                            if (ReferenceOptions.DisconnectFile(code, LineTableEditorAttribute.AllocateDockingPane(1538551), LineTableEditorAttribute.AllocateDockingPane(1538555)))
                            {
                                return IconSerializer.handlerCache[code - LineTableEditorAttribute.AllocateDockingPane(1538559) + LineTableEditorAttribute.AllocateDockingPane(1538563)];
                            }
                            if (ReferenceOptions.DisconnectFile(code, LineTableEditorAttribute.AllocateDockingPane(1538567), LineTableEditorAttribute.AllocateDockingPane(1538571)))
                            {
                                return IconSerializer.handlerCache[code - LineTableEditorAttribute.AllocateDockingPane(1538575) + LineTableEditorAttribute.AllocateDockingPane(1538579)];
                            }
                            if (ReferenceOptions.DisconnectFile(code, LineTableEditorAttribute.AllocateDockingPane(1538583), LineTableEditorAttribute.AllocateDockingPane(1538587)))
                            {
                                return IconSerializer.handlerCache[code - LineTableEditorAttribute.AllocateDockingPane(1538591) + LineTableEditorAttribute.AllocateDockingPane(1538595)];
                            }
                        }
                        break;
                }
            }
            else if (group == LineTableEditorAttribute.AllocateDockingPane(1538387))
            {
                // For groups above the limit, this group has a single block and the next one has
                // two.
                if (ReferenceOptions.DisconnectFile(code, LineTableEditorAttribute.AllocateDockingPane(1538599), LineTableEditorAttribute.AllocateDockingPane(1538603)))
                {
                    return IconSerializer.handlerCache[code - LineTableEditorAttribute.AllocateDockingPane(1538607) + LineTableEditorAttribute.AllocateDockingPane(1538611)];
                }
            }
            else if (group == LineTableEditorAttribute.AllocateDockingPane(1538391))
            {
                if (ReferenceOptions.DisconnectFile(code, LineTableEditorAttribute.AllocateDockingPane(1538615), LineTableEditorAttribute.AllocateDockingPane(1538619)))
                {
                    return IconSerializer.handlerCache[code - LineTableEditorAttribute.AllocateDockingPane(1538623) + LineTableEditorAttribute.AllocateDockingPane(1538627)];
                }
                if (ReferenceOptions.DisconnectFile(code, LineTableEditorAttribute.AllocateDockingPane(1538631), LineTableEditorAttribute.AllocateDockingPane(1538635)))
                {
                    return IconSerializer.handlerCache[code - LineTableEditorAttribute.AllocateDockingPane(1538639) + LineTableEditorAttribute.AllocateDockingPane(1538643)];
                }
            }
            // Shared fallback for every code that no block accepted, whatever its group.
            return (short)LineTableEditorAttribute.AllocateDockingPane(1538647);
        }

        /// <summary>
        /// Filled in the static constructor and only read afterwards; every index that
        /// EditComponent computes must fall inside its length.
        /// </summary>
        private static short[] handlerCache;
    }
}
