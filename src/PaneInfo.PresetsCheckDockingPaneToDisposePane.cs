/*
 * Builds a set of static PaneInfo presets, and every preset is made fresh on each read by the same
 * recipe. A boolean from a LineTableEditorAttribute lookup constructs a FormTree. A double array,
 * sized and filled from further lookups, goes into that tree's AttachToolbar. The tree and a
 * ToolboxStream.ListImage reference are placed on a new ImageType, which is wrapped in a PaneInfo.
 * The presets differ only in their numeric keys and in one of two ways of filling the array:
 * passing the whole array to AllocateSymbol, or writing exactly two BuildAssembly results at
 * looked-up indices. Nothing is cached between reads, and every object is fully set up before the
 * PaneInfo constructor receives it.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class PaneInfo : AssemblyList
    {
        /// <summary>
        /// The getter constructs new objects on each read rather than returning a stored instance,
        /// so two reads give two distinct PaneInfo references even though they use the same keys.
        /// </summary>
        public static PaneInfo CheckDockingPane
        {
            get
            {
                // A nonzero lookup result gives true and zero gives false; the flag is fixed here,
                // at FormTree construction, before any array work starts.
                var flag = LineTableEditorAttribute.AllocateDockingPane(1391503) != 0;
                var formTree = new FormTree(flag);
                // target is only a second name for formTree, so the AttachToolbar value set
                // through it belongs to the same tree that is later stored in SaveBuilder.
                var target = formTree;
                // The lookup result becomes the array length and every element starts at 0.0; a
                // negative length throws here, before any object leaves the getter.
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1391507)];
                // AllocateSymbol receives the array and a key. Arrays are reference types, so
                // anything it writes lands in this same array, and it runs before the assignment
                // below.
                LineTableEditorAttribute.AllocateSymbol(values, 1391511);
                // Until this assignment the FormTree holds only its flag; the array is attached
                // only after it has been filled.
                target.AttachToolbar = values;
                var imageType = new ImageType();
                // ToggleReference comes from a separate key series passed to
                // ToolboxStream.ListImage, not from LineTableEditorAttribute.
                imageType.ToggleReference = ToolboxStream.ListImage(423090);
                imageType.SaveBuilder = formTree;
                // The finished ImageType is handed to the PaneInfo constructor; if any earlier
                // step throws, no PaneInfo is produced.
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-entry preset: instead of handing the whole array to AllocateSymbol, it writes two
        /// single entries whose positions and values both come from lookups.
        /// </summary>
        public static PaneInfo ResolveCondition
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1391544) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1391548)];
                // Both the index and the value are looked up. An index outside 0 to length minus 1
                // throws IndexOutOfRangeException at the store, and every slot left unwritten
                // stays 0.0.
                values[LineTableEditorAttribute.AllocateDockingPane(1391552)] = LineTableEditorAttribute.BuildAssembly(1391556);
                // If this index equals the one above, the second BuildAssembly result replaces the
                // first, leaving one written slot instead of two.
                values[LineTableEditorAttribute.AllocateDockingPane(1391564)] = LineTableEditorAttribute.BuildAssembly(1391568);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423117);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Same shape as ResolveCondition with different keys; the flag lookup runs first, then the
        /// size, then each index and value pair in order.
        /// </summary>
        public static PaneInfo RegisterDialog
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1391576) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1391580)];
                values[LineTableEditorAttribute.AllocateDockingPane(1391584)] = LineTableEditorAttribute.BuildAssembly(1391588);
                values[LineTableEditorAttribute.AllocateDockingPane(1391596)] = LineTableEditorAttribute.BuildAssembly(1391600);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423144);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Each read makes six LineTableEditorAttribute lookups: four AllocateDockingPane calls
        /// (flag, size, two indices) and two BuildAssembly calls, plus one ListImage call.
        /// </summary>
        public static PaneInfo AttachWindow
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1391608) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1391612)];
                values[LineTableEditorAttribute.AllocateDockingPane(1391616)] = LineTableEditorAttribute.BuildAssembly(1391620);
                values[LineTableEditorAttribute.AllocateDockingPane(1391628)] = LineTableEditorAttribute.BuildAssembly(1391632);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423171);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Whole-array preset: the length and contents both come from lookups, while the two-entry
        /// presets hold at most two nonzero entries.
        /// </summary>
        public static PaneInfo CloneQueue
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1391640) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1391644)];
                LineTableEditorAttribute.AllocateSymbol(values, 1391648);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423198);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Follows the CloneQueue recipe exactly; the only inputs that change are the four keys for
        /// flag, size, fill and image.
        /// </summary>
        public static PaneInfo ReplaceToolbox
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1391681) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1391685)];
                LineTableEditorAttribute.AllocateSymbol(values, 1391689);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423225);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Each read costs two AllocateDockingPane calls, one AllocateSymbol call, one ListImage
        /// call and four allocations (tree, array, ImageType, PaneInfo), and all of it repeats on
        /// every access.
        /// </summary>
        public static PaneInfo SaveResource
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1391722) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1391726)];
                LineTableEditorAttribute.AllocateSymbol(values, 1391730);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423252);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// If the size lookup yields zero, AllocateSymbol receives a zero-length array and the
        /// FormTree is given an empty AttachToolbar.
        /// </summary>
        public static PaneInfo RemoveMenuItem
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1391763) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1391767)];
                LineTableEditorAttribute.AllocateSymbol(values, 1391771);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423279);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-entry preset; for the getter to return, each looked-up index must lie between 0 and
        /// the looked-up length minus 1.
        /// </summary>
        public static PaneInfo DeployVector
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1391804) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1391808)];
                values[LineTableEditorAttribute.AllocateDockingPane(1391812)] = LineTableEditorAttribute.BuildAssembly(1391816);
                values[LineTableEditorAttribute.AllocateDockingPane(1391824)] = LineTableEditorAttribute.BuildAssembly(1391828);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423306);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Worked case: with a size lookup of 3 and index lookups of 0 and 2, the array ends as [a,
        /// 0.0, b], where a and b are the two BuildAssembly results.
        /// </summary>
        public static PaneInfo DeleteImage
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1391836) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1391840)];
                values[LineTableEditorAttribute.AllocateDockingPane(1391844)] = LineTableEditorAttribute.BuildAssembly(1391848);
                values[LineTableEditorAttribute.AllocateDockingPane(1391856)] = LineTableEditorAttribute.BuildAssembly(1391860);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423333);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// In each indexed assignment C# evaluates the array and index first and then
        /// BuildAssembly, so the index lookup always runs before its value lookup.
        /// </summary>
        public static PaneInfo SelectBookmark
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1391868) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1391872)];
                values[LineTableEditorAttribute.AllocateDockingPane(1391876)] = LineTableEditorAttribute.BuildAssembly(1391880);
                values[LineTableEditorAttribute.AllocateDockingPane(1391888)] = LineTableEditorAttribute.BuildAssembly(1391892);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423360);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Which elements get values is decided inside AllocateSymbol, so any element it does not
        /// write keeps the 0.0 given at array creation.
        /// </summary>
        public static PaneInfo DeployPane
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1391900) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1391904)];
                LineTableEditorAttribute.AllocateSymbol(values, 1391908);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423387);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// The ImageType is created only after the FormTree is complete, so it never receives a
        /// tree without its array.
        /// </summary>
        public static PaneInfo BuildEmulator
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1391941) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1391945)];
                LineTableEditorAttribute.AllocateSymbol(values, 1391949);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423414);
                // SaveBuilder is set last on the ImageType, after ToggleReference, the same order
                // every preset in this class uses.
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// The array attached here is allocated inside this getter, so writing to it cannot change
        /// the array of any other preset or of an earlier read.
        /// </summary>
        public static PaneInfo ViewComponent
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1391982) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1391986)];
                LineTableEditorAttribute.AllocateSymbol(values, 1391990);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423441);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Two-entry preset; its six lookups run strictly in source order: flag, size, first index,
        /// first value, second index, second value.
        /// </summary>
        public static PaneInfo RebuildPartition
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392023) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392027)];
                values[LineTableEditorAttribute.AllocateDockingPane(1392031)] = LineTableEditorAttribute.BuildAssembly(1392035);
                values[LineTableEditorAttribute.AllocateDockingPane(1392043)] = LineTableEditorAttribute.BuildAssembly(1392047);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423468);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// The ListImage keys form their own series, rising by 27 from one property to the next
        /// down the class, apart from the LineTableEditorAttribute keys.
        /// </summary>
        public static PaneInfo ShowStore
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392055) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392059)];
                LineTableEditorAttribute.AllocateSymbol(values, 1392063);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423495);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// The boolean comes from comparing with zero, so any nonzero lookup result, negative ones
        /// included, yields true.
        /// </summary>
        public static PaneInfo AllocateClient
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392096) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392100)];
                LineTableEditorAttribute.AllocateSymbol(values, 1392104);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423522);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Whole-array preset; its AllocateSymbol key is four above its size key, the same spacing
        /// every whole-array preset here uses.
        /// </summary>
        public static PaneInfo OpenStub
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392137) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392141)];
                LineTableEditorAttribute.AllocateSymbol(values, 1392145);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423549);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Nothing in this getter catches exceptions, so a failing lookup or a negative size
        /// reaches the caller and no preset is substituted.
        /// </summary>
        public static PaneInfo ReplaceTextFile
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392178) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392182)];
                LineTableEditorAttribute.AllocateSymbol(values, 1392186);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423576);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Differs from its neighbours only in its keys; the ListImage key gives it its own
        /// ToggleReference alongside its own tree values.
        /// </summary>
        public static PaneInfo ResolveSymbol
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392219) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392223)];
                LineTableEditorAttribute.AllocateSymbol(values, 1392227);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423603);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Whole-array preset in the usual order: flag, sized array, fill, attach. The fill needs
        /// the array to exist and must finish before the array is attached.
        /// </summary>
        public static PaneInfo DetachMenuItem
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392260) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392264)];
                LineTableEditorAttribute.AllocateSymbol(values, 1392268);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423630);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// The flag is decided before the array is even sized, so the FormTree's constructor
        /// argument cannot depend on the array contents.
        /// </summary>
        public static PaneInfo CopyPlugin
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392301) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392305)];
                LineTableEditorAttribute.AllocateSymbol(values, 1392309);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423657);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// In every two-entry preset here, each value key is four above its index key and the two
        /// index keys are eight apart.
        /// </summary>
        public static PaneInfo ExitReference
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392342) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392346)];
                values[LineTableEditorAttribute.AllocateDockingPane(1392350)] = LineTableEditorAttribute.BuildAssembly(1392354);
                values[LineTableEditorAttribute.AllocateDockingPane(1392362)] = LineTableEditorAttribute.BuildAssembly(1392366);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423684);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Worked case: with size 2 and index lookups 1 and 0, slot 1 is written first and slot 0
        /// second, so the array ends as [second value, first value].
        /// </summary>
        public static PaneInfo InsertDirectory
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392374) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392378)];
                values[LineTableEditorAttribute.AllocateDockingPane(1392382)] = LineTableEditorAttribute.BuildAssembly(1392386);
                values[LineTableEditorAttribute.AllocateDockingPane(1392394)] = LineTableEditorAttribute.BuildAssembly(1392398);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423711);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Indices are not range-checked before the store; a looked-up index equal to the length
        /// throws, and the getter returns nothing.
        /// </summary>
        public static PaneInfo QuoteTemplate
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392406) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392410)];
                values[LineTableEditorAttribute.AllocateDockingPane(1392414)] = LineTableEditorAttribute.BuildAssembly(1392418);
                values[LineTableEditorAttribute.AllocateDockingPane(1392426)] = LineTableEditorAttribute.BuildAssembly(1392430);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423738);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Worked case of overlap: with size 4 and both indices at 2, slot 2 holds only the second
        /// BuildAssembly result and the other three slots stay 0.0.
        /// </summary>
        public static PaneInfo ChangeForm
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392438) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392442)];
                values[LineTableEditorAttribute.AllocateDockingPane(1392446)] = LineTableEditorAttribute.BuildAssembly(1392450);
                values[LineTableEditorAttribute.AllocateDockingPane(1392458)] = LineTableEditorAttribute.BuildAssembly(1392462);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423765);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Apart from its keys, this is line for line the same as DetachMenuItem and DisposePane.
        /// </summary>
        public static PaneInfo DetachToolbar
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392470) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392474)];
                LineTableEditorAttribute.AllocateSymbol(values, 1392478);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423792);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// AllocateSymbol runs on a newly allocated array on every read, so its writes are redone
        /// per access and not carried over from an earlier read.
        /// </summary>
        public static PaneInfo PublishConfig
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392511) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392515)];
                LineTableEditorAttribute.AllocateSymbol(values, 1392519);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423819);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// The locals go out of scope when the getter ends, so the returned PaneInfo is the only
        /// path from this code to the tree it built.
        /// </summary>
        public static PaneInfo PublishServer
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392552) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392556)];
                LineTableEditorAttribute.AllocateSymbol(values, 1392560);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423846);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// The first store completes before the second begins, which is why a repeated index ends
        /// up holding the second value.
        /// </summary>
        public static PaneInfo AddNode
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392593) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392597)];
                values[LineTableEditorAttribute.AllocateDockingPane(1392601)] = LineTableEditorAttribute.BuildAssembly(1392605);
                values[LineTableEditorAttribute.AllocateDockingPane(1392613)] = LineTableEditorAttribute.BuildAssembly(1392617);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423873);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// With a size lookup of 1, both index lookups must return 0 for the getter to succeed, and
        /// the single slot then holds the second value.
        /// </summary>
        public static PaneInfo UncheckPartition
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392625) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392629)];
                values[LineTableEditorAttribute.AllocateDockingPane(1392633)] = LineTableEditorAttribute.BuildAssembly(1392637);
                values[LineTableEditorAttribute.AllocateDockingPane(1392645)] = LineTableEditorAttribute.BuildAssembly(1392649);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423900);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// AttachToolbar is set only after both stores, so if either store throws, the partly
        /// written array is never attached to the tree.
        /// </summary>
        public static PaneInfo ExitDirectory
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392657) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392661)];
                values[LineTableEditorAttribute.AllocateDockingPane(1392665)] = LineTableEditorAttribute.BuildAssembly(1392669);
                values[LineTableEditorAttribute.AllocateDockingPane(1392677)] = LineTableEditorAttribute.BuildAssembly(1392681);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423927);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Six lookups, one ListImage call and four allocations run on every read; nothing is
        /// memoised between reads.
        /// </summary>
        public static PaneInfo DisconnectGroup
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392689) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392693)];
                values[LineTableEditorAttribute.AllocateDockingPane(1392697)] = LineTableEditorAttribute.BuildAssembly(1392701);
                values[LineTableEditorAttribute.AllocateDockingPane(1392709)] = LineTableEditorAttribute.BuildAssembly(1392713);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423954);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// AllocateSymbol is never called in this preset, so its array contents depend only on the
        /// two BuildAssembly results and the 0.0 defaults.
        /// </summary>
        public static PaneInfo CleanToolbox
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392721) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392725)];
                values[LineTableEditorAttribute.AllocateDockingPane(1392729)] = LineTableEditorAttribute.BuildAssembly(1392733);
                values[LineTableEditorAttribute.AllocateDockingPane(1392741)] = LineTableEditorAttribute.BuildAssembly(1392745);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(423981);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Worked case: with size 5 and indices 1 and 3, the result is [0.0, a, 0.0, b, 0.0], where
        /// a and b are the BuildAssembly values in call order.
        /// </summary>
        public static PaneInfo CheckConnection
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392753) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392757)];
                values[LineTableEditorAttribute.AllocateDockingPane(1392761)] = LineTableEditorAttribute.BuildAssembly(1392765);
                values[LineTableEditorAttribute.AllocateDockingPane(1392773)] = LineTableEditorAttribute.BuildAssembly(1392777);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(424008);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// A whole-array preset placed between two-entry ones; its keys continue the rising
        /// sequence of its neighbours.
        /// </summary>
        public static PaneInfo TestConfig
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392785) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392789)];
                LineTableEditorAttribute.AllocateSymbol(values, 1392793);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(424035);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// A zero flag lookup only changes the FormTree constructor argument; all of the array work
        /// below still runs.
        /// </summary>
        public static PaneInfo ExtractView
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392826) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392830)];
                values[LineTableEditorAttribute.AllocateDockingPane(1392834)] = LineTableEditorAttribute.BuildAssembly(1392838);
                values[LineTableEditorAttribute.AllocateDockingPane(1392846)] = LineTableEditorAttribute.BuildAssembly(1392850);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(424062);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// With a size lookup of 0 every index is out of range: BuildAssembly still runs for the
        /// first store, and then the store throws before its result is written.
        /// </summary>
        public static PaneInfo SaveAssembly
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392858) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392862)];
                values[LineTableEditorAttribute.AllocateDockingPane(1392866)] = LineTableEditorAttribute.BuildAssembly(1392870);
                values[LineTableEditorAttribute.AllocateDockingPane(1392878)] = LineTableEditorAttribute.BuildAssembly(1392882);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(424089);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Negative index lookups fail the same way as indices past the end, because C# arrays are
        /// indexed from 0.
        /// </summary>
        public static PaneInfo UncheckForm
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392890) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392894)];
                values[LineTableEditorAttribute.AllocateDockingPane(1392898)] = LineTableEditorAttribute.BuildAssembly(1392902);
                values[LineTableEditorAttribute.AllocateDockingPane(1392910)] = LineTableEditorAttribute.BuildAssembly(1392914);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(424116);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Besides the flag and the array, this preset's identity rests on the ListImage key passed
        /// for ToggleReference.
        /// </summary>
        public static PaneInfo IncreaseView
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392922) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392926)];
                values[LineTableEditorAttribute.AllocateDockingPane(1392930)] = LineTableEditorAttribute.BuildAssembly(1392934);
                values[LineTableEditorAttribute.AllocateDockingPane(1392942)] = LineTableEditorAttribute.BuildAssembly(1392946);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(424143);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// No copy is made in this getter: the array handed to AttachToolbar is the same one
        /// written by the two stores above.
        /// </summary>
        public static PaneInfo ClearAssistant
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392954) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392958)];
                values[LineTableEditorAttribute.AllocateDockingPane(1392962)] = LineTableEditorAttribute.BuildAssembly(1392966);
                values[LineTableEditorAttribute.AllocateDockingPane(1392974)] = LineTableEditorAttribute.BuildAssembly(1392978);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(424170);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// The size lookup fixes the array length before AllocateSymbol runs, so AllocateSymbol can
        /// write within the array but cannot change its length.
        /// </summary>
        public static PaneInfo ChangePlugin
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1392986) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1392990)];
                LineTableEditorAttribute.AllocateSymbol(values, 1392994);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(424197);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// A nonzero flag lookup gives a FormTree built with true, whatever values AllocateSymbol
        /// writes afterwards.
        /// </summary>
        public static PaneInfo ToggleView
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1393027) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1393031)];
                LineTableEditorAttribute.AllocateSymbol(values, 1393035);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(424224);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Worked case: with size 2 and indices 0 and 1, the array is [first value, second value],
        /// the only layout with no 0.0 slot left over.
        /// </summary>
        public static PaneInfo UncheckComponent
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1393068) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1393072)];
                values[LineTableEditorAttribute.AllocateDockingPane(1393076)] = LineTableEditorAttribute.BuildAssembly(1393080);
                values[LineTableEditorAttribute.AllocateDockingPane(1393088)] = LineTableEditorAttribute.BuildAssembly(1393092);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(424251);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// Each read constructs a separate FormTree, so two reads never return the same tree
        /// object.
        /// </summary>
        public static PaneInfo AddPackage
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1393100) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1393104)];
                LineTableEditorAttribute.AllocateSymbol(values, 1393108);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(424278);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// If AllocateSymbol throws, control leaves the getter before AttachToolbar is set, and no
        /// ImageType or PaneInfo is created.
        /// </summary>
        public static PaneInfo FormatActivator
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1393141) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1393145)];
                LineTableEditorAttribute.AllocateSymbol(values, 1393149);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(424305);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// The FormTree receives the array only after AllocateSymbol returns, so within this getter
        /// the tree never holds a partly filled array.
        /// </summary>
        public static PaneInfo PrintDockingPane
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1393182) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1393186)];
                LineTableEditorAttribute.AllocateSymbol(values, 1393190);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(424332);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// The returned PaneInfo wraps one ImageType, and that ImageType holds this getter's single
        /// FormTree in SaveBuilder.
        /// </summary>
        public static PaneInfo UnregisterStream
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1393223) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1393227)];
                LineTableEditorAttribute.AllocateSymbol(values, 1393231);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(424359);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }

        /// <summary>
        /// The last preset in the class, with whole-array filling; its ListImage key is 27 above
        /// the previous preset's, continuing the series to its highest value here.
        /// </summary>
        public static PaneInfo DisposePane
        {
            get
            {
                var flag = LineTableEditorAttribute.AllocateDockingPane(1393264) != 0;
                var formTree = new FormTree(flag);
                var target = formTree;
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1393268)];
                LineTableEditorAttribute.AllocateSymbol(values, 1393272);
                target.AttachToolbar = values;
                var imageType = new ImageType();
                imageType.ToggleReference = ToolboxStream.ListImage(424386);
                imageType.SaveBuilder = formTree;
                return new PaneInfo(imageType);
            }
        }
    }
}
