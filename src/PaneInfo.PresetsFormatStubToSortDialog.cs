/*
 * Builds a catalogue of ready-made PaneInfo values, each exposed as a static read-only property
 * that assembles a new object every time it is read. Each getter creates a FormTree whose
 * constructor flag comes from comparing a LineTableEditorAttribute.AllocateDockingPane result with
 * zero. It sizes a double array from a second AllocateDockingPane call, fills the array, and hands
 * it to the tree through AttachToolbar. It then wraps the tree, together with an image from
 * ToolboxStream.ListImage, in an ImageType passed to the PaneInfo constructor. Most getters fill
 * the array with one AllocateSymbol call, while ListPage, AllocateFunction, ClearImage,
 * SortResource, FindNetwork, FindDevice and CleanDrive write two elements directly with
 * BuildAssembly values.
 */
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class PaneInfo : AssemblyList
    {
        /// <summary>
        /// Nothing is cached, so every read runs all the lookups below again and returns distinct
        /// PaneInfo, ImageType, FormTree and array objects. A caller that changes one returned tree
        /// or array does not affect the result of a later read.
        /// </summary>
        public static PaneInfo FormatStub
        {
            get
            {
                // The constructor receives true for any nonzero result, negative values included,
                // and false only when the call returns exactly zero.
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1385501) != 0);
                // The length comes from a lookup whose argument is 4 above the previous one. A
                // zero result gives an empty array, and a negative result makes the array creation
                // throw OverflowException before the tree is used further.
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1385505)];
                // AllocateSymbol is handed this same array object, so whatever it stores is what
                // the tree receives on the next line; elements it does not write keep the default
                // 0.0.
                LineTableEditorAttribute.AllocateSymbol(values, 1385509);
                // Filling happens before this assignment, so whatever the AttachToolbar setter
                // does with the array sees the finished contents rather than an all-zero array.
                tree.AttachToolbar = values;
                // The object initializer sets ToggleReference and SaveBuilder before the ImageType
                // reaches the PaneInfo constructor, so the constructor sees both values already in
                // place.
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(418759),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Built the same way as FormatStub. The flag, length and fill calls use 1385542, 1385546
        /// and 1385550, each 41 above FormatStub's matching argument, and the image comes from
        /// ListImage(418788).
        /// </summary>
        public static PaneInfo FormatBitmap
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1385542) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1385546)];
                LineTableEditorAttribute.AllocateSymbol(values, 1385550);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(418788),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with lookup arguments 1385583, 1385587 and 1385591 and image
        /// argument 418817, which is 29 above FormatBitmap's.
        /// </summary>
        public static PaneInfo SelectTemplate
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1385583) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1385587)];
                LineTableEditorAttribute.AllocateSymbol(values, 1385591);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(418817),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, driven by 1385624 for the flag, 1385628 for the length and
        /// 1385632 for AllocateSymbol, with image argument 418846.
        /// </summary>
        public static PaneInfo DeleteStore
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1385624) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1385628)];
                LineTableEditorAttribute.AllocateSymbol(values, 1385632);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(418846),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, using 1385665, 1385669 and 1385673 for the three lookups and
        /// 418875 for ListImage.
        /// </summary>
        public static PaneInfo ToggleDockingPane
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1385665) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1385669)];
                LineTableEditorAttribute.AllocateSymbol(values, 1385673);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(418875),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with 1385706 deciding the FormTree flag, 1385710 the array
        /// length, 1385714 passed to AllocateSymbol, and image 418904.
        /// </summary>
        public static PaneInfo AddDisk
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1385706) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1385710)];
                LineTableEditorAttribute.AllocateSymbol(values, 1385714);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(418904),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with lookup arguments 1385747, 1385751 and 1385755 and
        /// ListImage argument 418933.
        /// </summary>
        public static PaneInfo ResolveOptions
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1385747) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1385751)];
                LineTableEditorAttribute.AllocateSymbol(values, 1385755);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(418933),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub. The flag, length and fill use 1385788, 1385792 and 1385796,
        /// and the image comes from ListImage(418962).
        /// </summary>
        public static PaneInfo IncreaseControl
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1385788) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1385792)];
                LineTableEditorAttribute.AllocateSymbol(values, 1385796);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(418962),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with arguments 1385829, 1385833 and 1385837 and image argument
        /// 418991.
        /// </summary>
        public static PaneInfo NavigatePciture
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1385829) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1385833)];
                LineTableEditorAttribute.AllocateSymbol(values, 1385837);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(418991),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with 1385870 for the flag, 1385874 for the length, 1385878 for
        /// the fill and 419020 for the image.
        /// </summary>
        public static PaneInfo SearchAssistant
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1385870) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1385874)];
                LineTableEditorAttribute.AllocateSymbol(values, 1385878);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419020),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, using 1385911, 1385915 and 1385919 for the three lookups and
        /// 419049 for ListImage.
        /// </summary>
        public static PaneInfo IncreaseDrive
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1385911) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1385915)];
                LineTableEditorAttribute.AllocateSymbol(values, 1385919);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419049),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with lookup arguments 1385952, 1385956 and 1385960 and image
        /// argument 419078.
        /// </summary>
        public static PaneInfo ProcessContext
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1385952) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1385956)];
                LineTableEditorAttribute.AllocateSymbol(values, 1385960);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419078),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with arguments 1385993, 1385997 and 1386001. The image
        /// argument 419105 is 27 above ProcessContext's rather than 29, so image arguments do not
        /// all follow one fixed step.
        /// </summary>
        public static PaneInfo HideOutline
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1385993) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1385997)];
                LineTableEditorAttribute.AllocateSymbol(values, 1386001);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419105),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, using 1386034, 1386038 and 1386042 and image 419132.
        /// </summary>
        public static PaneInfo SplitPane
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1386034) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1386038)];
                LineTableEditorAttribute.AllocateSymbol(values, 1386042);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419132),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with 1386075 for the flag, 1386079 for the length, 1386083 for
        /// AllocateSymbol and 419159 for the image.
        /// </summary>
        public static PaneInfo JoinImage
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1386075) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1386079)];
                LineTableEditorAttribute.AllocateSymbol(values, 1386083);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419159),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with lookup arguments 1386116, 1386120 and 1386124 and
        /// ListImage argument 419186.
        /// </summary>
        public static PaneInfo QuoteComponent
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1386116) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1386120)];
                LineTableEditorAttribute.AllocateSymbol(values, 1386124);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419186),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, using 1386157, 1386161 and 1386165 and image argument 419213.
        /// </summary>
        public static PaneInfo GenerateAddin
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1386157) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1386161)];
                LineTableEditorAttribute.AllocateSymbol(values, 1386165);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419213),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub. The flag, length and fill use 1386198, 1386202 and 1386206,
        /// and the image comes from ListImage(419240).
        /// </summary>
        public static PaneInfo ReduceProject
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1386198) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1386202)];
                LineTableEditorAttribute.AllocateSymbol(values, 1386206);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419240),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with arguments 1386239, 1386243 and 1386247 and image 419267.
        /// </summary>
        public static PaneInfo OrderTextFile
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1386239) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1386243)];
                LineTableEditorAttribute.AllocateSymbol(values, 1386247);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419267),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with 1386280 for the flag, 1386284 for the length, 1386288 for
        /// the fill and 419296 for the image.
        /// </summary>
        public static PaneInfo RebuildSolution
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1386280) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1386284)];
                LineTableEditorAttribute.AllocateSymbol(values, 1386288);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419296),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, using lookup arguments 1386321, 1386325 and 1386329 and
        /// ListImage argument 419325.
        /// </summary>
        public static PaneInfo EnableSymbol
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1386321) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1386325)];
                LineTableEditorAttribute.AllocateSymbol(values, 1386329);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419325),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with 1386362, 1386366 and 1386370 for the three lookups and
        /// 419354 for the image.
        /// </summary>
        public static PaneInfo ConnectEditor
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1386362) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1386366)];
                LineTableEditorAttribute.AllocateSymbol(values, 1386370);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419354),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with arguments 1386403, 1386407 and 1386411 and image argument
        /// 419383.
        /// </summary>
        public static PaneInfo DisablePartition
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1386403) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1386407)];
                LineTableEditorAttribute.AllocateSymbol(values, 1386411);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419383),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, using 1386444 for the flag, 1386448 for the length, 1386452
        /// for AllocateSymbol and 419412 for ListImage.
        /// </summary>
        public static PaneInfo IncreaseAction
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1386444) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1386448)];
                LineTableEditorAttribute.AllocateSymbol(values, 1386452);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419412),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with lookup arguments 1386485, 1386489 and 1386493 and image
        /// 419441.
        /// </summary>
        public static PaneInfo ExitImage
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1386485) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1386489)];
                LineTableEditorAttribute.AllocateSymbol(values, 1386493);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419441),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with 1386526, 1386530 and 1386534 for the lookups and 419470
        /// for the image.
        /// </summary>
        public static PaneInfo CleanCondition
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1386526) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1386530)];
                LineTableEditorAttribute.AllocateSymbol(values, 1386534);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419470),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, using 1386567, 1386571 and 1386575 and image argument 419497.
        /// </summary>
        public static PaneInfo SplitActivator
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1386567) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1386571)];
                LineTableEditorAttribute.AllocateSymbol(values, 1386575);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419497),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with 1386608 for the flag, 1386612 for the length, 1386616 for
        /// the fill and 419524 for ListImage.
        /// </summary>
        public static PaneInfo ExitBitmap
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1386608) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1386612)];
                LineTableEditorAttribute.AllocateSymbol(values, 1386616);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419524),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with lookup arguments 1386649, 1386653 and 1386657 and image
        /// argument 419551.
        /// </summary>
        public static PaneInfo SelectBitmap
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1386649) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1386653)];
                LineTableEditorAttribute.AllocateSymbol(values, 1386657);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419551),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// The flag and length are built as in FormatStub from 1386690 and 1386694, but the array
        /// is filled by two direct writes instead of AllocateSymbol. Each write takes its index and
        /// its value from separate lookups, and the image comes from ListImage(419578).
        /// </summary>
        public static PaneInfo ListPage
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1386690) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1386694)];
                // The index is itself a lookup result (argument 1386698, value from 1386702), so
                // it must lie between 0 and the array length minus 1, otherwise the write throws
                // IndexOutOfRangeException. Slots not written here or on the next line stay 0.0.
                values[LineTableEditorAttribute.AllocateDockingPane(1386698)] = LineTableEditorAttribute.BuildAssembly(1386702);
                // The second index uses 1386710, which is 8 above the previous value argument
                // rather than 4. If it equals the first index, this write replaces the earlier
                // value and only one slot holds a BuildAssembly result.
                values[LineTableEditorAttribute.AllocateDockingPane(1386710)] = LineTableEditorAttribute.BuildAssembly(1386714);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419578),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Filled the same way as ListPage: flag 1386722 and length 1386726, then a first write at
        /// index 1386730 with value 1386734, a second at index 1386742 with value 1386746, and
        /// image 419605.
        /// </summary>
        public static PaneInfo AllocateFunction
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1386722) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1386726)];
                // The same bounds rule as in ListPage holds: an index outside the array throws,
                // and the tree never receives the array.
                values[LineTableEditorAttribute.AllocateDockingPane(1386730)] = LineTableEditorAttribute.BuildAssembly(1386734);
                values[LineTableEditorAttribute.AllocateDockingPane(1386742)] = LineTableEditorAttribute.BuildAssembly(1386746);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419605),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Filled the same way as ListPage, with flag 1386754 and length 1386758, writes at
        /// 1386762/1386766 and 1386774/1386778, and ListImage argument 419632.
        /// </summary>
        public static PaneInfo ClearImage
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1386754) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1386758)];
                values[LineTableEditorAttribute.AllocateDockingPane(1386762)] = LineTableEditorAttribute.BuildAssembly(1386766);
                values[LineTableEditorAttribute.AllocateDockingPane(1386774)] = LineTableEditorAttribute.BuildAssembly(1386778);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419632),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Goes back to the FormatStub steps with AllocateSymbol, using 1386786, 1386790 and
        /// 1386794 and image argument 419659.
        /// </summary>
        public static PaneInfo ExitDrive
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1386786) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1386790)];
                LineTableEditorAttribute.AllocateSymbol(values, 1386794);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419659),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with lookup arguments 1386827, 1386831 and 1386835 and image
        /// 419688.
        /// </summary>
        public static PaneInfo AttachTemplate
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1386827) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1386831)];
                LineTableEditorAttribute.AllocateSymbol(values, 1386835);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419688),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, using 1386868 for the flag, 1386872 for the length, 1386876
        /// for the fill and 419717 for ListImage.
        /// </summary>
        public static PaneInfo ToggleDeployment
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1386868) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1386872)];
                LineTableEditorAttribute.AllocateSymbol(values, 1386876);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419717),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with 1386909, 1386913 and 1386917 for the lookups and 419746
        /// for the image.
        /// </summary>
        public static PaneInfo PublishEditor
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1386909) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1386913)];
                LineTableEditorAttribute.AllocateSymbol(values, 1386917);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419746),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with arguments 1386950, 1386954 and 1386958 and image argument
        /// 419775.
        /// </summary>
        public static PaneInfo BuildSelection
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1386950) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1386954)];
                LineTableEditorAttribute.AllocateSymbol(values, 1386958);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419775),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, using 1386991, 1386995 and 1386999 and ListImage argument
        /// 419804.
        /// </summary>
        public static PaneInfo InsertFile
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1386991) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1386995)];
                LineTableEditorAttribute.AllocateSymbol(values, 1386999);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419804),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with 1387032 for the flag, 1387036 for the length, 1387040 for
        /// AllocateSymbol and 419833 for the image.
        /// </summary>
        public static PaneInfo CopyFile
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1387032) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1387036)];
                LineTableEditorAttribute.AllocateSymbol(values, 1387040);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419833),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with lookup arguments 1387073, 1387077 and 1387081 and image
        /// 419862.
        /// </summary>
        public static PaneInfo SearchImage
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1387073) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1387077)];
                LineTableEditorAttribute.AllocateSymbol(values, 1387081);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419862),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, using 1387114, 1387118 and 1387122 and image argument 419889.
        /// </summary>
        public static PaneInfo RegisterAssistant
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1387114) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1387118)];
                LineTableEditorAttribute.AllocateSymbol(values, 1387122);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419889),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with 1387155, 1387159 and 1387163 for the lookups and 419916
        /// for ListImage.
        /// </summary>
        public static PaneInfo Allocate
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1387155) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1387159)];
                LineTableEditorAttribute.AllocateSymbol(values, 1387163);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419916),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Filled the same way as ListPage, with flag 1387196 and length 1387200. It writes at
        /// index 1387204 with value 1387208 and at index 1387216 with value 1387220, and takes its
        /// image from 419943.
        /// </summary>
        public static PaneInfo SortResource
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1387196) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1387200)];
                // The index lookup runs before the value lookup on the right-hand side, because C#
                // evaluates the array element's index before the assigned value.
                values[LineTableEditorAttribute.AllocateDockingPane(1387204)] = LineTableEditorAttribute.BuildAssembly(1387208);
                values[LineTableEditorAttribute.AllocateDockingPane(1387216)] = LineTableEditorAttribute.BuildAssembly(1387220);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419943),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Filled the same way as ListPage, with flag 1387228 and length 1387232, writes at
        /// 1387236/1387240 and 1387248/1387252, and image 419970.
        /// </summary>
        public static PaneInfo FindNetwork
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1387228) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1387232)];
                values[LineTableEditorAttribute.AllocateDockingPane(1387236)] = LineTableEditorAttribute.BuildAssembly(1387240);
                values[LineTableEditorAttribute.AllocateDockingPane(1387248)] = LineTableEditorAttribute.BuildAssembly(1387252);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419970),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Filled the same way as ListPage, using flag 1387260 and length 1387264, writes at
        /// 1387268/1387272 and 1387280/1387284, and ListImage argument 419997.
        /// </summary>
        public static PaneInfo FindDevice
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1387260) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1387264)];
                values[LineTableEditorAttribute.AllocateDockingPane(1387268)] = LineTableEditorAttribute.BuildAssembly(1387272);
                values[LineTableEditorAttribute.AllocateDockingPane(1387280)] = LineTableEditorAttribute.BuildAssembly(1387284);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(419997),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Filled the same way as ListPage, with flag 1387292 and length 1387296, writes at
        /// 1387300/1387304 and 1387312/1387316, and image 420024.
        /// </summary>
        public static PaneInfo CleanDrive
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1387292) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1387296)];
                values[LineTableEditorAttribute.AllocateDockingPane(1387300)] = LineTableEditorAttribute.BuildAssembly(1387304);
                values[LineTableEditorAttribute.AllocateDockingPane(1387312)] = LineTableEditorAttribute.BuildAssembly(1387316);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(420024),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Goes back to the FormatStub steps with AllocateSymbol, using 1387324, 1387328 and
        /// 1387332 and image argument 420051.
        /// </summary>
        public static PaneInfo ResolveStore
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1387324) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1387328)];
                LineTableEditorAttribute.AllocateSymbol(values, 1387332);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(420051),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with lookup arguments 1387365, 1387369 and 1387373 and image
        /// 420078.
        /// </summary>
        public static PaneInfo InsertForm
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1387365) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1387369)];
                LineTableEditorAttribute.AllocateSymbol(values, 1387373);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(420078),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, using 1387406 for the flag, 1387410 for the length, 1387414
        /// for the fill and 420105 for ListImage.
        /// </summary>
        public static PaneInfo ExtractStream
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1387406) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1387410)];
                LineTableEditorAttribute.AllocateSymbol(values, 1387414);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(420105),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with 1387447, 1387451 and 1387455 for the lookups and 420132
        /// for the image.
        /// </summary>
        public static PaneInfo LoadAddin
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1387447) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1387451)];
                LineTableEditorAttribute.AllocateSymbol(values, 1387455);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(420132),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with arguments 1387488, 1387492 and 1387496 and image argument
        /// 420159.
        /// </summary>
        public static PaneInfo SplitSymbol
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1387488) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1387492)];
                LineTableEditorAttribute.AllocateSymbol(values, 1387496);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(420159),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, using 1387529, 1387533 and 1387537 and ListImage argument
        /// 420186.
        /// </summary>
        public static PaneInfo FormatFunction
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1387529) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1387533)];
                LineTableEditorAttribute.AllocateSymbol(values, 1387537);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(420186),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with 1387570 for the flag, 1387574 for the length, 1387578 for
        /// AllocateSymbol and 420213 for the image.
        /// </summary>
        public static PaneInfo AddControl
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1387570) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1387574)];
                LineTableEditorAttribute.AllocateSymbol(values, 1387578);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(420213),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, with lookup arguments 1387611, 1387615 and 1387619 and image
        /// 420240.
        /// </summary>
        public static PaneInfo FindPartition
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1387611) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1387615)];
                LineTableEditorAttribute.AllocateSymbol(values, 1387619);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(420240),
                    SaveBuilder = tree
                });
            }
        }

        /// <summary>
        /// Same steps as FormatStub, using 1387652, 1387656 and 1387660 for the three lookups. The
        /// image argument 420269 is 29 above FindPartition's.
        /// </summary>
        public static PaneInfo SortDialog
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1387652) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1387656)];
                LineTableEditorAttribute.AllocateSymbol(values, 1387660);
                tree.AttachToolbar = values;
                return new PaneInfo(new ImageType
                {
                    ToggleReference = ToolboxStream.ListImage(420269),
                    SaveBuilder = tree
                });
            }
        }
    }
}
