/*
 * Static helpers search a font's two registries for entries, devices and Rebuild records by id,
 * and report positions through out parameters plus a result flag. The registry argument, compared
 * against keys from LineTableEditorAttribute.AllocateDockingPane, chooses between the two
 * registries. Lookups go from UpdateMemory entries to their DisableForm.ListDevice items, whose
 * ResolveServer holds JoinEditor indices into the matching Rebuild table, and callers compare ids
 * against each record's PrintResource. A second group walks an ActivityList's record arrays:
 * DeleteIcon sets the OrderStream and BuildSymbol fields that InsertActivator reads, and CopyIcon
 * drives InsertActivator over the records before scaling FormatTreeNode into CloseReference. Most
 * loop starts, steps, compared ids and returned flags in OutlineStack come from
 * AllocateDockingPane calls rather than literals, so the values it returns for each key decide the
 * behavior.
 */
using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Holds only static members, so its fields and constants are shared by every caller.
    /// </summary>
    internal class OutlineStack
    {
        /// <summary>
        /// Shared fallback that AttachToolbar returns when codec is out of range, so every such
        /// caller gets this same array instance and a write through one result is seen by all the
        /// others; its length comes from AllocateDockingPane when the type is initialized.
        /// </summary>
        internal static ushort[] outputAvailable = new ushort[LineTableEditorAttribute.AllocateDockingPane(1521251)];

        /// <summary>
        /// activeUri, firstNames and sessionToken all hold 0xffff, the largest 16-bit unsigned
        /// value; methods below that take parameters with these names read the parameter, not the
        /// constant, because a parameter hides a member of the same name.
        /// </summary>
        internal const uint activeUri = 0xffff;
        internal const uint firstNames = 0xffff;
        internal const uint sessionToken = 0xffff;

        /// <summary>
        /// Tries each candidate id in candidates in order and returns the first entry that
        /// matches, so earlier candidates win over later ones. If none match, three fixed ids are
        /// tried in turn, and only then do the outputs fall back to defaults. registry selects
        /// which of the two registries is searched.
        /// </summary>
        internal static bool FormatNetwork(DomainProvider font, uint registry, uint[] candidates, uint candidateCount, out uint categoryAvailable, out uint lastSyncObject)
        {
            AspectManager rendering;
            // The test is != here, so equality with the key selects TestRegistry and anything else
            // selects ReduceVector; the other methods write the same choice with == against their
            // own keys.
            if ((int)registry != LineTableEditorAttribute.AllocateDockingPane(1520787))
                rendering = font.ReduceVector.HideReference;
            else
                rendering = font.TestRegistry.HideReference;

            // The candidate loop is outside the entry loop, so every entry is checked against one
            // candidate before the next candidate is tried. candidateCount, not candidates.Length,
            // bounds the scan, so it must not exceed the array length or indexing throws
            // IndexOutOfRangeException.
            for (uint i = (uint)LineTableEditorAttribute.AllocateDockingPane(1520791); i < candidateCount; i += (uint)LineTableEditorAttribute.AllocateDockingPane(1520807))
            {
                for (uint j = (uint)LineTableEditorAttribute.AllocateDockingPane(1520795); j < rendering.UpdateMemory.Length; j += (uint)LineTableEditorAttribute.AllocateDockingPane(1520803))
                {
                    // DeployQueue is converted through int to uint so that it is compared with the
                    // candidate as the same 32-bit pattern.
                    if ((uint)(int)rendering.UpdateMemory[j].DeployQueue == candidates[i])
                    {
                        // categoryAvailable receives the position in UpdateMemory, while
                        // lastSyncObject receives the matched candidate id itself.
                        categoryAvailable = j;
                        lastSyncObject = candidates[i];
                        return LineTableEditorAttribute.AllocateDockingPane(1520799) != 0;
                    }
                }
            }

            // Reached only when no candidate matched. Each of the three scans below looks for one
            // id over the whole table and returns on its first hit, so the order of the scans, not
            // table order, decides which fixed id wins when several are present.
            for (uint i = (uint)LineTableEditorAttribute.AllocateDockingPane(1520811); i < rendering.UpdateMemory.Length; i += (uint)LineTableEditorAttribute.AllocateDockingPane(1520827))
            {
                if ((int)rendering.UpdateMemory[i].DeployQueue == LineTableEditorAttribute.AllocateDockingPane(1520815))
                {
                    categoryAvailable = i;
                    // Here lastSyncObject comes from its own key rather than from the value
                    // compared above.
                    lastSyncObject = (uint)LineTableEditorAttribute.AllocateDockingPane(1520819);
                    return LineTableEditorAttribute.AllocateDockingPane(1520823) != 0;
                }
            }
            for (uint i = (uint)LineTableEditorAttribute.AllocateDockingPane(1520831); i < rendering.UpdateMemory.Length; i += (uint)LineTableEditorAttribute.AllocateDockingPane(1520847))
            {
                if ((int)rendering.UpdateMemory[i].DeployQueue == LineTableEditorAttribute.AllocateDockingPane(1520835))
                {
                    categoryAvailable = i;
                    lastSyncObject = (uint)LineTableEditorAttribute.AllocateDockingPane(1520839);
                    return LineTableEditorAttribute.AllocateDockingPane(1520843) != 0;
                }
            }

            for (uint i = (uint)LineTableEditorAttribute.AllocateDockingPane(1520851); i < rendering.UpdateMemory.Length; i += (uint)LineTableEditorAttribute.AllocateDockingPane(1520867))
            {
                if ((int)rendering.UpdateMemory[i].DeployQueue == LineTableEditorAttribute.AllocateDockingPane(1520855))
                {
                    categoryAvailable = i;
                    lastSyncObject = (uint)LineTableEditorAttribute.AllocateDockingPane(1520859);
                    return LineTableEditorAttribute.AllocateDockingPane(1520863) != 0;
                }
            }

            // Both outputs and the flag are assigned on this path too, as C# requires for out
            // parameters on every return.
            categoryAvailable = (uint)LineTableEditorAttribute.AllocateDockingPane(1520871);
            lastSyncObject = (uint)LineTableEditorAttribute.AllocateDockingPane(1520875);
            return LineTableEditorAttribute.AllocateDockingPane(1520879) != 0;
        }

        /// <summary>
        /// Searches the device list of one entry for the first device whose id is in
        /// candidates, taking candidates in order, and then falls back to one fixed id. The
        /// search runs only when the entry test passes; otherwise the default result is
        /// returned. entry must be a valid index into UpdateMemory, because it is not
        /// range-checked here.
        /// </summary>
        internal static bool BuildAssembly(DomainProvider font, uint registry, uint entry, uint[] candidates, uint categoryAvailable, out uint lastSyncObject)
        {
            // The entry comparison is turned into 0 or 1 and matched against a second key; when
            // they differ, nothing is searched and the default at the end is used.
            if ((((int)entry == LineTableEditorAttribute.AllocateDockingPane(1520883)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1520887))
            {
                // Unlike FormatNetwork, equality with the key selects TestRegistry here.
                AspectManager rendering = ((int)registry == LineTableEditorAttribute.AllocateDockingPane(1520891)) ? font.TestRegistry.HideReference : font.ReduceVector.HideReference;
                // In this method categoryAvailable is the number of candidates to try, so it must
                // not exceed candidates.Length.
                for (uint i = (uint)LineTableEditorAttribute.AllocateDockingPane(1520895); i < categoryAvailable; i += (uint)LineTableEditorAttribute.AllocateDockingPane(1520911))
                    for (uint j = (uint)LineTableEditorAttribute.AllocateDockingPane(1520899); j < rendering.UpdateMemory[entry].DisableForm.DetachVector; j += (uint)LineTableEditorAttribute.AllocateDockingPane(1520907))
                    {
                        if ((uint)(int)rendering.UpdateMemory[entry].DisableForm.ListDevice[j].ResolveDevice == candidates[i])
                        {
                            // lastSyncObject is the device's position in ListDevice, not the
                            // matched id.
                            lastSyncObject = j;
                            return LineTableEditorAttribute.AllocateDockingPane(1520903) != 0;
                        }
                    }
                // Runs only after no candidate matched any device.
                for (uint j = (uint)LineTableEditorAttribute.AllocateDockingPane(1520915); j < rendering.UpdateMemory[entry].DisableForm.DetachVector; j += (uint)LineTableEditorAttribute.AllocateDockingPane(1520927))
                {
                    if ((int)rendering.UpdateMemory[entry].DisableForm.ListDevice[j].ResolveDevice == LineTableEditorAttribute.AllocateDockingPane(1520919))
                    {
                        lastSyncObject = j;
                        return LineTableEditorAttribute.AllocateDockingPane(1520923) != 0;
                    }
                }
            }

            lastSyncObject = (uint)LineTableEditorAttribute.AllocateDockingPane(1520931);
            return LineTableEditorAttribute.AllocateDockingPane(1520935) != 0;
        }

        /// <summary>
        /// Checks whether the device at entry and device lists categoryAvailable among the
        /// PrintResource ids of the Rebuild records that its JoinEditor indices point to; on a hit,
        /// lastSyncObject is that Rebuild index.
        /// </summary>
        internal static bool AllocateSymbol(DomainProvider font, uint registry, uint entry, uint device, uint categoryAvailable, out uint lastSyncObject)
        {
            // Both stay null when registry matches neither key, and then any path that reaches
            // rendering or toolboxFactory throws NullReferenceException, so registry must equal
            // one of the two keys.
            AspectManager rendering = null;
            ToolboxFactory toolboxFactory = null;
            if ((int)registry == LineTableEditorAttribute.AllocateDockingPane(1520939))
            {
                rendering = font.TestRegistry.HideReference;
                toolboxFactory = font.TestRegistry.DeleteClient;
            }
            else if ((int)registry == LineTableEditorAttribute.AllocateDockingPane(1520943))
            {
                rendering = font.ReduceVector.HideReference;
                toolboxFactory = font.ReduceVector.DeleteClient;
            }

            bool isValid;
            // && short-circuits, so ListDevice is read only after entry is known to be below
            // UpdateMemory.Length, and device is checked against that entry's own list.
            if ((entry >= (uint)LineTableEditorAttribute.AllocateDockingPane(1520947)) && (entry < rendering.UpdateMemory.Length) && (device >= (uint)LineTableEditorAttribute.AllocateDockingPane(1520951)))
                isValid = device < rendering.UpdateMemory[entry].DisableForm.ListDevice.Length;
            else
                isValid = (byte)LineTableEditorAttribute.AllocateDockingPane(1520955) != 0;

            if (isValid)
            {
                TemplateScope codec = rendering.UpdateMemory[entry].DisableForm.ListDevice[device].ResolveServer;

                // When JoinEditor is null the search is skipped and the default result is
                // returned.
                if (codec.JoinEditor != null)
                {
                    int codecCount = codec.JoinEditor.Length;
                    for (uint i = (uint)LineTableEditorAttribute.AllocateDockingPane(1520959); i < codecCount; i += (uint)LineTableEditorAttribute.AllocateDockingPane(1520967))
                    {
                        // JoinEditor values are indices into Rebuild and are not range-checked
                        // here, so each must be below Rebuild.Length.
                        int codecIndex = codec.JoinEditor[i];
                        if (categoryAvailable == (uint)(int)toolboxFactory.Rebuild[codecIndex].PrintResource)
                        {
                            // Returns the Rebuild index taken from JoinEditor, not the loop
                            // position i.
                            lastSyncObject = (uint)codecIndex;
                            return LineTableEditorAttribute.AllocateDockingPane(1520963) != 0;
                        }
                    }
                }
            }

            lastSyncObject = (uint)LineTableEditorAttribute.AllocateDockingPane(1520971);
            return LineTableEditorAttribute.AllocateDockingPane(1520975) != 0;
        }

        /// <summary>
        /// Runs a linear search of the chosen Rebuild table for a record whose PrintResource equals
        /// id; index is that record's position, and with duplicate ids the loop stops at the first
        /// match it meets.
        /// </summary>
        internal static bool ShowToolbox(DomainProvider font, uint registry, uint id, out uint index)
        {
            ToolboxFactory toolboxFactory = ((int)registry == LineTableEditorAttribute.AllocateDockingPane(1520979)) ? font.TestRegistry.DeleteClient : font.ReduceVector.DeleteClient;

            var codecCount = toolboxFactory.Rebuild.Length;
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1520983); i < codecCount; i += LineTableEditorAttribute.AllocateDockingPane(1520991))
            {
                if (id == (uint)(int)toolboxFactory.Rebuild[i].PrintResource)
                {
                    index = (uint)i;
                    return LineTableEditorAttribute.AllocateDockingPane(1520987) != 0;
                }
            }

            index = (uint)LineTableEditorAttribute.AllocateDockingPane(1520995);
            return LineTableEditorAttribute.AllocateDockingPane(1520999) != 0;
        }

        /// <summary>
        /// Returns SplitNode of the chosen registry's CopyCommand; BuildSymbol compares its
        /// firstNames argument against the same value for TestRegistry.
        /// </summary>
        internal static uint PublishTreeNode(DomainProvider font, uint registry)
        {
            BitmapLayout memory = ((int)registry == LineTableEditorAttribute.AllocateDockingPane(1521003)) ? font.TestRegistry.CopyCommand : font.ReduceVector.CopyCommand;
            return memory.SplitNode;
        }

        internal static ushort[] AttachToolbar(DomainProvider font, uint registry, uint codec, uint outputAvailable)
        {
            ToolboxFactory toolboxFactory = ((int)registry == LineTableEditorAttribute.AllocateDockingPane(1521007)) ? font.TestRegistry.DeleteClient : font.ReduceVector.DeleteClient;
            // codec is unsigned, so this single upper-bound check covers every out-of-range value.
            // The static field is named with its class because the outputAvailable parameter hides
            // it.
            return codec < toolboxFactory.Rebuild.Length ? toolboxFactory.Rebuild[codec].CheckDrive.HideGroup : OutlineStack.outputAvailable;
        }

        /// <summary>
        /// The out value and the result come only from AllocateDockingPane keys; the arguments are
        /// not read, and the ref argument keeps the value the caller passed.
        /// </summary>
        internal static bool CloseReference(DomainProvider font, uint registry, int[] sessionToken, ref uint outputAvailable, out uint categoryAvailable)
        {
            categoryAvailable = (uint)LineTableEditorAttribute.AllocateDockingPane(1521011);
            return LineTableEditorAttribute.AllocateDockingPane(1521015) != 0;
        }

        internal static bool FormatTreeNode(DomainProvider font, uint registry, uint entry, uint device, out uint categoryAvailable, out uint lastSyncObject)
        {
            ToolboxFactory toolboxFactory = (((int)registry == LineTableEditorAttribute.AllocateDockingPane(1521019)) ? font.TestRegistry.DeleteClient : font.ReduceVector.DeleteClient);
            AspectManager rendering = (((int)registry == LineTableEditorAttribute.AllocateDockingPane(1521023)) ? font.TestRegistry.HideReference : font.ReduceVector.HideReference);
            TemplateScope codec = null;

            // When entry is below the key, the result is a flag from another key instead of a
            // bounds check; device is handled the same way below.
            bool hasEntry = (entry >= (uint)LineTableEditorAttribute.AllocateDockingPane(1521027))
                ? entry < rendering.UpdateMemory.Length
                : (byte)LineTableEditorAttribute.AllocateDockingPane(1521031) != 0;
            if (hasEntry)
            {
                bool hasDevice = (device >= (uint)LineTableEditorAttribute.AllocateDockingPane(1521035))
                    ? device < rendering.UpdateMemory[entry].DisableForm.ListDevice.Length
                    : (byte)LineTableEditorAttribute.AllocateDockingPane(1521039) != 0;
                if (hasDevice)
                {
                    // codec stays null unless both the entry check and the device check pass, and
                    // a null codec sends control to the default outputs.
                    codec = rendering.UpdateMemory[entry].DisableForm.ListDevice[device].ResolveServer;
                }
            }

            if (codec != null)
            {
                categoryAvailable = codec.ClearProcess;
                // When ClearProcess equals the compared key, lastSyncObject takes a fixed value
                // and Rebuild is not indexed; otherwise ClearProcess is used as a Rebuild index
                // and must be in range.
                lastSyncObject = ((int)categoryAvailable == LineTableEditorAttribute.AllocateDockingPane(1521043)) ? (uint)LineTableEditorAttribute.AllocateDockingPane(1521047) : (uint)(int)toolboxFactory.Rebuild[codec.ClearProcess].PrintResource;
            }
            else
            {
                categoryAvailable = (uint)LineTableEditorAttribute.AllocateDockingPane(1521051);
                lastSyncObject = (uint)LineTableEditorAttribute.AllocateDockingPane(1521055);
            }

            // The result depends only on categoryAvailable, so the found path and the default path
            // both go through the same test.
            return ((((int)categoryAvailable == LineTableEditorAttribute.AllocateDockingPane(1521059)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1521063));
        }

        /// <summary>
        /// Fills the caller's dictionary, mapping each PrintResource id to its Rebuild index for
        /// the JoinEditor entries of the chosen codec; existing keys are not cleared first.
        /// </summary>
        internal static void OrderStream(DomainProvider font, uint registry, uint entry, uint device, Dictionary<int, int> categoryAvailable)
        {
            ToolboxFactory toolboxFactory = (((int)registry == LineTableEditorAttribute.AllocateDockingPane(1521067)) ? font.TestRegistry.DeleteClient : font.ReduceVector.DeleteClient);
            AspectManager rendering = (((int)registry == LineTableEditorAttribute.AllocateDockingPane(1521071)) ? font.TestRegistry.HideReference : font.ReduceVector.HideReference);
            TemplateScope codec = null;

            bool hasEntry = (entry >= (uint)LineTableEditorAttribute.AllocateDockingPane(1521075))
                ? entry < rendering.UpdateMemory.Length
                : (byte)LineTableEditorAttribute.AllocateDockingPane(1521079) != 0;
            if (hasEntry)
            {
                bool hasDevice = (device >= (uint)LineTableEditorAttribute.AllocateDockingPane(1521083))
                    ? device < rendering.UpdateMemory[entry].DisableForm.ListDevice.Length
                    : (byte)LineTableEditorAttribute.AllocateDockingPane(1521087) != 0;
                // When device is out of range, the entry's DisableForm.CloseNetwork is used
                // instead, rather than leaving codec null as FormatTreeNode does.
                if (hasDevice)
                {
                    codec = rendering.UpdateMemory[entry].DisableForm.ListDevice[device].ResolveServer;
                }
                else
                    codec = rendering.UpdateMemory[entry].DisableForm.CloseNetwork;
            }

            if (codec != null)
            {
                // JoinEditor is read without a null check here, so it must be non-null. The walk
                // starts from an index derived from JoinEditor.Length and subtracts its step on
                // each pass.
                for (int i = codec.JoinEditor.Length - LineTableEditorAttribute.AllocateDockingPane(1521091); ((i < LineTableEditorAttribute.AllocateDockingPane(1521099)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1521103); i -= LineTableEditorAttribute.AllocateDockingPane(1521095))
                {
                    int codecIndex = codec.JoinEditor[i];
                    DiskTree codecDef = toolboxFactory.Rebuild[codecIndex];
                    // The indexer overwrites an existing key without throwing, so when two records
                    // share a PrintResource, the one written last in this walk is kept.
                    categoryAvailable[(int)codecDef.PrintResource] = codecIndex;
                }
            }
        }

        /// <summary>
        /// Always works on TestRegistry; there is no registry argument.
        /// </summary>
        internal static bool BuildSymbol(DomainProvider font, int firstNames, int[] sessionToken, int outputAvailable, int categoryAvailable, bool lastSyncObject)
        {
            AssemblyStack managerContainer = font.TestRegistry;
            // firstNames is compared with CopyCommand.SplitNode, the value PublishTreeNode reports
            // for this registry; when the test gives the key's flag, the method returns early
            // without building anything.
            if (((firstNames < managerContainer.CopyCommand.SplitNode) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1521107))
                return LineTableEditorAttribute.AllocateDockingPane(1521111) != 0;

            // manager.FormatNetwork picks the ActivityTable for firstNames, and that table's
            // FormatNetwork consumes rawItem; its result is returned unchanged.
            ConditionLayout rawItem = new ConditionLayout(font, sessionToken, outputAvailable, categoryAvailable, lastSyncObject);
            XmlFileContext manager = new XmlFileContext(managerContainer);
            ActivityTable item = manager.FormatNetwork(firstNames);
            return item.FormatNetwork(rawItem);
        }

        internal static void DisablePage(ActivityList records)
        {
            // The second argument is the result of comparing ReplaceOptions with a key.
            records.HideQueue(new DeploymentInvoker.ToolbarScope(), records.ReplaceOptions == LineTableEditorAttribute.AllocateDockingPane(1521115));
        }

        internal static void Reduce(DomainProvider font, ActivityList records)
        {
            ConditionTree calculator = font.FreeSolution;
            int count = records.RebuildBuilder;
            var nodes = records.FreeOutline;
            // count comes from RebuildBuilder, not from FreeOutline's length, so it must not
            // exceed that length.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1521119); i < count; i += LineTableEditorAttribute.AllocateDockingPane(1521127))
            {
                // Each node's OpenDockingPane is recomputed from its own DisablePage through the
                // font's FreeSolution, and CopyIcon is then reset from a key.
                nodes[i].OpenDockingPane = calculator.RebuildComponent(nodes[i].DisablePage);
                nodes[i].CopyIcon = (byte)LineTableEditorAttribute.AllocateDockingPane(1521123);
            }
        }

        internal static void EnablePage(DomainProvider font, ActivityList records)
        {
            // Has the same effect as Reduce, since it only forwards to it.
            Reduce(font, records);
        }

        internal static void DeleteIcon(DomainProvider font, ActivityList records)
        {
            // Resets OrderStream and BuildSymbol for the records below RebuildBuilder.
            // InsertActivator reads these two fields as its offset and flag bits, so after this
            // pass its merges depend on the reset values.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1521131); i < records.RebuildBuilder; i += LineTableEditorAttribute.AllocateDockingPane(1521143))
            {
                records.CloseXmlFile[i].OrderStream = (short)LineTableEditorAttribute.AllocateDockingPane(1521135);
                records.CloseXmlFile[i].BuildSymbol = (byte)LineTableEditorAttribute.AllocateDockingPane(1521139);
            }
        }

        internal static void OpenDockingPane(DomainProvider font, ActivityList records)
        {
        }

        internal static void CopyIcon(DomainProvider font, ActivityList records)
        {
            int count = records.RebuildBuilder;

            // BatchBuildToolbox runs before CloseXmlFile is read, so the array taken below is
            // whatever that field holds after the call.
            if ((records.TestRegistry ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1521147))
            {
                records.BatchBuildToolbox();
            }

            WindowTable[] values = records.CloseXmlFile;
            LineHelper encoders = records.ReduceVector.firstNames;
            // The masked value is compared as uint, so a set sign bit counts as large. When the
            // test passes, InsertActivator runs from each index with the same depth key; a record
            // already visited has its OrderStream overwritten, and InsertActivator checks that
            // field on entry.
            if ((uint)(records.nodeToken & LineTableEditorAttribute.AllocateDockingPane(1521151)) > (uint)LineTableEditorAttribute.AllocateDockingPane(1521155))
            {
                for (var i = LineTableEditorAttribute.AllocateDockingPane(1521159); i < count; i += LineTableEditorAttribute.AllocateDockingPane(1521167))
                    InsertActivator(values, count, i, encoders, LineTableEditorAttribute.AllocateDockingPane(1521163));
            }
            // Runs after the merge, so the scaling below uses merged FormatTreeNode totals.
            if (((font.SaveBuilder == LineTableEditorAttribute.BuildAssembly(1521171)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1521179))
            {
                for (var i = LineTableEditorAttribute.AllocateDockingPane(1521183); i < count; i += LineTableEditorAttribute.AllocateDockingPane(1521191))
                {
                    // Compared as uint, so a negative FormatTreeNode counts as a large value.
                    if ((uint)values[i].FormatTreeNode > (uint)LineTableEditorAttribute.AllocateDockingPane(1521187))
                    {
                        // Math.Round rounds halves to the even neighbour by default: with
                        // DisableFunction 0.5 and FormatTreeNode 5, the product 2.5 adds 2, while
                        // FormatTreeNode 7 gives 3.5 and adds 4.
                        values[i].CloseReference += (int)Math.Round(font.DisableFunction * values[i].FormatTreeNode);
                    }
                }
            }
        }

        /// <summary>
        /// Merges the record at index with the record its OrderStream offset points to,
        /// recursing along that chain first so each target already holds its own merged totals
        /// before they are added here. categoryAvailable is a depth budget that shrinks by one per
        /// level; it bounds the recursion so a long or looping chain cannot overflow the stack.
        /// </summary>
        internal static void InsertActivator(WindowTable[] records, int count, int index, LineHelper encoder, int categoryAvailable)
        {
            // Both fields are read before OrderStream is overwritten, so the offset and flags used
            // below are the stored ones.
            int skipResult = records[index].OrderStream;
            int codeResult = records[index].BuildSymbol;
            // OrderStream is overwritten before recursing, so a chain that comes back to this
            // index reads the new value instead of its old offset.
            if (skipResult == LineTableEditorAttribute.AllocateDockingPane(1521195))
                return;
            else
                records[index].OrderStream = (short)LineTableEditorAttribute.AllocateDockingPane(1521199);

            // The offset is relative: index 3 with OrderStream 2 gives streamIndex 5.
            int streamIndex = index + skipResult;

            if (((streamIndex < count) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1521203))
                return;

            if (categoryAvailable == LineTableEditorAttribute.AllocateDockingPane(1521207))
                return;

            // Recursion runs before the additions below, and each level passes categoryAvailable
            // reduced by a key, which is then checked against the stop value above.
            InsertActivator(records, count, streamIndex, encoder, categoryAvailable - LineTableEditorAttribute.AllocateDockingPane(1521211));

            // When the flag bits of codeResult pass the mask test, only one total takes the
            // target's value, chosen by ReferenceOptions.CloseReference for this encoder;
            // otherwise both totals are merged and then corrected over the records in between.
            if ((uint)(codeResult & LineTableEditorAttribute.AllocateDockingPane(1521215)) > (uint)LineTableEditorAttribute.AllocateDockingPane(1521219))
            {
                if (ReferenceOptions.CloseReference(encoder))
                {
                    records[index].FormatTreeNode += records[streamIndex].FormatTreeNode;
                }
                else
                {
                    records[index].CloseReference += records[streamIndex].CloseReference;
                }
            }
            else
            {
                records[index].CloseReference += records[streamIndex].CloseReference;
                records[index].FormatTreeNode += records[streamIndex].FormatTreeNode;
                // backwards is an int built from two encoder comparisons, and only its low byte is
                // tested below.
                int backwards = ((int)encoder == LineTableEditorAttribute.AllocateDockingPane(1521223))
                    ? LineTableEditorAttribute.AllocateDockingPane(1521231)
                    : (((int)encoder == LineTableEditorAttribute.AllocateDockingPane(1521227)) ? 1 : 0);
                // The first loop covers records from streamIndex up to but not including index and
                // subtracts their PublishTreeNode and AttachToolbar. It makes no pass when
                // streamIndex is not below index, as with index 2 and offset 3 giving streamIndex
                // 5.
                if ((byte)backwards != 0)
                    for (int i = streamIndex; i < index; i += LineTableEditorAttribute.AllocateDockingPane(1521235))
                    {
                        records[index].CloseReference -= records[i].PublishTreeNode;
                        records[index].FormatTreeNode -= records[i].AttachToolbar;
                    }
                else
                    for (int i = streamIndex + LineTableEditorAttribute.AllocateDockingPane(1521239); i < index + LineTableEditorAttribute.AllocateDockingPane(1521247); i += LineTableEditorAttribute.AllocateDockingPane(1521243))
                    {
                        // This loop adds the same two fields over a range whose ends are shifted
                        // from streamIndex and index by keys.
                        records[index].CloseReference += records[i].PublishTreeNode;
                        records[index].FormatTreeNode += records[i].AttachToolbar;
                    }
            }
        }

		/// <summary>
		/// Hands font.OrderEditor to a VectorSerializer built from the three arguments; all the
		/// work happens in its FormatNetwork.
		/// </summary>
		internal static void ShowContext(DriveLayout activeUri, DomainProvider font, ActivityList records)
        {
            IconScope table = font.OrderEditor;
            VectorSerializer item = new VectorSerializer(activeUri, font, records);
            item.FormatNetwork(table);
        }
	}

    /// <summary>
    /// Bit masks that do not overlap: single bits from 0x01 to 0x10, a three-bit field and an
    /// eight-bit field.
    /// </summary>
    internal class DockingPaneSet
    {
        internal const int activeUri = 0x01;
        internal const int firstNames = 0x02;
        internal const int sessionToken = 0x04;
        internal const int outputAvailable = 0x08;
        /// <summary>
        /// The three flags occupy distinct bits, so their sum equals their bitwise OR: 0x08 + 0x02
        /// + 0x04 = 0x0E, which leaves out 0x01.
        /// </summary>
        internal const int categoryAvailable = outputAvailable + firstNames + sessionToken;
        internal const int lastSyncObject = 0x10;
        /// <summary>
        /// 0x07 shifted left by 5 gives 0xE0, which covers bits 5 to 7.
        /// </summary>
        internal const int userDataSet = 0x07 << 5;
        /// <summary>
        /// 0xFF shifted left by 8 gives 0xFF00, which covers bits 8 to 15, above every other mask
        /// here.
        /// </summary>
        internal const int parentColor = 0xff << 8;
    }

    /// <summary>
    /// Pairs a uint with a ServerTable; both are set only in the constructor and exposed through
    /// read-only properties.
    /// </summary>
    internal class IconDesigner
    {
        private uint activeUri;
        private ServerTable firstNames;

        internal IconDesigner(uint activeUri, ServerTable firstNames)
        {
            this.activeUri = activeUri;
            this.firstNames = firstNames;
        }

        internal uint AllocateDockingPane
        {
            get
            {
                return activeUri;
            }
        }

        internal ServerTable DisconnectFile
        {
            get
            {
                return firstNames;
            }
        }
    }
}
