/*
 * Parses a chained context rule table whose rules are written as glyph classes, and applies it to
 * a glyph sequence. ChangeConnection reads a header of offsets measured from the table start, then
 * seeks to the coverage table, the three class tables (backtrack, input, lookahead) and every rule
 * set to build a jagged array of rules. LoadFunction scans the input left to right. A covered
 * glyph picks a rule set by its input class, and a rule fires when the classes of the following,
 * preceding and lookahead glyphs all match. Chosen glyphs of the matched run then pass through
 * lookups reached via PublishVector, which QueueHelper.GenerateNetwork assigns after parsing.
 */
using System.Collections.Generic;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ActionOptions : QueueHelper
    {
        /// <summary>
        /// Coverage table; LoadFunction only tries rules for glyphs that it gives an index for.
        /// </summary>
        private SolutionDesigner childNames;
        /// <summary>
        /// Class table for the glyphs before the current one, used when checking a rule's backtrack
        /// part.
        /// </summary>
        private MenuItemStack sessionHeader;
        /// <summary>
        /// Class table for the current glyph and the rest of the input run; the current glyph's
        /// class picks the rule set.
        /// </summary>
        private MenuItemStack urlCollection;
        /// <summary>
        /// Class table for the glyphs after the input run.
        /// </summary>
        private MenuItemStack nodeAvailable;
        /// <summary>
        /// Rule sets indexed by input class; an entry stays null when its set offset was zero.
        /// </summary>
        private ServerHelper[][] rootPropStore;
        internal ActionOptions()
        {
        }
        internal SolutionDesigner RegisterMenuItem
        {
            get
            {
                return childNames;
            }
        }
        internal MenuItemStack CleanComponent
        {
            get
            {
                return sessionHeader;
            }
        }
        internal MenuItemStack AttachForm
        {
            get
            {
                return urlCollection;
            }
        }
        internal MenuItemStack UncheckDockingPane
        {
            get
            {
                return nodeAvailable;
            }
        }
        internal ServerHelper[][] PrintClient
        {
            get
            {
                return rootPropStore;
            }
        }
        internal static ActionOptions ChangeConnection(System.IO.Stream stream)
        {
            // Every header and rule-set offset is measured from this position, so the caller must
            // leave the stream at the table start.
            long start = stream.Position;
            ActionOptions result = new ActionOptions();
            // The format field comes first; QueueHelper.GenerateNetwork later overwrites it with
            // the value it read itself.
            result.parentSession = DisableDevice(stream, ref result.timerInitialized);
            ushort coverageOffset = DisableDevice(stream, ref result.timerInitialized);
            ushort backtrackClassOffset = DisableDevice(stream, ref result.timerInitialized);
            ushort inputClassOffset = DisableDevice(stream, ref result.timerInitialized);
            ushort lookaheadClassOffset = DisableDevice(stream, ref result.timerInitialized);
            ushort setCount = DisableDevice(stream, ref result.timerInitialized);
            ushort[] setOffsets = new ushort[setCount];
            // The set offsets are read straight after the header, before any seek, because the
            // seeks below move the stream away from the header.
            ClearStore(stream, setOffsets, ref result.timerInitialized);
            // A zero offset means the table is absent, and its field stays null.
            if (coverageOffset > 0)
            {
                long nextLabelVar = stream.Seek(start + coverageOffset, SeekOrigin.Begin);
                result.childNames = SolutionDesigner.GenerateNetwork(stream);
            }
            if (backtrackClassOffset > 0)
            {
                long propertyCurrent = stream.Seek(start + backtrackClassOffset, SeekOrigin.Begin);
                result.sessionHeader = MenuItemStack.GenerateNetwork(stream);
            }
            if (inputClassOffset > 0)
            {
                stream.Seek(start + inputClassOffset, SeekOrigin.Begin);
                result.urlCollection = MenuItemStack.GenerateNetwork(stream);
            }
            if (lookaheadClassOffset > 0)
            {
                long loadedToken = stream.Seek(start + lookaheadClassOffset, SeekOrigin.Begin);
                result.nodeAvailable = MenuItemStack.GenerateNetwork(stream);
            }
            // Allocated with setCount entries even when some offsets are zero, so LoadFunction can
            // compare an input class against its length.
            result.rootPropStore = new ServerHelper[setCount][];
            ushort ruleCount;
            int i = 0;
            while (i < setCount)
            {
                if (setOffsets[i] > 0)
                {
                    long termVersionRaw = stream.Seek(start + setOffsets[i], SeekOrigin.Begin);
                    ruleCount = DisableDevice(stream, ref result.timerInitialized);
                    ushort[] ruleOffsets = new ushort[ruleCount];
                    ClearStore(stream, ruleOffsets, ref result.timerInitialized);
                    result.rootPropStore[i] = new ServerHelper[ruleCount];
                    for (int j = 0; j < ruleCount; j += 1)
                    {
                        // Rule offsets are relative to their own set: with a start of 100, a set
                        // offset of 20 and a rule offset of 6, the rule is read at 126.
                        long cacheExemptRow = stream.Seek(start + setOffsets[i] + ruleOffsets[j], SeekOrigin.Begin);
                        result.rootPropStore[i][j] = ServerHelper.GenerateNetwork(stream);
                    }
                }
                i += 1;
            }
            return result;
        }
        /// <summary>
        /// Each input glyph is either copied once or starts a matched run that is copied whole and
        /// skipped, so the output always has as many glyphs as the input. Rules are tried in set
        /// order, and the first complete match wins.
        /// </summary>
        internal override ushort[] LoadFunction(params ushort[] glyphs)
        {
            List<ushort> parentClass = new List<ushort>(glyphs.Length);
            bool middleCheck;
            for (int maximumHeight = 0; maximumHeight < glyphs.Length; maximumHeight += 1)
            {
                middleCheck = false;
                // A result of -1 means the glyph is not covered and passes through unchanged.
                int currentReason = childNames.OpenOutline(glyphs[maximumHeight]);
                if (currentReason != -1)
                {
                    // The set is chosen by the glyph's input class, not by its coverage index; a
                    // missing class, or one at or past the set count, also leaves the glyph
                    // unchanged.
                    int maxHeight = urlCollection.InsertDatabase(glyphs[maximumHeight]);
                    if (maxHeight != -1 && maxHeight < rootPropStore.Length)
                    {
                        ServerHelper[] sizeMin = rootPropStore[maxHeight];
                        ServerHelper propertyRequiresUpdate;
                        for (int minimumY = 0; sizeMin != null && minimumY < sizeMin.Length; minimumY += 1)
                        {
                            propertyRequiresUpdate = sizeMin[minimumY];
                            int versionRaw = 0;
                            int minRaw = maximumHeight + 1;
                            // Input part: UpdateMenu holds the classes expected for the glyphs
                            // after the current one. If the glyphs run out first, versionRaw stays
                            // short and the rule fails.
                            while (minRaw < glyphs.Length && versionRaw < propertyRequiresUpdate.UpdateMenu.Length)
                            {
                                maxHeight = urlCollection.InsertDatabase(glyphs[minRaw]);
                                if (maxHeight != propertyRequiresUpdate.UpdateMenu[versionRaw])
                                {
                                    break;
                                }
                                minRaw += 1;
                                versionRaw += 1;
                            }
                            if (versionRaw == propertyRequiresUpdate.UpdateMenu.Length)
                            {
                                versionRaw = 0;
                                // The backtrack part is walked backwards, so CleanAssistant[0] is
                                // compared with the class of the glyph just before the current
                                // one.
                                minRaw = maximumHeight - 1;
                                while (minRaw >= 0 && versionRaw < propertyRequiresUpdate.CleanAssistant.Length)
                                {
                                    maxHeight = sessionHeader.InsertDatabase(glyphs[minRaw]);
                                    if (maxHeight != propertyRequiresUpdate.CleanAssistant[versionRaw])
                                    {
                                        break;
                                    }
                                    minRaw += -1;
                                    versionRaw += 1;
                                }
                                if (versionRaw == propertyRequiresUpdate.CleanAssistant.Length)
                                {
                                    versionRaw = 0;
                                    // Lookahead starts right after the input run: with the current
                                    // glyph at 2 and an input part of length 2, it starts at 5.
                                    minRaw = maximumHeight + propertyRequiresUpdate.UpdateMenu.Length + 1;
                                    while (minRaw < glyphs.Length && versionRaw < propertyRequiresUpdate.OpenPane.Length)
                                    {
                                        maxHeight = nodeAvailable.InsertDatabase(glyphs[minRaw]);
                                        if (maxHeight != propertyRequiresUpdate.OpenPane[versionRaw])
                                        {
                                            break;
                                        }
                                        minRaw += 1;
                                        versionRaw += 1;
                                    }
                                    if (versionRaw == propertyRequiresUpdate.OpenPane.Length)
                                    {
                                        int[] minWidth = propertyRequiresUpdate.ExitLine;
                                        ushort[] inputGlyphs = new ushort[propertyRequiresUpdate.UpdateMenu.Length + 1];
                                        // The run is the current glyph plus the input part, and
                                        // the earlier input match guarantees that many glyphs
                                        // exist from this position.
                                        System.Array.Copy(glyphs, maximumHeight, inputGlyphs, 0, inputGlyphs.Length);
                                        versionRaw = 0;
                                        // ExitLine is read as pairs of a run index and a lookup
                                        // index. An odd trailing value is ignored, and pairs with
                                        // an out-of-range index or a lookup that is not an
                                        // EditorManager are skipped.
                                        while (versionRaw + 1 < minWidth.Length)
                                        {
                                            int maxRaw = minWidth[versionRaw];
                                            int minVer = minWidth[versionRaw + 1];
                                            versionRaw += 2;
                                            if (maxRaw < 0 || maxRaw > propertyRequiresUpdate.UpdateMenu.Length || minVer < 0 || minVer >= PublishVector.CopyCommand.ShowDrive.Length)
                                            {
                                                continue;
                                            }
                                            EditorManager lookupEditor = PublishVector.CopyCommand.ShowDrive[minVer] as EditorManager;
                                            if (lookupEditor == null)
                                            {
                                                continue;
                                            }
                                            // Each position passes the current glyph from the run.
                                            int eventRaw = inputGlyphs[maxRaw];
                                            eventRaw = (ushort)lookupEditor.ViewProcess(eventRaw);
                                            inputGlyphs[maxRaw] = (ushort)eventRaw;
                                        }
                                        parentClass.AddRange(inputGlyphs);
                                        middleCheck = true;
                                        // Together with the loop's own step, this moves past the
                                        // whole run: a match at 1 with an input part of length 2
                                        // resumes at 4.
                                        maximumHeight += propertyRequiresUpdate.UpdateMenu.Length;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                if (middleCheck == false)
                {
                    parentClass.Add(glyphs[maximumHeight]);
                }
            }
            return parentClass.ToArray();
        }
        /// <summary>
        /// Returns false when no coverage table was read; otherwise the coverage table answers.
        /// </summary>
        internal override bool SortMenu(int glyph)
        {
            return childNames != null && childNames.SortMenu(glyph);
        }
        public override string ToString()
        {
            return ToolboxStream.ListImage(518705);
        }
    }
}
