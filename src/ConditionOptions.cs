/*
 * Parses a table that holds one coverage per run position plus a flat list of substitution
 * records, then applies it to glyph arrays. TestBookmark reads the counts, coverage offsets and
 * records in one forward pass, then seeks to each coverage. LoadFunction moves over the glyphs and
 * tests each coverage against consecutive glyphs. On a full match it rewrites the run through
 * lookups reached via PublishVector.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// ConditionOptions
    /// </summary>
    internal class ConditionOptions : IconHelper
    {
        /// <summary>
        /// One coverage per run position, in order. A slot whose offset fails the check stays null.
        /// </summary>
        private SolutionDesigner[] addressHeader;

        /// <summary>
        /// Flat record array. Each record takes a fixed number of entries, read as a run index and
        /// a lookup index.
        /// </summary>
        private Int32[] nextFont;

        internal ConditionOptions()
            : base()
        {
        }

        #region Internal Properties

        internal SolutionDesigner[] PrintControl
        {
            get
            {
                return this.addressHeader;
            }
        }

        internal Int32[] ExitLine
        {
            get
            {
                return this.nextFont;
            }
        }

        #endregion Internal Properties

        #region Methods

        /// <summary>
        /// The records are read straight after the offsets and before any Seek, since seeking to
        /// the coverages moves the stream past the header.
        /// </summary>
        internal static ConditionOptions TestBookmark(Stream input)
        {
            Int64 start = input.Position;
            ConditionOptions result = new ConditionOptions();
            result.parentSession = ToolboxScope.DisableDevice(input, ref result.timerInitialized);

            UInt16 glyphCount = ToolboxScope.DisableDevice(input, ref result.timerInitialized);
            UInt16 recordCount = ToolboxScope.DisableDevice(input, ref result.timerInitialized);

            UInt16[] coverageOffsets = new UInt16[(Int32)glyphCount];
            ToolboxScope.ClearStore(input, coverageOffsets, ref result.timerInitialized);
            result.addressHeader = new SolutionDesigner[(Int32)glyphCount];

            // The length is recordCount times a fixed record width, so the flat array holds only
            // whole records.
            result.nextFont = new Int32[recordCount * LineTableEditorAttribute.AllocateDockingPane(1686416)];
            ToolboxScope.ClearStore(input, result.nextFont, ref result.timerInitialized);

            for (Int32 index = LineTableEditorAttribute.AllocateDockingPane(1686420); index < coverageOffsets.Length; index += LineTableEditorAttribute.AllocateDockingPane(1686432))
            {
                // Only offsets above the fixed threshold are followed.
                if (coverageOffsets[index] > LineTableEditorAttribute.AllocateDockingPane(1686424))
                {
                    // Offsets are measured from start, the stream position on entry.
                    Int64 position = input.Seek(start + coverageOffsets[index], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1686428));
                    result.addressHeader[index] = SolutionDesigner.GenerateNetwork(input);
                }
            }

            return result;
        }

        /// <summary>
        /// Answers from the coverage at one fixed index only.
        /// </summary>
        internal override Boolean SortMenu(Int32 glyph)
        {
            return this.addressHeader[LineTableEditorAttribute.AllocateDockingPane(1686436)].SortMenu(glyph);
        }

        /// <summary>
        /// At each position, compares consecutive glyphs with the coverages in order, so a full
        /// match needs addressHeader.Length glyphs from position. For example, with three
        /// coverages, a match at position 1 uses glyphs 1, 2 and 3.
        /// </summary>
        internal override UInt16[] LoadFunction(params UInt16[] glyphs)
        {
            List<UInt16> output = new List<UInt16>(glyphs.Length);

            Boolean substituted;
            for (Int32 position = LineTableEditorAttribute.AllocateDockingPane(1686440); position < glyphs.Length; position += LineTableEditorAttribute.AllocateDockingPane(1686492))
            {
                substituted = LineTableEditorAttribute.AllocateDockingPane(1686444) != 0;
                Int32 coverageIndex = LineTableEditorAttribute.AllocateDockingPane(1686448);
                Int32 glyphIndex = position;
                // Stops when every coverage has been tested or one returns the fixed no-match
                // value. When the glyphs run out, a fixed value decides whether to continue.
                while (glyphIndex < glyphs.Length ? coverageIndex < this.addressHeader.Length : LineTableEditorAttribute.AllocateDockingPane(1686464) != 0)
                {
                    if (this.addressHeader[coverageIndex].OpenOutline(glyphs[glyphIndex]) == LineTableEditorAttribute.AllocateDockingPane(1686452))
                    {
                        break;
                    }

                    glyphIndex += LineTableEditorAttribute.AllocateDockingPane(1686456);
                    coverageIndex += LineTableEditorAttribute.AllocateDockingPane(1686460);
                }

                // Reaching addressHeader.Length means each coverage accepted its glyph.
                if (coverageIndex == this.addressHeader.Length)
                {
                    // The run has exactly as many glyphs as there are coverages.
                    UInt16[] matchedRun = new UInt16[this.addressHeader.Length];
                    Array.Copy(glyphs, position, matchedRun, 0, matchedRun.Length);
                    coverageIndex = LineTableEditorAttribute.AllocateDockingPane(1686468);
                    while (coverageIndex < this.nextFont.Length)
                    {
                        Int32 sequenceIndex = this.nextFont[coverageIndex];
                        Int32 lookupIndex = this.nextFont[coverageIndex + LineTableEditorAttribute.AllocateDockingPane(1686472)];
                        Int32 glyph = matchedRun[sequenceIndex];

                        // ViewProcess of the lookup chosen by the record replaces the glyph at the
                        // record's run index, truncated to UInt16.
                        glyph = this.PublishVector.CopyCommand.ShowDrive[lookupIndex].ViewProcess(glyph);
                        matchedRun[sequenceIndex] = (UInt16)glyph;
                        coverageIndex += LineTableEditorAttribute.AllocateDockingPane(1686476);
                    }
                    output.AddRange(matchedRun);

                    substituted = LineTableEditorAttribute.AllocateDockingPane(1686480) != 0;
                    // Moves position to the end of the run less a fixed amount; the loop step then
                    // advances past the run.
                    position = position + this.addressHeader.Length - LineTableEditorAttribute.AllocateDockingPane(1686484);
                }

                // Copies the glyph through unchanged, depending on the flag.
                if ((substituted ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1686488))
                {
                    output.Add(glyphs[position]);
                }
            }

            return output.ToArray();
        }

        public override String ToString()
        {
            return ToolboxStream.ListImage(518974);
        }

        #endregion Methods
    }
}
