/*
 * Holds an image as jagged rows of T. Each pixel-level method branches on typeof(T): byte storage
 * keeps several bytes per pixel in a row, and the else branch treats storage as int[][] with one
 * packed int per pixel. The constructors set the per-type fields before any storage is built, and
 * ReduceVector allocates rows only when no buffer is passed in. Filling, alpha adjustment,
 * cropping into a new AddinScope and conversion to an OptionsHelper all work on LoadDirectory.
 * OpenConnection, UncheckTextFile and SaveBuilder emit rows, recording each row's stream offset
 * and length in caller-supplied arrays; the int paths first copy a row into a byte array and swap
 * bytes within each pixel.
 */
using System;
using System.ComponentModel;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Generic (templated) imaging buffer.
    /// </summary>
    /// 
    /// <typeparam name="T">
    /// Data type.
    /// </typeparam>

    public class AddinScope<T> : DockingPaneToken<T>
        where T : struct
    {
        /// <summary>
        /// Both public constructors chain to the four-argument internal constructor, which passes a
        /// null buffer on, so storage is always allocated through ReduceVector. Here the origin is
        /// fixed and only the size comes from the caller.
        /// </summary>
        public AddinScope(int width, int height) : this(LineTableEditorAttribute.AllocateDockingPane(97774),
                LineTableEditorAttribute.AllocateDockingPane(97778), width, height)
        {
        }

        /// <summary>
        /// Every argument is a fixed value, so neither the origin nor the size of the resulting
        /// buffer depends on the caller.
        /// </summary>
        public AddinScope() : this(LineTableEditorAttribute.AllocateDockingPane(97782), LineTableEditorAttribute.AllocateDockingPane(97786),
                LineTableEditorAttribute.AllocateDockingPane(97790), LineTableEditorAttribute.AllocateDockingPane(97794))
        {
        }

        internal AddinScope(
            int x,
            int y,
            int width,
            int height) : this(null, x, y, width, height)
        {
        }

        /// <summary>
        /// Accepts an existing row array or null. userDataSet and nodeToken are assigned before
        /// ReduceVector is called, so they already match T when allocation runs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal AddinScope(
            T[][] buffer,
            int x,
            int y,
            int width,
            int height) : base(buffer, x, y, width, height)
        {
            // nodeToken is the per-pixel element factor that ReplaceOptions multiplies width by,
            // and it is set separately for the byte layout and the int layout.
            if (typeof(T) == typeof(byte))
            {
                userDataSet = (PcitureSerializer)LineTableEditorAttribute.AllocateDockingPane(97798);
                nodeToken = LineTableEditorAttribute.AllocateDockingPane(97802);
            }
            else
            {
                userDataSet = (PcitureSerializer)LineTableEditorAttribute.AllocateDockingPane(97806);
                nodeToken = LineTableEditorAttribute.AllocateDockingPane(97810);
            }

            // Only a null buffer triggers ReduceVector here; a supplied array goes only to the
            // base constructor.
            if (buffer == null)
                ReduceVector(x, y, width, height);

            // addressHandle and parentColor are set after allocation, so they hold the same values
            // whether or not a buffer was supplied.
            addressHandle = LineTableEditorAttribute.AllocateDockingPane(97814) != 0;

            parentColor =
                LineTableEditorAttribute.AllocateDockingPane(97818);
        }

        /// <summary>
        /// Adds nothing to the base allocation; it is reached from the constructor whenever the
        /// buffer argument is null.
        /// </summary>
        internal override void ReduceVector(int x, int y, int width, int height)
        {
            base.ReduceVector(x, y, width, height);
        }

        /// <summary>
        /// Fills every pixel with one colour. The byte path writes red, green, blue and alpha into
        /// consecutive slots of each pixel group, stepping j by the pixel stride. The int path
        /// packs the four channels into a single int and stores it in each slot.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ReduceMenuItem(byte red, byte green, byte blue, byte alpha)
        {
            if (typeof(T) == typeof(byte))
            {
                byte[][] data = this.LoadDirectory as byte[][];

                for (int i = LineTableEditorAttribute.AllocateDockingPane(97102); i < data.Length; i += LineTableEditorAttribute.AllocateDockingPane(97126))
                {
                    byte[] row = data[i];

                    for (int j = LineTableEditorAttribute.AllocateDockingPane(97106); j < row.Length; j += LineTableEditorAttribute.AllocateDockingPane(97122))
                    {
                        row[j] = red;
                        row[j + LineTableEditorAttribute.AllocateDockingPane(97110)] = green;
                        row[j + LineTableEditorAttribute.AllocateDockingPane(97114)] = blue;
                        row[j + LineTableEditorAttribute.AllocateDockingPane(97118)] = alpha;
                    }
                }
            }
            else
            {
                // The channels are combined with + rather than |. This gives the same result only
                // as long as the shifted fields do not overlap, so the shift amounts must keep
                // each byte in its own range.
                int color =
                    (alpha << LineTableEditorAttribute.AllocateDockingPane(97130)) + (red << LineTableEditorAttribute.AllocateDockingPane(97134)) +
                    (green << LineTableEditorAttribute.AllocateDockingPane(97138)) + blue;

                int[][] data = this.LoadDirectory as int[][];

                for (int i = LineTableEditorAttribute.AllocateDockingPane(97142); i < data.Length; i += LineTableEditorAttribute.AllocateDockingPane(97154))
                {
                    int[] row = data[i];

                    for (int j = LineTableEditorAttribute.AllocateDockingPane(97146); j < row.Length; j += LineTableEditorAttribute.AllocateDockingPane(97150))
                        row[j] = color;
                }
            }
        }

        /// <summary>
        /// Adjusts pixels according to their alpha. Byte storage is processed only when SortFile is
        /// true. Int storage is processed in both cases, but by different loops: a full alpha
        /// adjustment when SortFile is true, and a pure repacking of the channels otherwise.
        /// </summary>
        internal override void ExtractActivator()
        {
            if (typeof(T) == typeof(byte))
            {
                // When SortFile is false, a byte buffer is left untouched.
                if (SortFile)
                {
                    byte a, r, g, b;
                    int inv_alpha;

                    byte[][] buffer = this.LoadDirectory as byte[][];

                    for (int i = LineTableEditorAttribute.AllocateDockingPane(97158); i < buffer.Length; i += LineTableEditorAttribute.AllocateDockingPane(97242))
                    {
                        byte[] row = buffer[i];

                        for (int j = LineTableEditorAttribute.AllocateDockingPane(97162); j < row.Length; j += LineTableEditorAttribute.AllocateDockingPane(97238))
                        {
                            a = row[j + LineTableEditorAttribute.AllocateDockingPane(97166)];

                            // Pixels whose alpha is at or above the threshold keep all four bytes
                            // unchanged.
                            if (a < LineTableEditorAttribute.AllocateDockingPane(97170))
                            {
                                // At one exact alpha value, all four channels are overwritten with
                                // the same constant. The original colour is then discarded rather
                                // than scaled.
                                if (a == LineTableEditorAttribute.AllocateDockingPane(97174))
                                {
                                    row[j] =
                                        row[j + LineTableEditorAttribute.AllocateDockingPane(97178)] =
                                        row[j + LineTableEditorAttribute.AllocateDockingPane(97182)] =
                                        row[j + LineTableEditorAttribute.AllocateDockingPane(97186)] =
                                        (byte)LineTableEditorAttribute.AllocateDockingPane(97190);
                                }
                                else
                                {
                                    r = row[j];
                                    g = row[j + LineTableEditorAttribute.AllocateDockingPane(97194)];
                                    b = row[j + LineTableEditorAttribute.AllocateDockingPane(97198)];
                                    // inv_alpha depends only on a, so it is computed once per
                                    // pixel and shared by all three colour channels. Each channel
                                    // becomes (a * c + inv_alpha) shifted right, narrowed to byte,
                                    // and the alpha slot is then set to a constant.
                                    inv_alpha =
                                        (LineTableEditorAttribute.AllocateDockingPane(97202) - a) *
                                        LineTableEditorAttribute.AllocateDockingPane(97206);

                                    r = (byte)((a * r + inv_alpha) >>
                                        LineTableEditorAttribute.AllocateDockingPane(97210));
                                    g = (byte)((a * g + inv_alpha) >>
                                        LineTableEditorAttribute.AllocateDockingPane(97214));
                                    b = (byte)((a * b + inv_alpha) >>
                                        LineTableEditorAttribute.AllocateDockingPane(97218));

                                    row[j] = r;
                                    row[j + LineTableEditorAttribute.AllocateDockingPane(97222)] = g;
                                    row[j + LineTableEditorAttribute.AllocateDockingPane(97226)] = b;
                                    row[j + LineTableEditorAttribute.AllocateDockingPane(97230)] =
                                        (byte)LineTableEditorAttribute.AllocateDockingPane(97234);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                byte r, g, b, a;
                int inv_alpha;

                int[][] buffer = this.LoadDirectory as int[][];

                // Each packed int is split into r, g and b by shift and mask, and into a by a
                // plain shift. On a negative int the arithmetic shift brings in sign bits, and the
                // byte cast keeps only the low eight bits.
                if (SortFile)
                {
                    for (int i = LineTableEditorAttribute.AllocateDockingPane(97246); i < buffer.Length; i += LineTableEditorAttribute.AllocateDockingPane(97330))
                    {
                        int[] row = buffer[i];

                        for (int j = LineTableEditorAttribute.AllocateDockingPane(97250); j < row.Length; j += LineTableEditorAttribute.AllocateDockingPane(97326))
                        {
                            r = (byte)((row[j] >> LineTableEditorAttribute.AllocateDockingPane(97254)) &
                                LineTableEditorAttribute.AllocateDockingPane(97258));
                            g = (byte)((row[j] >> LineTableEditorAttribute.AllocateDockingPane(97262)) &
                                LineTableEditorAttribute.AllocateDockingPane(97266));
                            b = (byte)((row[j]) &
                                LineTableEditorAttribute.AllocateDockingPane(97270));
                            a = (byte)((row[j] >> LineTableEditorAttribute.AllocateDockingPane(97274)));

                            // The same threshold and exact-value rules as the byte path apply, but
                            // here the results stay in locals until the pixel is repacked.
                            if (a < LineTableEditorAttribute.AllocateDockingPane(97278))
                            {
                                if (a == LineTableEditorAttribute.AllocateDockingPane(97282))
                                {
                                    a =
                                        b =
                                        g =
                                        r =
                                        (byte)LineTableEditorAttribute.AllocateDockingPane(97286);
                                }
                                else
                                {
                                    inv_alpha =
                                        (LineTableEditorAttribute.AllocateDockingPane(97290) - a) *
                                        LineTableEditorAttribute.AllocateDockingPane(97294);

                                    r = (byte)((a * r + inv_alpha) >>
                                        LineTableEditorAttribute.AllocateDockingPane(97298));
                                    g = (byte)((a * g + inv_alpha) >>
                                        LineTableEditorAttribute.AllocateDockingPane(97302));
                                    b = (byte)((a * b + inv_alpha) >>
                                        LineTableEditorAttribute.AllocateDockingPane(97306));
                                }
                            }

                            // Every pixel is repacked, including those above the threshold. The
                            // lowest term is a constant rather than a, so the original alpha field
                            // is not carried into the stored value.
                            row[j] =
                                (r << LineTableEditorAttribute.AllocateDockingPane(97310)) + (g << LineTableEditorAttribute.AllocateDockingPane(97314)) +
                                (b << LineTableEditorAttribute.AllocateDockingPane(97318)) + LineTableEditorAttribute.AllocateDockingPane(97322);
                        }
                    }
                }
                else
                {
                    // Without SortFile, values are not changed, only their positions. Alpha is
                    // extracted and placed as the lowest term, while r, g and b move to the shift
                    // positions given below.
                    for (int i = LineTableEditorAttribute.AllocateDockingPane(97334); i < buffer.Length; i += LineTableEditorAttribute.AllocateDockingPane(97386))
                    {
                        int[] row = buffer[i];

                        for (int j = LineTableEditorAttribute.AllocateDockingPane(97338); j < row.Length; j += LineTableEditorAttribute.AllocateDockingPane(97382))
                        {
                            a = (byte)((row[j] >> LineTableEditorAttribute.AllocateDockingPane(97342)) &
                                LineTableEditorAttribute.AllocateDockingPane(97346));
                            r = (byte)((row[j] >> LineTableEditorAttribute.AllocateDockingPane(97350)) &
                                LineTableEditorAttribute.AllocateDockingPane(97354));
                            g = (byte)((row[j] >> LineTableEditorAttribute.AllocateDockingPane(97358)) &
                                LineTableEditorAttribute.AllocateDockingPane(97362));
                            b = (byte)((row[j]) &
                                LineTableEditorAttribute.AllocateDockingPane(97366));

                            row[j] =
                                (r << LineTableEditorAttribute.AllocateDockingPane(97370)) + (g << LineTableEditorAttribute.AllocateDockingPane(97374)) +
                                (b << LineTableEditorAttribute.AllocateDockingPane(97378)) + a;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reports whether the current storage is too small for the requested size. The result is
        /// true when there are fewer rows than height, or when the first row, the only one checked,
        /// is shorter than width times nodeToken elements. Because || short-circuits, the first row
        /// is read only when the row count already suffices.
        /// </summary>
        internal override bool ReplaceOptions(int width, int height)
        {
            T[][] data = this.LoadDirectory;

            return
                data.Length < height ||
                data[LineTableEditorAttribute.AllocateDockingPane(97390)].Length < width * nodeToken;
        }

        /// <summary>
        /// x and y are in the same coordinate space as urlAvailable. The source row is y -
        /// urlAvailable.firstNames + yy, and the source column starts at x -
        /// urlAvailable.activeUri. For example, with firstNames 10 and y 15, row yy 0 reads source
        /// row 5. With copy false, the new buffer is allocated but no pixels are copied.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override ContextDesigner EnableActivity(
            int x, int y, int width, int height, bool copy)
        {
            // Construct the new buffer.

            AddinScope<T> buffer =
                new AddinScope<T>(
                    x, y, width, height);

            // Copy the actual data if requested.

            if (copy)
            {
                // Byte rows hold several elements per pixel, so the starting column and the count
                // are scaled. Int rows are copied one element per pixel. A region reaching past
                // this buffer's rows or row ends makes the indexer or Array.Copy throw.
                if (typeof(T) == typeof(byte))
                {
                    byte[][] src = this.LoadDirectory as byte[][];
                    byte[][] dst = buffer.LoadDirectory as byte[][];

                    for (int yy = LineTableEditorAttribute.AllocateDockingPane(97402); yy < height; yy += LineTableEditorAttribute.AllocateDockingPane(97418))
                    {
                        System.Array.Copy(
                            src[y - this.urlAvailable.firstNames + yy],
                            (x - urlAvailable.activeUri) * LineTableEditorAttribute.AllocateDockingPane(97406),
                            dst[yy],
                            LineTableEditorAttribute.AllocateDockingPane(97410),
                            width * LineTableEditorAttribute.AllocateDockingPane(97414));
                    }
                }
                else
                {
                    int[][] src = this.LoadDirectory as int[][];
                    int[][] dst = buffer.LoadDirectory as int[][];

                    for (int yy = LineTableEditorAttribute.AllocateDockingPane(97422); yy < height; yy += LineTableEditorAttribute.AllocateDockingPane(97430))
                    {
                        System.Array.Copy(
                            src[y - this.urlAvailable.firstNames + yy],
                            x - urlAvailable.activeUri,
                            dst[yy],
                            LineTableEditorAttribute.AllocateDockingPane(97426),
                            width);
                    }
                }
            }

            return buffer;
        }

        /// <summary>
        /// Builds an OptionsHelper with this buffer's origin and size and fills it from byte
        /// storage. For each pixel, one destination element receives a weighted sum of three source
        /// channels cast to byte, and another receives one source channel unchanged. The loops run
        /// over ListPciture rows and DisposeProject columns, so those must fit the OptionsHelper's
        /// rows.
        /// </summary>
        internal OptionsHelper SplitDomain()
        {
            OptionsHelper buffer =
                new OptionsHelper(urlAvailable.activeUri,
                    urlAvailable.firstNames, urlAvailable.FormatNetwork, urlAvailable.BuildAssembly);

            byte[][] src = this.LoadDirectory as byte[][];

            byte[][] dst = buffer.LoadDirectory;

            for (int yy = LineTableEditorAttribute.AllocateDockingPane(97434); yy < ListPciture; yy += LineTableEditorAttribute.AllocateDockingPane(97510))
            {
                for (int xx = LineTableEditorAttribute.AllocateDockingPane(97438); xx < DisposeProject; xx += LineTableEditorAttribute.AllocateDockingPane(97506))
                {
                    dst[yy][LineTableEditorAttribute.AllocateDockingPane(97442) * xx] =
                        (byte)(
                            LineTableEditorAttribute.BuildAssembly(97446) * src[yy][LineTableEditorAttribute.AllocateDockingPane(97454) * xx] +
                            LineTableEditorAttribute.BuildAssembly(97458) * src[yy][LineTableEditorAttribute.AllocateDockingPane(97466) * xx + LineTableEditorAttribute.AllocateDockingPane(97470)] +
                            LineTableEditorAttribute.BuildAssembly(97474) * src[yy][LineTableEditorAttribute.AllocateDockingPane(97482) * xx + LineTableEditorAttribute.AllocateDockingPane(97486)]);

                    dst[yy][LineTableEditorAttribute.AllocateDockingPane(97490) * xx + LineTableEditorAttribute.AllocateDockingPane(97494)] =
                        src[yy][LineTableEditorAttribute.AllocateDockingPane(97498) * xx + LineTableEditorAttribute.AllocateDockingPane(97502)];
                }
            }

            return buffer;
        }

        /// <summary>
        /// Writes each of the ListPciture rows directly to the stream. The row's starting stream
        /// position goes into offset[yy] and its byte count into length[yy], so both arrays need at
        /// least ListPciture entries. Positions are cast to int, so they must stay within int
        /// range.
        /// </summary>
        internal override void OpenConnection(Stream stream, int[] offset, int[] length)
        {
            if (typeof(T) == typeof(byte))
            {
                byte[][] buffer = this.LoadDirectory as byte[][];

                for (int yy = LineTableEditorAttribute.AllocateDockingPane(97514); yy < ListPciture; yy += LineTableEditorAttribute.AllocateDockingPane(97530))
                {
                    offset[yy] = (int)stream.Position;
                    stream.Write(buffer[yy], LineTableEditorAttribute.AllocateDockingPane(97518),
                        DisposeProject * LineTableEditorAttribute.AllocateDockingPane(97522));
                    length[yy] = DisposeProject * LineTableEditorAttribute.AllocateDockingPane(97526);
                }
            }
            else
            {
                // Int rows are copied into tmp with Buffer.BlockCopy, whose count is in bytes. tmp
                // is sized once from DisposeProject and reused for every row, so each row
                // overwrites the previous one's bytes.
                byte r;

                byte[] tmp = new byte[DisposeProject * LineTableEditorAttribute.AllocateDockingPane(97534)];

                int[][] buffer = this.LoadDirectory as int[][];

                for (int yy = LineTableEditorAttribute.AllocateDockingPane(97538); yy < ListPciture; yy += LineTableEditorAttribute.AllocateDockingPane(97598))
                {
                    System.Buffer.BlockCopy(
                        buffer[yy], LineTableEditorAttribute.AllocateDockingPane(97542), tmp, LineTableEditorAttribute.AllocateDockingPane(97546),
                        DisposeProject * LineTableEditorAttribute.AllocateDockingPane(97550));

                    // Within each pixel group, two pairs of bytes are exchanged in tmp. This
                    // reorders the bytes that are written while leaving the stored ints as they
                    // were.
                    for (int i = LineTableEditorAttribute.AllocateDockingPane(97554); i < tmp.Length; i += LineTableEditorAttribute.AllocateDockingPane(97582))
                    {
                        r = tmp[i + LineTableEditorAttribute.AllocateDockingPane(97558)];
                        tmp[i + LineTableEditorAttribute.AllocateDockingPane(97562)] = tmp[i];
                        tmp[i] = r;

                        r = tmp[i + LineTableEditorAttribute.AllocateDockingPane(97566)];
                        tmp[i + LineTableEditorAttribute.AllocateDockingPane(97570)] = tmp[i + LineTableEditorAttribute.AllocateDockingPane(97574)];
                        tmp[i + LineTableEditorAttribute.AllocateDockingPane(97578)] = r;
                    }

                    offset[yy] = (int)stream.Position;
                    stream.Write(tmp, LineTableEditorAttribute.AllocateDockingPane(97586), DisposeProject * LineTableEditorAttribute.AllocateDockingPane(97590));
                    length[yy] = DisposeProject * LineTableEditorAttribute.AllocateDockingPane(97594);
                }
            }
        }

        /// <summary>
        /// Works like OpenConnection, but each row passes through one of two writers chosen by
        /// type. DatabaseSite.InsertAssembly uses CommandFactory.AttachToolbar, which returns a
        /// size; any other value uses MenuContext.BuildSymbol. Row size and row count come from
        /// urlAvailable.FormatNetwork and BuildAssembly rather than from DisposeProject and
        /// ListPciture.
        /// </summary>
        internal override void UncheckTextFile(
            Stream stream, DatabaseSite type, int[] offset, int[] length)
        {
            int row_size = urlAvailable.FormatNetwork * LineTableEditorAttribute.AllocateDockingPane(97602);
            int num_rows = urlAvailable.BuildAssembly;

            if (typeof(T) == typeof(byte))
            {
                byte[][] buffer = this.LoadDirectory as byte[][];

                if (type == DatabaseSite.InsertAssembly)
                {
                    long comp_size;

                    for (int i = LineTableEditorAttribute.AllocateDockingPane(97610); i < num_rows; i += LineTableEditorAttribute.AllocateDockingPane(97618))
                    {
                        offset[i] = (int)stream.Position;

                        var mem_stream =
                            new System.IO.MemoryStream(buffer[i], LineTableEditorAttribute.AllocateDockingPane(97614), row_size);

                        comp_size =
                            CommandFactory.AttachToolbar(mem_stream, stream);

                        // The stream is moved to offset plus the returned size, so the next row
                        // starts right after this one wherever AttachToolbar left the position.
                        // length records that same size.
                        stream.Position = offset[i] + comp_size;

                        length[i] = (int)comp_size;
                    }
                }
                else
                {
                    for (int i = LineTableEditorAttribute.AllocateDockingPane(97622); i < num_rows; i += LineTableEditorAttribute.AllocateDockingPane(97630))
                    {
                        offset[i] = (int)stream.Position;

                        var mem_stream =
                            new System.IO.MemoryStream(buffer[i], LineTableEditorAttribute.AllocateDockingPane(97626), row_size);

                        // A new MenuContext is created for every row. Nothing is returned from
                        // BuildSymbol here, so the row length is taken from how far the stream
                        // position advanced.
                        MenuContext comp_stream =
                            new MenuContext(new PaneScope());

                        comp_stream.BuildSymbol(mem_stream, stream);

                        length[i] = (int)(stream.Position - offset[i]);
                    }
                }
            }
            else
            {
                byte r;

                byte[] tmp = new byte[row_size];

                int[][] buffer = this.LoadDirectory as int[][];

                if (type == DatabaseSite.InsertAssembly)
                {
                    for (int i = LineTableEditorAttribute.AllocateDockingPane(97638); i < num_rows; i += LineTableEditorAttribute.AllocateDockingPane(97682))
                    {
                        offset[i] = (int)stream.Position;

                        // Int rows get the same in-place byte swaps as OpenConnection before
                        // reaching the writer. The MemoryStream wraps the whole of tmp, which is
                        // exactly row_size bytes long.
                        System.Buffer.BlockCopy(
                            buffer[i], LineTableEditorAttribute.AllocateDockingPane(97642), tmp, LineTableEditorAttribute.AllocateDockingPane(97646), row_size);

                        for (int j = LineTableEditorAttribute.AllocateDockingPane(97650); j < tmp.Length; j += LineTableEditorAttribute.AllocateDockingPane(97678))
                        {
                            r = tmp[j + LineTableEditorAttribute.AllocateDockingPane(97654)];
                            tmp[j + LineTableEditorAttribute.AllocateDockingPane(97658)] = tmp[j];
                            tmp[j] = r;

                            r = tmp[j + LineTableEditorAttribute.AllocateDockingPane(97662)];
                            tmp[j + LineTableEditorAttribute.AllocateDockingPane(97666)] =
                                tmp[j + LineTableEditorAttribute.AllocateDockingPane(97670)];
                            tmp[j + LineTableEditorAttribute.AllocateDockingPane(97674)] = r;
                        }

                        var mem_stream = new System.IO.MemoryStream(tmp);

                        long comp_size =
                            CommandFactory.AttachToolbar(mem_stream, stream);

                        // This repositioning plays the same role as in the byte path: each row's
                        // recorded range is offset[i] up to offset[i] + comp_size.
                        stream.Position = offset[i] + comp_size;

                        length[i] = (int)comp_size;
                    }
                }
                else
                {
                    for (int i = LineTableEditorAttribute.AllocateDockingPane(97686); i < num_rows; i += LineTableEditorAttribute.AllocateDockingPane(97730))
                    {
                        offset[i] = (int)stream.Position;

                        System.Buffer.BlockCopy(
                            buffer[i], LineTableEditorAttribute.AllocateDockingPane(97690), tmp, LineTableEditorAttribute.AllocateDockingPane(97694), row_size);

                        for (int j = LineTableEditorAttribute.AllocateDockingPane(97698); j < tmp.Length; j += LineTableEditorAttribute.AllocateDockingPane(97726))
                        {
                            r = tmp[j + LineTableEditorAttribute.AllocateDockingPane(97702)];
                            tmp[j + LineTableEditorAttribute.AllocateDockingPane(97706)] = tmp[j];
                            tmp[j] = r;

                            r = tmp[j + LineTableEditorAttribute.AllocateDockingPane(97710)];
                            tmp[j + LineTableEditorAttribute.AllocateDockingPane(97714)] =
                                tmp[j + LineTableEditorAttribute.AllocateDockingPane(97718)];
                            tmp[j + LineTableEditorAttribute.AllocateDockingPane(97722)] = r;
                        }

                        var mem_stream = new System.IO.MemoryStream(tmp);

                        MenuContext comp_stream =
                            new MenuContext(new PaneScope());

                        comp_stream.BuildSymbol(mem_stream, stream);

                        length[i] = (int)(stream.Position - offset[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Copies one row of row_size bytes into the caller's array starting at offset. length is
        /// not read, so the caller must supply at least row_size bytes from offset. For int
        /// storage, the byte swaps are applied to the copy in the caller's array, and the stored
        /// ints stay unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SaveBuilder(int row, byte[] buffer, int offset, int length)
        {
            int row_size = urlAvailable.FormatNetwork *
                LineTableEditorAttribute.AllocateDockingPane(97734);

            if (typeof(T) == typeof(byte))
            {
                byte[][] src = this.LoadDirectory as byte[][];

                Buffer.BlockCopy(src[row], LineTableEditorAttribute.AllocateDockingPane(97738), buffer, offset, row_size);
            }
            else
            {
                byte r;

                int[][] src = this.LoadDirectory as int[][];

                Buffer.BlockCopy(src[row], LineTableEditorAttribute.AllocateDockingPane(97742), buffer, offset, row_size);

                // The loop runs from offset to offset + row_size, so the swaps touch only the
                // bytes just copied, never bytes before offset.
                for (int i = offset; i < row_size + offset;
                    i += LineTableEditorAttribute.AllocateDockingPane(97770))
                {
                    r = buffer[i + LineTableEditorAttribute.AllocateDockingPane(97746)];
                    buffer[i + LineTableEditorAttribute.AllocateDockingPane(97750)] = buffer[i];
                    buffer[i] = r;

                    r = buffer[i + LineTableEditorAttribute.AllocateDockingPane(97754)];
                    buffer[i + LineTableEditorAttribute.AllocateDockingPane(97758)] = buffer[i + LineTableEditorAttribute.AllocateDockingPane(97762)];
                    buffer[i + LineTableEditorAttribute.AllocateDockingPane(97766)] = r;
                }
            }
        }
    }
}
