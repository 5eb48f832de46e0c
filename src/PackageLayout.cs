/*
 * Turns the sample data held in an image's pixel planes into byte pixel buffers of a chosen
 * layout. PublishTreeNode is the dispatcher: it resolves the color-space family, picks a
 * per-layout helper that rewrites the first plane of the GroupOptions pixel buffer (unpacking
 * packed samples, looking up palettes, running color converters, padding rows to an aligned
 * stride, swapping two bytes per pixel), then merges a soft mask from ReduceVector or a color key
 * into each pixel. Helpers replace SelectServer entries with new arrays and some also update
 * DeleteConfig, ExitMemory or EnableActivity, so each later step must re-read those fields. The
 * resampling helpers at the end serve the mask merge.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    using System;
    using System.ComponentModel;
    using System.IO;
    
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public partial class PackageLayout {
        
        public PackageLayout() {
        }
        
        /// <summary>
        /// Forwards to the five-argument ConnectPage overload of this class. Three
        /// LineTableEditorAttribute lookups become boolean options, with a nonzero value meaning
        /// true, and a null TreeNodeLoader is passed as the last argument.
        /// </summary>
        internal static GroupOptions ConnectPage(PcitureLayout image) {
            return ConnectPage(image, LineTableEditorAttribute.AllocateDockingPane(1131816) != 0, LineTableEditorAttribute.AllocateDockingPane(1131820) != 0, LineTableEditorAttribute.AllocateDockingPane(1131824) != 0, (TreeNodeLoader)null);
        }
        
        /// <summary>
        /// Reads raw samples for image through CommandFactory.AllocateDockingPane and returns them
        /// as a MenuItemLayout. The stream from ReplaceCommand.TestRegistry is positioned before
        /// the read, and when EnableAssistant is set its final position is copied back to
        /// ReplaceCommand, so a following read continues after the bytes this one consumed.
        /// firstValue and secondValue are forwarded by reference, so the caller sees whatever the
        /// reader stores in them.
        /// </summary>
        private static MenuItemLayout ListImage(PcitureLayout image, int option, bool firstFlag, bool secondFlag, ref int firstValue, ref int secondValue) {
            ActivityResolver stream = image.ReplaceCommand.TestRegistry();
            // EnableAssistant, as 0 or 1, is compared with a table value; on a match the stream is
            // moved to a table-given start position before anything else happens.
            if (((image.EnableAssistant ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1132368))) {
                stream.Position = LineTableEditorAttribute.AllocateDockingPane(1132372);
            }
            // Two fresh ProjectCollection instances start empty; CommandFactory.ConnectPage fills
            // them from image, and the reader below consumes them, so this fill must come first.
            ProjectCollection firstParameters = new ProjectCollection();
            ProjectCollection secondParameters = new ProjectCollection();
            CommandFactory.ConnectPage(image, firstParameters, secondParameters);
            if (image.EnableAssistant) {
                // In this mode the start position set above is overridden, and reading begins
                // exactly where ReplaceCommand currently stands.
                stream.Position = image.ReplaceCommand.Position;
            }
            // The reader receives the positioned stream, both parameter collections, both flags,
            // EnableAssistant and option; the by-reference values pass straight through to the
            // caller.
            MenuItemLayout pixels = CommandFactory.AllocateDockingPane(stream, firstParameters, secondParameters, firstFlag, image.EnableAssistant, secondFlag, option, ref firstValue, ref secondValue);
            if (image.EnableAssistant) {
                // Copying the stream position back keeps ReplaceCommand in step with the bytes the
                // reader took.
                image.ReplaceCommand.Position = stream.Position;
            }
            return pixels;
        }
        
        /// <summary>
        /// Builds a decode array of doubles for an image. If the image holds a ProjectCollection
        /// under DomainList.windowSet, its numbers are copied in; otherwise default entries are
        /// generated from the color space and bitsPerComponent. Slots that neither path writes stay
        /// 0.0, because a new double array is zero-filled.
        /// </summary>
        private static double[] AllocateDockingPane(PcitureLayout image, DockingPaneInfo colorSpace, int componentCount, int bitsPerComponent) {
            // decode has a fixed length from a table value, not one derived from componentCount.
            double[] decode = new double[LineTableEditorAttribute.AllocateDockingPane(1132376)];
            // The as-cast gives null whenever the stored entry is not a ProjectCollection,
            // including a null entry, which sends control to the default branch.
            ProjectCollection values = image[DomainList.windowSet] as ProjectCollection;
            if ((values != null)) {
                double[] source = values.SplitIcon();
                // The copy count is the smaller of componentCount times a table factor and the
                // source length; for example a source of 3 numbers under a larger limit copies
                // exactly 3.
                int count = Math.Min((componentCount * LineTableEditorAttribute.AllocateDockingPane(1132380)), source.Length);
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1132384); (i < count); i += LineTableEditorAttribute.AllocateDockingPane(1132388)) {
                    decode[i] = source[i];
                }
            }
            else {
                int maximum;
                // A null color space, or one whose ReduceMenuItem family differs from the tested
                // value, takes its maximum straight from a table value.
                if (((colorSpace == null) || ((int)colorSpace.ReduceMenuItem != LineTableEditorAttribute.AllocateDockingPane(1132392)))) {
                    maximum = LineTableEditorAttribute.AllocateDockingPane(1132396);
                }
                else {
                    // Otherwise the maximum is derived from bitsPerComponent: a table value is
                    // shifted left by the masked bit count and another table value is subtracted.
                    maximum = ((LineTableEditorAttribute.AllocateDockingPane(1132400) << (bitsPerComponent & LineTableEditorAttribute.AllocateDockingPane(1132404))) - LineTableEditorAttribute.AllocateDockingPane(1132408));
                }
                // The integer maximum is widened to double once and reused for every entry that
                // the bitwise test selects.
                double high = maximum;
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1132412); (i < (componentCount * LineTableEditorAttribute.AllocateDockingPane(1132436))); i += LineTableEditorAttribute.AllocateDockingPane(1132432)) {
                    // Indices that pass the bitwise test on i get the computed maximum; the rest
                    // get a double from LineTableEditorAttribute.BuildAssembly.
                    decode[i] = (((i & LineTableEditorAttribute.AllocateDockingPane(1132416)) == LineTableEditorAttribute.AllocateDockingPane(1132420)) ? high : LineTableEditorAttribute.BuildAssembly(1132424));
                }
            }
            return decode;
        }
        
        /// <summary>
        /// Returns an int array copied from the ProjectCollection stored under
        /// DomainList.valuesCache, or null when the image has no such entry. The result is sized as
        /// componentCount times a table factor; only as many values as both the source and that
        /// size allow are copied, and the remaining slots stay 0.
        /// </summary>
        private static int[] DisconnectFile(PcitureLayout image, int componentCount) {
            // mask stays null when no ProjectCollection is stored, so callers must handle a null
            // result.
            int[] mask = null;
            ProjectCollection values = image[DomainList.valuesCache] as ProjectCollection;
            if ((values != null)) {
                int[] source = values.EditMenuItem();
                // Math.Min caps the copy, so a short source leaves trailing zeros and a long
                // source is cut off at the array size.
                int count = Math.Min(source.Length, (componentCount * LineTableEditorAttribute.AllocateDockingPane(1132440)));
                mask = new int[(componentCount * LineTableEditorAttribute.AllocateDockingPane(1132444))];
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1132448); (i < count); i += LineTableEditorAttribute.AllocateDockingPane(1132452)) {
                    mask[i] = source[i];
                }
            }
            return mask;
        }
        
        /// <summary>
        /// Rescales every byte of every plane in pixels, in place, from the first decode entries.
        /// low and high are decode entries truncated to int and multiplied by table factors; scale
        /// is their difference divided by maxValue in integer arithmetic, so low 0, high 510 and
        /// maxValue 255 give scale 2. Because the division is integer, a maxValue of zero throws
        /// DivideByZeroException before any byte is touched.
        /// </summary>
        private static void FormatNetwork(MenuItemLayout pixels, double[] decode, int maxValue) {
            int low = ((int)decode[LineTableEditorAttribute.AllocateDockingPane(1132456)] * LineTableEditorAttribute.AllocateDockingPane(1132460));
            int high = ((int)decode[LineTableEditorAttribute.AllocateDockingPane(1132464)] * LineTableEditorAttribute.AllocateDockingPane(1132468));
            int scale = ((high - low) / maxValue);
            // When low is nonzero a table value decides whether to remap; when low is zero the
            // decision rests on whether high equals maxValue times a table factor, compared
            // against a table value.
            if ((((low != 0) ? LineTableEditorAttribute.AllocateDockingPane(1132480) : ((((high == (maxValue * LineTableEditorAttribute.AllocateDockingPane(1132472))) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1132476)) ? 1 : 0)) != 0)) {
                // When maxValue equals the tested value each byte is bitwise inverted; otherwise
                // each byte goes through the scaled mapping in the else branch.
                if ((maxValue == LineTableEditorAttribute.AllocateDockingPane(1132484))) {
                    for (int plane = LineTableEditorAttribute.AllocateDockingPane(1132488); (plane < pixels.SelectServer.Length); plane += LineTableEditorAttribute.AllocateDockingPane(1132500)) {
                        for (int i = LineTableEditorAttribute.AllocateDockingPane(1132492); (i < pixels.SelectServer[plane].Length); i += LineTableEditorAttribute.AllocateDockingPane(1132496)) {
                            // ~ on a byte yields an int and the cast keeps the low eight bits, so
                            // 0x00 becomes 0xFF and 0x12 becomes 0xED.
                            pixels.SelectServer[plane][i] = (byte)~pixels.SelectServer[plane][i];
                        }
                    }
                }
                else {
                    for (int plane = LineTableEditorAttribute.AllocateDockingPane(1132504); (plane < pixels.SelectServer.Length); plane += LineTableEditorAttribute.AllocateDockingPane(1132528)) {
                        for (int i = LineTableEditorAttribute.AllocateDockingPane(1132508); (i < pixels.SelectServer[plane].Length); i += LineTableEditorAttribute.AllocateDockingPane(1132524)) {
                            // The sample is shifted, multiplied by scale, shifted back, added to
                            // low and shifted once more; the byte cast keeps only the low eight
                            // bits of the result.
                            pixels.SelectServer[plane][i] = (byte)((low + (((pixels.SelectServer[plane][i] << LineTableEditorAttribute.AllocateDockingPane(1132512)) * scale) >> LineTableEditorAttribute.AllocateDockingPane(1132516))) >> LineTableEditorAttribute.AllocateDockingPane(1132520));
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Applies per-component decode ranges to the bytes of pixels in place. For each component
        /// it records an integer offset and range from its decode pair and works out whether any
        /// remapping is needed. The remap walks the data from the current position, rewriting bytes
        /// in component order through PartitionLayout.ConnectPage with a limit check, then restores
        /// the starting position for the caller.
        /// </summary>
        private static void BuildAssembly(MenuItemLayout pixels, double[] decode, int componentCount) {
            // offsets and ranges have fixed table lengths and are indexed by component number, so
            // componentCount must not exceed them.
            int[] offsets = new int[LineTableEditorAttribute.AllocateDockingPane(1132532)];
            int[] ranges = new int[LineTableEditorAttribute.AllocateDockingPane(1132536)];
            bool remap = (LineTableEditorAttribute.AllocateDockingPane(1132540) != 0);
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1132544); (i < componentCount); i += LineTableEditorAttribute.AllocateDockingPane(1132592)) {
                // Each component's decode pair starts at i times a table factor, with high at a
                // table offset after it; both are multiplied by BuildAssembly doubles and
                // truncated to int.
                int low = (int)(decode[(i * LineTableEditorAttribute.AllocateDockingPane(1132548))] * LineTableEditorAttribute.BuildAssembly(1132552));
                int high = (int)(decode[((i * LineTableEditorAttribute.AllocateDockingPane(1132560)) + LineTableEditorAttribute.AllocateDockingPane(1132564))] * LineTableEditorAttribute.BuildAssembly(1132568));
                offsets[i] = low;
                // ranges stores high minus low; a pair with high below low gives a negative range.
                ranges[i] = (high - low);
                // If remap is already set, its next value is a table value; otherwise a nonzero
                // low, or the comparison of high with a table value, decides.
                remap = ((remap ? LineTableEditorAttribute.AllocateDockingPane(1132588) : ((low != 0) ? LineTableEditorAttribute.AllocateDockingPane(1132584) : ((((high == LineTableEditorAttribute.AllocateDockingPane(1132576)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1132580)) ? 1 : 0))) != 0);
            }
            if (remap) {
                // The saved position lets the rewrite start at the current point and be undone
                // afterwards, so the caller reads from where it was.
                long position = pixels.Position;
                // The outer loop runs until Peek returns the table sentinel; inside, each
                // component's byte is read with Peek and replaced with WriteByte.
                while ((pixels.Peek() != LineTableEditorAttribute.AllocateDockingPane(1132600))) {
                    for (int i = LineTableEditorAttribute.AllocateDockingPane(1132604); (i < componentCount); i += LineTableEditorAttribute.AllocateDockingPane(1132616)) {
                        int value = pixels.Peek();
                        // PartitionLayout.ConnectPage combines the sample with the component's
                        // range, and the component's offset is added to the result.
                        value = (offsets[i] + PartitionLayout.ConnectPage(value, ranges[i]));
                        // Results above a table limit are replaced by a table value before the
                        // byte cast.
                        if ((value > LineTableEditorAttribute.AllocateDockingPane(1132608))) {
                            value = LineTableEditorAttribute.AllocateDockingPane(1132612);
                        }
                        pixels.WriteByte((byte)value);
                    }
                }
                // Restoring position leaves the stream where the caller had it before the rewrite.
                pixels.Position = position;
            }
        }
        
        /// <summary>
        /// Decodes the ReplaceCommand stream of image into a new MenuItemLayout sized by columns
        /// times a table factor and by rows. The stream is first moved to a table-given position, a
        /// QueueProvider built for image has its BuildAssembly flag set from a table value, and
        /// ShowToolbox writes the decoded data into pixels with two more table-derived flags.
        /// </summary>
        private static MenuItemLayout AllocateSymbol(PcitureLayout image, int columns, int rows) {
            MenuItemLayout pixels = new MenuItemLayout((columns * LineTableEditorAttribute.AllocateDockingPane(1132624)), rows);
            // Moving ReplaceCommand here means decoding starts at that position whatever earlier
            // reads left behind.
            image.ReplaceCommand.Position = LineTableEditorAttribute.AllocateDockingPane(1132628);
            QueueProvider decoder = new QueueProvider(image);
            decoder.BuildAssembly = (LineTableEditorAttribute.AllocateDockingPane(1132632) != 0);
            decoder.ShowToolbox((Stream)image.ReplaceCommand, (ActivityResolver)pixels, (LineTableEditorAttribute.AllocateDockingPane(1132636) != 0), (LineTableEditorAttribute.AllocateDockingPane(1132640) != 0));
            return pixels;
        }
        
        /// <summary>
        /// Converts image's sample data into its final pixel layout and returns the resulting
        /// GroupOptions, or null when the color-space family or EnableActivity value is not
        /// handled. It resolves the effective color space, dispatches on its family and on
        /// EnableActivity, and finally merges a soft mask from ReduceVector or the color key from
        /// OrderEditor. swapChannels and alignRows are passed down to the helpers, forceAlpha joins
        /// hasAlpha when choosing output pixel size, and maskOption is passed only to SplitDrive.
        /// </summary>
        private static GroupOptions PublishTreeNode(GroupOptions image, bool swapChannels, bool maskOption, bool alignRows, bool forceAlpha) {
            int[] colorKey = image.OrderEditor;
            // When a soft mask (ReduceVector) exists a table value decides hasAlpha; otherwise
            // hasAlpha is true exactly when a color key array is present.
            bool hasAlpha = (((image.ReduceVector != null) ? LineTableEditorAttribute.AllocateDockingPane(1132676) : ((colorKey != null) ? 1 : 0)) != 0);
            byte[] palette = null;
            DockingPaneInfo colorSpace = image.ReduceMenuItem;
            if ((colorSpace == null)) {
                // A missing color space falls back to a new DomainLayout, whose ReduceMenuItem
                // family then drives the switch.
                colorSpace = new DomainLayout();
            }
            DomainSet family = colorSpace.ReduceMenuItem;
            // Color spaces of the tested family are unwrapped through
            // NetworkCollection.ExitNetwork, repeatedly, so the switch sees the first wrapped
            // space of another family.
            while (((int)family == LineTableEditorAttribute.AllocateDockingPane(1132680))) {
                NetworkCollection wrapper = colorSpace as NetworkCollection;
                colorSpace = wrapper.ExitNetwork;
                family = colorSpace.ReduceMenuItem;
            }
            // Each case reads EnableActivity and then rewrites the pixel data through a helper,
            // attaches a palette to ReplaceOptions, or sets image to null for combinations it does
            // not handle.
            switch (((int)family - LineTableEditorAttribute.AllocateDockingPane(1132684))) {
                case 0:
                case 4: {
                    // convertFlag comes from a table value and is consulted only when choosing
                    // whether AttachToolbar adds a per-pixel byte.
                    bool convertFlag = (LineTableEditorAttribute.AllocateDockingPane(1132688) != 0);
                    int bits = image.EnableActivity;
                    // Values up to a table threshold are unpacked to three bytes per pixel by
                    // OrderStream or FormatTreeNode; other values in that range give null.
                    if ((bits <= LineTableEditorAttribute.AllocateDockingPane(1132696))) {
                        if ((bits == LineTableEditorAttribute.AllocateDockingPane(1132700))) {
                            image = OrderStream(image, swapChannels, alignRows);
                        }
                        else if ((bits == LineTableEditorAttribute.AllocateDockingPane(1132704))) {
                            image = FormatTreeNode(image, swapChannels, alignRows);
                        }
                        else {
                            image = null;
                        }
                    }
                    else if ((bits == LineTableEditorAttribute.AllocateDockingPane(1132708))) {
                        // Without forceAlpha or hasAlpha a table value decides; with either,
                        // convertFlag compared against a table value decides whether AttachToolbar
                        // widens each pixel. If not, alignRows alone leads to BuildSymbol's row
                        // padding.
                        if (((!(forceAlpha | hasAlpha) ? LineTableEditorAttribute.AllocateDockingPane(1132728) : (((convertFlag ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1132724)) ? 1 : 0)) != 0)) {
                            image = AttachToolbar(image, swapChannels);
                        }
                        else if (alignRows) {
                            image = BuildSymbol(image, swapChannels);
                        }
                    }
                    else if ((bits == LineTableEditorAttribute.AllocateDockingPane(1132712))) {
                        // CloseReference writes three bytes per pixel with its swap flag built
                        // from swapChannels and hasAlpha; when hasAlpha is set AttachToolbar then
                        // adds the extra byte, passing swapChannels again.
                        image = CloseReference(image, ((!swapChannels ? LineTableEditorAttribute.AllocateDockingPane(1132720) : (((hasAlpha ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1132716)) ? 1 : 0)) != 0), alignRows);
                        if (hasAlpha) {
                            image = AttachToolbar(image, swapChannels);
                        }
                    }
                    else {
                        image = null;
                    }
                    break;
                }
                case 1: {
                    int bits = image.EnableActivity;
                    if ((bits == LineTableEditorAttribute.AllocateDockingPane(1132732))) {
                        // ShowContext converts four-component samples into color bytes through
                        // FileEventArgs.ConnectPage, adding the extra byte when hasAlpha or
                        // forceAlpha is set.
                        image = ShowContext(image, (hasAlpha | forceAlpha), swapChannels, alignRows);
                        // When colorKey passes this test its bounds are converted through the same
                        // FileEventArgs.ConnectPage routine as the pixels, so EnableNetwork later
                        // compares key and pixel bytes from that same conversion.
                        if ((((colorKey == null) ? LineTableEditorAttribute.AllocateDockingPane(1132740) : ((colorKey.Length == LineTableEditorAttribute.AllocateDockingPane(1132736)) ? 1 : 0)) != 0)) {
                            // rgbKey and cmyk have table-given lengths; cmyk is refilled for each
                            // of the two conversions below.
                            int[] rgbKey = new int[LineTableEditorAttribute.AllocateDockingPane(1132744)];
                            double[] cmyk = new double[LineTableEditorAttribute.AllocateDockingPane(1132748)];
                            // red, green and blue start from BuildAssembly doubles and are passed
                            // by ref to receive each conversion's result.
                            double red = LineTableEditorAttribute.BuildAssembly(1132752);
                            double green = LineTableEditorAttribute.BuildAssembly(1132760);
                            double blue = LineTableEditorAttribute.BuildAssembly(1132768);
                            // Four colorKey entries, each divided by a BuildAssembly double, form
                            // the first four-component input.
                            cmyk[LineTableEditorAttribute.AllocateDockingPane(1132776)] = (colorKey[LineTableEditorAttribute.AllocateDockingPane(1132780)] / LineTableEditorAttribute.BuildAssembly(1132784));
                            cmyk[LineTableEditorAttribute.AllocateDockingPane(1132792)] = (colorKey[LineTableEditorAttribute.AllocateDockingPane(1132796)] / LineTableEditorAttribute.BuildAssembly(1132800));
                            cmyk[LineTableEditorAttribute.AllocateDockingPane(1132808)] = (colorKey[LineTableEditorAttribute.AllocateDockingPane(1132812)] / LineTableEditorAttribute.BuildAssembly(1132816));
                            cmyk[LineTableEditorAttribute.AllocateDockingPane(1132824)] = (colorKey[LineTableEditorAttribute.AllocateDockingPane(1132828)] / LineTableEditorAttribute.BuildAssembly(1132832));
                            FileEventArgs.ConnectPage(cmyk, LineTableEditorAttribute.AllocateDockingPane(1132840), ref red, ref green, ref blue);
                            // Each converted channel is multiplied and offset by BuildAssembly
                            // doubles and truncated to int, filling three rgbKey slots.
                            rgbKey[LineTableEditorAttribute.AllocateDockingPane(1132844)] = (int)((red * LineTableEditorAttribute.BuildAssembly(1132848)) + LineTableEditorAttribute.BuildAssembly(1132856));
                            rgbKey[LineTableEditorAttribute.AllocateDockingPane(1132864)] = (int)((green * LineTableEditorAttribute.BuildAssembly(1132868)) + LineTableEditorAttribute.BuildAssembly(1132876));
                            rgbKey[LineTableEditorAttribute.AllocateDockingPane(1132884)] = (int)((blue * LineTableEditorAttribute.BuildAssembly(1132888)) + LineTableEditorAttribute.BuildAssembly(1132896));
                            // A second set of four colorKey entries is converted the same way to
                            // fill three more rgbKey slots; the result then replaces colorKey for
                            // the final merge.
                            cmyk[LineTableEditorAttribute.AllocateDockingPane(1132904)] = (colorKey[LineTableEditorAttribute.AllocateDockingPane(1132908)] / LineTableEditorAttribute.BuildAssembly(1132912));
                            cmyk[LineTableEditorAttribute.AllocateDockingPane(1132920)] = (colorKey[LineTableEditorAttribute.AllocateDockingPane(1132924)] / LineTableEditorAttribute.BuildAssembly(1132928));
                            cmyk[LineTableEditorAttribute.AllocateDockingPane(1132936)] = (colorKey[LineTableEditorAttribute.AllocateDockingPane(1132940)] / LineTableEditorAttribute.BuildAssembly(1132944));
                            cmyk[LineTableEditorAttribute.AllocateDockingPane(1132952)] = (colorKey[LineTableEditorAttribute.AllocateDockingPane(1132956)] / LineTableEditorAttribute.BuildAssembly(1132960));
                            FileEventArgs.ConnectPage(cmyk, LineTableEditorAttribute.AllocateDockingPane(1132968), ref red, ref green, ref blue);
                            rgbKey[LineTableEditorAttribute.AllocateDockingPane(1132972)] = (int)((red * LineTableEditorAttribute.BuildAssembly(1132976)) + LineTableEditorAttribute.BuildAssembly(1132984));
                            rgbKey[LineTableEditorAttribute.AllocateDockingPane(1132992)] = (int)((green * LineTableEditorAttribute.BuildAssembly(1132996)) + LineTableEditorAttribute.BuildAssembly(1133004));
                            rgbKey[LineTableEditorAttribute.AllocateDockingPane(1133012)] = (int)((blue * LineTableEditorAttribute.BuildAssembly(1133016)) + LineTableEditorAttribute.BuildAssembly(1133024));
                            colorKey = rgbKey;
                        }
                    }
                    else {
                        image = null;
                    }
                    break;
                }
                case 2:
                case 3: {
                    int bits = image.EnableActivity;
                    // Dispatches on EnableActivity relative to a table base: offsets 0, 1 and 3
                    // load a fixed palette, offset 2 gives null, and two further values are
                    // handled as a gray ramp in the default branch.
                    switch ((bits - LineTableEditorAttribute.AllocateDockingPane(1133032))) {
                        case 0: {
                            byte[] twoColors = new byte[LineTableEditorAttribute.AllocateDockingPane(1133044)];
                            // The two-entry array is passed to
                            // LineTableEditorAttribute.AllocateSymbol with a key before being used
                            // as the palette.
                            LineTableEditorAttribute.AllocateSymbol(twoColors, 1133048);
                            palette = twoColors;
                            if ((colorKey != null)) {
                                // colorKey entries above a table limit are replaced by a table
                                // value before they are used to compute palette indices.
                                if ((colorKey[LineTableEditorAttribute.AllocateDockingPane(1133057)] > LineTableEditorAttribute.AllocateDockingPane(1133061))) {
                                    colorKey[LineTableEditorAttribute.AllocateDockingPane(1133065)] = LineTableEditorAttribute.AllocateDockingPane(1133069);
                                }
                                if ((colorKey[LineTableEditorAttribute.AllocateDockingPane(1133073)] > LineTableEditorAttribute.AllocateDockingPane(1133077))) {
                                    colorKey[LineTableEditorAttribute.AllocateDockingPane(1133081)] = LineTableEditorAttribute.AllocateDockingPane(1133085);
                                }
                                // The two key entries each select a palette position, computed as
                                // a table factor times the entry plus a table offset, that
                                // receives a table byte; colorKey is then cleared so the final
                                // color-key pass does not run for this image.
                                palette[((LineTableEditorAttribute.AllocateDockingPane(1133089) * colorKey[LineTableEditorAttribute.AllocateDockingPane(1133093)]) + LineTableEditorAttribute.AllocateDockingPane(1133097))] = (byte)LineTableEditorAttribute.AllocateDockingPane(1133101);
                                palette[((LineTableEditorAttribute.AllocateDockingPane(1133105) * colorKey[LineTableEditorAttribute.AllocateDockingPane(1133109)]) + LineTableEditorAttribute.AllocateDockingPane(1133113))] = (byte)LineTableEditorAttribute.AllocateDockingPane(1133117);
                                colorKey = null;
                            }
                            // Without hasAlpha a table value decides; with hasAlpha, an existing
                            // soft mask sends the image through Reduce, which expands packed
                            // indices into full palette entries. Otherwise the palette is attached
                            // through ReplaceOptions, the packed data stays as is, and CopyIcon
                            // pads rows when alignRows is set.
                            if (((!hasAlpha ? LineTableEditorAttribute.AllocateDockingPane(1133121) : ((image.ReduceVector != null) ? 1 : 0)) != 0)) {
                                image = Reduce(image, palette);
                            }
                            else {
                                image.ReplaceOptions = palette;
                                if (alignRows) {
                                    image = CopyIcon(image);
                                }
                            }
                            break;
                        }
                        case 1: {
                            // Like the case above but with a different palette and no color-key
                            // handling: the data is left packed, the palette goes into
                            // ReplaceOptions, and rows are padded only when alignRows is set.
                            byte[] fourColors = new byte[LineTableEditorAttribute.AllocateDockingPane(1133125)];
                            LineTableEditorAttribute.AllocateSymbol(fourColors, 1133129);
                            palette = fourColors;
                            image.ReplaceOptions = palette;
                            if (alignRows) {
                                image = CopyIcon(image);
                            }
                            break;
                        }
                        case 3: {
                            // Same pattern again with a third palette, filled through
                            // LineTableEditorAttribute.AllocateSymbol under its own key.
                            byte[] sixteenColors = new byte[LineTableEditorAttribute.AllocateDockingPane(1133146)];
                            LineTableEditorAttribute.AllocateSymbol(sixteenColors, 1133150);
                            palette = sixteenColors;
                            image.ReplaceOptions = palette;
                            if (alignRows) {
                                image = CopyIcon(image);
                            }
                            break;
                        }
                        case 2:
                            image = null;
                            break;
                        default:
                            // Two further EnableActivity values are accepted here; any other value
                            // makes image null.
                            if (((bits == LineTableEditorAttribute.AllocateDockingPane(1133036)) || (bits == LineTableEditorAttribute.AllocateDockingPane(1133040)))) {
                                // For the tested value DisablePage first narrows each pixel to one
                                // byte and sets EnableActivity to a new table value, so later
                                // steps see the narrowed layout.
                                if ((image.EnableActivity == LineTableEditorAttribute.AllocateDockingPane(1133215))) {
                                    image = DisablePage(image, alignRows);
                                }
                                palette = new byte[LineTableEditorAttribute.AllocateDockingPane(1133219)];
                                // Builds a ramp palette: each level is written into three slots of
                                // its entry and a table byte fills one more slot, with entries
                                // spaced by a table factor.
                                for (int level = LineTableEditorAttribute.AllocateDockingPane(1133227); (level < LineTableEditorAttribute.AllocateDockingPane(1133255)); level += LineTableEditorAttribute.AllocateDockingPane(1133251)) {
                                    int offset = (LineTableEditorAttribute.AllocateDockingPane(1133231) * level);
                                    palette[(offset + LineTableEditorAttribute.AllocateDockingPane(1133239))] = (byte)level;
                                    palette[(offset + LineTableEditorAttribute.AllocateDockingPane(1133235))] = (byte)level;
                                    palette[offset] = (byte)level;
                                    palette[(offset + LineTableEditorAttribute.AllocateDockingPane(1133243))] = (byte)LineTableEditorAttribute.AllocateDockingPane(1133247);
                                }
                                if (hasAlpha) {
                                    // With hasAlpha, OpenDockingPane expands every index byte into
                                    // a full palette entry, and a present colorKey is rebuilt into
                                    // a larger rgbKey from its own entries so its length suits the
                                    // byte-by-byte test in EnableNetwork.
                                    image = OpenDockingPane(image, palette);
                                    if ((colorKey != null)) {
                                        int[] rgbKey = new int[LineTableEditorAttribute.AllocateDockingPane(1133259)];
                                        rgbKey[LineTableEditorAttribute.AllocateDockingPane(1133263)] = colorKey[LineTableEditorAttribute.AllocateDockingPane(1133267)];
                                        rgbKey[LineTableEditorAttribute.AllocateDockingPane(1133271)] = colorKey[LineTableEditorAttribute.AllocateDockingPane(1133275)];
                                        rgbKey[LineTableEditorAttribute.AllocateDockingPane(1133279)] = colorKey[LineTableEditorAttribute.AllocateDockingPane(1133283)];
                                        rgbKey[LineTableEditorAttribute.AllocateDockingPane(1133287)] = colorKey[LineTableEditorAttribute.AllocateDockingPane(1133291)];
                                        rgbKey[LineTableEditorAttribute.AllocateDockingPane(1133295)] = colorKey[LineTableEditorAttribute.AllocateDockingPane(1133299)];
                                        rgbKey[LineTableEditorAttribute.AllocateDockingPane(1133303)] = colorKey[LineTableEditorAttribute.AllocateDockingPane(1133307)];
                                        colorKey = rgbKey;
                                    }
                                }
                                else {
                                    // Without hasAlpha the data stays one byte per pixel, the ramp
                                    // palette is attached, and rows are padded when alignRows is
                                    // set.
                                    image.ReplaceOptions = palette;
                                    if (alignRows) {
                                        image = CopyIcon(image);
                                    }
                                }
                            }
                            else {
                                image = null;
                            }
                            break;
                    }
                    break;
                }
                case 7: {
                    // hadColorKey records whether the image supplied its own key, before the
                    // default range below replaces a missing one.
                    bool hadColorKey = (colorKey != null);
                    // A missing key becomes a two-bound range from table values; the range decides
                    // which palette entries get which byte in the loop below.
                    if ((colorKey == null)) {
                        int[] range = new int[LineTableEditorAttribute.AllocateDockingPane(1133311)];
                        range[LineTableEditorAttribute.AllocateDockingPane(1133315)] = LineTableEditorAttribute.AllocateDockingPane(1133319);
                        range[LineTableEditorAttribute.AllocateDockingPane(1133323)] = LineTableEditorAttribute.AllocateDockingPane(1133327);
                        colorKey = range;
                    }
                    // index counts palette entries from a table start and is tested against the
                    // key range for each entry.
                    int index = LineTableEditorAttribute.AllocateDockingPane(1133331);
                    VectorContext indexed = colorSpace as VectorContext;
                    // ExitMemory runs on the indexed color space before its SaveDevice lookup
                    // bytes and TogglePackage count are read.
                    indexed.ExitMemory();
                    byte[] lookup = indexed.SaveDevice;
                    int source = LineTableEditorAttribute.AllocateDockingPane(1133335);
                    int count = indexed.TogglePackage;
                    // palette has a fixed table length, while the loop fills count bytes derived
                    // from TogglePackage times a table factor.
                    palette = new byte[LineTableEditorAttribute.AllocateDockingPane(1133339)];
                    count *= LineTableEditorAttribute.AllocateDockingPane(1133343);
                    for (int target = LineTableEditorAttribute.AllocateDockingPane(1133347); (target < count); target += LineTableEditorAttribute.AllocateDockingPane(1133383)) {
                        // Each step copies a block of lookup bytes into the palette entry, then
                        // sets one slot by whether index lies within the key's two bounds, both
                        // inclusive; with bounds 3 and 5, indices 3, 4 and 5 are in range. source
                        // and index then advance by table steps.
                        Buffer.BlockCopy(lookup, source, palette, target, LineTableEditorAttribute.AllocateDockingPane(1133351));
                        bool inRange = ((index >= colorKey[LineTableEditorAttribute.AllocateDockingPane(1133359)]) && (index <= colorKey[LineTableEditorAttribute.AllocateDockingPane(1133363)]));
                        palette[(target + LineTableEditorAttribute.AllocateDockingPane(1133355))] = (byte)(inRange ? LineTableEditorAttribute.AllocateDockingPane(1133371) : LineTableEditorAttribute.AllocateDockingPane(1133367));
                        source += LineTableEditorAttribute.AllocateDockingPane(1133375);
                        index += LineTableEditorAttribute.AllocateDockingPane(1133379);
                    }
                    // Without hasAlpha a table value decides; with hasAlpha the decision compares
                    // hadColorKey with a table value. The taken branch expands pixels through the
                    // palette; the other attaches the palette to ReplaceOptions instead.
                    if (((!hasAlpha ? LineTableEditorAttribute.AllocateDockingPane(1133391) : (((hadColorKey ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1133387)) ? 1 : 0)) != 0)) {
                        if (swapChannels) {
                            // Swaps two bytes within each palette entry, walking indices below
                            // palette.Length divided by a table value.
                            int limit = (palette.Length / LineTableEditorAttribute.AllocateDockingPane(1133395));
                            for (int i = LineTableEditorAttribute.AllocateDockingPane(1133399); (i < limit); i += LineTableEditorAttribute.AllocateDockingPane(1133411)) {
                                byte swap = palette[i];
                                palette[i] = palette[(i + LineTableEditorAttribute.AllocateDockingPane(1133403))];
                                palette[(i + LineTableEditorAttribute.AllocateDockingPane(1133407))] = swap;
                            }
                        }
                        int bits = image.EnableActivity;
                        // Each EnableActivity value expands indices through the palette with a
                        // matching unpacker: Reduce, EnablePage or DeleteIcon for packed data,
                        // OpenDockingPane for one more value with one byte per index; offset 2
                        // leaves the data unchanged.
                        switch ((bits - LineTableEditorAttribute.AllocateDockingPane(1133415))) {
                            case 0:
                                image = Reduce(image, palette);
                                break;
                            case 1:
                                image = EnablePage(image, palette);
                                break;
                            case 3:
                                image = DeleteIcon(image, palette);
                                break;
                            case 2:
                                break;
                            default:
                                if ((bits == LineTableEditorAttribute.AllocateDockingPane(1133419))) {
                                    image = OpenDockingPane(image, palette);
                                }
                                break;
                        }
                    }
                    else {
                        // In this branch the key is removed from the image, hasAlpha is reset from
                        // a table value, and the palette is attached with optional row padding.
                        image.OrderEditor = null;
                        hasAlpha = (LineTableEditorAttribute.AllocateDockingPane(1133423) != 0);
                        image.ReplaceOptions = palette;
                        if (alignRows) {
                            image = CopyIcon(image);
                        }
                    }
                    break;
                }
                case 8: {
                    // The color space is used as an ImageType whose EnableVector converts an input
                    // array into bytes written into the palette at a given offset.
                    ImageType calibrated = colorSpace as ImageType;
                    double[] input = new double[LineTableEditorAttribute.AllocateDockingPane(1133427)];
                    int bits = image.EnableActivity;
                    if ((bits == LineTableEditorAttribute.AllocateDockingPane(1133431))) {
                        palette = new byte[LineTableEditorAttribute.AllocateDockingPane(1133439)];
                        // For the first EnableActivity value two palette entries are produced from
                        // two BuildAssembly input levels, each followed by a table byte in a fixed
                        // slot.
                        input[LineTableEditorAttribute.AllocateDockingPane(1133443)] = LineTableEditorAttribute.BuildAssembly(1133447);
                        calibrated.EnableVector(input, LineTableEditorAttribute.AllocateDockingPane(1133455), palette, LineTableEditorAttribute.AllocateDockingPane(1133459));
                        palette[LineTableEditorAttribute.AllocateDockingPane(1133463)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1133467);
                        input[LineTableEditorAttribute.AllocateDockingPane(1133471)] = LineTableEditorAttribute.BuildAssembly(1133475);
                        calibrated.EnableVector(input, LineTableEditorAttribute.AllocateDockingPane(1133483), palette, LineTableEditorAttribute.AllocateDockingPane(1133487));
                        palette[LineTableEditorAttribute.AllocateDockingPane(1133491)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1133495);
                    }
                    else if ((bits == LineTableEditorAttribute.AllocateDockingPane(1133435))) {
                        palette = new byte[LineTableEditorAttribute.AllocateDockingPane(1133499)];
                        // For the other value each loop level is divided by a BuildAssembly
                        // double, converted, and written at level times a table entry size, with a
                        // table byte in the extra slot.
                        for (int level = LineTableEditorAttribute.AllocateDockingPane(1133503); (level < LineTableEditorAttribute.AllocateDockingPane(1133543)); level += LineTableEditorAttribute.AllocateDockingPane(1133539)) {
                            input[LineTableEditorAttribute.AllocateDockingPane(1133507)] = (level / LineTableEditorAttribute.BuildAssembly(1133511));
                            calibrated.EnableVector(input, LineTableEditorAttribute.AllocateDockingPane(1133519), palette, (level * LineTableEditorAttribute.AllocateDockingPane(1133523)));
                            palette[((level * LineTableEditorAttribute.AllocateDockingPane(1133527)) + LineTableEditorAttribute.AllocateDockingPane(1133531))] = (byte)LineTableEditorAttribute.AllocateDockingPane(1133535);
                        }
                    }
                    // With hasAlpha the indices are expanded through the palette, by Reduce for
                    // the first value and OpenDockingPane otherwise; without it the palette is
                    // attached and rows are padded on request.
                    if (hasAlpha) {
                        if ((bits == LineTableEditorAttribute.AllocateDockingPane(1133431))) {
                            image = Reduce(image, palette);
                        }
                        else {
                            image = OpenDockingPane(image, palette);
                        }
                    }
                    else {
                        image.ReplaceOptions = palette;
                        if (alignRows) {
                            image = CopyIcon(image);
                        }
                    }
                    break;
                }
                case 9: {
                    CommandInfo profile = colorSpace as CommandInfo;
                    // input has one slot per profile component, InsertActivator, and palette gets
                    // a fixed table length.
                    double[] input = new double[profile.InsertActivator];
                    palette = new byte[LineTableEditorAttribute.AllocateDockingPane(1133547)];
                    // Profiles whose component count equals the tested value build a palette level
                    // by level; any other count converts every pixel directly.
                    if ((profile.InsertActivator == LineTableEditorAttribute.AllocateDockingPane(1133551))) {
                        for (int level = LineTableEditorAttribute.AllocateDockingPane(1133555); (level < LineTableEditorAttribute.AllocateDockingPane(1133595)); level += LineTableEditorAttribute.AllocateDockingPane(1133591)) {
                            input[LineTableEditorAttribute.AllocateDockingPane(1133559)] = (level / LineTableEditorAttribute.BuildAssembly(1133563));
                            profile.EnableVector(input, LineTableEditorAttribute.AllocateDockingPane(1133571), palette, (level * LineTableEditorAttribute.AllocateDockingPane(1133575)));
                            palette[((level * LineTableEditorAttribute.AllocateDockingPane(1133579)) + LineTableEditorAttribute.AllocateDockingPane(1133583))] = (byte)LineTableEditorAttribute.AllocateDockingPane(1133587);
                        }
                        if (hasAlpha) {
                            image = OpenDockingPane(image, palette);
                        }
                        else {
                            image.ReplaceOptions = palette;
                            if (alignRows) {
                                image = CopyIcon(image);
                            }
                        }
                    }
                    else {
                        // SelectServer is called on the profile once, before the per-pixel loop
                        // that uses it.
                        profile.SelectServer();
                        int width = image.DeleteConfig;
                        int height = image.ExitMemory;
                        byte[] source = (image.TestRegistry as MenuItemLayout).SelectServer[LineTableEditorAttribute.AllocateDockingPane(1133599)];
                        // targetSize is the output bytes per pixel, picked by hasAlpha; sourceSize
                        // is the profile's component count, so both buffers are indexed by pixel
                        // number times their own size.
                        int targetSize = (hasAlpha ? LineTableEditorAttribute.AllocateDockingPane(1133607) : LineTableEditorAttribute.AllocateDockingPane(1133603));
                        byte[] target = new byte[((width * height) * targetSize)];
                        int sourceSize = profile.InsertActivator;
                        for (int row = LineTableEditorAttribute.AllocateDockingPane(1133611); (row < height); row += LineTableEditorAttribute.AllocateDockingPane(1133631)) {
                            for (int column = LineTableEditorAttribute.AllocateDockingPane(1133615); (column < width); column += LineTableEditorAttribute.AllocateDockingPane(1133627)) {
                                // Example: width 10, row 2 and column 3 give pixel 23, so
                                // sourceOffset is 23 times sourceSize and the target offset is 23
                                // times targetSize.
                                int sourceOffset = (((row * width) + column) * sourceSize);
                                // The extra slot, found by stepping back a table amount from the
                                // end of the pixel, is preset to a table byte before
                                // DisposeProject writes the converted components.
                                target[(((((row * width) + column) * targetSize) + targetSize) - LineTableEditorAttribute.AllocateDockingPane(1133619))] = (byte)LineTableEditorAttribute.AllocateDockingPane(1133623);
                                profile.DisposeProject(source, sourceOffset, sourceSize, target, (((row * width) + column) * targetSize));
                            }
                        }
                        (image.TestRegistry as MenuItemLayout).SelectServer[LineTableEditorAttribute.AllocateDockingPane(1133635)] = target;
                    }
                    break;
                }
                case 5: {
                    int bits = image.EnableActivity;
                    if ((bits == LineTableEditorAttribute.AllocateDockingPane(1133639))) {
                        // The EnableVector helper below converts three-byte samples through
                        // AddinInvoker, adding the extra byte when hasAlpha or forceAlpha is set.
                        image = EnableVector(image, (hasAlpha | forceAlpha), swapChannels, alignRows);
                    }
                    else {
                        image = null;
                    }
                    break;
                }
                default:
                    image = null;
                    break;
            }
            // Final merge: without hasAlpha a table value decides whether it runs; with hasAlpha
            // it runs only for a non-null image.
            if (((!hasAlpha ? LineTableEditorAttribute.AllocateDockingPane(1133643) : ((image != null) ? 1 : 0)) != 0)) {
                // The soft-mask path is chosen by a table value when ReduceVector is absent, and
                // by whether it has pixel data when present. The mask's EnableActivity then picks
                // SplitDrive for packed masks, DeleteConfig for one byte per pixel, or ExitMemory,
                // which narrows the mask first.
                if ((((image.ReduceVector == null) ? LineTableEditorAttribute.AllocateDockingPane(1133647) : ((image.ReduceVector.TestRegistry != null) ? 1 : 0)) != 0)) {
                    int maskBits = image.ReduceVector.EnableActivity;
                    if ((maskBits == LineTableEditorAttribute.AllocateDockingPane(1133651))) {
                        image = SplitDrive(image, maskOption);
                    }
                    else if ((maskBits == LineTableEditorAttribute.AllocateDockingPane(1133655))) {
                        image = DeleteConfig(image);
                    }
                    else if ((maskBits == LineTableEditorAttribute.AllocateDockingPane(1133659))) {
                        image = ExitMemory(image);
                    }
                }
                else if ((colorKey != null)) {
                    // Without a usable soft mask, a remaining colorKey is applied by
                    // EnableNetwork, which sets a byte in each matching pixel.
                    image = EnableNetwork(image, colorKey);
                }
            }
            return image;
        }
        
        /// <summary>
        /// Widens the first plane of image: for each step through the source it copies a block of
        /// bytes into target at offset and writes a table byte into a fixed slot, so every output
        /// pixel gains one extra byte. The target is sized from DeleteConfig times ExitMemory times
        /// a table factor and replaces the plane in SelectServer. With swapChannels two bytes of
        /// each output pixel are exchanged afterwards.
        /// </summary>
        private static GroupOptions AttachToolbar(GroupOptions image, bool swapChannels) {
            MenuItemLayout pixels = image.TestRegistry as MenuItemLayout;
            byte[] source = pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1133663)];
            byte[] target = new byte[((image.DeleteConfig * image.ExitMemory) * LineTableEditorAttribute.AllocateDockingPane(1133667))];
            int offset = LineTableEditorAttribute.AllocateDockingPane(1133671);
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1133675); (i < source.Length); i += LineTableEditorAttribute.AllocateDockingPane(1133695)) {
                Buffer.BlockCopy(source, i, target, offset, LineTableEditorAttribute.AllocateDockingPane(1133679));
                target[(offset + LineTableEditorAttribute.AllocateDockingPane(1133683))] = (byte)LineTableEditorAttribute.AllocateDockingPane(1133687);
                offset += LineTableEditorAttribute.AllocateDockingPane(1133691);
            }
            // The plane is replaced, not edited, so any other reference to the old array no longer
            // matches the image.
            pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1133699)] = target;
            if (swapChannels) {
                // The swap exchanges two bytes at a table distance within each output pixel,
                // stepping one pixel size at a time.
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1133703); (i < target.Length); i += LineTableEditorAttribute.AllocateDockingPane(1133715)) {
                    byte swap = target[i];
                    target[i] = target[(i + LineTableEditorAttribute.AllocateDockingPane(1133707))];
                    target[(i + LineTableEditorAttribute.AllocateDockingPane(1133711))] = swap;
                }
            }
            return image;
        }
        
        /// <summary>
        /// Repacks the first plane so each pixel keeps three of its source bytes, taken at table
        /// offsets. sourceStride and targetStride are computed per row, the target optionally
        /// rounded up to an aligned stride, with padding at each row end left zero. EnableActivity
        /// is then set to a table value, and two bytes per pixel are swapped when swapChannels is
        /// set.
        /// </summary>
        private static GroupOptions CloseReference(GroupOptions image, bool swapChannels, bool alignRows) {
            MenuItemLayout pixels = image.TestRegistry as MenuItemLayout;
            byte[] source = pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1133719)];
            int sourceStride = (image.DeleteConfig * LineTableEditorAttribute.AllocateDockingPane(1133723));
            int targetStride = (image.DeleteConfig * LineTableEditorAttribute.AllocateDockingPane(1133727));
            if (alignRows) {
                // Integer division followed by multiplication by table values rounds targetStride
                // to the alignment step, leaving unused bytes at the end of each row.
                targetStride = (((targetStride + LineTableEditorAttribute.AllocateDockingPane(1133731)) / LineTableEditorAttribute.AllocateDockingPane(1133735)) * LineTableEditorAttribute.AllocateDockingPane(1133739));
            }
            byte[] target = new byte[(targetStride * image.ExitMemory)];
            for (int row = LineTableEditorAttribute.AllocateDockingPane(1133743); (row < image.ExitMemory); row += LineTableEditorAttribute.AllocateDockingPane(1133779)) {
                for (int column = LineTableEditorAttribute.AllocateDockingPane(1133747); (column < image.DeleteConfig); column += LineTableEditorAttribute.AllocateDockingPane(1133775)) {
                    int sourceOffset = ((row * sourceStride) + (LineTableEditorAttribute.AllocateDockingPane(1133751) * column));
                    int targetOffset = ((row * targetStride) + (LineTableEditorAttribute.AllocateDockingPane(1133755) * column));
                    target[targetOffset] = source[sourceOffset];
                    target[(targetOffset + LineTableEditorAttribute.AllocateDockingPane(1133759))] = source[(sourceOffset + LineTableEditorAttribute.AllocateDockingPane(1133763))];
                    target[(targetOffset + LineTableEditorAttribute.AllocateDockingPane(1133767))] = source[(sourceOffset + LineTableEditorAttribute.AllocateDockingPane(1133771))];
                }
            }
            pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1133783)] = target;
            // Updating EnableActivity makes later checks, such as the stride computed in CopyIcon,
            // treat the data in its new layout.
            image.EnableActivity = LineTableEditorAttribute.AllocateDockingPane(1133787);
            if (swapChannels) {
                for (int row = LineTableEditorAttribute.AllocateDockingPane(1133791); (row < image.ExitMemory); row += LineTableEditorAttribute.AllocateDockingPane(1133815)) {
                    for (int column = LineTableEditorAttribute.AllocateDockingPane(1133795); (column < image.DeleteConfig); column += LineTableEditorAttribute.AllocateDockingPane(1133811)) {
                        // Swap offsets use targetStride, so padding bytes at row ends are never
                        // touched.
                        int offset = ((row * targetStride) + (LineTableEditorAttribute.AllocateDockingPane(1133799) * column));
                        byte swap = target[offset];
                        target[offset] = target[(offset + LineTableEditorAttribute.AllocateDockingPane(1133803))];
                        target[(offset + LineTableEditorAttribute.AllocateDockingPane(1133807))] = swap;
                    }
                }
            }
            return image;
        }
        
        /// <summary>
        /// Unpacks a source whose pixels store three channels as sub-byte fields into three bytes
        /// per pixel. Two field layouts alternate from pixel to pixel under lowNibble; each field
        /// is masked and multiplied by a table factor to widen it. offset restarts at a table value
        /// each row, and the result replaces the plane, optionally with aligned rows and swapped
        /// bytes.
        /// </summary>
        private static GroupOptions FormatTreeNode(GroupOptions image, bool swapChannels, bool alignRows) {
            MenuItemLayout pixels = image.TestRegistry as MenuItemLayout;
            byte[] source = pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1133819)];
            // sourceStride is the byte length of one packed source row: DeleteConfig times a table
            // factor, plus a table value, integer-divided.
            int sourceStride = (((image.DeleteConfig * LineTableEditorAttribute.AllocateDockingPane(1133823)) + LineTableEditorAttribute.AllocateDockingPane(1133827)) / LineTableEditorAttribute.AllocateDockingPane(1133831));
            int targetStride = (image.DeleteConfig * LineTableEditorAttribute.AllocateDockingPane(1133835));
            if (alignRows) {
                targetStride = (((targetStride + LineTableEditorAttribute.AllocateDockingPane(1133839)) / LineTableEditorAttribute.AllocateDockingPane(1133843)) * LineTableEditorAttribute.AllocateDockingPane(1133847));
            }
            byte[] target = new byte[(targetStride * image.ExitMemory)];
            for (int row = LineTableEditorAttribute.AllocateDockingPane(1133851); (row < image.ExitMemory); row += LineTableEditorAttribute.AllocateDockingPane(1133967)) {
                int offset = LineTableEditorAttribute.AllocateDockingPane(1133855);
                bool lowNibble = (LineTableEditorAttribute.AllocateDockingPane(1133859) != 0);
                for (int column = LineTableEditorAttribute.AllocateDockingPane(1133863); (column < image.DeleteConfig); column += LineTableEditorAttribute.AllocateDockingPane(1133963)) {
                    byte red;
                    byte green;
                    byte blue;
                    // In one phase red and blue come from masked bytes and green from a shifted
                    // byte, and offset takes an extra step; in the other, red and green share the
                    // current byte and blue is shifted out of a later one.
                    if (lowNibble) {
                        red = (byte)((source[((row * sourceStride) + offset)] & LineTableEditorAttribute.AllocateDockingPane(1133867)) * LineTableEditorAttribute.AllocateDockingPane(1133871));
                        green = (byte)(((source[(((row * sourceStride) + offset) + LineTableEditorAttribute.AllocateDockingPane(1133875))] >> LineTableEditorAttribute.AllocateDockingPane(1133879)) & LineTableEditorAttribute.AllocateDockingPane(1133883)) * LineTableEditorAttribute.AllocateDockingPane(1133887));
                        blue = (byte)((source[(((row * sourceStride) + offset) + LineTableEditorAttribute.AllocateDockingPane(1133891))] & LineTableEditorAttribute.AllocateDockingPane(1133895)) * LineTableEditorAttribute.AllocateDockingPane(1133899));
                        offset += LineTableEditorAttribute.AllocateDockingPane(1133903);
                    }
                    else {
                        red = (byte)(((source[((row * sourceStride) + offset)] >> LineTableEditorAttribute.AllocateDockingPane(1133907)) & LineTableEditorAttribute.AllocateDockingPane(1133911)) * LineTableEditorAttribute.AllocateDockingPane(1133915));
                        green = (byte)((source[((row * sourceStride) + offset)] & LineTableEditorAttribute.AllocateDockingPane(1133919)) * LineTableEditorAttribute.AllocateDockingPane(1133923));
                        blue = (byte)(((source[(((row * sourceStride) + offset) + LineTableEditorAttribute.AllocateDockingPane(1133927))] >> LineTableEditorAttribute.AllocateDockingPane(1133931)) & LineTableEditorAttribute.AllocateDockingPane(1133935)) * LineTableEditorAttribute.AllocateDockingPane(1133939));
                    }
                    // offset always advances by a table step after a pixel, on top of the extra
                    // step taken in the first phase.
                    offset += LineTableEditorAttribute.AllocateDockingPane(1133943);
                    // lowNibble is recomputed after every pixel by comparing it with a table
                    // value.
                    lowNibble = ((lowNibble ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1133947));
                    int targetOffset = ((row * targetStride) + (LineTableEditorAttribute.AllocateDockingPane(1133951) * column));
                    target[targetOffset] = red;
                    target[(targetOffset + LineTableEditorAttribute.AllocateDockingPane(1133955))] = green;
                    target[(targetOffset + LineTableEditorAttribute.AllocateDockingPane(1133959))] = blue;
                }
            }
            pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1133971)] = target;
            if (swapChannels) {
                for (int row = LineTableEditorAttribute.AllocateDockingPane(1133975); (row < image.ExitMemory); row += LineTableEditorAttribute.AllocateDockingPane(1133999)) {
                    for (int column = LineTableEditorAttribute.AllocateDockingPane(1133979); (column < image.DeleteConfig); column += LineTableEditorAttribute.AllocateDockingPane(1133995)) {
                        int offset = ((row * targetStride) + (LineTableEditorAttribute.AllocateDockingPane(1133983) * column));
                        byte swap = target[offset];
                        target[offset] = target[(offset + LineTableEditorAttribute.AllocateDockingPane(1133987))];
                        target[(offset + LineTableEditorAttribute.AllocateDockingPane(1133991))] = swap;
                    }
                }
            }
            return image;
        }
        
        /// <summary>
        /// Unpacks the first plane through a DialogHelper reading from a ResourceResolver over that
        /// plane. For each row AttachToolbar is called once on the reader; for each column three
        /// BuildAssembly reads give the channels, each multiplied by a table factor and truncated
        /// to a byte. Pixels are written at row times targetStride plus a per-column step, with
        /// optional aligned rows and a two-byte swap per pixel.
        /// </summary>
        private static GroupOptions OrderStream(GroupOptions image, bool swapChannels, bool alignRows) {
            MenuItemLayout pixels = image.TestRegistry as MenuItemLayout;
            int targetStride = (image.DeleteConfig * LineTableEditorAttribute.AllocateDockingPane(1134019));
            if (alignRows) {
                targetStride = (((targetStride + LineTableEditorAttribute.AllocateDockingPane(1134023)) / LineTableEditorAttribute.AllocateDockingPane(1134027)) * LineTableEditorAttribute.AllocateDockingPane(1134031));
            }
            byte[] target = new byte[(targetStride * image.ExitMemory)];
            DialogHelper reader = new DialogHelper((Stream)new ResourceResolver(pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1134035)]));
            for (int row = LineTableEditorAttribute.AllocateDockingPane(1134039); (row < image.ExitMemory); row += LineTableEditorAttribute.AllocateDockingPane(1134087)) {
                // The reader call at the start of every row runs before any field of that row is
                // read.
                reader.AttachToolbar();
                for (int column = LineTableEditorAttribute.AllocateDockingPane(1134043); (column < image.DeleteConfig); column += LineTableEditorAttribute.AllocateDockingPane(1134083)) {
                    byte red = (byte)(reader.BuildAssembly(LineTableEditorAttribute.AllocateDockingPane(1134047)) * LineTableEditorAttribute.AllocateDockingPane(1134051));
                    byte green = (byte)(reader.BuildAssembly(LineTableEditorAttribute.AllocateDockingPane(1134055)) * LineTableEditorAttribute.AllocateDockingPane(1134059));
                    byte blue = (byte)(reader.BuildAssembly(LineTableEditorAttribute.AllocateDockingPane(1134063)) * LineTableEditorAttribute.AllocateDockingPane(1134067));
                    int offset = ((row * targetStride) + (LineTableEditorAttribute.AllocateDockingPane(1134071) * column));
                    target[offset] = red;
                    target[(offset + LineTableEditorAttribute.AllocateDockingPane(1134075))] = green;
                    target[(offset + LineTableEditorAttribute.AllocateDockingPane(1134079))] = blue;
                }
            }
            pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1134091)] = target;
            if (swapChannels) {
                for (int row = LineTableEditorAttribute.AllocateDockingPane(1134095); (row < image.ExitMemory); row += LineTableEditorAttribute.AllocateDockingPane(1134119)) {
                    for (int column = LineTableEditorAttribute.AllocateDockingPane(1134099); (column < image.DeleteConfig); column += LineTableEditorAttribute.AllocateDockingPane(1134115)) {
                        int offset = ((row * targetStride) + (LineTableEditorAttribute.AllocateDockingPane(1134103) * column));
                        byte swap = target[offset];
                        target[offset] = target[(offset + LineTableEditorAttribute.AllocateDockingPane(1134107))];
                        target[(offset + LineTableEditorAttribute.AllocateDockingPane(1134111))] = swap;
                    }
                }
            }
            return image;
        }
        
        /// <summary>
        /// Pads rows of the first plane to an aligned stride and optionally swaps two bytes per
        /// pixel, leaving pixel values unchanged. The copy runs only when the comparison of
        /// alignedStride with stride, tested against a table value, calls for it; each row's stride
        /// bytes then move to row times alignedStride.
        /// </summary>
        private static GroupOptions BuildSymbol(GroupOptions image, bool swapChannels) {
            MenuItemLayout pixels = image.TestRegistry as MenuItemLayout;
            int alignedStride = ((((image.DeleteConfig * LineTableEditorAttribute.AllocateDockingPane(1134123)) + LineTableEditorAttribute.AllocateDockingPane(1134127)) / LineTableEditorAttribute.AllocateDockingPane(1134131)) * LineTableEditorAttribute.AllocateDockingPane(1134135));
            int stride = (image.DeleteConfig * LineTableEditorAttribute.AllocateDockingPane(1134139));
            if ((((alignedStride == stride) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1134143))) {
                byte[] source = pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1134147)];
                byte[] target = new byte[(alignedStride * image.ExitMemory)];
                for (int row = LineTableEditorAttribute.AllocateDockingPane(1134151); (row < image.ExitMemory); row += LineTableEditorAttribute.AllocateDockingPane(1134155)) {
                    // Each row is copied whole, stride bytes at a time, so any trailing bytes up
                    // to alignedStride stay zero.
                    Buffer.BlockCopy(source, (row * stride), target, (row * alignedStride), stride);
                }
                pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1134159)] = target;
            }
            if (swapChannels) {
                byte[] data = pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1134163)];
                for (int row = LineTableEditorAttribute.AllocateDockingPane(1134167); (row < image.ExitMemory); row += LineTableEditorAttribute.AllocateDockingPane(1134187)) {
                    for (int column = LineTableEditorAttribute.AllocateDockingPane(1134171); (column < stride); column += LineTableEditorAttribute.AllocateDockingPane(1134183)) {
                        int offset = ((row * alignedStride) + column);
                        byte swap = data[offset];
                        data[offset] = data[(offset + LineTableEditorAttribute.AllocateDockingPane(1134175))];
                        data[(offset + LineTableEditorAttribute.AllocateDockingPane(1134179))] = swap;
                    }
                }
            }
            return image;
        }
        
        /// <summary>
        /// Narrows each pixel to one byte by copying a single source byte per pixel, stepped by a
        /// table factor, into a target of DeleteConfig bytes per row that can be aligned.
        /// EnableActivity is then set to a table value so later steps see one byte per pixel.
        /// </summary>
        private static GroupOptions DisablePage(GroupOptions image, bool alignRows) {
            MenuItemLayout pixels = image.TestRegistry as MenuItemLayout;
            byte[] source = pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1134191)];
            int sourceStride = (image.DeleteConfig * LineTableEditorAttribute.AllocateDockingPane(1134195));
            int targetStride = image.DeleteConfig;
            if (alignRows) {
                targetStride = (((targetStride + LineTableEditorAttribute.AllocateDockingPane(1134199)) / LineTableEditorAttribute.AllocateDockingPane(1134203)) * LineTableEditorAttribute.AllocateDockingPane(1134207));
            }
            byte[] target = new byte[(targetStride * image.ExitMemory)];
            for (int row = LineTableEditorAttribute.AllocateDockingPane(1134211); (row < image.ExitMemory); row += LineTableEditorAttribute.AllocateDockingPane(1134227)) {
                for (int column = LineTableEditorAttribute.AllocateDockingPane(1134215); (column < image.DeleteConfig); column += LineTableEditorAttribute.AllocateDockingPane(1134223)) {
                    int sourceOffset = ((row * sourceStride) + (LineTableEditorAttribute.AllocateDockingPane(1134219) * column));
                    int targetOffset = ((row * targetStride) + column);
                    target[targetOffset] = source[sourceOffset];
                }
            }
            pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1134231)] = target;
            image.EnableActivity = LineTableEditorAttribute.AllocateDockingPane(1134235);
            return image;
        }
        
        /// <summary>
        /// Expands packed palette indices into full palette entries. For each pixel the byte at row
        /// times stride plus column divided by a table factor holds several indices; a
        /// column-dependent shift and a mask pick this pixel's index, and a block of palette bytes
        /// at index times the entry size is copied to the pixel's place. The target has no row
        /// padding, and stride is the packed row length derived from DeleteConfig.
        /// </summary>
        private static GroupOptions Reduce(GroupOptions image, byte[] palette) {
            MenuItemLayout pixels = image.TestRegistry as MenuItemLayout;
            byte[] source = pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1134239)];
            byte[] target = new byte[((image.DeleteConfig * image.ExitMemory) * LineTableEditorAttribute.AllocateDockingPane(1134243))];
            int stride = ((image.DeleteConfig + LineTableEditorAttribute.AllocateDockingPane(1134247)) / LineTableEditorAttribute.AllocateDockingPane(1134251));
            for (int row = LineTableEditorAttribute.AllocateDockingPane(1134263); (row < image.ExitMemory); row += LineTableEditorAttribute.AllocateDockingPane(1134307)) {
                for (int column = LineTableEditorAttribute.AllocateDockingPane(1134267); (column < image.DeleteConfig); column += LineTableEditorAttribute.AllocateDockingPane(1134303)) {
                    byte packed = source[((row * stride) + (column / LineTableEditorAttribute.AllocateDockingPane(1134271)))];
                    int index = ((packed >> ((LineTableEditorAttribute.AllocateDockingPane(1134275) - (column % LineTableEditorAttribute.AllocateDockingPane(1134279))) & LineTableEditorAttribute.AllocateDockingPane(1134283))) & LineTableEditorAttribute.AllocateDockingPane(1134287));
                    // Buffer.BlockCopy throws ArgumentException if the index reaches past the end
                    // of palette.
                    Buffer.BlockCopy(palette, (LineTableEditorAttribute.AllocateDockingPane(1134291) * index), target, (LineTableEditorAttribute.AllocateDockingPane(1134295) * ((row * image.DeleteConfig) + column)), LineTableEditorAttribute.AllocateDockingPane(1134299));
                }
            }
            pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1134311)] = target;
            return image;
        }
        
        /// <summary>
        /// Same expansion as Reduce, but the shift amount multiplies column modulo the divisor by a
        /// table factor, so index fields sit at different positions and spacing within each byte.
        /// </summary>
        private static GroupOptions EnablePage(GroupOptions image, byte[] palette) {
            MenuItemLayout pixels = image.TestRegistry as MenuItemLayout;
            byte[] source = pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1134315)];
            byte[] target = new byte[((image.DeleteConfig * image.ExitMemory) * LineTableEditorAttribute.AllocateDockingPane(1134319))];
            int stride = ((image.DeleteConfig + LineTableEditorAttribute.AllocateDockingPane(1134323)) / LineTableEditorAttribute.AllocateDockingPane(1134327));
            for (int row = LineTableEditorAttribute.AllocateDockingPane(1134339); (row < image.ExitMemory); row += LineTableEditorAttribute.AllocateDockingPane(1134387)) {
                for (int column = LineTableEditorAttribute.AllocateDockingPane(1134343); (column < image.DeleteConfig); column += LineTableEditorAttribute.AllocateDockingPane(1134383)) {
                    byte packed = source[((row * stride) + (column / LineTableEditorAttribute.AllocateDockingPane(1134347)))];
                    int index = ((packed >> ((LineTableEditorAttribute.AllocateDockingPane(1134351) - (LineTableEditorAttribute.AllocateDockingPane(1134355) * (column % LineTableEditorAttribute.AllocateDockingPane(1134359)))) & LineTableEditorAttribute.AllocateDockingPane(1134363))) & LineTableEditorAttribute.AllocateDockingPane(1134367));
                    Buffer.BlockCopy(palette, (LineTableEditorAttribute.AllocateDockingPane(1134371) * index), target, (LineTableEditorAttribute.AllocateDockingPane(1134375) * ((row * image.DeleteConfig) + column)), LineTableEditorAttribute.AllocateDockingPane(1134379));
                }
            }
            pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1134391)] = target;
            return image;
        }
        
        /// <summary>
        /// Same expansion as EnablePage with its own table factors for the packing, stride and
        /// palette entry size.
        /// </summary>
        private static GroupOptions DeleteIcon(GroupOptions image, byte[] palette) {
            MenuItemLayout pixels = image.TestRegistry as MenuItemLayout;
            byte[] source = pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1134395)];
            byte[] target = new byte[((image.DeleteConfig * image.ExitMemory) * LineTableEditorAttribute.AllocateDockingPane(1134399))];
            int stride = ((image.DeleteConfig + LineTableEditorAttribute.AllocateDockingPane(1134403)) / LineTableEditorAttribute.AllocateDockingPane(1134407));
            for (int row = LineTableEditorAttribute.AllocateDockingPane(1134419); (row < image.ExitMemory); row += LineTableEditorAttribute.AllocateDockingPane(1134467)) {
                for (int column = LineTableEditorAttribute.AllocateDockingPane(1134423); (column < image.DeleteConfig); column += LineTableEditorAttribute.AllocateDockingPane(1134463)) {
                    byte packed = source[((row * stride) + (column / LineTableEditorAttribute.AllocateDockingPane(1134427)))];
                    int index = ((packed >> ((LineTableEditorAttribute.AllocateDockingPane(1134431) - (LineTableEditorAttribute.AllocateDockingPane(1134435) * (column % LineTableEditorAttribute.AllocateDockingPane(1134439)))) & LineTableEditorAttribute.AllocateDockingPane(1134443))) & LineTableEditorAttribute.AllocateDockingPane(1134447));
                    Buffer.BlockCopy(palette, (LineTableEditorAttribute.AllocateDockingPane(1134451) * index), target, (LineTableEditorAttribute.AllocateDockingPane(1134455) * ((row * image.DeleteConfig) + column)), LineTableEditorAttribute.AllocateDockingPane(1134459));
                }
            }
            pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1134471)] = target;
            return image;
        }
        
        /// <summary>
        /// Expands one-byte indices: each source byte selects the palette entry at its value times
        /// the entry size, copied to i times the output size. For example a source byte of 5 reads
        /// the entry at five times the entry size. The target holds DeleteConfig times ExitMemory
        /// pixels and replaces the plane.
        /// </summary>
        private static GroupOptions OpenDockingPane(GroupOptions image, byte[] palette) {
            MenuItemLayout pixels = image.TestRegistry as MenuItemLayout;
            byte[] source = pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1134475)];
            byte[] target = new byte[((image.DeleteConfig * image.ExitMemory) * LineTableEditorAttribute.AllocateDockingPane(1134479))];
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1134483); (i < source.Length); i += LineTableEditorAttribute.AllocateDockingPane(1134499)) {
                Buffer.BlockCopy(palette, (LineTableEditorAttribute.AllocateDockingPane(1134487) * source[i]), target, (LineTableEditorAttribute.AllocateDockingPane(1134491) * i), LineTableEditorAttribute.AllocateDockingPane(1134495));
            }
            pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1134503)] = target;
            return image;
        }
        
        /// <summary>
        /// Pads rows of packed or one-byte data to an aligned stride. rowBytes is the unpadded byte
        /// length of a row for the current EnableActivity: three packed values derive it from
        /// DeleteConfig by integer division, one value uses DeleteConfig itself, and any other
        /// value keeps the table default.
        /// </summary>
        private static GroupOptions CopyIcon(GroupOptions image) {
            int rowBytes = LineTableEditorAttribute.AllocateDockingPane(1134507);
            int bits = image.EnableActivity;
            switch ((bits - LineTableEditorAttribute.AllocateDockingPane(1134511))) {
                case 0:
                    rowBytes = ((image.DeleteConfig + LineTableEditorAttribute.AllocateDockingPane(1134535)) / LineTableEditorAttribute.AllocateDockingPane(1134539));
                    break;
                case 1:
                    rowBytes = ((image.DeleteConfig + LineTableEditorAttribute.AllocateDockingPane(1134527)) / LineTableEditorAttribute.AllocateDockingPane(1134531));
                    break;
                case 3:
                    rowBytes = ((image.DeleteConfig + LineTableEditorAttribute.AllocateDockingPane(1134519)) / LineTableEditorAttribute.AllocateDockingPane(1134523));
                    break;
                case 2:
                    break;
                default:
                    if ((bits == LineTableEditorAttribute.AllocateDockingPane(1134515))) {
                        rowBytes = image.DeleteConfig;
                    }
                    break;
            }
            // Rounds rowBytes up through integer division and multiplication by table values; when
            // the comparison shows the row is already aligned, nothing is copied.
            int alignedStride = (((rowBytes + LineTableEditorAttribute.AllocateDockingPane(1134543)) / LineTableEditorAttribute.AllocateDockingPane(1134547)) * LineTableEditorAttribute.AllocateDockingPane(1134551));
            if ((((rowBytes == alignedStride) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1134555))) {
                MenuItemLayout pixels = image.TestRegistry as MenuItemLayout;
                byte[] source = pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1134559)];
                byte[] target = new byte[(alignedStride * image.ExitMemory)];
                for (int row = LineTableEditorAttribute.AllocateDockingPane(1134563); (row < image.ExitMemory); row += LineTableEditorAttribute.AllocateDockingPane(1134567)) {
                    // Each row moves from row times rowBytes to row times alignedStride, and the
                    // padding after it stays zero.
                    Buffer.BlockCopy(source, (row * rowBytes), target, (row * alignedStride), rowBytes);
                }
                pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1134571)] = target;
            }
            return image;
        }
        
        /// <summary>
        /// Converts three-byte samples through ActionService.EnableVector into output pixels of
        /// pixelSize bytes, with a table byte preset in the extra slot when addAlpha is set. Rows
        /// are padded on the alignRows path, and two bytes per pixel are swapped on request. The
        /// converted data replaces the first plane.
        /// </summary>
        private static GroupOptions InsertActivator(GroupOptions image, bool addAlpha, bool swapChannels, bool alignRows) {
            MenuItemLayout pixels = image.TestRegistry as MenuItemLayout;
            int width = image.DeleteConfig;
            int height = image.ExitMemory;
            int pixelSize = (addAlpha ? LineTableEditorAttribute.AllocateDockingPane(1134579) : LineTableEditorAttribute.AllocateDockingPane(1134575));
            byte[] color = new byte[pixelSize];
            if (addAlpha) {
                color[LineTableEditorAttribute.AllocateDockingPane(1134583)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1134587);
            }
            int targetStride = (width * pixelSize);
            // Without alignRows a table value decides; with it, addAlpha compared against a table
            // value decides whether the target stride is rounded up.
            if (((!alignRows ? LineTableEditorAttribute.AllocateDockingPane(1134595) : (((addAlpha ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1134591)) ? 1 : 0)) != 0)) {
                targetStride = ((((width * LineTableEditorAttribute.AllocateDockingPane(1134599)) + LineTableEditorAttribute.AllocateDockingPane(1134603)) / LineTableEditorAttribute.AllocateDockingPane(1134607)) * LineTableEditorAttribute.AllocateDockingPane(1134611));
            }
            byte[] target = new byte[(targetStride * height)];
            int sourceStride = (width * LineTableEditorAttribute.AllocateDockingPane(1134615));
            byte[] source = pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1134619)];
            double[] input = new double[LineTableEditorAttribute.AllocateDockingPane(1134623)];
            ActionService converter = new ActionService();
            for (int row = LineTableEditorAttribute.AllocateDockingPane(1134627); (row < height); row += LineTableEditorAttribute.AllocateDockingPane(1134699)) {
                int sourceRow = (row * sourceStride);
                int targetRow = (row * targetStride);
                for (int sourceColumn = LineTableEditorAttribute.AllocateDockingPane(1134631), targetColumn = LineTableEditorAttribute.AllocateDockingPane(1134635); (sourceColumn < sourceStride); sourceColumn += LineTableEditorAttribute.AllocateDockingPane(1134695), targetColumn += pixelSize) {
                    // Each of three source bytes is divided by a BuildAssembly double to form the
                    // converter's input.
                    input[LineTableEditorAttribute.AllocateDockingPane(1134639)] = (source[(sourceRow + sourceColumn)] / LineTableEditorAttribute.BuildAssembly(1134643));
                    input[LineTableEditorAttribute.AllocateDockingPane(1134651)] = (source[((sourceRow + sourceColumn) + LineTableEditorAttribute.AllocateDockingPane(1134655))] / LineTableEditorAttribute.BuildAssembly(1134659));
                    input[LineTableEditorAttribute.AllocateDockingPane(1134667)] = (source[((sourceRow + sourceColumn) + LineTableEditorAttribute.AllocateDockingPane(1134671))] / LineTableEditorAttribute.BuildAssembly(1134675));
                    converter.EnableVector(input, LineTableEditorAttribute.AllocateDockingPane(1134683), color, LineTableEditorAttribute.AllocateDockingPane(1134687));
                    // color is reused for every pixel, so the preset extra byte is carried into
                    // each one unless the converter overwrites it.
                    Buffer.BlockCopy(color, LineTableEditorAttribute.AllocateDockingPane(1134691), target, (targetRow + targetColumn), pixelSize);
                }
            }
            if (swapChannels) {
                // rowLength is width times pixelSize, so the swap covers pixel bytes only and
                // skips row padding.
                int rowLength = (width * pixelSize);
                for (int row = LineTableEditorAttribute.AllocateDockingPane(1134703); (row < height); row += LineTableEditorAttribute.AllocateDockingPane(1134719)) {
                    int targetRow = (row * targetStride);
                    for (int column = LineTableEditorAttribute.AllocateDockingPane(1134707); (column < rowLength); column += pixelSize) {
                        int offset = (targetRow + column);
                        byte swap = target[offset];
                        target[offset] = target[(offset + LineTableEditorAttribute.AllocateDockingPane(1134711))];
                        target[(offset + LineTableEditorAttribute.AllocateDockingPane(1134715))] = swap;
                    }
                }
            }
            pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1134723)] = target;
            return image;
        }
        
        /// <summary>
        /// Converts four-byte samples into output pixels: each byte is divided by a BuildAssembly
        /// double, FileEventArgs.ConnectPage turns the four inputs into red, green and blue
        /// doubles, and each is scaled and offset by BuildAssembly doubles before the byte cast. An
        /// extra table byte is preset when addAlpha is set, rows can be aligned, two bytes per
        /// pixel can be swapped, and the result replaces the first plane.
        /// </summary>
        private static GroupOptions ShowContext(GroupOptions image, bool addAlpha, bool swapChannels, bool alignRows) {
            MenuItemLayout pixels = image.TestRegistry as MenuItemLayout;
            int width = image.DeleteConfig;
            int height = image.ExitMemory;
            int pixelSize = (addAlpha ? LineTableEditorAttribute.AllocateDockingPane(1134731) : LineTableEditorAttribute.AllocateDockingPane(1134727));
            byte[] color = new byte[pixelSize];
            if (addAlpha) {
                color[LineTableEditorAttribute.AllocateDockingPane(1134735)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1134739);
            }
            int targetStride = (width * pixelSize);
            if (((!alignRows ? LineTableEditorAttribute.AllocateDockingPane(1134747) : (((addAlpha ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1134743)) ? 1 : 0)) != 0)) {
                targetStride = ((((width * LineTableEditorAttribute.AllocateDockingPane(1134751)) + LineTableEditorAttribute.AllocateDockingPane(1134755)) / LineTableEditorAttribute.AllocateDockingPane(1134759)) * LineTableEditorAttribute.AllocateDockingPane(1134763));
            }
            byte[] target = new byte[(targetStride * height)];
            int sourceStride = (width * LineTableEditorAttribute.AllocateDockingPane(1134767));
            byte[] source = pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1134771)];
            double[] input = new double[LineTableEditorAttribute.AllocateDockingPane(1134775)];
            // red, green and blue are declared once outside the loops and passed by ref to every
            // conversion.
            double red = LineTableEditorAttribute.BuildAssembly(1134779);
            double green = LineTableEditorAttribute.BuildAssembly(1134787);
            double blue = LineTableEditorAttribute.BuildAssembly(1134795);
            for (int row = LineTableEditorAttribute.AllocateDockingPane(1134803); (row < height); row += LineTableEditorAttribute.AllocateDockingPane(1134947)) {
                int sourceRow = (row * sourceStride);
                int targetRow = (row * targetStride);
                for (int sourceColumn = LineTableEditorAttribute.AllocateDockingPane(1134807), targetColumn = LineTableEditorAttribute.AllocateDockingPane(1134811); (sourceColumn < sourceStride); sourceColumn += LineTableEditorAttribute.AllocateDockingPane(1134943), targetColumn += pixelSize) {
                    input[LineTableEditorAttribute.AllocateDockingPane(1134815)] = (source[(sourceRow + sourceColumn)] / LineTableEditorAttribute.BuildAssembly(1134819));
                    input[LineTableEditorAttribute.AllocateDockingPane(1134827)] = (source[((sourceRow + sourceColumn) + LineTableEditorAttribute.AllocateDockingPane(1134831))] / LineTableEditorAttribute.BuildAssembly(1134835));
                    input[LineTableEditorAttribute.AllocateDockingPane(1134843)] = (source[((sourceRow + sourceColumn) + LineTableEditorAttribute.AllocateDockingPane(1134847))] / LineTableEditorAttribute.BuildAssembly(1134851));
                    input[LineTableEditorAttribute.AllocateDockingPane(1134859)] = (source[((sourceRow + sourceColumn) + LineTableEditorAttribute.AllocateDockingPane(1134863))] / LineTableEditorAttribute.BuildAssembly(1134867));
                    // The conversion call sits between reading the four inputs and writing the
                    // three color bytes, so each pixel uses its own freshly filled input.
                    FileEventArgs.ConnectPage(input, LineTableEditorAttribute.AllocateDockingPane(1134875), ref red, ref green, ref blue);
                    color[LineTableEditorAttribute.AllocateDockingPane(1134879)] = (byte)((red * LineTableEditorAttribute.BuildAssembly(1134883)) + LineTableEditorAttribute.BuildAssembly(1134891));
                    color[LineTableEditorAttribute.AllocateDockingPane(1134899)] = (byte)((green * LineTableEditorAttribute.BuildAssembly(1134903)) + LineTableEditorAttribute.BuildAssembly(1134911));
                    color[LineTableEditorAttribute.AllocateDockingPane(1134919)] = (byte)((blue * LineTableEditorAttribute.BuildAssembly(1134923)) + LineTableEditorAttribute.BuildAssembly(1134931));
                    Buffer.BlockCopy(color, LineTableEditorAttribute.AllocateDockingPane(1134939), target, (targetRow + targetColumn), pixelSize);
                }
            }
            if (swapChannels) {
                int rowLength = (width * pixelSize);
                for (int row = LineTableEditorAttribute.AllocateDockingPane(1134951); (row < height); row += LineTableEditorAttribute.AllocateDockingPane(1134967)) {
                    int targetRow = (row * targetStride);
                    for (int column = LineTableEditorAttribute.AllocateDockingPane(1134955); (column < rowLength); column += pixelSize) {
                        int offset = (targetRow + column);
                        byte swap = target[offset];
                        target[offset] = target[(offset + LineTableEditorAttribute.AllocateDockingPane(1134959))];
                        target[(offset + LineTableEditorAttribute.AllocateDockingPane(1134963))] = swap;
                    }
                }
            }
            pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1134971)] = target;
            return image;
        }
        
        /// <summary>
        /// Converts three-byte samples through AddinInvoker into output pixels, with the same extra
        /// byte, alignment and swap handling as the other converters. The first input is the byte
        /// divided and then multiplied by BuildAssembly doubles; the other two have a table value
        /// subtracted, so bytes below that value give negative inputs.
        /// </summary>
        private static GroupOptions EnableVector(GroupOptions image, bool addAlpha, bool swapChannels, bool alignRows) {
            MenuItemLayout pixels = image.TestRegistry as MenuItemLayout;
            int width = image.DeleteConfig;
            int height = image.ExitMemory;
            int pixelSize = (addAlpha ? LineTableEditorAttribute.AllocateDockingPane(1134979) : LineTableEditorAttribute.AllocateDockingPane(1134975));
            byte[] color = new byte[pixelSize];
            if (addAlpha) {
                color[LineTableEditorAttribute.AllocateDockingPane(1134983)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1134987);
            }
            int targetStride = (width * pixelSize);
            if (((!alignRows ? LineTableEditorAttribute.AllocateDockingPane(1134995) : (((addAlpha ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1134991)) ? 1 : 0)) != 0)) {
                targetStride = ((((width * LineTableEditorAttribute.AllocateDockingPane(1134999)) + LineTableEditorAttribute.AllocateDockingPane(1135003)) / LineTableEditorAttribute.AllocateDockingPane(1135007)) * LineTableEditorAttribute.AllocateDockingPane(1135011));
            }
            byte[] target = new byte[(targetStride * height)];
            int sourceStride = (width * LineTableEditorAttribute.AllocateDockingPane(1135015));
            byte[] source = pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1135019)];
            double[] input = new double[LineTableEditorAttribute.AllocateDockingPane(1135023)];
            AddinInvoker converter = new AddinInvoker();
            for (int row = LineTableEditorAttribute.AllocateDockingPane(1135027); (row < height); row += LineTableEditorAttribute.AllocateDockingPane(1135099)) {
                int sourceRow = (row * sourceStride);
                int targetRow = (row * targetStride);
                for (int sourceColumn = LineTableEditorAttribute.AllocateDockingPane(1135031), targetColumn = LineTableEditorAttribute.AllocateDockingPane(1135035); (sourceColumn < sourceStride); sourceColumn += LineTableEditorAttribute.AllocateDockingPane(1135095), targetColumn += pixelSize) {
                    input[LineTableEditorAttribute.AllocateDockingPane(1135039)] = ((source[(sourceRow + sourceColumn)] / LineTableEditorAttribute.BuildAssembly(1135043)) * LineTableEditorAttribute.BuildAssembly(1135051));
                    input[LineTableEditorAttribute.AllocateDockingPane(1135059)] = (source[((sourceRow + sourceColumn) + LineTableEditorAttribute.AllocateDockingPane(1135063))] - LineTableEditorAttribute.AllocateDockingPane(1135067));
                    input[LineTableEditorAttribute.AllocateDockingPane(1135071)] = (source[((sourceRow + sourceColumn) + LineTableEditorAttribute.AllocateDockingPane(1135075))] - LineTableEditorAttribute.AllocateDockingPane(1135079));
                    converter.EnableVector(input, LineTableEditorAttribute.AllocateDockingPane(1135083), color, LineTableEditorAttribute.AllocateDockingPane(1135087));
                    Buffer.BlockCopy(color, LineTableEditorAttribute.AllocateDockingPane(1135091), target, (targetRow + targetColumn), pixelSize);
                }
            }
            if (swapChannels) {
                int rowLength = (width * pixelSize);
                for (int row = LineTableEditorAttribute.AllocateDockingPane(1135103); (row < height); row += LineTableEditorAttribute.AllocateDockingPane(1135119)) {
                    int targetRow = (row * targetStride);
                    for (int column = LineTableEditorAttribute.AllocateDockingPane(1135107); (column < rowLength); column += pixelSize) {
                        int offset = (targetRow + column);
                        byte swap = target[offset];
                        target[offset] = target[(offset + LineTableEditorAttribute.AllocateDockingPane(1135111))];
                        target[(offset + LineTableEditorAttribute.AllocateDockingPane(1135115))] = swap;
                    }
                }
            }
            pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1135123)] = target;
            return image;
        }
        
        /// <summary>
        /// Applies a color key to the first plane in place: for each pixel-sized step i the bytes
        /// at i and at table offsets after it are checked against colorKey bounds, and when the
        /// test passes one byte of the pixel is set to a table value. Pixels that fail the test are
        /// left unchanged.
        /// </summary>
        private static GroupOptions EnableNetwork(GroupOptions image, int[] colorKey) {
            MenuItemLayout pixels = image.TestRegistry as MenuItemLayout;
            byte[] data = pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1135127)];
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1135131); (i < data.Length); i += LineTableEditorAttribute.AllocateDockingPane(1135191)) {
                // inside combines five comparisons; for example with bounds 10 and 20, a first
                // byte of 15 passes its pair and a first byte of 25 fails.
                bool inside = ((data[i] >= colorKey[LineTableEditorAttribute.AllocateDockingPane(1135135)]) 
                            && (data[i] <= colorKey[LineTableEditorAttribute.AllocateDockingPane(1135139)]) 
                            && (data[(i + LineTableEditorAttribute.AllocateDockingPane(1135143))] >= colorKey[LineTableEditorAttribute.AllocateDockingPane(1135147)]) 
                            && (data[(i + LineTableEditorAttribute.AllocateDockingPane(1135151))] <= colorKey[LineTableEditorAttribute.AllocateDockingPane(1135155)]) 
                            && (data[(i + LineTableEditorAttribute.AllocateDockingPane(1135159))] >= colorKey[LineTableEditorAttribute.AllocateDockingPane(1135163)]));
                // When inside is false a table value decides; otherwise the sixth bound check,
                // compared against a table value, decides whether the byte is written.
                if (((!inside ? LineTableEditorAttribute.AllocateDockingPane(1135179) : ((((data[(i + LineTableEditorAttribute.AllocateDockingPane(1135167))] > colorKey[LineTableEditorAttribute.AllocateDockingPane(1135171)]) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1135175)) ? 1 : 0)) != 0)) {
                    data[(i + LineTableEditorAttribute.AllocateDockingPane(1135183))] = (byte)LineTableEditorAttribute.AllocateDockingPane(1135187);
                }
            }
            return image;
        }
        
        /// <summary>
        /// Merges a packed soft mask from ReduceVector into a per-pixel slot of the first plane.
        /// When sizes differ, either the mask is resampled up to the image size by
        /// ExtractActivator, which yields one byte per pixel, or the image is resampled to the mask
        /// size by RebuildBuilder or FreeOutline, with DeleteConfig and ExitMemory updated. Each
        /// pixel's slot is then filled from the expanded mask or from fields unpacked from the
        /// packed mask.
        /// </summary>
        private static GroupOptions SplitDrive(GroupOptions image, bool maskOption) {
            MenuItemLayout pixels = image.TestRegistry as MenuItemLayout;
            byte[] data = pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1135195)];
            GroupOptions softMask = image.ReduceVector;
            MenuItemLayout maskPixels = softMask.TestRegistry as MenuItemLayout;
            byte[] mask = maskPixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1135199)];
            int height = image.ExitMemory;
            int width = image.DeleteConfig;
            // expanded starts from a table value and is set again only when ExtractActivator has
            // replaced the packed mask with one byte per pixel.
            bool expanded = (LineTableEditorAttribute.AllocateDockingPane(1135203) != 0);
            // The resize branch runs when widths differ, or, with equal widths, when the height
            // comparison tested against a table value calls for it.
            if ((((width != softMask.DeleteConfig) ? LineTableEditorAttribute.AllocateDockingPane(1135215) : ((((height == softMask.ExitMemory) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1135211)) ? 1 : 0)) != 0)) {
                // A mask smaller than the image in width or height is scaled up to the image's
                // size.
                if ((((width > softMask.DeleteConfig) ? LineTableEditorAttribute.AllocateDockingPane(1135219) : ((height > softMask.ExitMemory) ? 1 : 0)) != 0)) {
                    mask = ExtractActivator(mask, softMask.DeleteConfig, softMask.ExitMemory, width, height);
                    expanded = (LineTableEditorAttribute.AllocateDockingPane(1135223) != 0);
                }
                else if ((((width < softMask.DeleteConfig) ? LineTableEditorAttribute.AllocateDockingPane(1135227) : ((height < softMask.ExitMemory) ? 1 : 0)) != 0)) {
                    // A width below a table threshold leaves the choice to a table value;
                    // otherwise a height below a threshold picks RebuildBuilder's four-neighbor
                    // blend, and larger images use FreeOutline's nearest-sample copy.
                    if ((((width < LineTableEditorAttribute.AllocateDockingPane(1135231)) ? LineTableEditorAttribute.AllocateDockingPane(1135239) : ((height < LineTableEditorAttribute.AllocateDockingPane(1135235)) ? 1 : 0)) != 0)) {
                        data = RebuildBuilder(data, width, height, softMask.DeleteConfig, softMask.ExitMemory);
                    }
                    else {
                        data = FreeOutline(data, width, height, softMask.DeleteConfig, softMask.ExitMemory);
                    }
                    // Storing the resampled data and the mask's dimensions on the image keeps the
                    // merge loop and later stride math consistent with the new buffer.
                    pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1135243)] = data;
                    width = softMask.DeleteConfig;
                    image.DeleteConfig = width;
                    height = softMask.ExitMemory;
                    image.ExitMemory = height;
                }
                else {
                    // Remaining mismatches also resample the mask up to the image size.
                    mask = ExtractActivator(mask, softMask.DeleteConfig, softMask.ExitMemory, width, height);
                    expanded = (LineTableEditorAttribute.AllocateDockingPane(1135247) != 0);
                }
            }
            if (expanded) {
                for (int row = LineTableEditorAttribute.AllocateDockingPane(1135251); (row < height); row += LineTableEditorAttribute.AllocateDockingPane(1135271)) {
                    int rowStart = (row * width);
                    for (int column = LineTableEditorAttribute.AllocateDockingPane(1135255); (column < width); column += LineTableEditorAttribute.AllocateDockingPane(1135267)) {
                        // An expanded mask holds one byte per pixel at row times width plus
                        // column, written into the pixel's slot at a table offset.
                        data[((LineTableEditorAttribute.AllocateDockingPane(1135259) * (rowStart + column)) + LineTableEditorAttribute.AllocateDockingPane(1135263))] = mask[(rowStart + column)];
                    }
                }
            }
            else {
                // A packed mask uses a row length derived from width by integer division; each
                // pixel's field is shifted out of its byte, masked, and multiplied by a table
                // factor before being stored.
                int maskStride = ((width + LineTableEditorAttribute.AllocateDockingPane(1135275)) / LineTableEditorAttribute.AllocateDockingPane(1135279));
                for (int row = LineTableEditorAttribute.AllocateDockingPane(1135283); (row < height); row += LineTableEditorAttribute.AllocateDockingPane(1135327)) {
                    int rowStart = (row * width);
                    int maskRow = (row * maskStride);
                    for (int column = LineTableEditorAttribute.AllocateDockingPane(1135287); (column < width); column += LineTableEditorAttribute.AllocateDockingPane(1135323)) {
                        int packed = mask[(maskRow + (column / LineTableEditorAttribute.AllocateDockingPane(1135291)))];
                        data[((LineTableEditorAttribute.AllocateDockingPane(1135295) * (rowStart + column)) + LineTableEditorAttribute.AllocateDockingPane(1135299))] = (byte)(LineTableEditorAttribute.AllocateDockingPane(1135303) * ((packed >> ((LineTableEditorAttribute.AllocateDockingPane(1135307) - (column % LineTableEditorAttribute.AllocateDockingPane(1135311))) & LineTableEditorAttribute.AllocateDockingPane(1135315))) & LineTableEditorAttribute.AllocateDockingPane(1135319)));
                    }
                }
            }
            if ((((width != softMask.DeleteConfig) ? LineTableEditorAttribute.AllocateDockingPane(1135331) : ((height == softMask.ExitMemory) ? 1 : 0)) != 0)) {
                int maskStride = ((width + LineTableEditorAttribute.AllocateDockingPane(1135335)) / LineTableEditorAttribute.AllocateDockingPane(1135339));
                for (int row = LineTableEditorAttribute.AllocateDockingPane(1135343); (row < height); row += LineTableEditorAttribute.AllocateDockingPane(1135387)) {
                    int rowStart = (row * width);
                    int maskRow = (row * maskStride);
                    for (int column = LineTableEditorAttribute.AllocateDockingPane(1135347); (column < width); column += LineTableEditorAttribute.AllocateDockingPane(1135383)) {
                        int packed = mask[(maskRow + (column / LineTableEditorAttribute.AllocateDockingPane(1135351)))];
                        data[((LineTableEditorAttribute.AllocateDockingPane(1135355) * (rowStart + column)) + LineTableEditorAttribute.AllocateDockingPane(1135359))] = (byte)(LineTableEditorAttribute.AllocateDockingPane(1135363) * ((packed >> ((LineTableEditorAttribute.AllocateDockingPane(1135367) - (column % LineTableEditorAttribute.AllocateDockingPane(1135371))) & LineTableEditorAttribute.AllocateDockingPane(1135375))) & LineTableEditorAttribute.AllocateDockingPane(1135379)));
                    }
                }
                image.ReduceVector = null;
            }
            return image;
        }
        
        /// <summary>
        /// Merges a one-byte-per-pixel mask from ReduceVector into a slot of every pixel of the
        /// first plane, then clears ReduceVector. Size mismatches are settled by resampling the
        /// mask with ResolveSelection, by filling a mask-sized buffer with copies of the first
        /// image pixel, or by scaling the image up with RebuildBuilder. Whichever side changes,
        /// width and height are re-read so the merge loop indexes both buffers alike.
        /// </summary>
        private static GroupOptions DeleteConfig(GroupOptions image) {
            MenuItemLayout pixels = image.TestRegistry as MenuItemLayout;
            byte[] data = pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1135391)];
            GroupOptions softMask = image.ReduceVector;
            MenuItemLayout maskPixels = softMask.TestRegistry as MenuItemLayout;
            byte[] mask = maskPixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1135395)];
            int height = image.ExitMemory;
            int width = image.DeleteConfig;
            if ((((width != softMask.DeleteConfig) ? LineTableEditorAttribute.AllocateDockingPane(1135403) : ((((height == softMask.ExitMemory) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1135399)) ? 1 : 0)) != 0)) {
                // A mask smaller than the image in width or height is blended up to the image's
                // size.
                if ((((width > softMask.DeleteConfig) ? LineTableEditorAttribute.AllocateDockingPane(1135407) : ((height > softMask.ExitMemory) ? 1 : 0)) != 0)) {
                    mask = ResolveSelection(mask, softMask.DeleteConfig, softMask.ExitMemory, width, height);
                }
                else if ((((width != LineTableEditorAttribute.AllocateDockingPane(1135411)) ? LineTableEditorAttribute.AllocateDockingPane(1135419) : ((height == LineTableEditorAttribute.AllocateDockingPane(1135415)) ? 1 : 0)) != 0)) {
                    int count = (softMask.DeleteConfig * softMask.ExitMemory);
                    byte[] filled = new byte[(count * LineTableEditorAttribute.AllocateDockingPane(1135423))];
                    for (int i = LineTableEditorAttribute.AllocateDockingPane(1135427); (i < count); i += LineTableEditorAttribute.AllocateDockingPane(1135439)) {
                        // Each BlockCopy reads from the same table offset at the start of data, so
                        // every pixel becomes the same bytes; a 4 by 3 mask gives 12 identical
                        // copies.
                        Buffer.BlockCopy(data, LineTableEditorAttribute.AllocateDockingPane(1135431), filled, (i * LineTableEditorAttribute.AllocateDockingPane(1135423)), LineTableEditorAttribute.AllocateDockingPane(1135435));
                    }
                    data = filled;
                    pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1135443)] = data;
                    // Adopting the mask's dimensions keeps DeleteConfig and ExitMemory in line
                    // with the new buffer length.
                    image.DeleteConfig = softMask.DeleteConfig;
                    image.ExitMemory = softMask.ExitMemory;
                    height = image.ExitMemory;
                    width = image.DeleteConfig;
                }
                else {
                    int scaleImage;
                    if (((width < softMask.DeleteConfig) || (height < softMask.ExitMemory))) {
                        // When the image is smaller in either direction, a width below a table
                        // threshold leaves the choice to a table value, otherwise a height below a
                        // threshold sets scaleImage; in all other cases scaleImage comes from a
                        // table value.
                        scaleImage = ((width < LineTableEditorAttribute.AllocateDockingPane(1135447)) ? LineTableEditorAttribute.AllocateDockingPane(1135455) : ((height < LineTableEditorAttribute.AllocateDockingPane(1135451)) ? 1 : 0));
                    }
                    else {
                        scaleImage = LineTableEditorAttribute.AllocateDockingPane(1135459);
                    }
                    if ((scaleImage != 0)) {
                        // The image is blended up to the mask size and its dimensions are updated
                        // to match.
                        data = RebuildBuilder(data, width, height, softMask.DeleteConfig, softMask.ExitMemory);
                        pixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1135463)] = data;
                        image.DeleteConfig = softMask.DeleteConfig;
                        image.ExitMemory = softMask.ExitMemory;
                        height = image.ExitMemory;
                        width = image.DeleteConfig;
                    }
                    else {
                        // Otherwise the mask is blended to the image size instead.
                        mask = ResolveSelection(mask, softMask.DeleteConfig, softMask.ExitMemory, width, height);
                    }
                }
            }
            for (int row = LineTableEditorAttribute.AllocateDockingPane(1135467); (row < height); row += LineTableEditorAttribute.AllocateDockingPane(1135487)) {
                int rowStart = (row * width);
                for (int column = LineTableEditorAttribute.AllocateDockingPane(1135471); (column < width); column += LineTableEditorAttribute.AllocateDockingPane(1135483)) {
                    // Each mask byte at row times width plus column is copied into its pixel's
                    // slot at a table offset.
                    data[((LineTableEditorAttribute.AllocateDockingPane(1135475) * (rowStart + column)) + LineTableEditorAttribute.AllocateDockingPane(1135479))] = mask[(rowStart + column)];
                }
            }
            // Clearing ReduceVector stops a later pass from merging the same mask again.
            image.ReduceVector = null;
            return image;
        }
        
        /// <summary>
        /// Narrows the mask's first plane by keeping one byte out of every table-sized group,
        /// writing them into a DeleteConfig times ExitMemory array, then hands the image to
        /// DeleteConfig for the merge.
        /// </summary>
        private static GroupOptions ExitMemory(GroupOptions image) {
            MenuItemLayout maskPixels = image.ReduceVector.TestRegistry as MenuItemLayout;
            byte[] source = maskPixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1135491)];
            byte[] target = new byte[(image.ReduceVector.DeleteConfig * image.ReduceVector.ExitMemory)];
            // The loop runs to source.Length divided by a table value and reads index i times a
            // table factor, so it takes one byte per group.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1135495); (i < (source.Length / LineTableEditorAttribute.AllocateDockingPane(1135507))); i += LineTableEditorAttribute.AllocateDockingPane(1135503)) {
                target[i] = source[(LineTableEditorAttribute.AllocateDockingPane(1135499) * i)];
            }
            maskPixels.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1135511)] = target;
            return DeleteConfig(image);
        }
        
        /// <summary>
        /// Resizes a pixel buffer by nearest sample: for each target pixel it reads the source
        /// pixel at column divided by scaleX and row divided by scaleY, both truncated. Three bytes
        /// are copied and a table byte fills the remaining slot. With source width 100 and target
        /// width 50, scaleX is 0.5 and target column 10 reads source column 20; a larger target
        /// repeats source pixels.
        /// </summary>
        private static byte[] FreeOutline(byte[] source, int sourceWidth, int sourceHeight, int targetWidth, int targetHeight) {
            byte[] target = new byte[((targetWidth * targetHeight) * LineTableEditorAttribute.AllocateDockingPane(1135515))];
            double scaleX = ((double)targetWidth / (double)sourceWidth);
            double scaleY = ((double)targetHeight / (double)sourceHeight);
            for (int row = LineTableEditorAttribute.AllocateDockingPane(1135519); (row < targetHeight); row += LineTableEditorAttribute.AllocateDockingPane(1135583)) {
                for (int column = LineTableEditorAttribute.AllocateDockingPane(1135523); (column < targetWidth); column += LineTableEditorAttribute.AllocateDockingPane(1135579)) {
                    // Casting to int truncates toward zero, so target columns below targetWidth
                    // map to source columns below sourceWidth.
                    int sourceColumn = (int)(column / scaleX);
                    int sourceRow = (int)(row / scaleY);
                    int targetIndex = ((row * targetWidth) + column);
                    int sourceIndex = ((sourceRow * sourceWidth) + sourceColumn);
                    target[(LineTableEditorAttribute.AllocateDockingPane(1135527) * targetIndex)] = source[(LineTableEditorAttribute.AllocateDockingPane(1135531) * sourceIndex)];
                    target[((LineTableEditorAttribute.AllocateDockingPane(1135535) * targetIndex) + LineTableEditorAttribute.AllocateDockingPane(1135539))] = source[((LineTableEditorAttribute.AllocateDockingPane(1135543) * sourceIndex) + LineTableEditorAttribute.AllocateDockingPane(1135547))];
                    target[((LineTableEditorAttribute.AllocateDockingPane(1135551) * targetIndex) + LineTableEditorAttribute.AllocateDockingPane(1135555))] = source[((LineTableEditorAttribute.AllocateDockingPane(1135559) * sourceIndex) + LineTableEditorAttribute.AllocateDockingPane(1135563))];
                    target[((LineTableEditorAttribute.AllocateDockingPane(1135567) * targetIndex) + LineTableEditorAttribute.AllocateDockingPane(1135571))] = (byte)LineTableEditorAttribute.AllocateDockingPane(1135575);
                }
            }
            return target;
        }
        
        /// <summary>
        /// Resizes a pixel buffer by blending four neighbors for each of three channels, then
        /// writes a table byte into the remaining slot. left and top are floored source
        /// coordinates; right and bottom step forward by a table amount unless left or top has
        /// reached a table limit below the source size, in which case the edge sample is reused.
        /// fractionX and fractionY, the distances from left and top, weight the blend.
        /// </summary>
        private static byte[] RebuildBuilder(byte[] source, int sourceWidth, int sourceHeight, int targetWidth, int targetHeight) {
            byte[] target = new byte[((targetWidth * targetHeight) * LineTableEditorAttribute.AllocateDockingPane(1135587))];
            double scaleX = ((double)targetWidth / (double)sourceWidth);
            double scaleY = ((double)targetHeight / (double)sourceHeight);
            for (int row = LineTableEditorAttribute.AllocateDockingPane(1135591); (row < targetHeight); row += LineTableEditorAttribute.AllocateDockingPane(1135827)) {
                for (int column = LineTableEditorAttribute.AllocateDockingPane(1135595); (column < targetWidth); column += LineTableEditorAttribute.AllocateDockingPane(1135823)) {
                    // Example: source width 100 and target width 200 give scaleX 2, so target
                    // column 3 maps to sourceX 1.5, left 1 and fractionX 0.5.
                    double sourceX = (column / scaleX);
                    double sourceY = (row / scaleY);
                    int left = (int)Math.Floor((column / scaleX));
                    int top = (int)Math.Floor((row / scaleY));
                    int right = ((left < (sourceWidth - LineTableEditorAttribute.AllocateDockingPane(1135599))) ? (left + LineTableEditorAttribute.AllocateDockingPane(1135603)) : left);
                    int bottom = ((top < (sourceHeight - LineTableEditorAttribute.AllocateDockingPane(1135607))) ? (top + LineTableEditorAttribute.AllocateDockingPane(1135611)) : top);
                    double fractionX = (sourceX - left);
                    double fractionY = (sourceY - top);
                    byte topLeft = source[(LineTableEditorAttribute.AllocateDockingPane(1135615) * ((top * sourceWidth) + left))];
                    byte topRight = source[(LineTableEditorAttribute.AllocateDockingPane(1135619) * ((top * sourceWidth) + right))];
                    byte bottomRight = source[(LineTableEditorAttribute.AllocateDockingPane(1135623) * ((bottom * sourceWidth) + right))];
                    byte bottomLeft = source[(LineTableEditorAttribute.AllocateDockingPane(1135627) * ((bottom * sourceWidth) + left))];
                    // Each corner is weighted by a product of terms built from fractionX and
                    // fractionY and BuildAssembly doubles; Math.Round uses round-half-to-even by
                    // default before the byte cast.
                    byte red = (byte)Math.Round(((((topLeft * (LineTableEditorAttribute.BuildAssembly(1135631) - fractionX)) * (LineTableEditorAttribute.BuildAssembly(1135639) - fractionY)) + ((topRight * fractionX) * (LineTableEditorAttribute.BuildAssembly(1135647) - fractionY))) + ((bottomLeft * (LineTableEditorAttribute.BuildAssembly(1135655) - fractionX)) * fractionY)) + ((bottomRight * fractionX) * fractionY));
                    // The same four corners are read again at a table offset for the second
                    // channel, reusing the weights computed for the first.
                    topLeft = source[((LineTableEditorAttribute.AllocateDockingPane(1135663) * ((top * sourceWidth) + left)) + LineTableEditorAttribute.AllocateDockingPane(1135667))];
                    topRight = source[((LineTableEditorAttribute.AllocateDockingPane(1135671) * ((top * sourceWidth) + right)) + LineTableEditorAttribute.AllocateDockingPane(1135675))];
                    bottomRight = source[((LineTableEditorAttribute.AllocateDockingPane(1135679) * ((bottom * sourceWidth) + right)) + LineTableEditorAttribute.AllocateDockingPane(1135683))];
                    bottomLeft = source[((LineTableEditorAttribute.AllocateDockingPane(1135687) * ((bottom * sourceWidth) + left)) + LineTableEditorAttribute.AllocateDockingPane(1135691))];
                    byte green = (byte)Math.Round(((((topLeft * (LineTableEditorAttribute.BuildAssembly(1135695) - fractionX)) * (LineTableEditorAttribute.BuildAssembly(1135703) - fractionY)) + ((topRight * fractionX) * (LineTableEditorAttribute.BuildAssembly(1135711) - fractionY))) + ((bottomLeft * (LineTableEditorAttribute.BuildAssembly(1135719) - fractionX)) * fractionY)) + ((bottomRight * fractionX) * fractionY));
                    topLeft = source[((LineTableEditorAttribute.AllocateDockingPane(1135727) * ((top * sourceWidth) + left)) + LineTableEditorAttribute.AllocateDockingPane(1135731))];
                    topRight = source[((LineTableEditorAttribute.AllocateDockingPane(1135735) * ((top * sourceWidth) + right)) + LineTableEditorAttribute.AllocateDockingPane(1135739))];
                    bottomRight = source[((LineTableEditorAttribute.AllocateDockingPane(1135743) * ((bottom * sourceWidth) + right)) + LineTableEditorAttribute.AllocateDockingPane(1135747))];
                    bottomLeft = source[((LineTableEditorAttribute.AllocateDockingPane(1135751) * ((bottom * sourceWidth) + left)) + LineTableEditorAttribute.AllocateDockingPane(1135755))];
                    byte blue = (byte)Math.Round(((((topLeft * (LineTableEditorAttribute.BuildAssembly(1135759) - fractionX)) * (LineTableEditorAttribute.BuildAssembly(1135767) - fractionY)) + ((topRight * fractionX) * (LineTableEditorAttribute.BuildAssembly(1135775) - fractionY))) + ((bottomLeft * (LineTableEditorAttribute.BuildAssembly(1135783) - fractionX)) * fractionY)) + ((bottomRight * fractionX) * fractionY));
                    // targetIndex is the pixel number, and each channel is written at that number
                    // times a table factor plus its own table offset.
                    int targetIndex = ((row * targetWidth) + column);
                    target[(LineTableEditorAttribute.AllocateDockingPane(1135791) * targetIndex)] = red;
                    target[((LineTableEditorAttribute.AllocateDockingPane(1135795) * targetIndex) + LineTableEditorAttribute.AllocateDockingPane(1135799))] = green;
                    target[((LineTableEditorAttribute.AllocateDockingPane(1135803) * targetIndex) + LineTableEditorAttribute.AllocateDockingPane(1135807))] = blue;
                    target[((LineTableEditorAttribute.AllocateDockingPane(1135811) * targetIndex) + LineTableEditorAttribute.AllocateDockingPane(1135815))] = (byte)LineTableEditorAttribute.AllocateDockingPane(1135819);
                }
            }
            return target;
        }
        
        /// <summary>
        /// Blends a one-byte-per-pixel array to a new size, using the same four-neighbor weights as
        /// RebuildBuilder but with one value per pixel and no extra slot. It is used to fit a byte
        /// mask to the image before the merge in DeleteConfig.
        /// </summary>
        private static byte[] ResolveSelection(byte[] source, int sourceWidth, int sourceHeight, int targetWidth, int targetHeight) {
            byte[] target = new byte[(targetWidth * targetHeight)];
            double scaleX = ((double)targetWidth / (double)sourceWidth);
            double scaleY = ((double)targetHeight / (double)sourceHeight);
            for (int row = LineTableEditorAttribute.AllocateDockingPane(1135831); (row < targetHeight); row += LineTableEditorAttribute.AllocateDockingPane(1135891)) {
                for (int column = LineTableEditorAttribute.AllocateDockingPane(1135835); (column < targetWidth); column += LineTableEditorAttribute.AllocateDockingPane(1135887)) {
                    double sourceX = (column / scaleX);
                    double sourceY = (row / scaleY);
                    // Flooring gives the left and top neighbors; with scaleX 2, target column 5
                    // maps to 2.5, so left is 2 and fractionX is 0.5.
                    int left = (int)Math.Floor((column / scaleX));
                    int top = (int)Math.Floor((row / scaleY));
                    int right = ((left < (sourceWidth - LineTableEditorAttribute.AllocateDockingPane(1135839))) ? (left + LineTableEditorAttribute.AllocateDockingPane(1135843)) : left);
                    int bottom = ((top < (sourceHeight - LineTableEditorAttribute.AllocateDockingPane(1135847))) ? (top + LineTableEditorAttribute.AllocateDockingPane(1135851)) : top);
                    double fractionX = (sourceX - left);
                    double fractionY = (sourceY - top);
                    byte topLeft = source[((top * sourceWidth) + left)];
                    byte topRight = source[((top * sourceWidth) + right)];
                    byte bottomRight = source[((bottom * sourceWidth) + right)];
                    byte bottomLeft = source[((bottom * sourceWidth) + left)];
                    byte value = (byte)Math.Round(((((topLeft * (LineTableEditorAttribute.BuildAssembly(1135855) - fractionX)) * (LineTableEditorAttribute.BuildAssembly(1135863) - fractionY)) + ((topRight * fractionX) * (LineTableEditorAttribute.BuildAssembly(1135871) - fractionY))) + ((bottomLeft * (LineTableEditorAttribute.BuildAssembly(1135879) - fractionX)) * fractionY)) + ((bottomRight * fractionX) * fractionY));
                    target[((row * targetWidth) + column)] = value;
                }
            }
            return target;
        }
        
        /// <summary>
        /// Blends a packed mask to a new size and returns one byte per pixel. Each of the four
        /// neighbors is unpacked from its byte in the packed source by a column-dependent shift and
        /// mask and multiplied by a table factor, then the four values are blended with the same
        /// weights as RebuildBuilder.
        /// </summary>
        private static byte[] ExtractActivator(byte[] source, int sourceWidth, int sourceHeight, int targetWidth, int targetHeight) {
            byte[] target = new byte[(targetWidth * targetHeight)];
            double scaleX = ((double)targetWidth / (double)sourceWidth);
            double scaleY = ((double)targetHeight / (double)sourceHeight);
            // sourceStride is the packed row length, derived from sourceWidth by integer division,
            // used to find each neighbor's byte.
            int sourceStride = ((sourceWidth + LineTableEditorAttribute.AllocateDockingPane(1135895)) / LineTableEditorAttribute.AllocateDockingPane(1135899));
            for (int row = LineTableEditorAttribute.AllocateDockingPane(1135903); (row < targetHeight); row += LineTableEditorAttribute.AllocateDockingPane(1136059)) {
                for (int column = LineTableEditorAttribute.AllocateDockingPane(1135907); (column < targetWidth); column += LineTableEditorAttribute.AllocateDockingPane(1136055)) {
                    double sourceX = (column / scaleX);
                    double sourceY = (row / scaleY);
                    int left = (int)Math.Floor((column / scaleX));
                    int top = (int)Math.Floor((row / scaleY));
                    int right = ((left < (sourceWidth - LineTableEditorAttribute.AllocateDockingPane(1135911))) ? (left + LineTableEditorAttribute.AllocateDockingPane(1135915)) : left);
                    int bottom = ((top < (sourceHeight - LineTableEditorAttribute.AllocateDockingPane(1135919))) ? (top + LineTableEditorAttribute.AllocateDockingPane(1135923)) : top);
                    double fractionX = (sourceX - left);
                    double fractionY = (sourceY - top);
                    // The packed byte is fetched separately for each neighbor because left and
                    // right can fall in different bytes of the row.
                    byte packed = source[((top * sourceStride) + (left / LineTableEditorAttribute.AllocateDockingPane(1135927)))];
                    byte topLeft = (byte)(LineTableEditorAttribute.AllocateDockingPane(1135931) * ((packed >> ((LineTableEditorAttribute.AllocateDockingPane(1135935) - (left % LineTableEditorAttribute.AllocateDockingPane(1135939))) & LineTableEditorAttribute.AllocateDockingPane(1135943))) & LineTableEditorAttribute.AllocateDockingPane(1135947)));
                    packed = source[((top * sourceStride) + (right / LineTableEditorAttribute.AllocateDockingPane(1135951)))];
                    byte topRight = (byte)(LineTableEditorAttribute.AllocateDockingPane(1135955) * ((packed >> ((LineTableEditorAttribute.AllocateDockingPane(1135959) - (right % LineTableEditorAttribute.AllocateDockingPane(1135963))) & LineTableEditorAttribute.AllocateDockingPane(1135967))) & LineTableEditorAttribute.AllocateDockingPane(1135971)));
                    packed = source[((bottom * sourceStride) + (right / LineTableEditorAttribute.AllocateDockingPane(1135975)))];
                    byte bottomRight = (byte)(LineTableEditorAttribute.AllocateDockingPane(1135979) * ((packed >> ((LineTableEditorAttribute.AllocateDockingPane(1135983) - (right % LineTableEditorAttribute.AllocateDockingPane(1135987))) & LineTableEditorAttribute.AllocateDockingPane(1135991))) & LineTableEditorAttribute.AllocateDockingPane(1135995)));
                    packed = source[((bottom * sourceStride) + (left / LineTableEditorAttribute.AllocateDockingPane(1135999)))];
                    byte bottomLeft = (byte)(LineTableEditorAttribute.AllocateDockingPane(1136003) * ((packed >> ((LineTableEditorAttribute.AllocateDockingPane(1136007) - (left % LineTableEditorAttribute.AllocateDockingPane(1136011))) & LineTableEditorAttribute.AllocateDockingPane(1136015))) & LineTableEditorAttribute.AllocateDockingPane(1136019)));
                    byte value = (byte)Math.Round(((((topLeft * (LineTableEditorAttribute.BuildAssembly(1136023) - fractionX)) * (LineTableEditorAttribute.BuildAssembly(1136031) - fractionY)) + ((topRight * fractionX) * (LineTableEditorAttribute.BuildAssembly(1136039) - fractionY))) + ((bottomLeft * (LineTableEditorAttribute.BuildAssembly(1136047) - fractionX)) * fractionY)) + ((bottomRight * fractionX) * fractionY));
                    target[((row * targetWidth) + column)] = value;
                }
            }
            return target;
        }
    }
}
