/*
 * Keeps a rectangle of pixels as bytes in activeUri, a looked-up number of bytes per pixel, much
 * as FormTable does with ints. ReduceVector allocates the store and sets the bounds that
 * EnableActivity, SplitDomain and SaveBuilder read back. DisposeProject and ListPciture act as row
 * width and row count for whole-image work. The other methods change the bytes in place: blending,
 * row flipping, filling, scaling one channel and moving bytes within groups. SplitDomain instead
 * derives a new WindowSerializer from them.
 */
using System;
using System.IO;
using System.ComponentModel;

namespace IXVAVIK.Applications.PDFXplorer {
    internal class PageType : AddinType {
        public PageType(int width, int height) : this(LineTableEditorAttribute.AllocateDockingPane(93134), LineTableEditorAttribute.AllocateDockingPane(93138), width, height) {
        }

        public PageType() {
            ReduceVector(LineTableEditorAttribute.AllocateDockingPane(93142), LineTableEditorAttribute.AllocateDockingPane(93146), LineTableEditorAttribute.AllocateDockingPane(93150), LineTableEditorAttribute.AllocateDockingPane(93154));
        }

        internal PageType(int x, int y, int width, int height) {
            ReduceVector(x, y, width, height);
        }

        /// <summary>
        /// Always allocates a fresh zeroed buffer of width * height * bytes-per-pixel, dropping
        /// earlier pixels. It resets the flag fields and bounds the same way
        /// FormTable.DisableEmulator does.
        /// </summary>
        internal override void ReduceVector(int x, int y, int width, int height) {
            addressHandle = LineTableEditorAttribute.AllocateDockingPane(92826) != 0;
            this.activeUri = new byte[width * height * LineTableEditorAttribute.AllocateDockingPane(92830)];
            parentColor = LineTableEditorAttribute.AllocateDockingPane(92834);
            userDataSet = (PcitureSerializer)LineTableEditorAttribute.AllocateDockingPane(92838);
            urlAvailable = new ToolbarLayout(x, y, x + width, y + height);
        }

        /// <summary>
        /// Replaces any earlier array with one new PaneSite per row, each given this object; height
        /// 0 gives an empty array.
        /// </summary>
        internal override void CloseXmlFile(int height) {
            lastSyncObject = new PaneSite[height];
            for (int i = LineTableEditorAttribute.AllocateDockingPane(92842); i < height; i += LineTableEditorAttribute.AllocateDockingPane(92846)) {
                lastSyncObject[i] = new PaneSite(this);
            }
        }

        /// <summary>
        /// With SortFile set, visits each pixel group and reads only its a byte. At or above a
        /// looked-up threshold the group is left alone. One exact value sets all four bytes to a
        /// constant. Any other lower value blends r, g and b as (a * channel + ik) &gt;&gt; shift,
        /// with + binding tighter than &gt;&gt;, and then overwrites the a byte with a constant;
        /// FormTable keeps a instead. Without SortFile nothing changes.
        /// </summary>
        public override void OrderEditor() {
            if (SortFile) {
                byte r, g, b;
                for (int i = LineTableEditorAttribute.AllocateDockingPane(92850); i < this.activeUri.Length; i += LineTableEditorAttribute.AllocateDockingPane(92926)) {
                    byte a = this.activeUri[i + LineTableEditorAttribute.AllocateDockingPane(92854)];
                    if (a < LineTableEditorAttribute.AllocateDockingPane(92858)) {
                        if (a == LineTableEditorAttribute.AllocateDockingPane(92862)) {
                            this.activeUri[i] = this.activeUri[i + LineTableEditorAttribute.AllocateDockingPane(92866)] = this.activeUri[i + LineTableEditorAttribute.AllocateDockingPane(92870)] = this.activeUri[i + LineTableEditorAttribute.AllocateDockingPane(92874)] = (byte)LineTableEditorAttribute.AllocateDockingPane(92878);
                        } else {
                            r = this.activeUri[i];
                            g = this.activeUri[i + LineTableEditorAttribute.AllocateDockingPane(92882)];
                            b = this.activeUri[i + LineTableEditorAttribute.AllocateDockingPane(92886)];
                            int ik = (LineTableEditorAttribute.AllocateDockingPane(92890) - a) * LineTableEditorAttribute.AllocateDockingPane(92894);
                            r = (byte)(a * r + ik >> LineTableEditorAttribute.AllocateDockingPane(92898));
                            g = (byte)(a * g + ik >> LineTableEditorAttribute.AllocateDockingPane(92902));
                            b = (byte)(a * b + ik >> LineTableEditorAttribute.AllocateDockingPane(92906));
                            this.activeUri[i] = r;
                            this.activeUri[i + LineTableEditorAttribute.AllocateDockingPane(92910)] = g;
                            this.activeUri[i + LineTableEditorAttribute.AllocateDockingPane(92914)] = b;
                            this.activeUri[i + LineTableEditorAttribute.AllocateDockingPane(92918)] = (byte)LineTableEditorAttribute.AllocateDockingPane(92922);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reverses the row order in place. For each y in the first half, the row is saved in temp,
        /// overwritten by its mirror row counted back from ListPciture, and the saved copy goes
        /// into the mirror. That order of the three copies keeps either row from being lost. A row
        /// is DisposeProject pixels times the bytes per pixel.
        /// </summary>
        public override void SelectServer() {
            int halfHeight = ListPciture / LineTableEditorAttribute.AllocateDockingPane(92930);
            int line = DisposeProject * LineTableEditorAttribute.AllocateDockingPane(92934);
            byte[] temp = new byte[line];
            for (int y = LineTableEditorAttribute.AllocateDockingPane(92938); y < halfHeight; y += LineTableEditorAttribute.AllocateDockingPane(92958)) {
                Buffer.BlockCopy(this.activeUri, y * line, temp, LineTableEditorAttribute.AllocateDockingPane(92942), line);
                Buffer.BlockCopy(this.activeUri, (ListPciture - y - LineTableEditorAttribute.AllocateDockingPane(92946)) * line, this.activeUri, y * line, line);
                Buffer.BlockCopy(temp, LineTableEditorAttribute.AllocateDockingPane(92950), this.activeUri, (ListPciture - y - LineTableEditorAttribute.AllocateDockingPane(92954)) * line, line);
            }
        }

        /// <summary>
        /// Same row mapping as FormTable.EnableActivity, but every offset and length is scaled by
        /// the bytes per pixel because the store is a byte array.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override ContextDesigner EnableActivity(int x, int y, int width, int height, bool copy) {
            PageType pageType = new PageType(x, y, width, height);
            if (copy) {
                for (int j = LineTableEditorAttribute.AllocateDockingPane(92962); j < height; j += LineTableEditorAttribute.AllocateDockingPane(92978)) {
                    Array.Copy(this.activeUri, ((y - urlAvailable.firstNames + j) * DisposeProject + (x - urlAvailable.activeUri)) * LineTableEditorAttribute.AllocateDockingPane(92966), pageType.activeUri, j * width * LineTableEditorAttribute.AllocateDockingPane(92970), width * LineTableEditorAttribute.AllocateDockingPane(92974));
                }
            }
            return pageType;
        }

        /// <summary>
        /// Writes the four bytes in parameter order into each pixel group; the parameter activeUri
        /// shadows the array field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ReduceMenuItem(byte activeUri, byte firstNames, byte sessionToken, byte outputAvailable) {
            for (int i = LineTableEditorAttribute.AllocateDockingPane(92982); i < this.activeUri.Length; i += LineTableEditorAttribute.AllocateDockingPane(92998)) {
                this.activeUri[i] = activeUri;
                this.activeUri[i + LineTableEditorAttribute.AllocateDockingPane(92986)] = firstNames;
                this.activeUri[i + LineTableEditorAttribute.AllocateDockingPane(92990)] = sessionToken;
                this.activeUri[i + LineTableEditorAttribute.AllocateDockingPane(92994)] = outputAvailable;
            }
        }

        /// <summary>
        /// Writes the whole image in one call, DisposeProject * ListPciture pixels times the bytes
        /// per pixel, from a looked-up offset. Stream.Write throws if that runs past the array.
        /// </summary>
        internal override void TestRegistry(Stream activeUri) {
            activeUri.Write(this.activeUri, LineTableEditorAttribute.AllocateDockingPane(93002), DisposeProject * ListPciture * LineTableEditorAttribute.AllocateDockingPane(93006));
        }

        /// <summary>
        /// Recomputes one byte of each group from another as (constant + byte * factor) &gt;&gt;
        /// shift, so the factor scales that channel, with a constant added before the shift.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ResolveSelection(byte activeUri) {
            for (int i = LineTableEditorAttribute.AllocateDockingPane(93010); i < this.activeUri.Length; i += LineTableEditorAttribute.AllocateDockingPane(93030)) {
                this.activeUri[i + LineTableEditorAttribute.AllocateDockingPane(93014)] = (byte)((LineTableEditorAttribute.AllocateDockingPane(93018) + this.activeUri[i + LineTableEditorAttribute.AllocateDockingPane(93022)] * activeUri) >> LineTableEditorAttribute.AllocateDockingPane(93026));
            }
        }

        /// <summary>
        /// Through temp, byte i of each group takes the value at one looked-up offset, and its old
        /// value goes to another, in place.
        /// </summary>
        public override void ExitNetwork() {
            byte temp;
            for (int i = LineTableEditorAttribute.AllocateDockingPane(93034); i < activeUri.Length; i += LineTableEditorAttribute.AllocateDockingPane(93046)) {
                temp = activeUri[i];
                activeUri[i] = activeUri[i + LineTableEditorAttribute.AllocateDockingPane(93038)];
                activeUri[i + LineTableEditorAttribute.AllocateDockingPane(93042)] = temp;
            }
        }

        /// <summary>
        /// Same test as FormTable.ReplaceOptions, but the pixel count is scaled to bytes before it
        /// is compared with the array length.
        /// </summary>
        internal override bool ReplaceOptions(int width, int height) {
            return ((width * height * LineTableEditorAttribute.AllocateDockingPane(93050)) > this.activeUri.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(93054);
        }

        /// <summary>
        /// The cast throws InvalidCastException unless the object is a byte[] or null; the bounds
        /// are not touched.
        /// </summary>
        internal override void SearchToolbox(object activeUri) {
            this.activeUri = (byte[])activeUri;
        }

        /// <summary>
        /// Builds a WindowSerializer with the same bounds and fills its byte store pixel by pixel
        /// over DisposeProject * ListPciture pixels. One destination byte per group is a weighted
        /// sum of three source bytes, with weights from BuildAssembly, cast to byte. Another byte
        /// is copied straight across. Source and destination groups use their own looked-up sizes.
        /// </summary>
        internal WindowSerializer SplitDomain() {
            WindowSerializer aggregatedBitmap = new WindowSerializer(urlAvailable.activeUri, urlAvailable.firstNames, urlAvailable.FormatNetwork, urlAvailable.BuildAssembly);
            byte[] aggregatedBitmapData = aggregatedBitmap.LoadDirectory;
            int pixels = DisposeProject * ListPciture;
            for (int i = LineTableEditorAttribute.AllocateDockingPane(93058); i < pixels; i += LineTableEditorAttribute.AllocateDockingPane(93126)) {
                aggregatedBitmapData[LineTableEditorAttribute.AllocateDockingPane(93062) * i] = (byte)((LineTableEditorAttribute.BuildAssembly(93066) * activeUri[LineTableEditorAttribute.AllocateDockingPane(93074) * i] + LineTableEditorAttribute.BuildAssembly(93078) * activeUri[LineTableEditorAttribute.AllocateDockingPane(93086) * i + LineTableEditorAttribute.AllocateDockingPane(93090)] + LineTableEditorAttribute.BuildAssembly(93094) * activeUri[LineTableEditorAttribute.AllocateDockingPane(93102) * i + LineTableEditorAttribute.AllocateDockingPane(93106)]));
                aggregatedBitmapData[LineTableEditorAttribute.AllocateDockingPane(93110) * i + LineTableEditorAttribute.AllocateDockingPane(93114)] = activeUri[LineTableEditorAttribute.AllocateDockingPane(93118) * i + LineTableEditorAttribute.AllocateDockingPane(93122)];
            }
            return aggregatedBitmap;
        }

        /// <summary>
        /// Copies row activeUri into firstNames at byte offset sessionToken as is, with none of the
        /// byte reordering FormTable.SaveBuilder does.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SaveBuilder(int activeUri, byte[] firstNames, int sessionToken, int outputAvailable) {
            int lineWidthInBytes = urlAvailable.FormatNetwork * LineTableEditorAttribute.AllocateDockingPane(93130);
            Buffer.BlockCopy(LoadDirectory, activeUri * lineWidthInBytes, firstNames, sessionToken, lineWidthInBytes);
        }
    }
}
