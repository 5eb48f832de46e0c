/*
 * Encodes timerCount with a table of byte rows chosen by its check character. GenerateLine runs
 * the base setup and then loads uriHeader, and InsertWindow relies on that table being filled.
 * EnableAssistant appends the full check sequence computed from RemoveNetwork's rearranged copy of
 * timerCount. GenerateEmulator passes timerCount without its first character through InsertWindow.
 * RebuildStore adds one more acceptance test after the base check.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class ViewEditor : PathDesigner
    {
        /// <summary>
        /// A jagged table filled by LoadHeaderRow; InsertWindow picks one row to offset each output
        /// character.
        /// </summary>
        private byte[][] uriHeader;
        public ViewEditor()
        {
        }

        public ViewEditor(string text)
            : base(text)
        {
        }
        protected override void GenerateLine()
        {
            base.GenerateLine();
            queryPosition = true;
            namesToken = true;
            var disposed = new int[LineTableEditorAttribute.AllocateDockingPane(1351970)];
            disposed[LineTableEditorAttribute.AllocateDockingPane(1351974)] = LineTableEditorAttribute.AllocateDockingPane(1351978);
            this.messageDisposed = disposed;
            uriHeader = new byte[LineTableEditorAttribute.AllocateDockingPane(1351982)][];
            // Twenty keys, 15 apart from 1351986 to 1352271, each naming one row's index, length
            // and contents.
            for (var key = 1351986; key <= 1352271; key += 15)
            {
                LoadHeaderRow(key);
            }
            lastCaption[(char)0] = new ControlList((char)236, 8, new byte[] { 164, 196, 202, 207, 195, 163, 167, 164 });
        }

        private void LoadHeaderRow(int key)
        {
            // Each row reads three lookups: its slot at key, its length at key + 4 and its bytes
            // from key + 8.
            var index = LineTableEditorAttribute.AllocateDockingPane(key);
            var row = new byte[LineTableEditorAttribute.AllocateDockingPane(key + 4)];
            LineTableEditorAttribute.AllocateSymbol(row, key + 8);
            uriHeader[index] = row;
        }

        protected override string EnableAssistant()
        {
            var safe = RemoveNetwork(timerCount);
            var crc = QuoteConnection(safe);
            var suffix = new string(crc);
            return timerCount + suffix;
        }

        protected override string GenerateEmulator()
        {
            var mirrorText = !(uriID != 0 && nameSet) ? "" : new string(uriID, 1);
            var uric = !(urlList != 0 && nameSet) ? "" : new string(urlList, 1);

            var safe = InsertWindow(timerCount.Substring(1));
            string uria = mirrorText + safe + uric;
            return uria;
        }

        protected override string InsertWindow(string activeUri)
        {
            var stringBuilder = new System.Text.StringBuilder();
            var safe = RemoveNetwork(timerCount);
            var crc = QuoteConnection(safe);
            // The row comes from the check digit: a first check character '3' selects row 3 when
            // timerCount starts with (char)224, and row 4 otherwise.
            var index = crc[0] - 48;
            index = timerCount[0] == 224 ? index : index + 1;
            var uric = uriHeader[index];
            // Only every second character is encoded, offset by the row byte at the same index:
            // "CxD" yields (char)(2 + row[0]) and (char)(3 + row[2]).
            for (var i = 0; i < activeUri.Length; i += 2)
            {
                var codePoint = activeUri[i] - 65;
                stringBuilder.Append((char)(codePoint + uric[i]));
            }
            return stringBuilder.ToString();
        }

        private string RemoveNetwork(string input)
        {
            string text = "";
            if (input[LineTableEditorAttribute.AllocateDockingPane(1352354)] == LineTableEditorAttribute.AllocateDockingPane(1352358)
                || input[LineTableEditorAttribute.AllocateDockingPane(1352362)] == LineTableEditorAttribute.AllocateDockingPane(1352366)
                || input[LineTableEditorAttribute.AllocateDockingPane(1352370)] == LineTableEditorAttribute.AllocateDockingPane(1352374))
            {
                // This branch swaps the first two characters around a fixed string and needs input
                // of at least 37 characters (2 + 35).
                text = input.Substring(1, 1) + input.Substring(0, 1) + ToolboxStream.ListImage(394897) + input.Substring(2, 35);
            }
            // Later matches overwrite text, so when several conditions hold the last one wins;
            // these two branches need at least 38 characters.
            if (input[0] == 215)
            {
                text = input.Substring(1, 1) + ToolboxStream.ListImage(394906) + input.Substring(2, 36);
            }
            if (input[0] == 226)
            {
                text = input.Substring(1, 1) + ToolboxStream.ListImage(394906) + input.Substring(2, 36);
            }
            if (input[LineTableEditorAttribute.AllocateDockingPane(1352454)] == LineTableEditorAttribute.AllocateDockingPane(1352458)
                || input[LineTableEditorAttribute.AllocateDockingPane(1352462)] == LineTableEditorAttribute.AllocateDockingPane(1352466)
                || input[LineTableEditorAttribute.AllocateDockingPane(1352470)] == LineTableEditorAttribute.AllocateDockingPane(1352474)
                || input[LineTableEditorAttribute.AllocateDockingPane(1352478)] == LineTableEditorAttribute.AllocateDockingPane(1352482)
                || input[LineTableEditorAttribute.AllocateDockingPane(1352486)] == LineTableEditorAttribute.AllocateDockingPane(1352490))
            {
                text = input.Substring(LineTableEditorAttribute.AllocateDockingPane(1352498), LineTableEditorAttribute.AllocateDockingPane(1352502)) + ToolboxStream.ListImage(394897) + input.Substring(LineTableEditorAttribute.AllocateDockingPane(1352506), LineTableEditorAttribute.AllocateDockingPane(1352510));
            }
            // The first character always stays in front; if no branch matched, only that character
            // is returned.
            return input.Substring(0, 1) + text;
        }

        protected internal override bool RebuildStore(string activeUri)
        {
            bool flag = base.RebuildStore(activeUri);
            if (flag)
            {
                var rejected = activeUri[LineTableEditorAttribute.AllocateDockingPane(1352522)] == LineTableEditorAttribute.AllocateDockingPane(1352526)
                    ? LineTableEditorAttribute.AllocateDockingPane(1352542) != 0
                    : (activeUri[LineTableEditorAttribute.AllocateDockingPane(1352530)] == LineTableEditorAttribute.AllocateDockingPane(1352534) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1352538);
                // A false base result passes through unchanged; only an accepted value can be
                // replaced by the looked-up constant.
                if (rejected)
                {
                    flag = LineTableEditorAttribute.AllocateDockingPane(1352546) != 0;
                }
            }
            return flag;
        }
    }
}
