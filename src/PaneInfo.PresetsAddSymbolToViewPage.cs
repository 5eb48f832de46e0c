
/*
 * Supplies a catalogue of ready-made PaneInfo presets as static read-only properties, and every
 * getter builds its result from scratch on each read. All getters follow one chain. A FormTree is
 * created with a flag that is true whenever LineTableEditorAttribute.AllocateDockingPane returns
 * nonzero. A double array is sized by another AllocateDockingPane call, populated and stored in
 * FormTree.AttachToolbar. That FormTree then goes into an ImageType as SaveBuilder, next to the
 * ToolboxStream.ListImage result in ToggleReference, and the ImageType is passed to the PaneInfo
 * constructor. The getters differ only in their integer arguments and in how the array is
 * populated: thirteen write two slots directly, three write one slot, and the remaining thirty-six
 * pass the array to LineTableEditorAttribute.AllocateSymbol. No field in this class caches a
 * preset, so each read returns a distinct object.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Represents a pane.
    /// </summary>
    public partial class PaneInfo : AssemblyList
    {
        #region Static Properties

#pragma warning disable 1591

        #region A

        /// <summary>
        /// Each read yields a new PaneInfo and nothing is cached, so holding on to the returned
        /// object is the way to reuse one preset. This getter fills its array by direct slot writes
        /// and makes seven helper calls per read: four to AllocateDockingPane, two to BuildAssembly
        /// and one to ToolboxStream.ListImage.
        /// </summary>
        public static PaneInfo AddSymbol
        {
            get
            {
                // The int returned by AllocateDockingPane becomes the constructor's bool by
                // comparing it with zero, so any nonzero result, positive or negative, gives true
                // and only 0 gives false.
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388765) != 0);
                // The array length is computed at run time. A negative result makes the array
                // creation throw OverflowException. A result of 0 gives an empty array, and no
                // index written below can fit in it.
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388769)];
                // Both the slot and the value are looked up at call time. For example, if the
                // length call returned 2 and this index call returned 0, BuildAssembly's result
                // would land in the first slot. An index below 0 or not less than the length
                // throws IndexOutOfRangeException.
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1388773)] = LineTableEditorAttribute.BuildAssembly(1388777);
                // This write runs after the previous one, so if both index calls return the same
                // value it replaces the earlier write. Any slot that neither write touches keeps
                // the default 0.0.
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1388785)] = LineTableEditorAttribute.BuildAssembly(1388789);
                // The array is fully populated before it is handed over, so AttachToolbar receives
                // the final values whether its setter keeps the reference or copies the elements.
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                // ToggleReference receives whatever ToolboxStream.ListImage yields for this
                // preset's argument. That literal is the only per-preset input to this half of the
                // object.
                iconBase.ToggleReference = ToolboxStream.ListImage(421119);
                // The FormTree is attached only after its AttachToolbar value is set, so the
                // ImageType links to an already configured FormTree.
                iconBase.SaveBuilder = formTree;
                // The PaneInfo is built from the fully configured ImageType and is returned
                // without being stored anywhere in this class.
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        #endregion

        #region B

        /// <summary>
        /// Uses the AllocateSymbol variant of the chain: the getter sizes the array itself but
        /// writes none of its elements. A read costs four helper calls: two to AllocateDockingPane,
        /// one to AllocateSymbol and one to ListImage.
        /// </summary>
        public static PaneInfo BuildMemory
        {
            get
            {
                // Only a result of exactly 0 produces false for the FormTree constructor; the
                // comparison ignores the sign and size of any other value.
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1387857) != 0);
                // A zero result gives an empty array, which is still passed on and attached. A
                // negative result throws OverflowException before any later step runs, so no
                // PaneInfo is produced.
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1387861)];
                // AllocateSymbol receives the freshly allocated array together with an int
                // argument. This getter writes no element itself, so any slot that call leaves
                // alone is still 0.0 when the array reaches AttachToolbar.
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1387865);
                // The reference assigned here is the same array AllocateSymbol was given, so
                // whatever that call wrote is what AttachToolbar receives.
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(420414);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        #endregion

        #region C

        /// <summary>
        /// Same AllocateSymbol-based chain as BuildMemory, differing only in the four integer
        /// arguments handed to LineTableEditorAttribute and ToolboxStream.
        /// </summary>
        public static PaneInfo CheckEmulator
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1387898) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1387902)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1387906);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(420443);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        #endregion

        #region D

        /// <summary>
        /// Follows the two-write pattern of AddSymbol. If either index call returns a value outside
        /// the array bounds, the getter throws IndexOutOfRangeException. Nothing here catches it,
        /// so the exception reaches the caller.
        /// </summary>
        public static PaneInfo DeleteDockingPane
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388609) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388613)];
                // For example, with a length of 3 and index results 0 and 2, slots 0 and 2 receive
                // BuildAssembly values and slot 1 stays 0.0.
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1388617)] = LineTableEditorAttribute.BuildAssembly(1388621);
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1388629)] = LineTableEditorAttribute.BuildAssembly(1388633);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(420951);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// Two-write preset whose array size, slot positions and element values are all produced
        /// inside this getter. Editing one of its seven integer literals therefore changes only
        /// this preset and no other property.
        /// </summary>
        public static PaneInfo DisableIcon
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388422) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388426)];
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1388430)] = LineTableEditorAttribute.BuildAssembly(1388434);
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1388442)] = LineTableEditorAttribute.BuildAssembly(1388446);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(420808);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// AllocateSymbol-based preset. The FormTree flag, the array length and the array contents
        /// each come from a separate call, evaluated in that order as successive statements.
        /// </summary>
        public static PaneInfo DisconnectDockingPane
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1387816) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1387820)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1387824);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(420385);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// AllocateSymbol-based preset whose FormTree is created before the array. A failure while
        /// sizing or filling the array leaves that FormTree referenced only by a local that goes
        /// out of scope.
        /// </summary>
        public static PaneInfo DisableAssistant
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388103) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388107)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1388111);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(420588);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// AllocateSymbol-based preset. The ImageType is created only after AttachToolbar has been
        /// assigned, so an exception from the array steps leaves no partly built ImageType or
        /// PaneInfo behind.
        /// </summary>
        public static PaneInfo DisposeActivity
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1389604) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1389608)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1389612);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(421713);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        #endregion

        #region E

        /// <summary>
        /// AllocateSymbol-based preset that returns a new PaneInfo per read; two reads give two
        /// different object references.
        /// </summary>
        public static PaneInfo ExtractDeployment
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1389276) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1389280)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1389284);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(421497);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        #endregion

        #region F

        /// <summary>
        /// AllocateSymbol-based preset. The ImageType passed to PaneInfo holds both the ListImage
        /// result and the FormTree, so the constructor receives all of the preset through that
        /// single argument.
        /// </summary>
        public static PaneInfo FindTreeNode
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388144) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388148)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1388152);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(420617);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// Two-write preset. The two slot indices are not constants but results of
        /// AllocateDockingPane, so the positions written depend on that call just as the stored
        /// values depend on BuildAssembly.
        /// </summary>
        public static PaneInfo FormatProject
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388641) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388645)];
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1388649)] = LineTableEditorAttribute.BuildAssembly(1388653);
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1388661)] = LineTableEditorAttribute.BuildAssembly(1388665);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(420980);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        #endregion

        #region G

        /// <summary>
        /// AllocateSymbol-based preset. The array allocated here is a local, and once the getter
        /// returns it keeps no reference to the array other than the one stored in the FormTree's
        /// AttachToolbar.
        /// </summary>
        public static PaneInfo GenerateControl
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1387693) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1387697)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1387701);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(420298);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        #endregion

        #region H

        /// <summary>
        /// AllocateSymbol-based preset. The ListImage call does not depend on the FormTree steps,
        /// but it runs after them because the ImageType is created only once the FormTree is ready.
        /// </summary>
        public static PaneInfo HideMenu
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1387734) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1387738)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1387742);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(420327);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        #endregion

        #region J

        /// <summary>
        /// The one-write variant: the getter sets exactly one slot, so in an array longer than one
        /// element every other slot stays 0.0. Each read makes five helper calls: three to
        /// AllocateDockingPane, one to BuildAssembly and one to ListImage.
        /// </summary>
        public static PaneInfo JoinMethod
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388725) != 0);
                // For instance, a length result of 1 requires the index call below to return 0,
                // and any other index throws IndexOutOfRangeException. A length of 0 leaves no
                // valid index at all.
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388729)];
                // The BuildAssembly result is stored as a double in whichever slot the preceding
                // index call selects.
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1388733)] = LineTableEditorAttribute.BuildAssembly(1388737);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(421065);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        #endregion

        #region L

        /// <summary>
        /// AllocateSymbol-based preset, identical in shape to BuildMemory; only its four integer
        /// arguments differ.
        /// </summary>
        public static PaneInfo LoadPlugin
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388486) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388490)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1388494);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(420864);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// AllocateSymbol-based preset. The array handed to AllocateSymbol is always the one
        /// created a line earlier in this getter, never an array used by another property.
        /// </summary>
        public static PaneInfo ListTextFile
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1389194) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1389198)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1389202);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(421443);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        #endregion

        #region O

        /// <summary>
        /// AllocateSymbol-based preset. The getter computes everything on each access, so reading
        /// it inside a loop repeats all four helper calls on every iteration.
        /// </summary>
        public static PaneInfo OrderAddin
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1389080) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1389084)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1389088);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(421362);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        #endregion

        #region P

        /// <summary>
        /// Two-write preset. An out-of-range index aborts the getter partway through, after the
        /// FormTree exists but before AttachToolbar is set.
        /// </summary>
        public static PaneInfo ProcessConnection
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388390) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388394)];
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1388398)] = LineTableEditorAttribute.BuildAssembly(1388402);
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1388410)] = LineTableEditorAttribute.BuildAssembly(1388414);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(420781);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// AllocateSymbol-based preset. The FormTree flag depends only on whether its own
        /// AllocateDockingPane result is zero, and the array steps that follow do not change it.
        /// </summary>
        public static PaneInfo ProcessMemory
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388349) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388353)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1388357);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(420754);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// AllocateSymbol-based preset. It returns the PaneInfo directly without keeping it in a
        /// static field, so there is no shared instance to reset or invalidate.
        /// </summary>
        public static PaneInfo Publish
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1389440) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1389444)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1389448);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(421605);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        #endregion

        #region C #2

        /// <summary>
        /// AllocateSymbol-based preset. If AllocateDockingPane returns 0 for the size, a
        /// zero-length array is passed along, because this getter has no guard against it.
        /// </summary>
        public static PaneInfo ClearDisk
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1387980) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1387984)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1387988);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(420501);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// AllocateSymbol-based preset that differs from ClearDisk only in its integer arguments.
        /// </summary>
        public static PaneInfo ClearMethod
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388021) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388025)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1388029);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(420530);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// AllocateSymbol-based preset. Every read makes a new FormTree and array, so modifying
        /// AttachToolbar on a returned instance's FormTree has no effect on what later reads of
        /// this property produce.
        /// </summary>
        public static PaneInfo ClonePath
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1389399) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1389403)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1389407);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(421578);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// AllocateSymbol-based preset. SaveBuilder is assigned before the PaneInfo constructor
        /// runs, so the constructor can already reach the FormTree through the ImageType.
        /// </summary>
        public static PaneInfo ClosePage
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388568) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388572)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1388576);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(420922);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        #endregion

        #region A #2

        /// <summary>
        /// One-write variant like JoinMethod. The array is sized by one AllocateDockingPane call,
        /// and a single slot, chosen by another call, receives a BuildAssembly value.
        /// </summary>
        public static PaneInfo AttachGroup
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388745) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388749)];
                // If the size result is greater than 1, every slot except this one keeps 0.0.
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1388753)] = LineTableEditorAttribute.BuildAssembly(1388757);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(421092);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// AllocateSymbol-based preset. Nothing in the getter inspects the array after
        /// AllocateSymbol returns, so its contents are passed on exactly as that call left them.
        /// </summary>
        public static PaneInfo AttachDomain
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1389235) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1389239)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1389243);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(421470);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// Two-write preset. With a length result of 2 and index results 1 and 0, the first
        /// BuildAssembly value goes to slot 1 and the second to slot 0, so write order and slot
        /// order need not match.
        /// </summary>
        public static PaneInfo AddPciture
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388975) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388979)];
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1388983)] = LineTableEditorAttribute.BuildAssembly(1388987);
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1388995)] = LineTableEditorAttribute.BuildAssembly(1388999);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(421281);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        #endregion

        #region C #3

        /// <summary>
        /// AllocateSymbol-based preset. Its FormTree is configured through AttachToolbar only; no
        /// other FormTree member is set in this getter.
        /// </summary>
        public static PaneInfo ConnectOutline
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388870) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388874)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1388878);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(421200);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// AllocateSymbol-based preset with the same four-call cost per read as the other
        /// AllocateSymbol presets.
        /// </summary>
        public static PaneInfo ConnectProcess
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388062) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388066)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1388070);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(420559);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// AllocateSymbol-based preset. An exception from any helper propagates unchanged, since
        /// the getter has no error handling of its own.
        /// </summary>
        public static PaneInfo ConnectProject
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1387939) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1387943)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1387947);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(420472);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// AllocateSymbol-based preset. The ImageType sets only ToggleReference and SaveBuilder
        /// here, and any other ImageType member keeps whatever its constructor gives it.
        /// </summary>
        public static PaneInfo CloseStub
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388267) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388271)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1388275);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(420700);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// Two-write preset. When the length result is exactly 2 and the two index results differ,
        /// every slot of the array holds a BuildAssembly value and none stays 0.0.
        /// </summary>
        public static PaneInfo CopyPartition
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388673) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388677)];
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1388681)] = LineTableEditorAttribute.BuildAssembly(1388685);
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1388693)] = LineTableEditorAttribute.BuildAssembly(1388697);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(421009);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// AllocateSymbol-based preset. The literal passed to ListImage is the only thing
        /// distinguishing its ToggleReference from the other presets' values.
        /// </summary>
        public static PaneInfo ChangePane
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1389522) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1389526)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1389530);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(421659);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        #endregion

        #region S #2

        /// <summary>
        /// One-write variant. Unlike the two-write presets, a repeated index cannot occur here
        /// because only one slot is set.
        /// </summary>
        public static PaneInfo SearchDevice
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388705) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388709)];
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1388713)] = LineTableEditorAttribute.BuildAssembly(1388717);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(421038);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// AllocateSymbol-based preset built in the same order as the others: FormTree, array,
        /// AttachToolbar, ImageType, PaneInfo.
        /// </summary>
        public static PaneInfo SearchPane
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388185) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388189)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1388193);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(420646);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// AllocateSymbol-based preset. The bool handed to FormTree is computed once per read and
        /// is not reused by any other getter.
        /// </summary>
        public static PaneInfo SplitDeployment
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1387775) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1387779)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1387783);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(420356);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// AllocateSymbol-based preset. A zero size result still produces a PaneInfo, because no
        /// step after the allocation checks the array length.
        /// </summary>
        public static PaneInfo SplitOutline
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388829) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388833)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1388837);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(421173);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// AllocateSymbol-based preset. All of its inputs are integer literals passed to the helper
        /// methods, so the getter's result depends only on what those helpers return.
        /// </summary>
        public static PaneInfo SplitServer
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1389563) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1389567)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1389571);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(421686);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        #endregion

        #region R #2

        /// <summary>
        /// AllocateSymbol-based preset. The returned PaneInfo is never null unless the constructor
        /// throws, since the getter always returns the object it just created.
        /// </summary>
        public static PaneInfo RebuildIcon
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1389358) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1389362)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1389366);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(421551);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// AllocateSymbol-based preset. Reading it twice in a row invokes AllocateSymbol twice,
        /// each time on a different array.
        /// </summary>
        public static PaneInfo RegisterOutline
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1389039) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1389043)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1389047);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(421335);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// Two-write preset. Both slot writes happen before AttachToolbar is assigned, so an
        /// IndexOutOfRangeException from either write leaves the FormTree without an AttachToolbar
        /// value.
        /// </summary>
        public static PaneInfo RegisterTextFile
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388943) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388947)];
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1388951)] = LineTableEditorAttribute.BuildAssembly(1388955);
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1388963)] = LineTableEditorAttribute.BuildAssembly(1388967);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(421254);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// Two-write preset. A length result of 1 can only succeed if both index calls return 0, in
        /// which case the second BuildAssembly value replaces the first.
        /// </summary>
        public static PaneInfo ReplaceVector
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388454) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388458)];
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1388462)] = LineTableEditorAttribute.BuildAssembly(1388466);
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1388474)] = LineTableEditorAttribute.BuildAssembly(1388478);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(420835);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// Two-write preset. Seven helper calls run on each read; none of their results are kept
        /// after the getter returns except through the objects it built.
        /// </summary>
        public static PaneInfo ReduceDrive
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388911) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388915)];
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1388919)] = LineTableEditorAttribute.BuildAssembly(1388923);
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1388931)] = LineTableEditorAttribute.BuildAssembly(1388935);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(421227);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// AllocateSymbol-based preset. The array reference is assigned to AttachToolbar only after
        /// AllocateSymbol has returned normally.
        /// </summary>
        public static PaneInfo RemoveVector
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1389317) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1389321)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1389325);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(421524);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// Two-write preset. With a length result of 4 and index results 0 and 1, slots 2 and 3
        /// remain 0.0 when the array is attached.
        /// </summary>
        public static PaneInfo ResolveView
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1389007) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1389011)];
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1389015)] = LineTableEditorAttribute.BuildAssembly(1389019);
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1389027)] = LineTableEditorAttribute.BuildAssembly(1389031);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(421308);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// AllocateSymbol-based preset that differs from RemoveVector and the other AllocateSymbol
        /// presets only in its integer arguments.
        /// </summary>
        public static PaneInfo ResolvePciture
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1389121) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1389125)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1389129);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(421389);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        #endregion

        #region U

        /// <summary>
        /// Two-write preset. The index argument for the second write is evaluated only after the
        /// first write has completed, because the two assignments are separate statements.
        /// </summary>
        public static PaneInfo UnregisterBuilder
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1389162) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1389166)];
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1389170)] = LineTableEditorAttribute.BuildAssembly(1389174);
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1389182)] = LineTableEditorAttribute.BuildAssembly(1389186);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(421416);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// AllocateSymbol-based preset. The FormTree is fully set up before it becomes SaveBuilder,
        /// matching the order every other getter here uses.
        /// </summary>
        public static PaneInfo UpdateAddin
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388308) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388312)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1388316);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(420727);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// AllocateSymbol-based preset. A negative size result throws OverflowException, so
        /// ListImage is never reached in that case.
        /// </summary>
        public static PaneInfo UpdateDevice
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388527) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388531)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1388535);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(420893);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// AllocateSymbol-based preset. Each read allocates four objects: a FormTree, a double
        /// array, an ImageType and a PaneInfo.
        /// </summary>
        public static PaneInfo UpdateReference
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388226) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388230)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1388234);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(420673);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        #endregion

        #region V

        /// <summary>
        /// AllocateSymbol-based preset. The result is a new PaneInfo whose ImageType and FormTree
        /// are not shared with any other read.
        /// </summary>
        public static PaneInfo ViewBitmap
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1389481) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1389485)];
                LineTableEditorAttribute.AllocateSymbol(anchorIntArray, 1389489);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(421632);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        /// <summary>
        /// Two-write preset, the last in the catalogue. Like the others of its kind, it requires
        /// both index results to lie in the range from 0 to one less than the size result, or the
        /// read throws IndexOutOfRangeException.
        /// </summary>
        public static PaneInfo ViewPage
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1388797) != 0);
                double[] anchorIntArray = new double[LineTableEditorAttribute.AllocateDockingPane(1388801)];
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1388805)] = LineTableEditorAttribute.BuildAssembly(1388809);
                anchorIntArray[LineTableEditorAttribute.AllocateDockingPane(1388817)] = LineTableEditorAttribute.BuildAssembly(1388821);
                formTree.AttachToolbar = anchorIntArray;
                ImageType iconBase = new ImageType();
                iconBase.ToggleReference = ToolboxStream.ListImage(421146);
                iconBase.SaveBuilder = formTree;
                PaneInfo paneInfo = new PaneInfo(iconBase);
                return paneInfo;
            }
        }

        #endregion

#pragma warning restore 1591

        #endregion
    }
}
