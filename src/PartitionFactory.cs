/*
 * Holds an image as an array of rows and runs every pixel operation on those rows. The element
 * type is tested at run time: byte rows keep each pixel's values in separate slots, and any other
 * type is handled as int rows with one packed value per element. All constructors end in the
 * five-argument one. It sets per-type values and allocates the rows only when none were passed in.
 * The other methods go through LoadDirectory: they fill, transform in place, crop into a new
 * instance, and copy rows out to a stream or a byte array with their bytes reordered.
 */
using System;
using System.ComponentModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The struct constraint allows any value type, but every method only has a byte branch and an
    /// int[][] branch, so other element types fall into the int path.
    /// </summary>
    public class PartitionFactory<activeUri> : DockingPaneToken<activeUri> where activeUri : struct
    {
#pragma warning disable CS0219

        /// <summary>
        /// Sets the buffer size from width and height and takes the origin from table values. Rows
        /// are allocated, because the chained constructor passes a null row array.
        /// </summary>
        public PartitionFactory(int width, int height) : this(LineTableEditorAttribute.AllocateDockingPane(94870), LineTableEditorAttribute.AllocateDockingPane(94874), width, height) { }

        /// <summary>
        /// Every coordinate comes from the table, and the rows are allocated through the null-row
        /// path of the four-argument constructor.
        /// </summary>
        public PartitionFactory() : this(LineTableEditorAttribute.AllocateDockingPane(94878), LineTableEditorAttribute.AllocateDockingPane(94882), LineTableEditorAttribute.AllocateDockingPane(94886), LineTableEditorAttribute.AllocateDockingPane(94890)) { }

        /// <summary>
        /// A null row array is what makes the main constructor call ReduceVector, so an instance
        /// built through this overload always gets freshly allocated rows.
        /// </summary>
        internal PartitionFactory(int x, int y, int width, int height) : this((activeUri[][])null, x, y, width, height) { }

        /// <summary>
        /// When rows is non-null, that array is kept exactly as given and is never reallocated.
        /// userDataSet and nodeToken are assigned before ReduceVector runs, so they already hold
        /// their per-type values during that call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal PartitionFactory(activeUri[][] rows, int x, int y, int width, int height) : base(rows, x, y, width, height)
        {
            // The byte and non-byte layouts read separate table entries for userDataSet and
            // nodeToken. ReplaceOptions multiplies width by nodeToken when it checks row capacity.
            if (typeof(activeUri) == typeof(byte))
            {
                userDataSet = (PcitureSerializer)LineTableEditorAttribute.AllocateDockingPane(94894);
                nodeToken = LineTableEditorAttribute.AllocateDockingPane(94898);
            }
            else
            {
                userDataSet = (PcitureSerializer)LineTableEditorAttribute.AllocateDockingPane(94902);
                nodeToken = LineTableEditorAttribute.AllocateDockingPane(94906);
            }
            if (rows == null)
                ReduceVector(x, y, width, height);
            // A nonzero table value sets addressHandle to true, and zero sets it to false.
            addressHandle = LineTableEditorAttribute.AllocateDockingPane(94910) != 0;
            parentColor = LineTableEditorAttribute.AllocateDockingPane(94914);
        }

        /// <summary>
        /// Hands the call straight to the base implementation and adds nothing of its own.
        /// </summary>
        internal override void ReduceVector(int x, int y, int width, int height)
        {
            base.ReduceVector(x, y, width, height);
        }

        /// <summary>
        /// Fills every element of every row with the same four byte values. The byte branch writes
        /// them into four slots per step. The int branch packs them into one int first.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ReduceMenuItem(byte a, byte firstNames, byte sessionToken, byte outputAvailable)
        {
            if (typeof(activeUri) == typeof(byte))
            {
                // Going through object turns this into a run-time reference cast. C# rejects a
                // direct cast from activeUri[][] to byte[][], and the typeof test above guarantees
                // the cast succeeds.
                byte[][] array = (byte[][])(object)LoadDirectory;
                for (int i = LineTableEditorAttribute.AllocateDockingPane(94362); i < array.Length; i += LineTableEditorAttribute.AllocateDockingPane(94386))
                {
                    byte[] array2 = array[i];
                    // Each step writes at j plus three table offsets, so the row length must fit
                    // the last group. A write past the end throws IndexOutOfRangeException.
                    for (int j = LineTableEditorAttribute.AllocateDockingPane(94366); j < array2.Length; j += LineTableEditorAttribute.AllocateDockingPane(94382))
                    {
                        // Writes the four bytes in the order given, one parameter per slot.
                        array2[j] = a;
                        array2[j + LineTableEditorAttribute.AllocateDockingPane(94370)] = firstNames;
                        array2[j + LineTableEditorAttribute.AllocateDockingPane(94374)] = sessionToken;
                        array2[j + LineTableEditorAttribute.AllocateDockingPane(94378)] = outputAvailable;
                    }
                }
                return;
            }
            // The packed value is built once, before the loops, so every element gets the
            // identical int. outputAvailable, a and firstNames are each shifted by a table amount,
            // and sessionToken is ORed in unshifted into the low bits.
            int num = (int)((uint)((int)outputAvailable << LineTableEditorAttribute.AllocateDockingPane(94390)) | (uint)((int)a << LineTableEditorAttribute.AllocateDockingPane(94394)) | (uint)((int)firstNames << LineTableEditorAttribute.AllocateDockingPane(94398))) | sessionToken;
            int[][] array3 = (int[][])(object)LoadDirectory;
            for (int k = LineTableEditorAttribute.AllocateDockingPane(94402); k < array3.Length; k += LineTableEditorAttribute.AllocateDockingPane(94414))
            {
                int[] array4 = array3[k];
                for (int l = LineTableEditorAttribute.AllocateDockingPane(94406); l < array4.Length; l += LineTableEditorAttribute.AllocateDockingPane(94410))
                {
                    array4[l] = num;
                }
            }
        }

        /// <summary>
        /// Rewrites every row in place. When SortFile is true, each element's rgb value decides its
        /// handling: below a threshold the other values are set to a constant or blended toward it,
        /// and otherwise the element is only reordered. When SortFile is false, every element is
        /// only reordered.
        /// </summary>
        internal override void ExtractActivator()
        {
            // oem is shared as the temporary for every swap and blend in both branches.
            byte oem;
            if (typeof(activeUri) == typeof(byte))
            {
                byte[][] array = (byte[][])(object)LoadDirectory;
                if (SortFile)
                {
                    for (int i = LineTableEditorAttribute.AllocateDockingPane(94418); i < array.Length; i += LineTableEditorAttribute.AllocateDockingPane(94510))
                    {
                        byte b2;
                        byte b3;
                        byte rgb;
                        byte[] array2 = array[i];
                        for (int j = LineTableEditorAttribute.AllocateDockingPane(94422); j < array2.Length; j += LineTableEditorAttribute.AllocateDockingPane(94506))
                        {
                            // The slot read here as rgb is the weight that drives the blend below.
                            rgb = array2[j + LineTableEditorAttribute.AllocateDockingPane(94426)];
                            if (rgb < LineTableEditorAttribute.AllocateDockingPane(94430))
                            {
                                // An exact match on this table value skips the arithmetic and sets
                                // all four slots to one constant.
                                if (rgb == LineTableEditorAttribute.AllocateDockingPane(94434))
                                {
                                    byte[] obj = array2;
                                    int num = j;
                                    byte[] obj2 = array2;
                                    int num2 = j + LineTableEditorAttribute.AllocateDockingPane(94438);
                                    byte[] obj3 = array2;
                                    int num3 = j + LineTableEditorAttribute.AllocateDockingPane(94442);
                                    byte[] obj4 = array2;
                                    int num4 = j + LineTableEditorAttribute.AllocateDockingPane(94446);
                                    // obj through obj4 all alias array2, so the chained
                                    // assignments store num5 at j and at three offsets from j in
                                    // the same row.
                                    int num5 = LineTableEditorAttribute.AllocateDockingPane(94450);
                                    oem = (byte)num5;
                                    obj4[num4] = (byte)num5;
                                    obj3[num3] = oem = oem;
                                    obj2[num2] = oem = oem;
                                    obj[num] = oem;
                                }
                                else
                                {
                                    b2 = array2[j];
                                    b3 = array2[j + LineTableEditorAttribute.AllocateDockingPane(94454)];
                                    oem = array2[j + LineTableEditorAttribute.AllocateDockingPane(94458)];
                                    // num6 is the constant part of the blend, weighted by the
                                    // table value minus rgb. Each value becomes (rgb * value +
                                    // num6) shifted right by a table amount, so a larger rgb keeps
                                    // more of the original value.
                                    int num6 = (LineTableEditorAttribute.AllocateDockingPane(94462) - rgb) * LineTableEditorAttribute.AllocateDockingPane(94466);
                                    b2 = (byte)((rgb * (int)b2 + num6) >> LineTableEditorAttribute.AllocateDockingPane(94470));
                                    b3 = (byte)((rgb * (int)b3 + num6) >> LineTableEditorAttribute.AllocateDockingPane(94474));
                                    oem = (byte)((rgb * (int)oem + num6) >> LineTableEditorAttribute.AllocateDockingPane(94478));
                                    // The blended values are written back in a different order
                                    // than they were read. oem, which came from j plus an offset,
                                    // goes to j, and b2, which came from j, goes to a later slot.
                                    // The last slot is overwritten with a table constant.
                                    array2[j] = oem;
                                    array2[j + LineTableEditorAttribute.AllocateDockingPane(94482)] = b3;
                                    array2[j + LineTableEditorAttribute.AllocateDockingPane(94486)] = b2;
                                    array2[j + LineTableEditorAttribute.AllocateDockingPane(94490)] = (byte)LineTableEditorAttribute.AllocateDockingPane(94494);
                                }
                            }
                            else
                            {
                                // At or above the threshold there is no blending: the value at j
                                // and the value at j plus a table offset trade places through oem.
                                oem = array2[j + LineTableEditorAttribute.AllocateDockingPane(94498)];
                                array2[j + LineTableEditorAttribute.AllocateDockingPane(94502)] = array2[j];
                                array2[j] = oem;
                            }
                        }
                    }
                }
                else
                {
                    // Without SortFile, every element gets only the same two-slot exchange used in
                    // the non-blended case above.
                    for (int k = LineTableEditorAttribute.AllocateDockingPane(94514); k < array.Length; k += LineTableEditorAttribute.AllocateDockingPane(94534))
                    {
                        byte[] array3 = array[k];
                        for (int l = LineTableEditorAttribute.AllocateDockingPane(94518); l < array3.Length; l += LineTableEditorAttribute.AllocateDockingPane(94530))
                        {
                            oem = array3[l + LineTableEditorAttribute.AllocateDockingPane(94522)];
                            array3[l + LineTableEditorAttribute.AllocateDockingPane(94526)] = array3[l];
                            array3[l] = oem;
                        }
                    }
                }
                return;
            }
            // The int branch mirrors the byte branch on packed values. Each field is unpacked with
            // a shift and a mask, changed, and repacked into the same element.
            int[][] array4 = (int[][])(object)LoadDirectory;
            if (SortFile)
            {
                for (int m = LineTableEditorAttribute.AllocateDockingPane(94538); m < array4.Length; m += LineTableEditorAttribute.AllocateDockingPane(94622))
                {
                    int[] array5 = array4[m];
                    for (int n = LineTableEditorAttribute.AllocateDockingPane(94542); n < array5.Length; n += LineTableEditorAttribute.AllocateDockingPane(94618))
                    {
                        byte b4 = (byte)((array5[n] >> LineTableEditorAttribute.AllocateDockingPane(94546)) & LineTableEditorAttribute.AllocateDockingPane(94550));
                        byte b5 = (byte)((array5[n] >> LineTableEditorAttribute.AllocateDockingPane(94554)) & LineTableEditorAttribute.AllocateDockingPane(94558));
                        byte b6 = (byte)(array5[n] & LineTableEditorAttribute.AllocateDockingPane(94562));
                        // rgb needs no mask, because the byte cast keeps only the low eight bits
                        // of the shifted value.
                        byte rgb = (byte)(array5[n] >> LineTableEditorAttribute.AllocateDockingPane(94566));
                        if (rgb < LineTableEditorAttribute.AllocateDockingPane(94570))
                        {
                            // As in the byte branch, an exact match sets the three unpacked fields
                            // to a single constant instead of blending them.
                            if (rgb == LineTableEditorAttribute.AllocateDockingPane(94574))
                            {
                                int num7 = LineTableEditorAttribute.AllocateDockingPane(94578);
                                b6 = (byte)num7;
                                b5 = (byte)num7;
                                b4 = (byte)num7;
                            }
                            else
                            {
                                int num8 = (LineTableEditorAttribute.AllocateDockingPane(94582) - rgb) * LineTableEditorAttribute.AllocateDockingPane(94586);
                                b4 = (byte)((rgb * (int)b4 + num8) >> LineTableEditorAttribute.AllocateDockingPane(94590));
                                b5 = (byte)((rgb * (int)b5 + num8) >> LineTableEditorAttribute.AllocateDockingPane(94594));
                                b6 = (byte)((rgb * (int)b6 + num8) >> LineTableEditorAttribute.AllocateDockingPane(94598));
                            }
                        }
                        // The repacked int is built from b6, b5 and b4 at table shifts plus a
                        // table constant. The original rgb bits are not carried into the result.
                        array5[n] = (int)((uint)(b6 << LineTableEditorAttribute.AllocateDockingPane(94602)) | (uint)((int)b5 << LineTableEditorAttribute.AllocateDockingPane(94606)) | (uint)((int)b4 << LineTableEditorAttribute.AllocateDockingPane(94610))) | LineTableEditorAttribute.AllocateDockingPane(94614);
                    }
                }
            }
            else
            {
                // Without SortFile, the four fields are unpacked and repacked at different shifts,
                // which reorders them. rgb goes back unshifted into the low bits.
                for (int num9 = LineTableEditorAttribute.AllocateDockingPane(94626); num9 < array4.Length; num9 += LineTableEditorAttribute.AllocateDockingPane(94678))
                {
                    int[] array6 = array4[num9];
                    for (int num10 = LineTableEditorAttribute.AllocateDockingPane(94630); num10 < array6.Length; num10 += LineTableEditorAttribute.AllocateDockingPane(94674))
                    {
                        byte rgb = (byte)((array6[num10] >> LineTableEditorAttribute.AllocateDockingPane(94634)) & LineTableEditorAttribute.AllocateDockingPane(94638));
                        byte b7 = (byte)((array6[num10] >> LineTableEditorAttribute.AllocateDockingPane(94642)) & LineTableEditorAttribute.AllocateDockingPane(94646));
                        byte b8 = (byte)((array6[num10] >> LineTableEditorAttribute.AllocateDockingPane(94650)) & LineTableEditorAttribute.AllocateDockingPane(94654));
                        byte b9 = (byte)(array6[num10] & LineTableEditorAttribute.AllocateDockingPane(94658));
                        array6[num10] = (int)((uint)(b9 << LineTableEditorAttribute.AllocateDockingPane(94662)) | (uint)((int)b8 << LineTableEditorAttribute.AllocateDockingPane(94666)) | (uint)((int)b7 << LineTableEditorAttribute.AllocateDockingPane(94670))) | rgb;
                    }
                }
            }
        }

        /// <summary>
        /// Reports whether the current rows can hold width by height. If there are fewer rows than
        /// height, the answer is a fixed table value. Otherwise a single row, chosen by a table
        /// index, is compared against width * nodeToken, and that 1-or-0 result is tested against a
        /// table value. All rows are assumed to share that row's length.
        /// </summary>
        internal override bool ReplaceOptions(int width, int height)
        {
            activeUri[][] loadDirectory = LoadDirectory;
            if (loadDirectory.Length < height)
                return LineTableEditorAttribute.AllocateDockingPane(94690) != 0;
            return (loadDirectory[LineTableEditorAttribute.AllocateDockingPane(94682)].Length < width * nodeToken ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(94686);
        }

        /// <summary>
        /// Returns a new buffer of the requested size. Pixels are copied into it only when
        /// copy is true; otherwise it is returned freshly allocated.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override ContextDesigner EnableActivity(int x, int y, int width, int height, bool copy)
        {
            // The four-argument constructor passes null rows, so the new instance owns freshly
            // allocated rows of the crop size.
            PartitionFactory<activeUri> partition = new PartitionFactory<activeUri>(x, y, width, height);
            if (copy)
            {
                // The source row is y - urlAvailable.firstNames + i, so y is given in the same
                // coordinates as urlAvailable. For example, with urlAvailable.firstNames at 10 and
                // y at 12, crop row 0 comes from stored row 2. A rectangle reaching past the
                // stored rows or columns makes Array.Copy or the indexer throw.
                if (typeof(activeUri) == typeof(byte))
                {
                    byte[][] source = (byte[][])(object)LoadDirectory;
                    byte[][] target = (byte[][])(object)partition.LoadDirectory;
                    for (int i = LineTableEditorAttribute.AllocateDockingPane(94694); i < height; i += LineTableEditorAttribute.AllocateDockingPane(94710))
                    {
                        // In byte rows the column offset and the count are scaled by table
                        // factors, because each element takes several slots.
                        Array.Copy(source[y - urlAvailable.firstNames + i], (x - urlAvailable.activeUri) * LineTableEditorAttribute.AllocateDockingPane(94698), target[i], LineTableEditorAttribute.AllocateDockingPane(94702), width * LineTableEditorAttribute.AllocateDockingPane(94706));
                    }
                }
                else
                {
                    int[][] source = (int[][])(object)LoadDirectory;
                    int[][] target = (int[][])(object)partition.LoadDirectory;
                    for (int j = LineTableEditorAttribute.AllocateDockingPane(94714); j < height; j += LineTableEditorAttribute.AllocateDockingPane(94722))
                    {
                        // In int rows one element is one packed value, so x -
                        // urlAvailable.activeUri and width are used unscaled.
                        Array.Copy(source[y - urlAvailable.firstNames + j], x - urlAvailable.activeUri, target[j], LineTableEditorAttribute.AllocateDockingPane(94718), width);
                    }
                }
            }
            return partition;
        }

        /// <summary>
        /// Writes ListPciture rows to the stream one after another. For each row i, the stream
        /// position where it starts goes into firstNames[i] and its byte length into
        /// sessionToken[i]. Both arrays therefore need at least ListPciture entries.
        /// </summary>
        internal override void OpenConnection(System.IO.Stream a, int[] firstNames, int[] sessionToken)
        {
            int rowLength = DisposeProject * LineTableEditorAttribute.AllocateDockingPane(94726);
            byte oem;
            // One scratch row is reused for every row. Each pass copies exactly rowLength bytes,
            // which equals row.Length, so no data from an earlier row is left over.
            byte[] row = new byte[rowLength];
            if (typeof(activeUri) == typeof(byte))
            {
                byte[][] byteRows = (byte[][])(object)LoadDirectory;
                for (int i = LineTableEditorAttribute.AllocateDockingPane(94730); i < ListPciture; i += LineTableEditorAttribute.AllocateDockingPane(94762))
                {
                    Buffer.BlockCopy(byteRows[i], LineTableEditorAttribute.AllocateDockingPane(94734), row, LineTableEditorAttribute.AllocateDockingPane(94738), rowLength);
                    // Reordering happens on the copy, so the stored rows are never changed by
                    // writing them out.
                    for (int j = LineTableEditorAttribute.AllocateDockingPane(94742); j < row.Length; j += LineTableEditorAttribute.AllocateDockingPane(94754))
                    {
                        oem = row[j + LineTableEditorAttribute.AllocateDockingPane(94746)];
                        row[j + LineTableEditorAttribute.AllocateDockingPane(94750)] = row[j];
                        row[j] = oem;
                    }
                    // The position is read before the write, so it marks the first byte of this
                    // row.
                    firstNames[i] = (int)a.Position;
                    a.Write(row, LineTableEditorAttribute.AllocateDockingPane(94758), rowLength);
                    sessionToken[i] = rowLength;
                }
            }
            else
            {
                int[][] intRows = (int[][])(object)LoadDirectory;
                for (int k = LineTableEditorAttribute.AllocateDockingPane(94766); k < ListPciture; k += LineTableEditorAttribute.AllocateDockingPane(94814))
                {
                    // Buffer.BlockCopy counts bytes, so rowLength is the byte size of the packed ints.
                    // The in-memory byte order of those ints determines which positions the
                    // reorder below exchanges.
                    Buffer.BlockCopy(intRows[k], LineTableEditorAttribute.AllocateDockingPane(94770), row, LineTableEditorAttribute.AllocateDockingPane(94774), rowLength);
                    // Rotates four positions inside each group through oem: l takes a later slot,
                    // two slots shift down, and the last slot receives the old value at l.
                    for (int l = LineTableEditorAttribute.AllocateDockingPane(94778); l < row.Length; l += LineTableEditorAttribute.AllocateDockingPane(94806))
                    {
                        oem = row[l];
                        row[l] = row[l + LineTableEditorAttribute.AllocateDockingPane(94782)];
                        row[l + LineTableEditorAttribute.AllocateDockingPane(94786)] = row[l + LineTableEditorAttribute.AllocateDockingPane(94790)];
                        row[l + LineTableEditorAttribute.AllocateDockingPane(94794)] = row[l + LineTableEditorAttribute.AllocateDockingPane(94798)];
                        row[l + LineTableEditorAttribute.AllocateDockingPane(94802)] = oem;
                    }
                    firstNames[k] = (int)a.Position;
                    a.Write(row, LineTableEditorAttribute.AllocateDockingPane(94810), rowLength);
                    sessionToken[k] = rowLength;
                }
            }
        }

        /// <summary>
        /// Copies row a into firstNames, starting at index sessionToken, and then reorders only
        /// that copied range. The destination must have room for sessionToken + rowLength bytes.
        /// rowLength here comes from urlAvailable.FormatNetwork, not from DisposeProject.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SaveBuilder(int a, byte[] firstNames, int sessionToken, int outputAvailable)
        {
            int rowLength = urlAvailable.FormatNetwork * LineTableEditorAttribute.AllocateDockingPane(94818);
            byte oem;
            if (typeof(activeUri) == typeof(byte))
            {
                byte[][] rows = (byte[][])(object)LoadDirectory;
                // Buffer.BlockCopy counts bytes, and sessionToken is used as a byte offset into
                // the destination.
                Buffer.BlockCopy(rows[a], LineTableEditorAttribute.AllocateDockingPane(94822), firstNames, sessionToken, rowLength);
                // The loop covers only the copied span, so bytes in firstNames outside that span
                // are left unchanged.
                for (int i = sessionToken; i < rowLength + sessionToken; i += LineTableEditorAttribute.AllocateDockingPane(94834))
                {
                    oem = firstNames[i + LineTableEditorAttribute.AllocateDockingPane(94826)];
                    firstNames[i + LineTableEditorAttribute.AllocateDockingPane(94830)] = firstNames[i];
                    firstNames[i] = oem;
                }
            }
            else
            {
                int[][] rows = (int[][])(object)LoadDirectory;
                Buffer.BlockCopy(rows[a], LineTableEditorAttribute.AllocateDockingPane(94838), firstNames, sessionToken, rowLength);
                // The int branch applies the same four-position rotation as OpenConnection to the
                // bytes copied from the packed ints.
                for (int j = sessionToken; j < rowLength + sessionToken; j += LineTableEditorAttribute.AllocateDockingPane(94866))
                {
                    oem = firstNames[j];
                    firstNames[j] = firstNames[j + LineTableEditorAttribute.AllocateDockingPane(94842)];
                    firstNames[j + LineTableEditorAttribute.AllocateDockingPane(94846)] = firstNames[j + LineTableEditorAttribute.AllocateDockingPane(94850)];
                    firstNames[j + LineTableEditorAttribute.AllocateDockingPane(94854)] = firstNames[j + LineTableEditorAttribute.AllocateDockingPane(94858)];
                    firstNames[j + LineTableEditorAttribute.AllocateDockingPane(94862)] = oem;
                }
            }
        }
#pragma warning restore CS0219

    }
}
