/*
 * Builds a lookup table of per-character entries, then uses it to compute an optional extra
 * character and to measure and draw each character as a row of narrow and wide elements.
 * GenerateLine must run first: it sets the two char fields, the multiplier firstOutput and
 * captionAvailable, and fills lastCaption through repeated AddCharacter calls. QuoteConnection,
 * ReplacePlugin and ShowServer then read lastCaption. ReplacePlugin and ShowServer also scale
 * widths by firstOutput. Every numeric constant comes from LineTableEditorAttribute lookups by id
 * rather than from literals.
 */
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class StreamResolver : DeploymentInfo
    {
        /// <summary>
        /// Multiplier for wide elements, loaded in GenerateLine. ShowServer scales element widths
        /// by it, and ReplacePlugin passes it to each entry's DisconnectFile.
        /// </summary>
        protected double firstOutput;

        public StreamResolver()
        {
        }

        /// <summary>
        /// Stores the text in the inherited DeployStream property; nothing else is set here.
        /// </summary>
        public StreamResolver(string text)
        {
            DeployStream = text;
        }

        /// <summary>
        /// Setting this after GenerateLine replaces the loaded multiplier, so later ReplacePlugin
        /// and ShowServer calls use the new value.
        /// </summary>
        public double FreeConfig { get => firstOutput; set => firstOutput = value; }

        /// <summary>
        /// Loads the scalar settings first, then registers one table entry per AddCharacter call.
        /// Each call passes five consecutive lookup ids spaced four apart.
        /// </summary>
        protected override void GenerateLine()
        {
            this.uriID = (char)LineTableEditorAttribute.AllocateDockingPane(1334853);
            this.urlList = (char)LineTableEditorAttribute.AllocateDockingPane(1334857);
            this.firstOutput = LineTableEditorAttribute.BuildAssembly(1334861);

            this.captionAvailable = ToolboxStream.ListImage(394080);

            // Each call writes lastCaption[key] by indexer assignment, so a key that repeats in a
            // later call replaces the earlier entry.
            AddCharacter(1334869, 1334873, 1334877, 1334881, 1334885);
            AddCharacter(1334895, 1334899, 1334903, 1334907, 1334911);
            AddCharacter(1334921, 1334925, 1334929, 1334933, 1334937);
            AddCharacter(1334947, 1334951, 1334955, 1334959, 1334963);
            AddCharacter(1334973, 1334977, 1334981, 1334985, 1334989);
            AddCharacter(1334999, 1335003, 1335007, 1335011, 1335015);
            AddCharacter(1335025, 1335029, 1335033, 1335037, 1335041);
            AddCharacter(1335051, 1335055, 1335059, 1335063, 1335067);
            AddCharacter(1335077, 1335081, 1335085, 1335089, 1335093);
            AddCharacter(1335103, 1335107, 1335111, 1335115, 1335119);
            AddCharacter(1335129, 1335133, 1335137, 1335141, 1335145);
            AddCharacter(1335155, 1335159, 1335163, 1335167, 1335171);
            AddCharacter(1335181, 1335185, 1335189, 1335193, 1335197);
            AddCharacter(1335207, 1335211, 1335215, 1335219, 1335223);
            AddCharacter(1335233, 1335237, 1335241, 1335245, 1335249);
            AddCharacter(1335259, 1335263, 1335267, 1335271, 1335275);
            AddCharacter(1335285, 1335289, 1335293, 1335297, 1335301);
            AddCharacter(1335311, 1335315, 1335319, 1335323, 1335327);
            AddCharacter(1335337, 1335341, 1335345, 1335349, 1335353);
            AddCharacter(1335363, 1335367, 1335371, 1335375, 1335379);
            AddCharacter(1335389, 1335393, 1335397, 1335401, 1335405);
            AddCharacter(1335415, 1335419, 1335423, 1335427, 1335431);
            AddCharacter(1335441, 1335445, 1335449, 1335453, 1335457);
            AddCharacter(1335467, 1335471, 1335475, 1335479, 1335483);
            AddCharacter(1335493, 1335497, 1335501, 1335505, 1335509);
            AddCharacter(1335519, 1335523, 1335527, 1335531, 1335535);
            AddCharacter(1335545, 1335549, 1335553, 1335557, 1335561);
            AddCharacter(1335571, 1335575, 1335579, 1335583, 1335587);
            AddCharacter(1335597, 1335601, 1335605, 1335609, 1335613);
            AddCharacter(1335623, 1335627, 1335631, 1335635, 1335639);
            AddCharacter(1335649, 1335653, 1335657, 1335661, 1335665);
            AddCharacter(1335675, 1335679, 1335683, 1335687, 1335691);
            AddCharacter(1335701, 1335705, 1335709, 1335713, 1335717);
            AddCharacter(1335727, 1335731, 1335735, 1335739, 1335743);
            AddCharacter(1335753, 1335757, 1335761, 1335765, 1335769);
            AddCharacter(1335779, 1335783, 1335787, 1335791, 1335795);
            AddCharacter(1335805, 1335809, 1335813, 1335817, 1335821);
            AddCharacter(1335831, 1335835, 1335839, 1335843, 1335847);
            AddCharacter(1335857, 1335861, 1335865, 1335869, 1335873);
            AddCharacter(1335883, 1335887, 1335891, 1335895, 1335899);
            AddCharacter(1335909, 1335913, 1335917, 1335921, 1335925);
            AddCharacter(1335935, 1335939, 1335943, 1335947, 1335951);
            AddCharacter(1335961, 1335965, 1335969, 1335973, 1335977);
            AddCharacter(1335987, 1335991, 1335995, 1335999, 1336003);
        }

        /// <summary>
        /// Reads the key and display character as chars and the value as an int, then looks up the
        /// pattern length. It allocates a byte array of that length and has AllocateSymbol fill it
        /// from patternId before storing the ControlList under the key.
        /// </summary>
        private void AddCharacter(int keyId, int characterId, int valueId, int lengthId, int patternId)
        {
            char key = (char)LineTableEditorAttribute.AllocateDockingPane(keyId);
            char character = (char)LineTableEditorAttribute.AllocateDockingPane(characterId);
            int value = LineTableEditorAttribute.AllocateDockingPane(valueId);
            byte[] pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(lengthId)];
            LineTableEditorAttribute.AllocateSymbol(pattern, patternId);
            this.lastCaption[key] = new ControlList(character, value, pattern);
        }

        /// <summary>
        /// Produces the optional extra character for the current text, or null when captionToken is
        /// false or the mapped character is not above the threshold.
        /// </summary>
        protected internal override char[] QuoteConnection()
        {
            if (!this.captionToken)
                return (char[])null;
            // The running sum starts from a looked-up value, and the loop's start index and step
            // are looked up too, so not every character need be counted.
            int a = LineTableEditorAttribute.AllocateDockingPane(1336013);
            string text = InsertWindow(this.timerCount);
            for (int index = LineTableEditorAttribute.AllocateDockingPane(1336017); index < text.Length; index += LineTableEditorAttribute.AllocateDockingPane(1336021))
            {
                // Each counted character's entry adds its BuildAssembly value to the sum.
                ControlList controlList = this.lastCaption[text[index]];
                a += controlList.BuildAssembly;
            }
            // Reduces the sum to a table index, e.g. a sum of 130 with a modulus of 43 gives 1,
            // which EnableMenuItem then maps to a character.
            int num = a % LineTableEditorAttribute.AllocateDockingPane(1336025);
            char ch = EnableMenuItem(num);
            if (ch > (uint)LineTableEditorAttribute.AllocateDockingPane(1336029))
            {
                // The array length and the slot receiving ch are both looked-up values.
                char[] result = new char[LineTableEditorAttribute.AllocateDockingPane(1336033)];
                result[LineTableEditorAttribute.AllocateDockingPane(1336037)] = ch;
                return result;
            }
            return (char[])null;
        }

        /// <summary>
        /// Returns the advance width for one character: a looked-up fallback when lastCaption has
        /// no entry, otherwise the entry's DisconnectFile result for the current multiplier.
        /// </summary>
        internal override double ReplacePlugin(char activeUri)
        {
            ControlList controlList = this.lastCaption[activeUri];
            return controlList == null ? LineTableEditorAttribute.BuildAssembly(1336041) : controlList.DisconnectFile(this.firstOutput);
        }

        /// <summary>
        /// Walks the entry's pattern, advancing y by a narrow width (categoryAvailable) or a wide
        /// one (categoryAvailable * firstOutput) per element. Only positions that pass the modulus
        /// test are drawn through activeKeywords.DisconnectFile.
        /// </summary>
        internal override double ShowServer(char activeUri, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable)
        {
            ControlList controlList = this.lastCaption[activeUri];
            // Keeps the starting position so the return value is a distance, not an absolute
            // coordinate.
            double firstNames1 = firstNames;
            double y = firstNames + nodeLength;
            if (controlList != null)
            {
                for (int index = LineTableEditorAttribute.AllocateDockingPane(1336049); index < controlList.AllocateSymbol.Length; index += LineTableEditorAttribute.AllocateDockingPane(1336085))
                {
                    if (index % LineTableEditorAttribute.AllocateDockingPane(1336053) == LineTableEditorAttribute.AllocateDockingPane(1336057))
                    {
                        if (controlList.AllocateSymbol[index] > LineTableEditorAttribute.AllocateDockingPane(1336061))
                        {
                            // The drawn width is cut by parentSession and the start shifted by a
                            // fraction of it, while y still advances by the full width, so drawn
                            // elements are separated by a gap.
                            this.activeKeywords.DisconnectFile(y + parentSession / LineTableEditorAttribute.BuildAssembly(1336065), sessionToken, categoryAvailable * this.firstOutput - parentSession, outputAvailable, this.nextNames);
                            y += categoryAvailable * this.firstOutput;
                        }
                        else
                        {
                            this.activeKeywords.DisconnectFile(y + parentSession / LineTableEditorAttribute.BuildAssembly(1336073), sessionToken, categoryAvailable - parentSession, outputAvailable, this.nextNames);
                            y += categoryAvailable;
                        }
                    }
                    else if (controlList.AllocateSymbol[index] > LineTableEditorAttribute.AllocateDockingPane(1336081))
                        y += categoryAvailable * this.firstOutput;
                    else
                        y += categoryAvailable;
                }
            }
            // Gives the total advance; with no entry for activeUri, y never moves and this is zero
            // up to floating-point rounding.
            return y - nodeLength - firstNames1;
        }
    }
}
