/*
 * Supplies a set of static, read-only PaneInfo properties, and every one is built on demand by the
 * same recipe. A getter first asks LineTableEditorAttribute.AllocateDockingPane for an integer
 * that becomes a FormTree flag, then asks it again for the length of a double array. It fills that
 * array either slot by slot with BuildAssembly results or with one call to AllocateSymbol. The
 * array goes to the tree's AttachToolbar, and the tree plus a ToolboxStream.ListImage result go
 * into a new ImageType, which is wrapped in a new PaneInfo. No state is kept between reads, so
 * each access repeats all lookups and returns a fresh object.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using System.Resources;

namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class PaneInfo : AssemblyList
    {
        /// <summary>
        /// Add config
        /// </summary>
        public static PaneInfo AddConfig
        {
            // Nothing is cached here. Every read runs all the lookups again and constructs new
            // FormTree, array, ImageType and PaneInfo objects, so ReferenceEquals on two reads of
            // AddConfig is false even when their contents match.
            get
            {
                // The integer becomes the FormTree flag through a non-zero test. A result of 0
                // gives false, and any other value, negative ones included, gives true.
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1398930) != 0);
                // The array length is also looked up. A negative result makes the allocation throw
                // OverflowException. A result of 0 gives an empty array, and any later indexed
                // write would then throw. Every slot starts at 0.0 until it is written.
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1398934)];
                // Both the slot index and the value come from lookups. The index must lie between
                // 0 and length minus one, or the write throws IndexOutOfRangeException. C#
                // evaluates the index before the right-hand side, so these lookups run in the
                // order written.
                values[LineTableEditorAttribute.AllocateDockingPane(1398938)] = LineTableEditorAttribute.BuildAssembly(1398942);
                // A second slot is written. If both index lookups return the same number, this
                // write replaces the first one, and any slot not named keeps 0.0. For example,
                // with length 3 and indices 0 and 2, slot 1 stays 0.0.
                values[LineTableEditorAttribute.AllocateDockingPane(1398950)] = LineTableEditorAttribute.BuildAssembly(1398954);
                // The array is fully written before it is handed to the tree. Whatever
                // AttachToolbar does with it therefore sees the final contents.
                tree.AttachToolbar = values;
                // The object initializer runs after ImageType's parameterless constructor. It sets
                // the ListImage result and the tree on the new instance.
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(428747),
                    SaveBuilder = tree
                };
                // Wrapping the ImageType in a new PaneInfo produces the only value this getter
                // hands back to callers.
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Unregister project
        /// </summary>
        public static PaneInfo UnregisterProject
        {
            // This getter follows AddConfig's recipe, except that one call fills the array in
            // place of separate indexed writes. A new PaneInfo is still produced on every read.
            get
            {
                // The flag comes from a non-zero test, so only a lookup result of exactly 0 yields
                // false.
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1398962) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1398966)];
                // AllocateSymbol receives the newly allocated array along with its own lookup
                // argument. Arrays are passed by reference, so anything it writes into the array
                // is present when the array reaches AttachToolbar.
                LineTableEditorAttribute.AllocateSymbol(values, 1398970);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(428776),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Get quote stream
        /// </summary>
        public static PaneInfo QuoteStream
        {
            // This getter uses the single-call fill, like UnregisterProject. It differs from its
            // neighbours only in the lookup arguments and the ListImage argument.
            get
            {
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399003) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399007)];
                // The array must be filled before the assignment that follows. Moving this call
                // after AttachToolbar would change what the tree holds at the moment it receives
                // the array.
                LineTableEditorAttribute.AllocateSymbol(values, 1399011);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(428805),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Clone form
        /// </summary>
        public static PaneInfo CloneForm
        {
            // This getter uses the single-call fill. Its result is a new PaneInfo that shares no
            // objects with earlier reads.
            get
            {
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399044) != 0);
                // If the length lookup returns 0, AllocateSymbol receives an empty array. If it
                // returns a negative value, the allocation throws before AllocateSymbol is
                // reached.
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399048)];
                LineTableEditorAttribute.AllocateSymbol(values, 1399052);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(428834),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Order command
        /// </summary>
        public static PaneInfo OrderCommand
        {
            // This getter builds its pane with the single-call fill. Every access repeats the
            // AllocateDockingPane, AllocateSymbol and ListImage calls.
            get
            {
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399085) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399089)];
                // The lookup argument passed here is paired with the array created just above it.
                // Only this call decides the array's contents before it is attached.
                LineTableEditorAttribute.AllocateSymbol(values, 1399093);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(428863),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Extract server
        /// </summary>
        public static PaneInfo ExtractServer
        {
            // This getter uses the single-call fill, with its own lookup arguments and ListImage
            // argument.
            get
            {
                // This is the same non-zero-to-bool conversion as the other getters: 0 gives
                // false, and anything else gives true.
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399126) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399130)];
                LineTableEditorAttribute.AllocateSymbol(values, 1399134);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(428892),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Generate device
        /// </summary>
        public static PaneInfo GenerateDevice
        {
            // This getter writes two slots through indexed assignments, like AddConfig, rather
            // than calling AllocateSymbol.
            get
            {
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399167) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399171)];
                // The index lookup runs first, then BuildAssembly supplies the double stored at
                // that index. An index outside the array's bounds throws IndexOutOfRangeException.
                values[LineTableEditorAttribute.AllocateDockingPane(1399175)] = LineTableEditorAttribute.BuildAssembly(1399179);
                // If this index equals the previous one, the second BuildAssembly value overwrites
                // the first. Slots that neither write touches remain 0.0.
                values[LineTableEditorAttribute.AllocateDockingPane(1399187)] = LineTableEditorAttribute.BuildAssembly(1399191);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(428919),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Process directory
        /// </summary>
        public static PaneInfo ProcessDirectory
        {
            // Only one slot is written here. Every other slot in the array stays at the default
            // 0.0 when the array is attached.
            get
            {
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399199) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399203)];
                // A single indexed write requires an array length of at least 1. With a length of
                // 0, this line throws IndexOutOfRangeException.
                values[LineTableEditorAttribute.AllocateDockingPane(1399207)] = LineTableEditorAttribute.BuildAssembly(1399211);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(428946),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// View connection
        /// </summary>
        public static PaneInfo ViewConnection
        {
            // This getter uses the two-slot form. Two index lookups, each paired with a
            // BuildAssembly value, fill the array before it is attached.
            get
            {
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399219) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399223)];
                values[LineTableEditorAttribute.AllocateDockingPane(1399227)] = LineTableEditorAttribute.BuildAssembly(1399231);
                // When the two index lookups coincide, only this later value survives in that
                // slot.
                values[LineTableEditorAttribute.AllocateDockingPane(1399239)] = LineTableEditorAttribute.BuildAssembly(1399243);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(428973),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Process domain
        /// </summary>
        public static PaneInfo ProcessDomain
        {
            // This getter uses the two-slot form. It returns a new PaneInfo whose tree holds the
            // array written just above.
            get
            {
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399251) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399255)];
                values[LineTableEditorAttribute.AllocateDockingPane(1399259)] = LineTableEditorAttribute.BuildAssembly(1399263);
                // As in ViewConnection, the second indexed write wins if both index lookups return
                // the same position.
                values[LineTableEditorAttribute.AllocateDockingPane(1399271)] = LineTableEditorAttribute.BuildAssembly(1399275);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(429000),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Search vector
        /// </summary>
        public static PaneInfo SearchVector
        {
            // This getter writes a single slot, like ProcessDirectory, so the rest of the array
            // stays at 0.0.
            get
            {
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399283) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399287)];
                // This is the only write into the array. The index must be non-negative and
                // smaller than the looked-up length.
                values[LineTableEditorAttribute.AllocateDockingPane(1399291)] = LineTableEditorAttribute.BuildAssembly(1399295);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(429027),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Split image
        /// </summary>
        public static PaneInfo SplitImage
        {
            // This getter uses the two-slot form. The tree flag, array length, two indices and two
            // values all come from separate lookups.
            get
            {
                // The FormTree constructor receives true unless the lookup returns exactly 0.
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399303) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399307)];
                values[LineTableEditorAttribute.AllocateDockingPane(1399311)] = LineTableEditorAttribute.BuildAssembly(1399315);
                values[LineTableEditorAttribute.AllocateDockingPane(1399323)] = LineTableEditorAttribute.BuildAssembly(1399327);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(429054),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Exit config
        /// </summary>
        public static PaneInfo ExitConfig
        {
            // This getter uses the two-slot form. The writes complete before AttachToolbar
            // receives the array.
            get
            {
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399335) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399339)];
                values[LineTableEditorAttribute.AllocateDockingPane(1399343)] = LineTableEditorAttribute.BuildAssembly(1399347);
                // For example, with a length of 2 and indices 1 and 1, slot 0 stays 0.0 and slot 1
                // ends with this BuildAssembly value.
                values[LineTableEditorAttribute.AllocateDockingPane(1399355)] = LineTableEditorAttribute.BuildAssembly(1399359);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(429081),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Save xml file
        /// </summary>
        public static PaneInfo SaveXmlFile
        {
            // This getter uses the two-slot form. Each read allocates a new array, so changing one
            // returned pane's array never affects another read.
            get
            {
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399367) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399371)];
                // The first write runs before the second, so any side effects of the lookups
                // happen in source order.
                values[LineTableEditorAttribute.AllocateDockingPane(1399375)] = LineTableEditorAttribute.BuildAssembly(1399379);
                values[LineTableEditorAttribute.AllocateDockingPane(1399387)] = LineTableEditorAttribute.BuildAssembly(1399391);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(429108),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Print activator
        /// </summary>
        public static PaneInfo PrintActivator
        {
            // This getter uses the two-slot form. It has its own arguments for the flag, length,
            // index, value and ListImage lookups.
            get
            {
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399399) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399403)];
                values[LineTableEditorAttribute.AllocateDockingPane(1399407)] = LineTableEditorAttribute.BuildAssembly(1399411);
                // If this index falls outside the array's bounds, the getter throws before the
                // array is attached or any PaneInfo is created.
                values[LineTableEditorAttribute.AllocateDockingPane(1399419)] = LineTableEditorAttribute.BuildAssembly(1399423);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(429135),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Toggle connection
        /// </summary>
        public static PaneInfo ToggleConnection
        {
            // This getter uses the two-slot form and builds a new FormTree and ImageType on every
            // access.
            get
            {
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399431) != 0);
                // The array's size comes from this lookup. Both indexed writes below must fall
                // inside it.
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399435)];
                values[LineTableEditorAttribute.AllocateDockingPane(1399439)] = LineTableEditorAttribute.BuildAssembly(1399443);
                values[LineTableEditorAttribute.AllocateDockingPane(1399451)] = LineTableEditorAttribute.BuildAssembly(1399455);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(429162),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Check package
        /// </summary>
        public static PaneInfo CheckPackage
        {
            // This getter uses the two-slot form. Its BuildAssembly results become the only
            // non-default values in the array.
            get
            {
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399463) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399467)];
                values[LineTableEditorAttribute.AllocateDockingPane(1399471)] = LineTableEditorAttribute.BuildAssembly(1399475);
                // A collision with the previous index overwrites that slot. Otherwise, two
                // distinct slots end up written.
                values[LineTableEditorAttribute.AllocateDockingPane(1399483)] = LineTableEditorAttribute.BuildAssembly(1399487);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(429189),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Save stub
        /// </summary>
        public static PaneInfo SaveStub
        {
            // This getter writes a single slot, as SearchVector does. The remaining slots keep
            // 0.0.
            get
            {
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399495) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399499)];
                // This write is the array's only content, so a length of 1 with index 0 fills the
                // whole array.
                values[LineTableEditorAttribute.AllocateDockingPane(1399503)] = LineTableEditorAttribute.BuildAssembly(1399507);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(429216),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Clear activator
        /// </summary>
        public static PaneInfo ClearActivator
        {
            // This getter uses the two-slot form. Each read returns a different PaneInfo instance.
            get
            {
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399515) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399519)];
                values[LineTableEditorAttribute.AllocateDockingPane(1399523)] = LineTableEditorAttribute.BuildAssembly(1399527);
                // The second write runs after the first one, so it decides the final value if both
                // index lookups return the same slot.
                values[LineTableEditorAttribute.AllocateDockingPane(1399535)] = LineTableEditorAttribute.BuildAssembly(1399539);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(429243),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// List disk
        /// </summary>
        public static PaneInfo ListDisk
        {
            // This getter uses the single-call fill. The array's contents are whatever
            // AllocateSymbol leaves in it.
            get
            {
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399547) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399551)];
                // The array exists before this call, so AllocateSymbol fills it rather than
                // supplying its size.
                LineTableEditorAttribute.AllocateSymbol(values, 1399555);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(429270),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Detach symbol
        /// </summary>
        public static PaneInfo DetachSymbol
        {
            // This getter uses the single-call fill. Like its neighbours, it neither caches nor
            // reuses objects across reads.
            get
            {
                // The flag conversion is identical to the other getters: 0 gives false, and every
                // other result gives true.
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399588) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399592)];
                LineTableEditorAttribute.AllocateSymbol(values, 1399596);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(429297),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Select connection
        /// </summary>
        public static PaneInfo SelectConnection
        {
            // This getter uses the single-call fill. Only the lookup arguments and ListImage
            // argument set it apart.
            get
            {
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399629) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399633)];
                // Whatever AllocateSymbol writes into the array is visible to the tree, because
                // the same array instance is attached on the next line.
                LineTableEditorAttribute.AllocateSymbol(values, 1399637);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(429324),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Attach queue
        /// </summary>
        public static PaneInfo AttachQueue
        {
            // This getter uses the single-call fill. Each access repeats every lookup and returns
            // a new PaneInfo.
            get
            {
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399670) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399674)];
                // If the array is empty, this call still receives it. The array is attached
                // afterwards either way.
                LineTableEditorAttribute.AllocateSymbol(values, 1399678);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(429351),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Remove database
        /// </summary>
        public static PaneInfo RemoveDatabase
        {
            // This getter uses the single-call fill. It follows the same order as the others:
            // flag, length, fill, attach, image, wrap.
            get
            {
                // The boolean passed to FormTree is true for any non-zero lookup result.
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399711) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399715)];
                LineTableEditorAttribute.AllocateSymbol(values, 1399719);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(429378),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Resolve page
        /// </summary>
        public static PaneInfo ResolvePage
        {
            // This getter uses the single-call fill. It returns a new PaneInfo around a new
            // ImageType and tree.
            get
            {
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399752) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399756)];
                // This call must come before the AttachToolbar assignment so that the tree
                // receives an array that is already filled.
                LineTableEditorAttribute.AllocateSymbol(values, 1399760);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(429405),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Join bitmap
        /// </summary>
        public static PaneInfo JoinBitmap
        {
            // This getter writes a single slot, unlike SplitBitmap just below it, which uses the
            // single-call fill.
            get
            {
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399793) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399797)];
                // With a looked-up length of 1, this index must be 0. Any other value throws
                // IndexOutOfRangeException.
                values[LineTableEditorAttribute.AllocateDockingPane(1399801)] = LineTableEditorAttribute.BuildAssembly(1399805);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(429432),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Split bitmap
        /// </summary>
        public static PaneInfo SplitBitmap
        {
            // This getter uses the single-call fill. Because a new pane is built on each read,
            // changes made to one result stay out of later ones.
            get
            {
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399813) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399817)];
                LineTableEditorAttribute.AllocateSymbol(values, 1399821);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(429459),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Order network
        /// </summary>
        public static PaneInfo OrderNetwork
        {
            // This getter uses the single-call fill. It has its own lookup and ListImage
            // arguments.
            get
            {
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399854) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399858)];
                // AllocateSymbol works on the array in place, since the array is passed by
                // reference.
                LineTableEditorAttribute.AllocateSymbol(values, 1399862);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(429488),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Quote activator
        /// </summary>
        public static PaneInfo QuoteActivator
        {
            // This getter uses the single-call fill and builds new objects on every read.
            get
            {
                // A lookup result of 0 makes the FormTree flag false, and any other value makes it
                // true.
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399895) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399899)];
                LineTableEditorAttribute.AllocateSymbol(values, 1399903);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(429517),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Edit toolbox
        /// </summary>
        public static PaneInfo EditToolbox
        {
            // This getter uses the single-call fill. The tree receives the array after
            // AllocateSymbol has worked on it.
            get
            {
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399936) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399940)];
                // This call determines the contents of the array created just above it.
                LineTableEditorAttribute.AllocateSymbol(values, 1399944);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(429546),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Format database
        /// </summary>
        public static PaneInfo FormatDatabase
        {
            // This getter uses the two-slot form, with two index lookups and two BuildAssembly
            // values written before the array is attached.
            get
            {
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1399977) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1399981)];
                values[LineTableEditorAttribute.AllocateDockingPane(1399985)] = LineTableEditorAttribute.BuildAssembly(1399989);
                // A repeated index makes this write overwrite the earlier one. Otherwise, two
                // separate slots differ from 0.0.
                values[LineTableEditorAttribute.AllocateDockingPane(1399997)] = LineTableEditorAttribute.BuildAssembly(1400001);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(429575),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Print solution
        /// </summary>
        public static PaneInfo PrintSolution
        {
            // This getter uses the single-call fill and follows the same flag, length, fill,
            // attach, image, wrap sequence.
            get
            {
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1400009) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1400013)];
                // The array's contents come only from this call. Nothing else writes to the array
                // before it is attached.
                LineTableEditorAttribute.AllocateSymbol(values, 1400017);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(429604),
                    SaveBuilder = tree
                };
                return new PaneInfo(image);
            }
        }

        /// <summary>
        /// Dispose device
        /// </summary>
        public static PaneInfo DisposeDevice
        {
            // This getter uses the single-call fill. Like every property here, it returns a fresh
            // PaneInfo on each access.
            get
            {
                var tree = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1400050) != 0);
                var values = new double[LineTableEditorAttribute.AllocateDockingPane(1400054)];
                // AllocateSymbol works on the array before it is attached, so the tree receives
                // the filled array.
                LineTableEditorAttribute.AllocateSymbol(values, 1400058);
                tree.AttachToolbar = values;
                var image = new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(429633),
                    SaveBuilder = tree
                };
                // Wrapping the ImageType in a new PaneInfo finishes the build. No reference to it
                // is kept after it is returned.
                return new PaneInfo(image);
            }
        }
    }
}
