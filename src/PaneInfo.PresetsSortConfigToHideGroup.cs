
/*
 * Builds a catalogue of preset PaneInfo values, one per static property, and assembles each one
 * from scratch every time it is read. Each getter creates a FormTree whose flag is true when a
 * LineTableEditorAttribute.AllocateDockingPane lookup returns nonzero. It then allocates a double
 * array sized by a second lookup, fills it, and attaches it to the tree as AttachToolbar. The tree
 * and an image from ToolboxStream.ListImage go into an ImageType, which the PaneInfo constructor
 * receives. The array is filled in one of three ways: by AllocateSymbol, or by writing one slot or
 * two slots at looked-up indices with BuildAssembly values. Getters share no state, and every key
 * they pass is a literal.
 */
using System.Windows.Forms;



using IXVAVIK;





namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class PaneInfo : AssemblyList
    {
        /// <summary>
        /// Preset whose value array is filled by AllocateSymbol rather than by indexed writes. Two
        /// reads of SortConfig give two distinct PaneInfo objects, each with its own tree and
        /// array, so comparing them by reference fails.
        /// </summary>
        public static PaneInfo SortConfig
        {
            get
            {
                // The lookup result is reduced to a bool with != 0. Any nonzero value, 1 or -1
                // alike, gives true, and only exactly 0 gives false.
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375626) != 0);
                // The length is found at run time, not fixed in the source. C# throws
                // OverflowException if the lookup is negative and gives an empty array for 0.
                // Every slot starts at 0.0 until something writes it.
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1375630)];
                // AllocateSymbol receives the array reference itself, so anything it writes shows
                // through values afterward. The length is already fixed at this point and cannot
                // change inside the call.
                LineTableEditorAttribute.AllocateSymbol(values, 1375634);
                // The array is attached only after the fill step, so the tree never holds it
                // half-built within this getter.
                tree.AttachToolbar = values;
                // ImageType carries the image and the tree into PaneInfo. Both properties are set
                // before the constructor call, so the constructor already sees them filled in.
                ImageType aux = new ImageType();
                // The image is looked up by this preset's own literal key. Changing the key
                // changes only this preset's image.
                aux.ToggleReference = ToolboxStream.ListImage(411145);
                // The tree built above is stored as is; no new tree is made between here and the
                // constructor.
                aux.SaveBuilder = tree;
                // Nothing is cached, so this whole chain of lookups, allocation and construction
                // runs again on every read of the property.
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// First preset that uses the two-slot pattern. The array is sized by one lookup, then two
        /// entries are written directly. Each entry gets its index from AllocateDockingPane and its
        /// value from BuildAssembly.
        /// </summary>
        public static PaneInfo CloneAssembly
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375667) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1375671)];
                // The index comes from a lookup, so it must fall within 0 to length-1 of the array
                // above, or C# throws IndexOutOfRangeException before the tree is touched.
                values[LineTableEditorAttribute.AllocateDockingPane(1375675)] = LineTableEditorAttribute.BuildAssembly(1375679);
                // If both index lookups return the same number, this write replaces the first and
                // only one BuildAssembly result survives. Any slot not written stays 0.0. Example:
                // with length 3 and indices 0 and 2, values ends as [a, 0.0, b].
                values[LineTableEditorAttribute.AllocateDockingPane(1375687)] = LineTableEditorAttribute.BuildAssembly(1375691);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411172);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// Two-slot preset built like CloneAssembly, with its own keys for the flag, length, both
        /// index and value pairs, and the image.
        /// </summary>
        public static PaneInfo RemoveAssembly
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375699) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1375703)];
                // The index and value lookups are evaluated before the store. If either lookup
                // throws, the getter ends with no PaneInfo returned.
                values[LineTableEditorAttribute.AllocateDockingPane(1375707)] = LineTableEditorAttribute.BuildAssembly(1375711);
                values[LineTableEditorAttribute.AllocateDockingPane(1375719)] = LineTableEditorAttribute.BuildAssembly(1375723);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411199);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// Two-slot preset. Its FormTree flag depends only on whether the first lookup is zero.
        /// </summary>
        public static PaneInfo CheckBitmap
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375731) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1375735)];
                values[LineTableEditorAttribute.AllocateDockingPane(1375739)] = LineTableEditorAttribute.BuildAssembly(1375743);
                // Writing the second slot does not read the first, so the two assignments can be
                // reordered without changing the result, unless both indices coincide.
                values[LineTableEditorAttribute.AllocateDockingPane(1375751)] = LineTableEditorAttribute.BuildAssembly(1375755);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411226);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// Two-slot preset. Every getter calls the PaneInfo constructor with an ImageType instance
        /// built in that same getter.
        /// </summary>
        public static PaneInfo CleanDockingPane
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375763) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1375767)];
                values[LineTableEditorAttribute.AllocateDockingPane(1375771)] = LineTableEditorAttribute.BuildAssembly(1375775);
                values[LineTableEditorAttribute.AllocateDockingPane(1375783)] = LineTableEditorAttribute.BuildAssembly(1375787);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411253);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// Preset filled by AllocateSymbol, the same recipe as SortConfig with different keys.
        /// </summary>
        public static PaneInfo ReduceNetwork
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375795) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1375799)];
                // Only the array and a key go to AllocateSymbol, so the array's length, fixed one
                // line above, bounds whatever it can fill.
                LineTableEditorAttribute.AllocateSymbol(values, 1375803);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411280);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// AllocateSymbol preset. Reading it repeatedly allocates a new array each time, even
        /// though every lookup key is fixed.
        /// </summary>
        public static PaneInfo ReplaceStore
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375836) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1375840)];
                LineTableEditorAttribute.AllocateSymbol(values, 1375844);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411307);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// AllocateSymbol preset. The image key and the array fill are independent, so either can
        /// change without affecting the other.
        /// </summary>
        public static PaneInfo EditView
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375877) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1375881)];
                LineTableEditorAttribute.AllocateSymbol(values, 1375885);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411334);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// Two-slot preset. Both slots hold BuildAssembly results, and any remaining slots keep the
        /// default 0.0.
        /// </summary>
        public static PaneInfo SaveOptions
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375918) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1375922)];
                // An index of exactly length, for example 2 on a length-2 array, is already out of
                // range. The valid indices there are 0 and 1.
                values[LineTableEditorAttribute.AllocateDockingPane(1375926)] = LineTableEditorAttribute.BuildAssembly(1375930);
                values[LineTableEditorAttribute.AllocateDockingPane(1375938)] = LineTableEditorAttribute.BuildAssembly(1375942);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411361);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// Two-slot preset with its own keys.
        /// </summary>
        public static PaneInfo ReduceTemplate
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375950) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1375954)];
                values[LineTableEditorAttribute.AllocateDockingPane(1375958)] = LineTableEditorAttribute.BuildAssembly(1375962);
                values[LineTableEditorAttribute.AllocateDockingPane(1375970)] = LineTableEditorAttribute.BuildAssembly(1375974);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411388);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// Two-slot preset. The tree flag, the array size and both slot positions all come from
        /// separate lookups, so each can change independently.
        /// </summary>
        public static PaneInfo RegisterDeployment
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1375982) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1375986)];
                values[LineTableEditorAttribute.AllocateDockingPane(1375990)] = LineTableEditorAttribute.BuildAssembly(1375994);
                // If this lookup returns the same index as the line above, that slot ends with
                // this BuildAssembly value.
                values[LineTableEditorAttribute.AllocateDockingPane(1376002)] = LineTableEditorAttribute.BuildAssembly(1376006);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411415);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// Two-slot preset with its own keys.
        /// </summary>
        public static PaneInfo UpdateEmulator
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1376014) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1376018)];
                values[LineTableEditorAttribute.AllocateDockingPane(1376022)] = LineTableEditorAttribute.BuildAssembly(1376026);
                values[LineTableEditorAttribute.AllocateDockingPane(1376034)] = LineTableEditorAttribute.BuildAssembly(1376038);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411442);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// AllocateSymbol preset. Its construction order matches the other AllocateSymbol presets:
        /// flag, sized array, fill, attach, image, wrap.
        /// </summary>
        public static PaneInfo FreeDirectory
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1376046) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1376050)];
                // The fill key sits next to the two lookup keys used just above, but it is passed
                // to a different method. The keys are not interchangeable across methods.
                LineTableEditorAttribute.AllocateSymbol(values, 1376054);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411469);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// AllocateSymbol preset with its own keys.
        /// </summary>
        public static PaneInfo ToggleMemory
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1376087) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1376091)];
                LineTableEditorAttribute.AllocateSymbol(values, 1376095);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411496);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// Two-slot preset. Its result depends on four lookups and two BuildAssembly calls made in
        /// that order, plus the flag and image keys.
        /// </summary>
        public static PaneInfo EditMemory
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1376128) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1376132)];
                values[LineTableEditorAttribute.AllocateDockingPane(1376136)] = LineTableEditorAttribute.BuildAssembly(1376140);
                values[LineTableEditorAttribute.AllocateDockingPane(1376148)] = LineTableEditorAttribute.BuildAssembly(1376152);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411523);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// Two-slot preset with its own keys.
        /// </summary>
        public static PaneInfo AttachAction
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1376160) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1376164)];
                values[LineTableEditorAttribute.AllocateDockingPane(1376168)] = LineTableEditorAttribute.BuildAssembly(1376172);
                values[LineTableEditorAttribute.AllocateDockingPane(1376180)] = LineTableEditorAttribute.BuildAssembly(1376184);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411550);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// Two-slot preset. The returned PaneInfo owns a tree and array that no other getter refers
        /// to.
        /// </summary>
        public static PaneInfo DisposeQueue
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1376192) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1376196)];
                // If the length lookup gives 1, only index 0 is valid, and both writes must land
                // there or the getter throws.
                values[LineTableEditorAttribute.AllocateDockingPane(1376200)] = LineTableEditorAttribute.BuildAssembly(1376204);
                values[LineTableEditorAttribute.AllocateDockingPane(1376212)] = LineTableEditorAttribute.BuildAssembly(1376216);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411579);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// Two-slot preset with its own keys.
        /// </summary>
        public static PaneInfo FindAssistant
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1376224) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1376228)];
                values[LineTableEditorAttribute.AllocateDockingPane(1376232)] = LineTableEditorAttribute.BuildAssembly(1376236);
                values[LineTableEditorAttribute.AllocateDockingPane(1376244)] = LineTableEditorAttribute.BuildAssembly(1376248);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411608);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// Two-slot preset with its own keys.
        /// </summary>
        public static PaneInfo SortProject
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1376256) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1376260)];
                values[LineTableEditorAttribute.AllocateDockingPane(1376264)] = LineTableEditorAttribute.BuildAssembly(1376268);
                values[LineTableEditorAttribute.AllocateDockingPane(1376276)] = LineTableEditorAttribute.BuildAssembly(1376280);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411637);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// Two-slot preset. It is the last two-slot preset before the long run of AllocateSymbol
        /// presets that follows.
        /// </summary>
        public static PaneInfo CloseDeployment
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1376288) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1376292)];
                values[LineTableEditorAttribute.AllocateDockingPane(1376296)] = LineTableEditorAttribute.BuildAssembly(1376300);
                values[LineTableEditorAttribute.AllocateDockingPane(1376308)] = LineTableEditorAttribute.BuildAssembly(1376312);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411666);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// AllocateSymbol preset with its own keys.
        /// </summary>
        public static PaneInfo HideConfig
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1376320) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1376324)];
                LineTableEditorAttribute.AllocateSymbol(values, 1376328);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411695);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// AllocateSymbol preset with its own keys.
        /// </summary>
        public static PaneInfo ViewSolution
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1376361) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1376365)];
                // If the length lookup gave 0, the array passed here is empty. It is attached to
                // the tree regardless of whether anything was written.
                LineTableEditorAttribute.AllocateSymbol(values, 1376369);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411724);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// AllocateSymbol preset with its own keys.
        /// </summary>
        public static PaneInfo DisableDevice
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1376402) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1376406)];
                LineTableEditorAttribute.AllocateSymbol(values, 1376410);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411753);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// AllocateSymbol preset with its own keys.
        /// </summary>
        public static PaneInfo AllocatePath
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1376443) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1376447)];
                LineTableEditorAttribute.AllocateSymbol(values, 1376451);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411780);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// AllocateSymbol preset with its own keys.
        /// </summary>
        public static PaneInfo PrintProject
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1376484) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1376488)];
                LineTableEditorAttribute.AllocateSymbol(values, 1376492);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411807);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// AllocateSymbol preset. The tree's AttachToolbar receives the same array object that
        /// AllocateSymbol just worked on.
        /// </summary>
        public static PaneInfo ConnectToolbar
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1376525) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1376529)];
                LineTableEditorAttribute.AllocateSymbol(values, 1376533);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411834);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// AllocateSymbol preset with its own keys.
        /// </summary>
        public static PaneInfo ClearStore
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1376566) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1376570)];
                LineTableEditorAttribute.AllocateSymbol(values, 1376574);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411861);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// AllocateSymbol preset with its own keys.
        /// </summary>
        public static PaneInfo RegisterReference
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1376607) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1376611)];
                LineTableEditorAttribute.AllocateSymbol(values, 1376615);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411888);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// AllocateSymbol preset with its own keys.
        /// </summary>
        public static PaneInfo FindOutline
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1376648) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1376652)];
                LineTableEditorAttribute.AllocateSymbol(values, 1376656);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411915);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// AllocateSymbol preset with its own keys.
        /// </summary>
        public static PaneInfo ResolveDevice
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1376689) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1376693)];
                LineTableEditorAttribute.AllocateSymbol(values, 1376697);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411942);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// AllocateSymbol preset with its own keys.
        /// </summary>
        public static PaneInfo ToggleDialog
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1376730) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1376734)];
                LineTableEditorAttribute.AllocateSymbol(values, 1376738);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411969);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// AllocateSymbol preset with its own keys.
        /// </summary>
        public static PaneInfo ResolveServer
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1376771) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1376775)];
                LineTableEditorAttribute.AllocateSymbol(values, 1376779);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(411996);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// AllocateSymbol preset with its own keys.
        /// </summary>
        public static PaneInfo DeleteResource
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1376812) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1376816)];
                LineTableEditorAttribute.AllocateSymbol(values, 1376820);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(412023);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// AllocateSymbol preset with its own keys.
        /// </summary>
        public static PaneInfo ClearProcess
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1376853) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1376857)];
                LineTableEditorAttribute.AllocateSymbol(values, 1376861);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(412050);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// AllocateSymbol preset. It is the last one before the next group of two-slot presets.
        /// </summary>
        public static PaneInfo JoinEditor
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1376894) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1376898)];
                LineTableEditorAttribute.AllocateSymbol(values, 1376902);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(412077);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// Two-slot preset, following the same recipe as CloneAssembly.
        /// </summary>
        public static PaneInfo SaveMemory
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1376935) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1376939)];
                values[LineTableEditorAttribute.AllocateDockingPane(1376943)] = LineTableEditorAttribute.BuildAssembly(1376947);
                values[LineTableEditorAttribute.AllocateDockingPane(1376955)] = LineTableEditorAttribute.BuildAssembly(1376959);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(412104);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// Two-slot preset with its own keys.
        /// </summary>
        public static PaneInfo UpdateMemory
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1376967) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1376971)];
                values[LineTableEditorAttribute.AllocateDockingPane(1376975)] = LineTableEditorAttribute.BuildAssembly(1376979);
                values[LineTableEditorAttribute.AllocateDockingPane(1376987)] = LineTableEditorAttribute.BuildAssembly(1376991);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(412131);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// Two-slot preset with its own keys.
        /// </summary>
        public static PaneInfo DeployQueue
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1376999) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1377003)];
                values[LineTableEditorAttribute.AllocateDockingPane(1377007)] = LineTableEditorAttribute.BuildAssembly(1377011);
                values[LineTableEditorAttribute.AllocateDockingPane(1377019)] = LineTableEditorAttribute.BuildAssembly(1377023);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(412158);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// Two-slot preset. The array is sized before either write, so a length lookup smaller than
        /// the largest index lookup makes this getter throw.
        /// </summary>
        public static PaneInfo DetachAspect
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377031) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1377035)];
                values[LineTableEditorAttribute.AllocateDockingPane(1377039)] = LineTableEditorAttribute.BuildAssembly(1377043);
                values[LineTableEditorAttribute.AllocateDockingPane(1377051)] = LineTableEditorAttribute.BuildAssembly(1377055);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(412185);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// AllocateSymbol preset with its own keys.
        /// </summary>
        public static PaneInfo DisableForm
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377063) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1377067)];
                LineTableEditorAttribute.AllocateSymbol(values, 1377071);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(412212);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// AllocateSymbol preset with its own keys.
        /// </summary>
        public static PaneInfo DisconnectStream
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377104) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1377108)];
                LineTableEditorAttribute.AllocateSymbol(values, 1377112);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(412239);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// AllocateSymbol preset. It is the last preset that fills its array through
        /// AllocateSymbol.
        /// </summary>
        public static PaneInfo CloseNetwork
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377145) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1377149)];
                LineTableEditorAttribute.AllocateSymbol(values, 1377153);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(412266);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// First preset of the single-slot pattern. Only one element receives a BuildAssembly
        /// value, and the rest stay 0.0.
        /// </summary>
        public static PaneInfo DetachVector
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377186) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1377190)];
                // With a length of 4 and a looked-up index of 1, the array becomes [0.0, v, 0.0,
                // 0.0]. With a length of 0, any index throws.
                values[LineTableEditorAttribute.AllocateDockingPane(1377194)] = LineTableEditorAttribute.BuildAssembly(1377198);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(412293);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// Single-slot preset with its own keys.
        /// </summary>
        public static PaneInfo ListDevice
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377206) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1377210)];
                values[LineTableEditorAttribute.AllocateDockingPane(1377214)] = LineTableEditorAttribute.BuildAssembly(1377218);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(412320);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// Single-slot preset with its own keys.
        /// </summary>
        public static PaneInfo Rebuild
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377226) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1377230)];
                values[LineTableEditorAttribute.AllocateDockingPane(1377234)] = LineTableEditorAttribute.BuildAssembly(1377238);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(412347);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// Single-slot preset with its own keys.
        /// </summary>
        public static PaneInfo PrintResource
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377246) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1377250)];
                values[LineTableEditorAttribute.AllocateDockingPane(1377254)] = LineTableEditorAttribute.BuildAssembly(1377258);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(412374);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// Single-slot preset with its own keys.
        /// </summary>
        public static PaneInfo CheckDrive
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377266) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1377270)];
                values[LineTableEditorAttribute.AllocateDockingPane(1377274)] = LineTableEditorAttribute.BuildAssembly(1377278);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(412401);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// Single-slot preset with its own keys.
        /// </summary>
        public static PaneInfo DetachCondition
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377286) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1377290)];
                values[LineTableEditorAttribute.AllocateDockingPane(1377294)] = LineTableEditorAttribute.BuildAssembly(1377298);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(412428);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// Single-slot preset with its own keys.
        /// </summary>
        public static PaneInfo GenerateAssembly
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377306) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1377310)];
                values[LineTableEditorAttribute.AllocateDockingPane(1377314)] = LineTableEditorAttribute.BuildAssembly(1377318);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(412455);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
        /// <summary>
        /// Last preset, single-slot like DetachVector. A new preset can copy any of the three
        /// patterns, but it needs keys that the lookup methods accept.
        /// </summary>
        public static PaneInfo HideGroup
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1377326) != 0);
                double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(1377330)];
                // If the length lookup gives 1, this index must be 0 for the write to succeed.
                values[LineTableEditorAttribute.AllocateDockingPane(1377334)] = LineTableEditorAttribute.BuildAssembly(1377338);
                tree.AttachToolbar = values;
                ImageType aux = new ImageType();
                aux.ToggleReference = ToolboxStream.ListImage(412482);
                aux.SaveBuilder = tree;
                return new PaneInfo(aux);
            }
        }
    }
}
