/*
 * Keeps bytes in memory behind the ActivityResolver read/write/seek contract, using two layouts:
 * MenuItemLayout spreads its bytes over an array of equal-sized blocks, and ResourceResolver keeps
 * one flat array. Each type keeps a current offset that Read, Write, ReadByte, Peek and Seek move
 * or clamp. MenuItemLayout turns every offset into a block index plus an offset inside that block,
 * and splits any copy that crosses a block end. For both types, TestRegistry returns a second
 * instance over the same storage with its own offset. DiskList holds static tokens built when the
 * type is initialized.
 */
using System;
using System.ComponentModel;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer {
    #region #MenuItemLayout
    /// <summary>
    /// Stream-like store whose bytes live in chunkMap, a jagged array of blocks. A byte at offset p
    /// sits in block p / pageSize at position p - block * pageSize. gridOffset is the current
    /// offset and maxGridIndex is the logical length, which can be smaller than the total block
    /// capacity.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class MenuItemLayout : ActivityResolver {
        /// <summary>
        /// Holds the block size in bytes, not the constructor's pageSize argument: it stores
        /// pageSize times chunkCount, so 4096 and 4 give 16384-byte blocks.
        /// </summary>
        int pageSize;
        /// <summary>
        /// Kept as passed; it takes part only in the block-size product and is copied by the
        /// cloning constructor.
        /// </summary>
        int chunkCount;
        /// <summary>
        /// The block array. The cloning constructor and TestRegistry hand the same array object to
        /// the new instance, so writes through one instance show up in the other.
        /// </summary>
        byte[][] chunkMap;
        /// <summary>
        /// Logical length reported by Length. Read, ReadByte, Peek and Seek stop at it, while Write
        /// and WriteByte bound themselves by block capacity instead.
        /// </summary>
        long maxGridIndex;
        long gridOffset;
        /// <summary>
        /// Allocates the block array and fills the loop's slots with fresh zeroed arrays of the
        /// combined block size. The logical length starts at one full block, e.g. 16384 for
        /// pageSize 4096 and chunkCount 4.
        /// </summary>
        public MenuItemLayout(int pageSize, int chunkCount) {
            this.pageSize = pageSize * chunkCount;
            this.chunkCount = chunkCount;
            this.chunkMap = new byte[LineTableEditorAttribute.AllocateDockingPane(1692984)][];
            for(int i = LineTableEditorAttribute.AllocateDockingPane(1692988); i < LineTableEditorAttribute.AllocateDockingPane(1692996); i += LineTableEditorAttribute.AllocateDockingPane(1692992)) {
                this.chunkMap[i] = new byte[this.pageSize];
            }
            this.gridOffset = LineTableEditorAttribute.AllocateDockingPane(1693000);
            this.maxGridIndex = this.pageSize;
        }
        /// <summary>
        /// Creates a view over doc's blocks. Block size, chunkCount and length are copied, chunkMap
        /// is the same array reference, and the offset restarts from the AllocateDockingPane value
        /// rather than doc's current offset.
        /// </summary>
        internal MenuItemLayout(MenuItemLayout doc) {
            this.pageSize = doc.pageSize;
            this.chunkCount = doc.chunkCount;
            this.chunkMap = doc.chunkMap;
            this.gridOffset = LineTableEditorAttribute.AllocateDockingPane(1693004);
            this.maxGridIndex = doc.maxGridIndex;
        }
        /// <summary>
        /// Exposes the live block array, not a copy, so changes made through it appear in later
        /// reads.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public byte[][] SelectServer { get { return this.chunkMap; } }
        public override long Length {
            get { return this.maxGridIndex; }
        }
        /// <summary>
        /// Swaps in caller-supplied blocks without copying them. The logical length is recomputed
        /// by adding the supplied blocks' lengths to the starting value. Offset math divides by
        /// pageSize * chunkCount, so blocks of that size keep offsets and blocks aligned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void DisposeProject(int pageSize, int chunkCount, byte[][] chunks) {
            this.pageSize = pageSize * chunkCount;
            this.chunkCount = chunkCount;
            this.chunkMap = chunks;
            this.gridOffset = LineTableEditorAttribute.AllocateDockingPane(1692764);
            this.maxGridIndex = LineTableEditorAttribute.AllocateDockingPane(1692768);
            byte[][] data = chunks;
            for(int i = LineTableEditorAttribute.AllocateDockingPane(1692772); i < data.Length; i += LineTableEditorAttribute.AllocateDockingPane(1692776)) {
                byte[] block = data[i];
                this.maxGridIndex += block.Length;
            }
        }
        public override long Position {
            get { return this.gridOffset; }
            set {
                // The setter acts only when the length exceeds the AllocateDockingPane threshold;
                // otherwise the assignment is ignored. Values past Length are clamped, so with
                // Length 20000 a request for 25000 stores 20000.
                if(this.maxGridIndex > LineTableEditorAttribute.AllocateDockingPane(1692780)) {
                    this.gridOffset = value > this.maxGridIndex ? this.maxGridIndex : value;
                }
            }
        }
        public override bool CanRead { get { return LineTableEditorAttribute.AllocateDockingPane(1692784) != 0; } }
        public override bool CanWrite { get { return LineTableEditorAttribute.AllocateDockingPane(1692788) != 0; } }
        public override bool CanSeek { get { return LineTableEditorAttribute.AllocateDockingPane(1692792) != 0; } }
        /// <summary>
        /// Copies at most count bytes, limited to what remains before Length, from the current
        /// offset into buffer. At the end, or for an empty store via the AllocateDockingPane test,
        /// it returns a fixed value without copying.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count) {
            if(this.maxGridIndex == 0 ? LineTableEditorAttribute.AllocateDockingPane(1692796) != 0 : this.gridOffset == this.maxGridIndex)
                return LineTableEditorAttribute.AllocateDockingPane(1692800);
            // Derives the block index and the start inside it: with 16384-byte blocks, offset
            // 20000 gives index 1 and blockStart 3616.
            int index = (int)(this.gridOffset / this.pageSize);
            int blockStart = (int)(this.gridOffset - index * this.pageSize);
            int length = (int)Math.Min(this.maxGridIndex - this.gridOffset, count);
            // One branch copies everything from the current block; the other handles a span that
            // runs past the block's end.
            if((length > this.pageSize - blockStart ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1692804)) {
                Array.Copy(this.chunkMap[index], blockStart, buffer, offset, length);
            }
            else {
                // For a span, first take the rest of the current block, e.g. 16384 - 3616 = 12768
                // bytes, then copy the remainder in pieces of at most one block. A 30000-byte read
                // leaves 17232, taken as 16384 and then 848.
                Array.Copy(this.chunkMap[index], blockStart, buffer, offset, this.pageSize - blockStart);
                offset += this.pageSize - blockStart;
                index += LineTableEditorAttribute.AllocateDockingPane(1692808);
                int count1 = length - (this.pageSize - blockStart);
                while(count1 > LineTableEditorAttribute.AllocateDockingPane(1692820)) {
                    int blockE = Math.Min(count1, this.pageSize);
                    Array.Copy(this.chunkMap[index], LineTableEditorAttribute.AllocateDockingPane(1692812), buffer, offset, blockE);
                    offset += blockE;
                    index += LineTableEditorAttribute.AllocateDockingPane(1692816);
                    count1 -= blockE;
                }
            }
            // Advances by the amount copied, which is also the return value.
            this.gridOffset += length;
            return length;
        }
        /// <summary>
        /// Returns the byte at the current offset as an int and advances by the AllocateDockingPane
        /// step. At Length it returns a fixed value instead.
        /// </summary>
        public override int ReadByte() {
            if(this.gridOffset == this.maxGridIndex)
                return LineTableEditorAttribute.AllocateDockingPane(1692824);
            int index = (int)(this.gridOffset / this.pageSize);
            int blockPos = (int)(this.gridOffset - index * this.pageSize);
            this.gridOffset += LineTableEditorAttribute.AllocateDockingPane(1692828);
            return this.chunkMap[index][blockPos];
        }
        /// <summary>
        /// Copies buffer into the blocks at the current offset, using the same block split as Read.
        /// Count is first cut to the space left before total capacity (block count times block
        /// size), so with two 16384-byte blocks and offset 30000, a 5000-byte write stores 2768
        /// bytes.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count) {
            if(this.gridOffset + count > this.chunkMap.Length * this.pageSize) {
                count = (int)(this.chunkMap.Length * this.pageSize - this.gridOffset);
            }
            if((count > LineTableEditorAttribute.AllocateDockingPane(1692832) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1692836))
                return;
            int index = (int)(this.gridOffset / this.pageSize);
            int blockStart = (int)(this.gridOffset - index * this.pageSize);
            if((count > this.pageSize - blockStart ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1692840)) {
                Array.Copy(buffer, offset, this.chunkMap[index], blockStart, count);
            }
            else {
                Array.Copy(buffer, offset, this.chunkMap[index], blockStart, this.pageSize - blockStart);
                offset += this.pageSize - blockStart;
                index += LineTableEditorAttribute.AllocateDockingPane(1692844);
                int blockE = count - (this.pageSize - blockStart);
                while(blockE > LineTableEditorAttribute.AllocateDockingPane(1692856)) {
                    int count1 = Math.Min(blockE, this.pageSize);
                    Array.Copy(buffer, offset, this.chunkMap[index], LineTableEditorAttribute.AllocateDockingPane(1692848), count1);
                    offset += count1;
                    index += LineTableEditorAttribute.AllocateDockingPane(1692852);
                    blockE -= count1;
                }
            }
            // The offset advances by the clamped count.
            this.gridOffset += count;
        }
        public override void WriteByte(byte value) {
            // Stores only while the offset is inside block capacity; the offset then advances by
            // the AllocateDockingPane step whether or not the byte was stored.
            if(this.gridOffset < this.chunkMap.Length * this.pageSize) {
                int index = (int)(this.gridOffset / this.pageSize);
                int pos = (int)(this.gridOffset - index * this.pageSize);
                this.chunkMap[index][pos] = value;
            }
            this.gridOffset += LineTableEditorAttribute.AllocateDockingPane(1692860);
        }
        /// <summary>
        /// Changes only the logical length; no blocks are added or resized.
        /// </summary>
        public override void SetLength(long value) {
            this.maxGridIndex = value;
        }
        public override void Flush() { }
        /// <summary>
        /// Computes the new offset from origin, clamps it between the AllocateDockingPane lower
        /// bound and Length, and returns it.
        /// </summary>
        public override long Seek(long offset, SeekOrigin origin) {
            switch(origin) {
                case SeekOrigin.Begin: this.gridOffset = offset; break;
                case SeekOrigin.Current: this.gridOffset += offset; break;
                case SeekOrigin.End: this.gridOffset = offset < 0 ? this.maxGridIndex + offset : this.maxGridIndex - offset; break;
            }
            if(this.gridOffset < LineTableEditorAttribute.AllocateDockingPane(1692864))
                this.gridOffset = LineTableEditorAttribute.AllocateDockingPane(1692868);
            if(this.gridOffset > this.maxGridIndex)
                this.gridOffset = this.maxGridIndex;
            return this.gridOffset;
        }
        /// <summary>
        /// Works like ReadByte but leaves the offset unchanged, so EditIcon can inspect the next
        /// byte before deciding to consume it.
        /// </summary>
        public override int Peek() {
            if(this.gridOffset == this.maxGridIndex)
                return LineTableEditorAttribute.AllocateDockingPane(1692872);
            int index = (int)(this.gridOffset / this.pageSize);
            int blockPos = (int)(this.gridOffset - index * this.pageSize);
            return this.chunkMap[index][blockPos];
        }
        /// <summary>
        /// Writes the chunks to stream using each block's full array length, so the output size
        /// follows block sizes rather than Length.
        /// </summary>
        public override void WriteTo(Stream stream) {
            byte[][] data = this.chunkMap;
            for(int i = LineTableEditorAttribute.AllocateDockingPane(1692876); i < data.Length; i += LineTableEditorAttribute.AllocateDockingPane(1692884)) {
                byte[] block = data[i];
                stream.Write(block, LineTableEditorAttribute.AllocateDockingPane(1692880), block.Length);
            }
        }
        /// <summary>
        /// Returns a second instance over the same blocks via the cloning constructor, with its own
        /// offset.
        /// </summary>
        public override ActivityResolver TestRegistry() {
            MenuItemLayout ms = new MenuItemLayout(this);
            return ms;
        }
        /// <summary>
        /// Copies stream into this store by passing buffer-sized Read results to Write, stopping
        /// once Read returns a count not above the loop threshold; Stream.Read returns 0 at end of
        /// stream. Writing starts at the current offset and is subject to Write's capacity cut.
        /// </summary>
        internal void DisableFunction(Stream stream) {
            byte[] buffer = new byte[LineTableEditorAttribute.AllocateDockingPane(1692888)];
            int read = stream.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(1692892), buffer.Length);
            while(read > LineTableEditorAttribute.AllocateDockingPane(1692904)) {
                this.Write(buffer, LineTableEditorAttribute.AllocateDockingPane(1692896), read);
                read = stream.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(1692900), buffer.Length);
            }
        }
        /// <summary>
        /// Builds a new array of exactly Length bytes and fills it block by block, each piece being
        /// min(remaining, block size). Length 20000 with 16384-byte blocks copies 16384 and then
        /// 3616. The current offset is neither read nor moved.
        /// </summary>
        public override byte[] ReduceVector() {
            byte[] result = new byte[this.maxGridIndex];
            int resultOffset = LineTableEditorAttribute.AllocateDockingPane(1692908);
            int index = LineTableEditorAttribute.AllocateDockingPane(1692912);
            long remaining = this.maxGridIndex;
            while(remaining > LineTableEditorAttribute.AllocateDockingPane(1692924)) {
                int count = (int)Math.Min(remaining, (long)this.pageSize);
                Array.Copy(this.chunkMap[index], LineTableEditorAttribute.AllocateDockingPane(1692916), result, resultOffset, count);
                resultOffset += count;
                remaining -= count;
                index += LineTableEditorAttribute.AllocateDockingPane(1692920);
            }
            return result;
        }
        /// <summary>
        /// Does the same block-by-block copy into a caller array, bounded by the smaller of Length
        /// and target.Length. A 10000-byte target with Length 20000 receives only the first 10000
        /// bytes.
        /// </summary>
        internal void ExitNetwork(byte[] target) {
            int targetOffset = LineTableEditorAttribute.AllocateDockingPane(1692928);
            int index = LineTableEditorAttribute.AllocateDockingPane(1692932);
            long remaining = Math.Min(this.maxGridIndex, (long)target.Length);
            while(remaining > LineTableEditorAttribute.AllocateDockingPane(1692944)) {
                int count = (int)Math.Min(remaining, (long)this.pageSize);
                Array.Copy(this.chunkMap[index], LineTableEditorAttribute.AllocateDockingPane(1692936), target, targetOffset, count);
                targetOffset += count;
                remaining -= count;
                index += LineTableEditorAttribute.AllocateDockingPane(1692940);
            }
        }
        /// <summary>
        /// Reads bytes from the current offset via ReadByte into target and returns how many were
        /// stored. Count doubles as the next write index, so target needs room for every byte
        /// consumed.
        /// </summary>
        internal int EditIcon(byte[] target) {
            int count = LineTableEditorAttribute.AllocateDockingPane(1692948);
            for(int b = this.ReadByte(); (b == LineTableEditorAttribute.AllocateDockingPane(1692976) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1692980); b = this.ReadByte()) {
                int current = count;
                count = current + LineTableEditorAttribute.AllocateDockingPane(1692952);
                target[current] = (byte)b;
                // When the first marker value arrives, the next byte is peeked and consumed into
                // target only if it equals the second marker. b is then set to a fixed value,
                // which the break test below checks.
                if(b == LineTableEditorAttribute.AllocateDockingPane(1692956)) {
                    b = this.Peek();
                    if(b == LineTableEditorAttribute.AllocateDockingPane(1692960)) {
                        b = this.ReadByte();
                        int next = count;
                        count = next + LineTableEditorAttribute.AllocateDockingPane(1692964);
                        target[next] = (byte)b;
                    }
                    b = LineTableEditorAttribute.AllocateDockingPane(1692968);
                }
                // Stops after the matching byte has already been stored.
                if(b == LineTableEditorAttribute.AllocateDockingPane(1692972))
                    break;
            }
            return count;
        }
    }
    #endregion

    #region #ResourceResolver
    /// <summary>
    /// Stream-like store over one byte array, where Length is the array length. Read, Write and
    /// Seek keep the position within that length.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ResourceResolver : ActivityResolver {
        byte[] data;
        long position;
        /// <summary>
        /// Allocates a new zeroed array of size bytes.
        /// </summary>
        public ResourceResolver(int size) {
            this.data = new byte[size];
            this.position = LineTableEditorAttribute.AllocateDockingPane(1693080);
        }
        /// <summary>
        /// Wraps buffer itself without copying, so writes land in the caller's array.
        /// </summary>
        public ResourceResolver(byte[] buffer) {
            this.data = buffer;
            this.position = LineTableEditorAttribute.AllocateDockingPane(1693084);
        }
        /// <summary>
        /// Returns the backing array itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public byte[] ReplaceOptions { get { return this.data; } }
        public override long Length { get { return this.data.Length; } }
        public override long Position {
            get { return this.position; }
            // Clamps only from above: a value past Length becomes Length.
            set { this.position = value > this.data.Length ? this.data.Length : value; }
        }
        public override bool CanRead { get { return true; } }
        public override bool CanWrite { get { return true; } }
        public override bool CanSeek { get { return true; } }
        public override int Read(byte[] buffer, int offset, int count) {
            if(this.data.Length == 0 ? LineTableEditorAttribute.AllocateDockingPane(1693020) != 0 : this.position == this.data.Length)
                return LineTableEditorAttribute.AllocateDockingPane(1693024);
            // Copies min(remaining, count) bytes: with 100 bytes, position 90 and count 25, it
            // copies 10 bytes and position becomes 100.
            int c = (int)Math.Min(this.data.Length - this.position, count);
            Buffer.BlockCopy(this.data, (int)this.position, buffer, offset, c);
            this.position += c;
            return c;
        }
        public override int ReadByte() {
            if(this.position == this.data.Length)
                return LineTableEditorAttribute.AllocateDockingPane(1693028);
            long current = this.position;
            this.position = current + LineTableEditorAttribute.AllocateDockingPane(1693032);
            return this.data[current];
        }
        public override void Write(byte[] buffer, int offset, int count) {
            // Writes never grow the array. Count is cut to the space left, so at position 90 of
            // 100 a 25-byte write stores 10 bytes.
            int c = (int)Math.Min(this.data.Length - this.position, count);
            if((c > LineTableEditorAttribute.AllocateDockingPane(1693036) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1693040))
                return;
            Buffer.BlockCopy(buffer, offset, this.data, (int)this.position, c);
            this.position += c;
        }
        public override void WriteByte(byte value) {
            // At the end the byte is dropped and the position stays where it is.
            if(this.position < this.data.Length) {
                long current = this.position;
                this.position = current + LineTableEditorAttribute.AllocateDockingPane(1693044);
                this.data[current] = value;
            }
        }
        public override void SetLength(long value) {
            // On the reallocation path it creates a new array of value bytes and copies the common
            // prefix of min(old, new) bytes. Shrinking 100 to 40 keeps the first 40; growing 40 to
            // 100 leaves the new 60 bytes zero.
            if((value == this.data.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1693048)) {
                byte[] ms = new byte[value];
                int count = Math.Min(this.data.Length, ms.Length);
                Buffer.BlockCopy(this.data, LineTableEditorAttribute.AllocateDockingPane(1693052), ms, LineTableEditorAttribute.AllocateDockingPane(1693056), count);
                this.data = ms;
            }
        }
        public override void Flush() { }
        /// <summary>
        /// Handles origin and clamping the same way as MenuItemLayout.Seek, with the array length
        /// as the upper bound.
        /// </summary>
        public override long Seek(long offset, SeekOrigin origin) {
            switch(origin) {
                case SeekOrigin.Begin: this.position = offset; break;
                case SeekOrigin.Current: this.position += offset; break;
                case SeekOrigin.End: this.position = offset < 0 ? this.data.Length + offset : this.data.Length - offset; break;
            }
            if(this.position < LineTableEditorAttribute.AllocateDockingPane(1693060))
                this.position = LineTableEditorAttribute.AllocateDockingPane(1693064);
            if(this.position > this.data.Length)
                this.position = this.data.Length;
            return this.position;
        }
        public override int Peek() {
            if(this.position == this.data.Length)
                return LineTableEditorAttribute.AllocateDockingPane(1693068);
            return this.data[this.position];
        }
        public override void WriteTo(Stream stream) {
            stream.Write(this.data, LineTableEditorAttribute.AllocateDockingPane(1693072), this.data.Length);
        }
        /// <summary>
        /// Creates a new instance over the same array (shared, not copied), with the position reset
        /// to the AllocateDockingPane value.
        /// </summary>
        public override ActivityResolver TestRegistry() {
            ResourceResolver ms = new ResourceResolver(this.data);
            ms.position = LineTableEditorAttribute.AllocateDockingPane(1693076);
            return ms;
        }
        /// <summary>
        /// Returns the backing array itself, so callers see and change the live data, unlike
        /// MenuItemLayout, which builds a fresh array.
        /// </summary>
        public override byte[] ReduceVector() {
            return this.data;
        }
    }
    #endregion

    #region #DiskList
    /// <summary>
    /// Holds static tokens created during type initialization from ToolboxStream.ListImage lookups
    /// wrapped in ConditionLoader or EditorList. Instances carry no state of their own.
    /// </summary>
    public class DiskList {

    public DiskList() {
    }
    /// <summary>
    /// activeUri is public and the rest are internal; parentColor and urlAvailable are typed as
    /// EditorList rather than StubToken.
    /// </summary>
    public static StubToken activeUri = new ConditionLoader(ToolboxStream.ListImage(521436));
    internal static StubToken firstNames = new ConditionLoader(ToolboxStream.ListImage(521473));
    internal static StubToken sessionToken = new ConditionLoader(ToolboxStream.ListImage(521526));
    internal static StubToken outputAvailable = new EditorList(ToolboxStream.ListImage(521553));
    internal static StubToken categoryAvailable = new EditorList(ToolboxStream.ListImage(521600));
    internal static StubToken lastSyncObject = new ConditionLoader(ToolboxStream.ListImage(521637));
    internal static StubToken userDataSet = new ConditionLoader(ToolboxStream.ListImage(521672));
    internal static EditorList parentColor = new EditorList(ToolboxStream.ListImage(521705));
    internal static EditorList urlAvailable = new EditorList(ToolboxStream.ListImage(521760));
}
#endregion
}
