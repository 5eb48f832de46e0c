/*
 * Builds ready-made PaneInfo presets, each exposed as a static read-only property whose getter
 * assembles a new object on every read. Every getter follows one path: it reads an integer from
 * LineTableEditorAttribute.AllocateDockingPane and turns it into the flag for a new FormTree,
 * sizes a double array from a second lookup, fills that array, stores it in the tree's
 * AttachToolbar, and wraps the tree with an image from ToolboxStream.ListImage in an ImageType
 * passed to the PaneInfo constructor. The array is filled in one of two ways: two index-and-value
 * pairs from AllocateDockingPane and BuildAssembly, or one AllocateSymbol call given the array and
 * a key. The getters share no fields, and the properties can be read in any order.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class PaneInfo : AssemblyList
    {
            /// <summary>
            /// Uses the two-pair form: two index lookups and two BuildAssembly values set elements
            /// of the array, so any element whose index neither lookup returns stays at 0.0. For
            /// example, if the length lookup gave 3 and the index lookups gave 0 and 2, the array
            /// would be [first value, 0.0, second value].
            /// </summary>
            public static PaneInfo TestStream { get {
                // Any nonzero lookup result becomes true for the FormTree constructor and zero
                // becomes false, so only whether the stored integer is zero matters.
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363700) != 0);
                // The length comes from a lookup, so a negative result makes this allocation throw
                // OverflowException, and zero yields an empty array on which the indexed stores
                // below would throw IndexOutOfRangeException.
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1363704)];
                // The index expression is evaluated before the BuildAssembly value; an index
                // outside 0 to length minus one throws IndexOutOfRangeException, and the getter
                // throws instead of returning.
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1363708)] = LineTableEditorAttribute.BuildAssembly(1363712);
                // If this index equals the one above, this store overwrites the earlier value and
                // only one element is filled.
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1363720)] = LineTableEditorAttribute.BuildAssembly(1363724);
                // The array is complete before it is handed to the tree, so whatever the
                // AttachToolbar setter does with it sees the final values.
                tree.AttachToolbar = toolbar;
                // The object initializer calls ListImage and sets ToggleReference before
                // SaveBuilder, after the tree is fully built; the resulting ImageType is the only
                // argument to the PaneInfo constructor.
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(401923), SaveBuilder = tree });
            } }

            /// <summary>
            /// Same two-pair construction as TestStream with every lookup key 32 higher, from
            /// 1363732 to 1363756, and image key 401952; reading it twice builds two separate
            /// PaneInfo, FormTree and array objects.
            /// </summary>
            public static PaneInfo ExitToolbar { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363732) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1363736)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1363740)] = LineTableEditorAttribute.BuildAssembly(1363744);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1363752)] = LineTableEditorAttribute.BuildAssembly(1363756);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(401952), SaveBuilder = tree });
            } }

            /// <summary>
            /// Two-pair preset whose lookup keys, 1363764 to 1363788, follow ExitToolbar's with the
            /// same spacing; only the key values differ, so its content depends entirely on what
            /// the lookups return for them.
            /// </summary>
            public static PaneInfo DisconnectDomain { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363764) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1363768)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1363772)] = LineTableEditorAttribute.BuildAssembly(1363776);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1363784)] = LineTableEditorAttribute.BuildAssembly(1363788);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(401981), SaveBuilder = tree });
            } }

            /// <summary>
            /// Two-pair preset; like every getter here it caches nothing, so each read repeats six
            /// lookups, one ListImage call and four object creations.
            /// </summary>
            public static PaneInfo ReduceOutline { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363796) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1363800)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1363804)] = LineTableEditorAttribute.BuildAssembly(1363808);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1363816)] = LineTableEditorAttribute.BuildAssembly(1363820);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402010), SaveBuilder = tree });
            } }

            /// <summary>
            /// First preset using the AllocateSymbol form: instead of two indexed stores, the array
            /// and a key go to AllocateSymbol, and whatever that call leaves in the array is what
            /// the tree receives.
            /// </summary>
            public static PaneInfo InsertDomain { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363828) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1363832)];
                // AllocateSymbol receives the array reference itself, so any values it writes are
                // visible in toolbar when it is attached on the next line.
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1363836);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402039), SaveBuilder = tree });
            } }

            /// <summary>
            /// AllocateSymbol preset; its first key, 1363869, is 41 above InsertDomain's, whereas
            /// presets that follow a two-pair preset start 32 higher, so the gap between presets
            /// depends on the form of the one before.
            /// </summary>
            public static PaneInfo GenerateAssistant { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363869) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1363873)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1363877);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402068), SaveBuilder = tree });
            } }

            /// <summary>
            /// Two-pair preset whose keys start 41 after GenerateAssistant's first key and then
            /// step as in TestStream: 1363910, 1363914, 1363918, 1363922, 1363930, 1363934.
            /// </summary>
            public static PaneInfo RemoveNode { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363910) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1363914)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1363918)] = LineTableEditorAttribute.BuildAssembly(1363922);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1363930)] = LineTableEditorAttribute.BuildAssembly(1363934);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402097), SaveBuilder = tree });
            } }

            /// <summary>
            /// Two-pair preset; the array needs at least two slots unless both index lookups return
            /// the same value, since otherwise one of the stores throws.
            /// </summary>
            public static PaneInfo LoadAction { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363942) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1363946)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1363950)] = LineTableEditorAttribute.BuildAssembly(1363954);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1363962)] = LineTableEditorAttribute.BuildAssembly(1363966);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402126), SaveBuilder = tree });
            } }

            /// <summary>
            /// Two-pair preset; the tree flag is computed before the array exists, so a lookup that
            /// throws while sizing or filling the array leaves the already built FormTree
            /// unreturned.
            /// </summary>
            public static PaneInfo FreeQueue { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363974) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1363978)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1363982)] = LineTableEditorAttribute.BuildAssembly(1363986);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1363994)] = LineTableEditorAttribute.BuildAssembly(1363998);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402155), SaveBuilder = tree });
            } }

            /// <summary>
            /// AllocateSymbol preset with length key 1364010 and fill key 1364014; it yields the
            /// same ImageType shape as the two-pair presets, so the result's type does not reveal
            /// which form built the array.
            /// </summary>
            public static PaneInfo DeleteComponent { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364006) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364010)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1364014);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402184), SaveBuilder = tree });
            } }

            /// <summary>
            /// AllocateSymbol preset; its keys 1364047, 1364051 and 1364055 are 41 past
            /// DeleteComponent's, the usual step between consecutive AllocateSymbol presets.
            /// </summary>
            public static PaneInfo DeployStream { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364047) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364051)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1364055);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402213), SaveBuilder = tree });
            } }

            /// <summary>
            /// AllocateSymbol preset; a zero length gives an empty array that is passed to
            /// AllocateSymbol as is, and what that call does with it is decided there, not here.
            /// </summary>
            public static PaneInfo HideStream { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364088) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364092)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1364096);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402242), SaveBuilder = tree });
            } }

            /// <summary>
            /// Two-pair preset; image key 402271 continues the rising sequence of ListImage keys,
            /// which mostly step by 29 but by 27 in places such as the next property.
            /// </summary>
            public static PaneInfo ReplaceQueue { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364129) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364133)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364137)] = LineTableEditorAttribute.BuildAssembly(1364141);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364149)] = LineTableEditorAttribute.BuildAssembly(1364153);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402271), SaveBuilder = tree });
            } }

            /// <summary>
            /// Two-pair preset with image key 402298; the image is fetched last, after both stores,
            /// so a failing index lookup means ListImage is never called on that read.
            /// </summary>
            public static PaneInfo ChangeComponent { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364161) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364165)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364169)] = LineTableEditorAttribute.BuildAssembly(1364173);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364181)] = LineTableEditorAttribute.BuildAssembly(1364185);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402298), SaveBuilder = tree });
            } }

            /// <summary>
            /// Two-pair preset; BuildAssembly results go straight into a double array, so whatever
            /// that method returns must convert implicitly to double.
            /// </summary>
            public static PaneInfo RegisterEditor { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364193) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364197)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364201)] = LineTableEditorAttribute.BuildAssembly(1364205);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364213)] = LineTableEditorAttribute.BuildAssembly(1364217);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402325), SaveBuilder = tree });
            } }

            /// <summary>
            /// Two-pair preset with keys 1364225 to 1364249; worked case: a length of 2 with index
            /// lookups 1 then 0 gives an array whose slot 0 holds the second BuildAssembly value
            /// and slot 1 the first.
            /// </summary>
            public static PaneInfo DisableActivity { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364225) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364229)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364233)] = LineTableEditorAttribute.BuildAssembly(1364237);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364245)] = LineTableEditorAttribute.BuildAssembly(1364249);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402352), SaveBuilder = tree });
            } }

            /// <summary>
            /// AllocateSymbol preset; the FormTree flag is the only boolean input, so presets whose
            /// flag lookups return different nonzero integers still pass the same true value.
            /// </summary>
            public static PaneInfo ReduceReference { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364257) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364261)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1364265);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402379), SaveBuilder = tree });
            } }

            /// <summary>
            /// AllocateSymbol preset with keys 1364298, 1364302 and 1364306; having no setter it
            /// cannot be reassigned, and each read returns a newly constructed PaneInfo.
            /// </summary>
            public static PaneInfo InsertDeployment { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364298) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364302)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1364306);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402406), SaveBuilder = tree });
            } }

            /// <summary>
            /// AllocateSymbol preset; AttachToolbar is assigned after AllocateSymbol returns, so if
            /// that call throws, the tree never receives an array and no PaneInfo is built.
            /// </summary>
            public static PaneInfo RegisterClient { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364339) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364343)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1364347);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402433), SaveBuilder = tree });
            } }

            /// <summary>
            /// Two-pair preset; its first key 1364380 is 41 past RegisterClient's, and its six keys
            /// then step by four, four, four, eight and four as in TestStream.
            /// </summary>
            public static PaneInfo DisconnectMemory { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364380) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364384)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364388)] = LineTableEditorAttribute.BuildAssembly(1364392);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364400)] = LineTableEditorAttribute.BuildAssembly(1364404);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402460), SaveBuilder = tree });
            } }

            /// <summary>
            /// Two-pair preset whose keys 1364412 to 1364436 sit 32 above DisconnectMemory's, the
            /// usual step after a two-pair preset.
            /// </summary>
            public static PaneInfo BuildLine { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364412) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364416)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364420)] = LineTableEditorAttribute.BuildAssembly(1364424);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364432)] = LineTableEditorAttribute.BuildAssembly(1364436);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402487), SaveBuilder = tree });
            } }

            /// <summary>
            /// Two-pair preset; every index and value comes from a lookup, so nothing in this
            /// getter limits which slots are filled, and the array bounds check is the only guard.
            /// </summary>
            public static PaneInfo UpdateActivity { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364444) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364448)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364452)] = LineTableEditorAttribute.BuildAssembly(1364456);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364464)] = LineTableEditorAttribute.BuildAssembly(1364468);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402514), SaveBuilder = tree });
            } }

            /// <summary>
            /// Two-pair preset with image key 402541; the ImageType is created with its
            /// parameterless constructor before the initializer sets its two properties.
            /// </summary>
            public static PaneInfo ProcessClient { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364476) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364480)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364484)] = LineTableEditorAttribute.BuildAssembly(1364488);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364496)] = LineTableEditorAttribute.BuildAssembly(1364500);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402541), SaveBuilder = tree });
            } }

            /// <summary>
            /// AllocateSymbol preset, first of a run of three whose first keys, 1364508, 1364549
            /// and 1364590, are each 41 apart.
            /// </summary>
            public static PaneInfo RemoveComponent { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364508) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364512)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1364516);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402568), SaveBuilder = tree });
            } }

            /// <summary>
            /// AllocateSymbol preset; the fill key 1364557 is the length key plus four, as in every
            /// AllocateSymbol preset of this list.
            /// </summary>
            public static PaneInfo EnableMenuItem { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364549) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364553)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1364557);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402595), SaveBuilder = tree });
            } }

            /// <summary>
            /// AllocateSymbol preset ending the run of three; the two-pair preset after it starts
            /// at 1364631, again 41 higher.
            /// </summary>
            public static PaneInfo BuildPane { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364590) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364594)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1364598);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402622), SaveBuilder = tree });
            } }

            /// <summary>
            /// Two-pair preset with keys 1364631 to 1364655; its image key 402649 is 27 above
            /// BuildPane's, while the next preset's is 29 above this one.
            /// </summary>
            public static PaneInfo FreeConfig { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364631) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364635)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364639)] = LineTableEditorAttribute.BuildAssembly(1364643);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364651)] = LineTableEditorAttribute.BuildAssembly(1364655);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402649), SaveBuilder = tree });
            } }

            /// <summary>
            /// Two-pair preset; the value lookups use keys 1364675 and 1364687, each four past the
            /// index key it pairs with.
            /// </summary>
            public static PaneInfo RemoveLine { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364663) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364667)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364671)] = LineTableEditorAttribute.BuildAssembly(1364675);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364683)] = LineTableEditorAttribute.BuildAssembly(1364687);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402678), SaveBuilder = tree });
            } }

            /// <summary>
            /// Two-pair preset; the second index key, 1364715, is eight past the first value key,
            /// 1364707, the widest gap inside a two-pair preset.
            /// </summary>
            public static PaneInfo QuoteDrive { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364695) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364699)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364703)] = LineTableEditorAttribute.BuildAssembly(1364707);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364715)] = LineTableEditorAttribute.BuildAssembly(1364719);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402707), SaveBuilder = tree });
            } }

            /// <summary>
            /// Two-pair preset; if the length lookup returns exactly 2 and the index lookups return
            /// 0 and 1, every slot is filled and none keeps the default 0.0.
            /// </summary>
            public static PaneInfo EnablePartition { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364727) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364731)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364735)] = LineTableEditorAttribute.BuildAssembly(1364739);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364747)] = LineTableEditorAttribute.BuildAssembly(1364751);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402736), SaveBuilder = tree });
            } }

            /// <summary>
            /// AllocateSymbol preset with keys 1364759, 1364763 and 1364767; the flag is read
            /// first, so the tree exists before the array's length is known.
            /// </summary>
            public static PaneInfo AllocateDialog { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364759) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364763)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1364767);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402765), SaveBuilder = tree });
            } }

            /// <summary>
            /// AllocateSymbol preset; the array is a local, so outside this getter it is reachable
            /// only through what AllocateSymbol, AttachToolbar or the returned object keep.
            /// </summary>
            public static PaneInfo DisableXmlFile { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364800) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364804)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1364808);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402794), SaveBuilder = tree });
            } }

            /// <summary>
            /// AllocateSymbol preset whose keys 1364841 to 1364849 end a run of three; the two-pair
            /// preset after it begins at 1364882, again 41 higher.
            /// </summary>
            public static PaneInfo SaveActivity { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364841) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364845)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1364849);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402823), SaveBuilder = tree });
            } }

            /// <summary>
            /// Two-pair preset; reading it looks like a field read to callers, yet each access
            /// performs the full set of lookups, so a caller needing one instance should store the
            /// result.
            /// </summary>
            public static PaneInfo ReduceLine { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364882) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364886)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364890)] = LineTableEditorAttribute.BuildAssembly(1364894);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364902)] = LineTableEditorAttribute.BuildAssembly(1364906);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402852), SaveBuilder = tree });
            } }

            /// <summary>
            /// Two-pair preset with image key 402879, 27 above ReduceLine's; its six lookup keys
            /// run from 1364914 to 1364938.
            /// </summary>
            public static PaneInfo AttachMethod { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364914) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364918)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364922)] = LineTableEditorAttribute.BuildAssembly(1364926);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364934)] = LineTableEditorAttribute.BuildAssembly(1364938);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402879), SaveBuilder = tree });
            } }

            /// <summary>
            /// Two-pair preset; the PaneInfo constructor receives only the ImageType, so every
            /// difference between presets travels through the tree's flag, its toolbar array and
            /// the image.
            /// </summary>
            public static PaneInfo AttachDialog { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364946) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364950)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364954)] = LineTableEditorAttribute.BuildAssembly(1364958);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364966)] = LineTableEditorAttribute.BuildAssembly(1364970);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402906), SaveBuilder = tree });
            } }

            /// <summary>
            /// Two-pair preset with keys 1364978 to 1365002, the last of four consecutive two-pair
            /// presets whose first keys are each 32 apart.
            /// </summary>
            public static PaneInfo PublishOutline { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1364978) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1364982)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364986)] = LineTableEditorAttribute.BuildAssembly(1364990);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1364998)] = LineTableEditorAttribute.BuildAssembly(1365002);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402933), SaveBuilder = tree });
            } }

            /// <summary>
            /// AllocateSymbol preset; its first key 1365010 is 32 past PublishOutline's, the step
            /// set by the two-pair preset before it rather than by its own form.
            /// </summary>
            public static PaneInfo RemoveNetwork { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365010) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365014)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1365018);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402960), SaveBuilder = tree });
            } }

            /// <summary>
            /// AllocateSymbol preset, 41 past RemoveNetwork because an AllocateSymbol preset
            /// precedes it; keys 1365051, 1365055 and 1365059.
            /// </summary>
            public static PaneInfo FreeWindow { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365051) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365055)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1365059);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(402987), SaveBuilder = tree });
            } }

            /// <summary>
            /// AllocateSymbol preset; worked case: a length lookup of 4 gives four slots, all 0.0
            /// until AllocateSymbol runs, and the tree gets whatever they hold afterwards.
            /// </summary>
            public static PaneInfo ExitAspect { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365092) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365096)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1365100);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(403014), SaveBuilder = tree });
            } }

            /// <summary>
            /// Two-pair preset whose first key, 1365133, is 41 past ExitAspect's because an
            /// AllocateSymbol preset comes before it.
            /// </summary>
            public static PaneInfo SelectPciture { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365133) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365137)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1365141)] = LineTableEditorAttribute.BuildAssembly(1365145);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1365153)] = LineTableEditorAttribute.BuildAssembly(1365157);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(403041), SaveBuilder = tree });
            } }

            /// <summary>
            /// Two-pair preset with keys 1365165 to 1365189 and image key 403068; the flag lookup
            /// is compared only with zero, so its sign does not matter.
            /// </summary>
            public static PaneInfo InsertImage { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365165) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365169)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1365173)] = LineTableEditorAttribute.BuildAssembly(1365177);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1365185)] = LineTableEditorAttribute.BuildAssembly(1365189);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(403068), SaveBuilder = tree });
            } }

            /// <summary>
            /// Two-pair preset, the last of its form here; every preset after it uses
            /// AllocateSymbol.
            /// </summary>
            public static PaneInfo QuoteNetwork { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365197) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365201)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1365205)] = LineTableEditorAttribute.BuildAssembly(1365209);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1365217)] = LineTableEditorAttribute.BuildAssembly(1365221);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(403095), SaveBuilder = tree });
            } }

            /// <summary>
            /// AllocateSymbol preset; its first key, 1365229, is 32 past QuoteNetwork's, following
            /// the step of the two-pair preset before it.
            /// </summary>
            public static PaneInfo ReplaceDisk { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365229) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365233)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1365237);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(403122), SaveBuilder = tree });
            } }

            /// <summary>
            /// AllocateSymbol preset with keys 1365270, 1365274 and 1365278 and image key 403149;
            /// nothing here catches exceptions, so any failure from a lookup or from ListImage
            /// surfaces from this getter.
            /// </summary>
            public static PaneInfo ListDomain { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365270) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365274)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1365278);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(403149), SaveBuilder = tree });
            } }

            /// <summary>
            /// AllocateSymbol preset; the keys it passes never coincide with another preset's,
            /// since each preset's keys lie in its own rising block.
            /// </summary>
            public static PaneInfo SplitActivity { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365311) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365315)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1365319);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(403176), SaveBuilder = tree });
            } }

            /// <summary>
            /// Last preset, using AllocateSymbol with keys 1365352 to 1365360 and the highest image
            /// key, 403203; a preset added after it needs keys for which the lookup methods return
            /// suitable values.
            /// </summary>
            public static PaneInfo IncreaseDeployment { get {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1365352) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1365356)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1365360);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(403203), SaveBuilder = tree });
            } }
    }
}
