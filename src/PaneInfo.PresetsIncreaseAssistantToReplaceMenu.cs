/*
 * Builds ready-made PaneInfo presets, one per static property. Each getter creates a FormTree,
 * fills a double array, and assigns that array to the tree's AttachToolbar. It then wraps the tree
 * and an image from ToolboxStream.ListImage in an ImageType, and passes that to the PaneInfo
 * constructor. The FormTree flag, the array length, the slot indexes and the stored doubles are
 * not written inline: each is fetched from LineTableEditorAttribute by integer key while the
 * getter runs. Some getters write exactly two slots from BuildAssembly; the rest hand the whole
 * array to AllocateSymbol. Nothing is cached, so every read builds a new, independent set of
 * objects.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class PaneInfo : AssemblyList
    {
        /// <summary>
        /// IncreaseAssistant writes two toolbar slots itself. Each read of this property runs the
        /// whole getter again and returns a distinct PaneInfo with its own tree and array. A caller
        /// that needs the same instance twice should keep the result rather than read the property
        /// again.
        /// </summary>
        public static PaneInfo IncreaseAssistant
        {
            get
            {
                // The constructor flag is true for any nonzero lookup result, including a negative
                // one, and false only when the lookup returns exactly 0.
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360341) != 0);
                // The lookup result becomes the array length. A negative value makes the
                // allocation throw. Each index written below must be smaller than this length, or
                // the write throws IndexOutOfRangeException.
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1360345)];
                // Both the slot index and the stored double come from lookups. Any slot not
                // written here keeps 0.0, the default for a new double array. If both index
                // lookups return the same number, the second write overwrites the first.
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1360349)] = LineTableEditorAttribute.BuildAssembly(1360353);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1360361)] = LineTableEditorAttribute.BuildAssembly(1360365);
                // The array is fully filled before it reaches the AttachToolbar setter, so the
                // setter sees the final contents, not a half-built array.
                tree.AttachToolbar = toolbar;
                // The object initializer sets ToggleReference and SaveBuilder before the ImageType
                // is passed on, so the PaneInfo constructor receives an ImageType with both values
                // already set.
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(399315),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// ReplaceAssembly takes the other fill path. It writes no slots itself and gives the new
        /// array and a key to AllocateSymbol.
        /// </summary>
        public static PaneInfo ReplaceAssembly
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360373) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1360377)];
                // AllocateSymbol receives the array reference, so anything it writes lands in the
                // same array that is attached to the tree next. Which slots it fills, and how
                // many, is decided inside that method, not here. Slots it leaves alone stay 0.0.
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1360381);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(399342),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// HideQueue takes the same steps as ReplaceAssembly. Only its lookup keys and its image
        /// key 399369 differ.
        /// </summary>
        public static PaneInfo HideQueue
        {
            get
            {
                // Each getter passes its own keys here. Copying a getter to add a preset means
                // choosing keys that the LineTableEditorAttribute methods accept.
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360414) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1360418)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1360422);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(399369),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// ResolveDeployment also fills its toolbar through AllocateSymbol. The array length comes
        /// from a separate lookup (key 1360459), so changing the AllocateSymbol key does not change
        /// the size of the array it receives.
        /// </summary>
        public static PaneInfo ResolveDeployment
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360455) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1360459)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1360463);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(399396),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// ListResource uses the two-slot path. Its length, index and value lookups follow the same
        /// order as IncreaseAssistant, with the image taken from key 399423.
        /// </summary>
        public static PaneInfo ListResource
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360496) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1360500)];
                // The index lookup runs before the array element is assigned. If it returns a
                // value outside the length fetched just above, an exception is thrown and no
                // PaneInfo is returned.
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1360504)] = LineTableEditorAttribute.BuildAssembly(1360508);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1360516)] = LineTableEditorAttribute.BuildAssembly(1360520);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(399423),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// ResolvePane writes its two toolbar slots directly from BuildAssembly results. Its image
        /// key is 399452.
        /// </summary>
        public static PaneInfo ResolvePane
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360528) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1360532)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1360536)] = LineTableEditorAttribute.BuildAssembly(1360540);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1360548)] = LineTableEditorAttribute.BuildAssembly(1360552);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(399452),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// DisableBookmark builds its preset the same way as ResolvePane. Only its keys differ, and
        /// the image comes from key 399481.
        /// </summary>
        public static PaneInfo DisableBookmark
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360560) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1360564)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1360568)] = LineTableEditorAttribute.BuildAssembly(1360572);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1360580)] = LineTableEditorAttribute.BuildAssembly(1360584);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(399481),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// PrintQueue uses the two-slot path with its own block of lookup keys. Its image is taken
        /// from key 399510.
        /// </summary>
        public static PaneInfo PrintQueue
        {
            get
            {
                // The tree is created before the array, but neither depends on the other until
                // AttachToolbar links them. The two steps could swap places without changing the
                // result.
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360592) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1360596)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1360600)] = LineTableEditorAttribute.BuildAssembly(1360604);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1360612)] = LineTableEditorAttribute.BuildAssembly(1360616);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(399510),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// CheckRegistry gives its whole toolbar to AllocateSymbol with key 1360632. The image
        /// comes from key 399539.
        /// </summary>
        public static PaneInfo CheckRegistry
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360624) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1360628)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1360632);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(399539),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// RebuildXmlFile follows the AllocateSymbol path. Its toolbar length is fetched with key
        /// 1360669 and the image with key 399568.
        /// </summary>
        public static PaneInfo RebuildXmlFile
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360665) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1360669)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1360673);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(399568),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// DeleteRegistry also lets AllocateSymbol fill its toolbar, here with key 1360714. The
        /// image comes from key 399597.
        /// </summary>
        public static PaneInfo DeleteRegistry
        {
            get
            {
                // As in every getter, the flag is derived by comparing the lookup result with
                // zero. The raw number is never stored.
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360706) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1360710)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1360714);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(399597),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// RebuildDeployment writes two slots directly: the indexes come from keys 1360755 and
        /// 1360767, and the values from BuildAssembly.
        /// </summary>
        public static PaneInfo RebuildDeployment
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360747) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1360751)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1360755)] = LineTableEditorAttribute.BuildAssembly(1360759);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1360767)] = LineTableEditorAttribute.BuildAssembly(1360771);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(399626),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// ToggleSymbol uses the two-slot path. Its image is fetched with key 399653.
        /// </summary>
        public static PaneInfo ToggleSymbol
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360779) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1360783)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1360787)] = LineTableEditorAttribute.BuildAssembly(1360791);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1360799)] = LineTableEditorAttribute.BuildAssembly(1360803);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(399653),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// JoinTreeNode sets two toolbar entries from BuildAssembly results. Any other entries of
        /// the array stay at zero.
        /// </summary>
        public static PaneInfo JoinTreeNode
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360811) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1360815)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1360819)] = LineTableEditorAttribute.BuildAssembly(1360823);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1360831)] = LineTableEditorAttribute.BuildAssembly(1360835);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(399680),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// AllocateMemory writes two slots at the indexes returned for keys 1360851 and 1360863.
        /// The image is fetched with key 399707.
        /// </summary>
        public static PaneInfo AllocateMemory
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360843) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1360847)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1360851)] = LineTableEditorAttribute.BuildAssembly(1360855);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1360863)] = LineTableEditorAttribute.BuildAssembly(1360867);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(399707),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// ReduceComponent gives its toolbar to AllocateSymbol with key 1360883, then attaches it
        /// unchanged.
        /// </summary>
        public static PaneInfo ReduceComponent
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360875) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1360879)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1360883);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(399734),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// ExtractReference follows the AllocateSymbol path. Its tree flag, length and fill keys
        /// are 1360916, 1360920 and 1360924.
        /// </summary>
        public static PaneInfo ExtractReference
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360916) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1360920)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1360924);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(399761),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// RebuildStore fills its toolbar through AllocateSymbol with key 1360965. The image comes
        /// from key 399788.
        /// </summary>
        public static PaneInfo RebuildStore
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360957) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1360961)];
                // The array is passed by reference, so AllocateSymbol can write into it but cannot
                // swap in a different array. The array attached on the next line is always the one
                // allocated just above.
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1360965);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(399788),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// RegisterContext writes two slots itself. The index and value keys alternate: an index
        /// lookup comes first, then the BuildAssembly value stored there.
        /// </summary>
        public static PaneInfo RegisterContext
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1360998) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361002)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361006)] = LineTableEditorAttribute.BuildAssembly(1361010);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361018)] = LineTableEditorAttribute.BuildAssembly(1361022);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(399815),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// RegisterDisk builds its two-slot toolbar the same way as RegisterContext. Only the keys
        /// differ, and the image comes from key 399842.
        /// </summary>
        public static PaneInfo RegisterDisk
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1361030) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361034)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361038)] = LineTableEditorAttribute.BuildAssembly(1361042);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361050)] = LineTableEditorAttribute.BuildAssembly(1361054);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(399842),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// NavigatePlugin uses the two-slot path. Its image key is 399869.
        /// </summary>
        public static PaneInfo NavigatePlugin
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1361062) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361066)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361070)] = LineTableEditorAttribute.BuildAssembly(1361074);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361082)] = LineTableEditorAttribute.BuildAssembly(1361086);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(399869),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// OpenPciture writes two slots from BuildAssembly values. Its image is fetched with key
        /// 399896.
        /// </summary>
        public static PaneInfo OpenPciture
        {
            get
            {
                // A new FormTree is created on every read, so setting AttachToolbar here never
                // affects a tree returned by an earlier read.
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1361094) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361098)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361102)] = LineTableEditorAttribute.BuildAssembly(1361106);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361114)] = LineTableEditorAttribute.BuildAssembly(1361118);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(399896),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// EditVector passes its toolbar to AllocateSymbol with key 1361134. The image comes from
        /// key 399923.
        /// </summary>
        public static PaneInfo EditVector
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1361126) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361130)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1361134);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(399923),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// QuoteEmulator follows the AllocateSymbol path. Its length lookup uses key 1361171 and
        /// its fill key is 1361175.
        /// </summary>
        public static PaneInfo QuoteEmulator
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1361167) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361171)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1361175);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(399950),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// ClearRegistry gives its toolbar to AllocateSymbol with key 1361216. The image is fetched
        /// with key 399977.
        /// </summary>
        public static PaneInfo ClearRegistry
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1361208) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361212)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1361216);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(399977),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// SortTextFile writes two slots directly, at the indexes returned for keys 1361257 and
        /// 1361269.
        /// </summary>
        public static PaneInfo SortTextFile
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1361249) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361253)];
                // If the lookup for the array length returned 0, this write would throw before the
                // tree received a toolbar.
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361257)] = LineTableEditorAttribute.BuildAssembly(1361261);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361269)] = LineTableEditorAttribute.BuildAssembly(1361273);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(400004),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// TestStub uses the two-slot path. Its image is fetched with key 400033.
        /// </summary>
        public static PaneInfo TestStub
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1361281) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361285)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361289)] = LineTableEditorAttribute.BuildAssembly(1361293);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361301)] = LineTableEditorAttribute.BuildAssembly(1361305);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(400033),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// ExitTextFile sets two toolbar entries from BuildAssembly. Any other entries keep their
        /// zero default.
        /// </summary>
        public static PaneInfo ExitTextFile
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1361313) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361317)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361321)] = LineTableEditorAttribute.BuildAssembly(1361325);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361333)] = LineTableEditorAttribute.BuildAssembly(1361337);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(400062),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// GenerateLine writes two slots directly. Its image key is 400091.
        /// </summary>
        public static PaneInfo GenerateLine
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1361345) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361349)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361353)] = LineTableEditorAttribute.BuildAssembly(1361357);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361365)] = LineTableEditorAttribute.BuildAssembly(1361369);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(400091),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// ShowServer fills its toolbar through AllocateSymbol with key 1361385. The image comes
        /// from key 400120.
        /// </summary>
        public static PaneInfo ShowServer
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1361377) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361381)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1361385);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(400120),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// ReplacePlugin follows the AllocateSymbol path with fill key 1361426 and image key
        /// 400149.
        /// </summary>
        public static PaneInfo ReplacePlugin
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1361418) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361422)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1361426);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(400149),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// DetachOptions gives its toolbar to AllocateSymbol with key 1361467, then attaches it.
        /// </summary>
        public static PaneInfo DetachOptions
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1361459) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361463)];
                // Whatever AllocateSymbol does to the array is finished before the assignment
                // below, because the call returns before AttachToolbar is set.
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1361467);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(400178),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// QuoteConnection writes two slots itself, at the indexes returned for keys 1361508 and
        /// 1361520.
        /// </summary>
        public static PaneInfo QuoteConnection
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1361500) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361504)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361508)] = LineTableEditorAttribute.BuildAssembly(1361512);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361520)] = LineTableEditorAttribute.BuildAssembly(1361524);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(400207),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// GenerateEmulator uses the two-slot path. Its image is fetched with key 400234.
        /// </summary>
        public static PaneInfo GenerateEmulator
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1361532) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361536)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361540)] = LineTableEditorAttribute.BuildAssembly(1361544);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361552)] = LineTableEditorAttribute.BuildAssembly(1361556);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(400234),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// EnableAssistant writes two toolbar entries from BuildAssembly values. The image comes
        /// from key 400261.
        /// </summary>
        public static PaneInfo EnableAssistant
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1361564) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361568)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361572)] = LineTableEditorAttribute.BuildAssembly(1361576);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361584)] = LineTableEditorAttribute.BuildAssembly(1361588);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(400261),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// InsertWindow uses the two-slot path with its own lookup keys. Its image key is 400288.
        /// </summary>
        public static PaneInfo InsertWindow
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1361596) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361600)];
                // The value stored here is a double. Whatever BuildAssembly returns for the key is
                // stored in this slot as a double.
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361604)] = LineTableEditorAttribute.BuildAssembly(1361608);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361616)] = LineTableEditorAttribute.BuildAssembly(1361620);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(400288),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// ReplaceCommand fills its toolbar through AllocateSymbol with key 1361636.
        /// </summary>
        public static PaneInfo ReplaceCommand
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1361628) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361632)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1361636);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(400315),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// OpenTreeNode follows the AllocateSymbol path. Its image is fetched with key 400342.
        /// </summary>
        public static PaneInfo OpenTreeNode
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1361669) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361673)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1361677);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(400342),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// DisposeStub gives its toolbar to AllocateSymbol with key 1361718. The image comes from
        /// key 400369.
        /// </summary>
        public static PaneInfo DisposeStub
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1361710) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361714)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1361718);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(400369),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// EnableForm writes two slots directly from BuildAssembly values, at the indexes returned
        /// for keys 1361759 and 1361771.
        /// </summary>
        public static PaneInfo EnableForm
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1361751) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361755)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361759)] = LineTableEditorAttribute.BuildAssembly(1361763);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361771)] = LineTableEditorAttribute.BuildAssembly(1361775);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(400396),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// OpenStream uses the two-slot path. Its image key is 400423.
        /// </summary>
        public static PaneInfo OpenStream
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1361783) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361787)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361791)] = LineTableEditorAttribute.BuildAssembly(1361795);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361803)] = LineTableEditorAttribute.BuildAssembly(1361807);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(400423),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// UnregisterXmlFile writes two toolbar entries itself. The image is fetched with key
        /// 400450.
        /// </summary>
        public static PaneInfo UnregisterXmlFile
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1361815) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361819)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361823)] = LineTableEditorAttribute.BuildAssembly(1361827);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361835)] = LineTableEditorAttribute.BuildAssembly(1361839);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(400450),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// OpenFile sets two slots from BuildAssembly values. Its image comes from key 400477.
        /// </summary>
        public static PaneInfo OpenFile
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1361847) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361851)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361855)] = LineTableEditorAttribute.BuildAssembly(1361859);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1361867)] = LineTableEditorAttribute.BuildAssembly(1361871);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(400477),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// ChangePage fills its toolbar through AllocateSymbol with key 1361887.
        /// </summary>
        public static PaneInfo ChangePage
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1361879) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361883)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1361887);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(400504),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// OpenEditor follows the AllocateSymbol path with fill key 1361928 and image key 400531.
        /// </summary>
        public static PaneInfo OpenEditor
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1361920) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361924)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1361928);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(400531),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// DetachDomain gives its toolbar to AllocateSymbol with key 1361969. The image comes from
        /// key 400558.
        /// </summary>
        public static PaneInfo DetachDomain
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1361961) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1361965)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1361969);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(400558),
                        SaveBuilder = tree
                    });
            }
        }

        /// <summary>
        /// ReplaceMenu uses the two-slot path. Its image key is 400585. Like every other getter, it
        /// returns a new PaneInfo on each read.
        /// </summary>
        public static PaneInfo ReplaceMenu
        {
            get
            {
                // The tree flag is fixed at construction from this lookup. Later changes to the
                // toolbar do not alter it.
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362002) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1362006)];
                // The first slot write uses index key 1362010 and value key 1362014. The second,
                // just below, uses 1362022 and 1362026. If both index lookups return the same
                // number, only the later value remains.
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1362010)] = LineTableEditorAttribute.BuildAssembly(1362014);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1362022)] = LineTableEditorAttribute.BuildAssembly(1362026);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(
                    new ImageType
                    {
                        ToggleReference = ToolboxStream.ListImage(400585),
                        SaveBuilder = tree
                    });
            }
        }
    }
}
