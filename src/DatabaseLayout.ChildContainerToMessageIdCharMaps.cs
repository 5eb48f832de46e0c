/*
 * Builds five char-to-int lookup tables held in static fields. Each call replaces its table with a
 * fresh dictionary and fills it from LineTableEditorAttribute.AllocateDockingPane, where the value
 * argument is always the key argument plus 4.
 */
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal partial class DatabaseLayout
    {
        static void ExtractActivator()
        {
            // Assigning a new dictionary drops any entries left from an earlier call.
            childContainer = new Dictionary<char, int>();
            childContainer[(char)LineTableEditorAttribute.AllocateDockingPane(1427311)] = LineTableEditorAttribute.AllocateDockingPane(1427315);
        }
        static void CloseXmlFile()
        {
            addressHandle = new Dictionary<char, int>();
            addressHandle[(char)LineTableEditorAttribute.AllocateDockingPane(1427319)] = LineTableEditorAttribute.AllocateDockingPane(1427323);
        }
        static void FreeSolution()
        {
            namesAvailable = new Dictionary<char, int>();
            namesAvailable[(char)LineTableEditorAttribute.AllocateDockingPane(1427327)] = LineTableEditorAttribute.AllocateDockingPane(1427331);
        }
        static void TestRegistry()
        {
            fontCollection = new Dictionary<char, int>();
            fontCollection[(char)LineTableEditorAttribute.AllocateDockingPane(1427335)] = LineTableEditorAttribute.AllocateDockingPane(1427339);
        }
        static void ReduceVector()
        {
            messageID = new Dictionary<char, int>();
            // Stepping by 8 gives each pair its own arguments n and n+4, so 1427343 through
            // 1428847 yields 189 pairs.
            for (int keyIndex = 1427343; keyIndex <= 1428847; keyIndex += 8)
            {
                // The indexer assignment overwrites a repeated key rather than throwing.
                messageID[(char)LineTableEditorAttribute.AllocateDockingPane(keyIndex)] = LineTableEditorAttribute.AllocateDockingPane(keyIndex + 4);
            }
        }
    }
}
