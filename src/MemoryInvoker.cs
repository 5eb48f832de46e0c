/*
 * Stores an image as one flat byte array, activeUri, laid out row after row, unlike the jagged
 * per-row layout of AddinScope. ReduceVector allocates that array and sets the geometry. The other
 * members fill colours, copy a region into a PageType, report the byte size and capacity, and
 * write the whole buffer or a single row out. Stream output treats the buffer as one block, so the
 * per-row offset and length arrays passed in are left untouched.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// 8-bit, unsigned integer buffer.
    /// </summary> 
    public class MemoryInvoker : AddinType
    {
        //////////////////////////////////////////////////
        // Constructors.

        /// <summary>
        /// Construct a new image buffer.
        /// </summary>
        /// 
        /// <param name="width">
        /// Image width.
        /// </param>
        /// 
        /// <param name="height">
        /// Image height.
        /// </param>

        public MemoryInvoker(int width, int height)
            : this(LineTableEditorAttribute.AllocateDockingPane(97954),
                LineTableEditorAttribute.AllocateDockingPane(97958), width, height)
        {
            // Only this constructor assigns addressHandle here; the other two constructors only
            // call ReduceVector.
            addressHandle = LineTableEditorAttribute.AllocateDockingPane(97962) != 0;
        }

        /// <summary>
        /// Construct a new image buffer.
        /// </summary>

        public MemoryInvoker()
        {
            // Construct the actual buffer.

            ReduceVector(LineTableEditorAttribute.AllocateDockingPane(97966), LineTableEditorAttribute.AllocateDockingPane(97970),
                LineTableEditorAttribute.AllocateDockingPane(97974), LineTableEditorAttribute.AllocateDockingPane(97978));
        }

        /// <summary>
        /// Construct a new image buffer.
        /// </summary>
        /// 
        /// <param name="x">
        /// X position.
        /// </param>
        /// 
        /// <param name="y">
        /// Y position.
        /// </param>
        /// 
        /// <param name="width">
        /// Image width.
        /// </param>
        /// 
        /// <param name="height">
        /// Image height.
        /// </param>

        internal MemoryInvoker(int x, int y, int width, int height)
        {
            // Construct the actual buffer.

            ReduceVector(x, y, width, height);
        }

        ///////////////////////////////////////////////////
        // Remaining base class members.

        internal override void ReduceVector(int x, int y, int width, int height)
        {
            // Replaces any existing array, so earlier pixel data is discarded. parentColor and
            // userDataSet are reset with it, and urlAvailable is built from the origin and from x
            // + width and y + height.
            this.activeUri =
                new byte[width * height * LineTableEditorAttribute.AllocateDockingPane(97822)];

            parentColor =
                LineTableEditorAttribute.AllocateDockingPane(97826);

            userDataSet =
                (PcitureSerializer)LineTableEditorAttribute.AllocateDockingPane(97830);

            urlAvailable = new ToolbarLayout(
                x, y, x + width, y + height);
        }

        /// <summary>
        /// Creates one OutlineTable object per row, each bound to this buffer. Any previous array is
        /// replaced, not extended.
        /// </summary>
        internal override void CloseXmlFile(int height)
        {
            lastSyncObject = new OutlineTable[height];

            for (int i = LineTableEditorAttribute.AllocateDockingPane(97834); i < height; i += LineTableEditorAttribute.AllocateDockingPane(97838))
                lastSyncObject[i] = new OutlineTable(this);
        }

        /// <summary>
        /// Computes the byte size from urlAvailable's size values, not from activeUri.Length. The
        /// two can differ after SearchToolbox installs a different array.
        /// </summary>
        internal override int ViewContext()
        {
            return urlAvailable.BuildAssembly * urlAvailable.FormatNetwork *
                LineTableEditorAttribute.AllocateDockingPane(97842);
        }

        /// <summary>
        /// Duplicate this image buffer.
        /// </summary>
        /// 
        /// <returns>
        /// An identical copy of this buffer.
        /// </returns>

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override ContextDesigner EnableActivity(int x, int y, int width, int height, bool copy)
        {
            // Construct the new buffer.

            PageType buffer = new PageType(x, y, width, height);

            // Copy the actual data if requested.

            if (copy)
            {
                // Unlike AddinScope.EnableActivity, x and y here are offsets into this buffer,
                // added directly to the row and column with DisposeProject as the row width. For
                // example, with DisposeProject 100, y 2 and x 3, the first pixel is source pixel
                // 203 before scaling. Three channels are copied, and the fourth destination slot
                // gets a constant.
                int dst = LineTableEditorAttribute.AllocateDockingPane(97846);
                int src = LineTableEditorAttribute.AllocateDockingPane(97850);

                for (int yy = LineTableEditorAttribute.AllocateDockingPane(97854); yy < height; yy += LineTableEditorAttribute.AllocateDockingPane(97898))
                {
                    for (int xx = LineTableEditorAttribute.AllocateDockingPane(97858); xx < width; xx += LineTableEditorAttribute.AllocateDockingPane(97894))
                    {
                        src = LineTableEditorAttribute.AllocateDockingPane(97862) *
                            ((yy + y) * DisposeProject + xx + x);
                        dst = LineTableEditorAttribute.AllocateDockingPane(97866) * (yy * width + xx);

                        buffer.LoadDirectory[dst] =
                            this.activeUri[src];

                        buffer.LoadDirectory[dst + LineTableEditorAttribute.AllocateDockingPane(97870)] =
                            this.activeUri[src + LineTableEditorAttribute.AllocateDockingPane(97874)];

                        buffer.LoadDirectory[dst + LineTableEditorAttribute.AllocateDockingPane(97878)] =
                            this.activeUri[src + LineTableEditorAttribute.AllocateDockingPane(97882)];

                        buffer.LoadDirectory[dst + LineTableEditorAttribute.AllocateDockingPane(97886)] =
                            (byte)LineTableEditorAttribute.AllocateDockingPane(97890);
                    }
                }
            }

            return buffer;
        }

        /// <summary>
        /// Only red, green and blue are written, and alpha is not used. i steps by the pixel stride
        /// across the whole array, so every pixel is reached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ReduceMenuItem(
            byte red, byte green, byte blue, byte alpha)
        {
            for (int i = LineTableEditorAttribute.AllocateDockingPane(97902); i < this.activeUri.Length; i += LineTableEditorAttribute.AllocateDockingPane(97914))
            {
                this.activeUri[i    ] = red;
                this.activeUri[i + LineTableEditorAttribute.AllocateDockingPane(97906)] = green;
                this.activeUri[i + LineTableEditorAttribute.AllocateDockingPane(97910)] = blue;
            }
        }

        /// <summary>
        /// Writes DisposeProject times ListPciture pixels' worth of bytes from the start of
        /// activeUri in a single call.
        /// </summary>
        internal override void TestRegistry(Stream stream)
        {
            stream.Write(this.activeUri, LineTableEditorAttribute.AllocateDockingPane(97918),
                DisposeProject * ListPciture *
                LineTableEditorAttribute.AllocateDockingPane(97922));
        }

        /// <summary>
        /// Checks capacity against the flat array length rather than row by row. A result of true
        /// means the array is too small for the requested size.
        /// </summary>
        internal override bool ReplaceOptions(int width, int height)
        {
            return width * height * LineTableEditorAttribute.AllocateDockingPane(97926) > this.activeUri.Length;
        }

        /// <summary>
        /// Adopts the given array as the pixel store. The cast does not copy, so the caller's array
        /// and this buffer share data, and an argument that is not a byte[] throws
        /// InvalidCastException.
        /// </summary>
        internal override void SearchToolbox(object buffer)
        {
            this.activeUri = (byte[])buffer;
        }

        /// <summary>
        /// Writes all rows as one block of row_size * num_rows bytes. offset and length are not
        /// filled in.
        /// </summary>
        internal override void OpenConnection(Stream stream, int[] offset, int[] length)
        {
            int row_size = urlAvailable.FormatNetwork *
                LineTableEditorAttribute.AllocateDockingPane(97934);
            int num_rows = urlAvailable.BuildAssembly;

            byte[] buffer = LoadDirectory;

            stream.Write(buffer, LineTableEditorAttribute.AllocateDockingPane(97938), row_size * num_rows);
        }

        internal override void UncheckTextFile(
            Stream stream, DatabaseSite type, int[] offset, int[] length)
        {
            byte[] buffer = LoadDirectory;

            // The whole buffer goes through the chosen writer as one stream. On the AttachToolbar
            // path, the position is then set to start plus the returned size.
            if (type == DatabaseSite.InsertAssembly)
            {
                long start = stream.Position;

                var mem_stream =
                    new System.IO.MemoryStream(buffer);

                long comp_size =
                    CommandFactory.AttachToolbar(mem_stream, stream);

                stream.Position = start + comp_size;
            }
            else
            {
                var mem_stream = new System.IO.MemoryStream(buffer);

                MenuContext comp_stream = new MenuContext(new PaneScope());

                comp_stream.BuildSymbol(mem_stream, stream);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SaveBuilder(int row, byte[] buffer, int offset, int length)
        {
            byte[] src = LoadDirectory;

            int row_size = urlAvailable.FormatNetwork *
                LineTableEditorAttribute.AllocateDockingPane(97950);

            // Row number row begins at row * row_size in the flat array. length is not used, so
            // the caller's array must hold row_size bytes from offset.
            Buffer.BlockCopy(src, row * row_size, buffer, offset, row_size);
        }
    }
}
