/*
 * Parses a table of rule sets from a stream and applies it to arrays of UInt16 glyph values.
 * TestComponent reads a header and then a coverage and nested rule arrays, each found at an offset
 * from the table's start position. LoadFunction uses the coverage index of each glyph to pick a
 * rule set. It compares each rule's stored values with the glyphs that follow and rewrites a
 * matched run through lookups reached via PublishVector. IconHelper.GenerateNetwork assigns
 * PublishVector, and it must be set before LoadFunction runs.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Builder
    /// </summary>
    internal class BuilderResolver : IconHelper
    {
        /// <summary>
        /// Coverage read from the table. LoadFunction turns its OpenOutline result into an index
        /// into ruleSets, and SortMenu hands its question to it.
        /// </summary>
        private SolutionDesigner coverage;

        /// <summary>
        /// One rule array per set, indexed by coverage index. A row whose offset fails the check in
        /// TestComponent stays null.
        /// </summary>
        private DatabaseTree[][] ruleSets;

        internal BuilderResolver()
            : base()
        {
        }

        #region Internal Properties

        internal SolutionDesigner RegisterMenuItem
        {
            get
            {
                return this.coverage;
            }
        }

        internal DatabaseTree[][] OpenForm
        {
            get
            {
                return this.ruleSets;
            }
        }

        #endregion Internal Properties

        #region Methods

        /// <summary>
        /// Reads the table from the stream's current position. All header fields and the set
        /// offsets are read before the first Seek, because each Seek moves the stream away from the
        /// header. Every later position is start plus a stored offset.
        /// </summary>
        internal static BuilderResolver TestComponent(Stream input)
        {
            // Base for every offset below. For example, with start 200 and a coverage offset of
            // 10, the coverage is read at 210.
            Int64 start = input.Position;
            BuilderResolver result = new BuilderResolver();

            // parentSession is the first header field. The shared timerInitialized flag is passed
            // by reference to every read.
            result.parentSession = ToolboxScope.DisableDevice(input, ref result.timerInitialized);

            UInt16 coverageOffset = ToolboxScope.DisableDevice(input, ref result.timerInitialized);
            UInt16 setCount = ToolboxScope.DisableDevice(input, ref result.timerInitialized);

            // Sized from setCount, so a count of zero gives no sets and no rule loops.
            UInt16[] setOffsets = new UInt16[(Int32)setCount];
            ToolboxScope.ClearStore(input, setOffsets, ref result.timerInitialized);

            // The coverage is parsed only when its offset is above the fixed threshold; otherwise
            // coverage stays null.
            if (coverageOffset > LineTableEditorAttribute.AllocateDockingPane(1686176))
            {
                Int64 coveragePosition = input.Seek(start + coverageOffset, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1686180));
                result.coverage = SolutionDesigner.GenerateNetwork(input);
            }

            // The outer array is allocated for every set up front, but rows are filled only for
            // sets whose offset passes the check below.
            result.ruleSets = new DatabaseTree[(Int32)setCount][];
            UInt16 ruleCount;
            for (Int32 setIndex = LineTableEditorAttribute.AllocateDockingPane(1686184); setIndex < setCount; setIndex += LineTableEditorAttribute.AllocateDockingPane(1686208))
            {
                if (setOffsets[setIndex] > (UInt32)LineTableEditorAttribute.AllocateDockingPane(1686188))
                {
                    // Set offsets are measured from the table start, not from the coverage.
                    Int64 setPosition = input.Seek(start + setOffsets[setIndex], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1686192));

                    // Each set begins with its own rule count, followed by that many rule offsets.
                    ruleCount = ToolboxScope.DisableDevice(input, ref result.timerInitialized);
                    UInt16[] ruleOffsets = new UInt16[(Int32)ruleCount];
                    ToolboxScope.ClearStore(input, ruleOffsets, ref result.timerInitialized);

                    result.ruleSets[setIndex] = new DatabaseTree[(Int32)ruleCount];
                    for (Int32 ruleIndex = LineTableEditorAttribute.AllocateDockingPane(1686196); ruleIndex < ruleCount; ruleIndex += LineTableEditorAttribute.AllocateDockingPane(1686204))
                    {
                        // Rule offsets are relative to their set, so both are added to start. With
                        // start 200, set offset 40 and rule offset 6, the rule is read at 246.
                        Int64 rulePosition = input.Seek(start + setOffsets[setIndex] + ruleOffsets[ruleIndex], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1686200));
                        result.ruleSets[setIndex][ruleIndex] = DatabaseTree.GenerateNetwork(input);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Answers through the coverage alone.
        /// </summary>
        internal override Boolean SortMenu(Int32 glyph)
        {
            return this.coverage.SortMenu(glyph);
        }

        /// <summary>
        /// Makes one pass over glyphs and builds a new list, leaving the input array unchanged. At
        /// each position it either emits a matched run in rewritten form or copies the glyph
        /// through, depending on substituted.
        /// </summary>
        internal override UInt16[] LoadFunction(params UInt16[] glyphs)
        {
            List<UInt16> output = new List<UInt16>(glyphs.Length);

            Boolean substituted;
            for (Int32 position = LineTableEditorAttribute.AllocateDockingPane(1686212); position < glyphs.Length; position += LineTableEditorAttribute.AllocateDockingPane(1686284))
            {
                // Reset at every position, so a match at one position cannot affect the copy
                // decision at another.
                substituted = LineTableEditorAttribute.AllocateDockingPane(1686216) != 0;
                Int32 coverageIndex = this.coverage.OpenOutline(glyphs[position]);

                // A rule set is indexed only when the coverage index is below ruleSets.Length. For
                // the one index value compared here, a fixed value decides instead.
                if (coverageIndex == LineTableEditorAttribute.AllocateDockingPane(1686220) ? LineTableEditorAttribute.AllocateDockingPane(1686224) != 0 : coverageIndex < this.ruleSets.Length)
                {
                    DatabaseTree[] ruleSet = this.ruleSets[coverageIndex];

                    DatabaseTree rule;
                    for (Int32 ruleIndex = LineTableEditorAttribute.AllocateDockingPane(1686228); ruleIndex < ruleSet.Length; ruleIndex += LineTableEditorAttribute.AllocateDockingPane(1686276))
                    {
                        rule = ruleSet[ruleIndex];
                        Int32 componentIndex = LineTableEditorAttribute.AllocateDockingPane(1686232);
                        Int32 glyphIndex = position + LineTableEditorAttribute.AllocateDockingPane(1686236);
                        // The loop ends when every component has been compared or a mismatch
                        // breaks out. componentIndex reaching UpdateMenu.Length is the only sign
                        // of a full match.
                        while (glyphIndex < glyphs.Length ? componentIndex < rule.UpdateMenu.Length : LineTableEditorAttribute.AllocateDockingPane(1686252) != 0)
                        {
                            if ((glyphs[glyphIndex] == rule.UpdateMenu[componentIndex] ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1686240))
                            {
                                break;
                            }

                            glyphIndex += LineTableEditorAttribute.AllocateDockingPane(1686244);
                            componentIndex += LineTableEditorAttribute.AllocateDockingPane(1686248);
                        }

                        // The first rule in set order that matches wins; the break below skips the
                        // remaining rules.
                        if (componentIndex == rule.UpdateMenu.Length)
                        {
                            Int32[] records = rule.ExitLine;
                            // Holds one glyph more than the rule lists. With two components,
                            // glyphs[position] through glyphs[position + 2] are copied.
                            UInt16[] matchedRun = new UInt16[rule.UpdateMenu.Length + 1];
                            Array.Copy(glyphs, position, matchedRun, 0, matchedRun.Length);
                            componentIndex = LineTableEditorAttribute.AllocateDockingPane(1686256);
                            while (componentIndex < records.Length)
                            {
                                // Each record gives an index into matchedRun and an index into the
                                // lookup list reached through PublishVector.CopyCommand.ShowDrive.
                                Int32 sequenceIndex = records[componentIndex];
                                Int32 lookupIndex = records[componentIndex + LineTableEditorAttribute.AllocateDockingPane(1686260)];
                                Int32 glyph = matchedRun[sequenceIndex];

                                // The chosen lookup's ViewProcess returns the replacement, and the
                                // UInt16 cast keeps its low 16 bits. Several records may name the
                                // same run index, and each sees the previous rewrite.
                                glyph = this.PublishVector.CopyCommand.ShowDrive[lookupIndex].ViewProcess(glyph);
                                matchedRun[sequenceIndex] = (UInt16)glyph;
                                componentIndex += LineTableEditorAttribute.AllocateDockingPane(1686268);
                            }
                            output.AddRange(matchedRun);

                            substituted = LineTableEditorAttribute.AllocateDockingPane(1686272) != 0;
                            // Skips the rule's component glyphs; the loop's own step then adds its
                            // fixed increment.
                            position += rule.UpdateMenu.Length;
                            break;
                        }
                    }
                }

                // Copies the glyph at position unchanged, depending on the flag set above.
                if ((substituted ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1686280))
                {
                    output.Add(glyphs[position]);
                }
            }

            return output.ToArray();
        }

        /// <summary>
        /// The text comes from ToolboxStream.ListImage with a fixed key.
        /// </summary>
        public override String ToString()
        {
            return ToolboxStream.ListImage(518872);
        }

        #endregion Methods
    }
}
