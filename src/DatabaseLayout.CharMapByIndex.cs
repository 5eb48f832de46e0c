/*
 * Picks one of fourteen static char-to-int tables of DatabaseLayout by a number from 0 to 13. The
 * switch is the only link between an index and its table, so reordering or renumbering its cases
 * changes which table every caller gets for that number.
 */
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer {

    internal partial class DatabaseLayout {

        /// <summary>
        /// Returns the field's reference as it is, with no copy, so any change a caller makes to
        /// the returned dictionary is seen by every later caller asking for the same index.
        /// </summary>
        internal static Dictionary<char, int> EnableActivity(int activeUri) {
            Dictionary<char, int> result = null;
            switch (activeUri) {
                case 0: {
                    result = firstNames;
                    break; 
                }
                case 1: {
                    result = sessionToken;
                    break; 
                }
                case 2: {
                    result = outputAvailable;
                    break; 
                }
                case 3: {
                    result = categoryAvailable;
                    break; 
                }
                case 4: {
                    result = lastSyncObject;
                    break; 
                }
                case 5: {
                    result = userDataSet;
                    break; 
                }
                case 6: {
                    result = parentColor;
                    break; 
                }
                case 7: {
                    result = urlAvailable;
                    break; 
                }
                case 8: {
                    result = childContainer;
                    break; 
                }
                case 9: {
                    result = addressHandle;
                    break; 
                }
                case 10: {
                    result = namesAvailable;
                    break; 
                }
                case 11: {
                    result = fontCollection;
                    break; 
                }
                case 12: {
                    result = messageID;
                    break; 
                }
                case 13: {
                    result = generatorMap;
                    break; 
                }
            }
            // An index outside 0 to 13, negative ones included, matches no case and leaves result
            // null, so callers must check for null before looking up characters.
            return result;
        }
    }
}
