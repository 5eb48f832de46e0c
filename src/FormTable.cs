/*
 * Keeps a rectangle of pixels as one packed int per pixel in activeUri, with its corners in
 * urlAvailable. Each constructor reaches DisableEmulator, directly or through ReduceVector, so the
 * array, the flag fields and the bounds are set together. FreeSolution reorders the fields inside
 * each int and can blend colour channels by the value read into a. EnableActivity cuts out a
 * sub-rectangle, ReduceMenuItem fills, and TestRegistry and SaveBuilder turn the ints back into
 * bytes for a stream or a caller's buffer.
 */
using System;
using System.IO;
using System.ComponentModel;

namespace IXVAVIK.Applications.PDFXplorer {
    internal class FormTable : PartitionScope {
        public FormTable(int width, int height) : this(LineTableEditorAttribute.AllocateDockingPane(93466), LineTableEditorAttribute.AllocateDockingPane(93470), width, height) {
        }

        public FormTable() {
            ReduceVector(LineTableEditorAttribute.AllocateDockingPane(93474), LineTableEditorAttribute.AllocateDockingPane(93478), LineTableEditorAttribute.AllocateDockingPane(93482), LineTableEditorAttribute.AllocateDockingPane(93486));
        }

        /// <summary>
        /// Uses the caller's array itself as the store, so later changes through this table show in
        /// the caller's array. Only a null array makes DisableEmulator allocate width * height
        /// ints, and nothing here checks the length against width * height.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public FormTable(int[] pixels, int x, int y, int width, int height) {
            this.DisableEmulator(pixels, x, y, width, height);
        }

        internal FormTable(int x, int y, int width, int height) {
            ReduceVector(x, y, width, height);
        }

        /// <summary>
        /// Hands DisableEmulator a fresh zeroed array of width * height ints, one per pixel, so
        /// resizing through this override drops all earlier pixel data.
        /// </summary>
        internal override void ReduceVector(int x, int y, int width, int height) {
            this.DisableEmulator(new int[width * height], x, y, width, height);
        }

        /// <summary>
        /// Keeps the array reference as given and allocates only when pixels is null. The bounds
        /// store both corners, so x = 10 and width = 5 give a horizontal span from 10 to 15.
        /// EnableActivity reads the stored origin back to map coordinates into the array.
        /// </summary>
        internal void DisableEmulator(int[] pixels, int x, int y, int width, int height) {
            addressHandle = LineTableEditorAttribute.AllocateDockingPane(93158) != 0;
            this.activeUri = pixels;
            if (pixels == null) {
                this.activeUri = new int[width * height];
            }
            parentColor = LineTableEditorAttribute.AllocateDockingPane(93162);
            userDataSet = (PcitureSerializer)LineTableEditorAttribute.AllocateDockingPane(93166);
            urlAvailable = new ToolbarLayout(x, y, x + width, y + height);
        }

        /// <summary>
        /// Rewrites each visited int in place. With SortFile set, it unpacks four fields, blends r,
        /// g and b when a is below a looked-up threshold, and repacks; otherwise it only repacks.
        /// In both branches b is the field read without a shift while a is the one written without
        /// a shift, so the output has a new field order even where no blend happens.
        /// </summary>
        internal override void FreeSolution() {
            byte r, g, b, a;
            if (SortFile) {
                for (int i = LineTableEditorAttribute.AllocateDockingPane(93170); i < activeUri.Length; i += LineTableEditorAttribute.AllocateDockingPane(93242)) {
                    r = (byte)((activeUri[i] >> LineTableEditorAttribute.AllocateDockingPane(93174)) & LineTableEditorAttribute.AllocateDockingPane(93178));
                    g = (byte)((activeUri[i] >> LineTableEditorAttribute.AllocateDockingPane(93182)) & LineTableEditorAttribute.AllocateDockingPane(93186));
                    b = (byte)(activeUri[i] & LineTableEditorAttribute.AllocateDockingPane(93190));
                    // a is shifted but not masked; the byte cast keeps only the low eight bits of
                    // the shifted value, which does the masking.
                    a = (byte)(activeUri[i] >> LineTableEditorAttribute.AllocateDockingPane(93194));
                    if (a < LineTableEditorAttribute.AllocateDockingPane(93198)) {
                        if (a == LineTableEditorAttribute.AllocateDockingPane(93202)) {
                            r = g = b = a = (byte)LineTableEditorAttribute.AllocateDockingPane(93206);
                        } else {
                            // ik is the fixed part of the blend, weighted by a looked-up value
                            // minus a. Since + binds tighter than >> in C#, each channel below
                            // becomes (a * channel + ik) shifted right, not a * channel plus a
                            // shifted ik.
                            int ik = (LineTableEditorAttribute.AllocateDockingPane(93210) - a) * LineTableEditorAttribute.AllocateDockingPane(93214);
                            r = (byte)(a * r + ik >> LineTableEditorAttribute.AllocateDockingPane(93218));
                            g = (byte)(a * g + ik >> LineTableEditorAttribute.AllocateDockingPane(93222));
                            b = (byte)(a * b + ik >> LineTableEditorAttribute.AllocateDockingPane(93226));
                        }
                    }
                    activeUri[i] = (r << LineTableEditorAttribute.AllocateDockingPane(93230)) + (g << LineTableEditorAttribute.AllocateDockingPane(93234)) + (b << LineTableEditorAttribute.AllocateDockingPane(93238)) + a;
                }
            } else {
                for (int i = LineTableEditorAttribute.AllocateDockingPane(93246); i < activeUri.Length; i += LineTableEditorAttribute.AllocateDockingPane(93290)) {
                    a = (byte)((activeUri[i] >> LineTableEditorAttribute.AllocateDockingPane(93250)) & LineTableEditorAttribute.AllocateDockingPane(93254));
                    r = (byte)((activeUri[i] >> LineTableEditorAttribute.AllocateDockingPane(93258)) & LineTableEditorAttribute.AllocateDockingPane(93262));
                    g = (byte)((activeUri[i] >> LineTableEditorAttribute.AllocateDockingPane(93266)) & LineTableEditorAttribute.AllocateDockingPane(93270));
                    b = (byte)(activeUri[i] & LineTableEditorAttribute.AllocateDockingPane(93274));
                    activeUri[i] = (r << LineTableEditorAttribute.AllocateDockingPane(93278)) + (g << LineTableEditorAttribute.AllocateDockingPane(93282)) + (b << LineTableEditorAttribute.AllocateDockingPane(93286)) + a;
                }
            }
        }

        /// <summary>
        /// Returns a new table for (x, y, width, height) in this table's coordinate space,
        /// zero-filled unless copy is true. Row j comes from index (y - origin top + j) *
        /// DisposeProject + (x - origin left), with DisposeProject as the row stride. With origin
        /// (0, 0), stride 100, x = 10 and y = 20, row 0 starts at 2010. Array.Copy throws if a row
        /// runs outside this array.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override ContextDesigner EnableActivity(int x, int y, int width, int height, bool copy) {
            FormTable formTable = new FormTable(x, y, width, height);
            if (copy) {
                for (int j = LineTableEditorAttribute.AllocateDockingPane(93294); j < height; j += LineTableEditorAttribute.AllocateDockingPane(93298)) {
                    Array.Copy(this.activeUri, (y - urlAvailable.firstNames + j) * DisposeProject + (x - urlAvailable.activeUri), formTable.activeUri, j * width, width);
                }
            }
            return formTable;
        }

        /// <summary>
        /// Packs the four bytes into one int, with sessionToken unshifted in the low bits and the
        /// others at looked-up shifts. It stores that int in every element the loop visits. The
        /// parameters shadow the array field, hence this.activeUri.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ReduceMenuItem(byte activeUri, byte firstNames, byte sessionToken, byte outputAvailable) {
            int rgba = (outputAvailable << LineTableEditorAttribute.AllocateDockingPane(93302)) + (activeUri << LineTableEditorAttribute.AllocateDockingPane(93306)) + (firstNames << LineTableEditorAttribute.AllocateDockingPane(93310)) + sessionToken;
            for (int i = LineTableEditorAttribute.AllocateDockingPane(93314); i < this.activeUri.Length; i += LineTableEditorAttribute.AllocateDockingPane(93318)) {
                this.activeUri[i] = rgba;
            }
        }

        /// <summary>
        /// Streams the pixels as bytes in chunks of at most a looked-up number of ints, reusing
        /// lineBytes for every chunk. Each int becomes a group: first its unshifted masked field,
        /// then three shifted masked fields. j runs across all chunks while k restarts per chunk.
        /// The next chunk size is clipped to the pixels left, so the last chunk can be shorter.
        /// </summary>
        internal override void TestRegistry(Stream activeUri) {
            int line = Math.Min(LineTableEditorAttribute.AllocateDockingPane(93322), this.activeUri.Length);
            int i = this.activeUri.Length;
            int j = LineTableEditorAttribute.AllocateDockingPane(93326);
            int k = LineTableEditorAttribute.AllocateDockingPane(93330);
            byte[] lineBytes = new byte[LineTableEditorAttribute.AllocateDockingPane(93334)];
            while (i > LineTableEditorAttribute.AllocateDockingPane(93426)) {
                k = LineTableEditorAttribute.AllocateDockingPane(93338);
                for (int end = LineTableEditorAttribute.AllocateDockingPane(93342); end < line; end += LineTableEditorAttribute.AllocateDockingPane(93410)) {
                    lineBytes[LineTableEditorAttribute.AllocateDockingPane(93346) * k] = (byte)(this.activeUri[j] & LineTableEditorAttribute.AllocateDockingPane(93350));
                    lineBytes[LineTableEditorAttribute.AllocateDockingPane(93354) * k + LineTableEditorAttribute.AllocateDockingPane(93358)] = (byte)((this.activeUri[j] >> LineTableEditorAttribute.AllocateDockingPane(93362)) & LineTableEditorAttribute.AllocateDockingPane(93366));
                    lineBytes[LineTableEditorAttribute.AllocateDockingPane(93370) * k + LineTableEditorAttribute.AllocateDockingPane(93374)] = (byte)((this.activeUri[j] >> LineTableEditorAttribute.AllocateDockingPane(93378)) & LineTableEditorAttribute.AllocateDockingPane(93382));
                    lineBytes[LineTableEditorAttribute.AllocateDockingPane(93386) * k + LineTableEditorAttribute.AllocateDockingPane(93390)] = (byte)((this.activeUri[j] >> LineTableEditorAttribute.AllocateDockingPane(93394)) & LineTableEditorAttribute.AllocateDockingPane(93398));
                    j += LineTableEditorAttribute.AllocateDockingPane(93402);
                    k += LineTableEditorAttribute.AllocateDockingPane(93406);
                }
                activeUri.Write(lineBytes, LineTableEditorAttribute.AllocateDockingPane(93414), k * LineTableEditorAttribute.AllocateDockingPane(93418));
                i -= line;
                line = Math.Min(LineTableEditorAttribute.AllocateDockingPane(93422), i);
            }
        }

        /// <summary>
        /// Turns the test of whether width * height, counted in ints, exceeds the current array
        /// length into 1 or 0, and compares that with a looked-up value; nothing is resized.
        /// </summary>
        internal override bool ReplaceOptions(int width, int height) {
            return ((width * height) > this.activeUri.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(93430);
        }

        /// <summary>
        /// Swaps in a new array. The cast throws InvalidCastException for anything but an int[],
        /// null passes through, and the bounds in urlAvailable stay as they were.
        /// </summary>
        internal override void SearchToolbox(object activeUri) {
            this.activeUri = (int[])activeUri;
        }

        /// <summary>
        /// Copies row activeUri of LoadDirectory into firstNames at byte offset sessionToken, then
        /// reorders bytes inside each group of the copy through temp. Buffer.BlockCopy counts in
        /// bytes, so the row starts at activeUri * lineWidthInBytes, and the caller's buffer needs
        /// that many bytes free.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SaveBuilder(int activeUri, byte[] firstNames, int sessionToken, int outputAvailable) {
            int lineWidthInBytes = urlAvailable.FormatNetwork * LineTableEditorAttribute.AllocateDockingPane(93434);
            Buffer.BlockCopy(LoadDirectory, activeUri * lineWidthInBytes, firstNames, sessionToken, lineWidthInBytes);
            byte temp;
            for (int j = sessionToken; j < lineWidthInBytes + sessionToken; j += LineTableEditorAttribute.AllocateDockingPane(93462)) {
                temp = firstNames[j + LineTableEditorAttribute.AllocateDockingPane(93438)];
                firstNames[j + LineTableEditorAttribute.AllocateDockingPane(93442)] = firstNames[j];
                firstNames[j] = temp;
                temp = firstNames[j + LineTableEditorAttribute.AllocateDockingPane(93446)];
                firstNames[j + LineTableEditorAttribute.AllocateDockingPane(93450)] = firstNames[j + LineTableEditorAttribute.AllocateDockingPane(93454)];
                firstNames[j + LineTableEditorAttribute.AllocateDockingPane(93458)] = temp;
            }
        }
    }
}
