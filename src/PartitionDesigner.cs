/*
 * Parses and applies a coverage-based rule with context around it. It has one coverage list for
 * the glyphs before the run, one for the run itself and one for the glyphs after it, plus
 * substitution records. TestBookmark reads each count with its offsets, then the records, before
 * seeking to any coverage. LoadFunction tests the run coverages first, then the preceding context,
 * then the following context. It rewrites the run only when all three pass, using lookups reached
 * via PublishVector and masked record indices.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Partition
    /// </summary>
    internal class PartitionDesigner : QueueHelper
    {
        /// <summary>
        /// Coverages read from the backtrack offsets, tested against glyphs that start before
        /// position.
        /// </summary>
        private SolutionDesigner[] namesInitialized;

        /// <summary>
        /// Coverages for the run itself, one per run glyph; their count sets the run length.
        /// </summary>
        private SolutionDesigner[] messageLength;

        /// <summary>
        /// Coverages read from the lookahead offsets, tested against glyphs after the run.
        /// </summary>
        private SolutionDesigner[] windowList;

        /// <summary>
        /// Flat record array read through RegisterReference. LoadFunction masks each entry before
        /// using it as an index.
        /// </summary>
        private Int32[] nextFont;

        internal PartitionDesigner()
            : base()
        {
        }

        #region Internal Properties

        internal SolutionDesigner[] HideAction
        {
            get
            {
                return this.namesInitialized;
            }
        }

        internal SolutionDesigner[] AllocateWindow
        {
            get
            {
                return this.messageLength;
            }
        }

        internal SolutionDesigner[] JoinWindow
        {
            get
            {
                return this.windowList;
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
        /// Each count is followed directly by its offsets, and the records come last. All of it is
        /// read before the first Seek, because seeking moves the stream away from the header.
        /// </summary>
        internal static PartitionDesigner TestBookmark(Stream stream)
        {
            Int64 start = stream.Position;
            PartitionDesigner result = new PartitionDesigner();
            result.parentSession = ToolboxScope.DisableDevice(stream, ref result.timerInitialized);
            UInt16 backtrackCount = ToolboxScope.DisableDevice(stream, ref result.timerInitialized);
            UInt16[] backtrackOffsets = new UInt16[(Int32)backtrackCount];
            ToolboxScope.ClearStore(stream, backtrackOffsets, ref result.timerInitialized);
            result.namesInitialized = new SolutionDesigner[(Int32)backtrackCount];

            UInt16 inputCount = ToolboxScope.DisableDevice(stream, ref result.timerInitialized);
            UInt16[] inputOffsets = new UInt16[(Int32)inputCount];
            ToolboxScope.ClearStore(stream, inputOffsets, ref result.timerInitialized);
            result.messageLength = new SolutionDesigner[(Int32)inputCount];

            UInt16 lookaheadCount = ToolboxScope.DisableDevice(stream, ref result.timerInitialized);
            UInt16[] lookaheadOffsets = new UInt16[(Int32)lookaheadCount];
            ToolboxScope.ClearStore(stream, lookaheadOffsets, ref result.timerInitialized);
            result.windowList = new SolutionDesigner[(Int32)lookaheadCount];

            UInt16 recordCount = ToolboxScope.DisableDevice(stream, ref result.timerInitialized);
            // Sized as recordCount times a fixed width. It is read with RegisterReference, not
            // ClearStore like the offset arrays.
            result.nextFont = new Int32[recordCount * LineTableEditorAttribute.AllocateDockingPane(1685972)];
            ToolboxScope.RegisterReference(stream, result.nextFont, ref result.timerInitialized);

            // Three loops parse the coverages of each group in order. Only offsets above the
            // threshold are followed, and every offset is relative to start.
            for (Int32 index = LineTableEditorAttribute.AllocateDockingPane(1685976); index < backtrackCount; index += LineTableEditorAttribute.AllocateDockingPane(1685988))
            {
                if (backtrackOffsets[index] > LineTableEditorAttribute.AllocateDockingPane(1685980))
                {
                    stream.Seek(start + backtrackOffsets[index], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1685984));
                    result.namesInitialized[index] = SolutionDesigner.GenerateNetwork(stream);
                }
            }

            for (Int32 index = LineTableEditorAttribute.AllocateDockingPane(1685992); index < inputCount; index += LineTableEditorAttribute.AllocateDockingPane(1686004))
            {
                if (inputOffsets[index] > LineTableEditorAttribute.AllocateDockingPane(1685996))
                {
                    stream.Seek(start + inputOffsets[index], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1686000));
                    result.messageLength[index] = SolutionDesigner.GenerateNetwork(stream);
                }
            }

            for (Int32 index = LineTableEditorAttribute.AllocateDockingPane(1686008); index < lookaheadCount; index += LineTableEditorAttribute.AllocateDockingPane(1686020))
            {
                if (lookaheadOffsets[index] > LineTableEditorAttribute.AllocateDockingPane(1686012))
                {
                    Int64 position = stream.Seek(start + lookaheadOffsets[index], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1686016));
                    result.windowList[index] = SolutionDesigner.GenerateNetwork(stream);
                }
            }

            return result;
        }

        /// <summary>
        /// At each position the checks run in a fixed order: run, then backtrack, then lookahead.
        /// Each runs only if the one before matched fully. Context glyphs are tested but never
        /// emitted; only the run is rewritten.
        /// </summary>
        internal override UInt16[] LoadFunction(params UInt16[] glyphs)
        {
            List<UInt16> output = new List<UInt16>(glyphs.Length);

            Boolean substituted;
            for (Int32 position = LineTableEditorAttribute.AllocateDockingPane(1686024); position < glyphs.Length; position += LineTableEditorAttribute.AllocateDockingPane(1686136))
            {
                substituted = LineTableEditorAttribute.AllocateDockingPane(1686028) != 0;
                Int32 coverageIndex = LineTableEditorAttribute.AllocateDockingPane(1686032);
                Int32 glyphIndex = position;
                // Stops when every run coverage has been tested or one returns the fixed no-match
                // value.
                while (glyphIndex < glyphs.Length ? coverageIndex < this.messageLength.Length : LineTableEditorAttribute.AllocateDockingPane(1686048) != 0)
                {
                    if (this.messageLength[coverageIndex].OpenOutline(glyphs[glyphIndex]) == LineTableEditorAttribute.AllocateDockingPane(1686036))
                    {
                        break;
                    }

                    glyphIndex += LineTableEditorAttribute.AllocateDockingPane(1686040);
                    coverageIndex += LineTableEditorAttribute.AllocateDockingPane(1686044);
                }

                if (coverageIndex == this.messageLength.Length)
                {
                    coverageIndex = LineTableEditorAttribute.AllocateDockingPane(1686052);
                    // Backtrack testing starts a fixed distance from position. When glyphIndex is
                    // below a fixed bound, a fixed value decides whether the loop continues.
                    glyphIndex = position - LineTableEditorAttribute.AllocateDockingPane(1686056);
                    while (glyphIndex < LineTableEditorAttribute.AllocateDockingPane(1686072) ? LineTableEditorAttribute.AllocateDockingPane(1686076) != 0 : coverageIndex < this.namesInitialized.Length)
                    {
                        if (this.namesInitialized[coverageIndex].OpenOutline(glyphs[glyphIndex]) == LineTableEditorAttribute.AllocateDockingPane(1686060))
                        {
                            break;
                        }

                        glyphIndex += LineTableEditorAttribute.AllocateDockingPane(1686064);
                        coverageIndex += LineTableEditorAttribute.AllocateDockingPane(1686068);
                    }

                    // Reaching the full length means every backtrack coverage accepted its glyph.
                    if (coverageIndex == this.namesInitialized.Length)
                    {
                        coverageIndex = LineTableEditorAttribute.AllocateDockingPane(1686080);
                        // Lookahead starts right after the run. With position 4 and three run
                        // coverages, the first lookahead glyph is glyphs[7].
                        glyphIndex = position + this.messageLength.Length;
                        // Tests glyphs.Length first so glyphs[glyphIndex] is not read past the
                        // end. If glyphs run out before every lookahead coverage is tested,
                        // coverageIndex stays short and no rewrite happens.
                        while (glyphIndex < glyphs.Length && (glyphIndex < LineTableEditorAttribute.AllocateDockingPane(1686096) ? LineTableEditorAttribute.AllocateDockingPane(1686100) != 0 : coverageIndex < this.windowList.Length))
                        {
                            if (this.windowList[coverageIndex].OpenOutline(glyphs[glyphIndex]) == LineTableEditorAttribute.AllocateDockingPane(1686084))
                            {
                                break;
                            }

                            glyphIndex += LineTableEditorAttribute.AllocateDockingPane(1686088);
                            coverageIndex += LineTableEditorAttribute.AllocateDockingPane(1686092);
                        }

                        if (coverageIndex == this.windowList.Length)
                        {
                            // The run length equals the number of run coverages.
                            UInt16[] matchedRun = new UInt16[this.messageLength.Length];
                            Array.Copy(glyphs, position, matchedRun, 0, matchedRun.Length);
                            coverageIndex = LineTableEditorAttribute.AllocateDockingPane(1686104);
                            while (coverageIndex < this.nextFont.Length)
                            {
                                // Both entries are masked with fixed values before they index
                                // matchedRun and the lookup list.
                                Int32 sequenceIndex = this.nextFont[coverageIndex] & LineTableEditorAttribute.AllocateDockingPane(1686108);
                                Int32 lookupIndex = this.nextFont[coverageIndex + LineTableEditorAttribute.AllocateDockingPane(1686112)] & LineTableEditorAttribute.AllocateDockingPane(1686116);
                                Int32 glyph = matchedRun[sequenceIndex];

                                // ViewProcess of the chosen lookup maps the glyph, and the cast
                                // keeps its low 16 bits.
                                glyph = this.PublishVector.CopyCommand.ShowDrive[lookupIndex].ViewProcess(glyph);
                                matchedRun[sequenceIndex] = (UInt16)glyph;
                                coverageIndex += LineTableEditorAttribute.AllocateDockingPane(1686120);
                            }
                            output.AddRange(matchedRun);

                            substituted = LineTableEditorAttribute.AllocateDockingPane(1686124) != 0;
                            // Moves to the run's end less a fixed amount; the loop step then moves
                            // past the run.
                            position += this.messageLength.Length - LineTableEditorAttribute.AllocateDockingPane(1686128);
                        }
                    }
                }

                // Copies the glyph unchanged, depending on the flag; this also covers positions
                // where any context check failed.
                if ((substituted ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1686132))
                {
                    output.Add(glyphs[position]);
                }
            }

            return output.ToArray();
        }

        internal override Boolean SortMenu(Int32 glyph)
        {
            // Answers from the run coverage at a fixed index only.
            return this.messageLength[LineTableEditorAttribute.AllocateDockingPane(1686140)].SortMenu(glyph);
        }

        public override String ToString()
        {
            return ToolboxStream.ListImage(518774);
        }
        #endregion Methods
    }
}
