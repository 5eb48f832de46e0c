/*
 * Builds PaneInfo values on demand. Every static property here does the same steps: it reads a
 * flag and an array length through LineTableEditorAttribute lookups keyed by integer constants,
 * fills a double array, and attaches that array to a new FormTree. It then passes the tree,
 * together with an image value from ToolboxStream.ListImage, to a new ImageType, and hands that
 * ImageType to the PaneInfo constructor. Getters fill the array in one of two ways. Some write two
 * slots themselves, with both the indices and the values fetched by key. The others pass the whole
 * array and a single key to AllocateSymbol. Nothing is cached and no state is shared between
 * getters, so each read repeats every lookup and returns a fresh object graph.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class PaneInfo : AssemblyList
    {
        /// <summary>
        /// AddContext writes two slots. Its keys are 1368668 for the flag and 1368672 for the
        /// length, then 1368676 and 1368688 for the indices and 1368680 and 1368692 for the values.
        /// Its image key is 405836. Each read builds a new PaneInfo, so two reads of AddContext
        /// give different instances. A reference comparison between them is false, and changing one
        /// does not affect the other.
        /// </summary>
        public static PaneInfo AddContext
        {
            get
            {
                // Any nonzero lookup result makes the constructor argument true, so 1, 7 and -1
                // all give true. Only 0 gives false.
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368668) != 0);
                // The lookup result becomes the array length. A negative value makes the array
                // creation throw OverflowException. A result of 0 gives an empty array, and the
                // slot writes below then throw IndexOutOfRangeException.
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1368672)];
                // Both the slot index and the stored value come from lookups. An index outside 0
                // to length-1 throws before anything is attached, so no half-built PaneInfo is
                // returned. If this index equals the one on the next line, the second write
                // replaces this value. With length 2, indices 0 and 1 fill both slots, while
                // indices 1 and 1 leave slot 0 at its default of 0.0.
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1368676)] = LineTableEditorAttribute.BuildAssembly(1368680);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1368688)] = LineTableEditorAttribute.BuildAssembly(1368692);
                // The array is attached only after its slots are written. The FormTree setter
                // therefore sees the filled values, whether it keeps the array reference or copies
                // it.
                tree.AttachToolbar = toolbar;
                // The object initializer sets ToggleReference and SaveBuilder after the ImageType
                // constructor runs and before the PaneInfo constructor is called. That constructor
                // already sees both values.
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(405836),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// ShowOutline follows the same two-slot steps as AddContext, with keys 1368700 through
        /// 1368724 and image key 405863. Its first key is 8 above AddContext's last key, 1368692,
        /// while keys inside one getter step by 4 apart from the step of 8 after the first value
        /// key. Reusing a key here would make two getters ask for the same entry.
        /// </summary>
        public static PaneInfo ShowOutline
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368700) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1368704)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1368708)] = LineTableEditorAttribute.BuildAssembly(1368712);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1368720)] = LineTableEditorAttribute.BuildAssembly(1368724);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(405863),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// LoadFunction writes two slots using keys 1368732 to 1368756: the flag at 1368732, the
        /// length at 1368736, the indices at 1368740 and 1368752, and the values at 1368744 and
        /// 1368756. Its image key is 405890. As in every getter, any exception from a lookup
        /// reaches the caller of the property unchanged.
        /// </summary>
        public static PaneInfo LoadFunction
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368732) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1368736)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1368740)] = LineTableEditorAttribute.BuildAssembly(1368744);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1368752)] = LineTableEditorAttribute.BuildAssembly(1368756);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(405890),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// SortMenu uses the AllocateSymbol style. Its keys are 1368764 for the flag, 1368768 for
        /// the length and 1368772 for AllocateSymbol, and its image key is 405917. The next getter
        /// starts at 1368805, 33 above this getter's last key. Two-slot getters such as
        /// LoadFunction are followed by a step of 8 instead, so the gap after a getter matches its
        /// fill style.
        /// </summary>
        public static PaneInfo SortMenu
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368764) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1368768)];
                // The array is passed as a reference, so anything AllocateSymbol writes into it is
                // in place before the attach below. The length read on the line above bounds how
                // many slots exist to be filled.
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1368772);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(405917),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// RegisterSolution uses the AllocateSymbol style with keys 1368805, 1368809 and 1368813
        /// and image key 405944. Its flag key is 33 above SortMenu's AllocateSymbol key, 1368772,
        /// the same gap that separates the next getter.
        /// </summary>
        public static PaneInfo RegisterSolution
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368805) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1368809)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1368813);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(405944),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// ViewProcess uses the AllocateSymbol style with keys 1368846, 1368850 and 1368854 and
        /// image key 405971. Its image key is 27 above RegisterSolution's. Image keys rise from one
        /// getter to the next throughout, so no two getters share one.
        /// </summary>
        public static PaneInfo ViewProcess
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368846) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1368850)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1368854);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(405971),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// InsertDatabase uses the AllocateSymbol style with keys 1368887, 1368891 and 1368895 and
        /// image key 405998. It is followed by a two-slot getter that starts 33 higher, at 1368928,
        /// because the gap follows this getter's style rather than the next one's.
        /// </summary>
        public static PaneInfo InsertDatabase
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368887) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1368891)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1368895);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(405998),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// UncheckConfig writes two slots using keys 1368928 to 1368952, with the indices at
        /// 1368936 and 1368948. Its image key is 406025. If the length read at 1368932 were 1, only
        /// index 0 would be valid, and any other index read for either write would throw.
        /// </summary>
        public static PaneInfo UncheckConfig
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368928) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1368932)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1368936)] = LineTableEditorAttribute.BuildAssembly(1368940);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1368948)] = LineTableEditorAttribute.BuildAssembly(1368952);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406025),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// BatchBuildVector writes two slots using keys 1368960 to 1368984, with the values read at
        /// 1368972 and 1368984. Its image key is 406054, a step of 29 from the previous getter's
        /// image key, where earlier steps were 27.
        /// </summary>
        public static PaneInfo BatchBuildVector
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368960) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1368964)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1368968)] = LineTableEditorAttribute.BuildAssembly(1368972);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1368980)] = LineTableEditorAttribute.BuildAssembly(1368984);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406054),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// DeployPackage writes two slots using keys 1368992 to 1369016 and image key 406083. Its
        /// flag key is 8 past BatchBuildVector's last value key, 1368984, matching the gap seen
        /// after the other two-slot getters.
        /// </summary>
        public static PaneInfo DeployPackage
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1368992) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1368996)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1369000)] = LineTableEditorAttribute.BuildAssembly(1369004);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1369012)] = LineTableEditorAttribute.BuildAssembly(1369016);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406083),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// ListActivity uses the AllocateSymbol style with keys 1369024, 1369028 and 1369032 and
        /// image key 406112. Every slot AllocateSymbol leaves untouched keeps the default 0.0 from
        /// the array creation.
        /// </summary>
        public static PaneInfo ListActivity
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1369024) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1369028)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1369032);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406112),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// DisposeXmlFile uses the AllocateSymbol style with keys 1369065, 1369069 and 1369073 and
        /// image key 406141. The flag passed to FormTree comes from key 1369065 and is evaluated
        /// before the array is created.
        /// </summary>
        public static PaneInfo DisposeXmlFile
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1369065) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1369069)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1369073);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406141),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// GenerateNetwork uses the AllocateSymbol style with keys 1369106, 1369110 and 1369114 and
        /// image key 406170. Calling it twice performs all three lookups and the ListImage call
        /// twice, so callers that read it in a loop pay for each read.
        /// </summary>
        public static PaneInfo GenerateNetwork
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1369106) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1369110)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1369114);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406170),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// ReplaceBuilder uses the AllocateSymbol style with keys 1369147, 1369151 and 1369155 and
        /// image key 406199. The returned PaneInfo owns a FormTree that no other getter refers to.
        /// </summary>
        public static PaneInfo ReplaceBuilder
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1369147) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1369151)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1369155);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406199),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// DeleteTreeNode writes two slots using keys 1369188 to 1369212, with the indices at
        /// 1369196 and 1369208. Its image key is 406228. Its flag key is 33 past ReplaceBuilder's
        /// last key, 1369155.
        /// </summary>
        public static PaneInfo DeleteTreeNode
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1369188) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1369192)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1369196)] = LineTableEditorAttribute.BuildAssembly(1369200);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1369208)] = LineTableEditorAttribute.BuildAssembly(1369212);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406228),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// DetachPage writes two slots using keys 1369220 to 1369244 and image key 406257. If the
        /// index lookups at 1369228 and 1369240 returned the same slot, the value read at 1369244
        /// would be the one left there.
        /// </summary>
        public static PaneInfo DetachPage
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1369220) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1369224)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1369228)] = LineTableEditorAttribute.BuildAssembly(1369232);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1369240)] = LineTableEditorAttribute.BuildAssembly(1369244);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406257),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// CloneBookmark writes two slots using keys 1369252 to 1369276 and image key 406286. Its
        /// length key 1369256 is 4 above its flag key, the same offset used by every getter in both
        /// styles.
        /// </summary>
        public static PaneInfo CloneBookmark
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1369252) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1369256)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1369260)] = LineTableEditorAttribute.BuildAssembly(1369264);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1369272)] = LineTableEditorAttribute.BuildAssembly(1369276);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406286),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// FormatOutline writes two slots using keys 1369284 to 1369308 and image key 406315. The
        /// value keys 1369296 and 1369308 are 4 above their index keys, 1369292 and 1369304.
        /// </summary>
        public static PaneInfo FormatOutline
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1369284) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1369288)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1369292)] = LineTableEditorAttribute.BuildAssembly(1369296);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1369304)] = LineTableEditorAttribute.BuildAssembly(1369308);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406315),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// FormatConfig uses the AllocateSymbol style with keys 1369316, 1369320 and 1369324 and
        /// image key 406344. It starts 8 after FormatOutline's last key because FormatOutline
        /// writes two slots.
        /// </summary>
        public static PaneInfo FormatConfig
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1369316) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1369320)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1369324);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406344),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// CopyReference uses the AllocateSymbol style with keys 1369357, 1369361 and 1369365 and
        /// image key 406373. Any exception from AllocateSymbol stops the getter before FormTree
        /// receives the array.
        /// </summary>
        public static PaneInfo CopyReference
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1369357) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1369361)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1369365);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406373),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// SaveClient uses the AllocateSymbol style with keys 1369398, 1369402 and 1369406 and
        /// image key 406402. The ImageType built here is handed straight to PaneInfo and is not
        /// stored anywhere else in this code.
        /// </summary>
        public static PaneInfo SaveClient
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1369398) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1369402)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1369406);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406402),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// RebuildNetwork writes two slots using keys 1369439 to 1369463 and image key 406431. With
        /// a length of 3 and indices 0 and 2, slot 1 stays 0.0.
        /// </summary>
        public static PaneInfo RebuildNetwork
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1369439) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1369443)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1369447)] = LineTableEditorAttribute.BuildAssembly(1369451);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1369459)] = LineTableEditorAttribute.BuildAssembly(1369463);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406431),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// AttachConnection writes two slots using keys 1369471 to 1369495 and image key 406460.
        /// The second index write, at key 1369491, runs after the first value is stored, so a
        /// repeated index keeps the value from key 1369495.
        /// </summary>
        public static PaneInfo AttachConnection
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1369471) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1369475)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1369479)] = LineTableEditorAttribute.BuildAssembly(1369483);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1369491)] = LineTableEditorAttribute.BuildAssembly(1369495);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406460),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// NavigateDialog writes two slots using keys 1369503 to 1369527 and image key 406489. A
        /// lookup result of 0 for key 1369503 gives FormTree a false argument.
        /// </summary>
        public static PaneInfo NavigateDialog
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1369503) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1369507)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1369511)] = LineTableEditorAttribute.BuildAssembly(1369515);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1369523)] = LineTableEditorAttribute.BuildAssembly(1369527);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406489),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// AddRegistry uses the AllocateSymbol style with keys 1369535, 1369539 and 1369543 and
        /// image key 406518. It starts 8 after NavigateDialog's last value key, 1369527.
        /// </summary>
        public static PaneInfo AddRegistry
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1369535) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1369539)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1369543);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406518),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// RebuildPath uses the AllocateSymbol style with keys 1369576, 1369580 and 1369584 and
        /// image key 406547. A zero length from key 1369580 hands AllocateSymbol an empty array.
        /// </summary>
        public static PaneInfo RebuildPath
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1369576) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1369580)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1369584);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406547),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// ConnectMemory uses the AllocateSymbol style with keys 1369617, 1369621 and 1369625 and
        /// image key 406576. Its three keys sit 33 above RebuildPath's matching keys.
        /// </summary>
        public static PaneInfo ConnectMemory
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1369617) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1369621)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1369625);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406576),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// ReplaceAddin writes two slots using keys 1369658 to 1369682 and image key 406605. Its
        /// index keys are 1369666 and 1369678, and its value keys are 1369670 and 1369682.
        /// </summary>
        public static PaneInfo ReplaceAddin
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1369658) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1369662)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1369666)] = LineTableEditorAttribute.BuildAssembly(1369670);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1369678)] = LineTableEditorAttribute.BuildAssembly(1369682);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406605),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// ToggleGroup writes two slots using keys 1369690 to 1369714 and image key 406634. The
        /// index lookups at 1369698 and 1369710 must each fall inside the length read at 1369694,
        /// or the getter throws.
        /// </summary>
        public static PaneInfo ToggleGroup
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1369690) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1369694)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1369698)] = LineTableEditorAttribute.BuildAssembly(1369702);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1369710)] = LineTableEditorAttribute.BuildAssembly(1369714);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406634),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// ExtractFunction writes two slots using keys 1369722 to 1369746 and image key 406663.
        /// Each read produces a new array, so writing into one instance's toolbar does not change
        /// another's.
        /// </summary>
        public static PaneInfo ExtractFunction
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1369722) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1369726)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1369730)] = LineTableEditorAttribute.BuildAssembly(1369734);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1369742)] = LineTableEditorAttribute.BuildAssembly(1369746);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406663),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// AttachTreeNode uses the AllocateSymbol style with keys 1369754, 1369758 and 1369762 and
        /// image key 406692. It starts 8 past ExtractFunction's last value key, 1369746.
        /// </summary>
        public static PaneInfo AttachTreeNode
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1369754) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1369758)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1369762);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406692),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// DeployDeployment uses the AllocateSymbol style with keys 1369795, 1369799 and 1369803
        /// and image key 406721. Whatever AllocateSymbol does with key 1369803 happens before this
        /// getter returns.
        /// </summary>
        public static PaneInfo DeployDeployment
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1369795) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1369799)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1369803);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406721),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// QuoteConfig uses the AllocateSymbol style with keys 1369836, 1369840 and 1369844 and
        /// image key 406750. These keys are 41 above AttachTreeNode's matching keys' successor
        /// pattern: 1369795 + 41 = 1369836.
        /// </summary>
        public static PaneInfo QuoteConfig
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1369836) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1369840)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1369844);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406750),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// DetachXmlFile uses the AllocateSymbol style with keys 1369877, 1369881 and 1369885 and
        /// image key 406779. It is followed by a two-slot getter starting 33 higher, at 1369918.
        /// </summary>
        public static PaneInfo DetachXmlFile
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1369877) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1369881)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1369885);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406779),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// DisableTemplate writes two slots using keys 1369918 to 1369942 and image key 406808. The
        /// next getter's image key, 406835, is 27 higher, while this one is 29 above
        /// DetachXmlFile's.
        /// </summary>
        public static PaneInfo DisableTemplate
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1369918) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1369922)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1369926)] = LineTableEditorAttribute.BuildAssembly(1369930);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1369938)] = LineTableEditorAttribute.BuildAssembly(1369942);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406808),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// BuildDatabase writes two slots using keys 1369950 to 1369974 and image key 406835. Its
        /// value lookups at 1369962 and 1369974 are stored into the double array as read.
        /// </summary>
        public static PaneInfo BuildDatabase
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1369950) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1369954)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1369958)] = LineTableEditorAttribute.BuildAssembly(1369962);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1369970)] = LineTableEditorAttribute.BuildAssembly(1369974);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406835),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// ViewBuilder writes two slots using keys 1369982 to 1370006 and image key 406862. Its
        /// last key, 1370006, is 24 above its flag key, 1369982, as in every two-slot getter here.
        /// </summary>
        public static PaneInfo ViewBuilder
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1369982) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1369986)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1369990)] = LineTableEditorAttribute.BuildAssembly(1369994);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1370002)] = LineTableEditorAttribute.BuildAssembly(1370006);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406862),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// DisposeRegistry uses the AllocateSymbol style with keys 1370014, 1370018 and 1370022 and
        /// image key 406889. It starts 8 after ViewBuilder's last key.
        /// </summary>
        public static PaneInfo DisposeRegistry
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1370014) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1370018)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1370022);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406889),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// EnableWindow uses the AllocateSymbol style with keys 1370055, 1370059 and 1370063 and
        /// image key 406916. The FormTree flag, the array and the image value are all read anew on
        /// every access.
        /// </summary>
        public static PaneInfo EnableWindow
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1370055) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1370059)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1370063);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406916),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// AllocateReference uses the AllocateSymbol style with keys 1370096, 1370100 and 1370104
        /// and image key 406943. It shares no objects with EnableWindow or any other getter.
        /// </summary>
        public static PaneInfo AllocateReference
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1370096) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1370100)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1370104);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406943),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// ConnectActivator writes two slots using keys 1370137 to 1370161 and image key 406970.
        /// Its flag key is 33 above AllocateReference's AllocateSymbol key, 1370104.
        /// </summary>
        public static PaneInfo ConnectActivator
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1370137) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1370141)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1370145)] = LineTableEditorAttribute.BuildAssembly(1370149);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1370157)] = LineTableEditorAttribute.BuildAssembly(1370161);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406970),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// TestDeployment writes two slots using keys 1370169 to 1370193 and image key 406997. If
        /// the index at 1370177 is out of range, the value key 1370181 is still read first: C#
        /// evaluates the array and index of the element before the right-hand side, and checks the
        /// bounds only at the store.
        /// </summary>
        public static PaneInfo TestDeployment
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1370169) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1370173)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1370177)] = LineTableEditorAttribute.BuildAssembly(1370181);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1370189)] = LineTableEditorAttribute.BuildAssembly(1370193);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(406997),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// DetachConnection writes two slots using keys 1370201 to 1370225 and image key 407024. A
        /// negative index from key 1370209 or 1370221 throws IndexOutOfRangeException, just as an
        /// index too large does.
        /// </summary>
        public static PaneInfo DetachConnection
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1370201) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1370205)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1370209)] = LineTableEditorAttribute.BuildAssembly(1370213);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1370221)] = LineTableEditorAttribute.BuildAssembly(1370225);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(407024),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// CloneMemory uses the AllocateSymbol style with keys 1370233, 1370237 and 1370241 and
        /// image key 407051. It starts 8 past DetachConnection's last value key, 1370225.
        /// </summary>
        public static PaneInfo CloneMemory
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1370233) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1370237)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1370241);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(407051),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// PrintComponent uses the AllocateSymbol style with keys 1370274, 1370278 and 1370282 and
        /// image key 407078. A length of 0 from key 1370278 does not throw here, because this style
        /// makes no slot writes in the getter itself.
        /// </summary>
        public static PaneInfo PrintComponent
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1370274) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1370278)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1370282);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(407078),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// ClonePlugin uses the AllocateSymbol style with keys 1370315, 1370319 and 1370323 and
        /// image key 407105. Its flag key is 41 above PrintComponent's flag key, following the 33
        /// gap after key 1370282.
        /// </summary>
        public static PaneInfo ClonePlugin
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1370315) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1370319)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1370323);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(407105),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// SplitFunction uses the AllocateSymbol style with keys 1370356, 1370360 and 1370364 and
        /// image key 407132. It is followed by a two-slot getter starting 33 higher, at 1370397.
        /// </summary>
        public static PaneInfo SplitFunction
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1370356) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1370360)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1370364);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(407132),
                    SaveBuilder = tree
                });
            }
        }
        /// <summary>
        /// CloneProject writes two slots using keys 1370397 to 1370421 and has the highest image
        /// key here, 407159. Its steps match AddContext one for one, so the notes there on empty
        /// arrays, out-of-range indices and repeated indices apply here as well.
        /// </summary>
        public static PaneInfo CloneProject
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1370397) != 0);
                // With a length of 2 read from key 1370401, the two index lookups below can
                // address only slots 0 and 1.
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1370401)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1370405)] = LineTableEditorAttribute.BuildAssembly(1370409);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1370417)] = LineTableEditorAttribute.BuildAssembly(1370421);
                // Attaching after both writes means that a throw from either write leaves no
                // FormTree holding a partly filled array.
                tree.AttachToolbar = toolbar;
                // ListImage is called only after the tree is complete. A failure there discards
                // the tree, since nothing else refers to it.
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(407159),
                    SaveBuilder = tree
                });
            }
        }
    }
}
