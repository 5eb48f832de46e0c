/*
 * Builds an encoded string from the numeric text in timerCount by appending check characters,
 * re-expressing the whole number through the handlerCache alphabet, and wrapping it in optional
 * repeated start and stop characters. GenerateLine fills the base-class settings and the
 * lastCaption table from lookup tables. GenerateEmulator is the main path: it calls
 * QuoteConnection for the check characters, then InsertWindow for the conversion. EnableAssistant
 * adds a looked-up prefix to the base result.
 */
using System.Text;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class BookmarkSite : StreamResolver
    {
        /// <summary>
        /// Alphabet for InsertWindow: each remainder is used as an index into this string, so it
        /// must be longer than the largest remainder the loop can produce.
        /// </summary>
        private string handlerCache = ToolboxStream.ListImage(394015);

        public BookmarkSite() : base()
        {
        }

        /// <summary>
        /// The given text becomes DeployStream; the other setup is left to the base class.
        /// </summary>
        public BookmarkSite(string text) : base()
        {
            DeployStream = text;
        }

        protected override void GenerateLine()
        {
            this.uriID = (char)LineTableEditorAttribute.AllocateDockingPane(1333803);
            this.urlList = (char)LineTableEditorAttribute.AllocateDockingPane(1333807);
            this.firstOutput = LineTableEditorAttribute.BuildAssembly(1333811);
            this.captionAvailable = ToolboxStream.ListImage(393994);

            // Only one slot of this array is set explicitly; the others keep their default of
            // zero.
            int[] disposed = new int[LineTableEditorAttribute.AllocateDockingPane(1333819)];
            disposed[LineTableEditorAttribute.AllocateDockingPane(1333823)] = LineTableEditorAttribute.AllocateDockingPane(1333827);
            this.messageDisposed = disposed;
            this.optionsCount = LineTableEditorAttribute.AllocateDockingPane(1333831) != 0;

            // Each call reads one record from the lookup table, and the tokens advance by 26, so
            // these 33 calls read consecutive records.
            AddControl(1333835);
            AddControl(1333861);
            AddControl(1333887);
            AddControl(1333913);
            AddControl(1333939);
            AddControl(1333965);
            AddControl(1333991);
            AddControl(1334017);
            AddControl(1334043);
            AddControl(1334069);
            AddControl(1334095);
            AddControl(1334121);
            AddControl(1334147);
            AddControl(1334173);
            AddControl(1334199);
            AddControl(1334225);
            AddControl(1334251);
            AddControl(1334277);
            AddControl(1334303);
            AddControl(1334329);
            AddControl(1334355);
            AddControl(1334381);
            AddControl(1334407);
            AddControl(1334433);
            AddControl(1334459);
            AddControl(1334485);
            AddControl(1334511);
            AddControl(1334537);
            AddControl(1334563);
            AddControl(1334589);
            AddControl(1334615);
            AddControl(1334641);
            AddControl(1334667);
        }

        /// <summary>
        /// Reads the fields of one record at token, token+4, token+8 and token+12: key, symbol,
        /// value and byte count. The bytes are then filled from token+16, and the entry is stored
        /// in lastCaption under the key as a char.
        /// </summary>
        private void AddControl(int token)
        {
            int key = LineTableEditorAttribute.AllocateDockingPane(token);
            int symbol = LineTableEditorAttribute.AllocateDockingPane(token + 4);
            int value = LineTableEditorAttribute.AllocateDockingPane(token + 8);
            byte[] data = new byte[LineTableEditorAttribute.AllocateDockingPane(token + 12)];
            LineTableEditorAttribute.AllocateSymbol(data, token + 16);
            lastCaption[(char)key] = new ControlList((char)symbol, value, data);
        }

        protected internal override char[] QuoteConnection()
        {
            // Reads eight fixed positions of timerCount and subtracts an offset from each. Four
            // values are used as they are; the other four are first multiplied by a weight.
            // timerCount must be long enough for every index read here, or indexing throws.
            int d3 = timerCount[LineTableEditorAttribute.AllocateDockingPane(1334693)] - LineTableEditorAttribute.AllocateDockingPane(1334697);
            int d2 = LineTableEditorAttribute.AllocateDockingPane(1334701) * (timerCount[LineTableEditorAttribute.AllocateDockingPane(1334705)] - LineTableEditorAttribute.AllocateDockingPane(1334709));
            int d1 = timerCount[LineTableEditorAttribute.AllocateDockingPane(1334713)] - LineTableEditorAttribute.AllocateDockingPane(1334717);
            int d5 = LineTableEditorAttribute.AllocateDockingPane(1334721) * (timerCount[LineTableEditorAttribute.AllocateDockingPane(1334725)] - LineTableEditorAttribute.AllocateDockingPane(1334729));
            int c0 = timerCount[LineTableEditorAttribute.AllocateDockingPane(1334733)] - LineTableEditorAttribute.AllocateDockingPane(1334737);
            int c2 = LineTableEditorAttribute.AllocateDockingPane(1334741) * (timerCount[LineTableEditorAttribute.AllocateDockingPane(1334745)] - LineTableEditorAttribute.AllocateDockingPane(1334749));
            int d7 = timerCount[LineTableEditorAttribute.AllocateDockingPane(1334753)] - LineTableEditorAttribute.AllocateDockingPane(1334757);
            int d4 = LineTableEditorAttribute.AllocateDockingPane(1334761) * (timerCount[LineTableEditorAttribute.AllocateDockingPane(1334765)] - LineTableEditorAttribute.AllocateDockingPane(1334769));

            // Each weighted value contributes its quotient plus its remainder, not the product
            // itself, so a large product is folded back into a smaller value before summing.
            int d9 = d2 / LineTableEditorAttribute.AllocateDockingPane(1334773) + d5 / LineTableEditorAttribute.AllocateDockingPane(1334777) + c2 / LineTableEditorAttribute.AllocateDockingPane(1334781) + d4 / LineTableEditorAttribute.AllocateDockingPane(1334785)
                + d2 % LineTableEditorAttribute.AllocateDockingPane(1334789) + d5 % LineTableEditorAttribute.AllocateDockingPane(1334793) + c2 % LineTableEditorAttribute.AllocateDockingPane(1334797) + d4 % LineTableEditorAttribute.AllocateDockingPane(1334801);
            int ca = d3 + d1 + c0 + d7;

            // The reduced total is the check value. A constant offset turns it into a char, which
            // is written to a single slot of the returned array.
            int h0 = (d9 + ca) % LineTableEditorAttribute.AllocateDockingPane(1334805);
            char[] result = new char[LineTableEditorAttribute.AllocateDockingPane(1334809)];
            result[LineTableEditorAttribute.AllocateDockingPane(1334813)] = (char)(h0 + LineTableEditorAttribute.AllocateDockingPane(1334817));
            return result;
        }

        protected override string GenerateEmulator()
        {
            // The start and stop runs are added only when nameSet is true and the configured char
            // is not zero; otherwise they are empty.
            string prefix = uriID != 0 && nameSet ? new string(uriID, LineTableEditorAttribute.AllocateDockingPane(1334821)) : "";
            string suffix = urlList != 0 && nameSet ? new string(urlList, LineTableEditorAttribute.AllocateDockingPane(1334825)) : "";

            string check = "";
            char[] checkChars = QuoteConnection();
            // Keeps only the chars of the check array at the looked-up start index and stride, so
            // unset slots can be skipped.
            if (checkChars != null)
            {
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1334829); i < checkChars.Length; i += LineTableEditorAttribute.AllocateDockingPane(1334833))
                {
                    check += checkChars[i];
                }
            }

            // The check chars are appended to the digits before conversion, so the whole combined
            // string has to parse as a single int.
            return prefix + this.InsertWindow(this.timerCount + check) + suffix;
        }

        protected override string InsertWindow(string activeUri)
        {
            StringBuilder sb = new StringBuilder();

            // int.Parse throws if the combined text is not numeric or does not fit in an int.
            int id = int.Parse(activeUri);
            // The comparison is unsigned, so the loop keeps taking a remainder for a handlerCache
            // char and shrinking id by division until id falls to the looked-up limit.
            while ((uint)id > (uint)LineTableEditorAttribute.AllocateDockingPane(1334849))
            {
                int remainder = id % LineTableEditorAttribute.AllocateDockingPane(1334837);
                id /= LineTableEditorAttribute.AllocateDockingPane(1334841);
                sb.Insert(LineTableEditorAttribute.AllocateDockingPane(1334845), handlerCache[remainder].ToString());
            }

            return ToolboxStream.ListImage(1305) + sb.ToString();
        }

        protected override string EnableAssistant()
        {
            return ToolboxStream.ListImage(1308) + base.EnableAssistant();
        }
    }
}
