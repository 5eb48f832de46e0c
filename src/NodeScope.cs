/*
 * Configures a VectorManager variant and computes its check character. GenerateLine runs the base
 * setup first, then overrides the shared characters, the captionToken switch, the caption text,
 * the messageDisposed array and eleven StreamDictionary entries in lastCaption. QuoteConnection
 * reads timerCount, which it does not fill itself. When captionToken is set, it sums an offset
 * form of each visited element and maps the remainder of that sum to one character. When
 * captionToken is clear it returns null, so callers must handle a missing result.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class NodeScope : VectorManager
    {
        public NodeScope() { }
        /// <summary>
        /// The string constructor hands its argument to VectorManager unchanged.
        /// </summary>
        public NodeScope(string activeUri)
            : base(activeUri)
        { }

        protected override void GenerateLine()
        {
            // The base call must come first, because every assignment below replaces what the base
            // setup wrote. Reversing the order would let the base values win.
            base.GenerateLine();
            // The chained assignment gives uriID and urlList the same character.
            urlList = uriID = (char)LineTableEditorAttribute.AllocateDockingPane(1349821);
            captionToken = LineTableEditorAttribute.AllocateDockingPane(1349825) != 0;
            captionAvailable = ToolboxStream.ListImage(393994);
            // messageDisposed receives a new array with two slots written; any other slots stay
            // zero.
            int[] disposed = new int[LineTableEditorAttribute.AllocateDockingPane(1349829)];
            disposed[LineTableEditorAttribute.AllocateDockingPane(1349833)] = LineTableEditorAttribute.AllocateDockingPane(1349837);
            disposed[LineTableEditorAttribute.AllocateDockingPane(1349841)] = LineTableEditorAttribute.AllocateDockingPane(1349845);
            messageDisposed = disposed;
            {
                byte[] data;

                // Ten blocks follow one pattern: allocate a byte array of a looked-up length, let
                // AllocateSymbol fill it from a table position, then store a StreamDictionary with
                // a name character and code under a looked-up key. Each block allocates its own
                // array, so no two entries share a buffer.
                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349861)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349865);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349849)] = new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1349853), LineTableEditorAttribute.AllocateDockingPane(1349857), data);

                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349883)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349887);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349871)] = new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1349875), LineTableEditorAttribute.AllocateDockingPane(1349879), data);

                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349905)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349909);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349893)] = new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1349897), LineTableEditorAttribute.AllocateDockingPane(1349901), data);

                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349927)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349931);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349915)] = new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1349919), LineTableEditorAttribute.AllocateDockingPane(1349923), data);

                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349949)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349953);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349937)] = new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1349941), LineTableEditorAttribute.AllocateDockingPane(1349945), data);

                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349971)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349975);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349959)] = new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1349963), LineTableEditorAttribute.AllocateDockingPane(1349967), data);

                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349993)];
                LineTableEditorAttribute.AllocateSymbol(data, 1349997);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1349981)] = new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1349985), LineTableEditorAttribute.AllocateDockingPane(1349989), data);

                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1350015)];
                LineTableEditorAttribute.AllocateSymbol(data, 1350019);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1350003)] = new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1350007), LineTableEditorAttribute.AllocateDockingPane(1350011), data);

                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1350037)];
                LineTableEditorAttribute.AllocateSymbol(data, 1350041);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1350025)] = new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1350029), LineTableEditorAttribute.AllocateDockingPane(1350033), data);

                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1350059)];
                LineTableEditorAttribute.AllocateSymbol(data, 1350063);
                lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1350047)] = new StreamDictionary((char)LineTableEditorAttribute.AllocateDockingPane(1350051), LineTableEditorAttribute.AllocateDockingPane(1350055), data);

                // The last entry is built by hand with a single byte set instead of a table fill;
                // its other bytes stay zero.
                char key = (char)LineTableEditorAttribute.AllocateDockingPane(1350069);
                char name = (char)LineTableEditorAttribute.AllocateDockingPane(1350073);
                int code = LineTableEditorAttribute.AllocateDockingPane(1350077);
                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1350081)];
                data[LineTableEditorAttribute.AllocateDockingPane(1350085)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1350089);
                lastCaption[key] = new StreamDictionary(name, code, data);
            };
        }
        /// <summary>
        /// Each call allocates a new array and writes only one slot; the rest hold the default char
        /// value.
        /// </summary>
        internal protected override char[] QuoteConnection()
        {
            if (captionToken)
            {
                char[] caption = new char[LineTableEditorAttribute.AllocateDockingPane(1350093)];
                int overflow = LineTableEditorAttribute.AllocateDockingPane(1350097);
                // Walks timerCount backwards from a fixed offset before its end, with a fixed
                // stride, and adds each element minus a constant offset. No weight is applied
                // here, unlike the cycling weight in PcitureDesigner.QuoteConnection.
                for (int i = timerCount.Length - LineTableEditorAttribute.AllocateDockingPane(1350101); (i < LineTableEditorAttribute.AllocateDockingPane(1350113) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1350117); i -= LineTableEditorAttribute.AllocateDockingPane(1350109))
                    overflow += (timerCount[i] - LineTableEditorAttribute.AllocateDockingPane(1350105));

                // When the sum lands on the chosen remainder, a fixed character is used. Otherwise
                // the character is a base code plus a constant minus the remainder. C# % keeps the
                // sign of the dividend, so a negative sum yields a negative remainder and a larger
                // resulting code.
                if (overflow % LineTableEditorAttribute.AllocateDockingPane(1350121) == LineTableEditorAttribute.AllocateDockingPane(1350125))
                    caption[LineTableEditorAttribute.AllocateDockingPane(1350129)] = (char)LineTableEditorAttribute.AllocateDockingPane(1350133);
                else
                    caption[LineTableEditorAttribute.AllocateDockingPane(1350137)] = (char)(LineTableEditorAttribute.AllocateDockingPane(1350141) + (LineTableEditorAttribute.AllocateDockingPane(1350145) - overflow % LineTableEditorAttribute.AllocateDockingPane(1350149)));
                return caption;
            }
            return null;
        }
    }
}
