/*
 * Parses a fixed-layout table of glyph names from a seekable stream into a DriveCollection whose
 * header values are exposed through pass-through properties. GenerateNetwork is the entry point:
 * it reads nine header fields in a fixed order, then, depending on the first of them, fills the
 * per-glyph name array. Names come straight from the built-in reasonList, from per-glyph indices
 * that pick built-in names or ASCII strings stored in the stream, or from per-glyph offsets into
 * reasonList. Every read goes through ToolboxScope helpers that share the inherited
 * timerInitialized flag by reference, and glyphs that no branch reaches keep an empty string.
 */
using System.IO;
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Text;
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Holds the parsed header values and the per-glyph name array; it is hidden from editor
    /// completion, and since the constructor is internal, instances come from GenerateNetwork
    /// rather than from code outside the assembly.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class DriveCollection : ToolboxScope
    {
        /// <summary>
        /// Built-in name list, filled once when the class is first used; entries are looked up by
        /// position, so the order of these calls is what maps an index read from the stream to a
        /// name, and inserting or removing an entry shifts every name after it.
        /// </summary>
        private static string[] reasonList = new string[]
        {
            ToolboxStream.ListImage(375217),
            ToolboxStream.ListImage(381727),
            ToolboxStream.ListImage(381738),
            ToolboxStream.ListImage(375232),
            ToolboxStream.ListImage(375243),
            ToolboxStream.ListImage(375256),
            ToolboxStream.ListImage(375273),
            ToolboxStream.ListImage(375294),
            ToolboxStream.ListImage(375307),
            ToolboxStream.ListImage(375322),
            ToolboxStream.ListImage(376045),
            ToolboxStream.ListImage(375362),
            ToolboxStream.ListImage(375381),
            ToolboxStream.ListImage(375402),
            ToolboxStream.ListImage(375419),
            ToolboxStream.ListImage(375428),
            ToolboxStream.ListImage(375439),
            ToolboxStream.ListImage(375452),
            ToolboxStream.ListImage(375465),
            ToolboxStream.ListImage(375476),
            ToolboxStream.ListImage(375485),
            ToolboxStream.ListImage(375492),
            ToolboxStream.ListImage(375499),
            ToolboxStream.ListImage(375510),
            ToolboxStream.ListImage(375519),
            ToolboxStream.ListImage(375528),
            ToolboxStream.ListImage(375535),
            ToolboxStream.ListImage(375546),
            ToolboxStream.ListImage(375557),
            ToolboxStream.ListImage(375566),
            ToolboxStream.ListImage(375577),
            ToolboxStream.ListImage(375596),
            ToolboxStream.ListImage(375605),
            ToolboxStream.ListImage(375616),
            ToolboxStream.ListImage(375631),
            ToolboxStream.ListImage(375648),
            ToolboxStream.ListImage(1308),
            ToolboxStream.ListImage(38036),
            ToolboxStream.ListImage(375653),
            ToolboxStream.ListImage(375656),
            ToolboxStream.ListImage(375659),
            ToolboxStream.ListImage(369181),
            ToolboxStream.ListImage(375662),
            ToolboxStream.ListImage(50665),
            ToolboxStream.ListImage(375665),
            ToolboxStream.ListImage(375668),
            ToolboxStream.ListImage(375671),
            ToolboxStream.ListImage(375674),
            ToolboxStream.ListImage(375677),
            ToolboxStream.ListImage(375680),
            ToolboxStream.ListImage(375683),
            ToolboxStream.ListImage(375686),
            ToolboxStream.ListImage(4522),
            ToolboxStream.ListImage(375689),
            ToolboxStream.ListImage(53838),
            ToolboxStream.ListImage(375692),
            ToolboxStream.ListImage(40049),
            ToolboxStream.ListImage(375695),
            ToolboxStream.ListImage(375698),
            ToolboxStream.ListImage(1311),
            ToolboxStream.ListImage(15089),
            ToolboxStream.ListImage(364606),
            ToolboxStream.ListImage(375701),
            ToolboxStream.ListImage(375724),
            ToolboxStream.ListImage(375743),
            ToolboxStream.ListImage(375768),
            ToolboxStream.ListImage(375791),
            ToolboxStream.ListImage(376467),
            ToolboxStream.ListImage(13860),
            ToolboxStream.ListImage(13863),
            ToolboxStream.ListImage(13866),
            ToolboxStream.ListImage(13869),
            ToolboxStream.ListImage(13872),
            ToolboxStream.ListImage(13875),
            ToolboxStream.ListImage(53459),
            ToolboxStream.ListImage(375831),
            ToolboxStream.ListImage(375834),
            ToolboxStream.ListImage(375837),
            ToolboxStream.ListImage(53467),
            ToolboxStream.ListImage(50647),
            ToolboxStream.ListImage(375840),
            ToolboxStream.ListImage(50662),
            ToolboxStream.ListImage(370875),
            ToolboxStream.ListImage(375843),
            ToolboxStream.ListImage(4519),
            ToolboxStream.ListImage(375846),
            ToolboxStream.ListImage(4908),
            ToolboxStream.ListImage(375849),
            ToolboxStream.ListImage(50659),
            ToolboxStream.ListImage(375852),
            ToolboxStream.ListImage(375855),
            ToolboxStream.ListImage(1314),
            ToolboxStream.ListImage(19618),
            ToolboxStream.ListImage(375858),
            ToolboxStream.ListImage(375861),
            ToolboxStream.ListImage(375880),
            ToolboxStream.ListImage(375887),
            ToolboxStream.ListImage(375908),
            ToolboxStream.ListImage(377210),
            ToolboxStream.ListImage(377242),
            ToolboxStream.ListImage(377266),
            ToolboxStream.ListImage(377283),
            ToolboxStream.ListImage(377419),
            ToolboxStream.ListImage(377468),
            ToolboxStream.ListImage(377562),
            ToolboxStream.ListImage(377639),
            ToolboxStream.ListImage(377694),
            ToolboxStream.ListImage(377652),
            ToolboxStream.ListImage(377675),
            ToolboxStream.ListImage(377718),
            ToolboxStream.ListImage(377707),
            ToolboxStream.ListImage(377731),
            ToolboxStream.ListImage(377748),
            ToolboxStream.ListImage(377803),
            ToolboxStream.ListImage(377761),
            ToolboxStream.ListImage(377784),
            ToolboxStream.ListImage(377816),
            ToolboxStream.ListImage(377871),
            ToolboxStream.ListImage(377829),
            ToolboxStream.ListImage(377852),
            ToolboxStream.ListImage(377884),
            ToolboxStream.ListImage(377897),
            ToolboxStream.ListImage(377952),
            ToolboxStream.ListImage(377910),
            ToolboxStream.ListImage(377933),
            ToolboxStream.ListImage(377965),
            ToolboxStream.ListImage(377991),
            ToolboxStream.ListImage(378046),
            ToolboxStream.ListImage(378004),
            ToolboxStream.ListImage(378027),
            ToolboxStream.ListImage(376199),
            ToolboxStream.ListImage(376998),
            ToolboxStream.ListImage(375950),
            ToolboxStream.ListImage(375959),
            ToolboxStream.ListImage(376013),
            ToolboxStream.ListImage(376279),
            ToolboxStream.ListImage(376260),
            ToolboxStream.ListImage(376804),
            ToolboxStream.ListImage(377072),
            ToolboxStream.ListImage(377155),
            ToolboxStream.ListImage(376874),
            ToolboxStream.ListImage(376478),
            ToolboxStream.ListImage(376564),
            ToolboxStream.ListImage(381771),
            ToolboxStream.ListImage(376667),
            ToolboxStream.ListImage(376708),
            ToolboxStream.ListImage(381788),
            ToolboxStream.ListImage(376915),
            ToolboxStream.ListImage(381805),
            ToolboxStream.ListImage(381824),
            ToolboxStream.ListImage(375993),
            ToolboxStream.ListImage(376869),
            ToolboxStream.ListImage(381849),
            ToolboxStream.ListImage(381872),
            ToolboxStream.ListImage(381891),
            ToolboxStream.ListImage(381906),
            ToolboxStream.ListImage(381911),
            ToolboxStream.ListImage(376672),
            ToolboxStream.ListImage(376726),
            ToolboxStream.ListImage(381928),
            ToolboxStream.ListImage(376751),
            ToolboxStream.ListImage(376786),
            ToolboxStream.ListImage(376442),
            ToolboxStream.ListImage(375929),
            ToolboxStream.ListImage(376848),
            ToolboxStream.ListImage(381939),
            ToolboxStream.ListImage(376000),
            ToolboxStream.ListImage(381954),
            ToolboxStream.ListImage(381977),
            ToolboxStream.ListImage(376093),
            ToolboxStream.ListImage(376373),
            ToolboxStream.ListImage(376402),
            ToolboxStream.ListImage(381988),
            ToolboxStream.ListImage(377229),
            ToolboxStream.ListImage(377253),
            ToolboxStream.ListImage(377500),
            ToolboxStream.ListImage(376721),
            ToolboxStream.ListImage(376799),
            ToolboxStream.ListImage(376186),
            ToolboxStream.ListImage(376654),
            ToolboxStream.ListImage(376068),
            ToolboxStream.ListImage(376346),
            ToolboxStream.ListImage(375812),
            ToolboxStream.ListImage(375341),
            ToolboxStream.ListImage(376966),
            ToolboxStream.ListImage(382021),
            ToolboxStream.ListImage(378072),
            ToolboxStream.ListImage(377607),
            ToolboxStream.ListImage(375976),
            ToolboxStream.ListImage(376028),
            ToolboxStream.ListImage(376120),
            ToolboxStream.ListImage(376147),
            ToolboxStream.ListImage(376176),
            ToolboxStream.ListImage(376181),
            ToolboxStream.ListImage(376212),
            ToolboxStream.ListImage(376231),
            ToolboxStream.ListImage(376292),
            ToolboxStream.ListImage(376321),
            ToolboxStream.ListImage(376419),
            ToolboxStream.ListImage(377187),
            ToolboxStream.ListImage(377296),
            ToolboxStream.ListImage(377174),
            ToolboxStream.ListImage(377319),
            ToolboxStream.ListImage(377338),
            ToolboxStream.ListImage(377351),
            ToolboxStream.ListImage(377364),
            ToolboxStream.ListImage(377387),
            ToolboxStream.ListImage(377406),
            ToolboxStream.ListImage(377432),
            ToolboxStream.ListImage(377445),
            ToolboxStream.ListImage(382036),
            ToolboxStream.ListImage(377487),
            ToolboxStream.ListImage(377526),
            ToolboxStream.ListImage(377539),
            ToolboxStream.ListImage(377581),
            ToolboxStream.ListImage(376756),
            ToolboxStream.ListImage(376489),
            ToolboxStream.ListImage(376510),
            ToolboxStream.ListImage(376521),
            ToolboxStream.ListImage(376534),
            ToolboxStream.ListImage(376545),
            ToolboxStream.ListImage(376581),
            ToolboxStream.ListImage(376590),
            ToolboxStream.ListImage(376605),
            ToolboxStream.ListImage(376630),
            ToolboxStream.ListImage(376643),
            ToolboxStream.ListImage(376695),
            ToolboxStream.ListImage(376773),
            ToolboxStream.ListImage(377513),
            ToolboxStream.ListImage(377978),
            ToolboxStream.ListImage(377626),
            ToolboxStream.ListImage(378091),
            ToolboxStream.ListImage(376979),
            ToolboxStream.ListImage(376893),
            ToolboxStream.ListImage(377104),
            ToolboxStream.ListImage(377594),
            ToolboxStream.ListImage(378059),
            ToolboxStream.ListImage(376934),
            ToolboxStream.ListImage(377011),
            ToolboxStream.ListImage(377093),
            ToolboxStream.ListImage(377111),
            ToolboxStream.ListImage(376825),
            ToolboxStream.ListImage(377049),
            ToolboxStream.ListImage(377128),
            ToolboxStream.ListImage(376900),
            ToolboxStream.ListImage(376945),
            ToolboxStream.ListImage(377022),
            ToolboxStream.ListImage(382047),
            ToolboxStream.ListImage(382058),
            ToolboxStream.ListImage(382071),
            ToolboxStream.ListImage(382084),
            ToolboxStream.ListImage(382105),
            ToolboxStream.ListImage(382122),
            ToolboxStream.ListImage(382139),
            ToolboxStream.ListImage(382152),
            ToolboxStream.ListImage(382165),
            ToolboxStream.ListImage(382178),
            ToolboxStream.ListImage(382191)
        };
        /// <summary>
        /// First header value; GenerateNetwork compares it against three constants to choose how
        /// names are filled, and any other value leaves every name empty.
        /// </summary>
        uint nextNames;
        /// <summary>
        /// Second header value, read by ViewSolution as a double and kept as read; nothing else in
        /// this class uses it.
        /// </summary>
        double windowHeader;
        /// <summary>
        /// outputSet and childWrapper are the two signed 16-bit header values read third and
        /// fourth.
        /// </summary>
        short outputSet;
        short childWrapper;
        /// <summary>
        /// windowCollection through containerEnabled are the five 32-bit header values read after
        /// the two shorts, in the same order as declared here.
        /// </summary>
        uint windowCollection;
        uint firstAddress;
        uint windowCache;
        uint rootCancel;
        uint containerEnabled;
        /// <summary>
        /// uriHeader and lockCount are exposed through properties, but GenerateNetwork assigns
        /// neither, so they hold their defaults unless a caller sets them.
        /// </summary>
        ushort uriHeader;
        ushort[] lockCount;
        /// <summary>
        /// Backing array for SaveOptions; GenerateNetwork writes through both names, so within that
        /// method they refer to the same array.
        /// </summary>
        string[] rootCaption;
        /// <summary>
        /// Starts categoryEnabled, a field inherited from ToolboxScope, from a constant lookup;
        /// every other field stays at its default until GenerateNetwork reads it.
        /// </summary>
        internal DriveCollection()
        {
            categoryEnabled = LineTableEditorAttribute.AllocateDockingPane(1683756);
        }
        /// <summary>
        /// Each property reads and writes its backing field directly with no validation, so values
        /// set through them are not checked against the stream.
        /// </summary>
        internal uint ConnectActivator
        {
            get { return nextNames; }
            set { nextNames = value; }
        }
        internal double HideAssembly
        {
            get { return windowHeader; }
            set { windowHeader = value; }
        }
        /// <summary>
        /// Public but hidden from editor completion, like the class itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public short SortConfig
        {
            get { return outputSet; }
            set { outputSet = value; }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public short CloneAssembly
        {
            get { return childWrapper; }
            set { childWrapper = value; }
        }
        internal uint RemoveAssembly
        {
            get { return windowCollection; }
            set { windowCollection = value; }
        }
        internal uint CheckBitmap
        {
            get { return firstAddress; }
            set { firstAddress = value; }
        }
        internal uint CleanDockingPane
        {
            get { return windowCache; }
            set { windowCache = value; }
        }
        internal uint ReduceNetwork
        {
            get { return rootCancel; }
            set { rootCancel = value; }
        }
        internal uint ReplaceStore
        {
            get { return containerEnabled; }
            set { containerEnabled = value; }
        }
        internal ushort ExitRegistry
        {
            get { return uriHeader; }
            set { uriHeader = value; }
        }
        internal ushort[] EditView
        {
            get { return lockCount; }
            set { lockCount = value; }
        }
        /// <summary>
        /// Returns the array itself rather than a copy, so a caller that changes an element changes
        /// this object's names.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string[] SaveOptions
        {
            get { return rootCaption; }
            set { rootCaption = value; }
        }
        /// <summary>
        /// This reads a glyph-naming table that starts at the stream's current position. length
        /// is the table length and sessionToken is the number of glyphs to name. The result is
        /// always non-null and holds one name per glyph.
        /// </summary>
        internal static DriveCollection GenerateNetwork(Stream input, uint length, int sessionToken)
        {
            // Captured before any read, so the bounds check below tests the table's start plus its
            // declared length; Position and Length throw NotSupportedException on a stream that
            // cannot seek.
            long position = input.Position;
            DriveCollection driveCollection = new DriveCollection();
            // At or below this threshold EditMemory is not touched and keeps whatever value it
            // had.
            if (length > (uint)LineTableEditorAttribute.AllocateDockingPane(1683636))
            {
                // Compares the overflow test with a constant to record whether the declared end
                // lies past the stream's end; for a table at 1000 with length 200 in a 1100-byte
                // stream, 1200 > 1100 makes the test yield 1.
                driveCollection.EditMemory = (position + length > input.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1683640);
            }
            // The header is read strictly in this order; each helper advances the stream, so
            // reordering or skipping a line misaligns every later value, and the same
            // timerInitialized flag is passed by reference to every read.
            driveCollection.nextNames = ToolboxScope.CloseDeployment(input, ref driveCollection.timerInitialized);
            // ViewSolution turns the next field into a double.
            driveCollection.windowHeader = ToolboxScope.ViewSolution(input, ref driveCollection.timerInitialized);
            driveCollection.outputSet = ToolboxScope.AllocatePath(input, ref driveCollection.timerInitialized);
            driveCollection.childWrapper = ToolboxScope.AllocatePath(input, ref driveCollection.timerInitialized);
            driveCollection.windowCollection = ToolboxScope.CloseDeployment(input, ref driveCollection.timerInitialized);
            driveCollection.firstAddress = ToolboxScope.CloseDeployment(input, ref driveCollection.timerInitialized);
            driveCollection.windowCache = ToolboxScope.CloseDeployment(input, ref driveCollection.timerInitialized);
            driveCollection.rootCancel = ToolboxScope.CloseDeployment(input, ref driveCollection.timerInitialized);
            driveCollection.containerEnabled = ToolboxScope.CloseDeployment(input, ref driveCollection.timerInitialized);
            // One slot per glyph, sized before any branch runs; a negative sessionToken makes this
            // allocation throw OverflowException.
            driveCollection.SaveOptions = new string[sessionToken];
            // Empty strings give a non-null entry to every glyph that no branch below names.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1683644); i < driveCollection.SaveOptions.Length; i += LineTableEditorAttribute.AllocateDockingPane(1683648))
            {
                driveCollection.SaveOptions[i] = "";
            }
            // Count of glyph entries stored in the stream; this starting value is overwritten in
            // the second and third branches and unused in the first.
            int num82 = LineTableEditorAttribute.AllocateDockingPane(1683652);
            uint version = driveCollection.nextNames;
            // First form: no per-glyph data follows, and glyph i simply takes reasonList[i], so
            // glyph 7 gets reasonList[7].
            if ((int)version == LineTableEditorAttribute.AllocateDockingPane(1683660))
            {
                // The clamp only lowers sessionToken, so the loop bound never exceeds the array
                // allocated above; glyphs past the constant keep empty names.
                if (sessionToken > LineTableEditorAttribute.AllocateDockingPane(1683676))
                {
                    sessionToken = LineTableEditorAttribute.AllocateDockingPane(1683680);
                }
                for (int i2 = LineTableEditorAttribute.AllocateDockingPane(1683684); i2 < sessionToken; i2 += LineTableEditorAttribute.AllocateDockingPane(1683688))
                {
                    driveCollection.SaveOptions[i2] = reasonList[i2];
                }
            }
            else if ((int)version == LineTableEditorAttribute.AllocateDockingPane(1683664))
            {
                // Second form begins with its own glyph count, read from the stream.
                num82 = ToolboxScope.DisableDevice(input, ref driveCollection.timerInitialized);
                // Clamped so i3 never indexes past SaveOptions; a stored count of 300 with
                // sessionToken 250 reads 250 indices, and a smaller stored count leaves the
                // remaining glyphs empty.
                if (num82 > sessionToken)
                {
                    num82 = sessionToken;
                }
                // Maps a position in the stream-stored string list to the glyph that uses it; the
                // indexer overwrites, so when two glyphs give the same index only the later glyph
                // is recorded.
                Dictionary<int, int> dictionary = new Dictionary<int, int>();
                for (int i3 = LineTableEditorAttribute.AllocateDockingPane(1683692); i3 < num82; i3 += LineTableEditorAttribute.AllocateDockingPane(1683720))
                {
                    // Per-glyph index; the two tests below are applied to it independently.
                    int num83 = ToolboxScope.DisableDevice(input, ref driveCollection.timerInitialized);
                    // Decides whether num83 picks a built-in name: below the first constant the
                    // outcome is a fixed constant, otherwise it depends on whether num83 exceeds a
                    // second constant.
                    bool isStandard = num83 < LineTableEditorAttribute.AllocateDockingPane(1683696)
                        ? LineTableEditorAttribute.AllocateDockingPane(1683708) != 0
                        : (num83 > LineTableEditorAttribute.AllocateDockingPane(1683700) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1683704);
                    if (isStandard)
                    {
                        // num83 is used directly as a position in reasonList.
                        driveCollection.SaveOptions[i3] = reasonList[num83];
                    }
                    // Indices above this threshold refer to strings stored later in the stream;
                    // the key is num83 less a constant offset, a position in list.
                    if (num83 > LineTableEditorAttribute.AllocateDockingPane(1683712))
                    {
                        dictionary[num83 - LineTableEditorAttribute.AllocateDockingPane(1683716)] = i3;
                    }
                }
                // Collects the stream-stored names in the order they appear.
                List<string> list = new List<string>();
                // One shared buffer from ToolboxScope is reused for every string; each string is
                // decoded out of it before the next read overwrites it.
                byte[] toggleMemory = ToolboxScope.ToggleMemory;
                // The number of strings is not read from the stream; this loop ends only when one
                // of the read helpers clears timerInitialized.
                while (driveCollection.timerInitialized)
                {
                    // Length prefix of the next string.
                    int num84 = ToolboxScope.PrintProject(input, ref driveCollection.timerInitialized);
                    // Copies num84 bytes from the stream into the shared buffer, starting at a
                    // constant offset.
                    ToolboxScope.ConnectToolbar(input, toggleMemory, LineTableEditorAttribute.AllocateDockingPane(1683724), num84, ref driveCollection.timerInitialized);
                    // Decoded as ASCII, so any byte above 127 becomes '?'.
                    list.Add(Encoding.ASCII.GetString(toggleMemory, LineTableEditorAttribute.AllocateDockingPane(1683728), num84));
                }
                // Names are assigned only after every string is read, because a glyph's index can
                // point at a string that appears later in the stream.
                using (Dictionary<int, int>.Enumerator enumerator = dictionary.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        KeyValuePair<int, int> keyValuePair = enumerator.Current;
                        // Keys past the strings actually read are skipped, leaving that glyph with
                        // its earlier built-in or empty name.
                        if (keyValuePair.Key < list.Count)
                        {
                            // Writes through rootCaption, the same array that SaveOptions was set
                            // to above.
                            driveCollection.rootCaption[keyValuePair.Value] = list[keyValuePair.Key];
                        }
                    }
                }
            }
            else if ((int)version == LineTableEditorAttribute.AllocateDockingPane(1683668))
            {
                // Third form: a glyph count followed by one offset per glyph.
                num82 = ToolboxScope.DisableDevice(input, ref driveCollection.timerInitialized);
                // Same clamp as the second form, so i4 stays within SaveOptions.
                if (num82 > sessionToken)
                {
                    num82 = sessionToken;
                }
                // Glyphs at or beyond the clamped count keep their empty names.
                for (int i4 = LineTableEditorAttribute.AllocateDockingPane(1683732); i4 < num82; i4 += LineTableEditorAttribute.AllocateDockingPane(1683752))
                {
                    // The stored value is an offset from the glyph's own position: glyph 3 with a
                    // stored offset of 2 gets index 5.
                    int num85 = ToolboxScope.PrintProject(input, ref driveCollection.timerInitialized) + i4;
                    // Whether num85 selects a built-in name is fixed by constants: at or below the
                    // first one the outcome is a constant, otherwise it depends on whether num85
                    // exceeds a second; a glyph not selected keeps its empty name.
                    bool isStandard = num85 <= LineTableEditorAttribute.AllocateDockingPane(1683736)
                        ? LineTableEditorAttribute.AllocateDockingPane(1683748) != 0
                        : (num85 > LineTableEditorAttribute.AllocateDockingPane(1683740) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1683744);
                    if (isStandard)
                    {
                        // num85 is used directly as a position in reasonList.
                        driveCollection.SaveOptions[i4] = reasonList[num85];
                    }
                }
            }
            // Returned in every case, including an unrecognised version, where every name is an
            // empty string.
            return driveCollection;
        }
    }
}
