/*
 * Turns the tag entries held in the entries dictionary into a PcitureLayout description and an
 * encoded pixel stream for a BuilderFactory. Callers fill entries through BuildSymbol. The reader
 * methods then fill the strip tables, bitsPerSample, fontCollection and palette from
 * reader.ShowToolbox: a value is taken inline from an entry's ShowToolbox when the count test
 * matches, and otherwise read after seeking to that offset. FreeSolution stores photometric,
 * compression and predictorMode and builds the layout. OrderEditor re-reads each strip from its
 * input argument and sends encoded chunks through saveContext.CloseReference; EnableActivity does
 * the same but keeps one byte per step. All of these share the instance fields, so the writers
 * only see what the readers and FreeSolution stored before them.
 */
using System;
using System.IO;
using System.Collections.Generic;
namespace IXVAVIK.Applications.PDFXplorer
{
    internal partial class ActivatorInvoker
    {

        /// <summary>
        /// Set from the constructor's firstNames argument; FreeSolution takes its own activeUri
        /// parameter rather than reading this field.
        /// </summary>
        bool activeUri;
        /// <summary>
        /// Stored by FreeSolution, from the tag's ShowToolbox or a fetched default. OrderEditor and
        /// EnableActivity subtract a fetched base from it to choose their branch, and FreeSolution
        /// passes it to TestRegistry to decide the component depth.
        /// </summary>
        DatabaseSite compression;
        /// <summary>
        /// Stored by FreeSolution. It picks the colour-space value there, the cycle length of the
        /// predictor slots in OrderEditor, and the flag passed in the fax parameters.
        /// </summary>
        WindowScope photometric;
        /// <summary>
        /// Stored by FreeSolution. When it equals a fetched mode, the case 4 branches rebuild every
        /// decoded byte as a running sum per slot.
        /// </summary>
        int predictorMode;
        /// <summary>
        /// Supplies the stream (ShowToolbox) that the table readers and DeleteConfig seek in.
        /// OrderEditor and EnableActivity read pixel bytes from their input argument instead,
        /// although FreeOutline still moves this reader's stream.
        /// </summary>
        PluginEventArgs reader;
        /// <summary>
        /// Tag entries keyed by DialogResolver. The constructor leaves the dictionary empty, so
        /// callers must add entries through BuildSymbol before any property or reader method looks
        /// a tag up.
        /// </summary>
        Dictionary<DialogResolver, AssemblyQueue> entries;
        /// <summary>
        /// Written by FreeOutline, which replaces it on each call and may set it to null. The
        /// writer methods return early when it is null.
        /// </summary>
        uint[] stripOffsets;
        /// <summary>
        /// Paired with stripOffsets by index. DeleteConfig and the strip-encoder branch check its
        /// length per strip. The other strip loops index it with stripOffsets' index and no length
        /// check, so there it needs at least as many entries as stripOffsets.
        /// </summary>
        uint[] stripByteCounts;
        /// <summary>
        /// Strip contents appended by DeleteConfig. In OrderEditor's filter branch, its Count, not
        /// stripOffsets.Length, sets how many strips are filtered.
        /// </summary>
        List<byte[]> stripBuffers;
        /// <summary>
        /// Created empty and handed out by reference through Reduce, so every caller works on the
        /// same list.
        /// </summary>
        List<byte[]> childContainer;
        /// <summary>
        /// Interleaved colour table built by ResolveSelection or set through EnablePage.
        /// FreeSolution emits the indexed colour-space array only when this is non-null.
        /// </summary>
        byte[] palette;
        /// <summary>
        /// Per-channel widths from ExtractActivator or the DeleteIcon setter. TestRegistry uses its
        /// first element as the depth, DeleteConfig compares one element, and ReduceVector sums
        /// elements to get its strides.
        /// </summary>
        uint[] bitsPerSample;
        /// <summary>
        /// Filled by CloseXmlFile or set through OpenDockingPane. OrderEditor and EnableActivity
        /// only test whether it is null; that test switches their byte repacking and the predictor
        /// period.
        /// </summary>
        uint[] fontCollection;
        /// <summary>
        /// Stores the reader and the flag and creates empty collections. Nothing is read from the
        /// stream here, so entries must be populated before any reader method runs.
        /// </summary>
        internal ActivatorInvoker(PluginEventArgs reader, bool firstNames) {
            this.reader = reader;
            this.activeUri = firstNames;
            this.entries = new Dictionary<DialogResolver, AssemblyQueue>();
            this.stripBuffers = new List<byte[]>();
            this.childContainer = new List<byte[]>();
        }
        /// <summary>
        /// Returns the live dictionary, not a copy, so entries that callers add through it are what
        /// every lookup in this class sees.
        /// </summary>
        internal Dictionary<DialogResolver, AssemblyQueue> BuildSymbol {
            get {
                return this.entries;
            }
        }
        /// <summary>
        /// The same list that DeleteConfig appends to. DeleteConfig adds to it without clearing it
        /// first, so calling DeleteConfig twice lists each strip twice.
        /// </summary>
        internal List<byte[]> DisablePage {
            get {
                return this.stripBuffers;
            }
        }
        internal List<byte[]> Reduce {
            get {
                return this.childContainer;
            }
        }
        /// <summary>
        /// Reads and writes the palette field directly. A palette set here is used by FreeSolution
        /// exactly like one built by ResolveSelection, and its length decides the index count
        /// FreeSolution writes.
        /// </summary>
        internal byte[] EnablePage {
            get {
                return this.palette;
            }
            set {
                this.palette = value;
            }
        }
        /// <summary>
        /// Replacing this array changes the depth TestRegistry reports and the strides ReduceVector
        /// computes. ReduceVector needs it to be non-null whenever its photometric test matches.
        /// </summary>
        internal uint[] DeleteIcon {
            get {
                return this.bitsPerSample;
            }
            set {
                this.bitsPerSample = value;
            }
        }
        /// <summary>
        /// Setting any non-null array here makes OrderEditor repack three bytes per step and
        /// changes the predictor period. The array's contents are not read by those paths.
        /// </summary>
        internal uint[] OpenDockingPane {
            get {
                return this.fontCollection;
            }
            set {
                this.fontCollection = value;
            }
        }
        /// <summary>
        /// Returns a fetched default unless the tag is present, in which case it returns the
        /// entry's ShowToolbox as an int. The ContainsKey test and the indexer fetch their key in
        /// separate calls, so both must name the same tag or the indexer throws
        /// KeyNotFoundException. The value serves as the width in TestRegistry and the fax
        /// parameters, and as the per-row count in ReduceVector and in the predictor reset.
        /// </summary>
        internal int CopyIcon {
            get {
                int result = LineTableEditorAttribute.AllocateDockingPane(1290454);
                if (this.entries.ContainsKey((DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1290458))) {
                    AssemblyQueue entry = this.entries[(DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1290462)];
                    result = (int)entry.ShowToolbox;
                }
                return result;
            }
        }
        /// <summary>
        /// Built like CopyIcon but from a different tag. TestRegistry writes it next to CopyIcon,
        /// and the strip-encoder branch counts remaining rows down from it.
        /// </summary>
        internal int InsertActivator {
            get {
                int result = LineTableEditorAttribute.AllocateDockingPane(1290466);
                if (this.entries.ContainsKey((DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1290470))) {
                    AssemblyQueue entry = this.entries[(DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1290474)];
                    result = (int)entry.ShowToolbox;
                }
                return result;
            }
        }
        /// <summary>
        /// Starts from a double default, but the entry's PublishTreeNode goes through an int cast,
        /// so a stored value such as 72.5 comes back as 72.0.
        /// </summary>
        internal double ShowContext {
            get {
                double result = LineTableEditorAttribute.BuildAssembly(1290478);
                if (this.entries.ContainsKey((DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1290486))) {
                    AssemblyQueue entry = this.entries[(DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1290490)];
                    result = (int)entry.PublishTreeNode;
                }
                return result;
            }
        }
        /// <summary>
        /// Same pattern as ShowContext with another tag; the int cast drops any fractional part in
        /// the same way.
        /// </summary>
        internal double EnableVector {
            get {
                double result = LineTableEditorAttribute.BuildAssembly(1290494);
                if (this.entries.ContainsKey((DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1290502))) {
                    AssemblyQueue entry = this.entries[(DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1290506)];
                    result = (int)entry.PublishTreeNode;
                }
                return result;
            }
        }
        /// <summary>
        /// Int lookup in the CopyIcon pattern: a fetched default unless the tag is present, and
        /// then the entry's ShowToolbox cast to int.
        /// </summary>
        internal int EnableNetwork {
            get {
                int result = LineTableEditorAttribute.AllocateDockingPane(1290510);
                if (this.entries.ContainsKey((DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1290514))) {
                    AssemblyQueue entry = this.entries[(DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1290518)];
                    result = (int)entry.ShowToolbox;
                }
                return result;
            }
        }
        /// <summary>
        /// Same lookup shape as EnableNetwork, with its own default and its own key.
        /// </summary>
        internal int SplitDrive {
            get {
                int result = LineTableEditorAttribute.AllocateDockingPane(1290522);
                if (this.entries.ContainsKey((DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1290526))) {
                    AssemblyQueue entry = this.entries[(DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1290530)];
                    result = (int)entry.ShowToolbox;
                }
                return result;
            }
        }
        /// <summary>
        /// Checks that a byte range of the given length, starting at offset, lies inside the
        /// stream. It compares length with stream.Length minus offset, which avoids the long
        /// overflow that offset plus length could reach. For a 100-byte stream, offset 90 with
        /// length 20 fails because 20 exceeds 10, while offset 100 with length 0 passes as an empty
        /// range at the end. Stream.Length throws NotSupportedException on a stream that cannot
        /// seek.
        /// </summary>
        private static bool FitsStream(Stream stream, long offset, long length) {
            return offset >= 0 && length >= 0 && offset <= stream.Length && length <= stream.Length - offset;
        }
        /// <summary>
        /// Loads strips into stripBuffers, reading reader.ShowToolbox at the offsets FreeOutline
        /// has just refreshed. The first bad strip or unmatched read ends the whole method, and
        /// strips added before it stay in the list.
        /// </summary>
        internal void DeleteConfig() {
            // Replaces both strip tables and leaves the reader stream wherever the last table read
            // stopped. The loop below seeks before each strip, so that position does not matter
            // here.
            this.FreeOutline();

            if (this.stripOffsets != null) {
                for (int strip = LineTableEditorAttribute.AllocateDockingPane(1290722); strip < this.stripOffsets.Length; strip += LineTableEditorAttribute.AllocateDockingPane(1290786)) {

                    // A missing byte-count table, fewer counts than offsets, or a strip that
                    // reaches past the end of the stream stops all further loading instead of
                    // skipping that one strip.
                    if (this.stripByteCounts == null || strip >= this.stripByteCounts.Length || !FitsStream(this.reader.ShowToolbox, (long)this.stripOffsets[strip], (long)this.stripByteCounts[strip])) {
                        return;
                    }
                    // The array is sized from the uint count, which FitsStream has already bounded
                    // by the stream length.
                    byte[] stripData = new byte[this.stripByteCounts[strip]];
                    long position = this.reader.ShowToolbox.Seek((long)this.stripOffsets[strip], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1290726));

                    // Stream.Read may return fewer bytes than requested even when more remain,
                    // which is why the count is compared with the strip length next.
                    int bytesRead = this.reader.ShowToolbox.Read(stripData, LineTableEditorAttribute.AllocateDockingPane(1290730), stripData.Length);

                    // The result of that comparison is tested against a fetched flag, and a match
                    // returns from the whole method.
                    if ((bytesRead == stripData.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1290734)) {
                        return;
                    }
                    // When bitsPerSample exists and its chosen element equals a fetched value,
                    // swapping depends on whether reader is a ToolboxTree. Otherwise a fetched
                    // constant decides.
                    int swapBytes = !(this.bitsPerSample != null && (int)this.bitsPerSample[LineTableEditorAttribute.AllocateDockingPane(1290738)] == LineTableEditorAttribute.AllocateDockingPane(1290742))
                        ? LineTableEditorAttribute.AllocateDockingPane(1290746)
                        : (this.reader is ToolboxTree ? 1 : 0);
                    if (swapBytes != 0) {

                        // Integer division means trailing bytes that do not fill a whole group are
                        // left untouched.
                        int groupCount = stripData.Length / LineTableEditorAttribute.AllocateDockingPane(1290750);
                        for (int group = LineTableEditorAttribute.AllocateDockingPane(1290754); group < groupCount; group += LineTableEditorAttribute.AllocateDockingPane(1290782)) {
                            // Exchanges the first byte of each group with the byte at a fixed
                            // distance inside the same group, using a temporary.
                            byte swap = stripData[group * LineTableEditorAttribute.AllocateDockingPane(1290758)];

                            stripData[group * LineTableEditorAttribute.AllocateDockingPane(1290762)] = stripData[group * LineTableEditorAttribute.AllocateDockingPane(1290766) + LineTableEditorAttribute.AllocateDockingPane(1290770)];

                            stripData[group * LineTableEditorAttribute.AllocateDockingPane(1290774) + LineTableEditorAttribute.AllocateDockingPane(1290778)] = swap;
                        }
                    }
                    // Each strip is added whole after any swapping, so the list follows the order
                    // of stripOffsets.
                    this.stripBuffers.Add(stripData);
                }
            }
        }

        /// <summary>
        /// Builds palette from the entry at a fetched tag. Its ShowToolbox is the stream offset and
        /// its AttachToolbar the table length. The values are read as three consecutive runs of
        /// count values, and each run fills one interleaved position in every palette group.
        /// </summary>
        internal void ResolveSelection() {

            if (this.entries.ContainsKey((DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1290790))) {
                AssemblyQueue entry = this.entries[(DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1290794)];
                // An out-of-range table returns before palette is touched, leaving any palette set
                // earlier in place.
                if (!FitsStream(this.reader.ShowToolbox, (long)entry.ShowToolbox, (long)entry.AttachToolbar)) {
                    return;
                }
                // palette gets one byte for each entry counted by AttachToolbar.
                this.palette = new byte[entry.AttachToolbar];

                // count is the number of values in one run.
                int count = entry.AttachToolbar / LineTableEditorAttribute.AllocateDockingPane(1290798);
                // All three runs read onward from this single seek, so they must stay in this
                // order.
                long position = this.reader.ShowToolbox.Seek((long)entry.ShowToolbox, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1290802));
                // One small buffer is reused for every value.
                byte[] valueBytes = new byte[LineTableEditorAttribute.AllocateDockingPane(1290806)];
                for (int index = LineTableEditorAttribute.AllocateDockingPane(1290810); index < count; index += LineTableEditorAttribute.AllocateDockingPane(1290858)) {
                    int bytesRead = this.reader.ShowToolbox.Read(valueBytes, LineTableEditorAttribute.AllocateDockingPane(1290814), valueBytes.Length);

                    // Combines two bytes of valueBytes into one value, with the first byte
                    // weighted by a fetched factor.
                    int value = LineTableEditorAttribute.AllocateDockingPane(1290818) * valueBytes[LineTableEditorAttribute.AllocateDockingPane(1290822)] + valueBytes[LineTableEditorAttribute.AllocateDockingPane(1290826)];
                    // Values above a fetched threshold are scaled by a factor, divided by a double
                    // divisor and shifted by an offset before the byte cast. Smaller values are
                    // cast directly.
                    this.palette[LineTableEditorAttribute.AllocateDockingPane(1290830) * index] = value > LineTableEditorAttribute.AllocateDockingPane(1290834) ? (byte)(LineTableEditorAttribute.AllocateDockingPane(1290838) * value / LineTableEditorAttribute.BuildAssembly(1290842) + LineTableEditorAttribute.BuildAssembly(1290850)) : (byte)value;
                }

                // The second run writes one fixed step further into each palette group and
                // continues from where the first run's reads left the stream.
                for (int index = LineTableEditorAttribute.AllocateDockingPane(1290862); index < count; index += LineTableEditorAttribute.AllocateDockingPane(1290914)) {
                    int bytesRead = this.reader.ShowToolbox.Read(valueBytes, LineTableEditorAttribute.AllocateDockingPane(1290866), valueBytes.Length);

                    int value = LineTableEditorAttribute.AllocateDockingPane(1290870) * valueBytes[LineTableEditorAttribute.AllocateDockingPane(1290874)] + valueBytes[LineTableEditorAttribute.AllocateDockingPane(1290878)];
                    this.palette[LineTableEditorAttribute.AllocateDockingPane(1290882) * index + LineTableEditorAttribute.AllocateDockingPane(1290886)] = value > LineTableEditorAttribute.AllocateDockingPane(1290890) ? (byte)(LineTableEditorAttribute.AllocateDockingPane(1290894) * value / LineTableEditorAttribute.BuildAssembly(1290898) + LineTableEditorAttribute.BuildAssembly(1290906)) : (byte)value;
                }
                // The third run fills the remaining interleaved position with the same conversion.
                for (int index = LineTableEditorAttribute.AllocateDockingPane(1290918); index < count; index += LineTableEditorAttribute.AllocateDockingPane(1290970)) {
                    this.reader.ShowToolbox.Read(valueBytes, LineTableEditorAttribute.AllocateDockingPane(1290922), valueBytes.Length);

                    int value = LineTableEditorAttribute.AllocateDockingPane(1290926) * valueBytes[LineTableEditorAttribute.AllocateDockingPane(1290930)] + valueBytes[LineTableEditorAttribute.AllocateDockingPane(1290934)];
                    this.palette[LineTableEditorAttribute.AllocateDockingPane(1290938) * index + LineTableEditorAttribute.AllocateDockingPane(1290942)] = value > LineTableEditorAttribute.AllocateDockingPane(1290946) ? (byte)(LineTableEditorAttribute.AllocateDockingPane(1290950) * value / LineTableEditorAttribute.BuildAssembly(1290954) + LineTableEditorAttribute.BuildAssembly(1290962)) : (byte)value;
                }
            }
        }
        /// <summary>
        /// Fills bitsPerSample from the entry at a fetched tag. When AttachToolbar matches a
        /// fetched count, the single value is taken inline from ShowToolbox and the stream is not
        /// touched. Otherwise AttachToolbar values are read in sequence from offset ShowToolbox.
        /// </summary>
        internal void ExtractActivator() {
            if (this.entries.ContainsKey((DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1290974))) {
                AssemblyQueue entry = this.entries[(DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1290978)];
                if (entry.AttachToolbar == LineTableEditorAttribute.AllocateDockingPane(1290982)) {
                    this.bitsPerSample = new uint[LineTableEditorAttribute.AllocateDockingPane(1290986)];
                    this.bitsPerSample[LineTableEditorAttribute.AllocateDockingPane(1290990)] = entry.ShowToolbox;
                } else {
                    // On an out-of-range table the method returns, and bitsPerSample keeps
                    // whatever it held before, possibly null.
                    if (!FitsStream(this.reader.ShowToolbox, (long)entry.ShowToolbox, (long)entry.AttachToolbar)) {
                        return;
                    }
                    long position = this.reader.ShowToolbox.Seek((long)entry.ShowToolbox, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1290994));
                    // One element per count; each loop step reads one value at the stream's
                    // current position.
                    this.bitsPerSample = new uint[entry.AttachToolbar];
                    for (int index = LineTableEditorAttribute.AllocateDockingPane(1290998); index < entry.AttachToolbar; index += LineTableEditorAttribute.AllocateDockingPane(1291006)) {
                        // AllocateSymbol decides whether each element is read with DisconnectFile
                        // or with BuildAssembly.
                        if ((int)entry.AllocateSymbol == LineTableEditorAttribute.AllocateDockingPane(1291002)) {
                            this.bitsPerSample[index] = this.reader.DisconnectFile();
                        } else {
                            this.bitsPerSample[index] = this.reader.BuildAssembly();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same procedure as ExtractActivator but with its own tag, filling fontCollection. A
        /// non-null fontCollection afterwards switches OrderEditor and EnableActivity to their
        /// repacking paths.
        /// </summary>
        internal void CloseXmlFile() {
            if (this.entries.ContainsKey((DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1291010))) {
                AssemblyQueue entry = this.entries[(DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1291014)];
                if (entry.AttachToolbar == LineTableEditorAttribute.AllocateDockingPane(1291018)) {
                    this.fontCollection = new uint[LineTableEditorAttribute.AllocateDockingPane(1291022)];
                    this.fontCollection[LineTableEditorAttribute.AllocateDockingPane(1291026)] = entry.ShowToolbox;
                } else {
                    if (!FitsStream(this.reader.ShowToolbox, (long)entry.ShowToolbox, (long)entry.AttachToolbar)) {
                        return;
                    }
                    long position = this.reader.ShowToolbox.Seek((long)entry.ShowToolbox, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1291030));
                    this.fontCollection = new uint[entry.AttachToolbar];
                    for (int index = LineTableEditorAttribute.AllocateDockingPane(1291034); index < entry.AttachToolbar; index += LineTableEditorAttribute.AllocateDockingPane(1291042)) {
                        if ((int)entry.AllocateSymbol == LineTableEditorAttribute.AllocateDockingPane(1291038)) {
                            this.fontCollection[index] = this.reader.DisconnectFile();
                        } else {
                            this.fontCollection[index] = this.reader.BuildAssembly();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reads the strip offsets (tag 273) into stripOffsets and the strip byte counts (tag 279)
        /// into stripByteCounts, each as the two readers above read their arrays.
        /// </summary>
        void FreeOutline() {
            // Slots 0 and 1 of values line up with these two tags, and the two assignments at the
            // end depend on that order.
            DialogResolver[] tags = new DialogResolver[] { DialogResolver.activeFilter, DialogResolver.containerCollection };
            uint[][] values = new uint[tags.Length][];
            for (int t = 0; t < tags.Length; t++) {
                AssemblyQueue entry;
                // A missing tag leaves its slot null, so the matching field is set to null instead
                // of keeping an earlier array.
                if (!this.entries.TryGetValue(tags[t], out entry)) {
                    continue;
                }
                // A count of one means the value is stored inline in ShowToolbox, so no stream
                // access happens.
                if (entry.AttachToolbar == 1) {
                    values[t] = new uint[] { entry.ShowToolbox };
                    continue;
                }
                // A table that does not fit the stream is skipped like a missing one and also ends
                // up null.
                if (!FitsStream(this.reader.ShowToolbox, (long)entry.ShowToolbox, (long)entry.AttachToolbar)) {
                    continue;
                }
                // Moves the shared reader stream. Any later read from that stream has to seek
                // again.
                this.reader.ShowToolbox.Seek((long)entry.ShowToolbox, SeekOrigin.Begin);
                values[t] = new uint[entry.AttachToolbar];
                for (int index = 0; index < entry.AttachToolbar; index++) {
                    // Each element is read with DisconnectFile when AllocateSymbol equals
                    // VectorHelper.firstNames, and with BuildAssembly otherwise. With count 3 at
                    // offset 500, the three values come from consecutive reads starting at 500.
                    values[t][index] = entry.AllocateSymbol == VectorHelper.firstNames ? this.reader.DisconnectFile() : this.reader.BuildAssembly();
                }
            }
            // Both fields are overwritten together on every call, even when only one of the two
            // tables was found.
            this.stripOffsets = values[0];
            this.stripByteCounts = values[1];
        }
        /// <summary>
        /// Builds the image dictionary for this section: subtype, width, height and bits per
        /// component, with the data filter that OrderEditor writes. Fax-coded sections are one bit
        /// deep; the colour space is set by the caller.
        /// </summary>
        PcitureLayout TestRegistry(DatabaseSite compression, int predictor, WindowScope photometric, bool outputAvailable) {
            PcitureLayout layout = new PcitureLayout();
            layout[DomainList.cancelMap] = DomainList.rootSyncObject;
            layout[DomainList.nameHandle] = new ContextHelper((double)this.CopyIcon);
            layout[DomainList.addressID] = new ContextHelper((double)this.InsertActivator);
            // Depth defaults to 1. Example: a compression outside the three excluded values with
            // bitsPerSample {8, 8, 8} gives 8. An excluded compression, a null array or an empty
            // array keeps 1.
            int bits = 1;
            if (compression != DatabaseSite.firstNames && compression != DatabaseSite.sessionToken && compression != DatabaseSite.outputAvailable && this.bitsPerSample != null && this.bitsPerSample.Length > 0) {
                bits = (int)this.bitsPerSample[0];
            }
            layout[DomainList.nodeEnabled] = new ContextHelper((double)bits);
            layout[DomainList.parentKeywords] = DomainList.nextWrapper;
            return layout;
        }
        /// <summary>
        /// Reads photometric, compression and predictorMode from entries into fields, builds the
        /// base layout with TestRegistry, then sets variableList according to photometric. The
        /// stored fields stay on the instance, and OrderEditor and EnableActivity later read them.
        /// </summary>
        internal PcitureLayout FreeSolution(bool activeUri) {
            AssemblyQueue entry = null;

            // A default is stored before the presence check, so photometric changes even if the
            // method then throws.
            this.photometric = (WindowScope)LineTableEditorAttribute.AllocateDockingPane(1291046);

            // The presence test for the tag that supplies photometric is compared with a fetched
            // flag. A match throws LineSerializer with text from ToolboxStream.ListImage.
            if ((this.entries.ContainsKey((DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1291050)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1291054)) {
                throw new LineSerializer(ToolboxStream.ListImage(390324));
            }
            // Indexes the dictionary directly, so an absent key here throws KeyNotFoundException.
            entry = this.entries[(DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1291058)];
            this.photometric = (WindowScope)entry.ShowToolbox;
            // When its tag is absent, compression is reset to a fetched default rather than
            // keeping the value from an earlier call.
            this.compression = (DatabaseSite)LineTableEditorAttribute.AllocateDockingPane(1291062);
            if (this.entries.ContainsKey((DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1291066))) {
                AssemblyQueue compressionEntry = this.entries[(DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1291070)];
                this.compression = (DatabaseSite)compressionEntry.ShowToolbox;
            }
            // predictorMode gets the same treatment: a fetched default, replaced by the tag's
            // ShowToolbox when present.
            this.predictorMode = LineTableEditorAttribute.AllocateDockingPane(1291074);
            if (this.entries.ContainsKey((DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1291078))) {
                AssemblyQueue predictorEntry = this.entries[(DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1291082)];
                this.predictorMode = (int)predictorEntry.ShowToolbox;
            }
            // activeUri here is this method's parameter; it is passed through as TestRegistry's
            // outputAvailable argument.
            PcitureLayout layout = TestRegistry(this.compression, this.predictorMode, this.photometric, activeUri);

            // A photometric value outside the listed cases leaves variableList unset in the
            // returned layout.
            switch (this.photometric) {
                case WindowScope.activeUri:
                case WindowScope.firstNames:
                    layout[DomainList.variableList] = DomainList.lastReason;
                    break;
                case WindowScope.sessionToken:
                    layout[DomainList.variableList] = DomainList.rootUrl;
                    break;
                case WindowScope.outputAvailable:
                    // Without a palette, either because ResolveSelection never ran or because its
                    // range check failed, this case falls back to the same value as the first two
                    // cases.
                    if (this.palette != null) {
                        PcitureLayout paletteLayout = new PcitureLayout();
                        paletteLayout[DomainList.parentKeywords] = DomainList.nextWrapper;
                        // The palette travels as the stream content of a nested layout that
                        // carries the same parentKeywords value as the main layout.
                        paletteLayout.ReplaceCommand = CommandFactory.AttachToolbar(new System.IO.MemoryStream(this.palette));

                        // The indexed array holds, in this order: syncObjectInstance, rootUrl, an
                        // index count, and the palette layout.
                        ProjectCollection indexed = new ProjectCollection();
                        indexed.ConnectFunction(DomainList.syncObjectInstance);
                        indexed.ConnectFunction(DomainList.rootUrl);
                        // The count is palette.Length divided by a fetched group size, minus a
                        // fetched offset, so it grows with the palette length.
                        indexed.ConnectFunction(new ContextHelper((double)(this.palette.Length / LineTableEditorAttribute.AllocateDockingPane(1291086) - LineTableEditorAttribute.AllocateDockingPane(1291090))));
                        indexed.ConnectFunction(paletteLayout);
                        layout[DomainList.variableList] = indexed;
                    } else {
                        layout[DomainList.variableList] = DomainList.lastReason;
                    }
                    break;
                case WindowScope.lastSyncObject:
                    layout[DomainList.variableList] = DomainList.managerLength;
                    break;
            }
            return layout;
        }
        /// <summary>
        /// Splits interleaved samples into colour and alpha. source holds CopyIcon groups of
        /// sourceStride bytes. From each group, the first colorStride bytes go to target and then
        /// into the returned OptionsSet, and the next alphaStride bytes go to alphaOutput.
        /// outputAvailable reports whether any alpha byte met the tested condition.
        /// </summary>
        OptionsSet ReduceVector(System.IO.Stream input, WindowScope photometric, Stream alphaOutput, out bool outputAvailable) {

            OptionsSet result = new OptionsSet();
            int sourceSize = LineTableEditorAttribute.AllocateDockingPane(1291414);
            int targetSize = LineTableEditorAttribute.AllocateDockingPane(1291418);
            int sourceStride = LineTableEditorAttribute.AllocateDockingPane(1291422);
            int colorStride = LineTableEditorAttribute.AllocateDockingPane(1291426);
            int alphaStride = LineTableEditorAttribute.AllocateDockingPane(1291430);

            int rows = this.CopyIcon;
            // outputAvailable starts from a fetched flag. Within the call it can only be changed
            // by the alpha test below, and it is never set back.
            outputAvailable = LineTableEditorAttribute.AllocateDockingPane(1291434) != 0;

            // Strides are derived only when photometric matches a fetched value. Otherwise the
            // sizes keep their fetched defaults.
            if ((int)photometric == LineTableEditorAttribute.AllocateDockingPane(1291438)) {
                // bitsPerSample is dereferenced with no null check, so it must be filled before
                // this call whenever the test above matches.
                if (this.bitsPerSample.Length == LineTableEditorAttribute.AllocateDockingPane(1291442)) {
                    // sourceStride sums four channel widths, colorStride three of them and
                    // alphaStride one, each divided by a fetched divisor. The alpha bytes of a
                    // group therefore start at offset colorStride.
                    sourceStride = (int)(this.bitsPerSample[LineTableEditorAttribute.AllocateDockingPane(1291446)] + this.bitsPerSample[LineTableEditorAttribute.AllocateDockingPane(1291450)] + this.bitsPerSample[LineTableEditorAttribute.AllocateDockingPane(1291454)] + this.bitsPerSample[LineTableEditorAttribute.AllocateDockingPane(1291458)]) / LineTableEditorAttribute.AllocateDockingPane(1291462);
                    colorStride = (int)(this.bitsPerSample[LineTableEditorAttribute.AllocateDockingPane(1291466)] + this.bitsPerSample[LineTableEditorAttribute.AllocateDockingPane(1291470)] + this.bitsPerSample[LineTableEditorAttribute.AllocateDockingPane(1291474)]) / LineTableEditorAttribute.AllocateDockingPane(1291478);
                    alphaStride = (int)this.bitsPerSample[LineTableEditorAttribute.AllocateDockingPane(1291482)] / LineTableEditorAttribute.AllocateDockingPane(1291486);
                } else {
                    sourceStride = LineTableEditorAttribute.AllocateDockingPane(1291490);
                    colorStride = LineTableEditorAttribute.AllocateDockingPane(1291494);
                    alphaStride = LineTableEditorAttribute.AllocateDockingPane(1291498);
                }
                // The buffers hold CopyIcon groups. For example, sourceStride 4, colorStride 3 and
                // CopyIcon 10 give 40 source bytes and 30 target bytes.
                sourceSize = sourceStride * rows;
                targetSize = colorStride * rows;
            }
            byte[] source = new byte[sourceSize];
            byte[] target = new byte[targetSize];

            // The loop runs until Read returns no more than a fetched threshold. Each pass
            // processes the whole source buffer.
            while (input.Read(source, LineTableEditorAttribute.AllocateDockingPane(1291542), source.Length) > LineTableEditorAttribute.AllocateDockingPane(1291546)) {

                for (int row = LineTableEditorAttribute.AllocateDockingPane(1291502); row < rows; row += LineTableEditorAttribute.AllocateDockingPane(1291506)) {
                    // Copies group by group because colour and alpha bytes are interleaved, and
                    // packs target without gaps.
                    System.Array.Copy(source, sourceStride * row, target, colorStride * row, colorStride);
                }
                // With a null alphaOutput, no alpha bytes are written and outputAvailable keeps
                // its starting value.
                if (alphaOutput != null) {
                    for (int row = LineTableEditorAttribute.AllocateDockingPane(1291510); row < rows; row += LineTableEditorAttribute.AllocateDockingPane(1291534)) {
                        // Writes this group's alpha bytes straight to alphaOutput.
                        alphaOutput.Write(source, sourceStride * row + colorStride, alphaStride);

                        for (int alpha = LineTableEditorAttribute.AllocateDockingPane(1291514); alpha < alphaStride; alpha += LineTableEditorAttribute.AllocateDockingPane(1291530)) {
                            // Any alpha byte whose comparison with the fetched value gives the
                            // fetched result sets outputAvailable for the rest of the call.
                            if ((source[sourceStride * row + colorStride + alpha] == LineTableEditorAttribute.AllocateDockingPane(1291518) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1291522)) {
                                outputAvailable = LineTableEditorAttribute.AllocateDockingPane(1291526) != 0;
                            }
                        }
                    }
                }
                // Appends one target-sized block to the result for each read.
                result.Write(target, LineTableEditorAttribute.AllocateDockingPane(1291538), target.Length);
            }
            return result;

        }
        /// <summary>
        /// Writes the image data for objectNumber through saveContext.CloseReference into
        /// saveContext.AttachToolbar. The branch chosen by compression minus a fetched base decides
        /// what happens to the strips. Raw strip bytes are re-encoded; bytes passed through
        /// MenuContext get the predictor undone; fax-style strips go to AspectContext or
        /// FunctionLayout; and the remaining path runs bytes through a second ComponentConverter
        /// stage before the output encoder. Cases 5 and 6, and unmatched values other than one
        /// fetched extra, return without writing anything.
        /// </summary>
        void OrderEditor(System.IO.Stream input, BuilderFactory saveContext, long objectNumber) {

            // Runs on every call, unlike in EnableActivity, so any entry changes since the last
            // read are picked up.
            this.FreeOutline();

            if (this.stripOffsets == null) {
                return;
            }
            // readBuffer, pixelBuffer and outputBuffer have fixed fetched sizes and are reused for
            // every chunk, so each chunk's repacked or encoded output has to fit them.
            byte[] readBuffer = new byte[LineTableEditorAttribute.AllocateDockingPane(1291550)];
            byte[] pixelBuffer = new byte[LineTableEditorAttribute.AllocateDockingPane(1291554)];

            byte[] outputBuffer = new byte[LineTableEditorAttribute.AllocateDockingPane(1291558)];
            // A MemoryStream over a fixed array cannot grow, so encoder output beyond
            // outputBuffer's length throws NotSupportedException. Resetting Position before each
            // chunk lets the same array be reused.
            var outputStream = new System.IO.MemoryStream(outputBuffer);
            ComponentConverter encoder = new ComponentConverter(outputStream, (ActivatorStream)LineTableEditorAttribute.AllocateDockingPane(1291562), (OptionsLoader)LineTableEditorAttribute.AllocateDockingPane(1291566));

            int pixelCount = LineTableEditorAttribute.AllocateDockingPane(1291570);
            int bytesRead = LineTableEditorAttribute.AllocateDockingPane(1291574);

            // Cases 0 to 7 are offsets from the fetched base. The default arm lets one more
            // compression value through, and that value joins case 7's path after the switch.
            switch ((int)this.compression - LineTableEditorAttribute.AllocateDockingPane(1291578)) {
                case 0: {
                    // Opens the object with CloseReference before any chunk is written. Every
                    // branch that does this ends with CloseReference.OrderEditor.
                    saveContext.CloseReference.TestRegistry((int)objectNumber, LineTableEditorAttribute.AllocateDockingPane(1291586));

                    for (int strip = LineTableEditorAttribute.AllocateDockingPane(1291590); strip < this.stripOffsets.Length; strip += LineTableEditorAttribute.AllocateDockingPane(1291666)) {

                        // Each strip is read from the input argument, not from reader.ShowToolbox
                        // or from stripBuffers.
                        input.Seek((long)this.stripOffsets[strip], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1291594));

                        // AddinSettings is built from input and this strip's byte count. The loop
                        // reads chunks from it until Read returns no more than a fetched
                        // threshold.
                        AddinSettings stripStream = new AddinSettings(input, this.stripByteCounts[strip]);
                        bytesRead = stripStream.Read(readBuffer, LineTableEditorAttribute.AllocateDockingPane(1291598), readBuffer.Length);

                        while (bytesRead > LineTableEditorAttribute.AllocateDockingPane(1291662)) {

                            // With fontCollection set, three bytes from each step of readBuffer
                            // are copied into pixelBuffer. Bytes of a step beyond those three are
                            // not copied.
                            if (this.fontCollection != null) {
                                pixelCount = LineTableEditorAttribute.AllocateDockingPane(1291602);
                                for (int index = LineTableEditorAttribute.AllocateDockingPane(1291606); index < bytesRead; index += LineTableEditorAttribute.AllocateDockingPane(1291630)) {

                                    pixelBuffer[pixelCount] = readBuffer[index];
                                    pixelCount += LineTableEditorAttribute.AllocateDockingPane(1291610);

                                    pixelBuffer[pixelCount] = readBuffer[index + LineTableEditorAttribute.AllocateDockingPane(1291618)];
                                    pixelCount += LineTableEditorAttribute.AllocateDockingPane(1291614);

                                    pixelBuffer[pixelCount] = readBuffer[index + LineTableEditorAttribute.AllocateDockingPane(1291626)];
                                    pixelCount += LineTableEditorAttribute.AllocateDockingPane(1291622);
                                }
                                // After the rewind, outputStream.Position following OrderStream
                                // marks the end of this chunk's encoded bytes in outputBuffer.
                                outputStream.Position = LineTableEditorAttribute.AllocateDockingPane(1291634);
                                encoder.OrderStream(pixelBuffer, LineTableEditorAttribute.AllocateDockingPane(1291638), pixelCount);

                                // Hands outputBuffer, up to outputStream.Position, to
                                // CloseReference for writing to saveContext.AttachToolbar.
                                saveContext.CloseReference.ReduceVector(outputBuffer, LineTableEditorAttribute.AllocateDockingPane(1291642), (int)outputStream.Position, saveContext.AttachToolbar);
                            } else {
                                outputStream.Position = LineTableEditorAttribute.AllocateDockingPane(1291646);
                                encoder.OrderStream(readBuffer, LineTableEditorAttribute.AllocateDockingPane(1291650), bytesRead);
                                saveContext.CloseReference.ReduceVector(outputBuffer, LineTableEditorAttribute.AllocateDockingPane(1291654), (int)outputStream.Position, saveContext.AttachToolbar);
                            }
                            // Reads the next chunk of the same strip; the while condition ends the
                            // strip.
                            bytesRead = stripStream.Read(readBuffer, LineTableEditorAttribute.AllocateDockingPane(1291658), readBuffer.Length);
                        }
                    }
                    // After the last strip, BuildSymbol and DisablePage make the encoder emit
                    // whatever it still holds. That tail is written before
                    // CloseReference.OrderEditor closes the object, and this order has to be kept.
                    outputStream.Position = LineTableEditorAttribute.AllocateDockingPane(1291670);
                    encoder.BuildSymbol();
                    encoder.DisablePage();
                    saveContext.CloseReference.ReduceVector(outputBuffer, LineTableEditorAttribute.AllocateDockingPane(1291674), (int)outputStream.Position, saveContext.AttachToolbar);
                    saveContext.CloseReference.OrderEditor(saveContext.AttachToolbar);

                    return;
                }
                case 4: {
                    // inputStream views the whole readBuffer, so rewinding it replays the buffer's
                    // current contents to the decoder.
                    var inputStream = new System.IO.MemoryStream(readBuffer);
                    ResourceResolver decoded = new ResourceResolver(LineTableEditorAttribute.AllocateDockingPane(1291874));
                    MenuContext decoder = new MenuContext(null, LineTableEditorAttribute.AllocateDockingPane(1291878) != 0);
                    // predictor keeps the last output byte of each slot, so period must not exceed
                    // its length or slot indexing throws.
                    int[] predictor = new int[LineTableEditorAttribute.AllocateDockingPane(1291882)];
                    int counter = LineTableEditorAttribute.AllocateDockingPane(1291886);
                    int slot = LineTableEditorAttribute.AllocateDockingPane(1291890);
                    int period = LineTableEditorAttribute.AllocateDockingPane(1291894);

                    // period, the cycle length of the slots, depends on photometric and grows by a
                    // fetched amount when fontCollection is set.
                    if ((int)this.photometric == LineTableEditorAttribute.AllocateDockingPane(1291898)) {
                        period = LineTableEditorAttribute.AllocateDockingPane(1291906);
                    } else if ((int)this.photometric == LineTableEditorAttribute.AllocateDockingPane(1291902)) {
                        period = LineTableEditorAttribute.AllocateDockingPane(1291910);
                    }

                    if (this.fontCollection != null) {
                        period += LineTableEditorAttribute.AllocateDockingPane(1291914);
                    }
                    // rows is CopyIcon, and predictor state resets every rows * period bytes.
                    int rows = this.CopyIcon;

                    saveContext.CloseReference.TestRegistry((int)objectNumber, LineTableEditorAttribute.AllocateDockingPane(1291918));
                    for (int strip = LineTableEditorAttribute.AllocateDockingPane(1291922); strip < this.stripOffsets.Length; strip += LineTableEditorAttribute.AllocateDockingPane(1292098)) {
                        // Each strip starts with fresh predictor, counter and slot values and a
                        // re-initialised decoder, so no predictor or decoder state crosses a strip
                        // boundary.
                        predictor[LineTableEditorAttribute.AllocateDockingPane(1291926)] = predictor[LineTableEditorAttribute.AllocateDockingPane(1291930)] = predictor[LineTableEditorAttribute.AllocateDockingPane(1291934)] = predictor[LineTableEditorAttribute.AllocateDockingPane(1291938)] = LineTableEditorAttribute.AllocateDockingPane(1291942);
                        counter = LineTableEditorAttribute.AllocateDockingPane(1291946);
                        slot = LineTableEditorAttribute.AllocateDockingPane(1291950);

                        decoder.AttachToolbar(null, LineTableEditorAttribute.AllocateDockingPane(1291954) != 0);
                        decoder.FormatTreeNode();
                        input.Seek((long)this.stripOffsets[strip], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1291958));

                        AddinSettings stripStream = new AddinSettings(input, this.stripByteCounts[strip]);
                        bytesRead = stripStream.Read(readBuffer, LineTableEditorAttribute.AllocateDockingPane(1291962), readBuffer.Length);
                        while (bytesRead > LineTableEditorAttribute.AllocateDockingPane(1292094)) {
                            // Both streams are rewound, so the decoder reads readBuffer from its
                            // start and refills decoded from its start. decoded.Position
                            // afterwards is the length of this chunk's output.
                            inputStream.Position = LineTableEditorAttribute.AllocateDockingPane(1291966);
                            decoded.Position = LineTableEditorAttribute.AllocateDockingPane(1291970);
                            decoder.CloseReference();
                            decoder.OrderStream(inputStream, decoded);

                            // ReplaceOptions gives the bytes, of which only the first
                            // decodedLength belong to this chunk.
                            byte[] decodedBytes = decoded.ReplaceOptions;
                            long decodedLength = decoded.Position;
                            // The running-sum step runs only when predictorMode matches the
                            // fetched mode.
                            if (this.predictorMode == LineTableEditorAttribute.AllocateDockingPane(1291974)) {
                                for (int index = LineTableEditorAttribute.AllocateDockingPane(1291978); index < decodedLength; index += LineTableEditorAttribute.AllocateDockingPane(1292022)) {

                                    // For a period p, indices 0, p and 2p share slot 0. Each byte
                                    // is added to the previous output of its slot, modulo a
                                    // fetched base, and becomes that slot's new value.
                                    slot = index % period;
                                    decodedBytes[index] = (byte)((decodedBytes[index] + predictor[slot]) % LineTableEditorAttribute.AllocateDockingPane(1291982));

                                    predictor[slot] = decodedBytes[index];

                                    counter += LineTableEditorAttribute.AllocateDockingPane(1291986);
                                    // counter carries over between chunks of a strip, while index
                                    // restarts with each chunk.
                                    counter %= rows * period;

                                    // Each time counter wraps at the end of rows * period bytes,
                                    // the predictor resets, so every row starts from the fresh
                                    // values.
                                    if (counter == LineTableEditorAttribute.AllocateDockingPane(1291990)) {
                                        predictor[LineTableEditorAttribute.AllocateDockingPane(1291994)] = predictor[LineTableEditorAttribute.AllocateDockingPane(1291998)] = predictor[LineTableEditorAttribute.AllocateDockingPane(1292002)] = predictor[LineTableEditorAttribute.AllocateDockingPane(1292006)] = LineTableEditorAttribute.AllocateDockingPane(1292010);
                                        counter = LineTableEditorAttribute.AllocateDockingPane(1292014);
                                        slot = LineTableEditorAttribute.AllocateDockingPane(1292018);
                                    }
                                }
                            }

                            // Same three-byte repacking as case 0, but each extra byte is copied
                            // only when it lies inside decodedLength, so a final partial step
                            // copies fewer bytes.
                            if (this.fontCollection != null) {
                                pixelCount = LineTableEditorAttribute.AllocateDockingPane(1292026);

                                for (int index = LineTableEditorAttribute.AllocateDockingPane(1292030); index < decodedLength; index += LineTableEditorAttribute.AllocateDockingPane(1292062)) {
                                    pixelBuffer[pixelCount] = decodedBytes[index];
                                    pixelCount += LineTableEditorAttribute.AllocateDockingPane(1292034);
                                    if (index + LineTableEditorAttribute.AllocateDockingPane(1292038) < decodedLength) {
                                        pixelBuffer[pixelCount] = decodedBytes[index + LineTableEditorAttribute.AllocateDockingPane(1292046)];
                                        pixelCount += LineTableEditorAttribute.AllocateDockingPane(1292042);
                                    }
                                    if (index + LineTableEditorAttribute.AllocateDockingPane(1292050) < decodedLength) {
                                        pixelBuffer[pixelCount] = decodedBytes[index + LineTableEditorAttribute.AllocateDockingPane(1292058)];
                                        pixelCount += LineTableEditorAttribute.AllocateDockingPane(1292054);
                                    }
                                }
                                // Encodes either the repacked pixelBuffer or the decoded bytes,
                                // then writes up to outputStream.Position, as in case 0.
                                outputStream.Position = LineTableEditorAttribute.AllocateDockingPane(1292066);
                                encoder.OrderStream(pixelBuffer, LineTableEditorAttribute.AllocateDockingPane(1292070), pixelCount);
                                saveContext.CloseReference.ReduceVector(outputBuffer, LineTableEditorAttribute.AllocateDockingPane(1292074), (int)outputStream.Position, saveContext.AttachToolbar);
                            } else {
                                outputStream.Position = LineTableEditorAttribute.AllocateDockingPane(1292078);

                                encoder.OrderStream(decodedBytes, LineTableEditorAttribute.AllocateDockingPane(1292082), (int)decodedLength);
                                saveContext.CloseReference.ReduceVector(outputBuffer, LineTableEditorAttribute.AllocateDockingPane(1292086), (int)outputStream.Position, saveContext.AttachToolbar);
                            }
                            bytesRead = stripStream.Read(readBuffer, LineTableEditorAttribute.AllocateDockingPane(1292090), readBuffer.Length);
                        }
                    }
                    outputStream.Position = LineTableEditorAttribute.AllocateDockingPane(1292102);

                    encoder.BuildSymbol();
                    encoder.DisablePage();
                    saveContext.CloseReference.ReduceVector(outputBuffer, LineTableEditorAttribute.AllocateDockingPane(1292106), (int)outputStream.Position, saveContext.AttachToolbar);
                    saveContext.CloseReference.OrderEditor(saveContext.AttachToolbar);

                    return;
                }
                case 1:
                case 2:
                case 3: {
                    // Parameters for the filter path: the width from CopyIcon, a resolution value
                    // chosen by compression, and a flag chosen by photometric.
                    PaneScope parameters = new PaneScope();
                    parameters[DomainList.propStore] = new ContextHelper((double)(this.CopyIcon));
                    // Two compression values each map to their own fetched value; every other
                    // value in cases 1 to 3 gets a third.
                    int resolution = (int)this.compression == LineTableEditorAttribute.AllocateDockingPane(1292110)
                        ? LineTableEditorAttribute.AllocateDockingPane(1292126)
                        : ((int)this.compression == LineTableEditorAttribute.AllocateDockingPane(1292114) ? LineTableEditorAttribute.AllocateDockingPane(1292122) : LineTableEditorAttribute.AllocateDockingPane(1292118));
                    parameters[DomainList.lastWindow] = new ContextHelper((double)resolution);
                    if ((int)this.photometric == LineTableEditorAttribute.AllocateDockingPane(1292130)) {
                        parameters[DomainList.messageCache] = new FormOptions(LineTableEditorAttribute.AllocateDockingPane(1292134) != 0);
                    } else {
                        parameters[DomainList.messageCache] = new FormOptions(LineTableEditorAttribute.AllocateDockingPane(1292138) != 0);
                    }

                    // Rows per strip and fill order fall back to fetched defaults when their tags
                    // are absent.
                    int rowsPerStrip = LineTableEditorAttribute.AllocateDockingPane(1292142);
                    int fillOrder = LineTableEditorAttribute.AllocateDockingPane(1292146);
                    if (this.entries.ContainsKey((DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1292150))) {
                        rowsPerStrip = (int)this.entries[(DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1292154)].ShowToolbox;
                    }
                    if (this.entries.ContainsKey((DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1292158))) {
                        fillOrder = (int)this.entries[(DialogResolver)LineTableEditorAttribute.AllocateDockingPane(1292162)].ShowToolbox;
                    }

                    OptionsSet output = new OptionsSet();
                    // Two compression values take the per-strip AspectContext path; the remaining
                    // ones use the FunctionLayout filter.
                    int useStripEncoder = (int)this.compression == LineTableEditorAttribute.AllocateDockingPane(1292166)
                        ? LineTableEditorAttribute.AllocateDockingPane(1292174)
                        : ((int)this.compression == LineTableEditorAttribute.AllocateDockingPane(1292170) ? 1 : 0);
                    if (useStripEncoder != 0) {
                        List<byte[]> strips = new List<byte[]>();

                        // remainingRows counts down from InsertActivator once per strip. stripRows
                        // stays at InsertActivator unless rowsPerStrip passes the test below.
                        int remainingRows = this.InsertActivator;
                        int stripRows = this.InsertActivator;

                        for (int strip = LineTableEditorAttribute.AllocateDockingPane(1292178); strip < this.stripOffsets.Length; strip += LineTableEditorAttribute.AllocateDockingPane(1292194)) {

                            // The seek comes before the range check. A bad strip returns from the
                            // whole method, so the final conversion and write never happen.
                            input.Seek((long)this.stripOffsets[strip], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1292182));

                            if (this.stripByteCounts == null || strip >= this.stripByteCounts.Length || !FitsStream(input, (long)this.stripOffsets[strip], (long)this.stripByteCounts[strip])) {
                                return;
                            }
                            byte[] stripData = new byte[(int)this.stripByteCounts[strip]];
                            input.Read(stripData, LineTableEditorAttribute.AllocateDockingPane(1292186), stripData.Length);

                            // strips holds only the current strip when it is passed to
                            // AspectContext.
                            strips.Clear();
                            strips.Add(stripData);

                            // The comparison is unsigned. Example: InsertActivator 100 and
                            // rowsPerStrip 30 give stripRows of 30, 30 and 30, and then min(10,
                            // 30) = 10 for a fourth strip.
                            if ((uint)rowsPerStrip > (uint)LineTableEditorAttribute.AllocateDockingPane(1292190)) {
                                stripRows = Math.Min(remainingRows, rowsPerStrip);
                            }

                            // Each AspectContext receives compression, the width, this strip's
                            // rows, the nominal rows per strip, the one-strip list and the fill
                            // order. Its ListPciture result is appended to output.
                            AspectContext stripEncoder = new AspectContext(this.compression, this.CopyIcon, stripRows, rowsPerStrip, strips, fillOrder);

                            OptionsSet encoded = stripEncoder.ListPciture();
                            encoded.WriteTo(output);

                            // Subtracts the nominal rowsPerStrip, not stripRows, so remainingRows
                            // can go negative after the last strip.
                            remainingRows -= rowsPerStrip;
                        }
                    } else {

                        // rowsPerStrip enters the filter parameters only when it passes the same
                        // unsigned test.
                        if ((uint)rowsPerStrip > (uint)LineTableEditorAttribute.AllocateDockingPane(1292198)) {
                            parameters[DomainList.categoryDisposed] = new ContextHelper((double)rowsPerStrip);
                        }
                        FunctionLayout filter = new FunctionLayout(parameters);

                        // The loop count comes from stripBuffers, which DeleteConfig fills; if
                        // DeleteConfig has not run, no strip is filtered. The strip bytes
                        // themselves are re-read from input through AddinSettings.
                        for (int strip = LineTableEditorAttribute.AllocateDockingPane(1292202); strip < this.stripBuffers.Count; strip += LineTableEditorAttribute.AllocateDockingPane(1292210)) {

                            input.Seek((long)this.stripOffsets[strip], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1292206));

                            AddinSettings stripStream = new AddinSettings(input, this.stripByteCounts[strip]);

                            OptionsSet encoded = new OptionsSet();

                            // Each strip is filtered into its own OptionsSet and appended to
                            // output, and filter.ListPciture is called before the next strip.
                            filter.TogglePackage(stripStream, encoded);

                            encoded.WriteTo(output);
                            filter.ListPciture();
                        }
                        // Sets the rows-per-strip entry back to null after filtering, whether or
                        // not it was set.
                        parameters[DomainList.categoryDisposed] = null;
                    }

                    // Rewinds output so OptionsSettings reads the collected strip data from the
                    // start, together with the width and the row count.
                    output.Position = LineTableEditorAttribute.AllocateDockingPane(1292214);

                    OptionsSettings converter = new OptionsSettings(this.CopyIcon, this.InsertActivator, output, LineTableEditorAttribute.AllocateDockingPane(1292218) != 0);

                    output = (OptionsSet)converter.FreeOutline();

                    // This branch writes through CloseReference.CloseXmlFile and output.WriteTo,
                    // instead of the TestRegistry, ReduceVector and OrderEditor sequence the other
                    // branches use.
                    output = (OptionsSet)saveContext.CloseReference.CloseXmlFile(output, (int)objectNumber, LineTableEditorAttribute.AllocateDockingPane(1292222));
                    output.WriteTo(saveContext.AttachToolbar);

                    return;
                }
                // These compression values produce no output.
                case 5:
                case 6:
                    return;
                case 7:
                    break;
                default:
                    // Values not covered by the cases return, unless they equal one more fetched
                    // value; that value then shares case 7's path below.
                    if ((int)this.compression != LineTableEditorAttribute.AllocateDockingPane(1291582)) {
                        return;
                    }
                    break;
            }

            // Shared path for case 7 and the extra value. Each chunk passes through inflater into
            // inflated, and that result then goes through encoder into outputBuffer.
            byte[] inflatedBytes = null;
            long inflatedLength = LineTableEditorAttribute.AllocateDockingPane(1291678);
            ResourceResolver inflated = new ResourceResolver(LineTableEditorAttribute.AllocateDockingPane(1291682));
            ComponentConverter inflater = new ComponentConverter(inflated, (ActivatorStream)LineTableEditorAttribute.AllocateDockingPane(1291686), (OptionsLoader)LineTableEditorAttribute.AllocateDockingPane(1291690));

            saveContext.CloseReference.TestRegistry((int)objectNumber, LineTableEditorAttribute.AllocateDockingPane(1291694));
            for (int strip = LineTableEditorAttribute.AllocateDockingPane(1291698); strip < this.stripOffsets.Length; strip += LineTableEditorAttribute.AllocateDockingPane(1291862)) {

                input.Seek((long)this.stripOffsets[strip], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1291702));

                AddinSettings stripStream = new AddinSettings(input, this.stripByteCounts[strip]);
                bytesRead = stripStream.Read(readBuffer, LineTableEditorAttribute.AllocateDockingPane(1291706), readBuffer.Length);

                while (bytesRead > LineTableEditorAttribute.AllocateDockingPane(1291786)) {
                    // inflated is rewound for each chunk, so its Position after OrderStream is the
                    // length produced from this chunk.
                    inflated.Position = LineTableEditorAttribute.AllocateDockingPane(1291710);
                    inflater.OrderStream(readBuffer, LineTableEditorAttribute.AllocateDockingPane(1291714), bytesRead);

                    inflatedBytes = inflated.ReplaceOptions;
                    inflatedLength = inflated.Position;

                    // Repacking works as in case 4: three bytes per step, with the extra bytes
                    // copied only while they lie inside inflatedLength.
                    if (this.fontCollection != null) {
                        pixelCount = LineTableEditorAttribute.AllocateDockingPane(1291718);
                        for (int index = LineTableEditorAttribute.AllocateDockingPane(1291722); index < inflatedLength; index += LineTableEditorAttribute.AllocateDockingPane(1291754)) {
                            pixelBuffer[pixelCount] = inflatedBytes[index];
                            pixelCount += LineTableEditorAttribute.AllocateDockingPane(1291726);
                            if (index + LineTableEditorAttribute.AllocateDockingPane(1291730) < inflatedLength) {
                                pixelBuffer[pixelCount] = inflatedBytes[index + LineTableEditorAttribute.AllocateDockingPane(1291738)];
                                pixelCount += LineTableEditorAttribute.AllocateDockingPane(1291734);
                            }
                            if (index + LineTableEditorAttribute.AllocateDockingPane(1291742) < inflatedLength) {
                                pixelBuffer[pixelCount] = inflatedBytes[index + LineTableEditorAttribute.AllocateDockingPane(1291750)];
                                pixelCount += LineTableEditorAttribute.AllocateDockingPane(1291746);
                            }
                        }
                        outputStream.Position = LineTableEditorAttribute.AllocateDockingPane(1291758);
                        encoder.OrderStream(pixelBuffer, LineTableEditorAttribute.AllocateDockingPane(1291762), pixelCount);
                        saveContext.CloseReference.ReduceVector(outputBuffer, LineTableEditorAttribute.AllocateDockingPane(1291766), (int)outputStream.Position, saveContext.AttachToolbar);
                    } else {
                        outputStream.Position = LineTableEditorAttribute.AllocateDockingPane(1291770);
                        encoder.OrderStream(inflatedBytes, LineTableEditorAttribute.AllocateDockingPane(1291774), (int)inflatedLength);
                        saveContext.CloseReference.ReduceVector(outputBuffer, LineTableEditorAttribute.AllocateDockingPane(1291778), (int)outputStream.Position, saveContext.AttachToolbar);
                    }
                    bytesRead = stripStream.Read(readBuffer, LineTableEditorAttribute.AllocateDockingPane(1291782), readBuffer.Length);
                }
                // After each strip, inflater is finished with BuildSymbol and DisablePage, and any
                // bytes this produces are repacked and encoded like a chunk.
                inflated.Position = LineTableEditorAttribute.AllocateDockingPane(1291790);
                inflater.BuildSymbol();
                inflater.DisablePage();
                inflatedBytes = inflated.ReplaceOptions;
                inflatedLength = inflated.Position;
                // An empty tail is skipped.
                if (inflatedLength > LineTableEditorAttribute.AllocateDockingPane(1291794)) {
                    if (this.fontCollection != null) {
                        pixelCount = LineTableEditorAttribute.AllocateDockingPane(1291798);
                        for (int index = LineTableEditorAttribute.AllocateDockingPane(1291802); index < inflatedLength; index += LineTableEditorAttribute.AllocateDockingPane(1291834)) {
                            pixelBuffer[pixelCount] = inflatedBytes[index];
                            pixelCount += LineTableEditorAttribute.AllocateDockingPane(1291806);
                            if (index + LineTableEditorAttribute.AllocateDockingPane(1291810) < inflatedLength) {
                                pixelBuffer[pixelCount] = inflatedBytes[index + LineTableEditorAttribute.AllocateDockingPane(1291818)];
                                pixelCount += LineTableEditorAttribute.AllocateDockingPane(1291814);
                            }
                            if (index + LineTableEditorAttribute.AllocateDockingPane(1291822) < inflatedLength) {
                                pixelBuffer[pixelCount] = inflatedBytes[index + LineTableEditorAttribute.AllocateDockingPane(1291830)];
                                pixelCount += LineTableEditorAttribute.AllocateDockingPane(1291826);
                            }
                        }
                        outputStream.Position = LineTableEditorAttribute.AllocateDockingPane(1291838);
                        encoder.OrderStream(pixelBuffer, LineTableEditorAttribute.AllocateDockingPane(1291842), pixelCount);
                        saveContext.CloseReference.ReduceVector(outputBuffer, LineTableEditorAttribute.AllocateDockingPane(1291846), (int)outputStream.Position, saveContext.AttachToolbar);
                    } else {
                        outputStream.Position = LineTableEditorAttribute.AllocateDockingPane(1291850);
                        encoder.OrderStream(inflatedBytes, LineTableEditorAttribute.AllocateDockingPane(1291854), (int)inflatedLength);
                        saveContext.CloseReference.ReduceVector(outputBuffer, LineTableEditorAttribute.AllocateDockingPane(1291858), (int)outputStream.Position, saveContext.AttachToolbar);
                    }
                }
            }
            // After the last strip, finishes encoder, writes its tail and closes the object, as
            // the other branches do.
            outputStream.Position = LineTableEditorAttribute.AllocateDockingPane(1291866);
            encoder.BuildSymbol();
            encoder.DisablePage();
            saveContext.CloseReference.ReduceVector(outputBuffer, LineTableEditorAttribute.AllocateDockingPane(1291870), (int)outputStream.Position, saveContext.AttachToolbar);
            saveContext.CloseReference.OrderEditor(saveContext.AttachToolbar);
        }
        /// <summary>
        /// Writes the pixel data for objectNumber in the same way as OrderEditor, but keeps only
        /// one byte from each step. It reads the strip tables only when stripOffsets is still null.
        /// Only the raw, predictor and case-7 paths produce output.
        /// </summary>
        void EnableActivity(System.IO.Stream input, BuilderFactory saveContext, long objectNumber) {

            // Keeps any existing tables, so strip tables read earlier by FreeOutline or
            // DeleteConfig are reused without re-reading.
            if (this.stripOffsets == null)
            {
                this.FreeOutline();
            }

            // Still null after reading means the offset tag is missing or its table is out of
            // range, so nothing is written.
            if (this.stripOffsets == null) {
                return;
            }
            // Fixed fetched buffer sizes, reused for every chunk as in OrderEditor.
            byte[] readBuffer = new byte[LineTableEditorAttribute.AllocateDockingPane(1292226)];

            byte[] channelBuffer = new byte[LineTableEditorAttribute.AllocateDockingPane(1292230)];

            // channelCount counts the bytes copied into channelBuffer for the current chunk.
            int channelCount = LineTableEditorAttribute.AllocateDockingPane(1292234);

            byte[] outputBuffer = new byte[LineTableEditorAttribute.AllocateDockingPane(1292238)];
            var outputStream = new System.IO.MemoryStream(outputBuffer);

            ComponentConverter encoder = new ComponentConverter(outputStream, (ActivatorStream)LineTableEditorAttribute.AllocateDockingPane(1292242), (OptionsLoader)LineTableEditorAttribute.AllocateDockingPane(1292246));

            int bytesRead = LineTableEditorAttribute.AllocateDockingPane(1292250);

            // Same branch numbering as OrderEditor.
            switch ((int)this.compression - LineTableEditorAttribute.AllocateDockingPane(1292254)) {
                case 0: {
                    // Opens the object before the first chunk; the branch closes it with
                    // CloseReference.OrderEditor at the end.
                    saveContext.CloseReference.TestRegistry((int)objectNumber, LineTableEditorAttribute.AllocateDockingPane(1292262));
                    for (int strip = LineTableEditorAttribute.AllocateDockingPane(1292266); strip < this.stripOffsets.Length; strip += LineTableEditorAttribute.AllocateDockingPane(1292318)) {

                        input.Seek((long)this.stripOffsets[strip], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1292270));

                        AddinSettings stripStream = new AddinSettings(input, this.stripByteCounts[strip]);
                        bytesRead = stripStream.Read(readBuffer, LineTableEditorAttribute.AllocateDockingPane(1292274), readBuffer.Length);

                        while (bytesRead > LineTableEditorAttribute.AllocateDockingPane(1292314)) {

                            channelCount = LineTableEditorAttribute.AllocateDockingPane(1292278);
                            // Copies the byte at a fixed offset from each step of readBuffer,
                            // gathering a single channel.
                            for (int index = LineTableEditorAttribute.AllocateDockingPane(1292282); index < bytesRead; index += LineTableEditorAttribute.AllocateDockingPane(1292294)) {
                                channelBuffer[channelCount] = readBuffer[index + LineTableEditorAttribute.AllocateDockingPane(1292290)];
                                channelCount += LineTableEditorAttribute.AllocateDockingPane(1292286);
                            }
                            outputStream.Position = LineTableEditorAttribute.AllocateDockingPane(1292298);

                            // Encodes only the gathered bytes and writes outputBuffer up to
                            // outputStream.Position.
                            encoder.OrderStream(channelBuffer, LineTableEditorAttribute.AllocateDockingPane(1292302), channelCount);
                            saveContext.CloseReference.ReduceVector(outputBuffer, LineTableEditorAttribute.AllocateDockingPane(1292306), (int)outputStream.Position, saveContext.AttachToolbar);
                            bytesRead = stripStream.Read(readBuffer, LineTableEditorAttribute.AllocateDockingPane(1292310), readBuffer.Length);
                        }
                    }
                    // Finishes the encoder and writes its tail before closing the object.
                    outputStream.Position = LineTableEditorAttribute.AllocateDockingPane(1292322);

                    encoder.BuildSymbol();
                    encoder.DisablePage();
                    saveContext.CloseReference.ReduceVector(outputBuffer, LineTableEditorAttribute.AllocateDockingPane(1292326), (int)outputStream.Position, saveContext.AttachToolbar);
                    saveContext.CloseReference.OrderEditor(saveContext.AttachToolbar);

                    return;
                }
                case 4: {
                    var inputStream = new System.IO.MemoryStream(readBuffer);
                    ResourceResolver decoded = new ResourceResolver(LineTableEditorAttribute.AllocateDockingPane(1292470));
                    MenuContext decoder = new MenuContext(null, LineTableEditorAttribute.AllocateDockingPane(1292474) != 0);
                    int[] predictor = new int[LineTableEditorAttribute.AllocateDockingPane(1292478)];
                    int counter = LineTableEditorAttribute.AllocateDockingPane(1292482);
                    int slot = LineTableEditorAttribute.AllocateDockingPane(1292486);
                    // period is a fetched value, replaced by another fetched value when
                    // fontCollection is set. photometric is not consulted here.
                    int period = LineTableEditorAttribute.AllocateDockingPane(1292490);

                    if (this.fontCollection != null) {

                        period = LineTableEditorAttribute.AllocateDockingPane(1292494);
                    }
                    int rows = this.CopyIcon;

                    saveContext.CloseReference.TestRegistry((int)objectNumber, LineTableEditorAttribute.AllocateDockingPane(1292498));
                    for (int strip = LineTableEditorAttribute.AllocateDockingPane(1292502); strip < this.stripOffsets.Length; strip += LineTableEditorAttribute.AllocateDockingPane(1292650)) {

                        // Predictor state, counter, slot and the decoder are reset at each strip,
                        // as in OrderEditor.
                        predictor[LineTableEditorAttribute.AllocateDockingPane(1292506)] = predictor[LineTableEditorAttribute.AllocateDockingPane(1292510)] = predictor[LineTableEditorAttribute.AllocateDockingPane(1292514)] = predictor[LineTableEditorAttribute.AllocateDockingPane(1292518)] = LineTableEditorAttribute.AllocateDockingPane(1292522);

                        counter = LineTableEditorAttribute.AllocateDockingPane(1292526);
                        slot = LineTableEditorAttribute.AllocateDockingPane(1292530);

                        decoder.AttachToolbar(null, LineTableEditorAttribute.AllocateDockingPane(1292534) != 0);
                        decoder.FormatTreeNode();
                        input.Seek((long)this.stripOffsets[strip], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1292538));

                        AddinSettings stripStream = new AddinSettings(input, this.stripByteCounts[strip]);
                        bytesRead = stripStream.Read(readBuffer, LineTableEditorAttribute.AllocateDockingPane(1292542), readBuffer.Length);
                        while (bytesRead > LineTableEditorAttribute.AllocateDockingPane(1292646)) {
                            // Rewinds both streams so decoded.Position afterwards is this chunk's
                            // decoded length.
                            inputStream.Position = LineTableEditorAttribute.AllocateDockingPane(1292546);
                            decoded.Position = LineTableEditorAttribute.AllocateDockingPane(1292550);
                            decoder.OrderStream(inputStream, decoded);

                            byte[] decodedBytes = decoded.ReplaceOptions;
                            long decodedLength = decoded.Position;
                            // Same running-sum undo as in OrderEditor, with counter wrapping every
                            // rows * period bytes.
                            if (this.predictorMode == LineTableEditorAttribute.AllocateDockingPane(1292554)) {
                                for (int index = LineTableEditorAttribute.AllocateDockingPane(1292558); index < decodedLength; index += LineTableEditorAttribute.AllocateDockingPane(1292602)) {

                                    slot = index % period;
                                    decodedBytes[index] = (byte)((decodedBytes[index] + predictor[slot]) % LineTableEditorAttribute.AllocateDockingPane(1292562));

                                    predictor[slot] = decodedBytes[index];

                                    counter += LineTableEditorAttribute.AllocateDockingPane(1292566);
                                    counter %= rows * period;

                                    if (counter == LineTableEditorAttribute.AllocateDockingPane(1292570)) {
                                        predictor[LineTableEditorAttribute.AllocateDockingPane(1292574)] = predictor[LineTableEditorAttribute.AllocateDockingPane(1292578)] = predictor[LineTableEditorAttribute.AllocateDockingPane(1292582)] = predictor[LineTableEditorAttribute.AllocateDockingPane(1292586)] = LineTableEditorAttribute.AllocateDockingPane(1292590);
                                        counter = LineTableEditorAttribute.AllocateDockingPane(1292594);
                                        slot = LineTableEditorAttribute.AllocateDockingPane(1292598);
                                    }
                                }
                            }

                            // A byte is taken from a step only when its offset lies inside
                            // decodedLength, so a final partial step adds nothing.
                            channelCount = LineTableEditorAttribute.AllocateDockingPane(1292606);
                            for (int index = LineTableEditorAttribute.AllocateDockingPane(1292610); index < decodedLength; index += LineTableEditorAttribute.AllocateDockingPane(1292626)) {
                                if (index + LineTableEditorAttribute.AllocateDockingPane(1292614) < decodedLength) {

                                    channelBuffer[channelCount] = decodedBytes[index + LineTableEditorAttribute.AllocateDockingPane(1292622)];
                                    channelCount += LineTableEditorAttribute.AllocateDockingPane(1292618);
                                }
                            }
                            // Encodes the gathered bytes and writes up to outputStream.Position.
                            outputStream.Position = LineTableEditorAttribute.AllocateDockingPane(1292630);

                            encoder.OrderStream(channelBuffer, LineTableEditorAttribute.AllocateDockingPane(1292634), channelCount);
                            saveContext.CloseReference.ReduceVector(outputBuffer, LineTableEditorAttribute.AllocateDockingPane(1292638), (int)outputStream.Position, saveContext.AttachToolbar);
                            bytesRead = stripStream.Read(readBuffer, LineTableEditorAttribute.AllocateDockingPane(1292642), readBuffer.Length);
                        }
                    }
                    outputStream.Position = LineTableEditorAttribute.AllocateDockingPane(1292654);

                    encoder.BuildSymbol();
                    encoder.DisablePage();
                    saveContext.CloseReference.ReduceVector(outputBuffer, LineTableEditorAttribute.AllocateDockingPane(1292658), (int)outputStream.Position, saveContext.AttachToolbar);
                    saveContext.CloseReference.OrderEditor(saveContext.AttachToolbar);

                    return;
                }
                // These compression values, including the fax-style ones that OrderEditor handles
                // in cases 1 to 3, produce no output here.
                case 1:
                case 2:
                case 3:
                case 5:
                case 6:
                    return;
                case 7:
                    break;
                default:
                    if ((int)this.compression != LineTableEditorAttribute.AllocateDockingPane(1292258)) {
                        return;
                    }
                    break;
            }

            // Same two-stage path as OrderEditor, keeping one byte per step.
            byte[] inflatedBytes = null;
            long inflatedLength = LineTableEditorAttribute.AllocateDockingPane(1292330);
            ResourceResolver inflated = new ResourceResolver(LineTableEditorAttribute.AllocateDockingPane(1292334));
            ComponentConverter inflater = new ComponentConverter(inflated, (ActivatorStream)LineTableEditorAttribute.AllocateDockingPane(1292338), (OptionsLoader)LineTableEditorAttribute.AllocateDockingPane(1292342));

            // Opens the object before the first chunk of the two-stage path.
            saveContext.CloseReference.TestRegistry((int)objectNumber, LineTableEditorAttribute.AllocateDockingPane(1292346));
            for (int strip = LineTableEditorAttribute.AllocateDockingPane(1292350); strip < this.stripOffsets.Length; strip += LineTableEditorAttribute.AllocateDockingPane(1292458)) {

                input.Seek((long)this.stripOffsets[strip], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1292354));

                AddinSettings stripStream = new AddinSettings(input, this.stripByteCounts[strip]);
                bytesRead = stripStream.Read(readBuffer, LineTableEditorAttribute.AllocateDockingPane(1292358), readBuffer.Length);

                while (bytesRead > LineTableEditorAttribute.AllocateDockingPane(1292410)) {
                    inflated.Position = LineTableEditorAttribute.AllocateDockingPane(1292362);
                    inflater.OrderStream(readBuffer, LineTableEditorAttribute.AllocateDockingPane(1292366), bytesRead);

                    inflatedBytes = inflated.ReplaceOptions;
                    inflatedLength = inflated.Position;

                    channelCount = LineTableEditorAttribute.AllocateDockingPane(1292370);

                    // Takes the byte at a fixed offset in each step only while it lies inside
                    // inflatedLength.
                    for (int index = LineTableEditorAttribute.AllocateDockingPane(1292374); index < inflatedLength; index += LineTableEditorAttribute.AllocateDockingPane(1292390)) {
                        if (index + LineTableEditorAttribute.AllocateDockingPane(1292378) < inflatedLength) {
                            channelBuffer[channelCount] = inflatedBytes[index + LineTableEditorAttribute.AllocateDockingPane(1292386)];
                            channelCount += LineTableEditorAttribute.AllocateDockingPane(1292382);
                        }
                    }
                    outputStream.Position = LineTableEditorAttribute.AllocateDockingPane(1292394);

                    encoder.OrderStream(channelBuffer, LineTableEditorAttribute.AllocateDockingPane(1292398), channelCount);
                    saveContext.CloseReference.ReduceVector(outputBuffer, LineTableEditorAttribute.AllocateDockingPane(1292402), (int)outputStream.Position, saveContext.AttachToolbar);
                    bytesRead = stripStream.Read(readBuffer, LineTableEditorAttribute.AllocateDockingPane(1292406), readBuffer.Length);
                }
                // Finishing inflater after each strip may yield a tail, which is filtered the same
                // way when it is non-empty.
                inflated.Position = LineTableEditorAttribute.AllocateDockingPane(1292414);
                inflater.BuildSymbol();
                inflater.DisablePage();
                inflatedBytes = inflated.ReplaceOptions;
                inflatedLength = inflated.Position;
                if (inflatedLength > LineTableEditorAttribute.AllocateDockingPane(1292418)) {

                    channelCount = LineTableEditorAttribute.AllocateDockingPane(1292422);
                    for (int index = LineTableEditorAttribute.AllocateDockingPane(1292426); index < inflatedLength; index += LineTableEditorAttribute.AllocateDockingPane(1292442)) {
                        if (index + LineTableEditorAttribute.AllocateDockingPane(1292430) < inflatedLength) {
                            channelBuffer[channelCount] = inflatedBytes[index + LineTableEditorAttribute.AllocateDockingPane(1292438)];
                            channelCount += LineTableEditorAttribute.AllocateDockingPane(1292434);
                        }
                    }
                    outputStream.Position = LineTableEditorAttribute.AllocateDockingPane(1292446);

                    encoder.OrderStream(channelBuffer, LineTableEditorAttribute.AllocateDockingPane(1292450), channelCount);
                    saveContext.CloseReference.ReduceVector(outputBuffer, LineTableEditorAttribute.AllocateDockingPane(1292454), (int)outputStream.Position, saveContext.AttachToolbar);
                }
            }
            // Finishes encoder, writes its tail and closes the object after all strips.
            outputStream.Position = LineTableEditorAttribute.AllocateDockingPane(1292462);

            encoder.BuildSymbol();
            encoder.DisablePage();
            saveContext.CloseReference.ReduceVector(outputBuffer, LineTableEditorAttribute.AllocateDockingPane(1292466), (int)outputStream.Position, saveContext.AttachToolbar);
            saveContext.CloseReference.OrderEditor(saveContext.AttachToolbar);
        }
    }
}
