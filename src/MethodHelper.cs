/*
 * Keeps an image as one Int32 per pixel with alpha in the top byte and edits it in place. Every
 * constructor ends in DisableEmulator, which sets the pixel store, the flags and a rectangle from
 * x, y, x+width, y+height, whose origin EnableActivity later subtracts when cropping. The other
 * overrides recolour or fill pixels, scale alpha, flatten alpha against ToolbarProxy, and turn the
 * store into bytes for a stream, a row buffer or a one-byte-per-pixel ProjectTable. On a
 * little-endian machine, TestRegistry and SaveBuilder put the same bits into the same byte
 * positions.
 */
using System;
using System.Linq;
using System.IO;

using Cpi = System.Drawing.Imaging;
using System.ComponentModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class MethodHelper : PartitionScope
    {
        #region constructors

        public MethodHelper(Int32 width, Int32 height)
            : this(0, 0, width, height) { }

        public MethodHelper() { ReduceVector(0, 0, 0, 0); }

        internal MethodHelper(Int32 x, Int32 y, Int32 width, Int32 height)
        {
            ReduceVector(x, y, width, height);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public MethodHelper(Int32[] pixels, Int32 x, Int32 y, Int32 width, Int32 height)
        {
            // The given array is adopted as the store; a null array makes DisableEmulator allocate
            // width*height zeroed pixels instead.
            DisableEmulator(pixels, x, y, width, height);
        }
        #endregion

        #region mixins

        internal override void ReduceVector(Int32 x, Int32 y, Int32 width, Int32 height)
        {
            // The fresh array holds width*height zeroed pixels, so every pixel starts with alpha
            // 0, and the null branch in DisableEmulator is not taken.
            DisableEmulator(new Int32[width * height], x, y, width, height);
        }

        /// <summary>Creates an empty image.
        /// </summary>

        internal void DisableEmulator(Int32[] pixels, Int32 x, Int32 y, Int32 width, Int32 height)
        {
            addressHandle = true;
            this.activeUri = pixels;
            if (pixels == null)
                this.activeUri = new Int32[width * height];
            parentColor = 0;
            userDataSet = PcitureSerializer.LittleEndian;
            urlAvailable = new ToolbarLayout(x, y, x + width, y + height);
        }

        #region ARGB

        /// <summary>
        /// Only pixels whose low 24 bits exceed 32 are recoloured, and their top byte is kept:
        /// 0x80102030 with colour 0xFFAABBCC becomes 0x80AABBCC, while 0x80000010 stays as it is.
        /// The loop runs over DisposeProject * ListPciture entries rather than the array length.
        /// </summary>
        public override void DisableFunction(Int32 activeUri)
        {
            for (Int32 index = 0; index < DisposeProject * ListPciture; index++)
            {
                if ((this.activeUri[index] & 0x00FFFFFF) > 32)
                {
                    this.activeUri[index] = (Int32)((this.activeUri[index] & 0xFF000000) + (activeUri & 0x00FFFFFF));
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ResolveSelection(Byte activeUri)
        {
            Byte component = 0x00;
            for (Int32 x = 0; x < this.activeUri.Length; x++)
            {
                component = (Byte)(this.activeUri[x] >> 24);
                // Addition binds tighter than shift, so this is (10 + alpha × factor) >> 8; factor
                // 255 turns alpha 255 into 254, and factor 0 makes every alpha 0.
                component = (Byte)(0x0A + component * activeUri >> 8);
                this.activeUri[x] = (component << 24) + (this.activeUri[x] & 0xFFFFFF);
            }
        }

        public override void ExitNetwork() { FreeSolution(); }

        internal override void FreeSolution()
        {
            // With SortFile true, every pixel ends opaque: alpha 0 takes ToolbarProxy in all three
            // colour bytes, lower alphas blend each byte towards ToolbarProxy, and alpha 255 is
            // left alone.
            if (SortFile == true)
            {


                Byte blue;
                Byte green;
                Byte red;
                Byte alpha;
                Int32 component;
                // this is a HIGHLY SPECIFIC alpha blending loop...
                for (Int32 index = 0; index < activeUri.Length; index++)
                {
                    alpha = (byte)(activeUri[index] >> 24);
                    if (alpha < 255)
                    {
                        if (alpha == 0)
                        {
                            // Transparent pixels become opaque and take the background colour.
                            activeUri[index] = (255 << 24) + (ToolbarProxy << 16) + (ToolbarProxy << 8) + ToolbarProxy;
                        }
                        else
                        {
                            blue = (byte)(activeUri[index] >> 16);
                            green = (byte)(activeUri[index] >> 8);
                            red = (byte)activeUri[index];

                            // Each colour byte becomes (alpha × c + (255 − alpha) × ToolbarProxy)
                            // >> 8; alpha 128, c 200 and ToolbarProxy 255 give (25600 + 32385) >>
                            // 8 = 226.
                            component = (255 - alpha) * ToolbarProxy;

                            // we have to invert the alpha channel before assigning it
                            blue = (byte)(alpha * blue + component >> 8);
                            green = (byte)(alpha * green + component >> 8);
                            red = (byte)(alpha * red + component >> 8);
                            activeUri[index] = (255 << 24) + (blue << 16) + (green << 8) + red;
                        }
                    }
                }
            }

        }

        /// <summary>Creates a new image with a specified horizontal and vertical clip area from the image in ARGB data layout.
        /// </summary>
        /// <returns>the clipped image</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override ContextDesigner EnableActivity(Int32 x, Int32 y, Int32 width, Int32 height, Boolean copy)
        {
            // The new image starts zero-filled; rows are copied only when copy is true and this
            // store holds at least as many pixels.
            MethodHelper newImg = new MethodHelper(x, y, width, height);

            if (copy == true && this.activeUri.Length >= newImg.LoadDirectory.Length)
            {
                for (Int32 index = 0; index < height; index++)
                {
                    // Source offsets are relative to this image's rectangle origin: with origin
                    // (10, 20) and a request at (15, 25), row 0 starts at 5 × DisposeProject + 5.
                    // Array.Copy throws if a row runs past either array.
                    Array.Copy(this.activeUri, (y - urlAvailable.firstNames + index) * DisposeProject + (x - urlAvailable.activeUri),
                        newImg.activeUri, (index) * width, width);
                }
            }
            return newImg;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ReduceMenuItem(Byte activeUri, Byte firstNames, Byte sessionToken, Byte outputAvailable)
        {
            // The arguments pack as outputAvailable in the top byte, then activeUri, firstNames
            // and sessionToken, so (0x11, 0x22, 0x33, 0x44) fills every pixel with 0x44112233.
            Int32 colors = (outputAvailable << 24) + (activeUri << 16) + (firstNames << 8) + sessionToken;
            for (Int32 x = 0; x < this.activeUri.Length; x++)
            {
                this.activeUri[x] = colors;
            }
        }

        #endregion
        #region i.o

        internal override void TestRegistry(Stream activeUri)
        {

            // Pixels go out in chunks of at most 128; 300 pixels are written as 128, 128 and 44,
            // and an empty store writes nothing because the loop never starts.
            Int32 rowWidth = Math.Min(128, this.activeUri.Length);

            Int32 limit = this.activeUri.Length;
            Int32 row = 0;
            Int32 currIndex = 0;
            Byte[] buffer = new Byte[128 * 4]; // each pixel requires four bytes, this would init the buffer array to 512 bytes

            while (limit > 0)
            {
                row = 0;
                for (Int32 index = 0; index < rowWidth; index++)
                {
                    // Each pixel is written as bits 16–23, then 8–15, then 0–7, with the alpha
                    // byte last.
                    buffer[4 * row] = (Byte)((this.activeUri[currIndex] >> 16) & 0xFF);
                    buffer[4 * row + 1] = (Byte)((this.activeUri[currIndex] >> 8) & 0xFF);
                    buffer[4 * row + 2] = (Byte)(this.activeUri[currIndex] & 0xFF);
                    buffer[4 * row + 3] = (Byte)((this.activeUri[currIndex] >> 24) & 0xFF);

                    currIndex +=1;
                    row +=1;
                }
                activeUri.Write(buffer, 0, row * 4);

                limit -= rowWidth;
                rowWidth = Math.Min(128, limit);
            }
        }

        #endregion
        #region option

        /// <summary>
        /// Returns true when the store is too small for the product of the two arguments: 10 by 10
        /// against 90 pixels gives true, against 100 gives false.
        /// </summary>
        internal override Boolean ReplaceOptions(Int32 activeUri, Int32 firstNames)
        {
            // the decoded image must hold at least width*height pixels...
            if ((activeUri * firstNames) > this.activeUri.Length)
                return true;
            else
                return false;
        }

        /// <summary>
        /// The cast throws InvalidCastException unless the object is an Int32[] or null, and the
        /// array itself becomes the store.
        /// </summary>
        internal override void SearchToolbox(object activeUri) { this.activeUri = (Int32[])activeUri; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override StreamSite EditIcon(Boolean activeUri)
        {
            // Both loops run to the ProjectTable's length and read this store at the same indexes.
            ProjectTable newImg = new ProjectTable(EditStream, Resolve, DisposeProject, ListPciture);

            if (activeUri == true)
            {
                for (Int32 x = 0; x < newImg.LoadDirectory.Length; x++)
                {
                    // The grey value is the integer mean of the three colour bytes: 0x00306090
                    // gives (48 + 96 + 144) / 3 = 96.
                    newImg.LoadDirectory[x] = (byte)(((this.activeUri[x] >> 16 & 0xFF) + (this.activeUri[x] >> 8 & 0xFF) + (this.activeUri[x] & 0xFF)) / 3);
                }
            }
            else
            {
                for (Int32 x = 0; x < newImg.LoadDirectory.Length; x++)
                {
                    newImg.LoadDirectory[x] = (byte)(this.activeUri[x] >> 24 & 0xFF);
                }
            }
            return newImg;
        }

        #endregion

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SaveBuilder(Int32 activeUri, Byte[] firstNames, Int32 sessionToken, Int32 outputAvailable)
        {
            // copy the rows out at the 32-bit boundary
            Int32 rowWidth = urlAvailable.FormatNetwork * 4;
            // BlockCopy counts bytes, so row activeUri starts activeUri × rowWidth bytes into the
            // Int32 store, and on a little-endian machine each pixel arrives as bits 0–7, 8–15,
            // 16–23, then alpha.
            Buffer.BlockCopy(LoadDirectory, activeUri * rowWidth, firstNames, sessionToken, rowWidth);

            Byte temp;
            // Swaps the first and third bytes of each four-byte pixel; the other two stay where they are.
            for (Int32 index = sessionToken; index < rowWidth + sessionToken; index += 4)
            {
                // After the swap, the bytes follow the same order TestRegistry writes.
                temp = firstNames[index + 2];
                firstNames[index + 2] = firstNames[index];
                firstNames[index] = temp;
            }
        }

        #endregion mixins
    }
}
