/*
 * Stores a four-byte-per-pixel image as one byte array per row and converts between the stored
 * byte order and the written order, in which the first and third bytes of each pixel are swapped.
 * The constructors either adopt a given row array or call ReduceVector to have the base allocate
 * one. Fill, in-place swap, region copy, raw write, compressed write and single-row copy all walk
 * the rows in steps of four. UncheckTextFile swaps the buffer in place before compressing and
 * swaps it back afterwards, so callers see the stored order again once it returns.
 */
using System;
using System.ComponentModel;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class MethodDictionary : DockingPaneToken<byte>
    {
        public MethodDictionary(int width, int height) : this(default, default, width, height)
        {
        }

        public MethodDictionary() : this(default, default, default, default)
        {
        }

        internal MethodDictionary(int x, int y, int width, int height) : this(null, x, y, width, height)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        internal MethodDictionary(byte[][] array, int x, int y, int width, int height) : base(array, x, y, width, height)
        {
            // These two are set before ReduceVector runs; addressHandle and parentColor are
            // assigned after it, so those two override whatever ReduceVector gave them.
            userDataSet = (PcitureSerializer)1;
            nodeToken = 3;

            if (array is null)
            {
                this.ReduceVector(x, y, width, height);
            }

            addressHandle = 1 == default(int); // False
            parentColor = 1;
        }

        internal override void CloseXmlFile(int height)
        {
            // Makes one BuilderConverter per row, each bound to this image; height 0 leaves an
            // empty array.
            this.lastSyncObject = new BuilderConverter[height];

            for (int y = default; y < height; y += 1)
            {
                lastSyncObject[y] = new BuilderConverter(this);
            }
        }

        internal override void ReduceVector(int x, int y, int width, int height)
        {
            base.ReduceVector(x, y, width, height);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ReduceMenuItem(byte v0, byte v1, byte v2, byte v3)
        {
            byte[][] imageData = this.LoadDirectory;
            for (int y = default; y < imageData.Length; y += 1)
            {
                var u8Linebuffer = imageData[y];
                // Only the first three bytes of each four-byte pixel are written; the fourth keeps
                // its value.
                for (var x = default(int); x < u8Linebuffer.Length; x += 1 * 4)
                {
                    u8Linebuffer[x] = v0;
                    u8Linebuffer[x + 1] = v1;
                    u8Linebuffer[x + 2] = v2;
                }
            }
        }

        internal override void ExtractActivator()
        {
            byte u8Temp;
            byte[][] imageData = this.LoadDirectory;
            for (int y = default; y < imageData.Length; y += 1)
            {
                var u8Linebuffer = imageData[y];
                for (var x = default(int); x < u8Linebuffer.Length; x += 4)
                {
                    // Swaps the first and third byte of every pixel in place; running it twice
                    // restores the buffer.
                    u8Temp = u8Linebuffer[x + 2];
                    u8Linebuffer[x + 2] = u8Linebuffer[x];
                    u8Linebuffer[x] = u8Temp;
                }
            }
        }

        internal override bool ReplaceOptions(int width, int height)
        {

            byte[][] imageData = this.LoadDirectory;

            // True when height is past the row count or width pixels at nodeToken bytes each would not fit.
            // Only row 0 is measured, so all rows are taken to be the same length. Example:
            // nodeToken 3 and width = 10 need 30 bytes in row 0.
            return imageData.Length < height || imageData[default].Length < width * nodeToken ? true : false;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override ContextDesigner EnableActivity(int x, int y, int width, int height, bool copy)
        {

            // Without copy, the region is returned as constructed, with no pixels taken from this
            // image.
            AddinScope<byte> region = new AddinScope<byte>(x, y, width, height);

            if (copy == true)
            {
                var sourcelinewidth = default(int);
                var destLinewidth = default(int);

                byte[][] imageData = this.LoadDirectory;
                byte[][] destData = region.LoadDirectory;

                for (int h = default; h < height; h += 1)
                {
                    for (int w = default; w < width; w += 1)
                    {
                        // Reads source row h + y, source pixel w + x; e.g. x = 2, w = 1 reads
                        // bytes 12 to 14 into destination bytes 4 to 6. The fourth byte is set to
                        // 255 rather than copied.
                        sourcelinewidth = 4 * (w + x);
                        destLinewidth = 4 * w;

                        destData[h][destLinewidth] = imageData[h + y][sourcelinewidth];
                        destData[h][destLinewidth + 1] = imageData[h + y][sourcelinewidth + 1];
                        destData[h][destLinewidth + 2] = imageData[h + y][sourcelinewidth + 2];
                        destData[h][destLinewidth + 3] = 255;
                    }
                }
            }

            return region;
        }

        internal override void OpenConnection(Stream stream, int[] offsetArray, int[] actuallLen)
        {
            // Only DisposeProject pixels of each of ListPciture rows are written; e.g. 10 pixels
            // give 40 bytes per row.
            int width = this.DisposeProject * 4;
            byte v0;
            var x = new byte[width];
            byte[][] imageData = this.LoadDirectory;

            for (int y = default(int); y < this.ListPciture; y += 1)
            {

                // The swap happens in the scratch copy x, so the stored rows keep their order.
                Buffer.BlockCopy(imageData[y], 0, x, 0, width);

                for (int w = default; w < x.Length; w += 4)
                {
                    v0 = x[w + 2];
                    x[w + 2] = x[w];
                    x[w] = v0;
                }

                // Each row's start position and written length are stored by row index, so both
                // arrays need at least ListPciture entries.
                offsetArray[y] = (int)stream.Position;

                stream.Write(x, 0, width);
                actuallLen[y] = width;
            }
        }

        internal override void UncheckTextFile(Stream pStream, DatabaseSite compression, int[] offsetArray, int[] linesz)
        {

            int w = this.urlAvailable.FormatNetwork * 4;
            int h = this.urlAvailable.BuildAssembly;

            var valid = this.LoadDirectory;

            // The first pass swaps the stored rows in place so the encoders read the written byte
            // order; the last pass reverses it. If an encoder call throws, the rows stay swapped.
            for (int yy = default(int); yy < h; yy += 1)
            {
                var xx = default(int);

                for (; xx < w; xx += 4)
                {

                    var v0 = valid[yy][xx];
                    valid[yy][xx] = valid[yy][xx + 2];
                    valid[yy][xx + 2] = v0;
                }
            }

            if (compression == DatabaseSite.Normal)
            {
                for (int y = default; y < h; y += 1)
                {
                    // Store the offset
                    offsetArray[y] = (int)pStream.Position;

                    // Read
                    var mStream = new System.IO.MemoryStream(valid[y]);
                    // AttachToolbar returns the byte count it produced; seeking to the offset plus
                    // that count puts the next row right after it, wherever the call left the
                    // stream.
                    var cLen = CommandFactory.AttachToolbar(mStream, pStream);

                    // Return to set for next write
                    pStream.Position = offsetArray[y] + cLen;

                    // Write the number of bytes written
                    linesz[y] = (int)cLen;
                }
            }
            else
            {
                for (int y = default(int); y < h; y += 1)
                {
                    // Store the offset
                    offsetArray[y] = (int)pStream.Position;

                    // Read
                    var mStream = new System.IO.MemoryStream(valid[y]);
                    // Each row gets its own PaneScope and MenuContext, and its length is taken
                    // from how far the stream advanced.
                    var psobj = new PaneScope();

                    MenuContext writer = new MenuContext(psobj);

                    writer.BuildSymbol(mStream, pStream);

                    // Write out the number of bytes written
                    linesz[y] = (int)(pStream.Position - offsetArray[y]);
                }
            }

            for (int yy = default(int); yy < h; yy += 1)
            {
                var xx = default(int);

                for (; xx < w; xx += 4)
                {

                    var v0 = valid[yy][xx];
                    valid[yy][xx] = valid[yy][xx + 2];
                    valid[yy][xx + 2] = v0;
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SaveBuilder(int v0, byte[] v1, int length, int v3)
        {
            int w = this.urlAvailable.FormatNetwork * 4;

            byte[][] imageData = this.LoadDirectory;
            // Copies one row of FormatNetwork pixels into v1 at offset length, then swaps bytes in
            // the copy only; e.g. length 8 swaps v1[8] with v1[10], v1[12] with v1[14], and so on.
            Buffer.BlockCopy(imageData[v0], 0, v1, length, w);

            byte v2;
            for (int i = length; i < w + length; i += 4)
            {
                v2 = v1[i + 2];
                v1[i + 2] = v1[i];
                v1[i] = v2;
            }
        }
    }
}
