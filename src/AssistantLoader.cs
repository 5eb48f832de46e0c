/*
 * Static GenerateNetwork methods turn a binary stream into small objects, most of them reading
 * their fields in declaration order through the ToolboxScope helpers PrintProject, DisableDevice
 * and CloseDeployment. DomainDictionary reads a glyph range and a relative offset, seeks to that
 * offset and hands over to IconInfo.GenerateNetwork. That method reads a DiskToken header and uses
 * its RebuildPath value to pick one of five IconInfo subclasses. Each subclass keeps its own
 * lookup data and overrides ShowOutline to map a glyph id to an offset, with a fixed fallback for
 * glyphs it does not cover. TextFileConverter and BookmarkDictionary hold byte-sized metrics, and
 * XmlFileType copies a raw block into colorMap. Array sizes are clamped so that no array holds
 * more elements than the remaining bytes could fill.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Record of ten one-byte values followed by two skipped bytes, filled by GenerateNetwork; only
    /// widthMax is kept unsigned.
    /// </summary>
    internal class AssistantLoader : ToolboxScope
    {
        #region Fields

        /// <summary>
        /// The fields are declared in the order GenerateNetwork fills them, which is the order of
        /// the values in the stream.
        /// </summary>
        private sbyte ascender;
        private sbyte descender;
        private byte widthMax;
        private sbyte caretSlopeNumerator;
        private sbyte caretSlopeDenominator;
        private sbyte caretOffset;
        private sbyte minOriginSideBearing;
        private sbyte minAdvanceSideBearing;
        private sbyte maxBeforeBaseline;
        private sbyte minAfterBaseline;

        #endregion Fields

        #region Construction logic

        internal AssistantLoader()
        {
            // Sets the inherited categoryEnabled from AllocateDockingPane; the empty constructors
            // of DomainDictionary, DiskToken and the IconInfo types do not set it themselves.
            categoryEnabled = LineTableEditorAttribute.AllocateDockingPane(1681483);
        }

        #endregion Construction logic

        #region Parsing logic

        /// <summary>
        /// The size argument is used only for the end-of-stream check below; the number of values
        /// consumed is fixed by the sequence of reads, not by size.
        /// </summary>
        internal static AssistantLoader GenerateNetwork(Stream stream, uint size)
        {
            // Captured before any read, so the check compares the record's start plus its declared
            // size with the stream length.
            long position = stream.Position;
            AssistantLoader metrics = new AssistantLoader();

            // The check runs only when size exceeds a threshold from AllocateDockingPane;
            // otherwise EditMemory keeps whatever value ToolboxScope gives it.
            if (size > (uint)LineTableEditorAttribute.AllocateDockingPane(1681475))
            {
                // Turns "record would run past the end" into 1 or 0 and sets EditMemory to whether
                // that flag equals the value AllocateDockingPane returns. For example, a record at
                // position 90 with size 20 in a 100-byte stream gives 110 > 100, so the flag is 1.
                metrics.EditMemory = (position + size > stream.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1681479);
            }

            // Each read gets the same stream and this object's timerInitialized by reference, so
            // the order of these lines is the order in which values are taken from the stream.
            // PrintProject's result is stored as is for unsigned fields and cast to sbyte for
            // signed ones, so a byte of 0xFF becomes -1.
            metrics.ascender = (sbyte)ToolboxScope.PrintProject(stream, ref metrics.timerInitialized);
            metrics.descender = (sbyte)ToolboxScope.PrintProject(stream, ref metrics.timerInitialized);
            metrics.widthMax = ToolboxScope.PrintProject(stream, ref metrics.timerInitialized);
            metrics.caretSlopeNumerator = (sbyte)ToolboxScope.PrintProject(stream, ref metrics.timerInitialized);
            metrics.caretSlopeDenominator = (sbyte)ToolboxScope.PrintProject(stream, ref metrics.timerInitialized);
            metrics.caretOffset = (sbyte)ToolboxScope.PrintProject(stream, ref metrics.timerInitialized);
            metrics.minOriginSideBearing = (sbyte)ToolboxScope.PrintProject(stream, ref metrics.timerInitialized);
            metrics.minAdvanceSideBearing = (sbyte)ToolboxScope.PrintProject(stream, ref metrics.timerInitialized);
            metrics.maxBeforeBaseline = (sbyte)ToolboxScope.PrintProject(stream, ref metrics.timerInitialized);
            metrics.minAfterBaseline = (sbyte)ToolboxScope.PrintProject(stream, ref metrics.timerInitialized);

            // Two padding bytes.
            ToolboxScope.PrintProject(stream, ref metrics.timerInitialized);
            ToolboxScope.PrintProject(stream, ref metrics.timerInitialized);

            return metrics;
        }

        #endregion Parsing logic
    }

    /// <summary>
    /// Entry describing a glyph range and the subtable that covers it; the three properties expose
    /// the first glyph, the last glyph and the parsed subtable.
    /// </summary>
    internal class DomainDictionary : ToolboxScope
    {
        #region Fields

        private ushort firstGlyphIndex;
        private ushort lastGlyphIndex;
        private IconInfo subTable;

        #endregion Fields

        #region Construction logic

        internal DomainDictionary()
        {
        }

        #endregion Construction logic

        #region Properties

        internal ushort AttachConnection
        {
            get
            {
                return firstGlyphIndex;
            }
        }

        internal ushort NavigateDialog
        {
            get
            {
                return lastGlyphIndex;
            }
        }

        internal IconInfo AddRegistry
        {
            get
            {
                return subTable;
            }
        }

        #endregion Properties

        #region Parsing logic

        /// <summary>
        /// tableOffset is the base to which the entry's relative offset is added. After this call
        /// the stream sits after the subtable, not right after the entry's own fields, so a caller
        /// reading several entries must reposition the stream between them.
        /// </summary>
        internal static DomainDictionary GenerateNetwork(Stream stream, uint size, uint tableOffset)
        {
            long position = stream.Position;
            DomainDictionary entry = new DomainDictionary();

            if (size > (uint)LineTableEditorAttribute.AllocateDockingPane(1681487))
            {
                entry.EditMemory = (position + size > stream.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1681491);
            }

            entry.firstGlyphIndex = ToolboxScope.DisableDevice(stream, ref entry.timerInitialized);
            entry.lastGlyphIndex = ToolboxScope.DisableDevice(stream, ref entry.timerInitialized);
            // Read as a value relative to tableOffset, not as an absolute position.
            uint additionalOffset = ToolboxScope.CloseDeployment(stream, ref entry.timerInitialized);

            // Moves the stream to the subtable using a SeekOrigin taken from AllocateDockingPane;
            // everything parsed after this line comes from that location.
            stream.Seek(tableOffset + additionalOffset, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1681495));
            // The count passed on is the range width, computed in uint, plus a value from
            // AllocateDockingPane; for first 10 and last 14 the difference is 4 before that value
            // is added. If last is below first, the uint subtraction wraps to a very large count,
            // which SymbolToken and TreeNodeInvoker clamp to the bytes left; the other formats
            // ignore the count.
            entry.subTable = IconInfo.GenerateNetwork(stream, (uint)entry.lastGlyphIndex - (uint)entry.firstGlyphIndex + (uint)LineTableEditorAttribute.AllocateDockingPane(1681499));

            return entry;
        }

        #endregion Parsing logic
    }

    /// <summary>
    /// Header read in front of every subtable: RebuildPath selects the subclass in
    /// IconInfo.GenerateNetwork, while ConnectMemory and ReplaceAddin are only stored and exposed.
    /// </summary>
    internal class DiskToken : ToolboxScope
    {
        #region Fields

        private ushort indexFormat;
        private ushort imageFormat;
        private uint imageDataOffset;

        #endregion Fields

        #region Construction logic

        internal DiskToken()
        {
        }

        #endregion Construction logic

        #region Properties

        internal ushort RebuildPath
        {
            get
            {
                return indexFormat;
            }
        }

        internal ushort ConnectMemory
        {
            get
            {
                return imageFormat;
            }
        }

        internal uint ReplaceAddin
        {
            get
            {
                return imageDataOffset;
            }
        }

        #endregion Properties

        #region Parsing logic

        /// <summary>
        /// Same shape as the other parsers: an optional end-of-stream flag, then two DisableDevice
        /// values and one CloseDeployment value, in that order.
        /// </summary>
        internal static DiskToken GenerateNetwork(Stream stream, uint size)
        {
            long position = stream.Position;
            DiskToken header = new DiskToken();

            if (size > (uint)LineTableEditorAttribute.AllocateDockingPane(1681503))
            {
                header.EditMemory = (position + size > stream.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1681507);
            }

            header.indexFormat = ToolboxScope.DisableDevice(stream, ref header.timerInitialized);
            header.imageFormat = ToolboxScope.DisableDevice(stream, ref header.timerInitialized);
            header.imageDataOffset = ToolboxScope.CloseDeployment(stream, ref header.timerInitialized);

            return header;
        }

        #endregion Parsing logic
    }

    /// <summary>
    /// Base of the five subtable kinds; it owns the DiskToken header and the default ShowOutline,
    /// which every subclass in this file overrides.
    /// </summary>
    internal class IconInfo : ToolboxScope
    {
        #region Fields

        /// <summary>
        /// Protected so that the static factory can attach the header after a subclass has parsed
        /// its body.
        /// </summary>
        protected DiskToken header;

        #endregion Fields

        #region Construction logic

        internal IconInfo()
        {
        }

        #endregion Construction logic

        #region Properties

        internal DiskToken ToggleGroup
        {
            get
            {
                return header;
            }
        }

        #endregion Properties

        #region Parsing logic

        /// <summary>
        /// Reads the header first, so each subclass parser starts right after it; glyphCount is
        /// forwarded only to the two array formats.
        /// </summary>
        internal static IconInfo GenerateNetwork(Stream stream, uint glyphCount)
        {
            IconInfo subTable = null;
            // The size passed here is a value from AllocateDockingPane rather than a value from
            // the caller, so the header's end-of-stream check always uses that fixed size.
            DiskToken subHeader = DiskToken.GenerateNetwork(stream, (uint)LineTableEditorAttribute.AllocateDockingPane(1681511));
            ushort format = subHeader.RebuildPath;

            // The format is promoted to int before the subtraction, so a value below the base
            // gives a negative number that matches no case. For example, a format equal to the
            // base plus 3 selects XmlFileToken.
            switch (format - LineTableEditorAttribute.AllocateDockingPane(1681515))
            {
                case 0:
                    subTable = SymbolToken.GenerateNetwork(stream, glyphCount);
                    break;
                case 1:
                    subTable = ConditionScope.GenerateNetwork(stream);
                    break;
                case 2:
                    subTable = TreeNodeInvoker.GenerateNetwork(stream, glyphCount);
                    break;
                case 3:
                    subTable = XmlFileToken.GenerateNetwork(stream);
                    break;
                case 4:
                    subTable = AssemblyInvoker.GenerateNetwork(stream);
                    break;
            }

            // A format outside the five cases leaves subTable null, and null is returned without a
            // header; DomainDictionary stores that null as is.
            if (subTable != null)
            {
                // The subclass parsers never set header themselves, so this is the only place
                // where it is attached.
                subTable.header = subHeader;
            }

            return subTable;
        }

        /// <summary>
        /// Fallback for a subclass that does not override; it returns a fixed value from
        /// AllocateDockingPane and ignores both arguments.
        /// </summary>
        internal virtual uint ShowOutline(ushort glyphId, ushort firstGlyphId)
        {
            return (uint)LineTableEditorAttribute.AllocateDockingPane(1681519);
        }

        #endregion Parsing logic
    }

    /// <summary>
    /// Array-of-offsets format with one uint per glyph, indexed by the glyph's distance from
    /// firstGlyphId.
    /// </summary>
    internal class SymbolToken : IconInfo
    {
        #region Fields

        private uint[] offsets;

        #endregion Fields

        #region Construction logic

        internal SymbolToken()
        {
        }

        #endregion Construction logic

        #region Parsing logic

        internal static SymbolToken GenerateNetwork(Stream stream, uint count)
        {
            SymbolToken subTable = new SymbolToken();
            // Bytes left after the current position, kept at zero or above even if Position has
            // moved past Length.
            long available = Math.Max(0L, stream.Length - stream.Position);
            // The length is the smaller of count and the number of whole uint values that fit in
            // the remaining bytes: with count 100 and 40 bytes left, 40 / 4 gives 10 entries.
            subTable.offsets = new uint[(int)Math.Min((long)count, available / sizeof(uint))];
            // FindOutline receives the array already sized, so the array's length decides how many
            // values it takes.
            ToolboxScope.FindOutline(stream, subTable.offsets, ref subTable.timerInitialized);
            return subTable;
        }

        internal override uint ShowOutline(ushort glyphId, ushort firstGlyphId)
        {
            // Computed in int from the two ushort values, so a glyph below firstGlyphId gives a
            // negative index instead of wrapping.
            int index = glyphId - firstGlyphId;
            // Glyph 12 with first glyph 10 gives index 2 and returns offsets[2]. An index outside
            // the array, including one cut off by the clamp above, returns a fixed value from
            // AllocateDockingPane.
            return index >= 0 && index < offsets.Length ? offsets[index] : (uint)LineTableEditorAttribute.AllocateDockingPane(1681523);
        }

        #endregion Parsing logic
    }

    /// <summary>
    /// Fixed-size format: it stores no per-glyph table, only imageSize followed by one
    /// TextFileConverter.
    /// </summary>
    internal class ConditionScope : IconInfo
    {
        #region Fields

        private uint imageSize;
        private TextFileConverter bigMetrics;

        #endregion Fields

        #region Construction logic

        internal ConditionScope()
        {
        }

        #endregion Construction logic

        #region Parsing logic

        internal static ConditionScope GenerateNetwork(Stream stream)
        {
            ConditionScope subTable = new ConditionScope();
            subTable.imageSize = ToolboxScope.CloseDeployment(stream, ref subTable.timerInitialized);
            // Parses the metrics inline, passing a size from AllocateDockingPane for their
            // end-of-stream check.
            subTable.bigMetrics = TextFileConverter.GenerateNetwork(stream, (uint)LineTableEditorAttribute.AllocateDockingPane(1681527));
            return subTable;
        }

        internal override uint ShowOutline(ushort glyphId, ushort firstGlyphId)
        {
            // The offset is the glyph's distance from firstGlyphId times imageSize, computed in
            // long before the uint cast: glyph 12, first glyph 10 and imageSize 32 give 64. Unlike
            // the array formats, this one has no range check.
            return (uint)((glyphId - firstGlyphId) * (long)imageSize);
        }

        #endregion Parsing logic
    }

    /// <summary>
    /// Same as SymbolToken but with ushort offsets, so each entry uses sizeof(ushort) bytes and
    /// each result is widened to uint.
    /// </summary>
    internal class TreeNodeInvoker : IconInfo
    {
        #region Fields

        private ushort[] offsets;

        #endregion Fields

        #region Construction logic

        internal TreeNodeInvoker()
        {
        }

        #endregion Construction logic

        #region Parsing logic

        internal static TreeNodeInvoker GenerateNetwork(Stream stream, uint count)
        {
            TreeNodeInvoker subTable = new TreeNodeInvoker();
            long available = Math.Max(0L, stream.Length - stream.Position);
            // With count 100 and 40 bytes left, 40 / 2 gives 20 entries.
            subTable.offsets = new ushort[(int)Math.Min((long)count, available / sizeof(ushort))];
            ToolboxScope.ClearStore(stream, subTable.offsets, ref subTable.timerInitialized);
            return subTable;
        }

        internal override uint ShowOutline(ushort glyphId, ushort firstGlyphId)
        {
            int index = glyphId - firstGlyphId;
            // Same bounds rule as SymbolToken; the fallback comes from its own AllocateDockingPane
            // call.
            return index >= 0 && index < offsets.Length ? offsets[index] : (uint)LineTableEditorAttribute.AllocateDockingPane(1681531);
        }

        #endregion Parsing logic
    }

    /// <summary>
    /// Sparse format that maps glyph ids read from the stream to offsets, so its lookups ignore
    /// firstGlyphId.
    /// </summary>
    internal class XmlFileToken : IconInfo
    {
        #region Fields

        private Dictionary<ushort, ushort> glyphOffsets;

        #endregion Fields

        #region Construction logic

        internal XmlFileToken()
        {
        }

        #endregion Construction logic

        #region Parsing logic

        internal static XmlFileToken GenerateNetwork(Stream stream)
        {
            XmlFileToken subTable = new XmlFileToken();
            // This count comes from the stream, not from the caller.
            uint glyphCount = ToolboxScope.CloseDeployment(stream, ref subTable.timerInitialized);
            // Number of ushort values per pair; the sizes below are counted in these pairs.
            int pairWidth = LineTableEditorAttribute.AllocateDockingPane(1681539);
            long available = Math.Max(0L, stream.Length - stream.Position);
            // The pair count is the stream's count plus a value from AllocateDockingPane, capped
            // by the number of whole pairs left in the stream. Math.Max(1, pairWidth) keeps the
            // divisor from being zero when pairWidth is zero.
            long pairCount = Math.Min((long)glyphCount + LineTableEditorAttribute.AllocateDockingPane(1681535), available / ((long)sizeof(ushort) * Math.Max(1, pairWidth)));
            // Math.Max stops a negative pair count from reaching the multiplication back into a
            // number of ushort elements.
            ushort[] pairs = new ushort[(int)(Math.Max(0L, pairCount) * pairWidth)];
            ToolboxScope.ClearStore(stream, pairs, ref subTable.timerInitialized);

            subTable.glyphOffsets = new Dictionary<ushort, ushort>();

            // The start index, the step and the distance from key to value all come from
            // AllocateDockingPane, so those values set the layout of a pair, not this loop.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1681543); i < pairs.Length; i += LineTableEditorAttribute.AllocateDockingPane(1681551))
            {
                // Indexer assignment means a glyph id that appears twice keeps the value from its
                // last pair instead of throwing.
                subTable.glyphOffsets[pairs[i]] = pairs[i + LineTableEditorAttribute.AllocateDockingPane(1681547)];
            }

            return subTable;
        }

        internal override uint ShowOutline(ushort glyphId, ushort firstGlyphId)
        {
            // Glyphs absent from the map return a fixed value from AllocateDockingPane.
            return glyphOffsets.ContainsKey(glyphId) ? glyphOffsets[glyphId] : (uint)LineTableEditorAttribute.AllocateDockingPane(1681555);
        }

        #endregion Parsing logic
    }

    /// <summary>
    /// Sparse fixed-size format: one imageSize, shared metrics and a list of glyph ids, where a
    /// glyph's position in the list decides its offset.
    /// </summary>
    internal class AssemblyInvoker : IconInfo
    {
        #region Fields

        private uint imageSize;
        private TextFileConverter bigMetrics;
        private ushort[] glyphIds;

        #endregion Fields

        #region Construction logic

        internal AssemblyInvoker()
        {
        }

        #endregion Construction logic

        #region Parsing logic

        internal static AssemblyInvoker GenerateNetwork(Stream stream)
        {
            AssemblyInvoker subTable = new AssemblyInvoker();
            subTable.imageSize = ToolboxScope.CloseDeployment(stream, ref subTable.timerInitialized);
            subTable.bigMetrics = TextFileConverter.GenerateNetwork(stream, (uint)LineTableEditorAttribute.AllocateDockingPane(1681559));
            // Read after the metrics, so the order imageSize, metrics, count, ids must stay as it
            // is.
            uint glyphCount = ToolboxScope.CloseDeployment(stream, ref subTable.timerInitialized);
            long available = Math.Max(0L, stream.Length - stream.Position);
            // Clamped like the other arrays: with a count of 50 and 30 bytes left, 30 / 2 gives 15
            // ids.
            subTable.glyphIds = new ushort[(int)Math.Min((long)glyphCount, available / sizeof(ushort))];
            ToolboxScope.ClearStore(stream, subTable.glyphIds, ref subTable.timerInitialized);
            return subTable;
        }

        internal override uint ShowOutline(ushort glyphId, ushort firstGlyphId)
        {
            // Linear search over glyphIds, so lookup time grows with the length of the list;
            // firstGlyphId is not used.
            int index = Array.IndexOf<ushort>(glyphIds, glyphId);
            // Array.IndexOf gives -1 when the glyph is missing, and the result is compared with a
            // value from AllocateDockingPane to choose between the scaled position and a fallback.
            // A glyph at position 3 with imageSize 20 gives 60, computed in long because int times
            // uint widens to long.
            return (uint)(index != LineTableEditorAttribute.AllocateDockingPane(1681563) ? index * imageSize : LineTableEditorAttribute.AllocateDockingPane(1681567));
        }

        #endregion Parsing logic
    }

    /// <summary>
    /// Eight one-byte values read in declaration order, with the signed ones cast from
    /// PrintProject's result; ConditionScope and AssemblyInvoker parse one inline right after their
    /// imageSize.
    /// </summary>
    internal class TextFileConverter : ToolboxScope
    {
        #region Fields

        private byte height;
        private byte width;
        private sbyte horiBearingX;
        private sbyte horiBearingY;
        private byte horiAdvance;
        private sbyte vertBearingX;
        private sbyte vertBearingY;
        private byte vertAdvance;

        #endregion Fields

        #region Construction logic

        internal TextFileConverter()
        {
            // Like AssistantLoader, it sets categoryEnabled from AllocateDockingPane in the
            // constructor.
            categoryEnabled = LineTableEditorAttribute.AllocateDockingPane(1681579);
        }

        #endregion Construction logic

        #region Properties

        internal byte ExtractFunction
        {
            get
            {
                return height;
            }
        }

        internal byte AttachTreeNode
        {
            get
            {
                return width;
            }
        }

        internal sbyte DeployDeployment
        {
            get
            {
                return horiBearingX;
            }
        }

        internal sbyte QuoteConfig
        {
            get
            {
                return horiBearingY;
            }
        }

        internal byte DetachXmlFile
        {
            get
            {
                return horiAdvance;
            }
        }

        internal sbyte DisableTemplate
        {
            get
            {
                return vertBearingX;
            }
        }

        internal sbyte BuildDatabase
        {
            get
            {
                return vertBearingY;
            }
        }

        internal byte ViewBuilder
        {
            get
            {
                return vertAdvance;
            }
        }

        #endregion Properties

        #region Parsing logic

        /// <summary>
        /// The position is taken before the reads for the end-of-stream check; the eight reads that
        /// follow run whatever size is.
        /// </summary>
        internal static TextFileConverter GenerateNetwork(Stream stream, uint size)
        {
            long position = stream.Position;
            TextFileConverter metrics = new TextFileConverter();

            if (size > (uint)LineTableEditorAttribute.AllocateDockingPane(1681571))
            {
                metrics.EditMemory = (position + size > stream.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1681575);
            }

            metrics.height = ToolboxScope.PrintProject(stream, ref metrics.timerInitialized);
            metrics.width = ToolboxScope.PrintProject(stream, ref metrics.timerInitialized);
            metrics.horiBearingX = (sbyte)ToolboxScope.PrintProject(stream, ref metrics.timerInitialized);
            metrics.horiBearingY = (sbyte)ToolboxScope.PrintProject(stream, ref metrics.timerInitialized);
            metrics.horiAdvance = ToolboxScope.PrintProject(stream, ref metrics.timerInitialized);
            metrics.vertBearingX = (sbyte)ToolboxScope.PrintProject(stream, ref metrics.timerInitialized);
            metrics.vertBearingY = (sbyte)ToolboxScope.PrintProject(stream, ref metrics.timerInitialized);
            metrics.vertAdvance = ToolboxScope.PrintProject(stream, ref metrics.timerInitialized);

            return metrics;
        }

        #endregion Parsing logic
    }

    /// <summary>
    /// Five one-byte values: one bearing pair and one advance, instead of TextFileConverter's
    /// separate horizontal and vertical sets.
    /// </summary>
    internal class BookmarkDictionary : ToolboxScope
    {
        #region Fields

        private byte height;
        private byte width;
        private sbyte bearingX;
        private sbyte bearingY;
        private byte advance;

        #endregion Fields

        #region Construction logic

        internal BookmarkDictionary()
        {
            categoryEnabled = LineTableEditorAttribute.AllocateDockingPane(1681591);
        }

        #endregion Construction logic

        #region Properties

        internal byte ExtractFunction
        {
            get
            {
                return height;
            }
        }

        internal byte AttachTreeNode
        {
            get
            {
                return width;
            }
        }

        internal sbyte DisposeRegistry
        {
            get
            {
                return bearingX;
            }
        }

        internal sbyte EnableWindow
        {
            get
            {
                return bearingY;
            }
        }

        internal byte AllocateReference
        {
            get
            {
                return advance;
            }
        }

        #endregion Properties

        #region Parsing logic

        /// <summary>
        /// Reads the first four values in the same order as TextFileConverter, then a single
        /// advance.
        /// </summary>
        internal static BookmarkDictionary GenerateNetwork(Stream stream, uint size)
        {
            long position = stream.Position;
            BookmarkDictionary metrics = new BookmarkDictionary();

            if (size > (uint)LineTableEditorAttribute.AllocateDockingPane(1681583))
            {
                metrics.EditMemory = (position + size > stream.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1681587);
            }

            metrics.height = ToolboxScope.PrintProject(stream, ref metrics.timerInitialized);
            metrics.width = ToolboxScope.PrintProject(stream, ref metrics.timerInitialized);
            metrics.bearingX = (sbyte)ToolboxScope.PrintProject(stream, ref metrics.timerInitialized);
            metrics.bearingY = (sbyte)ToolboxScope.PrintProject(stream, ref metrics.timerInitialized);
            metrics.advance = ToolboxScope.PrintProject(stream, ref metrics.timerInitialized);

            return metrics;
        }

        #endregion Parsing logic
    }

    /// <summary>
    /// EditorBrowsable(Never) hides this public type from editor completion lists. Unlike the other
    /// parsers, it does not split the data into fields but copies a raw block into the inherited
    /// colorMap.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class XmlFileType : ToolboxScope
    {
        #region Construction logic

        internal XmlFileType()
        {
            categoryEnabled = LineTableEditorAttribute.AllocateDockingPane(1681607);
        }

        #endregion Construction logic

        #region Parsing logic

        internal static XmlFileType GenerateNetwork(Stream stream, uint size)
        {
            long position = stream.Position;
            XmlFileType table = new XmlFileType();

            if (size > (uint)LineTableEditorAttribute.AllocateDockingPane(1681595))
            {
                table.EditMemory = (position + size > stream.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1681599);
            }

            // Clamps the copy to the bytes left: size 100 with 60 bytes left gives a 60-byte
            // array, and a stream already at or past its end gives an empty array.
            long available = Math.Max(0L, stream.Length - stream.Position);
            table.colorMap = new byte[(int)Math.Min((long)size, available)];
            // The start index in the buffer comes from AllocateDockingPane, while the count
            // requested is the full array length.
            stream.Read(table.colorMap, LineTableEditorAttribute.AllocateDockingPane(1681603), table.colorMap.Length);

            return table;
        }

        #endregion Parsing logic
    }
}
