/*
 * Keeps a rectangle of pixels as a byte array with several bytes per pixel. Like the int-based
 * variant, every constructor ends in ReduceVector, which allocates the buffer and sets the bounds.
 * Alpha-based methods blend partly transparent pixels toward a constant when SortFile is set, and
 * OrderEditor also swaps the outer colour bytes. Other methods recolour pixels above an alpha
 * threshold, crop or fill regions, and write rows to a stream with reordered bytes. EditIcon
 * builds a one-byte-per-pixel ProjectTable by averaging channels or taking one channel.
 */
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class PartitionSerializer : AddinType
    {
        /// <summary>
        /// Chains into the four-argument constructor with a looked-up origin.
        /// </summary>
        public PartitionSerializer(int width, int height) : this(LineTableEditorAttribute.AllocateDockingPane(92466), LineTableEditorAttribute.AllocateDockingPane(92470), width, height)
        {
        }
        public PartitionSerializer()
        {
            // Origin and size both come from lookups.
            ReduceVector(LineTableEditorAttribute.AllocateDockingPane(92474), LineTableEditorAttribute.AllocateDockingPane(92478), LineTableEditorAttribute.AllocateDockingPane(92482), LineTableEditorAttribute.AllocateDockingPane(92486));
        }
        internal PartitionSerializer(int x, int y, int width, int height)
        {
            ReduceVector(x, y, width, height);
        }
        internal override void ReduceVector(int x, int y, int width, int height)
        {
            addressHandle = LineTableEditorAttribute.AllocateDockingPane(92006) != 0;
            // Bytes per pixel is a looked-up factor, and the buffer is reallocated zero-filled on
            // every call, so earlier pixel data is discarded.
            this.activeUri = new byte[width * height * LineTableEditorAttribute.AllocateDockingPane(92010)];
            parentColor = LineTableEditorAttribute.AllocateDockingPane(92014);
            userDataSet = (PcitureSerializer)LineTableEditorAttribute.AllocateDockingPane(92018);
            // Bounds are stored as two corners: x=5, y=10, width=4, height=3 gives (5, 10, 9, 13).
            urlAvailable = new ToolbarLayout(x, y, x + width, y + height);
        }
        internal override void CloseXmlFile(int height)
        {
            // Allocates one PaneSite per row, each built with a reference to this instance, and
            // replaces any earlier array.
            lastSyncObject = new PaneSite[height];
            for (int n = LineTableEditorAttribute.AllocateDockingPane(92022); n < height; n += LineTableEditorAttribute.AllocateDockingPane(92026))
            {
                lastSyncObject[n] = new PaneSite(this);
            }
        }
        public override void DisableFunction(int activeUri)
        {
            // Splits the int colour into separate bytes using looked-up shifts and masks. The
            // pixel's remaining byte slots are left as they are.
            byte[] tmp = new byte[LineTableEditorAttribute.AllocateDockingPane(92030)];
            tmp[LineTableEditorAttribute.AllocateDockingPane(92034)] = (byte)(activeUri & LineTableEditorAttribute.AllocateDockingPane(92038));
            tmp[LineTableEditorAttribute.AllocateDockingPane(92042)] = (byte)((activeUri >> LineTableEditorAttribute.AllocateDockingPane(92046)) & LineTableEditorAttribute.AllocateDockingPane(92050));
            tmp[LineTableEditorAttribute.AllocateDockingPane(92054)] = (byte)((activeUri >> LineTableEditorAttribute.AllocateDockingPane(92058)) & LineTableEditorAttribute.AllocateDockingPane(92062));
            byte[] rgb = tmp;
            // The loop bound uses DisposeProject and ListPciture rather than the buffer length. If
            // those dimensions exceed the allocated size, the indexing throws.
            for (int index = LineTableEditorAttribute.AllocateDockingPane(92066); index < DisposeProject * ListPciture * LineTableEditorAttribute.AllocateDockingPane(92090); index += LineTableEditorAttribute.AllocateDockingPane(92086))
            {
                // Only pixels whose tested byte is above a looked-up threshold are recoloured, and
                // all other pixels stay unchanged.
                if (this.activeUri[index + LineTableEditorAttribute.AllocateDockingPane(92070)] > LineTableEditorAttribute.AllocateDockingPane(92074))
                {
                    // Copies the colour bytes over the start of the pixel, so the byte at the
                    // threshold offset survives only if it lies beyond the copied length.
                    System.Buffer.BlockCopy(rgb, LineTableEditorAttribute.AllocateDockingPane(92078), this.activeUri, index, LineTableEditorAttribute.AllocateDockingPane(92082));
                }
            }
        }
        public override void ExitNetwork()
        {
            // When SortFile is false, the method leaves the buffer untouched.
            if (SortFile)
            {
                byte third, second, first, alpha;
                int blend;

                for (int index = LineTableEditorAttribute.AllocateDockingPane(92094); index < activeUri.Length; index += LineTableEditorAttribute.AllocateDockingPane(92170))
                {
                    alpha = activeUri[index + LineTableEditorAttribute.AllocateDockingPane(92098)];
                    if (alpha < LineTableEditorAttribute.AllocateDockingPane(92102))
                    {
                        // One exact alpha value sets the colour bytes and the alpha byte to a
                        // single looked-up value.
                        if (alpha == LineTableEditorAttribute.AllocateDockingPane(92106))
                        {
                            activeUri[index] = activeUri[index + LineTableEditorAttribute.AllocateDockingPane(92110)] = activeUri[index + LineTableEditorAttribute.AllocateDockingPane(92114)] = activeUri[index + LineTableEditorAttribute.AllocateDockingPane(92118)] = (byte)LineTableEditorAttribute.AllocateDockingPane(92122);
                        }
                        else
                        {
                            first = activeUri[index];
                            second = activeUri[index + LineTableEditorAttribute.AllocateDockingPane(92126)];
                            third = activeUri[index + LineTableEditorAttribute.AllocateDockingPane(92130)];
                            // Each colour byte becomes (alpha*value + blend) shifted right, which
                            // pulls it toward a constant as alpha drops. Bytes keep their
                            // positions, and alpha is then set to a looked-up value.
                            blend = (LineTableEditorAttribute.AllocateDockingPane(92134) - alpha) * LineTableEditorAttribute.AllocateDockingPane(92138);
                            third = (byte)((alpha * third + blend) >> LineTableEditorAttribute.AllocateDockingPane(92142));
                            second = (byte)((alpha * second + blend) >> LineTableEditorAttribute.AllocateDockingPane(92146));
                            first = (byte)((alpha * first + blend) >> LineTableEditorAttribute.AllocateDockingPane(92150));
                            activeUri[index] = first;
                            activeUri[index + LineTableEditorAttribute.AllocateDockingPane(92154)] = second;
                            activeUri[index + LineTableEditorAttribute.AllocateDockingPane(92158)] = third;
                            activeUri[index + LineTableEditorAttribute.AllocateDockingPane(92162)] = (byte)LineTableEditorAttribute.AllocateDockingPane(92166);
                        }
                    }
                }
            }
        }
        public override void OrderEditor()
        {
            // Differs from ExitNetwork in that it also swaps the outer colour bytes, including for
            // pixels that need no blending, and it has a non-SortFile path.
            if (SortFile)
            {
                byte first, second, third, alpha;
                int blend;

                for (int index = LineTableEditorAttribute.AllocateDockingPane(92174); index < activeUri.Length; index += LineTableEditorAttribute.AllocateDockingPane(92258))
                {
                    alpha = activeUri[index + LineTableEditorAttribute.AllocateDockingPane(92178)];
                    if (alpha < LineTableEditorAttribute.AllocateDockingPane(92182))
                    {
                        if (alpha == LineTableEditorAttribute.AllocateDockingPane(92186))
                        {
                            // Flat fill for one exact alpha value. No swap is needed because all
                            // filled bytes become equal.
                            activeUri[index] = activeUri[index + LineTableEditorAttribute.AllocateDockingPane(92190)] = activeUri[index + LineTableEditorAttribute.AllocateDockingPane(92194)] = activeUri[index + LineTableEditorAttribute.AllocateDockingPane(92198)] = (byte)LineTableEditorAttribute.AllocateDockingPane(92202);
                        }
                        else
                        {
                            first = activeUri[index];
                            second = activeUri[index + LineTableEditorAttribute.AllocateDockingPane(92206)];
                            third = activeUri[index + LineTableEditorAttribute.AllocateDockingPane(92210)];
                            blend = (LineTableEditorAttribute.AllocateDockingPane(92214) - alpha) * LineTableEditorAttribute.AllocateDockingPane(92218);
                            first = (byte)((alpha * first + blend) >> LineTableEditorAttribute.AllocateDockingPane(92222));
                            second = (byte)((alpha * second + blend) >> LineTableEditorAttribute.AllocateDockingPane(92226));
                            third = (byte)((alpha * third + blend) >> LineTableEditorAttribute.AllocateDockingPane(92230));
                            // Blended values are written back with first and third exchanged, so
                            // blending and byte swapping happen in one pass.
                            activeUri[index] = third;
                            activeUri[index + LineTableEditorAttribute.AllocateDockingPane(92234)] = second;
                            activeUri[index + LineTableEditorAttribute.AllocateDockingPane(92238)] = first;
                            activeUri[index + LineTableEditorAttribute.AllocateDockingPane(92242)] = (byte)LineTableEditorAttribute.AllocateDockingPane(92246);
                        }
                    }
                    else
                    {
                        // Pixels at or above the alpha threshold are not blended, but their first
                        // byte is still exchanged with a byte at a looked-up offset.
                        third = activeUri[index];
                        activeUri[index] = activeUri[index + LineTableEditorAttribute.AllocateDockingPane(92250)];
                        activeUri[index + LineTableEditorAttribute.AllocateDockingPane(92254)] = third;
                    }
                }
            }
            else
            {
                byte rg;

                // Without SortFile, only the byte exchange runs, with no alpha test and no
                // blending.
                for (int rgba = LineTableEditorAttribute.AllocateDockingPane(92262); rgba < activeUri.Length; rgba += LineTableEditorAttribute.AllocateDockingPane(92274))
                {
                    rg = activeUri[rgba];
                    activeUri[rgba] = activeUri[rgba + LineTableEditorAttribute.AllocateDockingPane(92266)];
                    activeUri[rgba + LineTableEditorAttribute.AllocateDockingPane(92270)] = rg;
                }
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override ContextDesigner EnableActivity(int x, int y, int width, int height, bool copy)
        {
            // The new region starts zeroed, and when copy is false it is returned blank.
            PartitionSerializer region = new PartitionSerializer(x, y, width, height);
            if (copy)
            {
                for (int row = LineTableEditorAttribute.AllocateDockingPane(92278); row < height; row += LineTableEditorAttribute.AllocateDockingPane(92294))
                {
                    // Offsets are pixel positions relative to this buffer's bounds, multiplied by
                    // the bytes-per-pixel factor. With urlAvailable.firstNames=10,
                    // urlAvailable.activeUri=5 and DisposeProject=100, x=7, y=12 at row 0 starts
                    // at pixel (12-10)*100 + (7-5) = 202, before scaling.
                    System.Array.Copy(this.activeUri, ((y - urlAvailable.firstNames + row) * DisposeProject + (x - urlAvailable.activeUri)) * LineTableEditorAttribute.AllocateDockingPane(92282), region.activeUri, row * width * LineTableEditorAttribute.AllocateDockingPane(92286), width * LineTableEditorAttribute.AllocateDockingPane(92290));
                }
            }
            return region;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void ReduceMenuItem(byte activeUri, byte firstNames, byte sessionToken, byte outputAvailable)
        {
            // Writes the four given bytes into each pixel in that positional order, without
            // packing.
            for (int index = LineTableEditorAttribute.AllocateDockingPane(92298); index < this.activeUri.Length; index += LineTableEditorAttribute.AllocateDockingPane(92314))
            {
                this.activeUri[index] = activeUri;
                this.activeUri[index + LineTableEditorAttribute.AllocateDockingPane(92302)] = firstNames;
                this.activeUri[index + LineTableEditorAttribute.AllocateDockingPane(92306)] = sessionToken;
                this.activeUri[index + LineTableEditorAttribute.AllocateDockingPane(92310)] = outputAvailable;
            }
        }
        internal override void TestRegistry(Stream activeUri)
        {
            int source = LineTableEditorAttribute.AllocateDockingPane(92318);
            // One reusable line buffer holds one row, sized by DisposeProject, which serves as the
            // row length. ListPciture serves as the row count.
            byte[] line = new byte[LineTableEditorAttribute.AllocateDockingPane(92322) * DisposeProject];
            int column;

            for (int row = LineTableEditorAttribute.AllocateDockingPane(92326); row < ListPciture; row += LineTableEditorAttribute.AllocateDockingPane(92390))
            {
                // The source offset is recomputed from the row number, so each row starts at its
                // own position regardless of the inner loop's last offset.
                source = LineTableEditorAttribute.AllocateDockingPane(92330) * row * DisposeProject;
                for (column = LineTableEditorAttribute.AllocateDockingPane(92334); column < DisposeProject; column += LineTableEditorAttribute.AllocateDockingPane(92382))
                {
                    // Bytes are written out of order: the byte at the pixel's base offset goes to
                    // the third output slot, and the others come from looked-up offsets.
                    line[LineTableEditorAttribute.AllocateDockingPane(92338) * column] = this.activeUri[source + LineTableEditorAttribute.AllocateDockingPane(92342)];
                    line[LineTableEditorAttribute.AllocateDockingPane(92346) * column + LineTableEditorAttribute.AllocateDockingPane(92350)] = this.activeUri[source + LineTableEditorAttribute.AllocateDockingPane(92354)];
                    line[LineTableEditorAttribute.AllocateDockingPane(92358) * column + LineTableEditorAttribute.AllocateDockingPane(92362)] = this.activeUri[source];
                    line[LineTableEditorAttribute.AllocateDockingPane(92366) * column + LineTableEditorAttribute.AllocateDockingPane(92370)] = this.activeUri[source + LineTableEditorAttribute.AllocateDockingPane(92374)];
                    source += LineTableEditorAttribute.AllocateDockingPane(92378);
                }
                // The whole line is written for every row, so the stream receives ListPciture rows
                // of equal length.
                activeUri.Write(line, LineTableEditorAttribute.AllocateDockingPane(92386), line.Length);
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override StreamSite EditIcon(bool activeUri)
        {
            // The result is sized by DisposeProject and ListPciture, and every byte of its
            // LoadDirectory is then overwritten.
            ProjectTable r = new ProjectTable(EditStream, Resolve, DisposeProject, ListPciture);
            if (activeUri)
            {
                for (int o = LineTableEditorAttribute.AllocateDockingPane(92394); o < r.LoadDirectory.Length; o += LineTableEditorAttribute.AllocateDockingPane(92422))
                {
                    // Three source bytes are summed as an int before the division, so the sum
                    // cannot wrap at a byte. The quotient is then cast back to a byte.
                    r.LoadDirectory[o] = (byte)((this.activeUri[LineTableEditorAttribute.AllocateDockingPane(92398) * o] + this.activeUri[LineTableEditorAttribute.AllocateDockingPane(92402) * o + LineTableEditorAttribute.AllocateDockingPane(92406)] + this.activeUri[LineTableEditorAttribute.AllocateDockingPane(92410) * o + LineTableEditorAttribute.AllocateDockingPane(92414)]) / LineTableEditorAttribute.AllocateDockingPane(92418));
                }
            }
            else
            {
                for (int index = LineTableEditorAttribute.AllocateDockingPane(92426); index < r.LoadDirectory.Length; index += LineTableEditorAttribute.AllocateDockingPane(92438))
                {
                    // Takes a single byte from each pixel at a looked-up offset instead of
                    // averaging.
                    r.LoadDirectory[index] = this.activeUri[LineTableEditorAttribute.AllocateDockingPane(92430) * index + LineTableEditorAttribute.AllocateDockingPane(92434)];
                }
            }
            return r;
        }
        internal override bool ReplaceOptions(int width, int height)
        {
            // Compares the overflow test, whether the needed byte count exceeds the buffer length,
            // against a looked-up value, so the meaning of true depends on that lookup.
            return (width * height * LineTableEditorAttribute.AllocateDockingPane(92442) > this.activeUri.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(92446);
        }
        internal override void SearchToolbox(object activeUri)
        {
            // Adopts the given object as the buffer, and a non-byte array throws
            // InvalidCastException. The bounds are not updated.
            this.activeUri = (byte[])activeUri;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void SaveBuilder(int activeUri, byte[] firstNames, int sessionToken, int outputAvailable)
        {
            // Row byte length is FormatNetwork times a looked-up factor. Row activeUri of
            // LoadDirectory is copied to firstNames at sessionToken, and Buffer.BlockCopy throws
            // on any overrun.
            int mode = urlAvailable.FormatNetwork * LineTableEditorAttribute.AllocateDockingPane(92450);
            System.Buffer.BlockCopy(LoadDirectory, activeUri * mode, firstNames, sessionToken, mode);
            byte rmode;
            for (int range = sessionToken; range < mode + sessionToken; range += LineTableEditorAttribute.AllocateDockingPane(92462))
            {
                // Exchanges two bytes inside each group of the destination copy only, and
                // LoadDirectory is left unchanged.
                rmode = firstNames[range + LineTableEditorAttribute.AllocateDockingPane(92454)];
                firstNames[range + LineTableEditorAttribute.AllocateDockingPane(92458)] = firstNames[range];
                firstNames[range] = rmode;
            }
        }
    }
}
