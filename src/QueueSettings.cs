/*
 * Stores a one-bit-per-pixel image as one byte array per row, with each row padded to whole bytes.
 * Unless the constructor is given a row array, ReduceVector builds those rows together with a
 * fresh DialogConverter value and the ToolbarLayout bounds. Raw writes, row copies and the size
 * check all use the padded row length. The encoded write sends each row through OptionsSettings as
 * a one-row image and records where each row starts and how long it is.
 */
using System;
using System.ComponentModel;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class QueueSettings : DockingPaneToken<byte> // 1 bpp black / white
    {
        private DialogConverter argArray;

        public QueueSettings(int width, int height) : this(default, default, width, height)
        {
        }

        public QueueSettings() : this(default, default, default, default)
        {
        }

        internal QueueSettings(int x, int y, int width, int height) : this(null, x, y, width, height)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        internal QueueSettings(byte[][] array, int x, int y, int width, int height) : base(array, x, y, width, height)
        {
            userDataSet = (PcitureSerializer)4;
            // ReduceVector gives parentColor and userDataSet the same values again, and
            // addressHandle and parentColor are reassigned after it.
            nodeToken = 6;

            if (array is null)
            {
                this.ReduceVector(x, y, width, height);
            }

            addressHandle = 1 == default(int); // False
            parentColor = 8;
        }

        internal override long TogglePackage
        {
            get
            {
                // This is the same packed size as CommandInvoker's; e.g. 10 and 4 give 2 * 4 = 8.
                return (urlAvailable.FormatNetwork + 7) / 8 * urlAvailable.BuildAssembly;
            }
        }

        public DialogConverter UnregisterPane
        {
            get
            {
                return argArray;
            }

            set
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException("Pallette Cannot be Null");
                }

                argArray = value;
            }
        }

        internal override void ReduceVector(int x, int y, int width, int height)
        {
            this.addressHandle = default(int) == 1;

            this.argArray = new DomainEventArgs();
            // Example: width 10 gives 2 bytes per row.
            int bytesPerRow = (width + 7) / 8;
            byte[][] rows = new byte[height][];
            for (var h = default(int); h < height; h += 1)
            {
                rows[h] = new byte[bytesPerRow];
            }
            this.activeUri = rows;
            this.parentColor = 8;
            this.userDataSet = (PcitureSerializer)4;

            this.urlAvailable = new ToolbarLayout(x, y, x + width, y + height);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ReduceMenuItem(byte v0, byte v1, byte v2, byte v3)
        {
            // Only an all-zero v0, v1, v2 gives 255; any other colour gives 0.
            byte fill = v0 == 0 && v2 == 0 && v1 == 0 ? (byte)255 : (byte)0;

            byte[][] imageData = this.LoadDirectory;
            for (int y = default; y < imageData.Length; y += 1)
            {
                var u8Linebuffer = imageData[y];
                // The loop steps by one byte, so every byte of each row is set.
                for (var x = default(int); x < u8Linebuffer.Length; x += 1)
                {
                    u8Linebuffer[x] = fill;
                }
            }
        }

        internal override bool ReplaceOptions(int width, int height)
        {
            byte[][] imageData = this.LoadDirectory;
            // Row bytes come from DisposeProject, not from the width argument; e.g. 17 gives 3,
            // and only row 0 is measured.
            var w = (this.DisposeProject + 7) / 8;

            return imageData.Length < height || imageData[default].Length < w ? true : false;
        }

        internal override void TestRegistry(Stream pStream)
        {
            byte[][] imageData = this.LoadDirectory;
            // Only the padded pixel bytes of each of the ListPciture rows are written, one row
            // after another with nothing between them.
            var w = (this.DisposeProject + 7) / 8;
            for (int y = default; y < this.ListPciture; y += 1)
            {
                pStream.Write(imageData[y], 0, w);
            }
        }

        internal override ConnectionStack RegisterToolbar()
        {
            return new RegistrySettings(this);
        }

        internal override void OpenConnection(Stream pStream, int[] offsetArray, int[] actuallLen)
        {
            byte[][] imageData = this.LoadDirectory;

            for (int y = default(int); y < this.ListPciture; y += 1)
            {

                offsetArray[y] = (int)pStream.Position;

                var mStream = new System.IO.MemoryStream(imageData[y]);
                // Each row is encoded on its own as a one-row image, so offsetArray and actuallLen
                // need an entry per row. The as cast yields null for any other result type, and
                // reading Length then throws NullReferenceException.
                var image = new OptionsSettings(this.DisposeProject, 1, mStream, addressHandle == true);
                var picture = image.FreeOutline() as OptionsSet;

                actuallLen[y] = (int)picture.Length;

                picture.WriteTo(pStream);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SaveBuilder(int v0, byte[] v1, int length, int v3)
        {
            // One padded row is copied into v1 starting at offset length; e.g. FormatNetwork 10
            // copies 2 bytes.
            var v2 = (urlAvailable.FormatNetwork + 7) / 8;
            byte[][] imageData = this.LoadDirectory;
            Buffer.BlockCopy(imageData[v0], 0, v1, length, v2);
        }
    }
}
