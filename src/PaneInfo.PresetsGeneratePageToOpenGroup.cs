/*
 * Builds a set of PaneInfo presets exposed as static read-only properties, each assembling its
 * object from calls into LineTableEditorAttribute and ToolboxStream. Every getter creates a
 * FormTree whose constructor flag is whether one call returns nonzero, and sizes a double array
 * from a second call. It then attaches that array to the tree as AttachToolbar. The tree becomes
 * SaveBuilder of a new ImageType whose ToggleReference comes from ToolboxStream.ListImage, and
 * that ImageType goes to the PaneInfo constructor. Most getters hand the array to AllocateSymbol;
 * six instead write two entries with values from BuildAssembly. No field or cache is kept, so
 * every read builds new objects and the properties can be read in any order.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary> Clase PaneInfo </summary>
    public partial class PaneInfo : AssemblyList
    {
        /// <summary>
        /// Reads three consecutive LineTableEditorAttribute arguments spaced 4 apart: 1379300 for
        /// the flag, 1379304 for the length, and 1379308 for AllocateSymbol. Each later preset
        /// built this way starts 41 higher, so DeployPath starts at 1379341.
        /// </summary>
        public static PaneInfo GeneratePage
        {
            get
            {
                // The flag is true for any nonzero result, negative ones included, and false only
                // for exactly 0. For example, a result of 2 or -1 gives true.
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1379300) != 0);
                // The length is used exactly as returned. A result of 0 gives an empty array, and
                // a negative result makes the allocation throw OverflowException, so the getter
                // returns nothing.
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1379304)];
                // The new array starts with every entry at 0.0. Any entry that AllocateSymbol does
                // not write keeps that value in the attached toolbar.
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1379308);
                // The array is attached only after AllocateSymbol has run, and this getter writes
                // nothing more to it afterwards.
                tree.AttachToolbar = toolbarValues;
                // The object initializer sets only ToggleReference and SaveBuilder on the
                // ImageType. That ImageType is the sole argument to the PaneInfo constructor.
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(414348), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same steps as GeneratePage, with its three arguments at 1379341, 1379345 and 1379349.
        /// The ListImage argument, 414375, is 27 above the one GeneratePage passes.
        /// </summary>
        public static PaneInfo DeployPath
        {
            get
            {
                // Because the tree is built before the array, an exception from the length call at
                // 1379345 still leaves this tree created but unreachable once the getter exits.
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1379341) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1379345)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1379349);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(414375), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Reading this property twice yields two separate PaneInfo objects, because nothing built
        /// here is stored. Reference comparison between two reads is therefore false.
        /// </summary>
        public static PaneInfo DeleteSymbol
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1379382) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1379386)];
                // AllocateSymbol receives the array by reference, so writes it makes to the
                // elements are visible through tree.AttachToolbar. It cannot swap in a different
                // array object.
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1379390);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(414402), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The arguments here are 1379423, 1379427 and 1379431. From this preset on, the ListImage
        /// argument rises by 29, from 414402 to 414431.
        /// </summary>
        public static PaneInfo RebuildConfig
        {
            get
            {
                // A zero result here still yields a valid tree whose flag is false; nothing in
                // this getter branches on that flag.
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1379423) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1379427)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1379431);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(414431), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The ListImage argument, 414460, is again 29 above the previous preset's. Every preset in
        /// this file passes a different ListImage argument.
        /// </summary>
        public static PaneInfo FreeContext
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1379464) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1379468)];
                // If AllocateSymbol throws, the exception escapes this getter, and no PaneInfo is
                // produced for FreeContext.
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1379472);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(414460), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same recipe, with LineTableEditorAttribute arguments 1379505, 1379509 and 1379513, 41
        /// above those of FreeContext.
        /// </summary>
        public static PaneInfo SortEmulator
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1379505) != 0);
                // When the call at 1379509 returns 0, AllocateSymbol receives an empty array and
                // the toolbar attached below has no entries.
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1379509)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1379513);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(414489), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Arguments run 1379546, 1379550 and 1379554. Concurrent reads of this property share none
        /// of the objects created inside the getter.
        /// </summary>
        public static PaneInfo SortVector
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1379546) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1379550)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1379554);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(414518), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same recipe; the ListImage argument, 414547, is 29 above SortVector's 414518.
        /// </summary>
        public static PaneInfo InsertProcess
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1379587) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1379591)];
                // AllocateSymbol always runs after the array has been sized, so it sees the length
                // returned for 1379591.
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1379595);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(414547), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The flag argument 1379628 is 41 above InsertProcess's 1379587, keeping the fixed stride
        /// between presets of this form.
        /// </summary>
        public static PaneInfo HideXmlFile
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1379628) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1379632)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1379636);
                // The assignment hands over the same array instance that AllocateSymbol just saw,
                // not a copy made by this getter.
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(414576), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The arguments are 1379669, 1379673 and 1379677, and the ListImage argument is 414605.
        /// </summary>
        public static PaneInfo DetachPlugin
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1379669) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1379673)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1379677);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(414605), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// From here the ListImage step drops to 27: 414632 against DetachPlugin's 414605. The
        /// LineTableEditorAttribute stride stays 41.
        /// </summary>
        public static PaneInfo ConnectCommand
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1379710) != 0);
                // As with every preset, the size comes from a call rather than a constant, so the
                // toolbar length can differ between presets.
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1379714)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1379718);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(414632), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The arguments are 1379751, 1379755 and 1379759. The returned PaneInfo is never written
        /// back anywhere, so a caller's changes to it do not affect later reads.
        /// </summary>
        public static PaneInfo ProcessToolbar
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1379751) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1379755)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1379759);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(414659), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same recipe, with the flag from 1379792 and ListImage at 414686, 27 above
        /// ProcessToolbar's.
        /// </summary>
        public static PaneInfo ToggleCondition
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1379792) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1379796)];
                // Entries AllocateSymbol leaves alone stay 0.0. For example, with length 4 and
                // only index 0 written, indices 1 to 3 read 0.0.
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1379800);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(414686), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The arguments are 1379833, 1379837 and 1379841, with ListImage at 414713.
        /// </summary>
        public static PaneInfo ListTreeNode
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1379833) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1379837)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1379841);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(414713), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same recipe, with LineTableEditorAttribute arguments 1379874, 1379878 and 1379882, 41
        /// above ListTreeNode's.
        /// </summary>
        public static PaneInfo ClearTemplate
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1379874) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1379878)];
                // AllocateSymbol gets the argument 1379882, exactly 8 above the flag argument, as
                // in every preset of this shape.
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1379882);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(414740), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The flag comes from 1379915 and ListImage receives 414767.
        /// </summary>
        public static PaneInfo JoinStore
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1379915) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1379919)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1379923);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(414767), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The arguments are 1379956, 1379960 and 1379964. Each read pays the full cost of all four
        /// calls again, since nothing is reused between reads.
        /// </summary>
        public static PaneInfo UncheckServer
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1379956) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1379960)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1379964);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(414794), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// In this preset the length argument crosses into 1380001, still 4 above the flag argument
        /// 1379997.
        /// </summary>
        public static PaneInfo SplitNode
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1379997) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1380001)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1380005);
                // The toolbar is set on the tree before the tree is placed in the ImageType, so
                // the ImageType never holds a tree without its toolbar here.
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(414821), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The arguments are 1380038, 1380042 and 1380046, and the ListImage argument is 414848.
        /// </summary>
        public static PaneInfo CleanServer
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1380038) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1380042)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1380046);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(414848), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same recipe, with the flag at 1380079 and ListImage at 414875, 27 above CleanServer's.
        /// </summary>
        public static PaneInfo ShowDrive
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1380079) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1380083)];
                // AllocateSymbol's return value, if any, is ignored; only its effect on the array
                // matters to this getter.
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1380087);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(414875), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The arguments are 1380120, 1380124 and 1380128.
        /// </summary>
        public static PaneInfo DisposeIcon
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1380120) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1380124)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1380128);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(414902), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same recipe, 41 above DisposeIcon, with ListImage at 414929.
        /// </summary>
        public static PaneInfo RebuildOutline
        {
            get
            {
                // Only the comparison with 0 reaches FormTree. Results such as 1 and 7 therefore
                // build identical flags.
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1380161) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1380165)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1380169);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(414929), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The arguments are 1380202, 1380206 and 1380210, with ListImage at 414956.
        /// </summary>
        public static PaneInfo GenerateDrive
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1380202) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1380206)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1380210);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(414956), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The flag argument is 1380243, and ListImage receives 414983.
        /// </summary>
        public static PaneInfo ExtractAspect
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1380243) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1380247)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1380251);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(414983), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The ListImage step widens to 29 again: 415012 against ExtractAspect's 414983.
        /// </summary>
        public static PaneInfo ChangeQueue
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1380284) != 0);
                // A negative length from 1380288 throws OverflowException before AllocateSymbol is
                // reached.
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1380288)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1380292);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415012), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The property name is spelled LoadPciture, and callers must use that spelling. Its
        /// arguments are 1380325, 1380329 and 1380333.
        /// </summary>
        public static PaneInfo LoadPciture
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1380325) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1380329)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1380333);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415041), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same recipe, with the flag at 1380366 and ListImage at 415070.
        /// </summary>
        public static PaneInfo DeleteCondition
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1380366) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1380370)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1380374);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415070), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The arguments are 1380407, 1380411 and 1380415, and ListImage gets 415099.
        /// </summary>
        public static PaneInfo ResolveMenu
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1380407) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1380411)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1380415);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415099), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same recipe, 41 above ResolveMenu. The ListImage argument is 415128.
        /// </summary>
        public static PaneInfo FindMenu
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1380448) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1380452)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1380456);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415128), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The arguments are 1380489, 1380493 and 1380497.
        /// </summary>
        public static PaneInfo ToggleTemplate
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1380489) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1380493)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1380497);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415157), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The flag argument is 1380530, and ListImage receives 415186.
        /// </summary>
        public static PaneInfo JoinServer
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1380530) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1380534)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1380538);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415186), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The ListImage step returns to 27 here: 415213 against JoinServer's 415186.
        /// </summary>
        public static PaneInfo AllocateLine
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1380571) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1380575)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1380579);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415213), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// This is the last AllocateSymbol preset before the two-entry ones. Its arguments are
        /// 1380612, 1380616 and 1380620.
        /// </summary>
        public static PaneInfo SelectMemory
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1380612) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1380616)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1380620);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415240), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// This is the first of six presets that skip AllocateSymbol. It uses six arguments,
        /// 1380653 to 1380677, and the next preset starts 32 later instead of 41.
        /// </summary>
        public static PaneInfo JoinStream
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1380653) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1380657)];
                // Instead of a bulk fill, this writes one entry. By C# left-to-right evaluation,
                // the index call with 1380661 runs before the value call with 1380665.
                toolbarValues[LineTableEditorAttribute.AllocateDockingPane(1380661)] = LineTableEditorAttribute.BuildAssembly(1380665);
                // Entries that neither index names stay 0.0, and equal indices make this write
                // replace the first. An index outside 0 to length minus 1 throws
                // IndexOutOfRangeException, so a zero length from 1380657 cannot take either
                // write.
                toolbarValues[LineTableEditorAttribute.AllocateDockingPane(1380673)] = LineTableEditorAttribute.BuildAssembly(1380677);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415267), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// This is the second two-entry preset, with arguments 1380685 to 1380709. They are 4 apart
        /// except for a gap of 8 between the first value argument and the second index argument,
        /// the same spacing as in JoinStream.
        /// </summary>
        public static PaneInfo SearchReference
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1380685) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1380689)];
                // A length of 2 with indices 0 and 1 fills the whole array. A length of 5 with the
                // same indices leaves indices 2 to 4 at 0.0.
                toolbarValues[LineTableEditorAttribute.AllocateDockingPane(1380693)] = LineTableEditorAttribute.BuildAssembly(1380697);
                toolbarValues[LineTableEditorAttribute.AllocateDockingPane(1380705)] = LineTableEditorAttribute.BuildAssembly(1380709);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415294), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The arguments are 1380717 to 1380741, and ListImage receives 415321.
        /// </summary>
        public static PaneInfo CloseActivity
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1380717) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1380721)];
                toolbarValues[LineTableEditorAttribute.AllocateDockingPane(1380725)] = LineTableEditorAttribute.BuildAssembly(1380729);
                // The second write happens after the first, so if both index calls return the same
                // value, the entry holds the result of BuildAssembly(1380741).
                toolbarValues[LineTableEditorAttribute.AllocateDockingPane(1380737)] = LineTableEditorAttribute.BuildAssembly(1380741);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415321), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// This is the last two-entry preset in this run, with arguments 1380749 to 1380773.
        /// </summary>
        public static PaneInfo OpenClient
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1380749) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1380753)];
                // If BuildAssembly throws, the getter exits before attaching the array, and the
                // partly built tree is discarded.
                toolbarValues[LineTableEditorAttribute.AllocateDockingPane(1380757)] = LineTableEditorAttribute.BuildAssembly(1380761);
                toolbarValues[LineTableEditorAttribute.AllocateDockingPane(1380769)] = LineTableEditorAttribute.BuildAssembly(1380773);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415348), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The single-call recipe resumes, starting 32 after OpenClient because that preset used
        /// six arguments. This one uses 1380781, 1380785 and 1380789.
        /// </summary>
        public static PaneInfo ExtractIcon
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1380781) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1380785)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1380789);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415375), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The arguments are 1380822, 1380826 and 1380830, 41 above ExtractIcon's again, with
        /// ListImage at 415404.
        /// </summary>
        public static PaneInfo NavigateGroup
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1380822) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1380826)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1380830);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415404), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The flag argument is 1380863, and ListImage receives 415433.
        /// </summary>
        public static PaneInfo IncreaseToolbar
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1380863) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1380867)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1380871);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415433), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The arguments are 1380904, 1380908 and 1380912.
        /// </summary>
        public static PaneInfo CheckResource
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1380904) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1380908)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1380912);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415462), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same recipe, with ListImage at 415491, 29 above CheckResource's.
        /// </summary>
        public static PaneInfo QuoteToolbar
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1380945) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1380949)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1380953);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415491), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The arguments are 1380986, 1380990 and 1380994.
        /// </summary>
        public static PaneInfo EnableRegistry
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1380986) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1380990)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1380994);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415520), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The flag argument is 1381027, and ListImage gets 415549.
        /// </summary>
        public static PaneInfo EditTemplate
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1381027) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1381031)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1381035);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415549), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The arguments are 1381068, 1381072 and 1381076, with ListImage at 415578.
        /// </summary>
        public static PaneInfo CleanControl
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1381068) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1381072)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1381076);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415578), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The ListImage step falls back to 27 here: 415605 against CleanControl's 415578.
        /// </summary>
        public static PaneInfo TestAssembly
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1381109) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1381113)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1381117);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415605), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The arguments are 1381150, 1381154 and 1381158.
        /// </summary>
        public static PaneInfo EditDrive
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1381150) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1381154)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1381158);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415632), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same recipe, with the flag at 1381191 and ListImage at 415659.
        /// </summary>
        public static PaneInfo PrintForm
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1381191) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1381195)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1381199);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415659), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The arguments are 1381232, 1381236 and 1381240.
        /// </summary>
        public static PaneInfo UncheckIcon
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1381232) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1381236)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1381240);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415686), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The flag argument is 1381273, and ListImage receives 415713.
        /// </summary>
        public static PaneInfo FreeTreeNode
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1381273) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1381277)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1381281);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415713), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The arguments are 1381314, 1381318 and 1381322, with ListImage at 415740.
        /// </summary>
        public static PaneInfo DeleteBuilder
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1381314) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1381318)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1381322);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415740), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// Same recipe, 41 above DeleteBuilder, with ListImage at 415767.
        /// </summary>
        public static PaneInfo CloseProject
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1381355) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1381359)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1381363);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415767), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// This is the last single-call preset, with arguments 1381396, 1381400 and 1381404.
        /// </summary>
        public static PaneInfo JoinProject
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1381396) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1381400)];
                LineTableEditorAttribute.AllocateSymbol(toolbarValues, 1381404);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415794), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// The two-entry form returns for the final two presets. This one uses arguments 1381437 to
        /// 1381461, with the same internal spacing as JoinStream.
        /// </summary>
        public static PaneInfo PublishBitmap
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1381437) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1381441)];
                // As in the other two-entry presets, each index is fetched before its value, and
                // any index outside the array's bounds throws IndexOutOfRangeException.
                toolbarValues[LineTableEditorAttribute.AllocateDockingPane(1381445)] = LineTableEditorAttribute.BuildAssembly(1381449);
                toolbarValues[LineTableEditorAttribute.AllocateDockingPane(1381457)] = LineTableEditorAttribute.BuildAssembly(1381461);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415821), SaveBuilder = tree });
            }
        }

        /// <summary>
        /// This is the final preset, 32 after PublishBitmap. Its ListImage argument, 415848, is the
        /// highest passed in this file.
        /// </summary>
        public static PaneInfo OpenGroup
        {
            get
            {
                FormTree tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1381469) != 0);
                double[] toolbarValues = new double[LineTableEditorAttribute.AllocateDockingPane(1381473)];
                toolbarValues[LineTableEditorAttribute.AllocateDockingPane(1381477)] = LineTableEditorAttribute.BuildAssembly(1381481);
                // The second write's index comes from 1381489 and its value from 1381493. Any
                // entry left unwritten stays 0.0 when the array is attached.
                toolbarValues[LineTableEditorAttribute.AllocateDockingPane(1381489)] = LineTableEditorAttribute.BuildAssembly(1381493);
                tree.AttachToolbar = toolbarValues;
                return new PaneInfo(new ImageType { ToggleReference = ToolboxStream.ListImage(415848), SaveBuilder = tree });
            }
        }
    }
}
