/*
 * Holds a one-bit-per-pixel image as a single flat byte array in which each row is padded to whole
 * bytes. The base type uses it for fill, size-check, raw-write, row-copy and encoded-write calls.
 * Every constructor routes through ReduceVector, which allocates the buffer, a fresh
 * DialogConverter value and the ToolbarLayout bounds that the later members read. UnregisterPane
 * exposes that DialogConverter value and refuses null.
 */
using System;
using System.ComponentModel;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class CommandInvoker : AddinType
    {
        private DialogConverter argArray;

        public CommandInvoker(int width, int height) : this(default, default, width, height)
        {
        }

        public CommandInvoker() : this(2, 2, 2, 2)
        {
        }

        internal CommandInvoker(int x, int y, int width, int height) : base()
        {
            ReduceVector(x, y, width, height);
        }

        internal override long TogglePackage
        {
            get
            {
                // The first dimension is rounded up to whole bytes and multiplied by the second;
                // e.g. 10 and 4 give 2 * 4 = 8.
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
            // This is false, since default(int) is 0; OpenConnection passes it on to
            // OptionsSettings.
            this.addressHandle = default(int) == 1;

            this.argArray = new DomainEventArgs();
            // The array is sized from width and height, not from x
            // and y.
            this.activeUri = new byte[(width + 7) / 8 * height];
            this.parentColor = 3;
            this.userDataSet = (PcitureSerializer)2;

            this.urlAvailable = new ToolbarLayout(x, y, x + width, y + height);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ReduceMenuItem(byte v0, byte v1, byte v2, byte v3)
        {
            // Only an all-zero v0, v1, v2 fills the buffer with 255; any other colour fills it
            // with 0.
            byte fill = v0 == 0 && v2 == 0 && v1 == 0 ? (byte)255 : (byte)0;
            for (int i = default; i < this.activeUri.Length; i += 1)
            {
                this.activeUri[i] = fill;
            }
        }

        internal override void TestRegistry(Stream pStream)
        {
            pStream.Write(activeUri, 0, this.activeUri.Length);
        }

        internal override ConnectionStack RegisterToolbar()
        {
            return new BitmapLoader(this);
        }

        internal override bool ReplaceOptions(int width, int height)
        {
            // True when width pixels per row over height rows need more packed bytes than the array holds.
            return (width + 7) / 8 * height > this.activeUri.Length ? true : false;
        }

        internal override void SearchToolbox(object v)
        {
            // The cast throws InvalidCastException when v is not a byte array.
            this.activeUri = (byte[])v;
        }

        internal override int ViewContext()
        {
            return 2;
        }

        internal override void OpenConnection(Stream pStream, int[] offsetArray, int[] actuallLen)
        {
            byte[] v0 = this.LoadDirectory;

            var mStream = new System.IO.MemoryStream(v0);
            // The whole buffer goes to OptionsSettings as one block sized by the layout's two
            // dimensions, and offsetArray and actuallLen are left untouched.
            var image = new OptionsSettings(this.urlAvailable.FormatNetwork, this.urlAvailable.BuildAssembly, mStream, addressHandle == true);
            var picture = image.FreeOutline();
            picture.WriteTo(pStream);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SaveBuilder(int v0, byte[] v1, int length, int v3)
        {
            // This is the bytes per padded row; e.g. FormatNetwork 10 gives 2, so row v0 = 3
            // starts at byte 6, and 2 bytes land in v1 at offset length.
            var v2 = (urlAvailable.FormatNetwork + 7) / 8;
            Buffer.BlockCopy(LoadDirectory, v0 * v2, v1, length, v2);
        }
    }
}
