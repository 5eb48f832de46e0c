/*
 * Builds a table of ControlList records from values fetched by number through
 * LineTableEditorAttribute, and stores them in the inherited lastCaption dictionary keyed by char.
 * Filling happens in GenerateLine, after the base step runs, by stepping through a fixed range of
 * numbers. InsertWindow passes its argument through unchanged.
 */
using System.Collections.Generic;
namespace IXVAVIK.Applications.PDFXplorer
{
    public class DialogSerializer : ComponentList
    {
        internal const char lastKeywords = 'ô';
        internal const char captionCount = 'ü';
        internal const char urlHandle = 'ú';
        private const int firstCaptionEntry = 1325454;
        private const int lastCaptionEntry = 1327846;
        private const int captionEntryStride = 23;
        public DialogSerializer() 
        {
            // Only whether the fetched value is non-zero is kept.
            lastContainer = LineTableEditorAttribute.AllocateDockingPane(1327870) != 0;
        }
        public DialogSerializer(string text) : base(text) 
        {
            lastContainer = LineTableEditorAttribute.AllocateDockingPane(1327874) != 0;
        }
        protected override void GenerateLine()
        {
            base.GenerateLine();
            uriID = (char)LineTableEditorAttribute.AllocateDockingPane(1325450);
            captionAvailable = ToolboxStream.ListImage(393764);
            // Inclusive bounds give (1327846 - 1325454) / 23 + 1 = 105 entries, each 23 positions
            // apart.
            for (int entry = firstCaptionEntry; entry <= lastCaptionEntry; entry += captionEntryStride)
            {
                AddCaption(entry);
            }
        }
        private void AddCaption(int entry)
        {
            Dictionary<char, ControlList> captions = lastCaption;
            int key = LineTableEditorAttribute.AllocateDockingPane(entry);
            int code = LineTableEditorAttribute.AllocateDockingPane(entry + 4);
            int width = LineTableEditorAttribute.AllocateDockingPane(entry + 8);
            // Fields sit at offsets 0, 4, 8 and 12 from entry; the value at offset 12 sizes the
            // array that AllocateSymbol fills from offset 16.
            byte[] data = new byte[LineTableEditorAttribute.AllocateDockingPane(entry + 12)];
            LineTableEditorAttribute.AllocateSymbol(data, entry + 16);
            // A repeated key overwrites the earlier record instead of throwing.
            captions[(char)key] = new ControlList((char)code, width, data);
        }
        protected override string InsertWindow(string activeUri)
        {
            return activeUri;
        }
    }
}
