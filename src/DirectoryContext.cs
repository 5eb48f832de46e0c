/*
 * Parses a chained context rule table whose rules list literal glyph values, and applies it to a
 * glyph sequence. TestComponent reads the format, a coverage offset and the rule-set offsets, then
 * seeks to the coverage table and to each rule set. LoadFunction walks the input. A covered glyph
 * selects the rule set at its coverage index, and a rule fires when the following, preceding and
 * lookahead glyphs equal its stored values. Chosen glyphs of the matched run are then passed
 * through lookups held in PublishVector, which QueueHelper.GenerateNetwork assigns after parsing.
 */
using System.Collections.Generic;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class DirectoryContext : QueueHelper
    {
        /// <summary>
        /// Coverage table; the index it gives a glyph selects the rule set.
        /// </summary>
        private SolutionDesigner coverage;
        /// <summary>
        /// Rule sets indexed by coverage index; each rule stores the glyph values it must match.
        /// </summary>
        private PluginCollection[][] ruleSets;
        internal DirectoryContext()
        {
        }
        internal SolutionDesigner RegisterMenuItem
        {
            get
            {
                return coverage;
            }
        }
        internal PluginCollection[][] ReplaceSelection
        {
            get
            {
                return ruleSets;
            }
        }
        /// <summary>
        /// All offsets count from start. A set offset of zero leaves that entry null, and
        /// LoadFunction skips it.
        /// </summary>
        internal static DirectoryContext TestComponent(System.IO.Stream input)
        {
            // The stream must sit at the table start for the relative offsets to resolve.
            long start = input.Position;
            DirectoryContext result = new DirectoryContext();
            // QueueHelper.GenerateNetwork later overwrites this with the format it read itself.
            result.parentSession = DisableDevice(input, ref result.timerInitialized);
            ushort coverageOffset = DisableDevice(input, ref result.timerInitialized);
            ushort setCount = DisableDevice(input, ref result.timerInitialized);
            ushort[] setOffsets = new ushort[setCount];
            // Set offsets are read before any seek, because seeking leaves the header behind.
            ClearStore(input, setOffsets, ref result.timerInitialized);
            if (coverageOffset > 0)
            {
                long coveragePosition = input.Seek(start + coverageOffset, SeekOrigin.Begin);
                result.coverage = SolutionDesigner.GenerateNetwork(input);
            }
            result.ruleSets = new PluginCollection[setCount][];
            ushort ruleCount;
            for (int setIndex = 0; setIndex < setCount; setIndex += 1)
            {
                if (setOffsets[setIndex] > 0)
                {
                    input.Seek(start + setOffsets[setIndex], SeekOrigin.Begin);
                    ruleCount = DisableDevice(input, ref result.timerInitialized);
                    ushort[] ruleOffsets = new ushort[ruleCount];
                    ClearStore(input, ruleOffsets, ref result.timerInitialized);
                    result.ruleSets[setIndex] = new PluginCollection[ruleCount];
                    for (int ruleIndex = 0; ruleIndex < ruleCount; ruleIndex += 1)
                    {
                        // Rule offsets are relative to their own set, which sits at start plus
                        // the set offset.
                        input.Seek(start + setOffsets[setIndex] + ruleOffsets[ruleIndex], SeekOrigin.Begin);
                        result.ruleSets[setIndex][ruleIndex] = PluginCollection.GenerateNetwork(input);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Uses the same matching steps as the class-based table, except that each rule part is
        /// compared with raw glyph values. The output has as many glyphs as the input, since an
        /// unmatched glyph is copied once and a matched run is copied whole and then skipped.
        /// </summary>
        internal override ushort[] LoadFunction(params ushort[] glyphs)
        {
            List<ushort> output = new List<ushort>(glyphs.Length);
            bool substituted;
            for (int position = 0; position < glyphs.Length; position += 1)
            {
                substituted = false;
                // This throws if no coverage table was read, because coverage is then null.
                int coverageIndex = coverage.OpenOutline(glyphs[position]);
                // An index at or past the set count leaves the glyph unchanged, and a null set
                // from a zero offset is skipped by the loop condition below.
                if (coverageIndex != -1 && coverageIndex < ruleSets.Length)
                {
                    PluginCollection[] ruleSet = ruleSets[coverageIndex];
                    PluginCollection rule;
                    for (int ruleIndex = 0; ruleSet != null && ruleIndex < ruleSet.Length; ruleIndex += 1)
                    {
                        rule = ruleSet[ruleIndex];
                        int componentIndex = 0;
                        int glyphIndex = position + 1;
                        // UpdateMenu holds the glyphs that must follow the current one. If the
                        // input runs out first, componentIndex stays short and the rule fails.
                        while (glyphIndex < glyphs.Length && componentIndex < rule.UpdateMenu.Length)
                        {
                            if (glyphs[glyphIndex] != rule.UpdateMenu[componentIndex])
                            {
                                break;
                            }
                            glyphIndex += 1;
                            componentIndex += 1;
                        }
                        if (componentIndex == rule.UpdateMenu.Length)
                        {
                            componentIndex = 0;
                            // Backtrack entries are compared going backwards: at position 3 with
                            // two backtrack entries, glyphs[2] is checked against
                            // CleanAssistant[0] and glyphs[1] against CleanAssistant[1].
                            glyphIndex = position - 1;
                            while (glyphIndex >= 0 && componentIndex < rule.CleanAssistant.Length)
                            {
                                if (glyphs[glyphIndex] != rule.CleanAssistant[componentIndex])
                                {
                                    break;
                                }
                                glyphIndex += -1;
                                componentIndex += 1;
                            }
                            if (componentIndex == rule.CleanAssistant.Length)
                            {
                                componentIndex = 0;
                                // Lookahead begins after the input run: with the current glyph at
                                // 1 and an input part of length 3, it starts at 5.
                                glyphIndex = position + rule.UpdateMenu.Length + 1;
                                while (glyphIndex < glyphs.Length && componentIndex < rule.OpenPane.Length)
                                {
                                    if (glyphs[glyphIndex] != rule.OpenPane[componentIndex])
                                    {
                                        break;
                                    }
                                    glyphIndex += 1;
                                    componentIndex += 1;
                                }
                                if (componentIndex == rule.OpenPane.Length)
                                {
                                    int[] records = rule.ExitLine;
                                    ushort[] matchedRun = new ushort[rule.UpdateMenu.Length + 1];
                                    // The run is the current glyph plus the input part; the input
                                    // match already proved those glyphs exist.
                                    System.Array.Copy(glyphs, position, matchedRun, 0, matchedRun.Length);
                                    componentIndex = 0;
                                    // ExitLine is read as pairs of a run index and a lookup index.
                                    // An odd trailing value is ignored, invalid pairs are skipped,
                                    // and pairs apply in order, so two pairs naming the same index
                                    // chain their lookups.
                                    while (componentIndex + 1 < records.Length)
                                    {
                                        int sequenceIndex = records[componentIndex];
                                        int lookupIndex = records[componentIndex + 1];
                                        componentIndex += 2;
                                        if (sequenceIndex < 0 || sequenceIndex > rule.UpdateMenu.Length || lookupIndex < 0 || lookupIndex >= PublishVector.CopyCommand.ShowDrive.Length)
                                        {
                                            continue;
                                        }
                                        EditorManager lookupEditor = PublishVector.CopyCommand.ShowDrive[lookupIndex] as EditorManager;
                                        if (lookupEditor == null)
                                        {
                                            continue;
                                        }
                                        // Each position passes the current glyph from the run.
                                        int glyph = matchedRun[sequenceIndex];
                                        glyph = (ushort)lookupEditor.ViewProcess(glyph);
                                        matchedRun[sequenceIndex] = (ushort)glyph;
                                    }
                                    output.AddRange(matchedRun);
                                    substituted = true;
                                    // Together with the for loop's step, this skips the whole run:
                                    // a match at 0 with an input part of length 2 resumes at 3.
                                    position += rule.UpdateMenu.Length;
                                    // Only the first matching rule in the set is applied.
                                    break;
                                }
                            }
                        }
                    }
                }
                if (substituted == false)
                {
                    output.Add(glyphs[position]);
                }
            }
            return output.ToArray();
        }
        /// <summary>
        /// Returns false when no coverage table was read.
        /// </summary>
        internal override bool SortMenu(int glyph)
        {
            return coverage != null && coverage.SortMenu(glyph);
        }
        public override string ToString()
        {
            return ToolboxStream.ListImage(518636);
        }
    }
}
