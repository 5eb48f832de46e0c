/*
 * Keeps a rectangle of pixels as an int array with one packed element per pixel, and converts,
 * crops, fills and serialises that array in place. Every constructor ends in DisableEmulator,
 * which sets the buffer, the flags and the urlAvailable bounds. All other members rely on that
 * state. FreeSolution repacks each element's four channel bytes, and when SortFile is set it first
 * blends partly transparent pixels toward a fixed value. EnableActivity cuts a sub-rectangle into
 * a new instance, TestRegistry writes the buffer to a stream as bytes, and SaveBuilder copies a
 * row of the inherited LoadDirectory bytes and reorders them.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Stores one int per pixel in activeUri. The pixel count must match width times height of
    /// urlAvailable for the row arithmetic in EnableActivity to land on the right elements.
    /// </summary>
    internal class ControlAttribute : PartitionScope
    {
        /// <summary>
        /// Chains into the four-argument constructor with a looked-up origin, so initialisation
        /// still runs through ReduceVector and DisableEmulator.
        /// </summary>
        internal ControlAttribute(int width, int height) : this(LineTableEditorAttribute.AllocateDockingPane(92802), LineTableEditorAttribute.AllocateDockingPane(92806), width, height)
    {
    }
        internal ControlAttribute()
        {
            // Uses looked-up values for both the origin and the size, so the buffer length depends
            // on the two size lookups.
            ReduceVector(LineTableEditorAttribute.AllocateDockingPane(92810), LineTableEditorAttribute.AllocateDockingPane(92814), LineTableEditorAttribute.AllocateDockingPane(92818), LineTableEditorAttribute.AllocateDockingPane(92822));
        }
        internal ControlAttribute(int x, int y, int width, int height)
        {
            ReduceVector(x, y, width, height);
        }
        /// <summary>
        /// Passes the caller's array straight through. The instance then works on that same array
        /// object, and later in-place edits such as FreeSolution or ReduceMenuItem are visible to
        /// the caller.
        /// </summary>
        internal ControlAttribute(int[] pixels, int x, int y, int width, int height)
        {
            DisableEmulator(pixels, x, y, width, height);
        }
        internal override void ReduceVector(int x, int y, int width, int height)
        {
            // Passing null makes DisableEmulator allocate a fresh buffer instead of adopting one.
            DisableEmulator(null, x, y, width, height);
        }
        /// <summary>
        /// Single initialisation path. It sets the flag, buffer, parentColor, userDataSet and
        /// bounds together, so a subclass override of ReduceVector that skips this leaves those
        /// fields unset.
        /// </summary>
        internal void DisableEmulator(int[] pixels, int x, int y, int width, int height)
        {
            addressHandle = LineTableEditorAttribute.AllocateDockingPane(92490) != 0;
            this.activeUri = pixels;
            // Only a null array triggers allocation, and a supplied array is not checked against
            // width times height. A new buffer is zero-filled with width*height elements, so a 4
            // by 3 region gets 12 ints.
            if (pixels == null)
                this.activeUri = new int[width * height];
            parentColor = LineTableEditorAttribute.AllocateDockingPane(92494);
            userDataSet = (PcitureSerializer)LineTableEditorAttribute.AllocateDockingPane(92498);
            // Bounds are stored as two corners, not as origin plus size: x=5, y=10, width=4,
            // height=3 gives (5, 10, 9, 13).
            urlAvailable = new ToolbarLayout(x, y, x + width, y + height);
        }

        internal override void FreeSolution()
        {
            byte red, green, blue, alpha;
            // SortFile picks between a blend-and-repack pass and a plain channel reorder pass.
            // Both overwrite activeUri in place, so running FreeSolution twice reorders the
            // channels twice.
            if (SortFile)
            {
                int blend;
                for (int index = LineTableEditorAttribute.AllocateDockingPane(92502); index < activeUri.Length; index += LineTableEditorAttribute.AllocateDockingPane(92578))
                {
                    // Each channel is pulled out with a looked-up shift and mask, and the byte
                    // cast keeps only the low eight bits of each result.
                    red = (byte)(activeUri[index] >> LineTableEditorAttribute.AllocateDockingPane(92506) & LineTableEditorAttribute.AllocateDockingPane(92510));
                    green = (byte)(activeUri[index] >> LineTableEditorAttribute.AllocateDockingPane(92514) & LineTableEditorAttribute.AllocateDockingPane(92518));
                    blue = (byte)(activeUri[index] & LineTableEditorAttribute.AllocateDockingPane(92522));
                    alpha = (byte)(activeUri[index] >> LineTableEditorAttribute.AllocateDockingPane(92526));
                    // Pixels whose alpha is at or above the threshold skip both branches below and
                    // are only repacked with their original channel values.
                    if (alpha < LineTableEditorAttribute.AllocateDockingPane(92530))
                    {
                        // One exact alpha value gets a flat fill on all three colour channels
                        // instead of the weighted blend.
                        if (alpha == LineTableEditorAttribute.AllocateDockingPane(92534))
                        {
                            int fill = LineTableEditorAttribute.AllocateDockingPane(92538);
                            blue = (byte)fill;
                            green = (byte)fill;
                            red = (byte)fill;
                        }
                        else
                        {
                            // The blend term weights a constant by the complement of alpha. Each
                            // channel then becomes (alpha*channel + blend) shifted right, which
                            // mixes the channel toward that constant in proportion to
                            // transparency.
                            blend = (LineTableEditorAttribute.AllocateDockingPane(92542) - alpha) * LineTableEditorAttribute.AllocateDockingPane(92546);
                            red = (byte)((alpha * red + blend) >> LineTableEditorAttribute.AllocateDockingPane(92550));
                            green = (byte)((alpha * green + blend) >> LineTableEditorAttribute.AllocateDockingPane(92554));
                            blue = (byte)((alpha * blue + blend) >> LineTableEditorAttribute.AllocateDockingPane(92558));
                        }
                    }
                    // Repacks with a different shift order and adds a looked-up constant where
                    // alpha was. The original alpha is therefore dropped on this path.
                    activeUri[index] = (blue << LineTableEditorAttribute.AllocateDockingPane(92562)) + (green << LineTableEditorAttribute.AllocateDockingPane(92566)) + (red << LineTableEditorAttribute.AllocateDockingPane(92570)) + LineTableEditorAttribute.AllocateDockingPane(92574);
                }
            }
            else
            {
                // Without SortFile there is no blending: alpha is added back unshifted into the
                // low bits, so the packed layout changes but no channel value changes.
                for (int index = LineTableEditorAttribute.AllocateDockingPane(92582); index < activeUri.Length; index += LineTableEditorAttribute.AllocateDockingPane(92626))
                {
                    alpha = (byte)(activeUri[index] >> LineTableEditorAttribute.AllocateDockingPane(92586) & LineTableEditorAttribute.AllocateDockingPane(92590));
                    red = (byte)(activeUri[index] >> LineTableEditorAttribute.AllocateDockingPane(92594) & LineTableEditorAttribute.AllocateDockingPane(92598));
                    green = (byte)(activeUri[index] >> LineTableEditorAttribute.AllocateDockingPane(92602) & LineTableEditorAttribute.AllocateDockingPane(92606));
                    blue = (byte)(activeUri[index] & LineTableEditorAttribute.AllocateDockingPane(92610));
                    activeUri[index] = (blue << LineTableEditorAttribute.AllocateDockingPane(92614)) + (green << LineTableEditorAttribute.AllocateDockingPane(92618)) + (red << LineTableEditorAttribute.AllocateDockingPane(92622)) + alpha;
                }
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override ContextDesigner EnableActivity(int x, int y, int width, int height, bool copy)
        {
            // The new region has zeroed pixels, and when copy is false it is returned blank.
            ControlAttribute region = new ControlAttribute(x, y, width, height);
            if (copy)
            {
                for (int row = LineTableEditorAttribute.AllocateDockingPane(92630); row < height; row += LineTableEditorAttribute.AllocateDockingPane(92634))
                {
                    // Source offset is the row and column relative to this buffer's bounds, with
                    // DisposeProject as the row length. For example, if
                    // urlAvailable.firstNames=10, urlAvailable.activeUri=5 and DisposeProject=100,
                    // then x=7, y=12 at row 0 starts at (12-10)*100 + (7-5) = 202. A request
                    // outside the bounds makes Array.Copy throw.
                    System.Array.Copy(this.activeUri, (y - urlAvailable.firstNames + row) * DisposeProject + (x - urlAvailable.activeUri), region.activeUri, row * width, width);
                }
            }
            return region;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void ReduceMenuItem(byte activeUri, byte firstNames, byte sessionToken, byte outputAvailable)
        {
            // Packs the four bytes into a single int once, with sessionToken added unshifted, and
            // then writes that same value to every element.
            int rgba = (outputAvailable << LineTableEditorAttribute.AllocateDockingPane(92638)) + (activeUri << LineTableEditorAttribute.AllocateDockingPane(92642)) + (firstNames << LineTableEditorAttribute.AllocateDockingPane(92646)) + sessionToken;
            for (int index = LineTableEditorAttribute.AllocateDockingPane(92650); index < this.activeUri.Length; index += LineTableEditorAttribute.AllocateDockingPane(92654))
            {
                this.activeUri[index] = rgba;
            }
        }
        internal override void TestRegistry(System.IO.Stream activeUri)
        {
            // Writes the buffer in chunks of at most a looked-up size, so the final chunk can be
            // shorter. The byte buffer is allocated once and reused, and count restarts at each
            // chunk so Write emits only bytes filled in the current pass.
            int chunkSize = System.Math.Min(LineTableEditorAttribute.AllocateDockingPane(92658), this.activeUri.Length);
            int remaining = this.activeUri.Length;
            int source = LineTableEditorAttribute.AllocateDockingPane(92662);
            int count = LineTableEditorAttribute.AllocateDockingPane(92666);
            byte[] buffer = new byte[LineTableEditorAttribute.AllocateDockingPane(92670)];
            while (remaining > LineTableEditorAttribute.AllocateDockingPane(92762))
            {
                count = LineTableEditorAttribute.AllocateDockingPane(92674);
                for (int index = LineTableEditorAttribute.AllocateDockingPane(92678); index < chunkSize; index += LineTableEditorAttribute.AllocateDockingPane(92746))
                {
                    // Each int is split into four bytes by shift and mask, and its byte order in
                    // the stream is set by these looked-up positions and shifts.
                    buffer[LineTableEditorAttribute.AllocateDockingPane(92682) * count] = (byte)(this.activeUri[source] >> LineTableEditorAttribute.AllocateDockingPane(92686) & LineTableEditorAttribute.AllocateDockingPane(92690));
                    buffer[LineTableEditorAttribute.AllocateDockingPane(92694) * count + LineTableEditorAttribute.AllocateDockingPane(92698)] = (byte)(this.activeUri[source] >> LineTableEditorAttribute.AllocateDockingPane(92702) & LineTableEditorAttribute.AllocateDockingPane(92706));
                    buffer[LineTableEditorAttribute.AllocateDockingPane(92710) * count + LineTableEditorAttribute.AllocateDockingPane(92714)] = (byte)(this.activeUri[source] >> LineTableEditorAttribute.AllocateDockingPane(92718) & LineTableEditorAttribute.AllocateDockingPane(92722));
                    buffer[LineTableEditorAttribute.AllocateDockingPane(92726) * count + LineTableEditorAttribute.AllocateDockingPane(92730)] = (byte)(this.activeUri[source] & LineTableEditorAttribute.AllocateDockingPane(92734));
                    source += LineTableEditorAttribute.AllocateDockingPane(92738);
                    count += LineTableEditorAttribute.AllocateDockingPane(92742);
                }
                // The byte count written is count times a looked-up factor, which covers only the
                // slots filled in this chunk.
                activeUri.Write(buffer, LineTableEditorAttribute.AllocateDockingPane(92750), count * LineTableEditorAttribute.AllocateDockingPane(92754));
                remaining -= chunkSize;
                chunkSize = System.Math.Min(LineTableEditorAttribute.AllocateDockingPane(92758), remaining);
            }
        }
        internal override bool ReplaceOptions(int width, int height)
        {
            // Compares the overflow test, whether width*height exceeds the buffer length, against
            // a looked-up value, so the meaning of true depends on that lookup.
            return (width * height > this.activeUri.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(92766);
        }
        internal override void SearchToolbox(object activeUri)
        {
            // Replaces the buffer with the given object cast to int[], which throws
            // InvalidCastException for any other array type. Neither urlAvailable nor the element
            // count is updated.
            this.activeUri = (int[])activeUri;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void SaveBuilder(int activeUri, byte[] firstNames, int sessionToken, int outputAvailable)
        {
            // The byte length per row is FormatNetwork times a looked-up factor. Row activeUri of
            // LoadDirectory is block-copied into firstNames at offset sessionToken, and
            // Buffer.BlockCopy throws if either range overruns its array.
            int length = urlAvailable.FormatNetwork * LineTableEditorAttribute.AllocateDockingPane(92770);
            System.Buffer.BlockCopy(LoadDirectory, activeUri * length, firstNames, sessionToken, length);
            byte swap;
            for (int r = sessionToken; r < length + sessionToken; r += LineTableEditorAttribute.AllocateDockingPane(92798))
            {
                // Rotates bytes within each group of the destination. The first byte is saved,
                // later bytes move down, and the saved byte goes to the last position, while
                // LoadDirectory itself is left unchanged.
                swap = firstNames[r];
                firstNames[r] = firstNames[r + LineTableEditorAttribute.AllocateDockingPane(92774)];
                firstNames[r + LineTableEditorAttribute.AllocateDockingPane(92778)] = firstNames[r + LineTableEditorAttribute.AllocateDockingPane(92782)];
                firstNames[r + LineTableEditorAttribute.AllocateDockingPane(92786)] = firstNames[r + LineTableEditorAttribute.AllocateDockingPane(92790)];
                firstNames[r + LineTableEditorAttribute.AllocateDockingPane(92794)] = swap;
            }
        }
    }
}
