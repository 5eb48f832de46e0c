/*
 * Holds an image as a flat byte array of four bytes per pixel and changes it in place.
 * RebuildBuilder writes a 24-bit colour into the first three bytes of pixels whose fourth byte is
 * above 32, ResolveSelection scales that fourth byte, and ExtractActivator hands off to
 * OrderEditor.
 */
using System;

using Cpi = System.Drawing.Imaging;
using System.ComponentModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class AddinType : ContextDesigner
    {
        #region properties

        protected Byte[] activeUri;

        internal AddinType() { }

        /// <summary>returns the image byte array
        /// </summary>
        public Byte[] LoadDirectory
        {
            // The stored array itself is returned, so writes through it change this image.
            get { return activeUri; }
        }

        /// <summary>Takes the given array without copying it, so the caller and this store share
        /// the same pixels; a null array keeps the one the store allocated.
        /// </summary>
        internal void AdoptPixels(Byte[] pixels)
        {
            if (pixels != null)
                activeUri = pixels;
        }

        #endregion properties

        #region methods

        public override void RebuildBuilder(Int32 activeUri)
        {
            // Only entries 1 to 3 are filled, high byte first; 0x123456 gives 0x12, 0x34, 0x56,
            // which BlockCopy then writes to bytes 0 to 2 of each matching pixel.
            Byte[] table = new Byte[1 << 8];
            table[1] = (Byte)(activeUri >> 16 & 0x00FF);
            table[2] = (Byte)(activeUri >> 8 & 0x00FF);
            table[3] = (Byte)(activeUri & 0x00FF);

            Byte[] localAlpha = table;

            for (Int32 index = 0; index < DisposeProject * ListPciture * 4; index += 4)
            {
                if (this.activeUri[index + 3] > 32)
                    Buffer.BlockCopy(localAlpha, 1, this.activeUri, index, 3);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ResolveSelection(Byte activeUri)
        {
            for (Int32 x = 0; x < this.activeUri.Length; x += 4)
            {
                // Addition binds tighter than shift, so the new value is (10 + old × factor) >> 8;
                // an old 200 with factor 128 gives (10 + 25600) >> 8 = 100.
                this.activeUri[x + 3] = (Byte)(0x0A + this.activeUri[x + 3] * activeUri >> 8);
            }
        }

        internal override void ExtractActivator() { OrderEditor(); }

        #endregion methods
    }
}
