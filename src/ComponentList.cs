/*
 * Computes a one-character check array for a string. The constructors read a shared value and a
 * mode flag through LineTableEditorAttribute, and GenerateLine fills inherited settings the same
 * way. When captionToken is set, QuoteConnection weights the lastCaption value of each selected
 * character of InsertWindow's text, reduces the sum and turns it into the check character.
 */
#pragma warning disable 612

namespace IXVAVIK.Applications.PDFXplorer
{
    public class ComponentList : DeploymentInfo
    {
        protected bool lastContainer;

        public ComponentList()
        {
            // The chained assignment gives both HideStream fields the same value.
            HideStream.FormatNetwork = HideStream.BuildAssembly = LineTableEditorAttribute.BuildAssembly(1325438);
            lastContainer = LineTableEditorAttribute.AllocateDockingPane(1325446) != 0;
        }

        /// <summary>
        /// Chaining to the parameterless constructor sets lastContainer before DeployStream is
        /// assigned.
        /// </summary>
        public ComponentList(string text) : this()
        {
            DeployStream = text;
        }

        protected override void GenerateLine()
        {
            urlList = (char)LineTableEditorAttribute.AllocateDockingPane(1324650);
            captionAvailable = ToolboxStream.ListImage(393496);
            pathAvailable = LineTableEditorAttribute.BuildAssembly(1324654);
            captionToken = LineTableEditorAttribute.AllocateDockingPane(1324662) != 0;
            optionsCount = LineTableEditorAttribute.AllocateDockingPane(1324666) != 0;
        }

        protected internal override char[] QuoteConnection()
        {
            if (captionToken)
            {
                string decodePage = InsertWindow(timerCount);
                ControlList codes = lastCaption[uriID];
                int sum = codes.BuildAssembly;
                // The start index and step are both read through AllocateDockingPane. Characters
                // missing from lastCaption add nothing, so the sum starts from the uriID entry's
                // value alone.
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1324670); i < decodePage.Length; i += LineTableEditorAttribute.AllocateDockingPane(1324678))
                {
                    if (lastCaption.ContainsKey(decodePage[i]))
                        sum += lastCaption[decodePage[i]].BuildAssembly * (i + LineTableEditorAttribute.AllocateDockingPane(1324674));
                }
                sum %= LineTableEditorAttribute.AllocateDockingPane(1324682);
                char value = (char)LineTableEditorAttribute.AllocateDockingPane(1324686);
                // With lastContainer set, the check character is the reduced sum shifted by the
                // table value just read into value; otherwise EnableMenuItem maps it.
                if (lastContainer)
                    value = (char)(sum + value);
                else
                    value = EnableMenuItem(sum);
                char[] result = new char[LineTableEditorAttribute.AllocateDockingPane(1324690)];
                result[LineTableEditorAttribute.AllocateDockingPane(1324694)] = value;
                return result;
            }
            // Callers get null, not an empty array, when captionToken is false.
            return null;
        }

        private char BuildPane(char c)
        {
            // Steps the character forward until it is no longer a key in lastCaption.
            while (lastCaption.ContainsKey(c))
                c = (char)(c + LineTableEditorAttribute.AllocateDockingPane(1325434));
            return c;
        }
    }
}

#pragma warning restore 612
