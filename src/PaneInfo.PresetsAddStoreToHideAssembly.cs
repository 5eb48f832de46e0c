/*
 * Defines a set of named PaneInfo presets. Each one wraps an ImageType whose ToggleReference comes
 * from ToolboxStream.ListImage and whose SaveBuilder is a FormTree carrying a flag and a set of
 * toolbar values. Every preset is an expression-bodied static property, so each read builds a new
 * PaneInfo and reruns ListImage, AllocateDockingPane and CreateToolbarValues instead of returning
 * a shared instance. Within one read, C# runs these steps left to right: ImageType is created,
 * ListImage fills ToggleReference, AllocateDockingPane's result is compared with zero to build
 * FormTree, CreateToolbarValues fills AttachToolbar, and only then is the finished ImageType
 * passed to the PaneInfo constructor. The presets declare no fields and differ only in their
 * numeric arguments and in whether CreateToolbarValues gets two or five of them.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;

namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class PaneInfo : AssemblyList
    {
        /// <summary>
        /// AddStore shows the shape every preset repeats. FormTree receives true only when
        /// AllocateDockingPane(1373951) is nonzero. The five toolbar values lie 4, 8, 12, 20 and 24
        /// above that argument, giving 1373955 through 1373975. Two reads of the property yield two
        /// distinct PaneInfo objects.
        /// </summary>
        public static PaneInfo AddStore => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(409864),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1373951) != 0)
            {
                AttachToolbar = CreateToolbarValues(1373955, 1373959, 1373963, 1373971, 1373975)
            }
        });
        /// <summary>
        /// ExitAssembly's AllocateDockingPane argument is 1373951 + 32 = 1373983, because each
        /// five-value preset is followed by a gap of 32. Its ListImage argument, 409893, is 29
        /// above AddStore's.
        /// </summary>
        public static PaneInfo ExitAssembly => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(409893),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1373983) != 0)
            {
                AttachToolbar = CreateToolbarValues(1373987, 1373991, 1373995, 1374003, 1374007)
            }
        });
        /// <summary>
        /// UpdateDialog keeps both steps: 1373983 + 32 = 1374015 for the docking value and 409893 +
        /// 29 = 409922 for ListImage. Its toolbar values end at 1374015 + 24 = 1374039.
        /// </summary>
        public static PaneInfo UpdateDialog => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(409922),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374015) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374019, 1374023, 1374027, 1374035, 1374039)
            }
        });
        /// <summary>
        /// ExtractAddin is the first preset with only two toolbar values, at offsets 4 and 8
        /// (1374051, 1374055). A two-value preset is followed by a gap of 41, not 32, in the
        /// AllocateDockingPane argument.
        /// </summary>
        public static PaneInfo ExtractAddin => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(409951),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374047) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374051, 1374055)
            }
        });
        /// <summary>
        /// PrintStream's docking argument shows that gap, 1374047 + 41 = 1374088, with toolbar
        /// values 1374092 and 1374096.
        /// </summary>
        public static PaneInfo PrintStream => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(409980),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374088) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374092, 1374096)
            }
        });
        /// <summary>
        /// AllocateStream again follows a two-value preset, so its docking argument is 1374088 + 41
        /// = 1374129.
        /// </summary>
        public static PaneInfo AllocateStream => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410009),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374129) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374133, 1374137)
            }
        });
        /// <summary>
        /// ListClient returns to five toolbar values. Its ListImage argument, 410038, is the last
        /// one reached by a step of 29.
        /// </summary>
        public static PaneInfo ListClient => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410038),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374170) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374174, 1374178, 1374182, 1374190, 1374194)
            }
        });
        /// <summary>
        /// From Detach onward, the ListImage argument rises by 27 per preset, as 410038 + 27 =
        /// 410065 shows. The docking argument still rises by 32 after ListClient's five values
        /// (1374170 + 32 = 1374202).
        /// </summary>
        public static PaneInfo Detach => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410065),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374202) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374206, 1374210, 1374214, 1374222, 1374226)
            }
        });
        /// <summary>
        /// SortRegistry's toolbar values run from 1374238 to 1374258, that is 1374234 plus 4, 8,
        /// 12, 20 and 24; offset 16 is skipped in every five-value preset.
        /// </summary>
        public static PaneInfo SortRegistry => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410092),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374234) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374238, 1374242, 1374246, 1374254, 1374258)
            }
        });
        /// <summary>
        /// UncheckQueue starts a run of four two-value presets, so the next four docking arguments
        /// each rise by 41.
        /// </summary>
        public static PaneInfo UncheckQueue => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410119),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374266) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374270, 1374274)
            }
        });
        /// <summary>
        /// OrderTreeNode takes 1374266 + 41 = 1374307, and its toolbar values are 1374311 and
        /// 1374315.
        /// </summary>
        public static PaneInfo OrderTreeNode => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410146),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374307) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374311, 1374315)
            }
        });
        /// <summary>
        /// SearchDirectory's ListImage argument is 410146 + 27 = 410173, and its docking argument
        /// is 1374307 + 41 = 1374348.
        /// </summary>
        public static PaneInfo SearchDirectory => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410173),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374348) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374352, 1374356)
            }
        });
        /// <summary>
        /// RebuildDirectory ends the two-value run; its docking argument 1374389 is 1374348 + 41.
        /// </summary>
        public static PaneInfo RebuildDirectory => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410200),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374389) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374393, 1374397)
            }
        });
        /// <summary>
        /// PublishFile opens a run of five five-value presets, each 32 above the one before:
        /// 1374430, 1374462, 1374494, 1374526 and 1374558.
        /// </summary>
        public static PaneInfo PublishFile => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410227),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374430) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374434, 1374438, 1374442, 1374450, 1374454)
            }
        });
        /// <summary>
        /// LoadStore's toolbar values, 1374466 to 1374486, are taken from 1374462 at the usual five
        /// offsets.
        /// </summary>
        public static PaneInfo LoadStore => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410254),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374462) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374466, 1374470, 1374474, 1374482, 1374486)
            }
        });
        /// <summary>
        /// TogglePartition's flag depends only on whether AllocateDockingPane(1374494) differs from
        /// zero; any nonzero result gives true.
        /// </summary>
        public static PaneInfo TogglePartition => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410281),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374494) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374498, 1374502, 1374506, 1374514, 1374518)
            }
        });
        /// <summary>
        /// DisposeDomain follows the same order as the other presets: ListImage(410308) runs before
        /// AllocateDockingPane(1374526), which runs before CreateToolbarValues.
        /// </summary>
        public static PaneInfo DisposeDomain => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410308),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374526) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374530, 1374534, 1374538, 1374546, 1374550)
            }
        });
        /// <summary>
        /// ReplaceSymbol closes the five-value run, so PrintOptions' docking argument is 1374558 +
        /// 32 = 1374590.
        /// </summary>
        public static PaneInfo ReplaceSymbol => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410335),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374558) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374562, 1374566, 1374570, 1374578, 1374582)
            }
        });
        /// <summary>
        /// PrintOptions and ViewPackage are the two-value pair between five-value runs. Their
        /// toolbar values sit 4 and 8 above 1374590 and 1374631.
        /// </summary>
        public static PaneInfo PrintOptions => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410362),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374590) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374594, 1374598)
            }
        });
        /// <summary>
        /// ViewPackage takes 1374590 + 41 = 1374631 for the docking argument and 410362 + 27 =
        /// 410389 for ListImage.
        /// </summary>
        public static PaneInfo ViewPackage => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410389),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374631) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374635, 1374639)
            }
        });
        /// <summary>
        /// ExitToolbox comes 41 after ViewPackage, at 1374672, and begins four five-value presets
        /// ending with ReplaceOutline.
        /// </summary>
        public static PaneInfo ExitToolbox => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410416),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374672) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374676, 1374680, 1374684, 1374692, 1374696)
            }
        });
        /// <summary>
        /// IncreaseFunction takes 1374672 + 32 = 1374704, with toolbar values 1374708 through
        /// 1374728.
        /// </summary>
        public static PaneInfo IncreaseFunction => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410443),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374704) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374708, 1374712, 1374716, 1374724, 1374728)
            }
        });
        /// <summary>
        /// Because each read builds a fresh instance, RemoveStore's CreateToolbarValues(1374740,
        /// ...) is called again on every access.
        /// </summary>
        public static PaneInfo RemoveStore => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410470),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374736) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374740, 1374744, 1374748, 1374756, 1374760)
            }
        });
        /// <summary>
        /// ReplaceOutline ends that run, so FreeIcon's docking argument is 1374768 + 32 = 1374800.
        /// </summary>
        public static PaneInfo ReplaceOutline => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410497),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374768) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374772, 1374776, 1374780, 1374788, 1374792)
            }
        });
        /// <summary>
        /// FreeIcon starts three two-value presets, FreeIcon, QuotePartition and ChangeLine, each
        /// stepping the docking argument by 41.
        /// </summary>
        public static PaneInfo FreeIcon => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410524),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374800) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374804, 1374808)
            }
        });
        /// <summary>
        /// QuotePartition takes 1374800 + 41 = 1374841, with toolbar values 1374845 and 1374849.
        /// </summary>
        public static PaneInfo QuotePartition => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410551),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374841) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374845, 1374849)
            }
        });
        /// <summary>
        /// ChangeLine takes 1374841 + 41 = 1374882, and CheckAspect then follows at 1374882 + 41 =
        /// 1374923.
        /// </summary>
        public static PaneInfo ChangeLine => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410578),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374882) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374886, 1374890)
            }
        });
        /// <summary>
        /// CheckAspect opens four five-value presets through IncreaseProject, with docking
        /// arguments 1374923, 1374955, 1374987 and 1375019.
        /// </summary>
        public static PaneInfo CheckAspect => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410605),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374923) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374927, 1374931, 1374935, 1374943, 1374947)
            }
        });
        /// <summary>
        /// ReduceCondition's toolbar values are 1374955 plus 4, 8, 12, 20 and 24.
        /// </summary>
        public static PaneInfo ReduceCondition => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410632),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374955) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374959, 1374963, 1374967, 1374975, 1374979)
            }
        });
        /// <summary>
        /// HideEditor's ListImage(410659) is 410632 + 27, and its FormTree flag is read from
        /// AllocateDockingPane(1374987).
        /// </summary>
        public static PaneInfo HideEditor => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410659),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1374987) != 0)
            {
                AttachToolbar = CreateToolbarValues(1374991, 1374995, 1374999, 1375007, 1375011)
            }
        });
        /// <summary>
        /// IncreaseProject ends the run, so OrderActivator follows at 1375019 + 32 = 1375051.
        /// </summary>
        public static PaneInfo IncreaseProject => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410686),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375019) != 0)
            {
                AttachToolbar = CreateToolbarValues(1375023, 1375027, 1375031, 1375039, 1375043)
            }
        });
        /// <summary>
        /// OrderActivator, ToggleProject and CheckConfig form three two-value presets stepping by
        /// 41.
        /// </summary>
        public static PaneInfo OrderActivator => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410713),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375051) != 0)
            {
                AttachToolbar = CreateToolbarValues(1375055, 1375059)
            }
        });
        /// <summary>
        /// ToggleProject takes 1375051 + 41 = 1375092, with toolbar values 1375096 and 1375100.
        /// </summary>
        public static PaneInfo ToggleProject => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410740),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375092) != 0)
            {
                AttachToolbar = CreateToolbarValues(1375096, 1375100)
            }
        });
        /// <summary>
        /// CheckConfig takes 1375092 + 41 = 1375133, and FormatDrive then follows at 1375174.
        /// </summary>
        public static PaneInfo CheckConfig => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410767),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375133) != 0)
            {
                AttachToolbar = CreateToolbarValues(1375137, 1375141)
            }
        });
        /// <summary>
        /// FormatDrive opens five five-value presets through DeployFile, each docking argument 32
        /// above the last.
        /// </summary>
        public static PaneInfo FormatDrive => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410794),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375174) != 0)
            {
                AttachToolbar = CreateToolbarValues(1375178, 1375182, 1375186, 1375194, 1375198)
            }
        });
        /// <summary>
        /// FindToolbar takes 1375174 + 32 = 1375206, with toolbar values 1375210 to 1375230.
        /// </summary>
        public static PaneInfo FindToolbar => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410821),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375206) != 0)
            {
                AttachToolbar = CreateToolbarValues(1375210, 1375214, 1375218, 1375226, 1375230)
            }
        });
        /// <summary>
        /// FormatCondition's ListImage argument is 410821 + 27 = 410848.
        /// </summary>
        public static PaneInfo FormatCondition => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410848),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375238) != 0)
            {
                AttachToolbar = CreateToolbarValues(1375242, 1375246, 1375250, 1375258, 1375262)
            }
        });
        /// <summary>
        /// SplitResource uses docking argument 1375270, with toolbar values from 1375274 to
        /// 1375294.
        /// </summary>
        public static PaneInfo SplitResource => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410875),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375270) != 0)
            {
                AttachToolbar = CreateToolbarValues(1375274, 1375278, 1375282, 1375290, 1375294)
            }
        });
        /// <summary>
        /// DeployFile ends the run, so QuoteSelection's docking argument is 1375302 + 32 = 1375334.
        /// </summary>
        public static PaneInfo DeployFile => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410902),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375302) != 0)
            {
                AttachToolbar = CreateToolbarValues(1375306, 1375310, 1375314, 1375322, 1375326)
            }
        });
        /// <summary>
        /// QuoteSelection and ExitStore are a two-value pair, and each is followed by a gap of 41.
        /// </summary>
        public static PaneInfo QuoteSelection => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410929),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375334) != 0)
            {
                AttachToolbar = CreateToolbarValues(1375338, 1375342)
            }
        });
        /// <summary>
        /// ExitStore takes 1375334 + 41 = 1375375, with toolbar values 1375379 and 1375383.
        /// </summary>
        public static PaneInfo ExitStore => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410956),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375375) != 0)
            {
                AttachToolbar = CreateToolbarValues(1375379, 1375383)
            }
        });
        /// <summary>
        /// PublishPackage begins the last five-value run, four presets through ToggleConfig, at
        /// 1375416, 1375448, 1375480 and 1375512.
        /// </summary>
        public static PaneInfo PublishPackage => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(410983),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375416) != 0)
            {
                AttachToolbar = CreateToolbarValues(1375420, 1375424, 1375428, 1375436, 1375440)
            }
        });
        /// <summary>
        /// FormatAddin's toolbar values, 1375452 through 1375472, come from 1375448.
        /// </summary>
        public static PaneInfo FormatAddin => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(411010),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375448) != 0)
            {
                AttachToolbar = CreateToolbarValues(1375452, 1375456, 1375460, 1375468, 1375472)
            }
        });
        /// <summary>
        /// NavigateDirectory's ListImage argument, 411037, is 27 above FormatAddin's 411010.
        /// </summary>
        public static PaneInfo NavigateDirectory => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(411037),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375480) != 0)
            {
                AttachToolbar = CreateToolbarValues(1375484, 1375488, 1375492, 1375500, 1375504)
            }
        });
        /// <summary>
        /// ToggleConfig is the last five-value preset, so ProcessActivity follows at 1375512 + 32 =
        /// 1375544.
        /// </summary>
        public static PaneInfo ToggleConfig => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(411064),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375512) != 0)
            {
                AttachToolbar = CreateToolbarValues(1375516, 1375520, 1375524, 1375532, 1375536)
            }
        });
        /// <summary>
        /// ProcessActivity has two toolbar values, 1375548 and 1375552, so HideAssembly's docking
        /// argument is 1375544 + 41 = 1375585.
        /// </summary>
        public static PaneInfo ProcessActivity => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(411091),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375544) != 0)
            {
                AttachToolbar = CreateToolbarValues(1375548, 1375552)
            }
        });
        /// <summary>
        /// HideAssembly is the last of the 47 presets. Its ListImage argument, 411118, equals
        /// 409864 + 6 × 29 + 40 × 27.
        /// </summary>
        public static PaneInfo HideAssembly => new PaneInfo(new ImageType()
        {
            ToggleReference = ToolboxStream.ListImage(411118),
            SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375585) != 0)
            {
                AttachToolbar = CreateToolbarValues(1375589, 1375593)
            }
        });
    }
}
