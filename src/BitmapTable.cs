/*
 * BitmapTable plugs into its DriveScope base by overriding hooks. RebuildCondition and
 * ConnectFunction write fixed sequences of entries to plan.CloseReference. RebuildPlugin runs a
 * pass over an ActivityList that places U+25CC between listed pairs. EditMethod stores two byte
 * fields on each record from IconSerializer.EditComponent, and the static predicates and the
 * MemoryCollection comparer read those fields. SplitDomain and UnregisterPane answer a few fixed
 * code-point cases themselves and pass everything else to ToolbarAttribute. ConnectionDesigner
 * holds a separate set of integer constants.
 */
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Every number this class uses is fetched through LineTableEditorAttribute.AllocateDockingPane
    /// by integer key, not written inline: array sizes, indices, loop bounds, strides, masks,
    /// shifts and booleans alike. Changing a key therefore changes behaviour even where the
    /// surrounding code looks identical.
    /// </summary>
    class BitmapTable : DriveScope
    {

        /// <summary>
        /// Runs once, before the type is first used, and builds the table that RebuildCondition
        /// walks. The array is filled in a local and assigned to childValues only after every slot
        /// is set, so other code never sees a half-built table.
        /// </summary>
        static BitmapTable()
        {
            // The length is a lookup, and each of the seventeen assignments below must use an
            // index under it. An out-of-range index throws inside the static constructor, which
            // surfaces as a TypeInitializationException on every later use of BitmapTable.
            IconDesigner[] tmp = new IconDesigner[LineTableEditorAttribute.AllocateDockingPane(0x178AB9)];
            // Each entry is an IconDesigner built from a four-part value made by
            // RegistrySet.BuildAssembly and a ServerTable cast from a lookup. RebuildCondition
            // later passes each entry's AllocateDockingPane and DisconnectFile members to
            // DisablePage.
            tmp[LineTableEditorAttribute.AllocateDockingPane(0x178ABD)] = new IconDesigner(RegistrySet.BuildAssembly((uint)LineTableEditorAttribute.AllocateDockingPane(0x178AC1), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178AC5), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178AC9), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178ACD)), (ServerTable)LineTableEditorAttribute.AllocateDockingPane(0x178AD1));
            tmp[LineTableEditorAttribute.AllocateDockingPane(0x178AD5)] = new IconDesigner(RegistrySet.BuildAssembly((uint)LineTableEditorAttribute.AllocateDockingPane(0x178AD9), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178ADD), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178AE1), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178AE5)), (ServerTable)LineTableEditorAttribute.AllocateDockingPane(0x178AE9));
            tmp[LineTableEditorAttribute.AllocateDockingPane(0x178AED)] = new IconDesigner(RegistrySet.BuildAssembly((uint)LineTableEditorAttribute.AllocateDockingPane(0x178AF1), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178AF5), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178AF9), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178AFD)), (ServerTable)LineTableEditorAttribute.AllocateDockingPane(0x178B01));
            tmp[LineTableEditorAttribute.AllocateDockingPane(0x178B05)] = new IconDesigner(RegistrySet.BuildAssembly((uint)LineTableEditorAttribute.AllocateDockingPane(0x178B09), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178B0D), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178B11), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178B15)), (ServerTable)LineTableEditorAttribute.AllocateDockingPane(0x178B19));
            tmp[LineTableEditorAttribute.AllocateDockingPane(0x178B1D)] = new IconDesigner(RegistrySet.BuildAssembly((uint)LineTableEditorAttribute.AllocateDockingPane(0x178B21), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178B25), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178B29), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178B2D)), (ServerTable)LineTableEditorAttribute.AllocateDockingPane(0x178B31));
            tmp[LineTableEditorAttribute.AllocateDockingPane(0x178B35)] = new IconDesigner(RegistrySet.BuildAssembly((uint)LineTableEditorAttribute.AllocateDockingPane(0x178B39), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178B3D), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178B41), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178B45)), (ServerTable)LineTableEditorAttribute.AllocateDockingPane(0x178B49));
            tmp[LineTableEditorAttribute.AllocateDockingPane(0x178B4D)] = new IconDesigner(RegistrySet.BuildAssembly((uint)LineTableEditorAttribute.AllocateDockingPane(0x178B51), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178B55), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178B59), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178B5D)), (ServerTable)LineTableEditorAttribute.AllocateDockingPane(0x178B61));
            tmp[LineTableEditorAttribute.AllocateDockingPane(0x178B65)] = new IconDesigner(RegistrySet.BuildAssembly((uint)LineTableEditorAttribute.AllocateDockingPane(0x178B69), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178B6D), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178B71), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178B75)), (ServerTable)LineTableEditorAttribute.AllocateDockingPane(0x178B79));
            tmp[LineTableEditorAttribute.AllocateDockingPane(0x178B7D)] = new IconDesigner(RegistrySet.BuildAssembly((uint)LineTableEditorAttribute.AllocateDockingPane(0x178B81), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178B85), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178B89), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178B8D)), (ServerTable)LineTableEditorAttribute.AllocateDockingPane(0x178B91));
            tmp[LineTableEditorAttribute.AllocateDockingPane(0x178B95)] = new IconDesigner(RegistrySet.BuildAssembly((uint)LineTableEditorAttribute.AllocateDockingPane(0x178B99), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178B9D), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178BA1), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178BA5)), (ServerTable)LineTableEditorAttribute.AllocateDockingPane(0x178BA9));
            tmp[LineTableEditorAttribute.AllocateDockingPane(0x178BAD)] = new IconDesigner(RegistrySet.BuildAssembly((uint)LineTableEditorAttribute.AllocateDockingPane(0x178BB1), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178BB5), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178BB9), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178BBD)), (ServerTable)LineTableEditorAttribute.AllocateDockingPane(0x178BC1));
            tmp[LineTableEditorAttribute.AllocateDockingPane(0x178BC5)] = new IconDesigner(RegistrySet.BuildAssembly((uint)LineTableEditorAttribute.AllocateDockingPane(0x178BC9), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178BCD), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178BD1), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178BD5)), (ServerTable)LineTableEditorAttribute.AllocateDockingPane(0x178BD9));
            tmp[LineTableEditorAttribute.AllocateDockingPane(0x178BDD)] = new IconDesigner(RegistrySet.BuildAssembly((uint)LineTableEditorAttribute.AllocateDockingPane(0x178BE1), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178BE5), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178BE9), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178BED)), (ServerTable)LineTableEditorAttribute.AllocateDockingPane(0x178BF1));
            tmp[LineTableEditorAttribute.AllocateDockingPane(0x178BF5)] = new IconDesigner(RegistrySet.BuildAssembly((uint)LineTableEditorAttribute.AllocateDockingPane(0x178BF9), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178BFD), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178C01), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178C05)), (ServerTable)LineTableEditorAttribute.AllocateDockingPane(0x178C09));
            tmp[LineTableEditorAttribute.AllocateDockingPane(0x178C0D)] = new IconDesigner(RegistrySet.BuildAssembly((uint)LineTableEditorAttribute.AllocateDockingPane(0x178C11), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178C15), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178C19), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178C1D)), (ServerTable)LineTableEditorAttribute.AllocateDockingPane(0x178C21));
            tmp[LineTableEditorAttribute.AllocateDockingPane(0x178C25)] = new IconDesigner(RegistrySet.BuildAssembly((uint)LineTableEditorAttribute.AllocateDockingPane(0x178C29), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178C2D), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178C31), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178C35)), (ServerTable)LineTableEditorAttribute.AllocateDockingPane(0x178C39));
            tmp[LineTableEditorAttribute.AllocateDockingPane(0x178C3D)] = new IconDesigner(RegistrySet.BuildAssembly((uint)LineTableEditorAttribute.AllocateDockingPane(0x178C41), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178C45), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178C49), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178C4D)), (ServerTable)LineTableEditorAttribute.AllocateDockingPane(0x178C51));
            // Publishing the filled array in one assignment keeps childValues either null or
            // complete.
            childValues = tmp;
        }

        /// <summary>
        /// Consecutive indices 0 through 17, one per name. The list then ends with uriSet, which
        /// repeats an earlier value.
        /// </summary>
        internal const int childLog = 0;

        internal const int firstMessage = 1;

        internal const int previousOptions = 2;

        internal const int lastValues = 3;

        internal const int lineSet = 4;

        internal const int sessionMap = 5;

        internal const int propStoreHandle = 6;

        internal const int lastKeywords = 7;

        internal const int captionCount = 8;

        internal const int cancelToken = 9;

        internal const int urlHandle = 10;

        internal const int messageEnabled = 11;

        internal const int lastUrl = 12;

        internal const int previousGenerator = 13;

        internal const int idEnabled = 14;

        internal const int colorCount = 15;

        internal const int lockInstance = 16;

        internal const int messageCollection = 17;

        /// <summary>
        /// uriSet has the same value, 11, as messageEnabled, so either name selects the same index.
        /// </summary>
        internal const int uriSet = 11;

        /// <summary>
        /// Each flag below is true exactly when its looked-up value is nonzero. The last two
        /// assignments cast looked-up integers to ActivityDictionary and TreeNode.
        /// </summary>
        internal BitmapTable()
        {

            categoryAvailable = (LineTableEditorAttribute.AllocateDockingPane(0x178A8D) != 0);
            lastSyncObject = (LineTableEditorAttribute.AllocateDockingPane(0x178A91) != 0);
            userDataSet = (LineTableEditorAttribute.AllocateDockingPane(0x178A95) != 0);
            parentColor = (LineTableEditorAttribute.AllocateDockingPane(0x178A99) != 0);
            urlAvailable = (LineTableEditorAttribute.AllocateDockingPane(0x178A9D) != 0);
            childContainer = (LineTableEditorAttribute.AllocateDockingPane(0x178AA1) != 0);
            addressHandle = (LineTableEditorAttribute.AllocateDockingPane(0x178AA5) != 0);
            namesAvailable = (LineTableEditorAttribute.AllocateDockingPane(0x178AA9) != 0);
            fontCollection = (LineTableEditorAttribute.AllocateDockingPane(0x178AAD) != 0);
            sessionToken = (ActivityDictionary)LineTableEditorAttribute.AllocateDockingPane(0x178AB1);

            firstNames = (TreeNode)LineTableEditorAttribute.AllocateDockingPane(0x178AB5);
        }

        

        /// <summary>
        /// Emits a fixed order of calls to plan.CloseReference: a TextFileLoader marker, then two
        /// Reduce entries, then a FormManager marker, then the first group of childValues entries,
        /// then a ReferenceAttribute marker, then the remaining entries. Reordering these calls
        /// changes what the reference receives.
        /// </summary>
        internal override void RebuildCondition(ActivatorLoader plan)
        {
            plan.CloseReference.DeleteIcon(new TextFileLoader());
            plan.CloseReference.Reduce(RegistrySet.BuildAssembly((uint)LineTableEditorAttribute.AllocateDockingPane(0x1789B1), (uint)LineTableEditorAttribute.AllocateDockingPane(0x1789B5), (uint)LineTableEditorAttribute.AllocateDockingPane(0x1789B9), (uint)LineTableEditorAttribute.AllocateDockingPane(0x1789BD)), (ServerTable)LineTableEditorAttribute.AllocateDockingPane(0x1789C1), (uint)LineTableEditorAttribute.AllocateDockingPane(0x1789C5));
            plan.CloseReference.Reduce(RegistrySet.BuildAssembly((uint)LineTableEditorAttribute.AllocateDockingPane(0x1789C9), (uint)LineTableEditorAttribute.AllocateDockingPane(0x1789CD), (uint)LineTableEditorAttribute.AllocateDockingPane(0x1789D1), (uint)LineTableEditorAttribute.AllocateDockingPane(0x1789D5)), (ServerTable)LineTableEditorAttribute.AllocateDockingPane(0x1789D9), (uint)LineTableEditorAttribute.AllocateDockingPane(0x1789DD));
            // handle is declared outside both loops because the second loop continues from
            // wherever the first one stopped.
            int handle = LineTableEditorAttribute.AllocateDockingPane(0x1789E1);
            plan.CloseReference.DeleteIcon(new FormManager());
            // The first group runs from a looked-up start up to a looked-up bound, using a
            // looked-up stride. If the bound is not above the start, this body never runs and the
            // second loop takes every entry from the start onward.
            for (; handle < LineTableEditorAttribute.AllocateDockingPane(0x1789ED); handle += LineTableEditorAttribute.AllocateDockingPane(0x1789E9))
            {
                plan.CloseReference.DisablePage(childValues[handle].AllocateDockingPane, childValues[handle].DisconnectFile, (uint)LineTableEditorAttribute.AllocateDockingPane(0x1789E5));
                // Only entries of the first group are each followed by a DeleteIcon(null) call;
                // the second group has none.
                plan.CloseReference.DeleteIcon(null);
            }
            plan.CloseReference.DeleteIcon(new ReferenceAttribute());
            // The second group runs to the end of childValues with its own stride and flag value.
            // If handle already sits at or past the array length, this loop does nothing.
            for (; handle < childValues.Length; handle += LineTableEditorAttribute.AllocateDockingPane(0x1789F5))
            {
                plan.CloseReference.DisablePage(childValues[handle].AllocateDockingPane, childValues[handle].DisconnectFile, (uint)LineTableEditorAttribute.AllocateDockingPane(0x1789F1));
            }

        }

        /// <summary>
        /// Registers one page built from four looked-up uints. It then closes with the same
        /// ReferenceAttribute marker that RebuildCondition writes before its second group.
        /// </summary>
        internal override void ConnectFunction(ActivatorLoader plan)
        {
            plan.CloseReference.EnablePage(RegistrySet.BuildAssembly((uint)LineTableEditorAttribute.AllocateDockingPane(0x1789F9), (uint)LineTableEditorAttribute.AllocateDockingPane(0x1789FD), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178A01), (uint)LineTableEditorAttribute.AllocateDockingPane(0x178A05)));
            plan.CloseReference.DeleteIcon(new ReferenceAttribute());
        }

        /// <summary>
        /// Static, so every BitmapTable instance shares the one table. It is written only by the
        /// static constructor and read by index in RebuildCondition.
        /// </summary>
        internal static IconDesigner[] childValues;

        /// <summary>
        /// Returns a new ResourceDictionary for the given layout on every call; nothing is cached
        /// here.
        /// </summary>
        internal override object ToggleReference(DriveLayout layout)
        {
            return new ResourceDictionary(layout);
        }

        /// <summary>
        /// Delegates the work to ReplaceAssembly with the same three arguments.
        /// </summary>
        internal override void RebuildPlugin(DriveLayout layout, ActivityList activities, DomainProvider provider)
        {
            ResourceDictionary tmp = (layout.ResolveSelection as ResourceDictionary);

            ReplaceAssembly(layout, activities, provider);
        }

        /// <summary>
        /// Pairs of an independent vowel and a vowel sign that together would look like another
        /// vowel (Unicode's invalid Indic clusters). Not known here: it comes from the hidden
        /// tables, so no pair matches until they are available.
        /// </summary>
        internal static readonly int[] vowelConstraints;

        /// <summary>
        /// Vowel constraints: puts a dotted circle (U+25CC) between an independent vowel and a
        /// vowel sign that vowelConstraints pairs with it, so the sign shows on its own.
        /// </summary>
        private void ReplaceAssembly(DriveLayout activeUri, ActivityList activities, DomainProvider sessionToken)
        {
            // EnableTemplate here and DisableEmulator at the end bracket the pass. FreeSolution is
            // reset to 0 so the walk always starts at the first record and runs up to
            // RebuildBuilder.
            activities.EnableTemplate();
            activities.FreeSolution = 0;
            while (activities.FreeSolution < activities.RebuildBuilder)
            {
                // The current record's DisablePage value is taken as the candidate vowel. Apart
                // from this PrintServer call and the RebuildCondition call below, nothing in the
                // loop changes FreeSolution directly, so the loop relies on them to reach
                // RebuildBuilder.
                int vowel = activities.UncheckTextFile().DisablePage;
                activities.PrintServer();
                // A vowel at the last position has no following record to test as a sign, so the
                // pass stops there.
                if (activities.FreeSolution >= activities.RebuildBuilder)
                    break;
                // No PrintServer call follows this read, so the only advance in each iteration is
                // the one made after reading the vowel.
                DeploymentInvoker sign = activities.UncheckTextFile();
                // The table is read as flat pairs, vowel at even indices and sign at odd ones. The
                // i + 1 bound skips a trailing unpaired element instead of reading past the end;
                // for example, with {a, b, c} only (a, b) is tested.
                for (int i = 0; vowelConstraints != null && i + 1 < vowelConstraints.Length; i += 2)
                {
                    if (vowelConstraints[i] == vowel && vowelConstraints[i + 1] == sign.DisablePage)
                    {
                        // The circle record is built from the sign record, and only its code point
                        // is set to U+25CC. The break stops at the first matching pair, so each
                        // vowel gets at most one circle.
                        DeploymentInvoker circle = new DeploymentInvoker(sign);
                        circle.DisablePage = 0x25CC;
                        activities.RebuildCondition(circle);
                        break;
                    }
                }
            }
            activities.DisableEmulator();
        }

        /// <summary>
        /// Splits a code point into first and second. A looked-up threshold divides code points
        /// into two ranges, and each range has two exact matches whose answer is a fixed looked-up
        /// boolean. Any other code point goes to ToolbarAttribute.EnablePage, which sets both
        /// outputs itself.
        /// </summary>
        internal override bool SplitDomain(DirectoryEventArgs args, int codePoint, out int first, out int second)
        {

            

            // Both outputs get one shared default up front, so they are already assigned on each
            // of the four early returns.
            first = (second = LineTableEditorAttribute.AllocateDockingPane(0x178A09));
            // Only the two values on the matching side of the threshold are compared. A code point
            // equal to a value from the other side still falls through to ToolbarAttribute.
            if (codePoint <= LineTableEditorAttribute.AllocateDockingPane(0x178A0D))
            {
                if (codePoint == LineTableEditorAttribute.AllocateDockingPane(0x178A11))
                {
                    return LineTableEditorAttribute.AllocateDockingPane(0x178A21) != 0;
                }
                if (codePoint == LineTableEditorAttribute.AllocateDockingPane(0x178A15))
                {
                    return LineTableEditorAttribute.AllocateDockingPane(0x178A25) != 0;
                }
            }
            else
            {
                if (codePoint == LineTableEditorAttribute.AllocateDockingPane(0x178A19))
                {
                    return LineTableEditorAttribute.AllocateDockingPane(0x178A29) != 0;
                }
                if (codePoint == LineTableEditorAttribute.AllocateDockingPane(0x178A1D))
                {
                    return LineTableEditorAttribute.AllocateDockingPane(0x178A2D) != 0;
                }
            }
            return ToolbarAttribute.EnablePage(args, codePoint, out first, out second);
        }

        /// <summary>
        /// Joins first and second into composite, mirroring SplitDomain: a few fixed answers here,
        /// and everything else is handled by ToolbarAttribute.DeleteIcon.
        /// </summary>
        internal override bool UnregisterPane(DirectoryEventArgs args, int first, int second, out int composite)
        {
            // This default stays in composite on the early return below and on the false path of
            // the fixed check.
            composite = LineTableEditorAttribute.AllocateDockingPane(0x178A31);
            // When ReferenceSite.CloseXmlFile accepts the value that
            // ToolbarAttribute.AttachToolbar gives for first, the method returns with the default
            // composite and never looks at second.
            if (ReferenceSite.CloseXmlFile(ToolbarAttribute.AttachToolbar(first)))
            {
                return LineTableEditorAttribute.AllocateDockingPane(0x178A35) != 0;
            }
            // When first differs from the looked-up value, the result depends only on a fixed
            // value. When it matches, the result depends on second. Only a true result here
            // replaces composite.
            if ((LineTableEditorAttribute.AllocateDockingPane(0x178A39) != first) ? (LineTableEditorAttribute.AllocateDockingPane(0x178A41) != 0) : (LineTableEditorAttribute.AllocateDockingPane(0x178A3D) == second))
            {
                composite = LineTableEditorAttribute.AllocateDockingPane(0x178A45);
                return LineTableEditorAttribute.AllocateDockingPane(0x178A49) != 0;
            }
            // Everything not decided above goes to the shared handler, which also sets
            // composite.
            return ToolbarAttribute.DeleteIcon(args, first, second, out composite);
        }

        /// <summary>
        /// The bound is activities.RebuildBuilder, not FreeOutline.Length, so only records below
        /// that count are visited, at a looked-up start and stride. A count of zero leaves every
        /// record untouched.
        /// </summary>
        internal override void EditMethod(DriveLayout layout, ActivityList activities, DomainProvider provider)
        {
            int count = activities.RebuildBuilder;
            DeploymentInvoker[] records = activities.FreeOutline;

            for (int offset = LineTableEditorAttribute.AllocateDockingPane(0x178A4D); offset < count; offset += LineTableEditorAttribute.AllocateDockingPane(0x178A51))
            {
                ResolveDeployment(records[offset]);
            }
        }

        /// <summary>
        /// Derives two fields from one value returned by IconSerializer.EditComponent: the masked
        /// low part goes into ShowContext, and the value shifted right goes into EnableVector.
        /// </summary>
        private void ResolveDeployment(DeploymentInvoker record)
        {
            int handle = record.DisablePage;
            int lock_header = IconSerializer.EditComponent(handle);

            // The byte casts keep only the low eight bits of each result; for example, a shifted
            // value of 0x1A3 would be stored as 0xA3.
            record.ShowContext = (byte)(lock_header & LineTableEditorAttribute.AllocateDockingPane(0x178A55));
            record.EnableVector = (byte)(lock_header >> LineTableEditorAttribute.AllocateDockingPane(0x178A59));
        }

        

        


        /// <summary>
        /// Records for which ViewContext is true get a fixed looked-up answer without the mask
        /// being checked. Otherwise ShowContext is mapped by ReferenceOptions.FormatNetwork, ANDed
        /// with mask and compared to a looked-up threshold.
        /// </summary>
        internal static bool ListResource(DeploymentInvoker record, int mask)
        {

            if (record.ViewContext())
            {
                return LineTableEditorAttribute.AllocateDockingPane(0x178A5D) != 0;
            }

            // Both sides are cast to uint, so the comparison is unsigned and a masked result with
            // the top bit set counts as large, not negative.
            return ((uint)(ReferenceOptions.FormatNetwork(record.ShowContext) & mask)) > (uint)LineTableEditorAttribute.AllocateDockingPane(0x178A61);
        }

        /// <summary>
        /// The mask is the OR of two ReferenceOptions.BuildAssembly results, so either one can
        /// satisfy the test in ListResource.
        /// </summary>
        internal static bool ResolvePane(DeploymentInvoker record)
        {
            return ListResource(record, ReferenceOptions.BuildAssembly(LineTableEditorAttribute.AllocateDockingPane(0x178A65)) |
                                           ReferenceOptions.BuildAssembly(LineTableEditorAttribute.AllocateDockingPane(0x178A69)));
        }

        /// <summary>
        /// Same test as ResolvePane, but with seven mask parts ORed together.
        /// </summary>
        internal static bool DisableBookmark(DeploymentInvoker record)
        {

            return ListResource(record, ReferenceOptions.BuildAssembly(LineTableEditorAttribute.AllocateDockingPane(0x178A6D)) |
                                            ReferenceOptions.BuildAssembly(LineTableEditorAttribute.AllocateDockingPane(0x178A71)) |
                                            ReferenceOptions.BuildAssembly(LineTableEditorAttribute.AllocateDockingPane(0x178A75)) |
                                            ReferenceOptions.BuildAssembly(LineTableEditorAttribute.AllocateDockingPane(0x178A79)) |
                                            ReferenceOptions.BuildAssembly(LineTableEditorAttribute.AllocateDockingPane(0x178A7D)) |
                                            ReferenceOptions.BuildAssembly(LineTableEditorAttribute.AllocateDockingPane(0x178A81)) |
                                            ReferenceOptions.BuildAssembly(LineTableEditorAttribute.AllocateDockingPane(0x178A85)));
        }

        /// <summary>
        /// Tests against a single mask part.
        /// </summary>
        internal static bool PrintQueue(DeploymentInvoker record)
        {
            return ListResource(record, ReferenceOptions.BuildAssembly(LineTableEditorAttribute.AllocateDockingPane(0x178A89)));
        }

        

        /// <summary>
        /// Orders records by EnableVector, the byte that ResolveDeployment stores.
        /// </summary>
        internal class MemoryCollection : IComparer<DeploymentInvoker>
        {
            public MemoryCollection() { }
            

            public int Compare(DeploymentInvoker x, DeploymentInvoker y)
            {
                // Both bytes are widened to int before comparing, so the comparison uses their
                // plain 0 to 255 values.
                int header1 = x.EnableVector;
                int header2 = y.EnableVector;

                // Only "x greater than y" gives the first result. Equal values give zero, and
                // smaller values give the second.
                if (header1 == header2)
                {
                    return 0;
                }
                // List and Array sorting need the two looked-up results to have opposite signs.
                // Because swapping x and y swaps which result is returned, the comparer stays
                // antisymmetric.
                return header1 > header2 ? LineTableEditorAttribute.AllocateDockingPane(0x28DC68) : LineTableEditorAttribute.AllocateDockingPane(0x28DC6C);
            }
        }
        

    }

    /// <summary>
    /// Integer constants 0 through 9 whose names match flags and fields that BitmapTable's
    /// constructor assigns.
    /// </summary>
    class ConnectionDesigner
    {
        internal const int activeUri = 0;
        
        internal const int firstNames = 1;
        
        
        internal const int sessionToken = 2;
        
        
        
        internal const int outputAvailable = 3;
        
        
        
        internal const int categoryAvailable = 4;
        
        internal const int lastSyncObject = 5;
        
        internal const int userDataSet = 6;
        
        internal const int parentColor = 7;
        
        /// <summary>
        /// urlAvailable has the same value, 7, as parentColor, so the two names are interchangeable
        /// wherever these constants are compared.
        /// </summary>
        internal const int urlAvailable = 7;
        
        internal const int childContainer = 8;
        
        internal const int addressHandle = 9;
    }
}
