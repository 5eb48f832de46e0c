/*
 * Parses a class-based rule table and applies it to glyph arrays. ChangeConnection reads the
 * header and set offsets first. It then seeks, relative to the table start, to a coverage, a class
 * definition and nested rule arrays. LoadFunction checks the first glyph against the coverage and
 * picks a rule set by that glyph's class. It compares the classes of the following glyphs with
 * each rule's stored values, then rewrites a matched run through lookups reached via
 * PublishVector. Rule components here are class values, so any glyphs that share a class match
 * alike.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// ConfigSerializer
    /// </summary>
    internal class ConfigSerializer : IconHelper
    {
        /// <summary>
        /// Coverage that decides which positions are tried. SortMenu treats a null coverage as no
        /// match.
        /// </summary>
        private SolutionDesigner childNames;

        /// <summary>
        /// Class definition. InsertDatabase maps a glyph to the class value that selects a rule set
        /// and is compared with rule components.
        /// </summary>
        private MenuItemStack currentQuery;

        /// <summary>
        /// One rule array per class value. Sets whose offset fails the check remain null, and the
        /// rule loop in LoadFunction tests for that.
        /// </summary>
        private DatabaseTree[][] optionsEnabled;

        internal ConfigSerializer()
            : base()
        {
        }

        #region Internal Properties

        internal MenuItemStack DisableOptions
        {
            get
            {
                return this.currentQuery;
            }
        }

        internal DatabaseTree[][] OpenForm
        {
            get
            {
                return this.optionsEnabled;
            }
        }

        #endregion Internal Properties

        #region Methods

        /// <summary>
        /// Reads four header fields and the set offsets before the first Seek, because each Seek
        /// moves the stream away from the header. The coverage and the class definition are each
        /// parsed only when their offset passes the threshold.
        /// </summary>
        internal static ConfigSerializer ChangeConnection(Stream stream)
        {
            Int64 start = stream.Position;
            ConfigSerializer result = new ConfigSerializer();

            result.parentSession = ToolboxScope.DisableDevice(stream, ref result.timerInitialized);

            UInt16 coverageOffset = ToolboxScope.DisableDevice(stream, ref result.timerInitialized);
            UInt16 classOffset = ToolboxScope.DisableDevice(stream, ref result.timerInitialized);
            UInt16 setCount = ToolboxScope.DisableDevice(stream, ref result.timerInitialized);

            UInt16[] setOffsets = new UInt16[(Int32)setCount];
            ToolboxScope.ClearStore(stream, setOffsets, ref result.timerInitialized);

            if (coverageOffset > LineTableEditorAttribute.AllocateDockingPane(1686288))
            {
                Int64 coveragePosition = stream.Seek(start + coverageOffset, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1686292));
                result.childNames = SolutionDesigner.GenerateNetwork(stream);
            }

            if (classOffset > LineTableEditorAttribute.AllocateDockingPane(1686296))
            {
                Int64 classPosition = stream.Seek(start + classOffset, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1686300));
                // Read from start + classOffset; it stays null when that offset fails the check.
                result.currentQuery = MenuItemStack.GenerateNetwork(stream);
            }

            // Indexed by class value, so setCount bounds which classes can have rules.
            result.optionsEnabled = new DatabaseTree[(Int32)setCount][];
            UInt16 ruleCount;
            for (Int32 setIndex = LineTableEditorAttribute.AllocateDockingPane(1686304); setIndex < setCount; setIndex += LineTableEditorAttribute.AllocateDockingPane(1686328))
            {
                if (setOffsets[setIndex] > (UInt32)LineTableEditorAttribute.AllocateDockingPane(1686308))
                {
                    Int64 setPosition = stream.Seek(start + setOffsets[setIndex], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1686312));

                    // Each set starts with its own rule count, followed by its rule offsets.
                    ruleCount = ToolboxScope.DisableDevice(stream, ref result.timerInitialized);
                    UInt16[] ruleOffsets = new UInt16[(Int32)ruleCount];
                    ToolboxScope.ClearStore(stream, ruleOffsets, ref result.timerInitialized);

                    result.optionsEnabled[setIndex] = new DatabaseTree[(Int32)ruleCount];
                    for (Int32 ruleIndex = LineTableEditorAttribute.AllocateDockingPane(1686316); ruleIndex < ruleCount; ruleIndex += LineTableEditorAttribute.AllocateDockingPane(1686324))
                    {
                        // The set and rule offsets are both added to start. With start 0, set
                        // offset 30 and rule offset 4, the rule is read at 34.
                        Int64 rulePosition = stream.Seek(start + setOffsets[setIndex] + ruleOffsets[ruleIndex], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1686320));
                        result.optionsEnabled[setIndex][ruleIndex] = DatabaseTree.GenerateNetwork(stream);
                    }
                }
            }

            return result;
        }

        internal override Boolean SortMenu(Int32 glyph)
        {
            // Short-circuits, so a table read without a coverage answers false instead of calling
            // a method on null.
            return this.childNames != null && this.childNames.SortMenu(glyph);
        }

        /// <summary>
        /// Makes one pass over glyphs. At each position it either emits one matched run in
        /// rewritten form or may copy the glyph through, depending on substituted.
        /// </summary>
        internal override UInt16[] LoadFunction(params UInt16[] glyphs)
        {
            List<UInt16> output = new List<UInt16>(glyphs.Length);

            Boolean substituted;
            for (Int32 position = LineTableEditorAttribute.AllocateDockingPane(1686332); position < glyphs.Length; position += LineTableEditorAttribute.AllocateDockingPane(1686412))
            {
                substituted = LineTableEditorAttribute.AllocateDockingPane(1686336) != 0;
                // The coverage result only decides whether this position is tried; the rule set
                // itself is chosen by class below.
                Int32 coverageIndex = this.childNames.OpenOutline(glyphs[position]);

                // When the coverage returns the value compared here, a fixed value decides whether
                // matching continues; for any other result it always continues.
                if ((coverageIndex == LineTableEditorAttribute.AllocateDockingPane(1686340) ? LineTableEditorAttribute.AllocateDockingPane(1686344) : 1) != 0)
                {
                    // The class of the glyph at position selects the rule set.
                    Int32 classValue = this.currentQuery.InsertDatabase(glyphs[position]);

                    // Class values at or above optionsEnabled.Length select nothing. For the one
                    // class value compared here, a fixed value decides.
                    if (classValue == LineTableEditorAttribute.AllocateDockingPane(1686348) ? LineTableEditorAttribute.AllocateDockingPane(1686352) != 0 : classValue < this.optionsEnabled.Length)
                    {
                        DatabaseTree[] ruleSet = this.optionsEnabled[classValue];

                        DatabaseTree rule;
                        // The null test covers sets that were skipped during parsing.
                        for (Int32 ruleIndex = LineTableEditorAttribute.AllocateDockingPane(1686356); ruleSet != null && ruleIndex < ruleSet.Length; ruleIndex += LineTableEditorAttribute.AllocateDockingPane(1686404))
                        {
                            rule = ruleSet[ruleIndex];
                            Int32 componentIndex = LineTableEditorAttribute.AllocateDockingPane(1686360);
                            Int32 glyphIndex = position + LineTableEditorAttribute.AllocateDockingPane(1686364);
                            while (glyphIndex < glyphs.Length ? componentIndex < rule.UpdateMenu.Length : LineTableEditorAttribute.AllocateDockingPane(1686380) != 0)
                            {
                                // Overwrites classValue, which has already served to pick the set,
                                // with the class of each following glyph.
                                classValue = this.currentQuery.InsertDatabase(glyphs[glyphIndex]);

                                if ((classValue == rule.UpdateMenu[componentIndex] ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1686368))
                                {
                                    break;
                                }

                                glyphIndex += LineTableEditorAttribute.AllocateDockingPane(1686372);
                                componentIndex += LineTableEditorAttribute.AllocateDockingPane(1686376);
                            }

                            // The first matching rule wins; the break skips the rest of the set.
                            if (componentIndex == rule.UpdateMenu.Length)
                            {
                                Int32[] records = rule.ExitLine;
                                // Copies the glyph at position plus one glyph per component. With
                                // three components, four glyphs are copied.
                                UInt16[] matchedRun = new UInt16[rule.UpdateMenu.Length + 1];
                                Array.Copy(glyphs, position, matchedRun, 0, matchedRun.Length);
                                componentIndex = LineTableEditorAttribute.AllocateDockingPane(1686384);
                                while (componentIndex < records.Length)
                                {
                                    Int32 sequenceIndex = records[componentIndex];
                                    Int32 lookupIndex = records[componentIndex + LineTableEditorAttribute.AllocateDockingPane(1686388)];
                                    Int32 glyph = matchedRun[sequenceIndex];

                                    // The lookup at lookupIndex maps the glyph, and the result is
                                    // truncated to UInt16 before being stored back.
                                    glyph = this.PublishVector.CopyCommand.ShowDrive[lookupIndex].ViewProcess(glyph);
                                    matchedRun[sequenceIndex] = (UInt16)glyph;
                                    componentIndex += LineTableEditorAttribute.AllocateDockingPane(1686396);
                                }
                                output.AddRange(matchedRun);

                                substituted = LineTableEditorAttribute.AllocateDockingPane(1686400) != 0;
                                // Advances over the run's component glyphs; the loop step then
                                // moves on.
                                position += rule.UpdateMenu.Length;
                                break;
                            }
                        }
                    }
                }

                // Copies the glyph unchanged, depending on the flag.
                if ((substituted ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1686408))
                {
                    output.Add(glyphs[position]);
                }
            }

            return output.ToArray();
        }

        public override String ToString()
        {
            return ToolboxStream.ListImage(518923);
        }

        #endregion Methods
    }
}
