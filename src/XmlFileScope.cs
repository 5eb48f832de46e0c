/*
 * Blends a source colour into a destination pixel buffer in place, one pixel at a time, under a
 * per-pixel byte coverage mask. It handles several destination layouts: packed ints, interleaved
 * bytes with three colour channels and alpha, three colour channels with no stored alpha, one
 * channel, and one channel plus alpha. Each layout has two overloads, one reading a per-pixel
 * source array and one taking a single packed int colour that is unpacked before the loop. Every
 * method follows the same path: skip a pixel whose coverage is not above a threshold, scale source
 * alpha by partial coverage, skip again if that alpha is too small, apply a two-branch per-channel
 * formula, then store the result. Offsets, strides, shifts, masks and thresholds all come from
 * calls to LineTableEditorAttribute.AllocateDockingPane, and no state is kept between calls.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Implements the ResourceContext overrides with one shared per-channel formula; the class has
    /// no fields, so each call depends only on its arguments.
    /// </summary>
    class XmlFileScope : ResourceContext
    {
        public XmlFileScope()
        {
        }

        /// <summary>
        /// Blends a per-pixel packed int source into packed int destination pixels. Pixel i reads
        /// activeUri[firstNames + i], outputAvailable[categoryAvailable + i] and coverage
        /// lastSyncObject[userDataSet + i], so all three arrays advance together and sessionToken
        /// bounds the shared index. Both colour and alpha of the destination are rewritten.
        /// </summary>
        internal override void ConnectPage(int[] activeUri, int firstNames, int sessionToken,
            int[] outputAvailable, int categoryAvailable,
            byte[] lastSyncObject, int userDataSet)
        {
            byte da, d1, d2, d3, sa, s1, s2, s3;
            // The loop advances i by a looked-up step until it reaches sessionToken. A pixel whose
            // coverage byte is not above the lower threshold is skipped before source or
            // destination is read, so an uncovered pixel costs a single array read.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1116436); i < sessionToken; i += LineTableEditorAttribute.AllocateDockingPane(1116568))
                if (lastSyncObject[userDataSet + i] > LineTableEditorAttribute.AllocateDockingPane(1116440))
                {
                    // Splits the source int into alpha and three colour fields by shifting and
                    // masking; s3 is the unshifted low field. The byte casts keep every value in
                    // 0..255, so the products formed later stay small.
                    sa = (byte)((outputAvailable[categoryAvailable + i] >> LineTableEditorAttribute.AllocateDockingPane(1116444)) & LineTableEditorAttribute.AllocateDockingPane(1116448));
                    s1 = (byte)((outputAvailable[categoryAvailable + i] >> LineTableEditorAttribute.AllocateDockingPane(1116452)) & LineTableEditorAttribute.AllocateDockingPane(1116456));
                    s2 = (byte)((outputAvailable[categoryAvailable + i] >> LineTableEditorAttribute.AllocateDockingPane(1116460)) & LineTableEditorAttribute.AllocateDockingPane(1116464));
                    s3 = (byte)(outputAvailable[categoryAvailable + i] & LineTableEditorAttribute.AllocateDockingPane(1116468));
                    // Partial coverage scales only alpha: alpha times coverage, plus a rounding
                    // term, is shifted back down to byte range. Coverage at or above the upper
                    // threshold leaves the source alpha as stored.
                    if (lastSyncObject[userDataSet + i] < LineTableEditorAttribute.AllocateDockingPane(1116472))
                    {
                        sa = (byte)((sa * lastSyncObject[userDataSet + i] + LineTableEditorAttribute.AllocateDockingPane(1116476)) >> LineTableEditorAttribute.AllocateDockingPane(1116480));
                    }
                    // When the scaled alpha is not above this threshold, the destination pixel is
                    // neither read nor written.
                    if (sa > LineTableEditorAttribute.AllocateDockingPane(1116484))
                    {
                        // The destination is unpacked with the same shift-and-mask pattern as the
                        // source, and the repack at the end must use the matching shifts for
                        // untouched fields to round-trip.
                        da = (byte)((activeUri[firstNames + i] >> LineTableEditorAttribute.AllocateDockingPane(1116488)) & LineTableEditorAttribute.AllocateDockingPane(1116492));
                        d1 = (byte)((activeUri[firstNames + i] >> LineTableEditorAttribute.AllocateDockingPane(1116496)) & LineTableEditorAttribute.AllocateDockingPane(1116500));
                        d2 = (byte)((activeUri[firstNames + i] >> LineTableEditorAttribute.AllocateDockingPane(1116504)) & LineTableEditorAttribute.AllocateDockingPane(1116508));
                        d3 = (byte)(activeUri[firstNames + i] & LineTableEditorAttribute.AllocateDockingPane(1116512));
                        // Complements of each alpha, used to weight the part of each layer's
                        // colour that the other layer does not cover.
                        byte invDa = (byte)(LineTableEditorAttribute.AllocateDockingPane(1116516) - da);
                        byte invSa = (byte)(LineTableEditorAttribute.AllocateDockingPane(1116520) - sa);

                        // All cross products are taken from the old destination values before
                        // d1..d3 are overwritten; computing them after the first assignment would
                        // mix new and old channels. Each is at most 255 * 255.
                        int d1Sa = d1 * sa;
                        int d2Sa = d2 * sa;
                        int d3Sa = d3 * sa;
                        int s1Da = s1 * da;
                        int s2Da = s2 * da;
                        int s3Da = s3 * da;
                        int saDa = sa * da;

                        // Each channel picks a branch by comparing s*da + d*sa with sa*da.
                        // Example: s=100, d=50, sa=150, da=200 gives 20000 + 7500 = 27500 <=
                        // 30000, so the result is just s*invDa + d*invSa, shifted. With s=200,
                        // d=100 the sum is 55000 > 30000 and the extra term is 150 * 25000 / 200 =
                        // 18750; multiplying before the integer division keeps precision, and
                        // sa*(...) stays below about 33 million. A rounding term is added before
                        // the shift.
                        d1 = (byte)(((s1Da + d1Sa <= saDa) ? (s1 * invDa + d1 * invSa) : (sa * (s1Da + d1Sa - saDa) / s1 + s1 * invDa + d1 * invSa + LineTableEditorAttribute.AllocateDockingPane(1116524))) >> LineTableEditorAttribute.AllocateDockingPane(1116528));
                        d2 = (byte)(((s2Da + d2Sa <= saDa) ? (s2 * invDa + d2 * invSa) : (sa * (s2Da + d2Sa - saDa) / s2 + s2 * invDa + d2 * invSa + LineTableEditorAttribute.AllocateDockingPane(1116532))) >> LineTableEditorAttribute.AllocateDockingPane(1116536));
                        d3 = (byte)(((s3Da + d3Sa <= saDa) ? (s3 * invDa + d3 * invSa) : (sa * (s3Da + d3Sa - saDa) / s3 + s3 * invDa + d3 * invSa + LineTableEditorAttribute.AllocateDockingPane(1116540))) >> LineTableEditorAttribute.AllocateDockingPane(1116544));
                        // The new alpha is sa + da minus their scaled product. It is computed
                        // after the colour channels because those formulas need the old da through
                        // invDa, s1Da and saDa.
                        da = (byte)(sa + da - ((sa * da + LineTableEditorAttribute.AllocateDockingPane(1116548)) >> LineTableEditorAttribute.AllocateDockingPane(1116552)));
                        // Repacks by mirroring the unpacking above: alpha, d1 and d2 are shifted
                        // into place and d3 fills the low field.
                        activeUri[firstNames + i] = (da << LineTableEditorAttribute.AllocateDockingPane(1116556)) + (d1 << LineTableEditorAttribute.AllocateDockingPane(1116560)) + (d2 << LineTableEditorAttribute.AllocateDockingPane(1116564)) + d3;
                    }
                }
        }

        /// <summary>
        /// Same blend as the per-pixel int overload, but every covered pixel receives the one
        /// packed colour outputAvailable. Coverage comes from categoryAvailable[lastSyncObject +
        /// i]; parameter names take different roles from one overload to the next, so match by
        /// position and type.
        /// </summary>
        internal override void ConnectPage(int[] activeUri, int firstNames, int sessionToken,
            int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            byte da, d1, d2, d3, sa;
            // The colour fields are the same for the whole span, so they are unpacked once before
            // the loop.
            byte s1 = (byte)((outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1116572)) & LineTableEditorAttribute.AllocateDockingPane(1116576));
            byte s2 = (byte)((outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1116580)) & LineTableEditorAttribute.AllocateDockingPane(1116584));
            byte s3 = (byte)(outputAvailable & LineTableEditorAttribute.AllocateDockingPane(1116588));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1116592); i < sessionToken; i += LineTableEditorAttribute.AllocateDockingPane(1116704))
                if (categoryAvailable[lastSyncObject + i] > LineTableEditorAttribute.AllocateDockingPane(1116596))
                {
                    // Alpha is re-extracted for every pixel because the coverage step below
                    // overwrites sa; hoisting it out of the loop would compound the scaling from
                    // one pixel to the next.
                    sa = (byte)((outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1116600)) & LineTableEditorAttribute.AllocateDockingPane(1116604));
                    if (categoryAvailable[lastSyncObject + i] < LineTableEditorAttribute.AllocateDockingPane(1116608))
                    {
                        sa = (byte)((sa * categoryAvailable[lastSyncObject + i] + LineTableEditorAttribute.AllocateDockingPane(1116612)) >> LineTableEditorAttribute.AllocateDockingPane(1116616));
                    }
                    if (sa > LineTableEditorAttribute.AllocateDockingPane(1116620))
                    {
                        // From here the destination unpack, cross products and blend follow the
                        // per-pixel int overload step for step; only the source colour comes from
                        // the hoisted fields.
                        da = (byte)((activeUri[firstNames + i] >> LineTableEditorAttribute.AllocateDockingPane(1116624)) & LineTableEditorAttribute.AllocateDockingPane(1116628));
                        d1 = (byte)((activeUri[firstNames + i] >> LineTableEditorAttribute.AllocateDockingPane(1116632)) & LineTableEditorAttribute.AllocateDockingPane(1116636));
                        d2 = (byte)((activeUri[firstNames + i] >> LineTableEditorAttribute.AllocateDockingPane(1116640)) & LineTableEditorAttribute.AllocateDockingPane(1116644));
                        d3 = (byte)(activeUri[firstNames + i] & LineTableEditorAttribute.AllocateDockingPane(1116648));
                        byte invDa = (byte)(LineTableEditorAttribute.AllocateDockingPane(1116652) - da);
                        byte invSa = (byte)(LineTableEditorAttribute.AllocateDockingPane(1116656) - sa);

                        int d1Sa = d1 * sa;
                        int d2Sa = d2 * sa;
                        int d3Sa = d3 * sa;
                        int s1Da = s1 * da;
                        int s2Da = s2 * da;
                        int s3Da = s3 * da;
                        int saDa = sa * da;

                        // Same two-branch test and rounding as the per-pixel overload, with s1..s3
                        // fixed for the span and only sa varying with coverage.
                        d1 = (byte)((s1Da + d1Sa <= saDa ? s1 * invDa + d1 * invSa :
                            sa * (s1Da + d1Sa - saDa) / s1 + s1 * invDa + d1 * invSa + LineTableEditorAttribute.AllocateDockingPane(1116660)) >> LineTableEditorAttribute.AllocateDockingPane(1116664));
                        d2 = (byte)((s2Da + d2Sa <= saDa ? s2 * invDa + d2 * invSa :
                            sa * (s2Da + d2Sa - saDa) / s2 + s2 * invDa + d2 * invSa + LineTableEditorAttribute.AllocateDockingPane(1116668)) >> LineTableEditorAttribute.AllocateDockingPane(1116672));
                        d3 = (byte)((s3Da + d3Sa <= saDa ? s3 * invDa + d3 * invSa :
                            sa * (s3Da + d3Sa - saDa) / s3 + s3 * invDa + d3 * invSa + LineTableEditorAttribute.AllocateDockingPane(1116676)) >> LineTableEditorAttribute.AllocateDockingPane(1116680));
                        da = (byte)(sa + da - ((sa * da + LineTableEditorAttribute.AllocateDockingPane(1116684)) >> LineTableEditorAttribute.AllocateDockingPane(1116688)));
                        // Written back in the same packed layout it was read from, with the
                        // updated alpha.
                        activeUri[firstNames + i] = (da << LineTableEditorAttribute.AllocateDockingPane(1116692)) + (d1 << LineTableEditorAttribute.AllocateDockingPane(1116696)) + (d2 << LineTableEditorAttribute.AllocateDockingPane(1116700)) + d3;
                    }
                }
        }

        /// <summary>
        /// Interleaved byte variant: pixel i starts at firstNames plus a stride times i in
        /// activeUri, and at categoryAvailable plus a stride times i in outputAvailable, with three
        /// colour bytes and an alpha byte at looked-up offsets. Coverage still uses one byte per i
        /// at userDataSet + i, so sessionToken counts pixels, not bytes.
        /// </summary>
        internal override void ConnectPage(byte[] activeUri, int firstNames, int sessionToken,
            byte[] outputAvailable, int categoryAvailable,
            byte[] lastSyncObject, int userDataSet)
        {
            byte da, d1, d2, d3, sa, s1, s2, s3;
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1116708); i < sessionToken; i += LineTableEditorAttribute.AllocateDockingPane(1116856))
                if (lastSyncObject[userDataSet + i] > LineTableEditorAttribute.AllocateDockingPane(1116712))
                {
                    // Source channels are read directly as bytes at the pixel base plus
                    // per-channel offsets, so no masking is needed; the first channel sits at the
                    // base itself.
                    s1 = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1116716) * i];
                    s2 = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1116720) * i + LineTableEditorAttribute.AllocateDockingPane(1116724)];
                    s3 = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1116728) * i + LineTableEditorAttribute.AllocateDockingPane(1116732)];
                    sa = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1116736) * i + LineTableEditorAttribute.AllocateDockingPane(1116740)];
                    if (lastSyncObject[userDataSet + i] < LineTableEditorAttribute.AllocateDockingPane(1116744))
                    {
                        // The byte cast after the shift stores the coverage-scaled alpha back into
                        // a byte for the threshold test.
                        sa = (byte)((sa * lastSyncObject[userDataSet + i] + LineTableEditorAttribute.AllocateDockingPane(1116748)) >> LineTableEditorAttribute.AllocateDockingPane(1116752));
                    }
                    if (sa > LineTableEditorAttribute.AllocateDockingPane(1116756))
                    {
                        // The destination uses the same base-plus-offset layout as the source,
                        // including a stored alpha byte.
                        d1 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1116760) * i];
                        d2 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1116764) * i + LineTableEditorAttribute.AllocateDockingPane(1116768)];
                        d3 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1116772) * i + LineTableEditorAttribute.AllocateDockingPane(1116776)];
                        da = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1116780) * i + LineTableEditorAttribute.AllocateDockingPane(1116784)];
                        byte invDa = (byte)(LineTableEditorAttribute.AllocateDockingPane(1116788) - da);
                        byte invSa = (byte)(LineTableEditorAttribute.AllocateDockingPane(1116792) - sa);

                        int d1Sa = d1 * sa;
                        int d2Sa = d2 * sa;
                        int d3Sa = d3 * sa;
                        int s1Da = s1 * da;
                        int s2Da = s2 * da;
                        int s3Da = s3 * da;
                        int saDa = sa * da;

                        // Same per-channel branch formula as the packed variant, applied to byte
                        // channels.
                        d1 = (byte)(((s1Da + d1Sa <= saDa) ? (s1 * invDa + d1 * invSa) : (sa * (s1Da + d1Sa - saDa) / s1 + s1 * invDa + d1 * invSa + LineTableEditorAttribute.AllocateDockingPane(1116796))) >> LineTableEditorAttribute.AllocateDockingPane(1116800));
                        d2 = (byte)(((s2Da + d2Sa <= saDa) ? (s2 * invDa + d2 * invSa) : (sa * (s2Da + d2Sa - saDa) / s2 + s2 * invDa + d2 * invSa + LineTableEditorAttribute.AllocateDockingPane(1116804))) >> LineTableEditorAttribute.AllocateDockingPane(1116808));
                        d3 = (byte)(((s3Da + d3Sa <= saDa) ? (s3 * invDa + d3 * invSa) : (sa * (s3Da + d3Sa - saDa) / s3 + s3 * invDa + d3 * invSa + LineTableEditorAttribute.AllocateDockingPane(1116812))) >> LineTableEditorAttribute.AllocateDockingPane(1116816));
                        // Alpha is merged only after all three colour channels have used the old
                        // da.
                        da = (byte)(sa + da - ((sa * da + LineTableEditorAttribute.AllocateDockingPane(1116820)) >> LineTableEditorAttribute.AllocateDockingPane(1116824)));
                        // All four bytes go back to the positions they were read from; nothing
                        // outside this pixel is written.
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1116828) * i] = d1;
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1116832) * i + LineTableEditorAttribute.AllocateDockingPane(1116836)] = d2;
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1116840) * i + LineTableEditorAttribute.AllocateDockingPane(1116844)] = d3;
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1116848) * i + LineTableEditorAttribute.AllocateDockingPane(1116852)] = da;
                    }
                }
        }

        /// <summary>
        /// Solid-colour form of the interleaved byte blend: the packed int outputAvailable supplies
        /// the colour for every pixel and categoryAvailable[lastSyncObject + i] supplies the
        /// coverage.
        /// </summary>
        internal override void ConnectPage(byte[] activeUri, int firstNames, int sessionToken,
            int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            byte da, d1, d2, d3, sa;
            // Colour fields are unpacked once, since they do not change across the span.
            byte s1 = (byte)((outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1116860)) & LineTableEditorAttribute.AllocateDockingPane(1116864));
            byte s2 = (byte)((outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1116868)) & LineTableEditorAttribute.AllocateDockingPane(1116872));
            byte s3 = (byte)(outputAvailable & LineTableEditorAttribute.AllocateDockingPane(1116876));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1116880); i < sessionToken; i += LineTableEditorAttribute.AllocateDockingPane(1117008))
                if (categoryAvailable[lastSyncObject + i] > LineTableEditorAttribute.AllocateDockingPane(1116884))
                {
                    // Fresh alpha for each pixel, because coverage scaling below replaces sa.
                    sa = (byte)((outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1116888)) & LineTableEditorAttribute.AllocateDockingPane(1116892));
                    if (categoryAvailable[lastSyncObject + i] < LineTableEditorAttribute.AllocateDockingPane(1116896))
                    {
                        sa = (byte)((sa * categoryAvailable[lastSyncObject + i] + LineTableEditorAttribute.AllocateDockingPane(1116900)) >> LineTableEditorAttribute.AllocateDockingPane(1116904));
                    }
                    if (sa > LineTableEditorAttribute.AllocateDockingPane(1116908))
                    {
                        // The destination is read from the same interleaved layout as in the
                        // per-pixel byte overload.
                        d1 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1116912) * i];
                        d2 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1116916) * i + LineTableEditorAttribute.AllocateDockingPane(1116920)];
                        d3 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1116924) * i + LineTableEditorAttribute.AllocateDockingPane(1116928)];
                        da = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1116932) * i + LineTableEditorAttribute.AllocateDockingPane(1116936)];
                        byte invDa = (byte)(LineTableEditorAttribute.AllocateDockingPane(1116940) - da);
                        byte invSa = (byte)(LineTableEditorAttribute.AllocateDockingPane(1116944) - sa);

                        int d1Sa = d1 * sa;
                        int d2Sa = d2 * sa;
                        int d3Sa = d3 * sa;
                        int s1Da = s1 * da;
                        int s2Da = s2 * da;
                        int s3Da = s3 * da;
                        int saDa = sa * da;

                        // Two-branch formula with fixed source colour; as in the other overloads,
                        // the cross products hold the pre-update destination values.
                        d1 = (byte)((s1Da + d1Sa <= saDa ? s1 * invDa + d1 * invSa :
                            sa * (s1Da + d1Sa - saDa) / s1 + s1 * invDa + d1 * invSa + LineTableEditorAttribute.AllocateDockingPane(1116948)) >> LineTableEditorAttribute.AllocateDockingPane(1116952));
                        d2 = (byte)((s2Da + d2Sa <= saDa ? s2 * invDa + d2 * invSa :
                            sa * (s2Da + d2Sa - saDa) / s2 + s2 * invDa + d2 * invSa + LineTableEditorAttribute.AllocateDockingPane(1116956)) >> LineTableEditorAttribute.AllocateDockingPane(1116960));
                        d3 = (byte)((s3Da + d3Sa <= saDa ? s3 * invDa + d3 * invSa :
                            sa * (s3Da + d3Sa - saDa) / s3 + s3 * invDa + d3 * invSa + LineTableEditorAttribute.AllocateDockingPane(1116964)) >> LineTableEditorAttribute.AllocateDockingPane(1116968));
                        // Alpha is updated last so the colour formulas above saw the old da.
                        da = (byte)(sa + da - ((sa * da + LineTableEditorAttribute.AllocateDockingPane(1116972)) >> LineTableEditorAttribute.AllocateDockingPane(1116976)));
                        // Writes all four destination bytes of pixel i back to their original
                        // positions.
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1116980) * i] = d1;
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1116984) * i + LineTableEditorAttribute.AllocateDockingPane(1116988)] = d2;
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1116992) * i + LineTableEditorAttribute.AllocateDockingPane(1116996)] = d3;
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1117000) * i + LineTableEditorAttribute.AllocateDockingPane(1117004)] = da;
                    }
                }
        }

        /// <summary>
        /// The destination holds three colour bytes per pixel and no alpha is read or written; the
        /// source is interleaved with alpha, as in the four-channel byte overload. sessionToken
        /// again bounds the pixel index.
        /// </summary>
        internal override void DisconnectFile(byte[] activeUri, int firstNames, int sessionToken,
            byte[] outputAvailable, int categoryAvailable,
            byte[] lastSyncObject, int userDataSet)
        {
            // Without a stored destination alpha, da is a single looked-up value for every pixel
            // and is never updated.
            byte da = (byte)LineTableEditorAttribute.AllocateDockingPane(1117012);
            byte d1, d2, d3, sa, s1, s2, s3;
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1117016); i < sessionToken; i += LineTableEditorAttribute.AllocateDockingPane(1117140))
                if (lastSyncObject[userDataSet + i] > LineTableEditorAttribute.AllocateDockingPane(1117020))
                {
                    // Source colour and alpha are read at the pixel base plus per-channel offsets,
                    // scaled by the source stride.
                    s1 = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1117024) * i];
                    s2 = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1117028) * i + LineTableEditorAttribute.AllocateDockingPane(1117032)];
                    s3 = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1117036) * i + LineTableEditorAttribute.AllocateDockingPane(1117040)];
                    sa = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1117044) * i + LineTableEditorAttribute.AllocateDockingPane(1117048)];
                    if (lastSyncObject[userDataSet + i] < LineTableEditorAttribute.AllocateDockingPane(1117052))
                    {
                        sa = (byte)((sa * lastSyncObject[userDataSet + i] + LineTableEditorAttribute.AllocateDockingPane(1117056)) >> LineTableEditorAttribute.AllocateDockingPane(1117060));
                    }
                    if (sa > LineTableEditorAttribute.AllocateDockingPane(1117064))
                    {
                        // Only the three colour bytes of the destination are read; no destination
                        // alpha byte is accessed.
                        d1 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1117068) * i];
                        d2 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1117072) * i + LineTableEditorAttribute.AllocateDockingPane(1117076)];
                        d3 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1117080) * i + LineTableEditorAttribute.AllocateDockingPane(1117084)];
                        // invDa is the same for every pixel because da is fixed, while invSa
                        // follows each pixel's scaled alpha.
                        byte invDa = (byte)(LineTableEditorAttribute.AllocateDockingPane(1117088) - da);
                        byte invSa = (byte)(LineTableEditorAttribute.AllocateDockingPane(1117092) - sa);

                        int d1Sa = d1 * sa;
                        int d2Sa = d2 * sa;
                        int d3Sa = d3 * sa;
                        // With da fixed, s1Da..s3Da depend only on the source colour of this
                        // pixel.
                        int s1Da = s1 * da;
                        int s2Da = s2 * da;
                        int s3Da = s3 * da;
                        int saDa = sa * da;

                        // Same branch test and rounding as the four-channel form; with da fixed,
                        // each channel's branch depends only on source colour, source alpha and
                        // destination colour.
                        d1 = (byte)(((s1Da + d1Sa <= saDa) ? (s1 * invDa + d1 * invSa) : (sa * (s1Da + d1Sa - saDa) / s1 + s1 * invDa + d1 * invSa + LineTableEditorAttribute.AllocateDockingPane(1117096))) >> LineTableEditorAttribute.AllocateDockingPane(1117100));
                        d2 = (byte)(((s2Da + d2Sa <= saDa) ? (s2 * invDa + d2 * invSa) : (sa * (s2Da + d2Sa - saDa) / s2 + s2 * invDa + d2 * invSa + LineTableEditorAttribute.AllocateDockingPane(1117104))) >> LineTableEditorAttribute.AllocateDockingPane(1117108));
                        d3 = (byte)(((s3Da + d3Sa <= saDa) ? (s3 * invDa + d3 * invSa) : (sa * (s3Da + d3Sa - saDa) / s3 + s3 * invDa + d3 * invSa + LineTableEditorAttribute.AllocateDockingPane(1117112))) >> LineTableEditorAttribute.AllocateDockingPane(1117116));
                        // Only the three colour bytes are stored, since there is no destination
                        // alpha to merge.
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1117120) * i] = d1;
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1117124) * i + LineTableEditorAttribute.AllocateDockingPane(1117128)] = d2;
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1117132) * i + LineTableEditorAttribute.AllocateDockingPane(1117136)] = d3;
                    }
                }
        }

        /// <summary>
        /// Solid-colour form of the three-channel blend: one packed colour from outputAvailable for
        /// every pixel, coverage from categoryAvailable[lastSyncObject + i], and a fixed
        /// destination alpha.
        /// </summary>
        internal override void DisconnectFile(byte[] activeUri, int firstNames, int sessionToken,
            int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            // Fixed destination alpha, as in the per-pixel three-channel overload.
            byte da = (byte)LineTableEditorAttribute.AllocateDockingPane(1117144);
            byte d1, d2, d3, sa;
            // The three colour fields are unpacked once into color1..color3 and stay unchanged for
            // the whole loop.
            byte color1 = (byte)((outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1117148)) & LineTableEditorAttribute.AllocateDockingPane(1117152));
            byte color2 = (byte)((outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1117156)) & LineTableEditorAttribute.AllocateDockingPane(1117160));
            byte color3 = (byte)(outputAvailable & LineTableEditorAttribute.AllocateDockingPane(1117164));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1117168); i < sessionToken; i += LineTableEditorAttribute.AllocateDockingPane(1117296))
                if (categoryAvailable[lastSyncObject + i] > LineTableEditorAttribute.AllocateDockingPane(1117172))
                {
                    // Alpha is taken fresh from the packed colour for each pixel, since coverage
                    // scaling overwrites sa.
                    sa = (byte)((outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1117176)) & LineTableEditorAttribute.AllocateDockingPane(1117180));
                    // Copies the hoisted colours into the names the shared formula uses; the loop
                    // never modifies them.
                    byte s1 = color1, s2 = color2, s3 = color3;
                    // As in the other methods, coverage below the upper threshold scales alpha
                    // only; the colour channels stay as unpacked.
                    if (categoryAvailable[lastSyncObject + i] < LineTableEditorAttribute.AllocateDockingPane(1117184))
                    {
                        sa = (byte)((sa * categoryAvailable[lastSyncObject + i] + LineTableEditorAttribute.AllocateDockingPane(1117212)) >> LineTableEditorAttribute.AllocateDockingPane(1117216));
                    }
                    // Pixels whose scaled alpha is not above the threshold are left untouched.
                    if (sa > LineTableEditorAttribute.AllocateDockingPane(1117220))
                    {
                        // Reads the three destination colour bytes from the strided layout.
                        d1 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1117224) * i];
                        d2 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1117228) * i + LineTableEditorAttribute.AllocateDockingPane(1117232)];
                        d3 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1117236) * i + LineTableEditorAttribute.AllocateDockingPane(1117240)];
                        byte invDa = (byte)(LineTableEditorAttribute.AllocateDockingPane(1117244) - da);
                        byte invSa = (byte)(LineTableEditorAttribute.AllocateDockingPane(1117248) - sa);

                        int d1Sa = d1 * sa;
                        int d2Sa = d2 * sa;
                        int d3Sa = d3 * sa;
                        int s1Da = s1 * da;
                        int s2Da = s2 * da;
                        int s3Da = s3 * da;
                        int saDa = sa * da;

                        // Same two-branch formula, with constant source colour and fixed da.
                        d1 = (byte)((s1Da + d1Sa <= saDa ? s1 * invDa + d1 * invSa :
                            sa * (s1Da + d1Sa - saDa) / s1 + s1 * invDa + d1 * invSa + LineTableEditorAttribute.AllocateDockingPane(1117252)) >> LineTableEditorAttribute.AllocateDockingPane(1117256));
                        d2 = (byte)((s2Da + d2Sa <= saDa ? s2 * invDa + d2 * invSa :
                            sa * (s2Da + d2Sa - saDa) / s2 + s2 * invDa + d2 * invSa + LineTableEditorAttribute.AllocateDockingPane(1117260)) >> LineTableEditorAttribute.AllocateDockingPane(1117264));
                        d3 = (byte)((s3Da + d3Sa <= saDa ? s3 * invDa + d3 * invSa :
                            sa * (s3Da + d3Sa - saDa) / s3 + s3 * invDa + d3 * invSa + LineTableEditorAttribute.AllocateDockingPane(1117268)) >> LineTableEditorAttribute.AllocateDockingPane(1117272));
                        // Stores the three blended colour bytes; no alpha is written.
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1117276) * i] = d1;
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1117280) * i + LineTableEditorAttribute.AllocateDockingPane(1117284)] = d2;
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1117288) * i + LineTableEditorAttribute.AllocateDockingPane(1117292)] = d3;
                    }
                }
        }

        /// <summary>
        /// Single-channel destination: pixel i is the one byte at activeUri[firstNames + i], while
        /// the source has a value byte and an alpha byte at categoryAvailable plus a stride times
        /// i. The destination alpha is fixed and is never stored.
        /// </summary>
        internal override void ListImage(byte[] activeUri, int firstNames, int sessionToken,
            byte[] outputAvailable, int categoryAvailable,
            byte[] lastSyncObject, int userDataSet)
        {
            // The destination has no alpha, so da is one looked-up value for every pixel.
            byte da = (byte)LineTableEditorAttribute.AllocateDockingPane(1117300);
            byte d, sa, s;
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1117304); i < sessionToken; i += LineTableEditorAttribute.AllocateDockingPane(1117356))
                if (lastSyncObject[userDataSet + i] > LineTableEditorAttribute.AllocateDockingPane(1117308))
                {
                    // Source value and alpha come from the same strided source pixel.
                    s = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1117312) * i];
                    sa = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1117316) * i + LineTableEditorAttribute.AllocateDockingPane(1117320)];
                    if (lastSyncObject[userDataSet + i] < LineTableEditorAttribute.AllocateDockingPane(1117324))
                    {
                        sa = (byte)((sa * lastSyncObject[userDataSet + i] + LineTableEditorAttribute.AllocateDockingPane(1117328)) >> LineTableEditorAttribute.AllocateDockingPane(1117332));
                    }
                    if (sa > LineTableEditorAttribute.AllocateDockingPane(1117336))
                    {
                        // The destination index is not scaled by a stride, so each i maps to one
                        // byte.
                        d = activeUri[firstNames + i];
                        byte invDa = (byte)(LineTableEditorAttribute.AllocateDockingPane(1117340) - da);
                        byte invSa = (byte)(LineTableEditorAttribute.AllocateDockingPane(1117344) - sa);

                        // Single-channel cross products, taken before d is overwritten.
                        int dSa = d * sa;
                        int sDa = s * da;
                        int saDa = sa * da;

                        // One-channel version of the branch test. Example: s=80, d=40, sa=100,
                        // da=200 gives 16000 + 4000 = 20000 <= 20000, so the first branch keeps
                        // s*invDa + d*invSa before the shift.
                        d = (byte)(((sDa + dSa <= saDa) ? (s * invDa + d * invSa) : (sa * (sDa + dSa - saDa) / s + s * invDa + d * invSa + LineTableEditorAttribute.AllocateDockingPane(1117348))) >> LineTableEditorAttribute.AllocateDockingPane(1117352));
                        // Only the value byte is written back.
                        activeUri[firstNames + i] = d;
                    }
                }
        }

        /// <summary>
        /// Solid-colour single-channel blend: outputAvailable supplies one alpha field and one
        /// value field, used for every covered pixel.
        /// </summary>
        internal override void ListImage(byte[] activeUri, int firstNames, int sessionToken,
            int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            // Fixed destination alpha, as in the per-pixel single-channel overload.
            byte da = (byte)LineTableEditorAttribute.AllocateDockingPane(1117360);
            byte d;
            // The source alpha and value are unpacked once; alpha is kept apart from sa so each
            // pixel's coverage scaling starts from the unscaled value.
            byte alpha = (byte)((outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1117364)) & LineTableEditorAttribute.AllocateDockingPane(1117368));
            byte s = (byte)(outputAvailable & LineTableEditorAttribute.AllocateDockingPane(1117372));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1117376); i < sessionToken; i += LineTableEditorAttribute.AllocateDockingPane(1117416))
                if (categoryAvailable[lastSyncObject + i] > LineTableEditorAttribute.AllocateDockingPane(1117380))
                {
                    // Resets sa from the hoisted alpha before coverage changes it.
                    byte sa = alpha;
                    if (categoryAvailable[lastSyncObject + i] < LineTableEditorAttribute.AllocateDockingPane(1117384))
                    {
                        sa = (byte)((sa * categoryAvailable[lastSyncObject + i] + LineTableEditorAttribute.AllocateDockingPane(1117388)) >> LineTableEditorAttribute.AllocateDockingPane(1117392));
                    }
                    if (sa > LineTableEditorAttribute.AllocateDockingPane(1117396))
                    {
                        // Reads the one destination byte for this pixel.
                        d = activeUri[firstNames + i];
                        byte invDa = (byte)(LineTableEditorAttribute.AllocateDockingPane(1117400) - da);
                        byte invSa = (byte)(LineTableEditorAttribute.AllocateDockingPane(1117404) - sa);

                        int dSa = d * sa;
                        int sDa = s * da;
                        int saDa = sa * da;

                        // Same single-channel formula, with s fixed for the span.
                        d = (byte)(((sDa + dSa <= saDa) ? (s * invDa + d * invSa) : (sa * (sDa + dSa - saDa) / s + s * invDa + d * invSa + LineTableEditorAttribute.AllocateDockingPane(1117408))) >> LineTableEditorAttribute.AllocateDockingPane(1117412));
                        activeUri[firstNames + i] = d;
                    }
                }
        }

        /// <summary>
        /// Two-byte destination: each pixel has a value byte and an alpha byte at looked-up offsets
        /// from firstNames plus a stride times i; the source has the same value-plus-alpha form.
        /// Both destination bytes are rewritten.
        /// </summary>
        internal override void AllocateDockingPane(byte[] activeUri, int firstNames, int sessionToken,
            byte[] outputAvailable, int categoryAvailable,
            byte[] lastSyncObject, int userDataSet)
        {
            byte da, d, sa, s;
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1117420); i < sessionToken; i += LineTableEditorAttribute.AllocateDockingPane(1117504))
                if (lastSyncObject[userDataSet + i] > LineTableEditorAttribute.AllocateDockingPane(1117424))
                {
                    // Source value and alpha are read from the strided source pixel.
                    s = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1117428) * i];
                    sa = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1117432) * i + LineTableEditorAttribute.AllocateDockingPane(1117436)];
                    if (lastSyncObject[userDataSet + i] < LineTableEditorAttribute.AllocateDockingPane(1117440))
                    {
                        sa = (byte)((sa * lastSyncObject[userDataSet + i] + LineTableEditorAttribute.AllocateDockingPane(1117444)) >> LineTableEditorAttribute.AllocateDockingPane(1117448));
                    }
                    if (sa > LineTableEditorAttribute.AllocateDockingPane(1117452))
                    {
                        // Destination value and stored alpha; unlike the single-channel overloads,
                        // da varies per pixel here.
                        d = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1117456) * i];
                        da = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1117460) * i + LineTableEditorAttribute.AllocateDockingPane(1117464)];
                        byte invDa = (byte)(LineTableEditorAttribute.AllocateDockingPane(1117468) - da);
                        byte invSa = (byte)(LineTableEditorAttribute.AllocateDockingPane(1117472) - sa);

                        int dSa = d * sa;
                        // Cross products use the old d and da before either is reassigned.
                        int sDa = s * da;
                        int saDa = sa * da;

                        // Same two-branch formula as the other overloads, for one channel.
                        d = (byte)(((sDa + dSa <= saDa) ? (s * invDa + d * invSa) : (sa * (sDa + dSa - saDa) / s + s * invDa + d * invSa + LineTableEditorAttribute.AllocateDockingPane(1117476))) >> LineTableEditorAttribute.AllocateDockingPane(1117480));
                        // Alpha is merged after the value because the value formula needs the old
                        // da.
                        da = (byte)(sa + da - ((sa * da + LineTableEditorAttribute.AllocateDockingPane(1117484)) >> LineTableEditorAttribute.AllocateDockingPane(1117488)));
                        // Both bytes return to the positions they were read from.
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1117492) * i] = d;
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1117496) * i + LineTableEditorAttribute.AllocateDockingPane(1117500)] = da;
                    }
                }
        }

        /// <summary>
        /// Solid-colour form of the two-byte blend: outputAvailable supplies one alpha and one
        /// value for every covered pixel.
        /// </summary>
        internal override void AllocateDockingPane(byte[] activeUri, int firstNames, int sessionToken,
            int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            byte da, d;
            // Alpha and value are unpacked once; sa is recomputed from alpha on each pixel.
            byte alpha = (byte)((outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1117512)) & LineTableEditorAttribute.AllocateDockingPane(1117516));
            byte s = (byte)(outputAvailable & LineTableEditorAttribute.AllocateDockingPane(1117520));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1117524); i < sessionToken; i += LineTableEditorAttribute.AllocateDockingPane(1117596))
                if (categoryAvailable[lastSyncObject + i] > LineTableEditorAttribute.AllocateDockingPane(1117528))
                {
                    // Fresh copy of the hoisted alpha, so the scaling below does not build up
                    // across pixels.
                    byte sa = alpha;
                    if (categoryAvailable[lastSyncObject + i] < LineTableEditorAttribute.AllocateDockingPane(1117532))
                    {
                        sa = (byte)((sa * categoryAvailable[lastSyncObject + i] + LineTableEditorAttribute.AllocateDockingPane(1117536)) >> LineTableEditorAttribute.AllocateDockingPane(1117540));
                    }

                    if (sa > LineTableEditorAttribute.AllocateDockingPane(1117544))
                    {
                        // Reads the destination value and its stored alpha from the two-byte
                        // pixel.
                        d = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1117548) * i];
                        da = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1117552) * i + LineTableEditorAttribute.AllocateDockingPane(1117556)];
                        byte invDa = (byte)(LineTableEditorAttribute.AllocateDockingPane(1117560) - da);
                        byte invSa = (byte)(LineTableEditorAttribute.AllocateDockingPane(1117564) - sa);

                        int dSa = d * sa;
                        int sDa = s * da;
                        int saDa = sa * da;

                        // Single-channel formula with a fixed source value and a per-pixel
                        // destination alpha.
                        d = (byte)(((sDa + dSa <= saDa) ? (s * invDa + d * invSa) : (sa * (sDa + dSa - saDa) / s + s * invDa + d * invSa + LineTableEditorAttribute.AllocateDockingPane(1117568))) >> LineTableEditorAttribute.AllocateDockingPane(1117572));
                        // The new alpha is computed after the value, which relied on the old da.
                        da = (byte)(sa + da - ((sa * da + LineTableEditorAttribute.AllocateDockingPane(1117576)) >> LineTableEditorAttribute.AllocateDockingPane(1117580)));
                        // Stores the blended value and merged alpha back into the same pixel.
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1117584) * i] = d;
                        activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1117588) * i + LineTableEditorAttribute.AllocateDockingPane(1117592)] = da;
                    }
                }
        }
    }
}
