/*
 * Parses the table directory of a font held in a stream, first picking one font out of a
 * collection when the stream starts with the collection marker, and keeps each table record's four
 * values keyed by its tag. AttachToolbar does all the parsing, fills categoryAvailable with
 * selected tags when that array is still null, calls DisablePage when its read flag is still set,
 * and copies each record's firstNames into matching entries of userDataSet.SplitDrive.
 * CloseReference and FormatTreeNode answer the base class's lookups from the tables map, which
 * stays empty until AttachToolbar has run.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Model for font data.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class RegistrySite : StubInvoker
    {
        /// <summary>
        /// Index of the font in a font collection.
        /// </summary>
        private int fontIndex;

        /// <summary>
        /// Table records by tag.
        /// </summary>
        private Dictionary<int, OutlineInvoker> tables;

        /// <summary>
        /// Model for font data.
        /// </summary>
        /// <param name="uri">URI</param>
        internal RegistrySite(Stream uri)
            : this(uri, LineTableEditorAttribute.AllocateDockingPane(1684944), StubInvoker.outputAvailable)
        {
        }

        /// <summary>
        /// Passes StubInvoker.outputAvailable as the id list to the base constructor, like the
        /// single-argument overload.
        /// </summary>
        internal RegistrySite(Stream uri, int targetType)
            : this(uri, targetType, StubInvoker.outputAvailable)
        {
        }

        /// <summary>
        /// Model for the font data.
        /// </summary>
        /// <param name="uri">URI</param>
        /// <param name="targetType">Font index</param>
        /// <param name="id">Page Id</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public RegistrySite(Stream uri, int targetType, params int[] id)
            : base(id)
        {
            // The stream is kept in the inherited lastSyncObject; nothing is read until
            // AttachToolbar runs.
            lastSyncObject = uri;
            fontIndex = targetType;
            tables = new Dictionary<int, OutlineInvoker>();
        }

        /// <summary>
        /// Attaches toolbar.
        /// </summary>
        /// <param name="uri">URI</param>
        internal override void AttachToolbar(ClientFactory uri)
        {
            // Local read-success flag for the whole directory parse; every helper call updates it
            // through ref.
            bool timerInitialized = LineTableEditorAttribute.AllocateDockingPane(1684796) != 0;
            uint contextToken = ToolboxScope.CloseDeployment(lastSyncObject, ref timerInitialized);
            // A specific leading value selects the collection path: a version, a font count and
            // one offset per font follow, and the stream is then moved to the chosen font's
            // header.
            if ((int)contextToken == LineTableEditorAttribute.AllocateDockingPane(1684800))
            {
                uint collectionVersion = ToolboxScope.CloseDeployment(lastSyncObject, ref timerInitialized);
                uint fontCount = ToolboxScope.CloseDeployment(lastSyncObject, ref timerInitialized);
                bool outOfRange = fontIndex < LineTableEditorAttribute.AllocateDockingPane(1684804)
                    ? LineTableEditorAttribute.AllocateDockingPane(1684812) != 0
                    : (fontIndex < fontCount ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1684808);
                // Even a valid index is rejected when the declared count needs more four-byte
                // offsets than remain in the stream; with 20 bytes left at most 5 fonts fit, so a
                // count of 1,000,000 throws instead of allocating a huge offset array.
                if (!outOfRange && fontCount > (lastSyncObject.Length - lastSyncObject.Position) / 4)
                {
                    outOfRange = true;
                }

                if (outOfRange)
                {
                    // The parameter name and message of the exception come from
                    // ToolboxStream.ListImage lookups.
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(518396), ToolboxStream.ListImage(518415));
                }

                uint[] fontOffsets = new uint[(int)fontCount];
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1684816); i < fontCount; i += LineTableEditorAttribute.AllocateDockingPane(1684820))
                {
                    fontOffsets[i] = ToolboxScope.CloseDeployment(lastSyncObject, ref timerInitialized);
                }

                // The chosen offset is an absolute stream position, and the value read there
                // replaces contextToken so the check below sees the selected font's own leading
                // value rather than the collection's.
                long value = lastSyncObject.Seek(fontOffsets[fontIndex], SeekOrigin.Begin);
                contextToken = ToolboxScope.CloseDeployment(lastSyncObject, ref timerInitialized);
            }

            // The leading value is divided and the quotient, or the full value compared against
            // two constants, decides whether a font follows; any other value goes to the else
            // branch.
            uint subtypeSize = contextToken / (uint)LineTableEditorAttribute.AllocateDockingPane(1684828);
            bool isFont = (int)subtypeSize == LineTableEditorAttribute.AllocateDockingPane(1684832) || (int)contextToken == LineTableEditorAttribute.AllocateDockingPane(1684836)
                ? LineTableEditorAttribute.AllocateDockingPane(1684844) != 0
                : (int)contextToken == LineTableEditorAttribute.AllocateDockingPane(1684840);
            if (isFont)
            {
                // It is a font, create its info
                ushort majorVersion = ToolboxScope.DisableDevice(lastSyncObject, ref timerInitialized);
                ushort minorVersion = ToolboxScope.DisableDevice(lastSyncObject, ref timerInitialized);
                // Reads and discards one 16-bit value to advance the stream; majorVersion is used
                // below as the number of table records and as the length of categoryAvailable.
                ToolboxScope.DisableDevice(lastSyncObject, ref timerInitialized);
                ushort recordSize = ToolboxScope.DisableDevice(lastSyncObject, ref timerInitialized);

                int posInRecord = LineTableEditorAttribute.AllocateDockingPane(1684848);
                bool includeTag = LineTableEditorAttribute.AllocateDockingPane(1684852) != 0;

                // categoryAvailable is only built here when it is still null, sized by the record
                // count with three preset slots, and only then do posInRecord and includeTag take
                // their second set of starting values; an existing array keeps its contents.
                if (categoryAvailable == null)
                {
                    categoryAvailable = new int[majorVersion];

                    categoryAvailable[LineTableEditorAttribute.AllocateDockingPane(1684856)] = LineTableEditorAttribute.AllocateDockingPane(1684860);
                    categoryAvailable[LineTableEditorAttribute.AllocateDockingPane(1684864)] = LineTableEditorAttribute.AllocateDockingPane(1684868);
                    categoryAvailable[LineTableEditorAttribute.AllocateDockingPane(1684872)] = LineTableEditorAttribute.AllocateDockingPane(1684876);

                    posInRecord = LineTableEditorAttribute.AllocateDockingPane(1684880);
                    includeTag = LineTableEditorAttribute.AllocateDockingPane(1684884) != 0;
                }

                for (int i = LineTableEditorAttribute.AllocateDockingPane(1684888); i < majorVersion; i += LineTableEditorAttribute.AllocateDockingPane(1684932))
                {
                    OutlineInvoker ai = new OutlineInvoker();

                    // Each record is four 32-bit values in this order, and the first is the tag
                    // used as the dictionary key.
                    ai.activeUri = (int)ToolboxScope.CloseDeployment(lastSyncObject, ref timerInitialized);
                    ai.firstNames = ToolboxScope.CloseDeployment(lastSyncObject, ref timerInitialized);
                    ai.sessionToken = ToolboxScope.CloseDeployment(lastSyncObject, ref timerInitialized);
                    ai.outputAvailable = ToolboxScope.CloseDeployment(lastSyncObject, ref timerInitialized);

                    // A repeated tag overwrites the earlier record, so only the last record with
                    // that tag is kept.
                    tables[ai.activeUri] = ai;

                    bool addTag;
                    // A tag is only a candidate when posInRecord is above its threshold and the
                    // tag is none of three excluded values; a fourth value is excluded only while
                    // includeTag is false.
                    if (posInRecord > LineTableEditorAttribute.AllocateDockingPane(1684892)
                        && ai.activeUri != LineTableEditorAttribute.AllocateDockingPane(1684896)
                        && ai.activeUri != LineTableEditorAttribute.AllocateDockingPane(1684900)
                        && ai.activeUri != LineTableEditorAttribute.AllocateDockingPane(1684904)
                        && (includeTag || ai.activeUri != LineTableEditorAttribute.AllocateDockingPane(1684908)))
                    {
                        addTag = includeTag
                            ? LineTableEditorAttribute.AllocateDockingPane(1684920) != 0
                            : (ai.activeUri == LineTableEditorAttribute.AllocateDockingPane(1684912) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1684916);
                    }
                    else
                    {
                        addTag = LineTableEditorAttribute.AllocateDockingPane(1684924) != 0;
                    }

                    // The bounds check keeps writes inside categoryAvailable, so once every slot
                    // is filled further qualifying tags are skipped, and posInRecord only advances
                    // after a write.
                    if (addTag && posInRecord >= 0 && posInRecord < categoryAvailable.Length)
                    {
                        categoryAvailable[posInRecord] = ai.activeUri;
                        posInRecord += LineTableEditorAttribute.AllocateDockingPane(1684928);
                    }
                }
            }
            else
            {
                // An unrecognised leading value leaves the tables map empty and sets the flag to a
                // fixed value.
                timerInitialized = LineTableEditorAttribute.AllocateDockingPane(1684936) != 0;
            }

            if (timerInitialized)
            {
                // DisablePage receives the caller's ClientFactory only when the flag is still set
                // after the parse.
                DisablePage(uri);
            }

            // Copies each parsed record's firstNames into the FindAssistant of the entry with the
            // same key in userDataSet.SplitDrive; tags without such an entry are ignored.
            foreach (KeyValuePair<int, OutlineInvoker> kvp in tables)
            {
                if (userDataSet.SplitDrive.ContainsKey(kvp.Key))
                {
                    userDataSet.SplitDrive[kvp.Key].FindAssistant = kvp.Value.firstNames;
                }
            }
        }

        /// <summary>
        /// Closes the reference.
        /// </summary>
        /// <param name="uri">URI</param>
        /// <returns>A free Reference.</returns>
        protected override uint CloseReference(int uri)
        {
            // Dictionary indexing throws KeyNotFoundException for an unknown tag, so callers check
            // FormatTreeNode first; the stream is left at the record's sessionToken and
            // outputAvailable is returned.
            OutlineInvoker ai = tables[uri];
            long value = lastSyncObject.Seek(ai.sessionToken, SeekOrigin.Begin);
            return ai.outputAvailable;
        }

        /// <summary>
        /// Formats tree node.
        /// </summary>
        /// <param name="uri">URI</param>
        /// <returns>The format network.</returns>
        protected override bool FormatTreeNode(int uri)
        {
            // True only for tags read by AttachToolbar; before it runs the map is empty and every
            // tag gives false.
            return tables.ContainsKey(uri);
        }

        /// <summary>
        /// Model for OutlineInvoker data.
        /// </summary>
        private class OutlineInvoker
        {
            /// <summary>
            /// The active uri.
            /// </summary>
            internal int activeUri;

            /// <summary>
            /// element size.
            /// </summary>
            internal uint firstNames;

            /// <summary>
            /// The Session Token.
            /// </summary>
            internal uint sessionToken;

            /// <summary>
            /// The no of output.
            /// </summary>
            internal uint outputAvailable;

            /// <summary>
            /// Model for the Outline Invoker data.
            /// </summary>
            public OutlineInvoker()
            {
                // Do Nothing.
            }

            /// <summary>
            /// Gets format network.
            /// </summary>
            internal string FormatNetwork
            {
                get
                {
                    // Turns the tag integer into four characters from the highest byte to the
                    // lowest, each masked to a single byte.
                    return string.Format("{0}{1}{2}{3}", (char)((activeUri >> 24) & 0xFF), (char)((activeUri >> 16) & 0xFF), (char)((activeUri >> 8) & 0xFF), (char)(activeUri & 0xFF));
                }
            }

            /// <summary>
            /// To String.
            /// </summary>
            /// <returns>A string.</returns>
            public override string ToString()
            {
                // Uses the invariant culture so the numbers are formatted the same whatever the
                // current thread's culture is.
                return string.Format(System.Globalization.CultureInfo.InvariantCulture, @"Tag = {0}, Offset = {1}, Length = {2}, Checksum = {3}", FormatNetwork, activeUri, sessionToken, outputAvailable);
            }
        }
    }
}
