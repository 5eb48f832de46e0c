/*
 * Produces the encoded text for one value. EnableAssistant appends the first character of
 * QuoteConnection's result to timerCount when captionToken is set. GenerateEmulator puts a fixed
 * prefix before that text, passes it through InsertWindow and frames the result with optional
 * uriID and urlList characters. GenerateLine runs the base setup before overriding flags and
 * sizes.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class ConnectionType : PathDesigner
    {
        public ConnectionType()
        {
        }

        public ConnectionType(string text)
            : base(text)
        {
        }
        protected override void GenerateLine()
        {
            base.GenerateLine();
            queryPosition = true;
            namesToken = true;
            this.messageDisposed = new int[] { 3 };
            nameInitialized = 4;
            rootQuery = LineTableEditorAttribute.AllocateDockingPane(1351946);
        }

        protected override string EnableAssistant()
        {
            char[] crc = null;
            string suffix = "";
            if (captionToken)
            {
                crc = this.QuoteConnection();

                // Only the first check character is kept; with captionToken false the suffix stays
                // empty.
                suffix += crc[0];
            }
            return timerCount + suffix;
        }

        protected override string GenerateEmulator()
        {
            var mirrorText = !(uriID != 0 && nameSet) ? "" : new string(uriID, 1);
            var uric = !(urlList != 0 && nameSet) ? "" : new string(urlList, 1);

            string checkSum = this.EnableAssistant();
            string uria = mirrorText +
                          InsertWindow(
                              ToolboxStream.ListImage(1305) +
                              checkSum) +
                          uric;
            return uria;
        }
    }
}
