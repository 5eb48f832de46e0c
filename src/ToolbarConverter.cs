/*
 * Composites source pixels onto a destination array in place, one pixel per loop step, using a
 * per-pixel coverage byte array to decide whether each pixel is touched and how strongly.
 * ToolbarConverter overrides three ResourceContext method families, and each comes in two forms:
 * one reads a separate source pixel for every position, and the other applies one packed int
 * colour everywhere. ConnectPage blends four fields per pixel and also updates destination alpha.
 * DisconnectFile blends three colour fields against a destination alpha fixed before the loop.
 * ListImage blends a single value byte per destination pixel. Every thresholds, shift, mask,
 * stride and loop bound comes from LineTableEditorAttribute.AllocateDockingPane, and every variant
 * follows the same order: check coverage, extract the source, scale its alpha, skip weak pixels,
 * read the destination, blend and store.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Holds no fields and keeps nothing between calls, so each override depends only on its
    /// arguments and changes only the destination array it is given.
    /// </summary>
    internal class ToolbarConverter : ResourceContext
    {
        public ToolbarConverter()
        {
        }

        /// <summary>
        /// Blends packed-int pixels from outputAvailable, starting at categoryAvailable, into
        /// packed-int pixels of activeUri, starting at firstNames. Coverage bytes are read from
        /// lastSyncObject starting at userDataSet, and sessionToken bounds the shared index. All
        /// three arrays are read with the same index, so each needs enough entries past its offset
        /// for every index the loop visits; otherwise the access throws IndexOutOfRangeException.
        /// </summary>
        internal override void ConnectPage(int[] activeUri, int firstNames, int sessionToken, int[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            // Per-pixel working values. They are declared outside the loop but always assigned
            // within an iteration before they are read, so nothing carries from one pixel to the
            // next.
            byte dstAlpha;
            byte dstChannel1;
            byte dstChannel2;
            byte dstChannel3;
            byte srcAlpha;
            byte srcChannel1;
            byte srcChannel2;
            byte srcChannel3;
            // The loop stops once index reaches sessionToken, so a sessionToken at or below the
            // start value leaves activeUri unchanged.
            int index = LineTableEditorAttribute.AllocateDockingPane(1121392);
            for (; index < sessionToken; index += LineTableEditorAttribute.AllocateDockingPane(1121560))
            {
                // The byte is promoted for comparison with a uint, and a uint is never below zero,
                // so a zero coverage byte always skips the pixel. When a pixel is skipped, the
                // destination stays as it was and no fields are extracted.
                if (lastSyncObject[userDataSet + index] > (uint)LineTableEditorAttribute.AllocateDockingPane(1121396))
                {
                    // Shift binds tighter than &, so each field is (pixel >> shift) & mask, and
                    // the byte cast then keeps only the low eight bits. Channel 3 is masked
                    // without a shift. The layout read here must match the repacking at the end of
                    // the method.
                    srcAlpha = (byte)(outputAvailable[categoryAvailable + index] >> LineTableEditorAttribute.AllocateDockingPane(1121400) & LineTableEditorAttribute.AllocateDockingPane(1121404));
                    srcChannel1 = (byte)(outputAvailable[categoryAvailable + index] >> LineTableEditorAttribute.AllocateDockingPane(1121408) & LineTableEditorAttribute.AllocateDockingPane(1121412));
                    srcChannel2 = (byte)(outputAvailable[categoryAvailable + index] >> LineTableEditorAttribute.AllocateDockingPane(1121416) & LineTableEditorAttribute.AllocateDockingPane(1121420));
                    srcChannel3 = (byte)(outputAvailable[categoryAvailable + index] & LineTableEditorAttribute.AllocateDockingPane(1121424));
                    // Coverage is applied only below this limit. At or above it, the source alpha
                    // is used exactly as extracted.
                    if (lastSyncObject[userDataSet + index] < LineTableEditorAttribute.AllocateDockingPane(1121428))
                    {
                        // Addition binds tighter than >>, so this computes (srcAlpha * coverage +
                        // bias) >> shift. That is the product rounded by the bias and brought back
                        // down before the cast to byte.
                        srcAlpha = (byte)(srcAlpha * lastSyncObject[userDataSet + index] + LineTableEditorAttribute.AllocateDockingPane(1121432) >> LineTableEditorAttribute.AllocateDockingPane(1121436));
                    }

                    // This is a second skip that runs after coverage scaling. A pixel that passed
                    // the coverage check can still be left untouched if its scaled alpha is too
                    // small. Passing this test against an unsigned value also means srcAlpha is at
                    // least 1.
                    if (srcAlpha > (uint)LineTableEditorAttribute.AllocateDockingPane(1121440))
                    {
                        // The destination is unpacked only for pixels that will change. dstAlpha
                        // is read here, before any channel is rewritten, because all three channel
                        // formulas need the original destination alpha.
                        dstAlpha = (byte)(activeUri[firstNames + index] >> LineTableEditorAttribute.AllocateDockingPane(1121444) & LineTableEditorAttribute.AllocateDockingPane(1121448));
                        dstChannel1 = (byte)(activeUri[firstNames + index] >> LineTableEditorAttribute.AllocateDockingPane(1121452) & LineTableEditorAttribute.AllocateDockingPane(1121456));
                        dstChannel2 = (byte)(activeUri[firstNames + index] >> LineTableEditorAttribute.AllocateDockingPane(1121460) & LineTableEditorAttribute.AllocateDockingPane(1121464));
                        dstChannel3 = (byte)(activeUri[firstNames + index] & LineTableEditorAttribute.AllocateDockingPane(1121468));
                        // The two complements and the alpha product are computed once per pixel
                        // and reused by all three channel expressions. The complements are cast to
                        // byte, so they keep only the low eight bits of the subtraction.
                        byte invDstAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1121472) - dstAlpha);
                        byte invSrcAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1121476) - srcAlpha);
                        int alphaProduct = srcAlpha * dstAlpha;
                        // The form is chosen by comparing a multiple of the source channel with
                        // srcAlpha. The first form adds a scaled src*dst product. The second
                        // subtracts a scaled product of the distances (dstAlpha - dst) and
                        // (srcAlpha - src) from alphaProduct and adds a bias. Both forms add
                        // src*invDstAlpha + dst*invSrcAlpha, and the chosen sum is then shifted
                        // down and cast. Example: a zero source channel always takes the first
                        // form, since 0 < srcAlpha, and the sum reduces to dstChannel1 *
                        // invSrcAlpha.
                        dstChannel1 = (byte)((LineTableEditorAttribute.AllocateDockingPane(1121480) * srcChannel1 < srcAlpha ? LineTableEditorAttribute.AllocateDockingPane(1121492) * srcChannel1 * dstChannel1 + srcChannel1 * invDstAlpha + dstChannel1 * invSrcAlpha : alphaProduct - LineTableEditorAttribute.AllocateDockingPane(1121484) * (dstAlpha - dstChannel1) * (srcAlpha - srcChannel1) + srcChannel1 * invDstAlpha + dstChannel1 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1121488)) >> LineTableEditorAttribute.AllocateDockingPane(1121496));
                        // Same expression as channel 1, applied to channel 2, with the shared
                        // complements and alphaProduct.
                        dstChannel2 = (byte)((LineTableEditorAttribute.AllocateDockingPane(1121500) * srcChannel2 < srcAlpha ? LineTableEditorAttribute.AllocateDockingPane(1121512) * srcChannel2 * dstChannel2 + srcChannel2 * invDstAlpha + dstChannel2 * invSrcAlpha : alphaProduct - LineTableEditorAttribute.AllocateDockingPane(1121504) * (dstAlpha - dstChannel2) * (srcAlpha - srcChannel2) + srcChannel2 * invDstAlpha + dstChannel2 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1121508)) >> LineTableEditorAttribute.AllocateDockingPane(1121516));
                        // Same expression applied to channel 3. At this point dstAlpha still holds
                        // the destination's original alpha.
                        dstChannel3 = (byte)((LineTableEditorAttribute.AllocateDockingPane(1121520) * srcChannel3 < srcAlpha ? LineTableEditorAttribute.AllocateDockingPane(1121532) * srcChannel3 * dstChannel3 + srcChannel3 * invDstAlpha + dstChannel3 * invSrcAlpha : alphaProduct - LineTableEditorAttribute.AllocateDockingPane(1121524) * (dstAlpha - dstChannel3) * (srcAlpha - srcChannel3) + srcChannel3 * invDstAlpha + dstChannel3 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1121528)) >> LineTableEditorAttribute.AllocateDockingPane(1121536));
                        // New alpha has the union form srcAlpha + dstAlpha minus their rounded,
                        // scaled product. It is computed only after the channels, because they
                        // depend on the old dstAlpha.
                        dstAlpha = (byte)(srcAlpha + dstAlpha - (srcAlpha * dstAlpha + LineTableEditorAttribute.AllocateDockingPane(1121540) >> LineTableEditorAttribute.AllocateDockingPane(1121544)));
                        // Repacks the fields by shifting each byte into place and summing. The
                        // shifts must mirror the extraction above, and channel 3 goes back
                        // unshifted just as it was read.
                        activeUri[firstNames + index] = (dstAlpha << LineTableEditorAttribute.AllocateDockingPane(1121548)) + (dstChannel1 << LineTableEditorAttribute.AllocateDockingPane(1121552)) + (dstChannel2 << LineTableEditorAttribute.AllocateDockingPane(1121556)) + dstChannel3;
                    }
                }
            }
        }

        /// <summary>
        /// Same blend as the per-pixel int overload, but the source is the single packed colour
        /// outputAvailable, applied at every index. categoryAvailable supplies coverage from offset
        /// lastSyncObject, and sessionToken bounds indexes into both activeUri and
        /// categoryAvailable.
        /// </summary>
        internal override void ConnectPage(int[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            byte dstAlpha;
            byte dstChannel1;
            byte dstChannel2;
            byte dstChannel3;
            byte srcAlpha;
            byte srcChannel1;
            byte srcChannel2;
            byte srcChannel3;
            // With sessionToken at or below the start value, no pixel is visited.
            int index = LineTableEditorAttribute.AllocateDockingPane(1121564);
            for (; index < sessionToken; index += LineTableEditorAttribute.AllocateDockingPane(1121732))
            {
                // A zero coverage byte always fails this check, so uncovered pixels cost only one
                // array read.
                if (categoryAvailable[lastSyncObject + index] > (uint)LineTableEditorAttribute.AllocateDockingPane(1121568))
                {
                    // The colour is unpacked again on every covered pixel, even though
                    // outputAvailable is the same int each time. srcAlpha has to be restored here
                    // because the coverage scaling below overwrites it.
                    srcAlpha = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1121572) & LineTableEditorAttribute.AllocateDockingPane(1121576));
                    srcChannel1 = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1121580) & LineTableEditorAttribute.AllocateDockingPane(1121584));
                    srcChannel2 = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1121588) & LineTableEditorAttribute.AllocateDockingPane(1121592));
                    srcChannel3 = (byte)(outputAvailable & LineTableEditorAttribute.AllocateDockingPane(1121596));
                    // Below the limit, this pixel's own coverage reduces the shared colour's
                    // alpha; otherwise the colour's alpha is used unchanged.
                    if (categoryAvailable[lastSyncObject + index] < LineTableEditorAttribute.AllocateDockingPane(1121600))
                    {
                        // Parses as (srcAlpha * coverage + bias) >> shift, so two pixels with
                        // different coverage get different effective alphas from one colour.
                        srcAlpha = (byte)(srcAlpha * categoryAvailable[lastSyncObject + index] + LineTableEditorAttribute.AllocateDockingPane(1121604) >> LineTableEditorAttribute.AllocateDockingPane(1121608));
                    }

                    // Pixels whose scaled alpha is too small keep their destination value.
                    if (srcAlpha > (uint)LineTableEditorAttribute.AllocateDockingPane(1121612))
                    {
                        // The destination pixel is unpacked with the same shifts and masks as the
                        // source colour, so both must share one layout.
                        dstAlpha = (byte)(activeUri[firstNames + index] >> LineTableEditorAttribute.AllocateDockingPane(1121616) & LineTableEditorAttribute.AllocateDockingPane(1121620));
                        dstChannel1 = (byte)(activeUri[firstNames + index] >> LineTableEditorAttribute.AllocateDockingPane(1121624) & LineTableEditorAttribute.AllocateDockingPane(1121628));
                        dstChannel2 = (byte)(activeUri[firstNames + index] >> LineTableEditorAttribute.AllocateDockingPane(1121632) & LineTableEditorAttribute.AllocateDockingPane(1121636));
                        dstChannel3 = (byte)(activeUri[firstNames + index] & LineTableEditorAttribute.AllocateDockingPane(1121640));
                        // These per-pixel terms are shared by all three channel expressions and
                        // must be computed before any channel is reassigned.
                        byte invDstAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1121644) - dstAlpha);
                        byte invSrcAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1121648) - srcAlpha);
                        int alphaProduct = srcAlpha * dstAlpha;
                        // In the second form, a destination channel equal to dstAlpha makes the
                        // distance product zero, so the result is alphaProduct plus the two cross
                        // terms and the bias, shifted down.
                        dstChannel1 = (byte)((LineTableEditorAttribute.AllocateDockingPane(1121652) * srcChannel1 < srcAlpha ? LineTableEditorAttribute.AllocateDockingPane(1121664) * srcChannel1 * dstChannel1 + srcChannel1 * invDstAlpha + dstChannel1 * invSrcAlpha : alphaProduct - LineTableEditorAttribute.AllocateDockingPane(1121656) * (dstAlpha - dstChannel1) * (srcAlpha - srcChannel1) + srcChannel1 * invDstAlpha + dstChannel1 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1121660)) >> LineTableEditorAttribute.AllocateDockingPane(1121668));
                        // Channel 2 uses the same two forms, the same shared terms and the same
                        // constants family.
                        dstChannel2 = (byte)((LineTableEditorAttribute.AllocateDockingPane(1121672) * srcChannel2 < srcAlpha ? LineTableEditorAttribute.AllocateDockingPane(1121684) * srcChannel2 * dstChannel2 + srcChannel2 * invDstAlpha + dstChannel2 * invSrcAlpha : alphaProduct - LineTableEditorAttribute.AllocateDockingPane(1121676) * (dstAlpha - dstChannel2) * (srcAlpha - srcChannel2) + srcChannel2 * invDstAlpha + dstChannel2 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1121680)) >> LineTableEditorAttribute.AllocateDockingPane(1121688));
                        // Channel 3 uses the same two forms. As before, the selection depends only
                        // on the source channel and srcAlpha.
                        dstChannel3 = (byte)((LineTableEditorAttribute.AllocateDockingPane(1121692) * srcChannel3 < srcAlpha ? LineTableEditorAttribute.AllocateDockingPane(1121704) * srcChannel3 * dstChannel3 + srcChannel3 * invDstAlpha + dstChannel3 * invSrcAlpha : alphaProduct - LineTableEditorAttribute.AllocateDockingPane(1121696) * (dstAlpha - dstChannel3) * (srcAlpha - srcChannel3) + srcChannel3 * invDstAlpha + dstChannel3 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1121700)) >> LineTableEditorAttribute.AllocateDockingPane(1121708));
                        // Destination alpha is updated last, so the channel results above used the
                        // old value.
                        dstAlpha = (byte)(srcAlpha + dstAlpha - (srcAlpha * dstAlpha + LineTableEditorAttribute.AllocateDockingPane(1121712) >> LineTableEditorAttribute.AllocateDockingPane(1121716)));
                        // Shifting and summing here mirrors the destination unpacking above.
                        // Changing either side alone would scramble the channels.
                        activeUri[firstNames + index] = (dstAlpha << LineTableEditorAttribute.AllocateDockingPane(1121720)) + (dstChannel1 << LineTableEditorAttribute.AllocateDockingPane(1121724)) + (dstChannel2 << LineTableEditorAttribute.AllocateDockingPane(1121728)) + dstChannel3;
                    }
                }
            }
        }

        /// <summary>
        /// Blends interleaved byte pixels. Each pixel is a group of bytes in outputAvailable from
        /// categoryAvailable and in activeUri from firstNames, found by multiplying index by a
        /// stride and adding a per-field offset. Coverage stays one byte per pixel in
        /// lastSyncObject from userDataSet. Fields are read in the order channel 1, channel 2,
        /// channel 3, alpha.
        /// </summary>
        internal override void ConnectPage(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            byte dstAlpha;
            byte dstChannel1;
            byte dstChannel2;
            byte dstChannel3;
            byte srcAlpha;
            byte srcChannel1;
            byte srcChannel2;
            byte srcChannel3;
            // The index counts pixels, not bytes; it is scaled by the stride only inside the array
            // accesses.
            int index = LineTableEditorAttribute.AllocateDockingPane(1121736);
            for (; index < sessionToken; index += LineTableEditorAttribute.AllocateDockingPane(1121920))
            {
                // An uncovered pixel is skipped before any source bytes are read.
                if (lastSyncObject[userDataSet + index] > (uint)LineTableEditorAttribute.AllocateDockingPane(1121740))
                {
                    // Channel 1 sits at the group base with no offset, and the other three fields
                    // add their own offsets. The stride and offsets must match the real byte
                    // layout of outputAvailable.
                    srcChannel1 = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1121744) * index];
                    srcChannel2 = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1121748) * index + LineTableEditorAttribute.AllocateDockingPane(1121752)];
                    srcChannel3 = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1121756) * index + LineTableEditorAttribute.AllocateDockingPane(1121760)];
                    srcAlpha = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1121764) * index + LineTableEditorAttribute.AllocateDockingPane(1121768)];
                    // Partial coverage scales the source alpha that was just read from the byte
                    // buffer.
                    if (lastSyncObject[userDataSet + index] < LineTableEditorAttribute.AllocateDockingPane(1121772))
                    {
                        // (srcAlpha * coverage + bias) >> shift, cast to byte, replaces the stored
                        // alpha for this pixel only; outputAvailable itself is not changed.
                        srcAlpha = (byte)(srcAlpha * lastSyncObject[userDataSet + index] + LineTableEditorAttribute.AllocateDockingPane(1121776) >> LineTableEditorAttribute.AllocateDockingPane(1121780));
                    }

                    // If the scaled alpha is too small, the destination bytes are left untouched.
                    if (srcAlpha > (uint)LineTableEditorAttribute.AllocateDockingPane(1121784))
                    {
                        // The destination is read from the same field positions the source used.
                        // Unlike DisconnectFile, the alpha is taken from the buffer itself.
                        dstChannel1 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1121788) * index];
                        dstChannel2 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1121792) * index + LineTableEditorAttribute.AllocateDockingPane(1121796)];
                        dstChannel3 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1121800) * index + LineTableEditorAttribute.AllocateDockingPane(1121804)];
                        dstAlpha = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1121808) * index + LineTableEditorAttribute.AllocateDockingPane(1121812)];
                        // Shared per-pixel terms, derived from the original destination alpha and
                        // the scaled source alpha.
                        byte invDstAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1121816) - dstAlpha);
                        byte invSrcAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1121820) - srcAlpha);
                        int alphaProduct = srcAlpha * dstAlpha;
                        // Example: when srcChannel1 is zero, the first form is chosen and the
                        // result is dstChannel1 * invSrcAlpha shifted down, so the destination
                        // channel is only reduced by the source's alpha.
                        dstChannel1 = (byte)((LineTableEditorAttribute.AllocateDockingPane(1121824) * srcChannel1 < srcAlpha ? LineTableEditorAttribute.AllocateDockingPane(1121836) * srcChannel1 * dstChannel1 + srcChannel1 * invDstAlpha + dstChannel1 * invSrcAlpha : alphaProduct - LineTableEditorAttribute.AllocateDockingPane(1121828) * (dstAlpha - dstChannel1) * (srcAlpha - srcChannel1) + srcChannel1 * invDstAlpha + dstChannel1 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1121832)) >> LineTableEditorAttribute.AllocateDockingPane(1121840));
                        // Same two-form expression for channel 2.
                        dstChannel2 = (byte)((LineTableEditorAttribute.AllocateDockingPane(1121844) * srcChannel2 < srcAlpha ? LineTableEditorAttribute.AllocateDockingPane(1121856) * srcChannel2 * dstChannel2 + srcChannel2 * invDstAlpha + dstChannel2 * invSrcAlpha : alphaProduct - LineTableEditorAttribute.AllocateDockingPane(1121848) * (dstAlpha - dstChannel2) * (srcAlpha - srcChannel2) + srcChannel2 * invDstAlpha + dstChannel2 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1121852)) >> LineTableEditorAttribute.AllocateDockingPane(1121860));
                        // Same two-form expression for channel 3.
                        dstChannel3 = (byte)((LineTableEditorAttribute.AllocateDockingPane(1121864) * srcChannel3 < srcAlpha ? LineTableEditorAttribute.AllocateDockingPane(1121876) * srcChannel3 * dstChannel3 + srcChannel3 * invDstAlpha + dstChannel3 * invSrcAlpha : alphaProduct - LineTableEditorAttribute.AllocateDockingPane(1121868) * (dstAlpha - dstChannel3) * (srcAlpha - srcChannel3) + srcChannel3 * invDstAlpha + dstChannel3 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1121872)) >> LineTableEditorAttribute.AllocateDockingPane(1121880));
                        // The union alpha is computed after the channels so that they see the
                        // unmodified dstAlpha.
                        dstAlpha = (byte)(srcAlpha + dstAlpha - (srcAlpha * dstAlpha + LineTableEditorAttribute.AllocateDockingPane(1121884) >> LineTableEditorAttribute.AllocateDockingPane(1121888)));
                        // Each byte is written back to the position it was read from. Alpha is
                        // written last, once every channel has used the old value.
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1121892) * index] = dstChannel1;
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1121896) * index + LineTableEditorAttribute.AllocateDockingPane(1121900)] = dstChannel2;
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1121904) * index + LineTableEditorAttribute.AllocateDockingPane(1121908)] = dstChannel3;
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1121912) * index + LineTableEditorAttribute.AllocateDockingPane(1121916)] = dstAlpha;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the single packed int colour outputAvailable to interleaved byte pixels in
        /// activeUri. Coverage comes from categoryAvailable at lastSyncObject + index, so the
        /// source is packed like the int overloads while the destination uses the strided byte
        /// layout.
        /// </summary>
        internal override void ConnectPage(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            byte dstAlpha;
            byte dstChannel1;
            byte dstChannel2;
            byte dstChannel3;
            byte srcAlpha;
            byte srcChannel1;
            byte srcChannel2;
            byte srcChannel3;
            // Nothing is written when sessionToken does not exceed the start value.
            int index = LineTableEditorAttribute.AllocateDockingPane(1121924);
            for (; index < sessionToken; index += LineTableEditorAttribute.AllocateDockingPane(1122108))
            {
                // A zero coverage byte can never pass a greater-than test against an unsigned
                // value, so uncovered pixels are skipped.
                if (categoryAvailable[lastSyncObject + index] > (uint)LineTableEditorAttribute.AllocateDockingPane(1121928))
                {
                    // Unpacking runs on every covered pixel because srcAlpha is overwritten by the
                    // coverage scaling below. The other fields come out the same each time.
                    srcAlpha = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1121932) & LineTableEditorAttribute.AllocateDockingPane(1121936));
                    srcChannel1 = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1121940) & LineTableEditorAttribute.AllocateDockingPane(1121944));
                    srcChannel2 = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1121948) & LineTableEditorAttribute.AllocateDockingPane(1121952));
                    srcChannel3 = (byte)(outputAvailable & LineTableEditorAttribute.AllocateDockingPane(1121956));
                    // Coverage below the limit reduces alpha; at or above it, the colour's own
                    // alpha is kept.
                    if (categoryAvailable[lastSyncObject + index] < LineTableEditorAttribute.AllocateDockingPane(1121960))
                    {
                        // Because addition binds tighter than >>, this is a rounded product scaled
                        // back into byte range.
                        srcAlpha = (byte)(srcAlpha * categoryAvailable[lastSyncObject + index] + LineTableEditorAttribute.AllocateDockingPane(1121964) >> LineTableEditorAttribute.AllocateDockingPane(1121968));
                    }

                    // Too faint a result leaves this pixel's bytes as they were.
                    if (srcAlpha > (uint)LineTableEditorAttribute.AllocateDockingPane(1121972))
                    {
                        // The destination fields are read as separate bytes, including alpha,
                        // using the same stride-and-offset addressing as the writes below.
                        dstChannel1 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1121976) * index];
                        dstChannel2 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1121980) * index + LineTableEditorAttribute.AllocateDockingPane(1121984)];
                        dstChannel3 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1121988) * index + LineTableEditorAttribute.AllocateDockingPane(1121992)];
                        dstAlpha = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1121996) * index + LineTableEditorAttribute.AllocateDockingPane(1122000)];
                        // Computed once so that the three channel expressions share identical
                        // complements.
                        byte invDstAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1122004) - dstAlpha);
                        byte invSrcAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1122008) - srcAlpha);
                        int alphaProduct = srcAlpha * dstAlpha;
                        // The chosen form depends on the colour's channel value against the scaled
                        // alpha. With a fixed colour, only coverage changes which form is taken
                        // from pixel to pixel.
                        dstChannel1 = (byte)((LineTableEditorAttribute.AllocateDockingPane(1122012) * srcChannel1 < srcAlpha ? LineTableEditorAttribute.AllocateDockingPane(1122024) * srcChannel1 * dstChannel1 + srcChannel1 * invDstAlpha + dstChannel1 * invSrcAlpha : alphaProduct - LineTableEditorAttribute.AllocateDockingPane(1122016) * (dstAlpha - dstChannel1) * (srcAlpha - srcChannel1) + srcChannel1 * invDstAlpha + dstChannel1 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1122020)) >> LineTableEditorAttribute.AllocateDockingPane(1122028));
                        // Channel 2 follows the same rules.
                        dstChannel2 = (byte)((LineTableEditorAttribute.AllocateDockingPane(1122032) * srcChannel2 < srcAlpha ? LineTableEditorAttribute.AllocateDockingPane(1122044) * srcChannel2 * dstChannel2 + srcChannel2 * invDstAlpha + dstChannel2 * invSrcAlpha : alphaProduct - LineTableEditorAttribute.AllocateDockingPane(1122036) * (dstAlpha - dstChannel2) * (srcAlpha - srcChannel2) + srcChannel2 * invDstAlpha + dstChannel2 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1122040)) >> LineTableEditorAttribute.AllocateDockingPane(1122048));
                        // Channel 3 follows the same rules.
                        dstChannel3 = (byte)((LineTableEditorAttribute.AllocateDockingPane(1122052) * srcChannel3 < srcAlpha ? LineTableEditorAttribute.AllocateDockingPane(1122064) * srcChannel3 * dstChannel3 + srcChannel3 * invDstAlpha + dstChannel3 * invSrcAlpha : alphaProduct - LineTableEditorAttribute.AllocateDockingPane(1122056) * (dstAlpha - dstChannel3) * (srcAlpha - srcChannel3) + srcChannel3 * invDstAlpha + dstChannel3 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1122060)) >> LineTableEditorAttribute.AllocateDockingPane(1122068));
                        // New alpha, derived from the old dstAlpha that the channel lines have
                        // already used.
                        dstAlpha = (byte)(srcAlpha + dstAlpha - (srcAlpha * dstAlpha + LineTableEditorAttribute.AllocateDockingPane(1122072) >> LineTableEditorAttribute.AllocateDockingPane(1122076)));
                        // The stores must use the same stride and offsets as the reads so that
                        // each field returns to its own byte.
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1122080) * index] = dstChannel1;
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1122084) * index + LineTableEditorAttribute.AllocateDockingPane(1122088)] = dstChannel2;
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1122092) * index + LineTableEditorAttribute.AllocateDockingPane(1122096)] = dstChannel3;
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1122100) * index + LineTableEditorAttribute.AllocateDockingPane(1122104)] = dstAlpha;
                    }
                }
            }
        }

        /// <summary>
        /// Same source and coverage handling as the interleaved ConnectPage overload, but dstAlpha
        /// is fixed once before the loop and is never read from activeUri. Every pixel therefore
        /// blends against the same destination alpha. Only the three colour bytes are stored, and
        /// any destination alpha byte is left alone.
        /// </summary>
        internal override void DisconnectFile(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            // Because this value never changes, invDstAlpha is the same for every pixel, and
            // alphaProduct varies only with srcAlpha.
            byte dstAlpha = (byte)LineTableEditorAttribute.AllocateDockingPane(1122112);
            byte dstChannel1;
            byte dstChannel2;
            byte dstChannel3;
            byte srcAlpha;
            byte srcChannel1;
            byte srcChannel2;
            byte srcChannel3;
            // An empty range, where sessionToken is at or below the start, performs no work.
            int index = LineTableEditorAttribute.AllocateDockingPane(1122116);
            for (; index < sessionToken; index += LineTableEditorAttribute.AllocateDockingPane(1122276))
            {
                // Uncovered pixels are skipped before the source group is read.
                if (lastSyncObject[userDataSet + index] > (uint)LineTableEditorAttribute.AllocateDockingPane(1122120))
                {
                    // All four source fields are still read, since srcAlpha drives both the skip
                    // test and the blend even though no alpha is written.
                    srcChannel1 = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1122124) * index];
                    srcChannel2 = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1122128) * index + LineTableEditorAttribute.AllocateDockingPane(1122132)];
                    srcChannel3 = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1122136) * index + LineTableEditorAttribute.AllocateDockingPane(1122140)];
                    srcAlpha = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1122144) * index + LineTableEditorAttribute.AllocateDockingPane(1122148)];
                    // Partial coverage scales srcAlpha exactly as in ConnectPage.
                    if (lastSyncObject[userDataSet + index] < LineTableEditorAttribute.AllocateDockingPane(1122152))
                    {
                        // (srcAlpha * coverage + bias) >> shift, kept for this pixel only.
                        srcAlpha = (byte)(srcAlpha * lastSyncObject[userDataSet + index] + LineTableEditorAttribute.AllocateDockingPane(1122156) >> LineTableEditorAttribute.AllocateDockingPane(1122160));
                    }

                    // Too small a scaled alpha leaves the three destination bytes unchanged.
                    if (srcAlpha > (uint)LineTableEditorAttribute.AllocateDockingPane(1122164))
                    {
                        // Only the three colour bytes are read. The fixed dstAlpha from before the
                        // loop takes the place of a stored alpha.
                        dstChannel1 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1122168) * index];
                        dstChannel2 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1122172) * index + LineTableEditorAttribute.AllocateDockingPane(1122176)];
                        dstChannel3 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1122180) * index + LineTableEditorAttribute.AllocateDockingPane(1122184)];
                        // invDstAlpha comes out the same on every iteration because dstAlpha is
                        // fixed.
                        byte invDstAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1122188) - dstAlpha);
                        byte invSrcAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1122192) - srcAlpha);
                        int alphaProduct = srcAlpha * dstAlpha;
                        // The same two-form channel expression as ConnectPage, with dstAlpha
                        // constant across pixels.
                        dstChannel1 = (byte)((LineTableEditorAttribute.AllocateDockingPane(1122196) * srcChannel1 < srcAlpha ? LineTableEditorAttribute.AllocateDockingPane(1122208) * srcChannel1 * dstChannel1 + srcChannel1 * invDstAlpha + dstChannel1 * invSrcAlpha : alphaProduct - LineTableEditorAttribute.AllocateDockingPane(1122200) * (dstAlpha - dstChannel1) * (srcAlpha - srcChannel1) + srcChannel1 * invDstAlpha + dstChannel1 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1122204)) >> LineTableEditorAttribute.AllocateDockingPane(1122212));
                        // Channel 2 follows the same rules.
                        dstChannel2 = (byte)((LineTableEditorAttribute.AllocateDockingPane(1122216) * srcChannel2 < srcAlpha ? LineTableEditorAttribute.AllocateDockingPane(1122228) * srcChannel2 * dstChannel2 + srcChannel2 * invDstAlpha + dstChannel2 * invSrcAlpha : alphaProduct - LineTableEditorAttribute.AllocateDockingPane(1122220) * (dstAlpha - dstChannel2) * (srcAlpha - srcChannel2) + srcChannel2 * invDstAlpha + dstChannel2 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1122224)) >> LineTableEditorAttribute.AllocateDockingPane(1122232));
                        // Channel 3 follows the same rules.
                        dstChannel3 = (byte)((LineTableEditorAttribute.AllocateDockingPane(1122236) * srcChannel3 < srcAlpha ? LineTableEditorAttribute.AllocateDockingPane(1122248) * srcChannel3 * dstChannel3 + srcChannel3 * invDstAlpha + dstChannel3 * invSrcAlpha : alphaProduct - LineTableEditorAttribute.AllocateDockingPane(1122240) * (dstAlpha - dstChannel3) * (srcAlpha - srcChannel3) + srcChannel3 * invDstAlpha + dstChannel3 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1122244)) >> LineTableEditorAttribute.AllocateDockingPane(1122252));
                        // Only the colour bytes are stored. With no alpha written, this method has
                        // no union-alpha step.
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1122256) * index] = dstChannel1;
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1122260) * index + LineTableEditorAttribute.AllocateDockingPane(1122264)] = dstChannel2;
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1122268) * index + LineTableEditorAttribute.AllocateDockingPane(1122272)] = dstChannel3;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the single packed colour outputAvailable to three colour bytes per pixel of
        /// activeUri, gated and scaled by coverage from categoryAvailable at lastSyncObject +
        /// index. Destination alpha is the fixed value below rather than anything read from the
        /// buffer.
        /// </summary>
        internal override void DisconnectFile(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            // A single destination alpha shared by every pixel this call visits.
            byte dstAlpha = (byte)LineTableEditorAttribute.AllocateDockingPane(1122280);
            byte dstChannel1;
            byte dstChannel2;
            byte dstChannel3;
            byte srcAlpha;
            byte srcChannel1;
            byte srcChannel2;
            byte srcChannel3;
            // A sessionToken at or below the start value leaves activeUri unchanged.
            int index = LineTableEditorAttribute.AllocateDockingPane(1122284);
            for (; index < sessionToken; index += LineTableEditorAttribute.AllocateDockingPane(1122444))
            {
                // A zero coverage byte always skips the pixel.
                if (categoryAvailable[lastSyncObject + index] > (uint)LineTableEditorAttribute.AllocateDockingPane(1122288))
                {
                    // srcAlpha is unpacked anew on each covered pixel because the scaling below
                    // overwrites it.
                    srcAlpha = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1122292) & LineTableEditorAttribute.AllocateDockingPane(1122296));
                    srcChannel1 = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1122300) & LineTableEditorAttribute.AllocateDockingPane(1122304));
                    srcChannel2 = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1122308) & LineTableEditorAttribute.AllocateDockingPane(1122312));
                    srcChannel3 = (byte)(outputAvailable & LineTableEditorAttribute.AllocateDockingPane(1122316));
                    // Only coverage below the limit reduces the colour's alpha.
                    if (categoryAvailable[lastSyncObject + index] < LineTableEditorAttribute.AllocateDockingPane(1122320))
                    {
                        // Parses as (srcAlpha * coverage + bias) >> shift before the byte cast.
                        srcAlpha = (byte)(srcAlpha * categoryAvailable[lastSyncObject + index] + LineTableEditorAttribute.AllocateDockingPane(1122324) >> LineTableEditorAttribute.AllocateDockingPane(1122328));
                    }

                    // A faint pixel keeps its destination bytes.
                    if (srcAlpha > (uint)LineTableEditorAttribute.AllocateDockingPane(1122332))
                    {
                        // No destination alpha byte is read; the fixed dstAlpha is used instead.
                        dstChannel1 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1122336) * index];
                        dstChannel2 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1122340) * index + LineTableEditorAttribute.AllocateDockingPane(1122344)];
                        dstChannel3 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1122348) * index + LineTableEditorAttribute.AllocateDockingPane(1122352)];
                        // With dstAlpha fixed and the colour fixed, these terms change only where
                        // coverage changes srcAlpha.
                        byte invDstAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1122356) - dstAlpha);
                        byte invSrcAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1122360) - srcAlpha);
                        int alphaProduct = srcAlpha * dstAlpha;
                        // The chosen form and the result follow the same expression as the other
                        // overloads.
                        dstChannel1 = (byte)((LineTableEditorAttribute.AllocateDockingPane(1122364) * srcChannel1 < srcAlpha ? LineTableEditorAttribute.AllocateDockingPane(1122376) * srcChannel1 * dstChannel1 + srcChannel1 * invDstAlpha + dstChannel1 * invSrcAlpha : alphaProduct - LineTableEditorAttribute.AllocateDockingPane(1122368) * (dstAlpha - dstChannel1) * (srcAlpha - srcChannel1) + srcChannel1 * invDstAlpha + dstChannel1 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1122372)) >> LineTableEditorAttribute.AllocateDockingPane(1122380));
                        // Channel 2 follows the same rules.
                        dstChannel2 = (byte)((LineTableEditorAttribute.AllocateDockingPane(1122384) * srcChannel2 < srcAlpha ? LineTableEditorAttribute.AllocateDockingPane(1122396) * srcChannel2 * dstChannel2 + srcChannel2 * invDstAlpha + dstChannel2 * invSrcAlpha : alphaProduct - LineTableEditorAttribute.AllocateDockingPane(1122388) * (dstAlpha - dstChannel2) * (srcAlpha - srcChannel2) + srcChannel2 * invDstAlpha + dstChannel2 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1122392)) >> LineTableEditorAttribute.AllocateDockingPane(1122400));
                        // Channel 3 follows the same rules.
                        dstChannel3 = (byte)((LineTableEditorAttribute.AllocateDockingPane(1122404) * srcChannel3 < srcAlpha ? LineTableEditorAttribute.AllocateDockingPane(1122416) * srcChannel3 * dstChannel3 + srcChannel3 * invDstAlpha + dstChannel3 * invSrcAlpha : alphaProduct - LineTableEditorAttribute.AllocateDockingPane(1122408) * (dstAlpha - dstChannel3) * (srcAlpha - srcChannel3) + srcChannel3 * invDstAlpha + dstChannel3 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1122412)) >> LineTableEditorAttribute.AllocateDockingPane(1122420));
                        // Three stores at the stride-and-offset positions used for reading. No
                        // alpha byte is written.
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1122424) * index] = dstChannel1;
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1122428) * index + LineTableEditorAttribute.AllocateDockingPane(1122432)] = dstChannel2;
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1122436) * index + LineTableEditorAttribute.AllocateDockingPane(1122440)] = dstChannel3;
                    }
                }
            }
        }

        /// <summary>
        /// Blends a single-value source onto a destination with one byte per pixel. The source
        /// supplies a value and an alpha from a strided group in outputAvailable starting at
        /// categoryAvailable. The destination byte is at activeUri[firstNames + index], and
        /// coverage is read from lastSyncObject at userDataSet + index. As in DisconnectFile,
        /// destination alpha is fixed before the loop, and only the value byte is written.
        /// </summary>
        internal override void ListImage(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            // A fixed destination alpha shared by every pixel. It feeds invDstAlpha and
            // alphaProduct.
            byte dstAlpha = (byte)LineTableEditorAttribute.AllocateDockingPane(1122448);
            byte dstValue;
            byte srcAlpha;
            byte srcValue;
            // No pixel is visited when sessionToken is at or below the start value.
            int index = LineTableEditorAttribute.AllocateDockingPane(1122452);
            for (; index < sessionToken; index += LineTableEditorAttribute.AllocateDockingPane(1122516))
            {
                // Uncovered pixels are skipped before the source is read.
                if (lastSyncObject[userDataSet + index] > (uint)LineTableEditorAttribute.AllocateDockingPane(1122456))
                {
                    // The value sits at the group base and its alpha at an offset within the same
                    // group.
                    srcValue = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1122460) * index];
                    srcAlpha = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1122464) * index + LineTableEditorAttribute.AllocateDockingPane(1122468)];
                    // Partial coverage scales the source alpha.
                    if (lastSyncObject[userDataSet + index] < LineTableEditorAttribute.AllocateDockingPane(1122472))
                    {
                        // A rounded product scaled back down, cast to byte.
                        srcAlpha = (byte)(srcAlpha * lastSyncObject[userDataSet + index] + LineTableEditorAttribute.AllocateDockingPane(1122476) >> LineTableEditorAttribute.AllocateDockingPane(1122480));
                    }

                    // A faint pixel leaves the destination byte unchanged.
                    if (srcAlpha > (uint)LineTableEditorAttribute.AllocateDockingPane(1122484))
                    {
                        // Destination indexing has no stride, because each destination pixel is a
                        // single byte, unlike the source groups.
                        dstValue = activeUri[firstNames + index];
                        // The complement of the fixed dstAlpha is the same for every pixel; only
                        // invSrcAlpha and alphaProduct vary.
                        byte invDstAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1122488) - dstAlpha);
                        byte invSrcAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1122492) - srcAlpha);
                        int alphaProduct = srcAlpha * dstAlpha;
                        // The same two-form expression as the colour channels elsewhere. Example:
                        // a zero srcValue takes the first form and leaves dstValue * invSrcAlpha,
                        // shifted down.
                        dstValue = (byte)((LineTableEditorAttribute.AllocateDockingPane(1122496) * srcValue < srcAlpha ? LineTableEditorAttribute.AllocateDockingPane(1122508) * srcValue * dstValue + srcValue * invDstAlpha + dstValue * invSrcAlpha : alphaProduct - LineTableEditorAttribute.AllocateDockingPane(1122500) * (dstAlpha - dstValue) * (srcAlpha - srcValue) + srcValue * invDstAlpha + dstValue * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1122504)) >> LineTableEditorAttribute.AllocateDockingPane(1122512));
                        // Written back in place at the index it was read from.
                        activeUri[firstNames + index] = dstValue;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the single packed int outputAvailable, read as an alpha field plus a value
        /// field, to one destination byte per pixel. Coverage comes from categoryAvailable at
        /// lastSyncObject + index, and destination alpha is fixed below.
        /// </summary>
        internal override void ListImage(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            // A fixed destination alpha used for every pixel of this call.
            byte dstAlpha = (byte)LineTableEditorAttribute.AllocateDockingPane(1122520);
            byte dstValue;
            byte srcAlpha;
            byte srcValue;
            // The loop does nothing when sessionToken is at or below the start value.
            int index = LineTableEditorAttribute.AllocateDockingPane(1122524);
            for (; index < sessionToken; index += LineTableEditorAttribute.AllocateDockingPane(1122588))
            {
                // A zero coverage byte never passes this test.
                if (categoryAvailable[lastSyncObject + index] > (uint)LineTableEditorAttribute.AllocateDockingPane(1122528))
                {
                    // Only two fields of outputAvailable are read: alpha from a shifted field and
                    // the value from the low bits. srcAlpha is recomputed each pixel because the
                    // scaling below changes it.
                    srcAlpha = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1122532) & LineTableEditorAttribute.AllocateDockingPane(1122536));
                    srcValue = (byte)(outputAvailable & LineTableEditorAttribute.AllocateDockingPane(1122540));
                    // Coverage below the limit scales the alpha; otherwise it is kept as
                    // extracted.
                    if (categoryAvailable[lastSyncObject + index] < LineTableEditorAttribute.AllocateDockingPane(1122544))
                    {
                        // Parses as (srcAlpha * coverage + bias) >> shift.
                        srcAlpha = (byte)(srcAlpha * categoryAvailable[lastSyncObject + index] + LineTableEditorAttribute.AllocateDockingPane(1122548) >> LineTableEditorAttribute.AllocateDockingPane(1122552));
                    }

                    // If the scaled alpha is too small, the byte stays as it was.
                    if (srcAlpha > (uint)LineTableEditorAttribute.AllocateDockingPane(1122556))
                    {
                        // One destination byte per pixel, addressed without a stride.
                        dstValue = activeUri[firstNames + index];
                        // Shared terms, computed once for the single value expression.
                        byte invDstAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1122560) - dstAlpha);
                        byte invSrcAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1122564) - srcAlpha);
                        int alphaProduct = srcAlpha * dstAlpha;
                        // The same two-form blend, using the fixed colour's value against the
                        // current destination byte.
                        dstValue = (byte)((LineTableEditorAttribute.AllocateDockingPane(1122568) * srcValue < srcAlpha ? LineTableEditorAttribute.AllocateDockingPane(1122580) * srcValue * dstValue + srcValue * invDstAlpha + dstValue * invSrcAlpha : alphaProduct - LineTableEditorAttribute.AllocateDockingPane(1122572) * (dstAlpha - dstValue) * (srcAlpha - srcValue) + srcValue * invDstAlpha + dstValue * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1122576)) >> LineTableEditorAttribute.AllocateDockingPane(1122584));
                        // Stored back at the position it was read from.
                        activeUri[firstNames + index] = dstValue;
                    }
                }
            }
        }
    }
}
