/*
 * Serializes an image into a seekable stream as an optional prefix, a count and a block of
 * fixed-size tagged entries, a few raw fields and optional extra data, then the pixel data, and
 * finally goes back to patch sizes and offsets that are only known once the pixel data is written.
 * BuildSymbol hands off to TestRegistry, which writes the count and entries through the
 * ReduceVector overloads and records the stream positions of the entries that need patching.
 * TestRegistry then calls DeleteIcon, which writes the pixel rows raw, through a DeflateStream
 * with running sums, or through helper writers, and seeks back to rewrite those entries.
 * Dimensions come from inherited fields such as activeUri, firstNames and sessionToken, and rows
 * come from categoryAvailable when it is set, otherwise from outputAvailable.
 */
using IXVAVIK.Applications.PDFXplorer;

using System.ComponentModel;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer {
    /// <summary>
    /// Adds per-image settings on top of ControlDesigner: the fields below choose which entries
    /// TestRegistry writes, and the two row sources inherited from the base decide how DeleteIcon
    /// produces pixel data.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class BitmapEditor : ControlDesigner {
        /// <summary>
        /// Byte length that Reduce reports when rows come from categoryAvailable; only the second
        /// constructor sets it, so with the first it stays zero.
        /// </summary>
        private long lastSyncObject;
        /// <summary>
        /// Written as a raw int after the entry block, ahead of addressHandle, each followed by a
        /// constant int; both start from constants in the constructors.
        /// </summary>
        private int childContainer;
        private int addressHandle;
        /// <summary>
        /// Optional byte data; when non-null it adds one entry to the count, sets pixelWidth to its
        /// length times a constant, and is rearranged into arrayBuffer and written before the pixel
        /// data. When null, no such entry is written and pixelWidth is a constant.
        /// </summary>
        private byte[] userDataSet;
        /// <summary>
        /// When true, adds one to the entry count, writes one extra entry and, for one
        /// fontCollection value, raises the value OrderEditor returns.
        /// </summary>
        private bool namesAvailable;
        /// <summary>
        /// Selects the value OrderEditor returns and which value goes into the entry chosen by the
        /// fontCollection test in TestRegistry; it is also written as an entry of its own.
        /// </summary>
        private short fontCollection;

        /// <summary>
        /// Sets the three settings fields from constants and leaves lastSyncObject at zero,
        /// userDataSet null and namesAvailable false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public BitmapEditor(int width, int height, ActivityResolver resolver) : base(width, height, resolver) {
            childContainer = LineTableEditorAttribute.AllocateDockingPane(1290430);
            addressHandle = LineTableEditorAttribute.AllocateDockingPane(1290434);
            fontCollection = (short)LineTableEditorAttribute.AllocateDockingPane(1290438);
        }

        /// <summary>
        /// Same defaults as the other constructor, plus dataLength stored in lastSyncObject so
        /// Reduce can report a size for rows produced by categoryAvailable.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public BitmapEditor(int width, int height, IconSite site, long dataLength) : base(width, height, site) {
            childContainer = LineTableEditorAttribute.AllocateDockingPane(1290442);
            addressHandle = LineTableEditorAttribute.AllocateDockingPane(1290446);
            fontCollection = (short)LineTableEditorAttribute.AllocateDockingPane(1290450);
            lastSyncObject = dataLength;
        }

        /// <summary>
        /// Direct accessor for childContainer; a change takes effect in the next TestRegistry call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ResolveSelection {
            get { return childContainer; }
            set { childContainer = value; }
        }

        /// <summary>
        /// Direct accessor for addressHandle, written in the trailing group of four ints.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ExtractActivator {
            get { return addressHandle; }
            set { addressHandle = value; }
        }

        /// <summary>
        /// Direct accessor for userDataSet; the array reference is stored as given, so later
        /// changes to its contents show up in the next write.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public byte[] EnableVector {
            get { return userDataSet; }
            set { userDataSet = value; }
        }

        /// <summary>
        /// Direct accessor for namesAvailable; see the field for the entries it adds.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool CloseXmlFile {
            get { return namesAvailable; }
            set { namesAvailable = value; }
        }

        /// <summary>
        /// Direct accessor for fontCollection; the constructors start it from a constant truncated
        /// to short.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public short FreeSolution {
            get { return fontCollection; }
            set { fontCollection = value; }
        }

        /// <summary>
        /// Writes the image to activeUri by calling TestRegistry with three fixed arguments for
        /// flags, mode and outputAvailable.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void BuildSymbol(Stream activeUri) {
            TestRegistry(activeUri, LineTableEditorAttribute.AllocateDockingPane(1289606),
                LineTableEditorAttribute.AllocateDockingPane(1289610), LineTableEditorAttribute.AllocateDockingPane(1289614));
        }

        /// <summary>
        /// Writes, in order, the optional prefix, the entry count, the entries, the trailing fields
        /// and userDataSet, then hands over to DeleteIcon for the pixels and patching.
        /// output.Position is read at once, so output must support seeking; outputAvailable is only
        /// used to build the exception value when a size test fails.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void TestRegistry(Stream output, int flags, int mode, int outputAvailable) {
            // mode picks the DatabaseSite value: zero gives one constant, a second fixed value
            // another, anything else a third; DeleteIcon uses it to choose between raw, deflated
            // and helper-written pixel data.
            DatabaseSite supportedBitmap = (DatabaseSite)(mode == 0 ? LineTableEditorAttribute.AllocateDockingPane(1289630)
                : (mode == LineTableEditorAttribute.AllocateDockingPane(1289618) ? LineTableEditorAttribute.AllocateDockingPane(1289626) : LineTableEditorAttribute.AllocateDockingPane(1289622)));
            // The writer is not disposed on success, so output stays open for the caller; it is
            // closed only on the failure paths here and in DeleteIcon.
            BinaryWriter activeToken = new System.IO.BinaryWriter(output);

            // The masked flags decide whether two shorts and one int, 8 bytes, are written before
            // the count; a second flag test near the end decides how the trailing offset field is
            // written.
            if ((flags & LineTableEditorAttribute.AllocateDockingPane(1289634)) == LineTableEditorAttribute.AllocateDockingPane(1289638)) {
                activeToken.Write((short)LineTableEditorAttribute.AllocateDockingPane(1289642));
                activeToken.Write((short)LineTableEditorAttribute.AllocateDockingPane(1289646));
                activeToken.Write(LineTableEditorAttribute.AllocateDockingPane(1289650));
            }

            // The offsets computed below are measured from this position, after the optional
            // 8-byte prefix.
            long uncompressedCommon = output.Position;

            // dataWalk is the entry count written first and must match the ReduceVector calls that
            // follow, so its base constant depends on whether userDataSet adds its entry and
            // namesAvailable adds one more. Adding or removing an entry without changing this
            // count shifts every offset derived from it.
            short dataWalk = (short)(userDataSet != null ? LineTableEditorAttribute.AllocateDockingPane(1289658) : LineTableEditorAttribute.AllocateDockingPane(1289654));

            if (namesAvailable) {
                dataWalk = (short)(dataWalk + LineTableEditorAttribute.AllocateDockingPane(1289662));
            }

            // bitmapEntry from DisablePage is the divisor for entryAvailable, which counts how
            // many pieces of bitmapEntry cover firstNames, with the constant adjusting the
            // rounding; a zero bitmapEntry throws DivideByZeroException.
            int bitmapEntry = DisablePage();
            int entryAvailable = (this.firstNames + bitmapEntry - LineTableEditorAttribute.AllocateDockingPane(1289666)) / bitmapEntry;

            // Each ReduceVector call emits 12 bytes, so with dataWalk 16 the count and entries
            // take 2 + 16 × 12 = 194 bytes after uncompressedCommon.
            activeToken.Write(dataWalk);
            ReduceVector(activeToken, (short)LineTableEditorAttribute.AllocateDockingPane(1289670), (short)LineTableEditorAttribute.AllocateDockingPane(1289674), this.activeUri);
            ReduceVector(activeToken, (short)LineTableEditorAttribute.AllocateDockingPane(1289678), (short)LineTableEditorAttribute.AllocateDockingPane(1289682), this.firstNames);
            ReduceVector(activeToken, (short)LineTableEditorAttribute.AllocateDockingPane(1289686), (short)LineTableEditorAttribute.AllocateDockingPane(1289690), this.sessionToken);

            // When fontCollection is zero the test reduces to a fixed constant; otherwise it holds
            // only for one fontCollection value. Inside, a sessionToken equal to a fixed value
            // writes a constant entry; the other cases store the DatabaseSite mode as the entry
            // value.
            if (this.fontCollection == 0 ? (byte)LineTableEditorAttribute.AllocateDockingPane(1289698) != 0
                : this.fontCollection == LineTableEditorAttribute.AllocateDockingPane(1289694)) {
                if (this.sessionToken == LineTableEditorAttribute.AllocateDockingPane(1289702)) {
                    ReduceVector(activeToken, (short)LineTableEditorAttribute.AllocateDockingPane(1289706), (short)LineTableEditorAttribute.AllocateDockingPane(1289710), LineTableEditorAttribute.AllocateDockingPane(1289714));
                }
                else {
                    ReduceVector(activeToken, (short)LineTableEditorAttribute.AllocateDockingPane(1289718), (short)LineTableEditorAttribute.AllocateDockingPane(1289722), (int)supportedBitmap);
                }
            }
            else {
                ReduceVector(activeToken, (short)LineTableEditorAttribute.AllocateDockingPane(1289726), (short)LineTableEditorAttribute.AllocateDockingPane(1289730), (int)supportedBitmap);
            }

            ReduceVector(activeToken, (short)LineTableEditorAttribute.AllocateDockingPane(1289734), (short)LineTableEditorAttribute.AllocateDockingPane(1289738), this.fontCollection);
            ReduceVector(activeToken, (short)LineTableEditorAttribute.AllocateDockingPane(1289742), (short)LineTableEditorAttribute.AllocateDockingPane(1289746), LineTableEditorAttribute.AllocateDockingPane(1289750));

            // pixelWidth is the byte size of the rearranged userDataSet block: its length times a
            // constant, or a constant when userDataSet is null.
            int pixelWidth = userDataSet != null ? this.userDataSet.Length * LineTableEditorAttribute.AllocateDockingPane(1289758) : LineTableEditorAttribute.AllocateDockingPane(1289754);

            // offsetColors is where the data after the fixed part begins: the start position plus
            // constants, dataWalk entries of a constant size, and the userDataSet block. Any
            // change to what is written between uncompressedCommon and the pixel data must be
            // mirrored here, because several entries store offsets derived from it.
            long offsetColors = uncompressedCommon + LineTableEditorAttribute.AllocateDockingPane(1289762)
                + dataWalk * LineTableEditorAttribute.AllocateDockingPane(1289766) + LineTableEditorAttribute.AllocateDockingPane(1289770)
                + LineTableEditorAttribute.AllocateDockingPane(1289774) + LineTableEditorAttribute.AllocateDockingPane(1289778) + pixelWidth;

            // Uses the uint overload so offsetColors is stored without passing through int; the
            // count is entryAvailable.
            ReduceVector(activeToken, (short)LineTableEditorAttribute.AllocateDockingPane(1289782), (short)LineTableEditorAttribute.AllocateDockingPane(1289786), (uint)offsetColors, entryAvailable);

            // entry is the value from OrderEditor, derived from fontCollection and namesAvailable.
            int entry = OrderEditor();

            ReduceVector(activeToken, (short)LineTableEditorAttribute.AllocateDockingPane(1289790), (short)LineTableEditorAttribute.AllocateDockingPane(1289794), entry);

            if (namesAvailable) {
                ReduceVector(activeToken, (short)LineTableEditorAttribute.AllocateDockingPane(1289798), (short)LineTableEditorAttribute.AllocateDockingPane(1289802), LineTableEditorAttribute.AllocateDockingPane(1289806));
            }

            ReduceVector(activeToken, (short)LineTableEditorAttribute.AllocateDockingPane(1289810), (short)LineTableEditorAttribute.AllocateDockingPane(1289814), bitmapEntry);

            activeToken.Flush();

            // offsetBitmap is the position of the next entry, the one DeleteIcon later seeks back
            // to and overwrites with the measured pixel data size.
            long offsetBitmap = activeToken.BaseStream.Position;

            // With entryAvailable equal to a fixed value the entry holds Reduce(), the
            // uncompressed length, as a first value that DeleteIcon may overwrite; otherwise it
            // stores an offset computed from offsetColors and entryAvailable.
            if (entryAvailable == LineTableEditorAttribute.AllocateDockingPane(1289818)) {
                ReduceVector(activeToken, (short)LineTableEditorAttribute.AllocateDockingPane(1289822), (short)LineTableEditorAttribute.AllocateDockingPane(1289826), Reduce(), LineTableEditorAttribute.AllocateDockingPane(1289830));
            }
            else {
                ReduceVector(activeToken, (short)LineTableEditorAttribute.AllocateDockingPane(1289834), (short)LineTableEditorAttribute.AllocateDockingPane(1289838),
                    (int)(offsetColors + entryAvailable * LineTableEditorAttribute.AllocateDockingPane(1289842)), entryAvailable);
            }

            // These two entries point a constant distance before the userDataSet block, which
            // starts pixelWidth bytes before offsetColors.
            ReduceVector(activeToken, (short)LineTableEditorAttribute.AllocateDockingPane(1289846), (short)LineTableEditorAttribute.AllocateDockingPane(1289850), (int)offsetColors - pixelWidth - LineTableEditorAttribute.AllocateDockingPane(1289854));
            ReduceVector(activeToken, (short)LineTableEditorAttribute.AllocateDockingPane(1289858), (short)LineTableEditorAttribute.AllocateDockingPane(1289862), (int)offsetColors - pixelWidth - LineTableEditorAttribute.AllocateDockingPane(1289866));

            ReduceVector(activeToken, (short)LineTableEditorAttribute.AllocateDockingPane(1289870), (short)LineTableEditorAttribute.AllocateDockingPane(1289874), LineTableEditorAttribute.AllocateDockingPane(1289878));
            ReduceVector(activeToken, (short)LineTableEditorAttribute.AllocateDockingPane(1289882), (short)LineTableEditorAttribute.AllocateDockingPane(1289886), LineTableEditorAttribute.AllocateDockingPane(1289890));
            ReduceVector(activeToken, (short)LineTableEditorAttribute.AllocateDockingPane(1289894), (short)LineTableEditorAttribute.AllocateDockingPane(1289898), LineTableEditorAttribute.AllocateDockingPane(1289902));

            // Written only when the array exists, matching the extra entry counted in dataWalk;
            // its value is the block start and its count the array length.
            if (userDataSet != null) {
                ReduceVector(activeToken, (short)LineTableEditorAttribute.AllocateDockingPane(1289906), (short)LineTableEditorAttribute.AllocateDockingPane(1289910), (int)offsetColors - pixelWidth, userDataSet.Length);
            }

            activeToken.Flush();

            // offsetBegin keeps its constant unless the else branch records where the trailing
            // offset field sits; exceptionAvailable records a failed size test so the throw
            // happens only after everything else has been written.
            long offsetBegin = LineTableEditorAttribute.AllocateDockingPane(1289914);
            bool exceptionAvailable = LineTableEditorAttribute.AllocateDockingPane(1289918) != 0;

            // One flag setting writes a constant in place of the offset field; the other writes an
            // offset past the pixel data and remembers where it went.
            if ((flags & LineTableEditorAttribute.AllocateDockingPane(1289922)) == LineTableEditorAttribute.AllocateDockingPane(1289926)) {
                activeToken.Write(LineTableEditorAttribute.AllocateDockingPane(1289930));
            }
            else {
                offsetBegin = activeToken.BaseStream.Position;

                // fileSize is a long so the sum is compared with the limit without wrapping; for
                // example offsetColors 200 and Reduce() 4294967200 give 4294967400, which as a
                // uint would be 104.
                long fileSize = offsetColors + Reduce();

                // Below the limit the test reduces to a fixed constant; otherwise it holds for one
                // DatabaseSite value. If it holds, a constant is written and exceptionAvailable is
                // set; otherwise the computed offset is written.
                if (fileSize < (long)(uint)LineTableEditorAttribute.AllocateDockingPane(1289934)
                    ? (byte)LineTableEditorAttribute.AllocateDockingPane(1289942) != 0
                    : (int)supportedBitmap == LineTableEditorAttribute.AllocateDockingPane(1289938)) {
                    activeToken.Write(LineTableEditorAttribute.AllocateDockingPane(1289946));
                    exceptionAvailable = LineTableEditorAttribute.AllocateDockingPane(1289950) != 0;
                }
                else {
                    activeToken.Write((uint)offsetColors + Reduce());
                }
            }

            // Four raw ints follow: childContainer, a constant, addressHandle, a constant, 16
            // bytes in all.
            activeToken.Write(childContainer);
            activeToken.Write(LineTableEditorAttribute.AllocateDockingPane(1289954));
            activeToken.Write(addressHandle);
            activeToken.Write(LineTableEditorAttribute.AllocateDockingPane(1289958));

            // Flushed before the direct output.Write below so the writer's bytes reach the stream
            // first and in order.
            activeToken.Flush();

            // Each pass copies three pairs of bytes from one userDataSet record into three blocks
            // of arrayBuffer, at i, i + clearNative and i + a constant times clearNative, each
            // scaled by a constant, so interleaved records come out grouped. clearNative is
            // userDataSet.Length divided by a constant; remainder bytes are not copied.
            if (userDataSet != null) {
                byte[] arrayBuffer = new byte[pixelWidth];

                for (int clearNative = userDataSet.Length / LineTableEditorAttribute.AllocateDockingPane(1289962), i = LineTableEditorAttribute.AllocateDockingPane(1289966);
                    i < clearNative; i += LineTableEditorAttribute.AllocateDockingPane(1290054)) {
                    arrayBuffer[LineTableEditorAttribute.AllocateDockingPane(1289970) * i] = userDataSet[LineTableEditorAttribute.AllocateDockingPane(1289974) * i];
                    arrayBuffer[LineTableEditorAttribute.AllocateDockingPane(1289978) * i + LineTableEditorAttribute.AllocateDockingPane(1289982)] = userDataSet[LineTableEditorAttribute.AllocateDockingPane(1289986) * i];
                    arrayBuffer[LineTableEditorAttribute.AllocateDockingPane(1289990) * (i + clearNative)] = userDataSet[LineTableEditorAttribute.AllocateDockingPane(1289994) * i + LineTableEditorAttribute.AllocateDockingPane(1289998)];
                    arrayBuffer[LineTableEditorAttribute.AllocateDockingPane(1290002) * (i + clearNative) + LineTableEditorAttribute.AllocateDockingPane(1290006)] = userDataSet[LineTableEditorAttribute.AllocateDockingPane(1290010) * i + LineTableEditorAttribute.AllocateDockingPane(1290014)];
                    arrayBuffer[LineTableEditorAttribute.AllocateDockingPane(1290018) * (i + LineTableEditorAttribute.AllocateDockingPane(1290022) * clearNative)] = userDataSet[LineTableEditorAttribute.AllocateDockingPane(1290026) * i + LineTableEditorAttribute.AllocateDockingPane(1290030)];
                    arrayBuffer[LineTableEditorAttribute.AllocateDockingPane(1290034) * (i + LineTableEditorAttribute.AllocateDockingPane(1290038) * clearNative) + LineTableEditorAttribute.AllocateDockingPane(1290042)] = userDataSet[LineTableEditorAttribute.AllocateDockingPane(1290046) * i + LineTableEditorAttribute.AllocateDockingPane(1290050)];
                }

                // arrayBuffer is pixelWidth bytes long and written whole, including any slots the
                // loop did not fill, which stay zero.
                output.Write(arrayBuffer, LineTableEditorAttribute.AllocateDockingPane(1290058), pixelWidth);
            }

            // A new array is all zeros; it is entryAvailable times two constants long and written
            // only when entryAvailable exceeds a constant.
            byte[] oBuffer = new byte[entryAvailable * LineTableEditorAttribute.AllocateDockingPane(1290062) * LineTableEditorAttribute.AllocateDockingPane(1290066)];

            if (entryAvailable > LineTableEditorAttribute.AllocateDockingPane(1290070)) {
                activeToken.Write(oBuffer);
            }

            activeToken.Flush();

            // DeleteIcon gets offsetColors as the data start, offsetBitmap as the entry to rewrite
            // and offsetBegin as the offset field to patch, and starts writing at the current end
            // of the stream.
            DeleteIcon(activeToken, supportedBitmap, (uint)offsetColors, (uint)offsetBitmap, (uint)offsetBegin,
                entryAvailable, outputAvailable);

            // Closing activeToken also closes output; the exception carries outputAvailable plus a
            // constant.
            if (exceptionAvailable) {
                activeToken.Close();
                throw new SelectionType(ToolboxStream.ListImage(390263), outputAvailable + LineTableEditorAttribute.AllocateDockingPane(1290074));
            }
        }

        /// <summary>
        /// Shorthand for an entry whose count is a fixed constant.
        /// </summary>
        protected void ReduceVector(BinaryWriter writer, short tag, short type, int value) {
            ReduceVector(writer, tag, type, value, LineTableEditorAttribute.AllocateDockingPane(1290078));
        }

        /// <summary>
        /// Writes one entry as short tag, short type, int count, then int value: 2 + 2 + 4 + 4 = 12
        /// bytes in BinaryWriter's little-endian order. The count is written before the value even
        /// though value comes first in the parameter list.
        /// </summary>
        protected void ReduceVector(BinaryWriter writer, short tag, short type,
            int value, int count) {
            writer.Write(tag);
            writer.Write(type);
            writer.Write(count);
            writer.Write(value);
        }

        /// <summary>
        /// Same 12-byte layout with a uint value, for offsets that should not pass through int.
        /// </summary>
        protected void ReduceVector(BinaryWriter writer, short tag, short type,
            uint value, int count) {
            writer.Write(tag);
            writer.Write(type);
            writer.Write(count);
            writer.Write(value);
        }

        /// <summary>
        /// Divisor for TestRegistry's entryAvailable; the default returns firstNames itself.
        /// Overrides must not return zero.
        /// </summary>
        protected virtual int DisablePage() {
            return firstNames;
        }

        /// <summary>
        /// Uncompressed pixel data length: lastSyncObject when categoryAvailable supplies rows,
        /// otherwise the length of outputAvailable.
        /// </summary>
        protected virtual uint Reduce() {
            if (categoryAvailable != null) {
                return (uint)lastSyncObject;
            }
            else {
                return (uint)outputAvailable.Length;
            }
        }

        /// <summary>
        /// Starts from a default constant and replaces it according to fontCollection: the first
        /// test is a fixed constant when fontCollection is zero or one fixed value and a comparison
        /// otherwise, then two more fixed values are checked in turn; the first match wins.
        /// </summary>
        private int OrderEditor() {
            int eachType = LineTableEditorAttribute.AllocateDockingPane(1290082);

            if ((this.fontCollection == 0 || this.fontCollection == LineTableEditorAttribute.AllocateDockingPane(1290086))
                ? (byte)LineTableEditorAttribute.AllocateDockingPane(1290094) != 0
                : this.fontCollection == LineTableEditorAttribute.AllocateDockingPane(1290090)) {
                eachType = LineTableEditorAttribute.AllocateDockingPane(1290098);
            }
            else if (this.fontCollection == LineTableEditorAttribute.AllocateDockingPane(1290102)) {
                eachType = LineTableEditorAttribute.AllocateDockingPane(1290106);

                // Only in this branch does namesAvailable raise the value, by a constant.
                if (this.namesAvailable) {
                    eachType += LineTableEditorAttribute.AllocateDockingPane(1290110);
                }
            }
            else if (this.fontCollection == LineTableEditorAttribute.AllocateDockingPane(1290114)) {
                eachType = LineTableEditorAttribute.AllocateDockingPane(1290118);
            }

            return eachType;
        }

        /// <summary>
        /// Writes outputAvailable through CommandFactory.AttachToolbar, which returns the size, or
        /// through MenuContext, sized by the position change. It then rewrites the 12-byte entry at
        /// sizeEntryOffset with that size, patches nextOffsetEntry with dataOffset plus size when
        /// that position exceeds a constant, and seeks back past the data.
        /// </summary>
        protected virtual void EnablePage(BinaryWriter writer, DatabaseSite mode, int dataOffset,
            int sizeEntryOffset, int nextOffsetEntry, int lastSyncObject) {
            // A match of mode is turned into 1 or 0 and compared with a constant, so the constant
            // decides whether a match or a mismatch selects the patched path.
            if (((int)mode == LineTableEditorAttribute.AllocateDockingPane(1290122) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1290126)) {
                long fileOffsetGraphDataPre = writer.BaseStream.Position;

                long bmpColorSize = LineTableEditorAttribute.AllocateDockingPane(1290130);

                if ((int)mode == LineTableEditorAttribute.AllocateDockingPane(1290134)) {
                    bmpColorSize = CommandFactory.AttachToolbar(this.outputAvailable, writer.BaseStream);
                }
                else {
                    MenuContext localBitmap = new MenuContext(new PaneScope());
                    localBitmap.BuildSymbol(this.outputAvailable, writer.BaseStream);
                    bmpColorSize = writer.BaseStream.Position - fileOffsetGraphDataPre;
                }

                writer.Flush();

                // Remember where the data ends, because the seeks below move the position back
                // into the entry block.
                fileOffsetGraphDataPre += bmpColorSize;

                writer.Seek(sizeEntryOffset, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1290138));

                ReduceVector(writer, (short)LineTableEditorAttribute.AllocateDockingPane(1290142), (short)LineTableEditorAttribute.AllocateDockingPane(1290146), (int)bmpColorSize);

                if (nextOffsetEntry > LineTableEditorAttribute.AllocateDockingPane(1290150)) {
                    long temp = writer.Seek(nextOffsetEntry, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1290154));
                    writer.Write(dataOffset + (int)bmpColorSize);
                }

                // Returns the position to the end of the data so later writes append rather than
                // overwrite.
                long temp1 = writer.BaseStream.Seek((int)fileOffsetGraphDataPre, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1290158));
            }
            else {
                // Copies outputAvailable unchanged; no entries are patched in this branch.
                this.outputAvailable.WriteTo(writer.BaseStream);
            }
        }

        /// <summary>
        /// Writes the pixel data for TestRegistry and patches its entries. The userDataSet
        /// parameter is the int outputAvailable from TestRegistry and hides the byte[] field of the
        /// same name, so inside this method userDataSet means that int.
        /// </summary>
        protected virtual void DeleteIcon(BinaryWriter writer, DatabaseSite mode, uint dataOffset,
            uint sizeEntryOffset, uint nextOffsetEntry, int blockCount, int userDataSet) {
            // Same match-to-constant test as in EnablePage.
            if (((int)mode == LineTableEditorAttribute.AllocateDockingPane(1290162) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1290166)) {
                long fileOffsetGraphPre = writer.BaseStream.Position;
                // rowSize multiplies activeUri, OrderEditor() and sessionToken, adds a constant
                // and divides by another; each row loop refills one buffer of that length.
                int rowSize = (this.activeUri * OrderEditor() * this.sessionToken + LineTableEditorAttribute.AllocateDockingPane(1290170)) / LineTableEditorAttribute.AllocateDockingPane(1290174);
                byte[] rowBuffer = new byte[rowSize];

                long bmpColorSize = LineTableEditorAttribute.AllocateDockingPane(1290178);

                // This mode deflates the rows: a two-byte prefix built from constants, the
                // compressed body, then checksum bytes, with bmpColorSize counting all of them.
                if ((int)mode == LineTableEditorAttribute.AllocateDockingPane(1290182)) {
                    byte[] colorscale = new byte[LineTableEditorAttribute.AllocateDockingPane(1290186)];
                    // compressedColors is a fixed buffer wrapped by a MemoryStream that cannot
                    // grow; the helpers copy it out and rewind it after every row, so it only has
                    // to hold what one row's write produces.
                    byte[] compressedColors = new byte[colorscale.Length * LineTableEditorAttribute.AllocateDockingPane(1290190)];

                    var compressedStream = new System.IO.MemoryStream(compressedColors);

                    Stream destinationStream = writer.BaseStream;
                    byte[] arrayBuffer = new byte[LineTableEditorAttribute.AllocateDockingPane(1290194)];
                    arrayBuffer[LineTableEditorAttribute.AllocateDockingPane(1290198)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1290202);
                    arrayBuffer[LineTableEditorAttribute.AllocateDockingPane(1290206)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1290210);
                    destinationStream.Write(arrayBuffer, LineTableEditorAttribute.AllocateDockingPane(1290214), LineTableEditorAttribute.AllocateDockingPane(1290218));

                    uint checksumAdler, checksumCrc;
                    checksumAdler = (uint)LineTableEditorAttribute.AllocateDockingPane(1290222);
                    checksumCrc = (uint)LineTableEditorAttribute.AllocateDockingPane(1290226);

                    // Rows come from categoryAvailable.SaveBuilder when it is set, otherwise they
                    // are read from outputAvailable; checksumAdler is passed as the byte sum and
                    // checksumCrc as the sum of sums.
                    if (this.categoryAvailable != null) {
                        bmpColorSize = ReduceMenuItem(writer.BaseStream, rowBuffer, compressedColors, compressedStream,
                            ref checksumAdler, ref checksumCrc);
                    }
                    else {
                        bmpColorSize = EnableActivity(writer.BaseStream, rowBuffer, compressedColors, compressedStream,
                            ref checksumAdler, ref checksumCrc);
                    }

                    // Counts the two-byte prefix written above.
                    bmpColorSize += LineTableEditorAttribute.AllocateDockingPane(1290230);

                    // Disposing the DeflateStream inside the helper emits its last block into
                    // compressedStream, and those bytes are written here; this relies on the
                    // helper's leaveOpen argument keeping compressedStream usable.
                    writer.BaseStream.Write(compressedColors, LineTableEditorAttribute.AllocateDockingPane(1290234), (int)compressedStream.Position);
                    bmpColorSize += compressedStream.Position;

                    // Each sum goes out as two bytes, the shifted one first, then its lowest byte.
                    writer.BaseStream.WriteByte((byte)(checksumCrc >> LineTableEditorAttribute.AllocateDockingPane(1290238)));
                    writer.BaseStream.WriteByte((byte)checksumCrc);
                    writer.BaseStream.WriteByte((byte)(checksumAdler >> LineTableEditorAttribute.AllocateDockingPane(1290242)));
                    writer.BaseStream.WriteByte((byte)checksumAdler);

                    // Counts the checksum bytes with a constant.
                    bmpColorSize += LineTableEditorAttribute.AllocateDockingPane(1290246);
                }
                else {
                    if (this.categoryAvailable != null) {
                        // With categoryAvailable, rows go through a BitmapQueue over a
                        // ContextCollection wrapping the stream; DisposeProject and ReduceMenuItem
                        // run once before the rows and ReplaceOptions after them.
                        ContextCollection pdfCanvas = new ContextCollection(writer.BaseStream);

                        BitmapQueue localQueue = new BitmapQueue(pdfCanvas, "");

                        bool bitmap4Done = localQueue.DisposeProject(), palleteDone = localQueue.ReduceMenuItem();

                        for (int i = LineTableEditorAttribute.AllocateDockingPane(1290250); i < this.firstNames; i += LineTableEditorAttribute.AllocateDockingPane(1290262)) {
                            this.categoryAvailable.SaveBuilder(i, rowBuffer, LineTableEditorAttribute.AllocateDockingPane(1290254), rowBuffer.Length);
                            localQueue.RegisterToolbar(rowBuffer, LineTableEditorAttribute.AllocateDockingPane(1290258), rowBuffer.Length);
                        }

                        localQueue.ReplaceOptions();
                    }
                    else {
                        MenuContext localBitmap = new MenuContext(new PaneScope());
                        localBitmap.BuildSymbol(this.outputAvailable, writer.BaseStream);
                    }

                    // The size here is however far the helpers advanced the stream.
                    bmpColorSize = writer.BaseStream.Position - fileOffsetGraphPre;
                }

                writer.Flush();

                // End of the pixel data, restored at the end after the patching seeks.
                fileOffsetGraphPre += bmpColorSize;

                // Overwrites the 12 bytes at offsetBitmap with the measured size, so TestRegistry
                // must have written exactly one ReduceVector entry there.
                writer.BaseStream.Seek((long)sizeEntryOffset, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1290266));

                ReduceVector(writer, (short)LineTableEditorAttribute.AllocateDockingPane(1290270), (short)LineTableEditorAttribute.AllocateDockingPane(1290274), (int)bmpColorSize);

                // Patch only when TestRegistry recorded the offset field; the flush pushes the
                // size entry out before the position moves.
                if (nextOffsetEntry > (uint)LineTableEditorAttribute.AllocateDockingPane(1290278)) {
                    writer.Flush();
                    long temp = writer.BaseStream.Seek((long)nextOffsetEntry, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1290282));

                    // Computed as long so it can pass uint range; for example dataOffset
                    // 4294967000 and size 500 give 4294967500, which as a uint would be 204.
                    long bitmapBinarySize = dataOffset + bmpColorSize;

                    // When the total fails the limit test, a constant goes into the offset field,
                    // the writer and output are closed, and SelectionType is thrown with the int
                    // parameter plus a constant; the final seek is skipped.
                    if ((bitmapBinarySize < (long)(uint)LineTableEditorAttribute.AllocateDockingPane(1290286) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1290290)) {
                        writer.Write(LineTableEditorAttribute.AllocateDockingPane(1290294));

                        writer.Flush();
                        writer.Close();

                        throw new SelectionType(ToolboxStream.ListImage(390263), userDataSet + LineTableEditorAttribute.AllocateDockingPane(1290298));
                    }

                    writer.Write(dataOffset + (uint)bmpColorSize);
                }

                // Leaves the stream at the end of the pixel data.
                writer.BaseStream.Seek(fileOffsetGraphPre, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1290302));
            }
            else {
                // Raw branch: nothing is patched, so the entries keep the values TestRegistry
                // wrote. Rows come from categoryAvailable one at a time using the same row length
                // formula, or outputAvailable is copied whole.
                if (this.categoryAvailable != null) {
                    int bmpLineSize = OrderEditor();
                    byte[] rowBuffer = new byte[(this.activeUri * bmpLineSize * this.sessionToken + LineTableEditorAttribute.AllocateDockingPane(1290170)) / LineTableEditorAttribute.AllocateDockingPane(1290174)];

                    for (int iH = LineTableEditorAttribute.AllocateDockingPane(1290306); iH < this.firstNames; iH += LineTableEditorAttribute.AllocateDockingPane(1290318)) {
                        this.categoryAvailable.SaveBuilder(iH, rowBuffer, LineTableEditorAttribute.AllocateDockingPane(1290310), rowBuffer.Length);
                        writer.BaseStream.Write(rowBuffer, LineTableEditorAttribute.AllocateDockingPane(1290314), rowBuffer.Length);
                    }
                }
                else {
                    this.outputAvailable.WriteTo(writer.BaseStream);
                }
            }
        }

        /// <summary>
        /// Reads firstNames rows from outputAvailable into row, deflates each whole row, and after
        /// every row moves the compressed bytes produced so far to output and rewinds
        /// compressedStream, adding them to the returned size. Bytes left in compressedStream when
        /// the DeflateStream is disposed are not counted here; DeleteIcon writes them. Each row
        /// also updates the two running sums.
        /// </summary>
        private long EnableActivity(Stream output, byte[] row, byte[] compressed,
              System.IO.MemoryStream compressedStream, ref uint byteSum, ref uint sumOfSums) {
            long bmpColorsSize = LineTableEditorAttribute.AllocateDockingPane(1290322);

            using (System.IO.Compression.DeflateStream compressionStream = new System.IO.Compression.DeflateStream(
                compressedStream, (System.IO.Compression.CompressionMode)LineTableEditorAttribute.AllocateDockingPane(1290326),
                LineTableEditorAttribute.AllocateDockingPane(1290330) != 0)) {
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1290334); i < this.firstNames; i += LineTableEditorAttribute.AllocateDockingPane(1290374)) {
                    // The read fills row from a constant offset up to a constant short of its end,
                    // while the whole row is compressed and summed.
                    int bytesRead = this.outputAvailable.Read(row, LineTableEditorAttribute.AllocateDockingPane(1290338),
                        row.Length - LineTableEditorAttribute.AllocateDockingPane(1290342));
                    compressionStream.Write(row, LineTableEditorAttribute.AllocateDockingPane(1290346), row.Length);

                    output.Write(compressed, LineTableEditorAttribute.AllocateDockingPane(1290350), (int)compressedStream.Position);
                    bmpColorsSize += compressedStream.Position;

                    // Rewinding lets the next row's output start at the front of the fixed buffer;
                    // only Position bytes are ever copied out.
                    compressedStream.Position = LineTableEditorAttribute.AllocateDockingPane(1290354);

                    // With both moduli larger than the totals and a step that visits every byte,
                    // starting from byteSum 1 and sumOfSums 0, bytes 2 and 3 take byteSum to 3
                    // then 6 and sumOfSums to 3 then 9.
                    for (int j = LineTableEditorAttribute.AllocateDockingPane(1290358); j < row.Length; j += LineTableEditorAttribute.AllocateDockingPane(1290370)) {
                        byteSum = (byteSum + row[j]) % (uint)LineTableEditorAttribute.AllocateDockingPane(1290362);
                        // At the call site this ref parameter is the value written last as a
                        // two-byte pair, and byteSum is the one written before it.
                        sumOfSums = (sumOfSums + byteSum) % (uint)LineTableEditorAttribute.AllocateDockingPane(1290366);
                    }
                }
            }

            return bmpColorsSize;
        }

        /// <summary>
        /// Same compression and summing loop as EnableActivity, but each row is produced by
        /// categoryAvailable.SaveBuilder for row index i instead of read from outputAvailable.
        /// </summary>
        private long ReduceMenuItem(Stream output, byte[] row, byte[] compressed,
              System.IO.MemoryStream compressedStream, ref uint byteSum, ref uint sumOfSums) {
            long bmpColorsSize = LineTableEditorAttribute.AllocateDockingPane(1290378);

            using (System.IO.Compression.DeflateStream compressionStream = new System.IO.Compression.DeflateStream(
                compressedStream, (System.IO.Compression.CompressionMode)LineTableEditorAttribute.AllocateDockingPane(1290382),
                LineTableEditorAttribute.AllocateDockingPane(1290386) != 0)) {
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1290390); i < this.firstNames; i += LineTableEditorAttribute.AllocateDockingPane(1290426)) {
                    this.categoryAvailable.SaveBuilder(i, row, LineTableEditorAttribute.AllocateDockingPane(1290394), row.Length);

                    compressionStream.Write(row, LineTableEditorAttribute.AllocateDockingPane(1290398), row.Length);

                    output.Write(compressed, LineTableEditorAttribute.AllocateDockingPane(1290402), (int)compressedStream.Position);
                    bmpColorsSize += compressedStream.Position;

                    // Same rewind as in EnableActivity, needed because compressedStream wraps a
                    // buffer that cannot grow.
                    compressedStream.Position = LineTableEditorAttribute.AllocateDockingPane(1290406);

                    for (int j = LineTableEditorAttribute.AllocateDockingPane(1290410); j < row.Length; j += LineTableEditorAttribute.AllocateDockingPane(1290422)) {
                        // The byte sum is reduced before it feeds the sum of sums, so both stay
                        // below their moduli after every byte.
                        byteSum = (byteSum + row[j]) % (uint)LineTableEditorAttribute.AllocateDockingPane(1290414);
                        sumOfSums = (sumOfSums + byteSum) % (uint)LineTableEditorAttribute.AllocateDockingPane(1290418);
                    }
                }
            }

            return bmpColorsSize;
        }
    }
}
