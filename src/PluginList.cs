using System;
using System.Linq;
using System.IO;

using Cpi = System.Drawing.Imaging;
using System.ComponentModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>provides methods for pixel-to-pixel conversions of a 32-bit ARGB image stored as bytes.
    /// </summary>
    internal class PluginList : AddinType
    {
        #region constructors

        internal PluginList(Int32 width, Int32 height)
            : this(0, 0, width, height) { }

        internal PluginList() { ReduceVector(0, 0, 0, 0); }

        internal PluginList(Int32 x, Int32 y, Int32 width, Int32 height)
        {
            ReduceVector(x, y, width, height);
        }

        #endregion

        #region mixins
        internal override void ReduceVector(Int32 x, Int32 y, Int32 width, Int32 height)
        {

            addressHandle = true;
            // Allocates width * height * 4 bytes; a zero width or height gives an empty buffer.
            this.activeUri = new Byte[width * height * 4];
            parentColor = 0;
            userDataSet = PcitureSerializer.LittleEndian;
            // The layout holds the image position and its far edge as position plus size.
            urlAvailable = new ToolbarLayout(x, y, x + width, y + height);
        }

        #region ARGB

        internal override void CloseXmlFile(Int32 height)
        {
            this.lastSyncObject = new PaneSite[height];
            for (Int32 i = 0; i < height; i++)
            {
                lastSyncObject[i] = new PaneSite(this);
            }
        }

        /// <summary>Moves the alpha byte of each pixel from the end to the front.
        /// </summary>
        public override void OrderEditor()
        {
            // Rotates each pixel's four bytes right by one, so the fourth byte moves to the front
            // and the others shift back.
            Byte bAlpha;
            for (Int32 index = 0; index < activeUri.Length; index += 4)
            {
                bAlpha = activeUri[index + 3];
                activeUri[index + 3] = activeUri[index + 2];
                activeUri[index + 2] = activeUri[index + 1];
                activeUri[index + 1] = activeUri[index];
                activeUri[index] = bAlpha;
            }

            // The blend below requires this rotation to have run first, because it reads alpha
            // from byte 0.
            if (SortFile == true)
            {
                Byte localThree;
                Byte localTwo;
                Byte localOne;
                Byte alpha;
                Int32 componentD;

                // this is a HIGHLY SPECIFIC alpha blending loop...
                for (Int32 index = 0; index < activeUri.Length; index += 4)
                {
                    alpha = activeUri[index]; // alpha value
                    if (alpha < 255)
                    {
                        // Fully transparent pixels become opaque white in all four bytes, not a
                        // blended background.
                        if (alpha == 0)
                        {
                            activeUri[index + 3] = activeUri[index + 2] = activeUri[index + 1] = activeUri[index] = 255;
                        }
                        else
                        {
                            localThree = activeUri[index + 1];
                            localTwo = activeUri[index + 2];
                            localOne = activeUri[index + 3];

                            // Background share: with alpha 128 and ToolbarProxy 255 this is 127 *
                            // 255 = 32385.
                            componentD = (255 - alpha) * ToolbarProxy;

                            // we have to invert the alpha channel before assigning it
                            localThree = (Byte)(alpha * localThree + componentD >> 8);
                            // Divides by 256 rather than 255, so opaque-leaning results can come
                            // out one step darker.
                            localTwo = (Byte)(alpha * localTwo + componentD >> 8);
                            localOne = (Byte)(alpha * localOne + componentD >> 8);

                            // Every pixel that passes through the blend ends up opaque.
                            activeUri[index] = 255;
                            activeUri[index + 1] = localThree;
                            activeUri[index + 2] = localTwo;
                            activeUri[index + 3] = localOne;
                        }


                    }
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override ContextDesigner EnableActivity(Int32 x, Int32 y, Int32 width, Int32 height, Boolean copy)
        {
            PluginList newImg = new PluginList(x, y, width, height);

            if (copy == true)
            {
                for (Int32 index = 0; index < height; index++)
                {
                    // Source offset is row (y - origin y + index) times the full image width plus
                    // (x - origin x), scaled by four bytes; the crop must lie inside the source.
                    Array.Copy(this.activeUri, ((y - urlAvailable.firstNames + index) * DisposeProject + (x - urlAvailable.activeUri)) * 4,
                        newImg.activeUri, index * width * 4, width * 4);
                }
            }

            return newImg;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ReduceMenuItem(Byte activeUri, Byte firstNames, Byte sessionToken, Byte outputAvailable)
        {
            // Fills every pixel with the same four bytes in the given order.
            for (Int32 x = 0; x < this.activeUri.Length; x += 4)
            {
                this.activeUri[x] = activeUri;
                this.activeUri[x + 1] = firstNames;
                this.activeUri[x + 2] = sessionToken;
                this.activeUri[x + 3] = outputAvailable;
            }
        }
        #endregion
        #region i.o

        internal override void TestRegistry(Stream activeUri)
        {
            // the current position in the data array of the image while we loop...
            Int32 offset = 0;

            // create a temporary row buffer to write to the file with...
            Byte[] buffer = new Byte[4 * DisposeProject];
            Int32 currIndex;

            // since the colors are stored with the alpha data in the first byte, we need to move the data
            // so we write out the color data with the alpha data last.
            for (int index = 0; index < ListPciture; index++)
            {
                // Each row begins at 4 * width * row; the rows are assumed to be packed with no
                // padding.
                offset = 4 * index * DisposeProject;
                currIndex = 0;
                while (currIndex < DisposeProject)
                {
                    // Undoes the rotation done by OrderEditor: the three colour bytes are written
                    // first and alpha last.
                    buffer[4 * currIndex] = this.activeUri[offset + 1];
                    buffer[4 * currIndex + 1] = this.activeUri[offset + 2];
                    buffer[4 * currIndex + 2] = this.activeUri[offset + 3];
                    buffer[4 * currIndex + 3] = this.activeUri[offset];
                    offset += 4;

                    currIndex++;
                }
                // One write per row, always the full 4 * width bytes.
                activeUri.Write(buffer, 0, buffer.Length);
            }
        }

        #endregion

        internal override Boolean ReplaceOptions(Int32 activeUri, Int32 firstNames)
        {
            // the decoded image must have a byte array length of at least width*height*4...
            if ((activeUri * firstNames) * 4 > this.activeUri.Length)
                return true;
            else
                return false;
        }

        internal override void SearchToolbox(object activeUri) { this.activeUri = (byte[])activeUri; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SaveBuilder(Int32 activeUri, Byte[] firstNames, Int32 sessionToken, Int32 outputAvailable)
        {
            // copy the rows out at the 32-bit boundary
            Int32 rowWidth = urlAvailable.FormatNetwork * 4;
            // Copies one whole row at byte offset row * width * 4 into the target, starting at the
            // given offset.
            Buffer.BlockCopy(LoadDirectory, activeUri * rowWidth, firstNames, sessionToken, rowWidth);

            // interchanges the component (RGB) bytes with one another...
            Byte temp;
            // Rotates each pixel left by one byte, moving the leading byte to the end.
            for (Int32 index = sessionToken; index < rowWidth + sessionToken; index += 4) // the row width is always divisible by 4, since we're dealing with 32 bit data...
            {
                temp = firstNames[index];
                firstNames[index] = firstNames[index + 1];
                firstNames[index + 1] = firstNames[index + 2];
                firstNames[index + 2] = firstNames[index + 3];
                firstNames[index + 3] = temp;
            }
        }

        #endregion mixins
    }
}
