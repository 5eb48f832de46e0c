/*
 * Builds named PaneInfo presets on demand: each static getter fills a fresh ImageType and wraps it
 * in a new PaneInfo. Every preset takes its ToggleReference from ToolboxStream.ListImage and its
 * SaveBuilder from a FormTree whose flag is a nonzero test on a
 * LineTableEditorAttribute.AllocateDockingPane lookup. The FormTree's AttachToolbar array comes
 * from one of two private helpers. CreateValueToolbar sizes the array and writes two looked-up
 * values at looked-up positions, while CreateSymbolToolbar sizes it and passes it to
 * LineTableEditorAttribute.AllocateSymbol to fill. Nothing is cached, so each read repeats every
 * lookup and returns a new PaneInfo, ImageType, FormTree and array.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System.Windows.Forms;

    public partial class PaneInfo : AssemblyList
    {
        /// <summary>
        /// Builds a sparse array. The length comes from AllocateDockingPane(lengthKey), and only
        /// two slots are written, each at an index from AllocateDockingPane and with a value from
        /// BuildAssembly. All other slots keep the default 0.0. For example, if the lookups gave
        /// length 4, indices 1 and 3, and values 2.5 and 7.0, the result would be {0, 2.5, 0, 7.0}.
        /// </summary>
        private static double[] CreateValueToolbar(int lengthKey, int firstIndexKey, int firstValueKey, int secondIndexKey, int secondValueKey)
        {
            // A negative looked-up length makes this allocation throw OverflowException. A length
            // of zero yields an empty array, so the first write below then throws
            // IndexOutOfRangeException.
            double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(lengthKey)];
            // The index and the value are looked up separately. An index outside 0 to length minus
            // 1 throws IndexOutOfRangeException before the method returns, so no partly built
            // array reaches the caller.
            toolbar[LineTableEditorAttribute.AllocateDockingPane(firstIndexKey)] = LineTableEditorAttribute.BuildAssembly(firstValueKey);
            // This write runs after the first slot is set, so if both index lookups return the
            // same position, this value replaces the first one and the array holds a single
            // nonzero entry.
            toolbar[LineTableEditorAttribute.AllocateDockingPane(secondIndexKey)] = LineTableEditorAttribute.BuildAssembly(secondValueKey);
            return toolbar;
        }

        /// <summary>
        /// Allocates the array from AllocateDockingPane(lengthKey) and hands it to AllocateSymbol,
        /// which receives the same reference and so can fill it in place. The caller gets whatever
        /// that call left, with zeros anywhere it did not write.
        /// </summary>
        private static double[] CreateSymbolToolbar(int lengthKey, int symbolKey)
        {
            double[] toolbar = new double[LineTableEditorAttribute.AllocateDockingPane(lengthKey)];
            // No result of this call is kept. Only the array's contents after it matter, and the
            // same array object is returned below.
            LineTableEditorAttribute.AllocateSymbol(toolbar, symbolKey);
            return toolbar;
        }

        /// <summary>
        /// Value-form preset. Its flag, length, two index keys and two value keys are read afresh
        /// on every access, so a read costs six LineTableEditorAttribute calls plus one ListImage
        /// call.
        /// </summary>
        public static PaneInfo ClearActivity
        {
            get
            {
                // Initializers run in textual order: ListImage first, then the flag lookup in the
                // FormTree constructor, then the toolbar helper. The FormTree is complete before
                // it is stored in SaveBuilder, and the ImageType is complete before the PaneInfo
                // constructor receives it.
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(408524),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1372190) != 0)
                    {
                        AttachToolbar = CreateValueToolbar(1372194, 1372198, 1372202, 1372210, 1372214)
                    }
                });
            }
        }

        /// <summary>
        /// Same value form as ClearActivity but with its own image key and key set, so a wrong key
        /// here changes only this preset's result.
        /// </summary>
        public static PaneInfo ReplaceStream
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(408551),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1372222) != 0)
                    {
                        AttachToolbar = CreateValueToolbar(1372226, 1372230, 1372234, 1372242, 1372246)
                    }
                });
            }
        }

        /// <summary>
        /// First symbol-form preset. Its toolbar uses only a length key and a key that
        /// AllocateSymbol receives along with the array.
        /// </summary>
        public static PaneInfo DisconnectActivity
        {
            get
            {
                // The FormTree flag is true for any nonzero lookup result, negative ones included,
                // and false only for 0.
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(408578),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1372254) != 0)
                    {
                        AttachToolbar = CreateSymbolToolbar(1372258, 1372262)
                    }
                });
            }
        }

        /// <summary>
        /// Symbol form. A read here costs three LineTableEditorAttribute calls (flag, length,
        /// AllocateSymbol) plus one ListImage call.
        /// </summary>
        public static PaneInfo NavigateConfig
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(408605),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1372295) != 0)
                    {
                        AttachToolbar = CreateSymbolToolbar(1372299, 1372303)
                    }
                });
            }
        }

        /// <summary>
        /// Symbol form. The flag and the toolbar are built independently: a false flag does not
        /// skip building the toolbar.
        /// </summary>
        public static PaneInfo DetachBuilder
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(408632),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1372336) != 0)
                    {
                        AttachToolbar = CreateSymbolToolbar(1372340, 1372344)
                    }
                });
            }
        }

        /// <summary>
        /// Symbol form. Because the getter allocates a new array each time, changing AttachToolbar
        /// on one returned preset leaves the next read untouched.
        /// </summary>
        public static PaneInfo CopyAddin
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(408659),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1372377) != 0)
                    {
                        AttachToolbar = CreateSymbolToolbar(1372381, 1372385)
                    }
                });
            }
        }

        /// <summary>
        /// Value form. If either index lookup falls outside the looked-up length, the exception
        /// escapes this getter, and no PaneInfo is returned.
        /// </summary>
        public static PaneInfo OrderResource
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(408686),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1372418) != 0)
                    {
                        AttachToolbar = CreateValueToolbar(1372422, 1372426, 1372430, 1372438, 1372442)
                    }
                });
            }
        }

        /// <summary>
        /// Value form. Two reads return different PaneInfo objects, so comparing them by reference
        /// gives false even though they are built from the same keys.
        /// </summary>
        public static PaneInfo CleanStub
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(408713),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1372450) != 0)
                    {
                        AttachToolbar = CreateValueToolbar(1372454, 1372458, 1372462, 1372470, 1372474)
                    }
                });
            }
        }

        /// <summary>
        /// Value form. Slots other than the two looked-up indices stay 0.0, so the array carries
        /// exactly two deliberately set entries unless the indices coincide.
        /// </summary>
        public static PaneInfo GenerateBookmark
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(408740),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1372482) != 0)
                    {
                        AttachToolbar = CreateValueToolbar(1372486, 1372490, 1372494, 1372502, 1372506)
                    }
                });
            }
        }

        /// <summary>
        /// Symbol form. Whatever ListImage returns is stored in ToggleReference as is; this getter
        /// does no null check.
        /// </summary>
        public static PaneInfo ToggleRegistry
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(408767),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1372514) != 0)
                    {
                        AttachToolbar = CreateSymbolToolbar(1372518, 1372522)
                    }
                });
            }
        }

        /// <summary>
        /// Symbol form. Reading this property in a loop repeats all lookups each time, so hold the
        /// result in a local when it is used repeatedly.
        /// </summary>
        public static PaneInfo LoadDomain
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(408794),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1372555) != 0)
                    {
                        AttachToolbar = CreateSymbolToolbar(1372559, 1372563)
                    }
                });
            }
        }

        /// <summary>
        /// Symbol form. The array passed to AllocateSymbol already has its final length; that call
        /// can fill the array but cannot resize it.
        /// </summary>
        public static PaneInfo ConnectLine
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(408821),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1372596) != 0)
                    {
                        AttachToolbar = CreateSymbolToolbar(1372600, 1372604)
                    }
                });
            }
        }

        /// <summary>
        /// Symbol form. The symbol key is passed straight through; this getter does not inspect or
        /// check it.
        /// </summary>
        public static PaneInfo ConnectAspect
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(408848),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1372637) != 0)
                    {
                        AttachToolbar = CreateSymbolToolbar(1372641, 1372645)
                    }
                });
            }
        }

        /// <summary>
        /// Value form. The first value is written before the second, which matters only when both
        /// index lookups agree.
        /// </summary>
        public static PaneInfo NavigateReference
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(408875),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1372678) != 0)
                    {
                        AttachToolbar = CreateValueToolbar(1372682, 1372686, 1372690, 1372698, 1372702)
                    }
                });
            }
        }

        /// <summary>
        /// Value form. BuildAssembly's result is stored as a double, so the value key must lead to
        /// a number rather than to an index.
        /// </summary>
        public static PaneInfo SplitMenu
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(408904),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1372710) != 0)
                    {
                        AttachToolbar = CreateValueToolbar(1372714, 1372718, 1372722, 1372730, 1372734)
                    }
                });
            }
        }

        /// <summary>
        /// Value form. The length key, not the index keys, decides how many slots exist; a larger
        /// index needs a larger looked-up length.
        /// </summary>
        public static PaneInfo RebuildNode
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(408933),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1372742) != 0)
                    {
                        AttachToolbar = CreateValueToolbar(1372746, 1372750, 1372754, 1372762, 1372766)
                    }
                });
            }
        }

        /// <summary>
        /// Value form. The flag key is looked up once, compared with zero, and then discarded; only
        /// the resulting bool reaches FormTree.
        /// </summary>
        public static PaneInfo GenerateStore
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(408962),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1372774) != 0)
                    {
                        AttachToolbar = CreateValueToolbar(1372778, 1372782, 1372786, 1372794, 1372798)
                    }
                });
            }
        }

        /// <summary>
        /// Symbol form. A zero-length lookup gives AllocateSymbol an empty array, and this getter
        /// still returns normally with it.
        /// </summary>
        public static PaneInfo UpdateMenuItem
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(408991),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1372806) != 0)
                    {
                        AttachToolbar = CreateSymbolToolbar(1372810, 1372814)
                    }
                });
            }
        }

        /// <summary>
        /// Symbol form. The image key and the flag key are independent; changing one does not
        /// affect the other lookup.
        /// </summary>
        public static PaneInfo DeployTemplate
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409020),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1372847) != 0)
                    {
                        AttachToolbar = CreateSymbolToolbar(1372851, 1372855)
                    }
                });
            }
        }

        /// <summary>
        /// Symbol form. Exceptions from AllocateSymbol propagate out of this getter unchanged.
        /// </summary>
        public static PaneInfo SearchToolbar
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409049),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1372888) != 0)
                    {
                        AttachToolbar = CreateSymbolToolbar(1372892, 1372896)
                    }
                });
            }
        }

        /// <summary>
        /// Value form. Turning this getter into a cached static field would make every caller share
        /// one toolbar array.
        /// </summary>
        public static PaneInfo SplitGroup
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409078),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1372929) != 0)
                    {
                        AttachToolbar = CreateValueToolbar(1372933, 1372937, 1372941, 1372949, 1372953)
                    }
                });
            }
        }

        /// <summary>
        /// Value form. Each of the five toolbar keys goes through its own lookup call in the order
        /// length, first index, first value, second index, second value.
        /// </summary>
        public static PaneInfo AllocateDomain
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409107),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1372961) != 0)
                    {
                        AttachToolbar = CreateValueToolbar(1372965, 1372969, 1372973, 1372981, 1372985)
                    }
                });
            }
        }

        /// <summary>
        /// Value form. If a new preset needs two set slots, this helper fits; if its array must be
        /// filled by AllocateSymbol, use the other one.
        /// </summary>
        public static PaneInfo SelectToolbox
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409136),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1372993) != 0)
                    {
                        AttachToolbar = CreateValueToolbar(1372997, 1373001, 1373005, 1373013, 1373017)
                    }
                });
            }
        }

        /// <summary>
        /// Value form. The two index keys are independent lookups, so nothing here forces the first
        /// index to be lower than the second.
        /// </summary>
        public static PaneInfo SortImage
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409165),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1373025) != 0)
                    {
                        AttachToolbar = CreateValueToolbar(1373029, 1373033, 1373037, 1373045, 1373049)
                    }
                });
            }
        }

        /// <summary>
        /// Symbol form. The FormTree receives its flag through its constructor and its toolbar
        /// through an initializer assignment made after construction.
        /// </summary>
        public static PaneInfo TestEditor
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409194),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1373057) != 0)
                    {
                        AttachToolbar = CreateSymbolToolbar(1373061, 1373065)
                    }
                });
            }
        }

        /// <summary>
        /// Symbol form. All objects built here are new per call except what ListImage returns,
        /// which this code does not create.
        /// </summary>
        public static PaneInfo BatchBuildProcess
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409223),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1373098) != 0)
                    {
                        AttachToolbar = CreateSymbolToolbar(1373102, 1373106)
                    }
                });
            }
        }

        /// <summary>
        /// Symbol form. A negative length lookup throws OverflowException here before
        /// AllocateSymbol is ever called.
        /// </summary>
        public static PaneInfo PublishClient
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409252),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1373139) != 0)
                    {
                        AttachToolbar = CreateSymbolToolbar(1373143, 1373147)
                    }
                });
            }
        }

        /// <summary>
        /// Value form. An empty array from a zero length lookup makes this getter throw on the
        /// first slot write.
        /// </summary>
        public static PaneInfo CloseTreeNode
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409281),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1373180) != 0)
                    {
                        AttachToolbar = CreateValueToolbar(1373184, 1373188, 1373192, 1373200, 1373204)
                    }
                });
            }
        }

        /// <summary>
        /// Value form. The value lookups use BuildAssembly, not AllocateDockingPane, so the two
        /// kinds of keys are not interchangeable.
        /// </summary>
        public static PaneInfo AllocateImage
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409310),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1373212) != 0)
                    {
                        AttachToolbar = CreateValueToolbar(1373216, 1373220, 1373224, 1373232, 1373236)
                    }
                });
            }
        }

        /// <summary>
        /// Value form. Unset slots read as 0.0, which callers cannot tell apart from a slot
        /// deliberately set to zero.
        /// </summary>
        public static PaneInfo ListTemplate
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409339),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1373244) != 0)
                    {
                        AttachToolbar = CreateValueToolbar(1373248, 1373252, 1373256, 1373264, 1373268)
                    }
                });
            }
        }

        /// <summary>
        /// Symbol form. The array's contents depend entirely on AllocateSymbol; this getter writes
        /// no slot itself.
        /// </summary>
        public static PaneInfo ConnectControl
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409368),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1373276) != 0)
                    {
                        AttachToolbar = CreateSymbolToolbar(1373280, 1373284)
                    }
                });
            }
        }

        /// <summary>
        /// Symbol form. The flag lookup runs before the toolbar is built, so its side effects, if
        /// any, come first.
        /// </summary>
        public static PaneInfo CleanBuilder
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409397),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1373317) != 0)
                    {
                        AttachToolbar = CreateSymbolToolbar(1373321, 1373325)
                    }
                });
            }
        }

        /// <summary>
        /// Symbol form. Like every getter here, it has no setter, so the preset cannot be replaced
        /// through this property.
        /// </summary>
        public static PaneInfo CleanFunction
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409426),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1373358) != 0)
                    {
                        AttachToolbar = CreateSymbolToolbar(1373362, 1373366)
                    }
                });
            }
        }

        /// <summary>
        /// Symbol form. Both toolbar keys are used once per read, so the same read never passes two
        /// different symbol keys.
        /// </summary>
        public static PaneInfo ReplaceDockingPane
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409455),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1373399) != 0)
                    {
                        AttachToolbar = CreateSymbolToolbar(1373403, 1373407)
                    }
                });
            }
        }

        /// <summary>
        /// Value form. For lookup results of length 3, indices 0 and 2, and values 1.0 and 4.0, the
        /// toolbar would be {1.0, 0, 4.0}.
        /// </summary>
        public static PaneInfo FormatActivity
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409484),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1373440) != 0)
                    {
                        AttachToolbar = CreateValueToolbar(1373444, 1373448, 1373452, 1373460, 1373464)
                    }
                });
            }
        }

        /// <summary>
        /// Value form. A failure in the second index lookup aborts the getter even though the first
        /// slot was already written.
        /// </summary>
        public static PaneInfo AddTextFile
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409511),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1373472) != 0)
                    {
                        AttachToolbar = CreateValueToolbar(1373476, 1373480, 1373484, 1373492, 1373496)
                    }
                });
            }
        }

        /// <summary>
        /// Value form. The flag passed to FormTree does not depend on any toolbar key.
        /// </summary>
        public static PaneInfo ListEditor
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409538),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1373504) != 0)
                    {
                        AttachToolbar = CreateValueToolbar(1373508, 1373512, 1373516, 1373524, 1373528)
                    }
                });
            }
        }

        /// <summary>
        /// Symbol form. Passing the array by reference is what lets AllocateSymbol's writes appear
        /// in the returned toolbar.
        /// </summary>
        public static PaneInfo DeployView
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409565),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1373536) != 0)
                    {
                        AttachToolbar = CreateSymbolToolbar(1373540, 1373544)
                    }
                });
            }
        }

        /// <summary>
        /// Symbol form. With a lookup result of 0 for the flag, FormTree is built with false, and
        /// the toolbar is still allocated and filled.
        /// </summary>
        public static PaneInfo ToggleSolution
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409592),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1373577) != 0)
                    {
                        AttachToolbar = CreateSymbolToolbar(1373581, 1373585)
                    }
                });
            }
        }

        /// <summary>
        /// Symbol form. The returned preset is owned by the caller alone, since this getter keeps
        /// no reference to it.
        /// </summary>
        public static PaneInfo LoadStream
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409619),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1373618) != 0)
                    {
                        AttachToolbar = CreateSymbolToolbar(1373622, 1373626)
                    }
                });
            }
        }

        /// <summary>
        /// Value form. With equal index lookups, for example both 1 and a length of 2, the toolbar
        /// would be {0, second value}.
        /// </summary>
        public static PaneInfo DisposeBitmap
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409646),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1373659) != 0)
                    {
                        AttachToolbar = CreateValueToolbar(1373663, 1373667, 1373671, 1373679, 1373683)
                    }
                });
            }
        }

        /// <summary>
        /// Value form. The looked-up length bounds both writes; the array is never grown to fit an
        /// index.
        /// </summary>
        public static PaneInfo SelectTextFile
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409673),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1373691) != 0)
                    {
                        AttachToolbar = CreateValueToolbar(1373695, 1373699, 1373703, 1373711, 1373715)
                    }
                });
            }
        }

        /// <summary>
        /// Value form. BuildAssembly is called twice per read, once for each set slot.
        /// </summary>
        public static PaneInfo LoadPane
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409700),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1373723) != 0)
                    {
                        AttachToolbar = CreateValueToolbar(1373727, 1373731, 1373735, 1373743, 1373747)
                    }
                });
            }
        }

        /// <summary>
        /// Symbol form. Its length and symbol keys are distinct from every other preset's, so
        /// changing them affects this preset alone.
        /// </summary>
        public static PaneInfo SortDomain
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409727),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1373755) != 0)
                    {
                        AttachToolbar = CreateSymbolToolbar(1373759, 1373763)
                    }
                });
            }
        }

        /// <summary>
        /// Symbol form. The getter builds its objects in a single expression and keeps no
        /// intermediate state between reads.
        /// </summary>
        public static PaneInfo ExitOptions
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409754),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1373796) != 0)
                    {
                        AttachToolbar = CreateSymbolToolbar(1373800, 1373804)
                    }
                });
            }
        }

        /// <summary>
        /// Symbol form. Any result AllocateSymbol might return is ignored; only the in-place writes
        /// carry over.
        /// </summary>
        public static PaneInfo SavePath
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409781),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1373837) != 0)
                    {
                        AttachToolbar = CreateSymbolToolbar(1373841, 1373845)
                    }
                });
            }
        }

        /// <summary>
        /// Symbol form. No exception is caught here, so a failing lookup surfaces at the caller's
        /// property read.
        /// </summary>
        public static PaneInfo ReplaceComponent
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409808),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1373878) != 0)
                    {
                        AttachToolbar = CreateSymbolToolbar(1373882, 1373886)
                    }
                });
            }
        }

        /// <summary>
        /// Value form, and the last preset. Like the others, it rebuilds every object on each
        /// access, and an out-of-range index lookup throws from the getter.
        /// </summary>
        public static PaneInfo JoinContext
        {
            get
            {
                return new PaneInfo(new ImageType()
                {
                    ToggleReference = ToolboxStream.ListImage(409835),
                    SaveBuilder = new FormTree(LineTableEditorAttribute.AllocateDockingPane(1373919) != 0)
                    {
                        AttachToolbar = CreateValueToolbar(1373923, 1373927, 1373931, 1373939, 1373943)
                    }
                });
            }
        }
    }
}
