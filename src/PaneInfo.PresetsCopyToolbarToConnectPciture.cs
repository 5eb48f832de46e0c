/*
 * Supplies a catalogue of fifty PaneInfo presets as static read-only properties, and every getter
 * builds its objects afresh on each read. All getters follow one chain. Integer lookups through
 * LineTableEditorAttribute.AllocateDockingPane give a FormTree flag and the length of a double
 * array. The filled array is stored on FormTree.AttachToolbar, and the FormTree becomes
 * SaveBuilder of a new ImageType whose ToggleReference comes from ToolboxStream.ListImage. That
 * ImageType is then passed to the PaneInfo constructor. Getters differ only in their integer keys
 * and in how the array is filled: thirty hand it to AllocateSymbol, nineteen write two slots from
 * BuildAssembly values, and OpenEmulator writes one.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class PaneInfo : AssemblyList
    {
        /// <summary>
        /// First of the thirty presets whose array is filled by AllocateSymbol. Because every read
        /// creates a new PaneInfo, two reads of CopyToolbar never return the same reference.
        /// </summary>
        public static PaneInfo CopyToolbar
        {
            get
            {
                // The flag is an integer lookup reduced to a bool with != 0. A result of 0 gives
                // false, and any other value, such as 1 or -1, gives true.
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1389645) != 0);
                // The length is a second lookup made after the FormTree exists. A result of 0
                // gives an empty array. A negative result makes the array creation throw
                // OverflowException before any ImageType or PaneInfo is created.
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1389649)];
                // The array is passed as a reference, so any values AllocateSymbol writes land in
                // the array AttachToolbar receives next. It cannot resize or replace that array,
                // and slots it leaves alone stay 0.0.
                LineTableEditorAttribute.AllocateSymbol(vector, 1389653);
                // Assigned only after the fill, so the FormTree is handed an array whose contents
                // are already settled. This line passes the array reference itself, and this code
                // makes no copy.
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                // Each preset passes its own ListImage key, and no two getters in this file use
                // the same one. To change the image of one preset, edit only this key, since the
                // FormTree chain does not depend on it.
                imageType.ToggleReference = ToolboxStream.ListImage(421740);
                // The FormTree is attached after its AttachToolbar is set, so the ImageType never
                // refers to a FormTree that lacks its array.
                imageType.SaveBuilder = formTree;
                // The constructor receives the ImageType only once both of its properties are set,
                // so anything it reads from them during construction is already populated.
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Uses the same AllocateSymbol fill as CopyToolbar. The integer keys rise from one getter
        /// to the next across the file and none is reused, so changing this preset means editing
        /// only its own four keys.
        /// </summary>
        public static PaneInfo IncreaseServer
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1389686) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1389690)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1389694);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(421767);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// First of the nineteen presets that write exactly two slots by hand instead of calling
        /// AllocateSymbol. Every slot not named keeps the array default of 0.0.
        /// </summary>
        public static PaneInfo PrintFunction
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1389727) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1389731)];
                // Both the slot index and the value are lookups. The index must fall in 0 to
                // length-1 of the array created above, or the write throws
                // IndexOutOfRangeException. For example, a length of 2 admits only indices 0 and
                // 1.
                vector[LineTableEditorAttribute.AllocateDockingPane(1389735)] = LineTableEditorAttribute.BuildAssembly(1389739);
                // If this index lookup yields the same slot as the previous line, this write
                // replaces the earlier value rather than filling a second slot. The order of the
                // two lines then decides which value survives.
                vector[LineTableEditorAttribute.AllocateDockingPane(1389747)] = LineTableEditorAttribute.BuildAssembly(1389751);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(421794);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Two-slot preset like PrintFunction. The length lookup runs before either index lookup,
        /// so the array exists before its slots are addressed.
        /// </summary>
        public static PaneInfo ConnectTextFile
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1389759) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1389763)];
                vector[LineTableEditorAttribute.AllocateDockingPane(1389767)] = LineTableEditorAttribute.BuildAssembly(1389771);
                vector[LineTableEditorAttribute.AllocateDockingPane(1389779)] = LineTableEditorAttribute.BuildAssembly(1389783);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(421821);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Two-slot preset. If the length lookup returns 0, the first indexed write throws, so the
        /// length key and both index keys must stay consistent with each other.
        /// </summary>
        public static PaneInfo HideAspect
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1389791) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1389795)];
                vector[LineTableEditorAttribute.AllocateDockingPane(1389799)] = LineTableEditorAttribute.BuildAssembly(1389803);
                vector[LineTableEditorAttribute.AllocateDockingPane(1389811)] = LineTableEditorAttribute.BuildAssembly(1389815);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(421848);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol. The FormTree is built before the array is sized, so if sizing
        /// throws, that FormTree is simply dropped and the getter returns nothing.
        /// </summary>
        public static PaneInfo SelectMethod
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1389823) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1389827)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1389831);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(421875);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol. The array holds all 0.0 values when AllocateSymbol receives
        /// it, so a fill that writes nothing leaves AttachToolbar holding zeros of the looked-up
        /// length.
        /// </summary>
        public static PaneInfo BatchBuildIcon
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1389864) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1389868)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1389872);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(421902);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol. Any value that call returns is discarded, so its only effect
        /// visible to this getter is through the array it was given.
        /// </summary>
        public static PaneInfo JoinDomain
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1389905) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1389909)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1389913);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(421929);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol. An exception from any lookup propagates out of the getter, and
        /// no partly built PaneInfo is returned or kept.
        /// </summary>
        public static PaneInfo CloseGroup
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1389946) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1389950)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1389954);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(421956);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Two-slot preset. The two writes are independent statements, so swapping them changes
        /// nothing unless both index lookups yield the same slot.
        /// </summary>
        public static PaneInfo AddEditor
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1389987) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1389991)];
                vector[LineTableEditorAttribute.AllocateDockingPane(1389995)] = LineTableEditorAttribute.BuildAssembly(1389999);
                vector[LineTableEditorAttribute.AllocateDockingPane(1390007)] = LineTableEditorAttribute.BuildAssembly(1390011);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(421983);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Two-slot preset. AttachToolbar receives the array only after both writes, so the
        /// FormTree is never given an array with just the first slot set.
        /// </summary>
        public static PaneInfo EditStore
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1390019) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1390023)];
                vector[LineTableEditorAttribute.AllocateDockingPane(1390027)] = LineTableEditorAttribute.BuildAssembly(1390031);
                vector[LineTableEditorAttribute.AllocateDockingPane(1390039)] = LineTableEditorAttribute.BuildAssembly(1390043);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422010);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Two-slot preset. Each slot is a plain double and this code applies no range check, so a
        /// NaN or infinite BuildAssembly result is stored unchanged.
        /// </summary>
        public static PaneInfo ListDirectory
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1390051) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1390055)];
                vector[LineTableEditorAttribute.AllocateDockingPane(1390059)] = LineTableEditorAttribute.BuildAssembly(1390063);
                vector[LineTableEditorAttribute.AllocateDockingPane(1390071)] = LineTableEditorAttribute.BuildAssembly(1390075);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422037);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Two-slot preset. With a length of 5 and index lookups of 0 and 3, the stored array reads
        /// [v1, 0, 0, v2, 0], where v1 and v2 are the two BuildAssembly results.
        /// </summary>
        public static PaneInfo ExtractQueue
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1390083) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1390087)];
                vector[LineTableEditorAttribute.AllocateDockingPane(1390091)] = LineTableEditorAttribute.BuildAssembly(1390095);
                vector[LineTableEditorAttribute.AllocateDockingPane(1390103)] = LineTableEditorAttribute.BuildAssembly(1390107);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422064);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol. The key passed with the array differs from the flag and length
        /// keys, so the flag, the size and the fill each come from their own lookup.
        /// </summary>
        public static PaneInfo CleanActivity
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1390115) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1390119)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1390123);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422091);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Two-slot preset. The flag is computed independently of the array, so a FormTree built
        /// with false still receives the filled array.
        /// </summary>
        public static PaneInfo DisposeConfig
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1390156) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1390160)];
                vector[LineTableEditorAttribute.AllocateDockingPane(1390164)] = LineTableEditorAttribute.BuildAssembly(1390168);
                vector[LineTableEditorAttribute.AllocateDockingPane(1390176)] = LineTableEditorAttribute.BuildAssembly(1390180);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422118);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol. The ImageType is made with its parameterless constructor and
        /// then set through two properties, so the PaneInfo constructor is the first code to
        /// receive it complete.
        /// </summary>
        public static PaneInfo InsertStream
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1390188) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1390192)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1390196);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422145);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol. The local vector exists only to carry the array to
        /// AttachToolbar and goes out of scope when the getter returns.
        /// </summary>
        public static PaneInfo ClearTreeNode
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1390229) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1390233)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1390237);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422172);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol. A length lookup of 0 still succeeds here, because no slot is
        /// indexed directly. AllocateSymbol and AttachToolbar then both get an empty array.
        /// </summary>
        public static PaneInfo AllocateAction
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1390270) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1390274)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1390278);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422199);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol. Every read reruns all four lookups, so a caller that needs the
        /// same preset object repeatedly should keep the first result.
        /// </summary>
        public static PaneInfo DisconnectDisk
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1390311) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1390315)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1390319);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422226);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol. Nothing is cached between reads, so lookups that return
        /// different values over time produce differently shaped presets on different reads.
        /// </summary>
        public static PaneInfo ChangeOutline
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1390352) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1390356)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1390360);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422253);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol. The flag, length and fill keys affect only the FormTree side
        /// of the chain, while the ListImage key affects only ToggleReference.
        /// </summary>
        public static PaneInfo SplitVector
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1390393) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1390397)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1390401);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422280);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol. The FormTree and the ImageType are built independently, and
        /// only the SaveBuilder assignment links them.
        /// </summary>
        public static PaneInfo UnregisterResource
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1390434) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1390438)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1390442);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422307);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol. Only the PaneInfo is returned, so the FormTree, array and
        /// ImageType are reachable afterwards only through whatever that constructor keeps.
        /// </summary>
        public static PaneInfo CloneDialog
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1390475) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1390479)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1390483);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422334);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol. The getter takes no parameters, so every difference between
        /// this preset and its neighbours lies in the four integer keys it passes.
        /// </summary>
        public static PaneInfo OpenAssistant
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1390516) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1390520)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1390524);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422361);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol. The flag is evaluated and the FormTree constructed before the
        /// length lookup, so a FormTree constructor that throws leaves no array allocated.
        /// </summary>
        public static PaneInfo IncreaseMethod
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1390557) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1390561)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1390565);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422388);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol. The returned PaneInfo is a new object, so holding it is not
        /// affected by later reads of ChangeFile, which build their own.
        /// </summary>
        public static PaneInfo ChangeFile
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1390598) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1390602)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1390606);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422415);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol. A new preset copied from this getter needs fresh values for
        /// all four keys, since each key in this file is used by exactly one getter.
        /// </summary>
        public static PaneInfo CheckTemplate
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1390639) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1390643)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1390647);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422442);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol. Only an exact zero from the flag lookup yields false, so a
        /// result of 2 turns the flag on just as 1 does.
        /// </summary>
        public static PaneInfo NavigateAssembly
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1390680) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1390684)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1390688);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422469);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol. It makes one lookup for the flag, one for the length, one
        /// passed with the array and one for the image, in that order.
        /// </summary>
        public static PaneInfo OrderBookmark
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1390721) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1390725)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1390729);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422496);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol. HidePciture, DisablePciture and ConnectPciture are separate
        /// presets with unrelated keys, not variants built from one another.
        /// </summary>
        public static PaneInfo HidePciture
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1390762) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1390766)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1390770);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422523);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Two-slot preset. The array length is not derived from the two indices, so the written
        /// slots need not be the first two and the array may be longer than two.
        /// </summary>
        public static PaneInfo RegisterXmlFile
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1390803) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1390807)];
                // For example, a length lookup of 3 with index lookups of 2 and 0 is valid. It
                // fills the last and first slots and leaves the middle one 0.0.
                vector[LineTableEditorAttribute.AllocateDockingPane(1390811)] = LineTableEditorAttribute.BuildAssembly(1390815);
                vector[LineTableEditorAttribute.AllocateDockingPane(1390823)] = LineTableEditorAttribute.BuildAssembly(1390827);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422550);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Two-slot preset. Presets of this shape never call AllocateSymbol, so whatever that
        /// routine does to an array does not apply to these arrays.
        /// </summary>
        public static PaneInfo Clean
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1390835) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1390839)];
                vector[LineTableEditorAttribute.AllocateDockingPane(1390843)] = LineTableEditorAttribute.BuildAssembly(1390847);
                vector[LineTableEditorAttribute.AllocateDockingPane(1390855)] = LineTableEditorAttribute.BuildAssembly(1390859);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422577);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Two-slot preset. Each slot value is its own BuildAssembly lookup with its own key, so
        /// the two values can differ even though identical code writes them.
        /// </summary>
        public static PaneInfo EditLine
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1390867) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1390871)];
                vector[LineTableEditorAttribute.AllocateDockingPane(1390875)] = LineTableEditorAttribute.BuildAssembly(1390879);
                vector[LineTableEditorAttribute.AllocateDockingPane(1390887)] = LineTableEditorAttribute.BuildAssembly(1390891);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422604);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Two-slot preset. A negative index lookup throws IndexOutOfRangeException just as an
        /// index past the end does, because the array starts at index 0.
        /// </summary>
        public static PaneInfo SelectSelection
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1390899) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1390903)];
                vector[LineTableEditorAttribute.AllocateDockingPane(1390907)] = LineTableEditorAttribute.BuildAssembly(1390911);
                vector[LineTableEditorAttribute.AllocateDockingPane(1390919)] = LineTableEditorAttribute.BuildAssembly(1390923);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422631);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Two-slot preset. The array handed to AttachToolbar is written only by this getter, and
        /// no field in this file keeps a reference to it.
        /// </summary>
        public static PaneInfo ProcessMenuItem
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1390931) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1390935)];
                vector[LineTableEditorAttribute.AllocateDockingPane(1390939)] = LineTableEditorAttribute.BuildAssembly(1390943);
                vector[LineTableEditorAttribute.AllocateDockingPane(1390951)] = LineTableEditorAttribute.BuildAssembly(1390955);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422658);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol. Unlike the two-slot presets, which slots get set, and to what,
        /// is left to AllocateSymbol and its key.
        /// </summary>
        public static PaneInfo JoinToolbar
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1390963) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1390967)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1390971);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422685);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol. If AllocateSymbol throws, AttachToolbar is never assigned and
        /// the getter returns no PaneInfo.
        /// </summary>
        public static PaneInfo DisablePciture
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1391004) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1391008)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1391012);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422712);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Two-slot preset. A length lookup of 1 works only if both index lookups return 0, and
        /// then the single slot keeps the second value.
        /// </summary>
        public static PaneInfo CheckQueue
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1391045) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1391049)];
                vector[LineTableEditorAttribute.AllocateDockingPane(1391053)] = LineTableEditorAttribute.BuildAssembly(1391057);
                vector[LineTableEditorAttribute.AllocateDockingPane(1391065)] = LineTableEditorAttribute.BuildAssembly(1391069);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422739);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Two-slot preset. The FormTree already exists while the slots are written, but it does
        /// not receive the array until the AttachToolbar assignment below.
        /// </summary>
        public static PaneInfo CloseLine
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1391077) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1391081)];
                vector[LineTableEditorAttribute.AllocateDockingPane(1391085)] = LineTableEditorAttribute.BuildAssembly(1391089);
                vector[LineTableEditorAttribute.AllocateDockingPane(1391097)] = LineTableEditorAttribute.BuildAssembly(1391101);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422766);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol. The getter is static and takes no lock, but every object it
        /// creates is local until returned, so two reads never share an object created here.
        /// </summary>
        public static PaneInfo QuoteDomain
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1391109) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1391113)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1391117);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422793);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol. The FormTree is stored on ImageType.SaveBuilder rather than
        /// passed to PaneInfo directly, so the PaneInfo reaches it only through the ImageType.
        /// </summary>
        public static PaneInfo ChangeBuilder
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1391150) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1391154)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1391158);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422820);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol. Each of the four lookups is made exactly once per read.
        /// </summary>
        public static PaneInfo SelectGroup
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1391191) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1391195)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1391199);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422847);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol. The ListImage result is stored on the ImageType with no check
        /// in this code, so whatever it returns is passed on unchanged.
        /// </summary>
        public static PaneInfo NavigateConnection
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1391232) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1391236)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1391240);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422874);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol. AttachEmulator and the following OpenEmulator share no keys,
        /// and their arrays are filled in different ways.
        /// </summary>
        public static PaneInfo AttachEmulator
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1391273) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1391277)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1391281);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422901);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// The only preset that writes exactly one slot by hand. If the length lookup makes the
        /// array longer than one, every other element stays 0.0.
        /// </summary>
        public static PaneInfo OpenEmulator
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1391314) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1391318)];
                // A length lookup of 0 makes this single write throw IndexOutOfRangeException. The
                // length must therefore exceed the index lookup by at least one, for example
                // length 1 with index 0.
                vector[LineTableEditorAttribute.AllocateDockingPane(1391322)] = LineTableEditorAttribute.BuildAssembly(1391326);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422928);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Two-slot preset. The BuildAssembly keys differ from the index keys, so the slot position
        /// and the value stored there come from separate lookups.
        /// </summary>
        public static PaneInfo UncheckDomain
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1391334) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1391338)];
                vector[LineTableEditorAttribute.AllocateDockingPane(1391342)] = LineTableEditorAttribute.BuildAssembly(1391346);
                vector[LineTableEditorAttribute.AllocateDockingPane(1391354)] = LineTableEditorAttribute.BuildAssembly(1391358);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422955);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Two-slot preset. The whole chain of array, FormTree, ImageType and PaneInfo is rebuilt
        /// from scratch on every access, so its cost is paid on each read.
        /// </summary>
        public static PaneInfo NavigateFunction
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1391366) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1391370)];
                vector[LineTableEditorAttribute.AllocateDockingPane(1391374)] = LineTableEditorAttribute.BuildAssembly(1391378);
                vector[LineTableEditorAttribute.AllocateDockingPane(1391386)] = LineTableEditorAttribute.BuildAssembly(1391390);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(422982);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Two-slot preset. Nothing here checks the slot values against the flag, so a false flag
        /// and nonzero slots can sit on the same FormTree.
        /// </summary>
        public static PaneInfo DisconnectVector
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1391398) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1391402)];
                vector[LineTableEditorAttribute.AllocateDockingPane(1391406)] = LineTableEditorAttribute.BuildAssembly(1391410);
                vector[LineTableEditorAttribute.AllocateDockingPane(1391418)] = LineTableEditorAttribute.BuildAssembly(1391422);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423009);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Two-slot preset. After its two writes, the array holds at most two elements that differ
        /// from 0.0, whatever its length.
        /// </summary>
        public static PaneInfo ListMethod
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1391430) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1391434)];
                vector[LineTableEditorAttribute.AllocateDockingPane(1391438)] = LineTableEditorAttribute.BuildAssembly(1391442);
                vector[LineTableEditorAttribute.AllocateDockingPane(1391450)] = LineTableEditorAttribute.BuildAssembly(1391454);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423036);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
        /// <summary>
        /// Filled by AllocateSymbol, and the last preset in this file. A preset added after it
        /// needs unused keys for all four lookups.
        /// </summary>
        public static PaneInfo ConnectPciture
        {
            get
            {
                FormTree formTree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1391462) != 0);
                double[] vector = new double[LineTableEditorAttribute.AllocateDockingPane(1391466)];
                LineTableEditorAttribute.AllocateSymbol(vector, 1391470);
                formTree.AttachToolbar = vector;
                ImageType imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423063);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
    }
}
