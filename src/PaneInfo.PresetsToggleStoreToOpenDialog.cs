/*
 * Supplies named PaneInfo presets as static read-only properties, and each get builds a new
 * configuration from scratch. Every getter follows one chain: it builds a FormTree whose
 * constructor flag is AllocateDockingPane(...) != 0, sizes a double array from another
 * AllocateDockingPane result, fills that array, stores it in the FormTree's AttachToolbar, pairs
 * the FormTree with a ToolboxStream.ListImage result in a new ImageType, and passes that ImageType
 * to the PaneInfo constructor. The getters differ only in their integer arguments and in how the
 * array is filled: some write two slots from BuildAssembly results, others pass the whole array to
 * AllocateSymbol. This code caches no instance, so each get returns a distinct PaneInfo.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class PaneInfo : AssemblyList
    {
        /// <summary>
        /// Two-slot preset: after sizing, exactly two positions of the array are written from
        /// BuildAssembly results. The inline notes here apply in the same way to every other getter
        /// of this shape.
        /// </summary>
        public static PaneInfo ToggleStore
        {
            get
            {
                // The flag is true for any nonzero result and false only for zero. For example, a
                // result of 3 or -1 gives true and 0 gives false.
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362034) != 0);
                // formTree2 refers to the same FormTree object as formTree. Setting AttachToolbar
                // through it therefore changes the instance that later goes into SaveBuilder.
                FormTree formTree2 = formTree;
                // The length must not be negative, or creating the array throws. Every element
                // starts at 0.0 until something writes to it.
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1362038)];
                // C# evaluates the index before the right-hand BuildAssembly call, and the index
                // must be below the length from the line above. With a length of 2, only indexes 0
                // and 1 are accepted, and any other value throws IndexOutOfRangeException.
                array[LineTableEditorAttribute.AllocateDockingPane(1362042)] = LineTableEditorAttribute.BuildAssembly(1362046);
                // If this index equals the one before, this write replaces the first value and the
                // other slot keeps 0.0. With length 2 and indexes 0 and 1, the array ends as
                // [first BuildAssembly result, second].
                array[LineTableEditorAttribute.AllocateDockingPane(1362054)] = LineTableEditorAttribute.BuildAssembly(1362058);
                // The array is attached by reference once both writes are done, so the FormTree
                // holds the filled values. Any later write to this array object would also show
                // through the FormTree.
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                // ToggleReference is set independently of the FormTree, and the ListImage call
                // here does not receive it. Each preset in this class passes a different integer
                // to ListImage.
                imageType.ToggleReference = ToolboxStream.ListImage(400614);
                // SaveBuilder is set after AttachToolbar, so the ImageType receives a FormTree
                // whose array is already in place.
                imageType.SaveBuilder = formTree;
                // `new` always creates a distinct object, so two reads of ToggleStore never return
                // the same reference.
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. If the sizing result is larger than 2, every position that neither
        /// index names stays 0.0. For example, with length 4 and indexes 0 and 1, positions 2 and 3
        /// are 0.0.
        /// </summary>
        public static PaneInfo ProcessPackage
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362066) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1362070)];
                array[LineTableEditorAttribute.AllocateDockingPane(1362074)] = LineTableEditorAttribute.BuildAssembly(1362078);
                array[LineTableEditorAttribute.AllocateDockingPane(1362086)] = LineTableEditorAttribute.BuildAssembly(1362090);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(400643);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// AllocateSymbol preset: the whole array is handed over in a single call instead of being
        /// written slot by slot.
        /// </summary>
        public static PaneInfo ProcessStub
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362098) != 0);
                FormTree formTree2 = formTree;
                // The length is fixed here. AllocateSymbol receives this array by value, so it can
                // change the elements but cannot make the local variable point at a different or
                // resized array.
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1362102)];
                // Arrays are reference types, so whatever AllocateSymbol stores into this array is
                // already present when the next line attaches it.
                LineTableEditorAttribute.AllocateSymbol(array, 1362106);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(400672);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. AllocateSymbol runs before the AttachToolbar assignment, so the
        /// array is already filled whenever the AttachToolbar setter runs.
        /// </summary>
        public static PaneInfo RebuildToolbox
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362139) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1362143)];
                LineTableEditorAttribute.AllocateSymbol(array, 1362147);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(400701);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. If any call throws, the exception leaves the getter and no
        /// PaneInfo is returned. Until the final return, nothing built here is stored anywhere
        /// outside local variables.
        /// </summary>
        public static PaneInfo ShowPath
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362180) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1362184)];
                LineTableEditorAttribute.AllocateSymbol(array, 1362188);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(400730);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. In each slot assignment the index call runs before BuildAssembly, so
        /// the four calls in the filling lines happen in the order written: index, value, index,
        /// value.
        /// </summary>
        public static PaneInfo AllocateAspect
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362221) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1362225)];
                array[LineTableEditorAttribute.AllocateDockingPane(1362229)] = LineTableEditorAttribute.BuildAssembly(1362233);
                array[LineTableEditorAttribute.AllocateDockingPane(1362241)] = LineTableEditorAttribute.BuildAssembly(1362245);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(400759);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. Whatever BuildAssembly returns must convert implicitly to double, so an
        /// integer result would be widened when stored.
        /// </summary>
        public static PaneInfo QuoteMenu
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362253) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1362257)];
                array[LineTableEditorAttribute.AllocateDockingPane(1362261)] = LineTableEditorAttribute.BuildAssembly(1362265);
                array[LineTableEditorAttribute.AllocateDockingPane(1362273)] = LineTableEditorAttribute.BuildAssembly(1362277);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(400786);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. Each read repeats all seven helper calls: four to AllocateDockingPane,
        /// two to BuildAssembly and one to ListImage. No result is reused between reads.
        /// </summary>
        public static PaneInfo LoadControl
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362285) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1362289)];
                array[LineTableEditorAttribute.AllocateDockingPane(1362293)] = LineTableEditorAttribute.BuildAssembly(1362297);
                array[LineTableEditorAttribute.AllocateDockingPane(1362305)] = LineTableEditorAttribute.BuildAssembly(1362309);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(400813);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. The FormTree is created with only the flag, and AttachToolbar is
        /// assigned afterwards. Between those two steps the new FormTree has not yet received this
        /// array.
        /// </summary>
        public static PaneInfo DisconnectForm
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362317) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1362321)];
                array[LineTableEditorAttribute.AllocateDockingPane(1362325)] = LineTableEditorAttribute.BuildAssembly(1362329);
                array[LineTableEditorAttribute.AllocateDockingPane(1362337)] = LineTableEditorAttribute.BuildAssembly(1362341);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(400840);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. Each read makes four helper calls: two to AllocateDockingPane,
        /// one to AllocateSymbol and one to ListImage.
        /// </summary>
        public static PaneInfo AttachAssistant
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362349) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1362353)];
                LineTableEditorAttribute.AllocateSymbol(array, 1362357);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(400867);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. A sizing result of 0 produces an empty array, and any attempt to
        /// write an element of an empty array throws IndexOutOfRangeException.
        /// </summary>
        public static PaneInfo BatchBuildDevice
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362390) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1362394)];
                LineTableEditorAttribute.AllocateSymbol(array, 1362398);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(400894);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. ImageType is built with a parameterless constructor followed by
        /// two property sets, which has the same effect as an object initializer setting
        /// ToggleReference and then SaveBuilder.
        /// </summary>
        public static PaneInfo InsertContext
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362431) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1362435)];
                LineTableEditorAttribute.AllocateSymbol(array, 1362439);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(400921);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. Worked case: with a length of 3 and indexes 0 and 2, the array becomes
        /// [first value, 0.0, second value].
        /// </summary>
        public static PaneInfo ExitResource
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362472) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1362476)];
                array[LineTableEditorAttribute.AllocateDockingPane(1362480)] = LineTableEditorAttribute.BuildAssembly(1362484);
                array[LineTableEditorAttribute.AllocateDockingPane(1362492)] = LineTableEditorAttribute.BuildAssembly(1362496);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(400948);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. Both writes go to the array before it is attached, and the getter never
        /// reads the array, so nothing here depends on the values BuildAssembly returns.
        /// </summary>
        public static PaneInfo BatchBuildPackage
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362504) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1362508)];
                array[LineTableEditorAttribute.AllocateDockingPane(1362512)] = LineTableEditorAttribute.BuildAssembly(1362516);
                array[LineTableEditorAttribute.AllocateDockingPane(1362524)] = LineTableEditorAttribute.BuildAssembly(1362528);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(400977);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. ToggleReference and SaveBuilder are set separately on the ImageType,
        /// and neither assignment reads the other.
        /// </summary>
        public static PaneInfo DisposeCommand
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362536) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1362540)];
                array[LineTableEditorAttribute.AllocateDockingPane(1362544)] = LineTableEditorAttribute.BuildAssembly(1362548);
                array[LineTableEditorAttribute.AllocateDockingPane(1362556)] = LineTableEditorAttribute.BuildAssembly(1362560);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401006);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. The PaneInfo constructor is the only place the ImageType is passed on.
        /// After the return, no local in this getter still refers to it.
        /// </summary>
        public static PaneInfo BuildPage
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362568) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1362572)];
                array[LineTableEditorAttribute.AllocateDockingPane(1362576)] = LineTableEditorAttribute.BuildAssembly(1362580);
                array[LineTableEditorAttribute.AllocateDockingPane(1362588)] = LineTableEditorAttribute.BuildAssembly(1362592);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401035);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. AllocateSymbol receives the array and one integer but not the
        /// length result, so it can learn the size only from the array itself.
        /// </summary>
        public static PaneInfo DisableOutline
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362600) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1362604)];
                LineTableEditorAttribute.AllocateSymbol(array, 1362608);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401064);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. The FormTree flag is computed separately from the array, so a
        /// false flag still gets its array attached.
        /// </summary>
        public static PaneInfo FreeDevice
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362641) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1362645)];
                LineTableEditorAttribute.AllocateSymbol(array, 1362649);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401093);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. Reading FormatServer twice runs AllocateSymbol on two separate
        /// arrays, and a write to one cannot reach the other.
        /// </summary>
        public static PaneInfo FormatServer
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362682) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1362686)];
                LineTableEditorAttribute.AllocateSymbol(array, 1362690);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401122);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. PaneInfo derives from AssemblyList, so this preset can be passed
        /// wherever an AssemblyList is expected.
        /// </summary>
        public static PaneInfo ReplacePage
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362723) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1362727)];
                array[LineTableEditorAttribute.AllocateDockingPane(1362731)] = LineTableEditorAttribute.BuildAssembly(1362735);
                array[LineTableEditorAttribute.AllocateDockingPane(1362743)] = LineTableEditorAttribute.BuildAssembly(1362747);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401151);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. The property has only a getter, so assigning to PaneInfo.LoadClient
        /// does not compile. Callers can only read a newly built value.
        /// </summary>
        public static PaneInfo LoadClient
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362755) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1362759)];
                array[LineTableEditorAttribute.AllocateDockingPane(1362763)] = LineTableEditorAttribute.BuildAssembly(1362767);
                array[LineTableEditorAttribute.AllocateDockingPane(1362775)] = LineTableEditorAttribute.BuildAssembly(1362779);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401178);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. Each read creates at least four objects here: a FormTree, a double
        /// array, an ImageType and a PaneInfo. Whatever the helper calls create comes on top of
        /// that.
        /// </summary>
        public static PaneInfo SortActivity
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362787) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1362791)];
                array[LineTableEditorAttribute.AllocateDockingPane(1362795)] = LineTableEditorAttribute.BuildAssembly(1362799);
                array[LineTableEditorAttribute.AllocateDockingPane(1362807)] = LineTableEditorAttribute.BuildAssembly(1362811);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401205);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. If this getter were changed to return a cached static instance, every
        /// caller would share one FormTree and one array, and a change made by one caller would
        /// show up for all.
        /// </summary>
        public static PaneInfo RebuildConnection
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362819) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1362823)];
                array[LineTableEditorAttribute.AllocateDockingPane(1362827)] = LineTableEditorAttribute.BuildAssembly(1362831);
                array[LineTableEditorAttribute.AllocateDockingPane(1362839)] = LineTableEditorAttribute.BuildAssembly(1362843);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401232);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. The AttachToolbar assignment must stay after both slot writes if the
        /// setter is to see the final values at assignment time.
        /// </summary>
        public static PaneInfo QuoteBitmap
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362851) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1362855)];
                array[LineTableEditorAttribute.AllocateDockingPane(1362859)] = LineTableEditorAttribute.BuildAssembly(1362863);
                array[LineTableEditorAttribute.AllocateDockingPane(1362871)] = LineTableEditorAttribute.BuildAssembly(1362875);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401259);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. Concurrent reads each create their own FormTree, array and
        /// ImageType here, because no field of this class is written.
        /// </summary>
        public static PaneInfo ViewSelection
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362883) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1362887)];
                LineTableEditorAttribute.AllocateSymbol(array, 1362891);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401286);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. Unlike the two-slot getters, this one calls no BuildAssembly, so
        /// every element value comes from AllocateSymbol or stays at the 0.0 default.
        /// </summary>
        public static PaneInfo CopyClient
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362924) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1362928)];
                LineTableEditorAttribute.AllocateSymbol(array, 1362932);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401313);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. A negative sizing result makes the array creation throw before any
        /// BuildAssembly call runs, so no FormTree property is set in that case.
        /// </summary>
        public static PaneInfo AddToolbox
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362965) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1362969)];
                array[LineTableEditorAttribute.AllocateDockingPane(1362973)] = LineTableEditorAttribute.BuildAssembly(1362977);
                array[LineTableEditorAttribute.AllocateDockingPane(1362985)] = LineTableEditorAttribute.BuildAssembly(1362989);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401340);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. Because the property is static, it is read through the type as
        /// PaneInfo.ChangeSolution and needs no existing PaneInfo instance.
        /// </summary>
        public static PaneInfo ChangeSolution
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1362997) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1363001)];
                array[LineTableEditorAttribute.AllocateDockingPane(1363005)] = LineTableEditorAttribute.BuildAssembly(1363009);
                array[LineTableEditorAttribute.AllocateDockingPane(1363017)] = LineTableEditorAttribute.BuildAssembly(1363021);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401369);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. A debugger that evaluates this property to display it runs all of the
        /// same helper calls, including any side effects they have.
        /// </summary>
        public static PaneInfo AllocateAddin
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363029) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1363033)];
                array[LineTableEditorAttribute.AllocateDockingPane(1363037)] = LineTableEditorAttribute.BuildAssembly(1363041);
                array[LineTableEditorAttribute.AllocateDockingPane(1363049)] = LineTableEditorAttribute.BuildAssembly(1363053);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401398);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. If both index calls return the same value, only one slot ends up
        /// holding a BuildAssembly result, and that result is the second one.
        /// </summary>
        public static PaneInfo EnableEmulator
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363061) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1363065)];
                array[LineTableEditorAttribute.AllocateDockingPane(1363069)] = LineTableEditorAttribute.BuildAssembly(1363073);
                array[LineTableEditorAttribute.AllocateDockingPane(1363081)] = LineTableEditorAttribute.BuildAssembly(1363085);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401427);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. The ImageType is built only after the FormTree is complete, so its
        /// SaveBuilder never sees an earlier state of the array.
        /// </summary>
        public static PaneInfo PublishMethod
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363093) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1363097)];
                array[LineTableEditorAttribute.AllocateDockingPane(1363101)] = LineTableEditorAttribute.BuildAssembly(1363105);
                array[LineTableEditorAttribute.AllocateDockingPane(1363113)] = LineTableEditorAttribute.BuildAssembly(1363117);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401456);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. Because AllocateSymbol runs on a new array each time, no earlier
        /// read can leave values in it.
        /// </summary>
        public static PaneInfo TogglePage
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363125) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1363129)];
                LineTableEditorAttribute.AllocateSymbol(array, 1363133);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401485);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. If AllocateSymbol writes nothing, the attached array holds only
        /// zeros, one per position counted by the sizing call.
        /// </summary>
        public static PaneInfo FormatXmlFile
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363166) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1363170)];
                LineTableEditorAttribute.AllocateSymbol(array, 1363174);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401514);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. The two slot writes use separate AllocateDockingPane calls, so their
        /// indexes are not tied to the sizing result unless those calls return matching values.
        /// </summary>
        public static PaneInfo InsertDevice
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363207) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1363211)];
                array[LineTableEditorAttribute.AllocateDockingPane(1363215)] = LineTableEditorAttribute.BuildAssembly(1363219);
                array[LineTableEditorAttribute.AllocateDockingPane(1363227)] = LineTableEditorAttribute.BuildAssembly(1363231);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401543);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. An exception from either BuildAssembly call leaves the FormTree without
        /// an AttachToolbar value, but that FormTree is unreachable once the getter unwinds.
        /// </summary>
        public static PaneInfo SortTreeNode
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363239) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1363243)];
                array[LineTableEditorAttribute.AllocateDockingPane(1363247)] = LineTableEditorAttribute.BuildAssembly(1363251);
                array[LineTableEditorAttribute.AllocateDockingPane(1363259)] = LineTableEditorAttribute.BuildAssembly(1363263);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401570);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. ListImage is called only after the FormTree and its array are complete,
        /// so an exception thrown there still happens before any PaneInfo exists.
        /// </summary>
        public static PaneInfo BuildTextFile
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363271) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1363275)];
                array[LineTableEditorAttribute.AllocateDockingPane(1363279)] = LineTableEditorAttribute.BuildAssembly(1363283);
                array[LineTableEditorAttribute.AllocateDockingPane(1363291)] = LineTableEditorAttribute.BuildAssembly(1363295);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401597);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. The same `new FormTree`, `new double[]`, `new ImageType` and `new
        /// PaneInfo` sequence applies here, and each getter builds its own objects with nothing
        /// carried over from other properties.
        /// </summary>
        public static PaneInfo SplitPciture
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363303) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1363307)];
                array[LineTableEditorAttribute.AllocateDockingPane(1363311)] = LineTableEditorAttribute.BuildAssembly(1363315);
                array[LineTableEditorAttribute.AllocateDockingPane(1363323)] = LineTableEditorAttribute.BuildAssembly(1363327);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401624);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. Adding another preset of this shape needs its own sizing call, an
        /// AllocateSymbol call on the new array, and a ListImage argument for ToggleReference.
        /// </summary>
        public static PaneInfo GenerateBuilder
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363335) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1363339)];
                LineTableEditorAttribute.AllocateSymbol(array, 1363343);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401651);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. The flag call is evaluated before the array is even created, so
        /// its side effects, if any, come first in each read.
        /// </summary>
        public static PaneInfo SortBuilder
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363376) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1363380)];
                LineTableEditorAttribute.AllocateSymbol(array, 1363384);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401678);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. SaveBuilder receives the FormTree itself, not a copy made here,
        /// so the ImageType and the local formTree refer to one object until the getter returns.
        /// </summary>
        public static PaneInfo JoinMenuItem
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363417) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1363421)];
                LineTableEditorAttribute.AllocateSymbol(array, 1363425);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401705);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. Both slot values come straight from BuildAssembly without rounding or
        /// range checks in this getter, so any double, including NaN or infinity, would be stored
        /// as returned.
        /// </summary>
        public static PaneInfo ToggleImage
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363458) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1363462)];
                array[LineTableEditorAttribute.AllocateDockingPane(1363466)] = LineTableEditorAttribute.BuildAssembly(1363470);
                array[LineTableEditorAttribute.AllocateDockingPane(1363478)] = LineTableEditorAttribute.BuildAssembly(1363482);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401732);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. The getter has no branches: every read takes the same path through the
        /// same calls in the same order.
        /// </summary>
        public static PaneInfo BuildControl
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363490) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1363494)];
                array[LineTableEditorAttribute.AllocateDockingPane(1363498)] = LineTableEditorAttribute.BuildAssembly(1363502);
                array[LineTableEditorAttribute.AllocateDockingPane(1363510)] = LineTableEditorAttribute.BuildAssembly(1363514);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401759);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. Its ListImage argument differs from that of every other preset here, so
        /// ToggleReference is the field most clearly tied to this preset's identity in this code.
        /// </summary>
        public static PaneInfo ToggleBitmap
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363522) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1363526)];
                array[LineTableEditorAttribute.AllocateDockingPane(1363530)] = LineTableEditorAttribute.BuildAssembly(1363534);
                array[LineTableEditorAttribute.AllocateDockingPane(1363542)] = LineTableEditorAttribute.BuildAssembly(1363546);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401786);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. Index results outside 0 to length-1 stop the get with
        /// IndexOutOfRangeException at the first such write, before the second slot is touched.
        /// </summary>
        public static PaneInfo ListWindow
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363554) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1363558)];
                array[LineTableEditorAttribute.AllocateDockingPane(1363562)] = LineTableEditorAttribute.BuildAssembly(1363566);
                array[LineTableEditorAttribute.AllocateDockingPane(1363574)] = LineTableEditorAttribute.BuildAssembly(1363578);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401813);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. Any change AllocateSymbol makes to array contents happens before
        /// the FormTree holds the array, which keeps the attached data consistent from the moment
        /// of assignment.
        /// </summary>
        public static PaneInfo EditContext
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363586) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1363590)];
                LineTableEditorAttribute.AllocateSymbol(array, 1363594);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401840);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. A sizing result of 1 gives a one-element array whose only index
        /// is 0, so AllocateSymbol can fill at most that single position.
        /// </summary>
        public static PaneInfo HideMenuItem
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363627) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1363631)];
                LineTableEditorAttribute.AllocateSymbol(array, 1363635);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401867);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-slot preset. It follows the same construction order as ToggleStore: flag, size, two
        /// slot writes, AttachToolbar, ToggleReference, SaveBuilder, then the PaneInfo constructor.
        /// </summary>
        public static PaneInfo OpenDialog
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1363668) != 0);
                FormTree formTree2 = formTree;
                double[] array = new double[LineTableEditorAttribute.AllocateDockingPane(1363672)];
                array[LineTableEditorAttribute.AllocateDockingPane(1363676)] = LineTableEditorAttribute.BuildAssembly(1363680);
                array[LineTableEditorAttribute.AllocateDockingPane(1363688)] = LineTableEditorAttribute.BuildAssembly(1363692);
                formTree2.AttachToolbar = array;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(401894);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
    }
}
