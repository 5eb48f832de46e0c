namespace IXVAVIK.Applications.PDFXplorer {
    public partial class PaneInfo : AssemblyList
    {
        /// <summary>
        /// Every get builds a new FormTree, toolbar array and PaneInfo, so each caller receives its
        /// own instance. Changing the returned object or its toolbar values never alters what a
        /// later read of this property returns. The other properties in this class follow the same
        /// rule.
        /// </summary>
        public static PaneInfo BuildToolbox
        {
            get
            {
                // The FormTree constructor takes a bool. Any nonzero value from
                // AllocateDockingPane gives true, and only zero gives false.
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1370429) != 0);
                // The toolbar length comes from a lookup, not a literal. The two index lookups
                // below must fall below this length, or the store throws IndexOutOfRangeException.
                // Slots that are not written stay 0.0, the default for a new double array.
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1370433)];
                // In this form only two toolbar slots are written, each at a looked-up index. If
                // both lookups give the same index, the second value overwrites the first.
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1370437)] = LineTableEditorAttribute.BuildAssembly(1370441);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1370449)] = LineTableEditorAttribute.BuildAssembly(1370453);
                // The toolbar is filled before it is attached, so the tree never holds a partly
                // filled array.
                tree.AttachToolbar = toolbar;
                // The image and the tree travel together in one ImageType. ToggleReference and
                // SaveBuilder are both set in the object initializer before PaneInfo receives it.
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407186), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// This property follows the two-slot form of BuildToolbox and differs only in the lookup
        /// keys and the image key.
        /// </summary>
        public static PaneInfo UnregisterDrive
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1370461) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1370465)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1370469)] = LineTableEditorAttribute.BuildAssembly(1370473);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1370481)] = LineTableEditorAttribute.BuildAssembly(1370485);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407213), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// This property uses the second form of this catalogue. The whole toolbar array is passed
        /// to AllocateSymbol, which fills it, instead of two slots being written here.
        /// </summary>
        public static PaneInfo CloseDomain
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1370493) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1370497)];
                // AllocateSymbol receives the array reference and can write any slot, so the array
                // length from the line above must suit the entries it writes.
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1370501);
                // Attach the toolbar only after AllocateSymbol returns, so that the tree sees the
                // filled values.
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407240), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as CloseDomain: the whole toolbar is filled through AllocateSymbol.
        /// </summary>
        public static PaneInfo CloneTreeNode
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1370534) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1370538)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1370542);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407267), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as CloseDomain: the whole toolbar is filled through AllocateSymbol.
        /// </summary>
        public static PaneInfo OpenView
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1370575) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1370579)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1370583);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407294), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as CloseDomain: the whole toolbar is filled through AllocateSymbol.
        /// </summary>
        public static PaneInfo TestDisk
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1370616) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1370620)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1370624);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407321), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as BuildToolbox: two looked-up slots are written, and the rest stay 0.0.
        /// </summary>
        public static PaneInfo CopyTreeNode
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1370657) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1370661)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1370665)] = LineTableEditorAttribute.BuildAssembly(1370669);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1370677)] = LineTableEditorAttribute.BuildAssembly(1370681);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407348), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as BuildToolbox: two looked-up slots are written, and the rest stay 0.0.
        /// </summary>
        public static PaneInfo ResolveEmulator
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1370689) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1370693)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1370697)] = LineTableEditorAttribute.BuildAssembly(1370701);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1370709)] = LineTableEditorAttribute.BuildAssembly(1370713);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407377), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as BuildToolbox: two looked-up slots are written, and the rest stay 0.0.
        /// </summary>
        public static PaneInfo CopyComponent
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1370721) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1370725)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1370729)] = LineTableEditorAttribute.BuildAssembly(1370733);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1370741)] = LineTableEditorAttribute.BuildAssembly(1370745);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407406), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as BuildToolbox: two looked-up slots are written, and the rest stay 0.0.
        /// </summary>
        public static PaneInfo AddAssistant
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1370753) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1370757)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1370761)] = LineTableEditorAttribute.BuildAssembly(1370765);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1370773)] = LineTableEditorAttribute.BuildAssembly(1370777);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407435), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as CloseDomain: the whole toolbar is filled through AllocateSymbol.
        /// </summary>
        public static PaneInfo OpenToolbar
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1370785) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1370789)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1370793);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407464), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as CloseDomain: the whole toolbar is filled through AllocateSymbol.
        /// </summary>
        public static PaneInfo ListXmlFile
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1370826) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1370830)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1370834);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407493), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as CloseDomain: the whole toolbar is filled through AllocateSymbol.
        /// </summary>
        public static PaneInfo ResolveAction
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1370867) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1370871)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1370875);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407522), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as BuildToolbox: two looked-up slots are written, and the rest stay 0.0.
        /// </summary>
        public static PaneInfo DeleteProcess
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1370908) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1370912)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1370916)] = LineTableEditorAttribute.BuildAssembly(1370920);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1370928)] = LineTableEditorAttribute.BuildAssembly(1370932);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407551), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as BuildToolbox: two looked-up slots are written, and the rest stay 0.0.
        /// </summary>
        public static PaneInfo ListStream
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1370940) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1370944)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1370948)] = LineTableEditorAttribute.BuildAssembly(1370952);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1370960)] = LineTableEditorAttribute.BuildAssembly(1370964);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407578), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as BuildToolbox: two looked-up slots are written, and the rest stay 0.0.
        /// </summary>
        public static PaneInfo FormatNode
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1370972) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1370976)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1370980)] = LineTableEditorAttribute.BuildAssembly(1370984);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1370992)] = LineTableEditorAttribute.BuildAssembly(1370996);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407605), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as BuildToolbox: two looked-up slots are written, and the rest stay 0.0.
        /// </summary>
        public static PaneInfo RegisterDatabase
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371004) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371008)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1371012)] = LineTableEditorAttribute.BuildAssembly(1371016);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1371024)] = LineTableEditorAttribute.BuildAssembly(1371028);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407632), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as CloseDomain: the whole toolbar is filled through AllocateSymbol.
        /// </summary>
        public static PaneInfo JoinRegistry
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371036) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371040)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1371044);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407659), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as CloseDomain: the whole toolbar is filled through AllocateSymbol.
        /// </summary>
        public static PaneInfo BuildTemplate
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371077) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371081)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1371085);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407686), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as CloseDomain: the whole toolbar is filled through AllocateSymbol.
        /// </summary>
        public static PaneInfo PrintOutline
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371118) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371122)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1371126);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407713), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as BuildToolbox: two looked-up slots are written, and the rest stay 0.0.
        /// </summary>
        public static PaneInfo DisposeDirectory
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371159) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371163)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1371167)] = LineTableEditorAttribute.BuildAssembly(1371171);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1371179)] = LineTableEditorAttribute.BuildAssembly(1371183);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407740), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as BuildToolbox: two looked-up slots are written, and the rest stay 0.0.
        /// </summary>
        public static PaneInfo RemoveReference
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371191) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371195)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1371199)] = LineTableEditorAttribute.BuildAssembly(1371203);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1371211)] = LineTableEditorAttribute.BuildAssembly(1371215);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407769), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as BuildToolbox: two looked-up slots are written, and the rest stay 0.0.
        /// </summary>
        public static PaneInfo SaveFunction
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371223) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371227)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1371231)] = LineTableEditorAttribute.BuildAssembly(1371235);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1371243)] = LineTableEditorAttribute.BuildAssembly(1371247);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407798), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as CloseDomain: the whole toolbar is filled through AllocateSymbol.
        /// </summary>
        public static PaneInfo OpenMenuItem
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371255) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371259)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1371263);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407827), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as CloseDomain: the whole toolbar is filled through AllocateSymbol.
        /// </summary>
        public static PaneInfo GenerateGroup
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371296) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371300)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1371304);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407856), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as CloseDomain: the whole toolbar is filled through AllocateSymbol.
        /// </summary>
        public static PaneInfo EnableComponent
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371337) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371341)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1371345);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407885), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as CloseDomain: the whole toolbar is filled through AllocateSymbol.
        /// </summary>
        public static PaneInfo QuoteAspect
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371378) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371382)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1371386);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407914), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as BuildToolbox: two looked-up slots are written, and the rest stay 0.0.
        /// </summary>
        public static PaneInfo ToggleQueue
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371419) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371423)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1371427)] = LineTableEditorAttribute.BuildAssembly(1371431);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1371439)] = LineTableEditorAttribute.BuildAssembly(1371443);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407943), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as BuildToolbox: two looked-up slots are written, and the rest stay 0.0.
        /// </summary>
        public static PaneInfo RebuildComponent
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371451) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371455)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1371459)] = LineTableEditorAttribute.BuildAssembly(1371463);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1371471)] = LineTableEditorAttribute.BuildAssembly(1371475);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407970), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as BuildToolbox: two looked-up slots are written, and the rest stay 0.0.
        /// </summary>
        public static PaneInfo ExitRegistry
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371483) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371487)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1371491)] = LineTableEditorAttribute.BuildAssembly(1371495);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1371503)] = LineTableEditorAttribute.BuildAssembly(1371507);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(407997), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as CloseDomain: the whole toolbar is filled through AllocateSymbol.
        /// </summary>
        public static PaneInfo RemoveContext
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371515) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371519)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1371523);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(408024), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as CloseDomain: the whole toolbar is filled through AllocateSymbol.
        /// </summary>
        public static PaneInfo SortReference
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371556) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371560)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1371564);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(408051), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as CloseDomain: the whole toolbar is filled through AllocateSymbol.
        /// </summary>
        public static PaneInfo SavePage
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371597) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371601)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1371605);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(408078), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as BuildToolbox: two looked-up slots are written, and the rest stay 0.0.
        /// </summary>
        public static PaneInfo HideReference
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371638) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371642)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1371646)] = LineTableEditorAttribute.BuildAssembly(1371650);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1371658)] = LineTableEditorAttribute.BuildAssembly(1371662);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(408105), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as BuildToolbox: two looked-up slots are written, and the rest stay 0.0.
        /// </summary>
        public static PaneInfo DeleteClient
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371670) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371674)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1371678)] = LineTableEditorAttribute.BuildAssembly(1371682);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1371690)] = LineTableEditorAttribute.BuildAssembly(1371694);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(408132), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as BuildToolbox: two looked-up slots are written, and the rest stay 0.0.
        /// </summary>
        public static PaneInfo CopyCommand
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371702) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371706)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1371710)] = LineTableEditorAttribute.BuildAssembly(1371714);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1371722)] = LineTableEditorAttribute.BuildAssembly(1371726);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(408159), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as CloseDomain: the whole toolbar is filled through AllocateSymbol.
        /// </summary>
        public static PaneInfo ClearIcon
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371734) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371738)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1371742);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(408186), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as CloseDomain: the whole toolbar is filled through AllocateSymbol.
        /// </summary>
        public static PaneInfo ExtractEmulator
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371775) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371779)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1371783);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(408213), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as CloseDomain: the whole toolbar is filled through AllocateSymbol.
        /// </summary>
        public static PaneInfo ChangeStream
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371816) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371820)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1371824);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(408240), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as CloseDomain: the whole toolbar is filled through AllocateSymbol.
        /// </summary>
        public static PaneInfo IncreaseActivity
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371857) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371861)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1371865);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(408267), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as BuildToolbox: two looked-up slots are written, and the rest stay 0.0.
        /// </summary>
        public static PaneInfo LoadReference
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371898) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371902)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1371906)] = LineTableEditorAttribute.BuildAssembly(1371910);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1371918)] = LineTableEditorAttribute.BuildAssembly(1371922);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(408294), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as BuildToolbox: two looked-up slots are written, and the rest stay 0.0.
        /// </summary>
        public static PaneInfo UncheckReference
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371930) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371934)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1371938)] = LineTableEditorAttribute.BuildAssembly(1371942);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1371950)] = LineTableEditorAttribute.BuildAssembly(1371954);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(408323), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as BuildToolbox: two looked-up slots are written, and the rest stay 0.0.
        /// </summary>
        public static PaneInfo CloseFunction
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371962) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371966)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1371970)] = LineTableEditorAttribute.BuildAssembly(1371974);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1371982)] = LineTableEditorAttribute.BuildAssembly(1371986);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(408352), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as CloseDomain: the whole toolbar is filled through AllocateSymbol.
        /// </summary>
        public static PaneInfo DeleteAssistant
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1371994) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1371998)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1372002);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(408381), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as CloseDomain: the whole toolbar is filled through AllocateSymbol.
        /// </summary>
        public static PaneInfo DeployTextFile
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1372035) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1372039)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1372043);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(408410), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as CloseDomain: the whole toolbar is filled through AllocateSymbol.
        /// </summary>
        public static PaneInfo BatchBuildStore
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1372076) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1372080)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1372084);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(408439), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as CloseDomain: the whole toolbar is filled through AllocateSymbol.
        /// </summary>
        public static PaneInfo HideFile
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1372117) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1372121)];
                LineTableEditorAttribute.AllocateSymbol(toolbar, 1372125);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(408468), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same form as BuildToolbox: two looked-up slots are written, and the rest stay 0.0.
        /// </summary>
        public static PaneInfo BatchBuildEditor
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1372158) != 0);
                double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(1372162)];
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1372166)] = LineTableEditorAttribute.BuildAssembly(1372170);
                toolbar[LineTableEditorAttribute.AllocateDockingPane(1372178)] = LineTableEditorAttribute.BuildAssembly(1372182);
                tree.AttachToolbar = toolbar;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(408497), SaveBuilder = tree });
            }
        }
    }
}
