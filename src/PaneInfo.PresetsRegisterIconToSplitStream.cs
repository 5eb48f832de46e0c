/*
 * Builds a fixed set of preset PaneInfo values, each exposed as a static read-only property whose
 * getter constructs new objects on every read. Each getter runs the same steps. It creates a
 * FormTree from a flag obtained by an integer lookup, allocates a double array sized by a second
 * lookup and fills it, then attaches the array to the tree. It then stores the tree and an image
 * reference from ToolboxStream.ListImage on a new ImageType, which it wraps in a PaneInfo. Presets
 * differ only in their literal arguments and in how the array is filled: most pass it to
 * LineTableEditorAttribute.AllocateSymbol, while a few write individual slots from BuildAssembly
 * results. Nothing is cached, so two reads of one property give two distinct objects.
 */
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class PaneInfo : AssemblyList
    {
        /// <summary>
        /// Preset whose two array slots are written directly from BuildAssembly results instead of
        /// through AllocateSymbol. BuildWindow, LoadIcon, DetachDevice, UpdateProject and
        /// ProcessBookmark have the same two-slot shape, and ViewAssistant writes a single slot.
        /// </summary>
        public static PaneInfo RegisterIcon
        {
            get
            {
                // The integer lookup becomes a bool by comparison with zero: a result of 0 gives
                // false, and any other value, including a negative one, gives true.
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1396750) != 0);
                // The array length also comes from a lookup. A negative result makes this
                // allocation throw OverflowException, and every slot starts at 0.0 until written.
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1396754)];
                // Both the slot index and the stored value are looked up. The index must be below
                // the length obtained just above, or the write throws IndexOutOfRangeException.
                // For example, with a length of 2 and indices 0 and 1, both slots receive
                // BuildAssembly results; with a length of 3, the third slot stays 0.0.
                values[LineTableEditorAttribute.AllocateDockingPane(1396758)] = LineTableEditorAttribute.BuildAssembly(1396762);
                // If this index equals the one used on the previous line, this write replaces the
                // earlier value instead of filling a second slot.
                values[LineTableEditorAttribute.AllocateDockingPane(1396770)] = LineTableEditorAttribute.BuildAssembly(1396774);
                // The array is assigned only after its slots are written, so the tree receives it
                // with its final values.
                tree.AttachToolbar = values;
                // The image reference is set first and the completed tree second. The PaneInfo
                // constructor below receives the ImageType only after both are set.
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427152);
                image.SaveBuilder = tree;
                // Each read constructs a new FormTree, array, ImageType and PaneInfo, so repeated
                // reads never return the same instance.
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Preset with the AllocateSymbol shape, which most getters below follow. The tree flag,
        /// the array length and the AllocateSymbol key come from three separate lookups, and
        /// ListImage supplies the image reference.
        /// </summary>
        public static PaneInfo AddGroup
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1396782) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1396786)];
                // Instead of writing slots here, the getter passes the whole array to
                // AllocateSymbol with a key. Arrays are reference types, so any values that method
                // stores land in this same array before it is attached. Slots it does not write
                // remain 0.0.
                LineTableEditorAttribute.AllocateSymbol(values, 1396790);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427181);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Same AllocateSymbol steps as AddGroup; only the integer arguments differ. A change to
        /// these shared steps has to be repeated in every getter written this way.
        /// </summary>
        public static PaneInfo SavePartition
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1396823) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1396827)];
                LineTableEditorAttribute.AllocateSymbol(values, 1396831);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427210);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. If the length lookup returns 0, AllocateSymbol receives a
        /// zero-length array, and the tree is given that empty array.
        /// </summary>
        public static PaneInfo IncreaseVector
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1396864) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1396868)];
                LineTableEditorAttribute.AllocateSymbol(values, 1396872);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427239);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. The lookups run in a fixed order on each read: tree flag, array
        /// length, AllocateSymbol, then ListImage. Reordering the statements changes the order of
        /// these static calls.
        /// </summary>
        public static PaneInfo FreeResource
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1396905) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1396909)];
                LineTableEditorAttribute.AllocateSymbol(values, 1396913);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427268);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. Nothing is cached, so reading ClearDatabase twice runs every
        /// lookup twice and yields two separate PaneInfo objects.
        /// </summary>
        public static PaneInfo ClearDatabase
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1396946) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1396950)];
                LineTableEditorAttribute.AllocateSymbol(values, 1396954);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427297);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. The ImageType is created only after the tree is complete, and it
        /// receives the tree through the assignment to SaveBuilder.
        /// </summary>
        public static PaneInfo ListBitmap
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1396987) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1396991)];
                LineTableEditorAttribute.AllocateSymbol(values, 1396995);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427326);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. The FormTree flag uses the same zero test as the other getters,
        /// so a lookup result of 7 gives true and 0 gives false.
        /// </summary>
        public static PaneInfo HideTextFile
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1397028) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1397032)];
                LineTableEditorAttribute.AllocateSymbol(values, 1397036);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427355);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. A negative length lookup throws OverflowException at allocation,
        /// before AllocateSymbol or ListImage is reached.
        /// </summary>
        public static PaneInfo SearchConfig
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1397069) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1397073)];
                LineTableEditorAttribute.AllocateSymbol(values, 1397077);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427384);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. An exception from any lookup propagates out of the getter, and no
        /// partly built PaneInfo is returned.
        /// </summary>
        public static PaneInfo EnableStream
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1397110) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1397114)];
                LineTableEditorAttribute.AllocateSymbol(values, 1397118);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427413);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. The array is attached to the tree only after AllocateSymbol
        /// returns, so the tree sees whatever that call wrote.
        /// </summary>
        public static PaneInfo SaveMenu
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1397151) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1397155)];
                LineTableEditorAttribute.AllocateSymbol(values, 1397159);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427442);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Two-slot preset like RegisterIcon. Each of the two writes takes its index and its value
        /// from separate lookups, and an index outside the allocated length throws
        /// IndexOutOfRangeException from this getter.
        /// </summary>
        public static PaneInfo BuildWindow
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1397192) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1397196)];
                values[LineTableEditorAttribute.AllocateDockingPane(1397200)] = LineTableEditorAttribute.BuildAssembly(1397204);
                values[LineTableEditorAttribute.AllocateDockingPane(1397212)] = LineTableEditorAttribute.BuildAssembly(1397216);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427471);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset, back to the common shape after the direct slot writes in
        /// BuildWindow.
        /// </summary>
        public static PaneInfo ResolveRegistry
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1397224) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1397228)];
                LineTableEditorAttribute.AllocateSymbol(values, 1397232);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427500);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. The ListImage result is stored on ToggleReference before
        /// SaveBuilder is set, the same order every getter in this class uses.
        /// </summary>
        public static PaneInfo RebuildOptions
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1397265) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1397269)];
                LineTableEditorAttribute.AllocateSymbol(values, 1397273);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427529);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. The double array starts zeroed, so a slot that AllocateSymbol
        /// skips holds 0.0 when the tree receives it.
        /// </summary>
        public static PaneInfo CheckPane
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1397306) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1397310)];
                LineTableEditorAttribute.AllocateSymbol(values, 1397314);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427558);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. PaneInfo is built from the ImageType alone, so the tree reaches
        /// it only through SaveBuilder.
        /// </summary>
        public static PaneInfo EditGroup
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1397347) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1397351)];
                LineTableEditorAttribute.AllocateSymbol(values, 1397355);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427587);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. The AllocateSymbol key differs from the length key, so the size
        /// of the array and the values put into it come from separate lookups.
        /// </summary>
        public static PaneInfo ChangeMemory
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1397388) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1397392)];
                LineTableEditorAttribute.AllocateSymbol(values, 1397396);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427616);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. The getter holds no lock and keeps no field, so concurrent reads
        /// each build their own FormTree, array, ImageType and PaneInfo.
        /// </summary>
        public static PaneInfo ReducePlugin
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1397429) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1397433)];
                LineTableEditorAttribute.AllocateSymbol(values, 1397437);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427645);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Two-slot preset. If both index lookups return the same value, the second write
        /// overwrites the first, and only one slot carries a BuildAssembly result.
        /// </summary>
        public static PaneInfo LoadIcon
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1397470) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1397474)];
                values[LineTableEditorAttribute.AllocateDockingPane(1397478)] = LineTableEditorAttribute.BuildAssembly(1397482);
                values[LineTableEditorAttribute.AllocateDockingPane(1397490)] = LineTableEditorAttribute.BuildAssembly(1397494);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427674);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Two-slot preset written in the same order as LoadIcon: first index and value, then
        /// second index and value, and only then is the array attached.
        /// </summary>
        public static PaneInfo DetachDevice
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1397502) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1397506)];
                values[LineTableEditorAttribute.AllocateDockingPane(1397510)] = LineTableEditorAttribute.BuildAssembly(1397514);
                values[LineTableEditorAttribute.AllocateDockingPane(1397522)] = LineTableEditorAttribute.BuildAssembly(1397526);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427703);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. The FormTree is constructed before the array exists, so its
        /// constructor gets only the flag; the array arrives later through AttachToolbar.
        /// </summary>
        public static PaneInfo Increase
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1397534) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1397538)];
                LineTableEditorAttribute.AllocateSymbol(values, 1397542);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427732);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. The returned PaneInfo gets a new image and tree on each read, so
        /// changes made through one returned value do not reach the objects built by a later read.
        /// </summary>
        public static PaneInfo NavigateToolbox
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1397575) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1397579)];
                LineTableEditorAttribute.AllocateSymbol(values, 1397583);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427761);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. The getter discards any return value from AllocateSymbol, so the
        /// only effect of that call this getter passes on is through the array it was given.
        /// </summary>
        public static PaneInfo DeleteSelection
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1397616) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1397620)];
                LineTableEditorAttribute.AllocateSymbol(values, 1397624);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427790);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. ListImage is the last lookup, so if it throws, the tree has
        /// already been fully built and is then dropped.
        /// </summary>
        public static PaneInfo ProcessPartition
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1397657) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1397661)];
                LineTableEditorAttribute.AllocateSymbol(values, 1397665);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427819);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. The array's length is fixed at allocation, so AllocateSymbol can
        /// change slot values but not how many slots the tree receives.
        /// </summary>
        public static PaneInfo EditRegistry
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1397698) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1397702)];
                LineTableEditorAttribute.AllocateSymbol(values, 1397706);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427848);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset, following the same four-lookup sequence as EditRegistry above
        /// with its own arguments.
        /// </summary>
        public static PaneInfo ReplaceNetwork
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1397739) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1397743)];
                LineTableEditorAttribute.AllocateSymbol(values, 1397747);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427877);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. With a length lookup of 4, for example, the tree receives four
        /// doubles, each 0.0 unless AllocateSymbol wrote it.
        /// </summary>
        public static PaneInfo ViewDomain
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1397780) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1397784)];
                LineTableEditorAttribute.AllocateSymbol(values, 1397788);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427906);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. SaveBuilder receives the tree after AttachToolbar is set, so the
        /// tree is complete by the time the image holds it.
        /// </summary>
        public static PaneInfo LoadToolbar
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1397821) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1397825)];
                LineTableEditorAttribute.AllocateSymbol(values, 1397829);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427935);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. None of its arguments comes from another getter, and nothing in
        /// it reads another preset.
        /// </summary>
        public static PaneInfo UncheckImage
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1397862) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1397866)];
                LineTableEditorAttribute.AllocateSymbol(values, 1397870);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427964);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. Like the rest, it has only a getter, so callers cannot replace
        /// the preset; they can only obtain newly built instances.
        /// </summary>
        public static PaneInfo SplitCondition
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1397903) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1397907)];
                LineTableEditorAttribute.AllocateSymbol(values, 1397911);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(427993);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. If AllocateSymbol throws, the array is never attached and the
        /// getter returns nothing.
        /// </summary>
        public static PaneInfo SearchEditor
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1397944) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1397948)];
                LineTableEditorAttribute.AllocateSymbol(values, 1397952);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(428022);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. All four integer arguments are literals, so the inputs to this
        /// preset can differ between reads only through what the lookups themselves return.
        /// </summary>
        public static PaneInfo DisposeSelection
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1397985) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1397989)];
                LineTableEditorAttribute.AllocateSymbol(values, 1397993);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(428051);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Two-slot preset. The indices and values come from four separate lookups. The order of
        /// the writes matters only when both indices are equal, in which case the later value wins.
        /// </summary>
        public static PaneInfo UpdateProject
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1398026) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1398030)];
                values[LineTableEditorAttribute.AllocateDockingPane(1398034)] = LineTableEditorAttribute.BuildAssembly(1398038);
                values[LineTableEditorAttribute.AllocateDockingPane(1398046)] = LineTableEditorAttribute.BuildAssembly(1398050);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(428080);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset, back to the common shape after UpdateProject.
        /// </summary>
        public static PaneInfo ReduceContext
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1398058) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1398062)];
                LineTableEditorAttribute.AllocateSymbol(values, 1398066);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(428109);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. An empty array from a zero length lookup still produces a tree
        /// and a PaneInfo, because this getter never indexes the array.
        /// </summary>
        public static PaneInfo ReplaceNode
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1398099) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1398103)];
                LineTableEditorAttribute.AllocateSymbol(values, 1398107);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(428138);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. The ImageType is created with its parameterless constructor and
        /// configured only through the two property assignments that follow.
        /// </summary>
        public static PaneInfo CheckEditor
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1398140) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1398144)];
                LineTableEditorAttribute.AllocateSymbol(values, 1398148);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(428167);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. The tree is handed to exactly one ImageType, and that ImageType
        /// goes to the single PaneInfo returned.
        /// </summary>
        public static PaneInfo CloneXmlFile
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1398181) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1398185)];
                LineTableEditorAttribute.AllocateSymbol(values, 1398189);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(428196);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset with the same sequence as CloneXmlFile and its own flag, length,
        /// AllocateSymbol and ListImage arguments.
        /// </summary>
        public static PaneInfo NavigateServer
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1398222) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1398226)];
                LineTableEditorAttribute.AllocateSymbol(values, 1398230);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(428225);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. If the flag lookup returns a non-zero value such as -1, FormTree
        /// still receives true, because only zero maps to false.
        /// </summary>
        public static PaneInfo CloseAspect
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1398263) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1398267)];
                LineTableEditorAttribute.AllocateSymbol(values, 1398271);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(428254);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. The length lookup is evaluated once and used only for the
        /// allocation, so AllocateSymbol works with whatever length that produced.
        /// </summary>
        public static PaneInfo ToggleOptions
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1398304) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1398308)];
                LineTableEditorAttribute.AllocateSymbol(values, 1398312);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(428283);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. AttachToolbar is given the same array instance that was passed to
        /// AllocateSymbol, not a new one.
        /// </summary>
        public static PaneInfo HideBitmap
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1398345) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1398349)];
                LineTableEditorAttribute.AllocateSymbol(values, 1398353);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(428312);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. Each object is built in a local first, so the ImageType sees the
        /// tree only after the tree has its array.
        /// </summary>
        public static PaneInfo QuoteDockingPane
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1398386) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1398390)];
                LineTableEditorAttribute.AllocateSymbol(values, 1398394);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(428341);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. Reading it in a loop repeats every lookup and allocation, because
        /// nothing is stored between reads.
        /// </summary>
        public static PaneInfo ProcessSolution
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1398427) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1398431)];
                LineTableEditorAttribute.AllocateSymbol(values, 1398435);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(428370);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. AllocateSymbol never receives a null array, because the
        /// allocation on the line before it either succeeds or throws.
        /// </summary>
        public static PaneInfo BatchBuildLine
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1398468) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1398472)];
                LineTableEditorAttribute.AllocateSymbol(values, 1398476);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(428399);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. Its tree, array and image exist only as locals until the PaneInfo
        /// constructor receives the ImageType.
        /// </summary>
        public static PaneInfo FreeDisk
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1398509) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1398513)];
                LineTableEditorAttribute.AllocateSymbol(values, 1398517);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(428428);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset laid out the same way as FreeDisk; only the literal arguments
        /// differ.
        /// </summary>
        public static PaneInfo AddMemory
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1398550) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1398554)];
                LineTableEditorAttribute.AllocateSymbol(values, 1398558);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(428457);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. The ListImage result is stored on ToggleReference exactly as
        /// returned, and this getter does not inspect it.
        /// </summary>
        public static PaneInfo PublishDrive
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1398591) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1398595)];
                LineTableEditorAttribute.AllocateSymbol(values, 1398599);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(428486);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. The flag is fixed when FormTree is constructed, and this getter
        /// does not change it afterwards.
        /// </summary>
        public static PaneInfo EditImage
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1398632) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1398636)];
                LineTableEditorAttribute.AllocateSymbol(values, 1398640);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(428515);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. No index error can occur in this getter's own code, because it
        /// never indexes the array; any bounds handling is up to AllocateSymbol.
        /// </summary>
        public static PaneInfo DisableAssembly
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1398673) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1398677)];
                LineTableEditorAttribute.AllocateSymbol(values, 1398681);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(428544);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. The result is a new PaneInfo built in the same order as every
        /// other getter in this class.
        /// </summary>
        public static PaneInfo QuoteNode
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1398714) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1398718)];
                LineTableEditorAttribute.AllocateSymbol(values, 1398722);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(428573);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset. Changing its length argument changes how many doubles the tree
        /// receives, without touching the AllocateSymbol key.
        /// </summary>
        public static PaneInfo DeploySymbol
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1398755) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1398759)];
                LineTableEditorAttribute.AllocateSymbol(values, 1398763);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(428602);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset, the last of the common-shape getters before the single-slot and
        /// two-slot presets that follow.
        /// </summary>
        public static PaneInfo OrderRegistry
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1398796) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1398800)];
                LineTableEditorAttribute.AllocateSymbol(values, 1398804);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(428631);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// The only single-slot preset: one index and one value are looked up and written. If the
        /// length lookup returns more than 1, the other slots stay 0.0. If it returns 0, the write
        /// throws IndexOutOfRangeException.
        /// </summary>
        public static PaneInfo ViewAssistant
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1398837) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1398841)];
                values[LineTableEditorAttribute.AllocateDockingPane(1398845)] = LineTableEditorAttribute.BuildAssembly(1398849);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(428660);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Two-slot preset built like RegisterIcon: two index lookups, two BuildAssembly values,
        /// then attachment to the tree.
        /// </summary>
        public static PaneInfo ProcessBookmark
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1398857) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1398861)];
                values[LineTableEditorAttribute.AllocateDockingPane(1398865)] = LineTableEditorAttribute.BuildAssembly(1398869);
                values[LineTableEditorAttribute.AllocateDockingPane(1398877)] = LineTableEditorAttribute.BuildAssembly(1398881);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(428689);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// AllocateSymbol preset and the last getter. It builds its objects exactly as AddGroup
        /// does, with its own four literal arguments.
        /// </summary>
        public static PaneInfo SplitStream
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1398889) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1398893)];
                LineTableEditorAttribute.AllocateSymbol(values, 1398897);
                tree.AttachToolbar = values;
                ImageType image = new ImageType();
                image.ToggleReference = ToolboxStream.ListImage(428718);
                image.SaveBuilder = tree;
                return new PaneInfo(image);
            }
        }
    }
}
