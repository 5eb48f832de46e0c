/*
 * Configures a DeploymentInfo variant whose check character uses a cycling weight. GenerateLine
 * sets the two characters, the captionToken switch, the caption text and pathAvailable. It then
 * registers twelve ControlList entries in lastCaption: eleven filled from tables through
 * AllocateSymbol and one built by hand with two bytes set. When captionToken is set,
 * QuoteConnection walks timerCount backwards and multiplies each offset element by a weight that
 * rises by a fixed step and wraps back after a limit. It turns the remainder of that weighted sum
 * into a single character, and returns null when captionToken is clear.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class PcitureDesigner : DeploymentInfo
    {
        public PcitureDesigner() { }
        /// <summary>
        /// The string constructor hands its argument to DeploymentInfo unchanged.
        /// </summary>
        public PcitureDesigner(string text)
            : base(text)
        { }

        /// <summary>
        /// Unlike NodeScope, this setup does not call the base GenerateLine, so only the fields
        /// assigned below are set by this override.
        /// </summary>
        protected override void GenerateLine()
        {
            {
                // uriID and urlList come from separate lookups here, so they can differ. NodeScope
                // and ProjectFactory give both the same character.
                uriID = (char)LineTableEditorAttribute.AllocateDockingPane(1349267);
                urlList = (char)LineTableEditorAttribute.AllocateDockingPane(1349271);
                // captionToken decides whether QuoteConnection produces a character at all or
                // returns null.
                captionToken = LineTableEditorAttribute.AllocateDockingPane(1349275) != 0;
                captionAvailable = ToolboxStream.ListImage(393994);
                pathAvailable = LineTableEditorAttribute.BuildAssembly(1349279);

                byte[] data;

                // Each of these blocks allocates a new byte array of a looked-up length, lets
                // AllocateSymbol fill it from a table position, and registers a ControlList with a
                // name character and code under a looked-up key.
                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349299)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349303);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349287)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1349291), LineTableEditorAttribute.AllocateDockingPane(1349295), data);

                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349324)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349328);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349312)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1349316), LineTableEditorAttribute.AllocateDockingPane(1349320), data);

                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349349)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349353);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349337)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1349341), LineTableEditorAttribute.AllocateDockingPane(1349345), data);

                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349374)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349378);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349362)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1349366), LineTableEditorAttribute.AllocateDockingPane(1349370), data);

                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349399)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349403);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349387)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1349391), LineTableEditorAttribute.AllocateDockingPane(1349395), data);

                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349424)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349428);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349412)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1349416), LineTableEditorAttribute.AllocateDockingPane(1349420), data);

                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349449)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349453);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349437)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1349441), LineTableEditorAttribute.AllocateDockingPane(1349445), data);

                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349474)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349478);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349462)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1349466), LineTableEditorAttribute.AllocateDockingPane(1349470), data);

                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349499)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349503);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349487)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1349491), LineTableEditorAttribute.AllocateDockingPane(1349495), data);

                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349524)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349528);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349512)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1349516), LineTableEditorAttribute.AllocateDockingPane(1349520), data);

                // This entry is assembled by hand: two slots of its array are written and the rest
                // stay zero.
                char key = (char)LineTableEditorAttribute.AllocateDockingPane(1349537);
                char name = (char)LineTableEditorAttribute.AllocateDockingPane(1349541);
                int code = LineTableEditorAttribute.AllocateDockingPane(1349545);
                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349549)];
                data[LineTableEditorAttribute.AllocateDockingPane(1349553)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1349557);
                data[LineTableEditorAttribute.AllocateDockingPane(1349561)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1349565);
                lastCaption[key] = new ControlList(name, code, data);

                // One more table-filled entry follows the hand-built one, again with its own new
                // array.
                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349581)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349585);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349569)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1349573), LineTableEditorAttribute.AllocateDockingPane(1349577), data);
            };
        }
        internal protected override char[] QuoteConnection()
        {
            if (captionToken)
            {
                // Each call returns a new array with a single slot filled.
                char[] caption = new char[LineTableEditorAttribute.AllocateDockingPane(1349589)];
                int overflow = LineTableEditorAttribute.AllocateDockingPane(1349593);
                // cnt is the weight applied to the current element; it starts at a looked-up
                // value.
                int cnt = LineTableEditorAttribute.AllocateDockingPane(1349597);
                // Visits timerCount from a fixed offset before its end towards the front, with a
                // fixed stride. The loop keeps going while the comparison of i against a bound
                // matches a looked-up flag.
                for (int i = timerCount.Length - LineTableEditorAttribute.AllocateDockingPane(1349601); (i < LineTableEditorAttribute.AllocateDockingPane(1349625) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1349629); i -= LineTableEditorAttribute.AllocateDockingPane(1349621))
                {
                    overflow += ((timerCount[i] - LineTableEditorAttribute.AllocateDockingPane(1349605)) * cnt);
                    // After each element the weight grows by a step, and once it passes the limit
                    // it is reset. The weights therefore repeat in a cycle along the walk.
                    cnt += LineTableEditorAttribute.AllocateDockingPane(1349609);
                    if (cnt > LineTableEditorAttribute.AllocateDockingPane(1349613))
                        cnt = LineTableEditorAttribute.AllocateDockingPane(1349617);
                }

                // The remainder of the weighted sum picks the character: a fixed one for the
                // chosen remainder, otherwise a base code plus a constant minus the remainder.
                // Because C# % keeps the dividend's sign, a negative sum gives a negative
                // remainder and shifts the code upward.
                if (overflow % LineTableEditorAttribute.AllocateDockingPane(1349633) == LineTableEditorAttribute.AllocateDockingPane(1349637))
                    caption[LineTableEditorAttribute.AllocateDockingPane(1349641)] = (char)LineTableEditorAttribute.AllocateDockingPane(1349645);
                else
                    caption[LineTableEditorAttribute.AllocateDockingPane(1349649)] = (char)(LineTableEditorAttribute.AllocateDockingPane(1349653) + (LineTableEditorAttribute.AllocateDockingPane(1349657) - overflow % LineTableEditorAttribute.AllocateDockingPane(1349661)));
                return caption;
            }
            return null;
        }
    }
}
