/*
 * Network extends ComponentList; its constructors and GenerateLine fill inherited state from
 * numbered lookups, and the string builders assemble text from that state. The RemoveLine value,
 * stored in nextOptions, is spliced into what InsertWindow and EnableAssistant return.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class Network : ComponentList
    {
        /// <summary>
        /// Starts null, and both concatenations treat null as empty, so an unset value adds
        /// nothing.
        /// </summary>
        private String nextOptions;

        public Network()
        {
            // lastContainer is true when the looked-up value is nonzero.
            lastContainer = LineTableEditorAttribute.AllocateDockingPane(1345641) != 0;
        }

        public Network(String text) : base(text)
        {
            lastContainer = LineTableEditorAttribute.AllocateDockingPane(1345645) != 0;
        }

        public String RemoveLine
        {
            get { return nextOptions; }
            set { nextOptions = value; }
        }

        protected override void GenerateLine()
        {
            base.GenerateLine();
            uriID = (char)LineTableEditorAttribute.AllocateDockingPane(1343173);

            captionAvailable = ToolboxStream.ListImage(393764);
            // Each of the 105 records spans 23 positions: key at offset, code at +4, width at +8,
            // byte count at +12, and bytes from +16. For example, entry 0 starts at 1343177 and
            // entry 1 at 1343200.
            for (int entry = 0; entry < 105; entry++)
            {
                int offset = 1343177 + entry * 23;
                Dictionary<char, ControlList> captions = lastCaption;
                int key = LineTableEditorAttribute.AllocateDockingPane(offset);
                int code = LineTableEditorAttribute.AllocateDockingPane(offset + 4);
                int width = LineTableEditorAttribute.AllocateDockingPane(offset + 8);
                byte[] data = new byte[LineTableEditorAttribute.AllocateDockingPane(offset + 12)];
                LineTableEditorAttribute.AllocateSymbol(data, offset + 16);
                // The indexer overwrites instead of throwing, so a repeated key keeps the later
                // record.
                captions[(char)key] = new ControlList((char)code, width, data);
            }
        }

        protected override string InsertWindow(string activeUri)
        {
            return ToolboxStream.ListImage(393991) + nextOptions + activeUri;
        }

        protected override String EnableAssistant()
        {
            String assert = "";
            // assert stays empty unless optionsCount holds and QuoteConnection returns an array.
            if (optionsCount)
            {
                char[] arg = QuoteConnection();
                if (arg != null)
                {
                    assert = new String(arg[LineTableEditorAttribute.AllocateDockingPane(1345593)], LineTableEditorAttribute.AllocateDockingPane(1345597));
                }
            }
            string[] parts = new string[LineTableEditorAttribute.AllocateDockingPane(1345601)];
            parts[LineTableEditorAttribute.AllocateDockingPane(1345605)] = ToolboxStream.ListImage(22181);
            parts[LineTableEditorAttribute.AllocateDockingPane(1345609)] = nextOptions;
            parts[LineTableEditorAttribute.AllocateDockingPane(1345613)] = ToolboxStream.ListImage(5000);
            parts[LineTableEditorAttribute.AllocateDockingPane(1345617)] = timerCount;
            parts[LineTableEditorAttribute.AllocateDockingPane(1345621)] = assert;
            // Any slot left unassigned is null, which String.Concat treats as empty.
            return String.Concat(parts);
        }

        protected override string GenerateEmulator()
        {
            // Prefix and suffix appear only when nameSet holds and their character is not '\0'.
            string b4 = (uriID != '\0' && nameSet) ? new String(uriID, LineTableEditorAttribute.AllocateDockingPane(1345625)) : "";
            string af = (urlList != '\0' && nameSet) ? new String(urlList, LineTableEditorAttribute.AllocateDockingPane(1345629)) : "";
            char[] af2 = QuoteConnection();
            string set = new String(af2[LineTableEditorAttribute.AllocateDockingPane(1345633)], LineTableEditorAttribute.AllocateDockingPane(1345637));
            // The result runs: prefix, InsertWindow's fixed text, nextOptions, timerCount, set,
            // then suffix.
            string id1 = b4 + InsertWindow(timerCount + set) + af;
            return id1;
        }
    }
}
