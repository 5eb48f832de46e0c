namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Barcode symbology whose check character is a weighted mod-11 digit, computed by
    /// QuoteConnection from the digits in timerCount.
    /// </summary>
    public class CommandTable : DiskManager
    {
        public CommandTable()
        {
        }

        public CommandTable(string text)
            : base(text)
        {
        }
        /// <summary>
        /// Runs the base setup first so the values assigned here override any defaults the base
        /// sets.
        /// </summary>
        protected override void GenerateLine()
        {
            base.GenerateLine();
            captionAvailable = ToolboxStream.ListImage(393994);
            var disposed = new int[LineTableEditorAttribute.AllocateDockingPane(1351766)];
            disposed[LineTableEditorAttribute.AllocateDockingPane(1351770)] = LineTableEditorAttribute.AllocateDockingPane(1351774);
            this.messageDisposed = disposed;
            optionsCount = true;
            captionToken = true;
        }
        /// <summary>
        /// Weights alternate 2, 7, 2, ... starting from the rightmost character, and each character
        /// is taken as its ASCII code minus 48. Example: for "12" the sum is 2*2 + 1*7 = 11, and 11
        /// % 11 = 0 gives '0' + (11 - 0) % 11, which is '0'. Returns null when captionToken
        /// is false.
        /// </summary>
        protected internal override char[] QuoteConnection()
        {
            if (captionToken)
            {
                var mode = new char[3];
                var value = 0;
                var shouldFlush = false;
                for (var i = timerCount.Length - 1; i >= 0; i--)
                {
                    var multiplier = shouldFlush ? 7 : 2;
                    var codePoint = timerCount[i] - 48;
                    value = value + codePoint * multiplier;
                    shouldFlush = !shouldFlush;
                }
                // A check value of 10 (remainder 1) is written as 'X' (code 88) rather than as a digit.
                if (value % 11 == 1)
                {
                    mode[0] = (char)88; }
                else
                {
                    mode[0] = (char)(48 + (11 - value % 11) % 11);
                }
                return mode;
            }
            else
                return null;
        }

        protected override string EnableAssistant()
        {
            string suffix = "";
            if (optionsCount)
            {
                // Only the first character of the returned array is used; the other two stay '\0'.
                var crc = this.QuoteConnection();
                if (crc != null)
                {
                    suffix = new string(crc[0], 1);
                }
            }
            return ToolboxStream.ListImage(394883) + timerCount + suffix;
        }

        protected override string GenerateEmulator()
        {
            // The leading and trailing guard characters are added only when nameSet is true and
            // the guard code is nonzero; otherwise they become empty strings.
            var mirrorText = !(uriID != 0 && nameSet) ? "" : new string(uriID, 1);
            var uric = !(urlList != 0 && nameSet) ? "" : new string(urlList, 1);

            var returnChar = new string((char)13, 1);
            // The result is null when captionToken is false; no check character is added then.
            var c = QuoteConnection();
            var cs = c != null ? new string(c[0], 1) : "";

            string uria = string.Concat(
                mirrorText,
                returnChar,
                ToolboxStream.ListImage(394892),
                timerCount,
                cs,
                uric
                );
            return uria;
        }
    }
}
