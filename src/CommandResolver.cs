/*
 * Two subclasses each override GenerateLine to set their own fields after the base version has
 * run, and QuoteConnection to compute a character from timerCount. CommandResolver derives that
 * character from a running sum of raw character codes. QueueDesigner derives it from weighted
 * values looked up in lastCaption. QueueDesigner's EnableAssistant calls its QuoteConnection only
 * when optionsCount is true, and appends any result to "+\r\n" followed by timerCount.
 */
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class CommandResolver : VectorManager
    {
        public CommandResolver() : base()
        {

        }

        public CommandResolver(string text) : base(text)
        {
           
        }

        protected override void GenerateLine()
        {
            // The base runs first, so every field assigned below replaces whatever the base may
            // have set for it.
            base.GenerateLine();

            // The chained assignment gives uriID and urlList the same character value.
            uriID = urlList = (char)36;

            // QuoteConnection returns null unless this flag is true, so setting it here enables
            // the computed character for this class.
            captionToken = true;
            captionAvailable = "+";
            messageDisposed = new int[] { 33, 12 };

            // Each key maps to one entry, and in every entry the second argument equals the length
            // of the byte array that follows it.
            lastCaption['!'] = new StreamDictionary('8', 3, new byte[] { 113, 170, 100 });
            lastCaption['"'] = new StreamDictionary('B', 3, new byte[] { 137, 86, 110 });
            lastCaption['/'] = new StreamDictionary('C', 3, new byte[] { 30, 53, 1 });
            lastCaption[';'] = new StreamDictionary('0', 2, new byte[] { 4, 136 });
            lastCaption['@'] = new StreamDictionary('e', 1, new byte[] { 227 });
            lastCaption['A'] = new StreamDictionary('g', 4, new byte[] { 92, 109, 13, 95 });
            lastCaption['B'] = new StreamDictionary('6', 4, new byte[] { 85, 118, 164, 98 });
            lastCaption['D'] = new StreamDictionary('B', 1, new byte[] { 255 });
            lastCaption['I'] = new StreamDictionary('f', 1, new byte[] { 127 });
            lastCaption['K'] = new StreamDictionary('5', 1, new byte[] { 250 });
            lastCaption['O'] = new StreamDictionary('c', 2, new byte[] { 26, 151 });
            lastCaption['Q'] = new StreamDictionary('!', 1, new byte[] { 57 });
            lastCaption['S'] = new StreamDictionary('3', 3, new byte[] { 14, 9, 135 });
            lastCaption['Z'] = new StreamDictionary(',', 2, new byte[] { 199, 5 });
            lastCaption['`'] = new StreamDictionary('$', 2, new byte[] { 60, 192 });
            lastCaption['a'] = new StreamDictionary(';', 2, new byte[] { 61, 78 });
            lastCaption['c'] = new StreamDictionary('*', 4, new byte[] { 130, 198, 167, 170 });
            lastCaption['d'] = new StreamDictionary('+', 4, new byte[] { 66, 168, 20, 0 });
            lastCaption['e'] = new StreamDictionary('d', 1, new byte[] { 174 });
            lastCaption['h'] = new StreamDictionary('g', 2, new byte[] { 83, 146 });
            lastCaption['i'] = new StreamDictionary('g', 3, new byte[] { 124, 155, 35 });
            lastCaption['j'] = new StreamDictionary('&', 3, new byte[] { 186, 224, 213 });
            lastCaption['l'] = new StreamDictionary('5', 2, new byte[] { 48, 160 });
            lastCaption['t'] = new StreamDictionary('5', 1, new byte[] { 116 });
            lastCaption['z'] = new StreamDictionary('+', 4, new byte[] { 19, 0, 66, 19 });
            lastCaption['p'] = new StreamDictionary('3', 4, new byte[] { 156, 16, 225, 71 });
            lastCaption['u'] = new StreamDictionary('&', 1, new byte[] { 107 });
            lastCaption['x'] = new StreamDictionary('+', 1, new byte[] { 97 });
            lastCaption['n'] = new StreamDictionary('<', 4, new byte[] { 14, 245, 172, 174 });
            lastCaption['_'] = new StreamDictionary('\\', 2, new byte[] { 66, 119 });
            lastCaption['}'] = new StreamDictionary('1', 1, new byte[] { 62 });
            lastCaption['|'] = new StreamDictionary('%', 2, new byte[] { 166, 175 });
            lastCaption['m'] = new StreamDictionary('.', 2, new byte[] { 229, 147 });
            lastCaption['s'] = new StreamDictionary('9', 3, new byte[] { 169, 105, 99 });
            lastCaption['>'] = new StreamDictionary('5', 1, new byte[] { 3 });
            lastCaption['4'] = new StreamDictionary(':', 3, new byte[] { 58, 61, 55 });
            lastCaption[':'] = new StreamDictionary('#', 2, new byte[] { 9, 42 });
            lastCaption['w'] = new StreamDictionary('.', 1, new byte[] { 214 });
        }

        protected internal override char[] QuoteConnection()
        {
            if (captionToken)
            {
                char[] border = new char[2];
                int requestPlan = 13;
                // Only every second character is summed, walking down from the end: with a
                // timerCount of length 6, requestOrder takes the values 5 and 3, which reads
                // indices 3 and 1.
                for (int requestOrder = (timerCount.Length - 1); requestOrder >= 3; requestOrder -= 2)
                {
                    // Each character adds its code minus 33 to the total, so a character with code
                    // 33 adds nothing.
                    int valueData = (((int)(timerCount[requestOrder - 2])) - 33);
                    requestPlan += valueData;
                }
                // The divisor evaluates to 17. When the sum is a multiple of 17, a fixed character
                // replaces the computed one.
                if ((requestPlan % (144 - 127)) == 0)
                {
                    border[0] = (char)55;
                }
                else
                {
                    // For a timerCount shorter than 4, the loop does not run and requestPlan stays
                    // at 13. Then 13 % 17 is not 0, so the result is 33 + (93 - 13) = 113.
                    border[0] = (char)(33 + (93 - requestPlan % 93));
                }
                return border;
            }
            return null;
        }
    }

    public class QueueDesigner : StreamResolver
    {
        public QueueDesigner() : base()
        {

        }

        /// <summary>
        /// This constructor has no explicit base call, so the parameterless base constructor runs
        /// before DeployStream is assigned.
        /// </summary>
        public QueueDesigner(string text) 
        {
            DeployStream = text;
        }

        protected override void GenerateLine()
        {
            base.GenerateLine();

            captionAvailable = "+";
            messageDisposed = new int[] { 137 };

            // EnableAssistant checks this flag before it calls QuoteConnection.
            optionsCount = true;

        }

        protected internal override char[] QuoteConnection()
        {
            int checkResult = 37;
            int requestDirection = 1;
            string recordDefinition = InsertWindow(timerCount);
            // Only odd positions contribute, and their weights rise 1, 2, 3 and so on. For a
            // string of length 5, the checksum is 37 + value(index 1) * 1 + value(index 3) * 2.
            for (int i = 1; i < recordDefinition.Length; i += 2)
            {
                // Each character read here must be a key in lastCaption.
                var cert = lastCaption[recordDefinition[i]];

                checkResult += cert.BuildAssembly * requestDirection;
                requestDirection += (2-1);
            }
            // A result of 0 after the modulo produces no character, and the method returns null.
            checkResult = checkResult % 129;
            if ((checkResult == 0) == false)
            {
                char item = EnableMenuItem(checkResult);
                // A mapped value of zero is treated the same as no result.
                if (item > 0)
                {
                    char[] emailSettings = new char[1];
                    emailSettings[0] = item;
                    return emailSettings;
                }
            }
            return null;
        }

        protected override string GenerateEmulator()
        {
            string instructionManager = base.GenerateEmulator();

            // The base output must hold at least one character, because Insert at index 1 throws
            // on an empty string.
            instructionManager = instructionManager.Insert(1, ToolboxStream.ListImage(381625));

            return instructionManager;
        }

        protected override string EnableAssistant()
        {
            char requestTarget = (char)0;
            // If the flag is off, or if QuoteConnection returns null, requestTarget stays zero and
            // nothing is appended.
            if (optionsCount)
            {
                char[] callbackMethod = QuoteConnection();
                if (callbackMethod != null)
                {
                    requestTarget = callbackMethod[0];
                }
            }
            // The returned text is always "+\r\n" followed by timerCount, with the computed
            // character added at the end only when there is one.
            string rowControl = "+\r\n" + timerCount;
            if (requestTarget > 0)
            {
                rowControl += requestTarget.ToString();
            }
            return rowControl;
        }

    }
}
