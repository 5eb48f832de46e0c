/*
 * Builds a per-character table from values read at fixed offsets through LineTableEditorAttribute,
 * then uses it to derive up to two check characters for a string. GenerateLine fills the scalar
 * fields and the lastCaption map, and QuoteConnection looks characters up in that map, so its
 * lookups only find entries once GenerateLine has filled it. When captionToken is false,
 * QuoteConnection derives nothing and returns null.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class OptionsTable : DeploymentInfo
    {
        public OptionsTable() : base()
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so base setup runs before DeployStream is
        /// assigned.
        /// </summary>
        public OptionsTable(string text) : this()
        {
            DeployStream = text;
        }
        protected override void GenerateLine()
        {
            // Reads the scalar settings from the leading offsets; captionToken becomes true for
            // any nonzero stored value.
            this.uriID = (char)LineTableEditorAttribute.AllocateDockingPane(1338881);
            this.urlList = (char)LineTableEditorAttribute.AllocateDockingPane(1338885);
            this.captionAvailable = ToolboxStream.ListImage(394080);
            this.captionToken = LineTableEditorAttribute.AllocateDockingPane(1338889) != 0;
            this.pathAvailable = LineTableEditorAttribute.BuildAssembly(1338893);
            // Loads 49 caption records at increasing offsets; each step spans a 16-byte header
            // plus that record's pattern bytes, so a step of 23 means a 7-byte pattern and the
            // step of 24 an 8-byte one.
            AddCaption(1338901);
            AddCaption(1338924);
            AddCaption(1338947);
            AddCaption(1338970);
            AddCaption(1338993);
            AddCaption(1339016);
            AddCaption(1339039);
            AddCaption(1339062);
            AddCaption(1339085);
            AddCaption(1339108);
            AddCaption(1339131);
            AddCaption(1339154);
            AddCaption(1339177);
            AddCaption(1339200);
            AddCaption(1339223);
            AddCaption(1339246);
            AddCaption(1339269);
            AddCaption(1339292);
            AddCaption(1339315);
            AddCaption(1339338);
            AddCaption(1339361);
            AddCaption(1339384);
            AddCaption(1339407);
            AddCaption(1339430);
            AddCaption(1339453);
            AddCaption(1339476);
            AddCaption(1339499);
            AddCaption(1339522);
            AddCaption(1339545);
            AddCaption(1339568);
            AddCaption(1339591);
            AddCaption(1339614);
            AddCaption(1339637);
            AddCaption(1339660);
            AddCaption(1339683);
            AddCaption(1339706);
            AddCaption(1339729);
            AddCaption(1339752);
            AddCaption(1339775);
            AddCaption(1339798);
            AddCaption(1339821);
            AddCaption(1339844);
            AddCaption(1339867);
            AddCaption(1339890);
            AddCaption(1339913);
            AddCaption(1339937);
            AddCaption(1339960);
            AddCaption(1339983);
            AddCaption(1340006);
        }

        /// <summary>
        /// Record layout: key at offset, width at +4, weight at +8, pattern length at +12, pattern
        /// bytes from +16; key and width are narrowed to char before the entry is stored under the
        /// key.
        /// </summary>
        private void AddCaption(int offset)
        {
            int key = LineTableEditorAttribute.AllocateDockingPane(offset);
            int width = LineTableEditorAttribute.AllocateDockingPane(offset + 4);
            int weight = LineTableEditorAttribute.AllocateDockingPane(offset + 8);
            byte[] pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(offset + 12)];
            LineTableEditorAttribute.AllocateSymbol(pattern, offset + 16);
            lastCaption[(char)key] = new ControlList((char)width, weight, pattern);
        }

        protected internal override char[] QuoteConnection()
        {
            // Without captionToken no check characters are produced and the caller gets null.
            if (captionToken)
            {
                // The buffer length and the slots written below all come from stored values, not
                // from the input text.
                char[] bufferToken = new char[LineTableEditorAttribute.AllocateDockingPane(1340029)];
                int checkSum = LineTableEditorAttribute.AllocateDockingPane(1340033);
                string text = InsertWindow(timerCount);
                int targetLength = text.Length;
                char transformToken, result;
                for (int indexOf = LineTableEditorAttribute.AllocateDockingPane(1340037); indexOf < targetLength;
                         indexOf += LineTableEditorAttribute.AllocateDockingPane(1340053)
                )
                {
                    // Weight depends on distance from the end of the text: for example, with a
                    // stored modulus of 3 and a 5-character text, positions 0 to 4 get 2, 1, 0, 2,
                    // 1, and a 0 is then swapped for the stored replacement if that is the value
                    // tested.
                    int point = (targetLength - indexOf) % LineTableEditorAttribute.AllocateDockingPane(1340041);
                    if (point == LineTableEditorAttribute.AllocateDockingPane(1340045))
                    {
                        point = LineTableEditorAttribute.AllocateDockingPane(1340049);
                    }
                    // Characters whose lookup yields the default ControlList add nothing to the
                    // sum.
                    var currentToken = lastCaption[text[indexOf]];
                    if (currentToken != default(ControlList))
                    {
                        checkSum += currentToken.BuildAssembly * point;
                    }
                }
                // The reduced sum is mapped to a character, which is kept only when it exceeds the
                // stored threshold.
                checkSum = checkSum % LineTableEditorAttribute.AllocateDockingPane(1340057);
                transformToken = EnableMenuItem(checkSum);
                if (transformToken > (int)LineTableEditorAttribute.AllocateDockingPane(1340061))
                {
                    bufferToken[LineTableEditorAttribute.AllocateDockingPane(1340065)] = transformToken;
                    // Appending the first check character makes the second pass weigh it too, and
                    // shifts every other character's weight.
                    text = text + transformToken;
                }
                // Second pass restarts from a stored initial sum and runs over the possibly
                // extended text.
                checkSum = LineTableEditorAttribute.AllocateDockingPane(1340069);
                targetLength = text.Length;
                for (int indexOf = LineTableEditorAttribute.AllocateDockingPane(1340073); indexOf < targetLength; indexOf += LineTableEditorAttribute.AllocateDockingPane(1340089))
                {
                    int point = (targetLength - indexOf) % LineTableEditorAttribute.AllocateDockingPane(1340077);
                    if (point == LineTableEditorAttribute.AllocateDockingPane(1340081))
                    {
                        point = LineTableEditorAttribute.AllocateDockingPane(1340085);
                    }
                    var currentToken = lastCaption[text[indexOf]];
                    if (currentToken != default(ControlList))
                    {
                        checkSum += currentToken.BuildAssembly * point;
                    }
                }
                checkSum = checkSum % LineTableEditorAttribute.AllocateDockingPane(1340093);
                result = EnableMenuItem(checkSum);
                if (result > (int)LineTableEditorAttribute.AllocateDockingPane(1340097))
                {
                    bufferToken[LineTableEditorAttribute.AllocateDockingPane(1340101)] = result;
                }
                // Slots that were not written stay '\0'.
                return bufferToken;
            }
            else return null;
        }
    }
}
