using System.Collections.Generic;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Chained rules matched on literal glyph values, grouped in sets by the coverage index of the
    /// first glyph.
    /// </summary>
    internal class DirectoryContext : QueueHelper
    {
        private SolutionDesigner childNames;
        private PluginCollection[][] valuesMap;
        internal DirectoryContext()
        {
        }
        internal SolutionDesigner RegisterMenuItem
        {
            get
            {
                return childNames;
            }
        }
        internal PluginCollection[][] ReplaceSelection
        {
            get
            {
                return valuesMap;
            }
        }
        /// <summary>
        /// All offsets count from typeRaw. A set offset of zero leaves that entry null, and
        /// LoadFunction skips it.
        /// </summary>
        internal static DirectoryContext TestComponent(System.IO.Stream activeUri)
        {
            long typeRaw = activeUri.Position;
            DirectoryContext formSize = new DirectoryContext();
            formSize.parentSession = DisableDevice(activeUri, ref formSize.timerInitialized);
            ushort maxY = DisableDevice(activeUri, ref formSize.timerInitialized);
            ushort minWidth = DisableDevice(activeUri, ref formSize.timerInitialized);
            ushort[] minHeight = new ushort[minWidth];
            ClearStore(activeUri, minHeight, ref formSize.timerInitialized);
            if (maxY > 0)
            {
                long nextLabelVar = activeUri.Seek(typeRaw + maxY, SeekOrigin.Begin);
                formSize.childNames = SolutionDesigner.GenerateNetwork(activeUri);
            }
            formSize.valuesMap = new PluginCollection[minWidth][];
            ushort maxWidth;
            for (int topMaintain = 0; topMaintain < minWidth; topMaintain += 1)
            {
                if (minHeight[topMaintain] > 0)
                {
                    activeUri.Seek(typeRaw + minHeight[topMaintain], SeekOrigin.Begin);
                    maxWidth = DisableDevice(activeUri, ref formSize.timerInitialized);
                    ushort[] minimumX = new ushort[maxWidth];
                    ClearStore(activeUri, minimumX, ref formSize.timerInitialized);
                    formSize.valuesMap[topMaintain] = new PluginCollection[maxWidth];
                    for (int maximumY = 0; maximumY < maxWidth; maximumY += 1)
                    {
                        // Rule offsets are relative to their own set, which sits at typeRaw plus
                        // the set offset.
                        activeUri.Seek(typeRaw + minHeight[topMaintain] + minimumX[maximumY], SeekOrigin.Begin);
                        formSize.valuesMap[topMaintain][maximumY] = PluginCollection.GenerateNetwork(activeUri);
                    }
                }
            }
            return formSize;
        }
        /// <summary>
        /// Walks the glyph run. At each glyph it tries the rules in order and applies only the
        /// first one that matches.
        /// </summary>
        internal override ushort[] LoadFunction(params ushort[] validationResultRaw)
        {
            List<ushort> parentClass = new List<ushort>(validationResultRaw.Length);
            bool middleCheck;
            for (int maximumHeight = 0; maximumHeight < validationResultRaw.Length; maximumHeight += 1)
            {
                middleCheck = false;
                // This throws if no coverage table was read, because childNames is then null.
                int currentReason = childNames.OpenOutline(validationResultRaw[maximumHeight]);
                if (currentReason != -1 && currentReason < valuesMap.Length)
                {
                    PluginCollection[] sizeMin = valuesMap[currentReason];
                    PluginCollection propertyRequiresUpdate;
                    for (int minimumY = 0; sizeMin != null && minimumY < sizeMin.Length; minimumY += 1)
                    {
                        propertyRequiresUpdate = sizeMin[minimumY];
                        int versionRaw = 0;
                        // The input sequence starts after the first glyph. Example: a match at
                        // index 3 with an input length of 2 covers indices 3 to 5.
                        int minRaw = maximumHeight + 1;
                        while (minRaw < validationResultRaw.Length && versionRaw < propertyRequiresUpdate.UpdateMenu.Length)
                        {
                            if (validationResultRaw[minRaw] != propertyRequiresUpdate.UpdateMenu[versionRaw])
                            {
                                break;
                            }
                            minRaw += 1;
                            versionRaw += 1;
                        }
                        if (versionRaw == propertyRequiresUpdate.UpdateMenu.Length)
                        {
                            versionRaw = 0;
                            // The backtrack sequence is compared backward, from the glyph just
                            // before the match toward the start.
                            minRaw = maximumHeight - 1;
                            while (minRaw >= 0 && versionRaw < propertyRequiresUpdate.CleanAssistant.Length)
                            {
                                if (validationResultRaw[minRaw] != propertyRequiresUpdate.CleanAssistant[versionRaw])
                                {
                                    break;
                                }
                                minRaw += -1;
                                versionRaw += 1;
                            }
                            if (versionRaw == propertyRequiresUpdate.CleanAssistant.Length)
                            {
                                versionRaw = 0;
                                // The lookahead starts right after the input. Example: at index 3
                                // with an input of 2, it starts at 6.
                                minRaw = maximumHeight + propertyRequiresUpdate.UpdateMenu.Length + 1;
                                while (minRaw < validationResultRaw.Length && versionRaw < propertyRequiresUpdate.OpenPane.Length)
                                {
                                    if (validationResultRaw[minRaw] != propertyRequiresUpdate.OpenPane[versionRaw])
                                    {
                                        break;
                                    }
                                    minRaw += 1;
                                    versionRaw += 1;
                                }
                                if (versionRaw == propertyRequiresUpdate.OpenPane.Length)
                                {
                                    int[] minWidth = propertyRequiresUpdate.ExitLine;
                                    ushort[] matchedRun = new ushort[propertyRequiresUpdate.UpdateMenu.Length + 1];
                                    System.Array.Copy(validationResultRaw, maximumHeight, matchedRun, 0, matchedRun.Length);
                                    versionRaw = 0;
                                    // ExitLine holds pairs of position and lookup index. An odd
                                    // trailing value is ignored.
                                    while (versionRaw + 1 < minWidth.Length)
                                    {
                                        int maxRaw = minWidth[versionRaw];
                                        int minVer = minWidth[versionRaw + 1];
                                        versionRaw += 2;
                                        // Pairs with an out-of-range position or lookup index are
                                        // skipped and add nothing.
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
                                        int eventRaw = matchedRun[maxRaw];
                                        eventRaw = (ushort)lookupEditor.ViewProcess(eventRaw);
                                        matchedRun[maxRaw] = (ushort)eventRaw;
                                    }
                                    parentClass.AddRange(matchedRun);
                                    middleCheck = true;
                                    // Jumps past the glyphs the input consumed. The loop increment
                                    // then passes over the first glyph.
                                    maximumHeight += propertyRequiresUpdate.UpdateMenu.Length;
                                    break;
                                }
                            }
                        }
                    }
                }
                // Unmatched glyphs are copied through unchanged.
                if (middleCheck == false)
                {
                    parentClass.Add(validationResultRaw[maximumHeight]);
                }
            }
            return parentClass.ToArray();
        }
        internal override bool SortMenu(int DisputeFlows)
        {
            return childNames != null && childNames.SortMenu(DisputeFlows);
        }
        public override string ToString()
        {
            return ToolboxStream.ListImage(518636);
        }
    }
}
