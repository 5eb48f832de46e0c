/*
 * Stores a two-byte-per-pixel image, one byte array per row. Each pixel is a level byte followed
 * by a second byte, and the fill, recolour and alpha-scaling calls treat the two separately.
 * Colour arguments are reduced to a single level by averaging three channels. Construction, row
 * allocation and the size check follow the same pattern as MethodDictionary, and the region copy
 * moves whole row slices.
 */
using System;
using System.ComponentModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class OptionsHelper : DockingPaneToken<byte>
    {
        internal OptionsHelper(int width, int height) : this(default, default, width, height)
        {
        }

        internal OptionsHelper() : this(default, default, default, default)
        {
        }

        internal OptionsHelper(int x, int y, int width, int height) : this(null, x, y, width, height)
        {

        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        internal OptionsHelper(byte[][] array, int x, int y, int width, int height) : base(array, x, y, width, height)
        {
            userDataSet = (PcitureSerializer)4;
            nodeToken = 2;

            if (array is null)
            {
                this.ReduceVector(x, y, width, height);
            }

            addressHandle = 1 == default(int); // False
            parentColor = 8;
        }

        internal override void CloseXmlFile(int height)
        {
            this.lastSyncObject = new DomainSettings[height];

            for (int y = default; y < height; y += 1)
            {
                lastSyncObject[y] = new DomainSettings(this);
            }
        }

        internal override void ReduceVector(int x, int y, int width, int height)
        {
            base.ReduceVector(x, y, width, height);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ReduceMenuItem(byte v0, byte v1, byte v2, byte v3)
        {
            // This is the integer average of the three channels; e.g. 10, 20 and 31 give 61 / 3 =
            // 20. v3 goes to the second byte of each pixel.
            byte fill = (byte)((v0 + v1 + v2) / 3);
            byte[][] imageData = this.LoadDirectory;
            for (int y = default; y < imageData.Length; y += 1)
            {
                var u8Linebuffer = imageData[y];
                for (var x = default(int); x < u8Linebuffer.Length; x += this.nodeToken)
                {
                    u8Linebuffer[x] = fill;
                    u8Linebuffer[x + 1] = v3;
                }
            }
        }

        public override void RebuildBuilder(int value)
        {
            // The three low bytes of value are averaged the same way; e.g. 0x306090 gives 48, 96
            // and 144, averaging 96. Pixels whose second byte is 0 keep their level.
            byte u8AlphaSwap = (byte)((value >> 16) & 0xff);
            byte u8RedSwap = (byte)((value >> 8) & 0xff);
            byte u8BlueSwap = (byte)(value & 0xff);
            byte fill = (byte)((u8AlphaSwap + u8RedSwap + u8BlueSwap) / 3);

            for (var xx = default(int); xx < this.DisposeProject * this.ListPciture * 2; xx += 2)
            {
                byte[][] imageData = this.LoadDirectory;
                for (int y = default; y < imageData.Length; y += 1)
                {
                    var u8Linebuffer = imageData[y];
                    for (var x = default(int); x < u8Linebuffer.Length; x += this.nodeToken)
                    {
                        if (u8Linebuffer[x + 1] > 0)
                        {
                            u8Linebuffer[x] = fill;
                        }
                    }
                }
            }
        }

        internal override void ExtractActivator()
        {
            // Unlike the four-byte type, no byte swap is done for this layout.
            return;
        }

        internal override bool ReplaceOptions(int width, int height)
        {
            byte[][] imageData = this.LoadDirectory;

            // Width is checked in bytes at two per pixel; e.g. width 10 needs 20 bytes in row 0.
            return imageData.Length < height || imageData[default].Length < width * nodeToken ? true : false;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override ContextDesigner EnableActivity(int x, int y, int width, int height, bool copy)
        {
            OptionsHelper region = new OptionsHelper(x, y, width, height);

            if (copy == true)
            {
                byte[][] imageData = this.LoadDirectory;
                byte[][] destData = region.LoadDirectory;

                for (int h = default; h < height; h += 1)
                {
                    // Source coordinates are taken relative to the layout's firstNames and
                    // activeUri; e.g. x = 5 with activeUri 2 starts at byte 6 and copies width * 2
                    // bytes.
                    Array.Copy(imageData[y - urlAvailable.firstNames + h], (x - urlAvailable.activeUri) * 2, destData[h], default, width * 2);
                }
            }

            return region;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ResolveSelection(byte alpha)
        {
            byte[][] imageData = this.LoadDirectory;
            for (int y = default; y < imageData.Length; y += 1)
            {
                var u8Linebuffer = imageData[y];
                for (var x = default(int); x < u8Linebuffer.Length; x += this.nodeToken)
                {
                    // Addition binds before the shift, so this is (255 + b * alpha) >> 8; e.g. b =
                    // 200 and alpha = 128 give 25855 >> 8 = 100. Level bytes are left as they are.
                    u8Linebuffer[x + 1] = (byte)(255 + u8Linebuffer[x + 1] * alpha >> 8);
                }
            }
        }
    }
}
