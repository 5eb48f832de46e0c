/*
 * Composites a source onto a destination pixel buffer in place, one pixel at a time, with each
 * pixel gated and weighted by a byte from a separate per-pixel weight array. Every numeric
 * constant here (shifts, masks, thresholds, rounding terms, loop start and step) is an int fetched
 * from LineTableEditorAttribute.AllocateDockingPane by key, so exact behaviour follows from those
 * returned values. Each routine takes the same path: test the weight byte, fold it into the source
 * alpha when it is below a second limit, test the resulting alpha, then blend each colour channel
 * with a two-branch formula. Where the destination carries alpha, the alphas are merged only after
 * the channels. Variants differ by destination layout (packed ints, four-byte groups, three-byte
 * groups, single gray bytes) and by source (a parallel array, or one packed int colour applied to
 * every pixel).
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Declares no fields, so each override works only from its arguments and the keyed constants,
    /// and calls on one instance share no state. The eight overrides come in four pairs, one taking
    /// a source array and one taking a single packed colour.
    /// </summary>
    internal class EditorSet:ResourceContext
    {
        /// <summary>
        /// Has nothing to set up, because the class holds no state.
        /// </summary>
        public EditorSet()
        {
        }

		/// <summary>
		/// Blends packed-int source pixels into packed-int destination pixels. activeUri is the
		/// destination, read and overwritten at firstNames + i. outputAvailable is the source, read
		/// at categoryAvailable + i. lastSyncObject holds one weight byte per pixel at userDataSet
		/// + i. sessionToken bounds i. Only activeUri is written, and indices outside any array
		/// throw IndexOutOfRangeException.
		/// </summary>
		internal override void ConnectPage(int[] activeUri, int firstNames, int sessionToken, int[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
		{
			// Each pixel reassigns these locals before reading them, so no value carries over from
			// the previous pixel.
			byte dstAlpha, dst1, dst2, dst3, srcAlpha, src1, src2, src3;
			// If sessionToken is not above this start value, the loop never runs and the
			// destination is left unchanged.
			int i = LineTableEditorAttribute.AllocateDockingPane(1117600);
			for (; i < sessionToken; i += LineTableEditorAttribute.AllocateDockingPane(1117780))
			{
				// A weight byte that fails this test leaves the destination pixel untouched, and
				// the source pixel is never read.
				if (lastSyncObject[userDataSet + i] > (uint)LineTableEditorAttribute.AllocateDockingPane(1117604))
				{
					// C# ranks shift above &, so each line shifts the packed int first and then
					// masks it. The byte cast keeps only the low eight bits of the result.
					srcAlpha = (byte)(outputAvailable[categoryAvailable + i] >> LineTableEditorAttribute.AllocateDockingPane(1117608) & LineTableEditorAttribute.AllocateDockingPane(1117612));
					src1 = (byte)(outputAvailable[categoryAvailable + i] >> LineTableEditorAttribute.AllocateDockingPane(1117616) & LineTableEditorAttribute.AllocateDockingPane(1117620));
					src2 = (byte)(outputAvailable[categoryAvailable + i] >> LineTableEditorAttribute.AllocateDockingPane(1117624) & LineTableEditorAttribute.AllocateDockingPane(1117628));
					src3 = (byte)(outputAvailable[categoryAvailable + i] & LineTableEditorAttribute.AllocateDockingPane(1117632));
					// Weight bytes at or above this limit leave srcAlpha as unpacked. Lower
					// weights scale it down below.
					if (lastSyncObject[userDataSet + i] < LineTableEditorAttribute.AllocateDockingPane(1117636))
					{
						// Additive operators bind tighter than >>, so the product plus the
						// rounding term is formed first and then shifted. This rescales srcAlpha
						// by the weight byte.
						srcAlpha = (byte)(srcAlpha * lastSyncObject[userDataSet + i] + LineTableEditorAttribute.AllocateDockingPane(1117640) >> LineTableEditorAttribute.AllocateDockingPane(1117644));
					}
					// Pixels whose effective source alpha fails this test are skipped. Because the
					// channel formulas below divide by srcAlpha, this test is the only thing
					// standing between them and a zero divisor.
					if (srcAlpha > (uint)LineTableEditorAttribute.AllocateDockingPane(1117648))
					{
						// Destination fields are unpacked only for pixels that will be blended,
						// using the same shift-then-mask order as the source.
						dstAlpha = (byte)(activeUri[firstNames + i] >> LineTableEditorAttribute.AllocateDockingPane(1117652) & LineTableEditorAttribute.AllocateDockingPane(1117656));
						dst1 = (byte)(activeUri[firstNames + i] >> LineTableEditorAttribute.AllocateDockingPane(1117660) & LineTableEditorAttribute.AllocateDockingPane(1117664));
						dst2 = (byte)(activeUri[firstNames + i] >> LineTableEditorAttribute.AllocateDockingPane(1117668) & LineTableEditorAttribute.AllocateDockingPane(1117672));
						dst3 = (byte)(activeUri[firstNames + i] & LineTableEditorAttribute.AllocateDockingPane(1117676));
						// These are computed as int and then cast to byte, so only the low eight
						// bits of each difference are kept.
						byte invDstAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1117680) - dstAlpha);
						byte invSrcAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1117684) - srcAlpha);
						// The cross products are kept as int, not byte, so the branch comparison
						// below sees their full values without truncation.
						int dst1SrcAlpha = dst1 * srcAlpha;
						int dst2SrcAlpha = dst2 * srcAlpha;
						int dst3SrcAlpha = dst3 * srcAlpha;
						int src1DstAlpha = src1 * dstAlpha;
						int src2DstAlpha = src2 * dstAlpha;
						int src3DstAlpha = src3 * dstAlpha;
						int bothAlpha = srcAlpha * dstAlpha;
						// When src*dstAlpha + dst*srcAlpha reaches srcAlpha*dstAlpha, the channel
						// becomes the rounded, shifted sum of bothAlpha and both inverse-alpha
						// terms. Otherwise the first term is dst*srcAlpha divided by a key value
						// minus (src shifted) / srcAlpha, and the same rounded inverse-alpha terms
						// are added. The byte cast keeps the low eight bits.
						dst1 = (byte)(src1DstAlpha + dst1SrcAlpha >= bothAlpha ? bothAlpha + src1 * invDstAlpha + dst1 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1117704) >> LineTableEditorAttribute.AllocateDockingPane(1117708) : dst1SrcAlpha / (LineTableEditorAttribute.AllocateDockingPane(1117688) - (src1 << LineTableEditorAttribute.AllocateDockingPane(1117692)) / srcAlpha) + (src1 * invDstAlpha + dst1 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1117696) >> LineTableEditorAttribute.AllocateDockingPane(1117700)));
						// Same two-branch rule as the first channel, applied to the second channel
						// with its own key set.
						dst2 = (byte)(src2DstAlpha + dst2SrcAlpha >= bothAlpha ? bothAlpha + src2 * invDstAlpha + dst2 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1117728) >> LineTableEditorAttribute.AllocateDockingPane(1117732) : dst2SrcAlpha / (LineTableEditorAttribute.AllocateDockingPane(1117712) - (src2 << LineTableEditorAttribute.AllocateDockingPane(1117716)) / srcAlpha) + (src2 * invDstAlpha + dst2 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1117720) >> LineTableEditorAttribute.AllocateDockingPane(1117724)));
						// Same two-branch rule, applied to the third channel.
						dst3 = (byte)(src3DstAlpha + dst3SrcAlpha >= bothAlpha ? bothAlpha + src3 * invDstAlpha + dst3 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1117752) >> LineTableEditorAttribute.AllocateDockingPane(1117756) : dst3SrcAlpha / (LineTableEditorAttribute.AllocateDockingPane(1117736) - (src3 << LineTableEditorAttribute.AllocateDockingPane(1117740)) / srcAlpha) + (src3 * invDstAlpha + dst3 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1117744) >> LineTableEditorAttribute.AllocateDockingPane(1117748)));
						// Runs after all three channels because their formulas read the old
						// dstAlpha. The new alpha is the sum of both alphas minus their rounded,
						// shifted product.
						dstAlpha = (byte)(srcAlpha + dstAlpha - (srcAlpha * dstAlpha + LineTableEditorAttribute.AllocateDockingPane(1117760) >> LineTableEditorAttribute.AllocateDockingPane(1117764)));
						// The four fields are combined with + rather than |. This matches a
						// bitwise combine only while the shifted fields do not overlap.
						activeUri[firstNames + i] = (dstAlpha << LineTableEditorAttribute.AllocateDockingPane(1117768)) + (dst1 << LineTableEditorAttribute.AllocateDockingPane(1117772)) + (dst2 << LineTableEditorAttribute.AllocateDockingPane(1117776)) + dst3;
					}
				}
			}
		}

		/// <summary>
		/// Blends one packed colour, outputAvailable, into packed-int destination pixels. Here
		/// categoryAvailable is the weight array, read at lastSyncObject + i, and firstNames and
		/// sessionToken keep the same roles as in the array-source overload.
		/// </summary>
		internal override void ConnectPage(int[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
		{
			byte dstAlpha, dst1, dst2, dst3, srcAlpha, src1, src2, src3;
			int i = LineTableEditorAttribute.AllocateDockingPane(1117784);
			for (; i < sessionToken; i += LineTableEditorAttribute.AllocateDockingPane(1117964))
			{
				// The weight array and its offset shift one parameter position relative to the
				// array-source overload, so the index is lastSyncObject + i.
				if (categoryAvailable[lastSyncObject + i] > (uint)LineTableEditorAttribute.AllocateDockingPane(1117788))
				{
					// The colour is unpacked again for every passing pixel because the weight step
					// below may overwrite srcAlpha. Hoisting this out of the loop would carry one
					// pixel's scaled alpha into the next.
					srcAlpha = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1117792) & LineTableEditorAttribute.AllocateDockingPane(1117796));
					src1 = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1117800) & LineTableEditorAttribute.AllocateDockingPane(1117804));
					src2 = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1117808) & LineTableEditorAttribute.AllocateDockingPane(1117812));
					src3 = (byte)(outputAvailable & LineTableEditorAttribute.AllocateDockingPane(1117816));
					// Weight bytes at or above this limit leave the colour's own alpha unchanged.
					if (categoryAvailable[lastSyncObject + i] < LineTableEditorAttribute.AllocateDockingPane(1117820))
					{
						srcAlpha = (byte)(srcAlpha * categoryAvailable[lastSyncObject + i] + LineTableEditorAttribute.AllocateDockingPane(1117824) >> LineTableEditorAttribute.AllocateDockingPane(1117828));
					}
					// This test again guards the later division by srcAlpha.
					if (srcAlpha > (uint)LineTableEditorAttribute.AllocateDockingPane(1117832))
					{
						// Reads the existing destination pixel only after both alpha tests have
						// passed.
						dstAlpha = (byte)(activeUri[firstNames + i] >> LineTableEditorAttribute.AllocateDockingPane(1117836) & LineTableEditorAttribute.AllocateDockingPane(1117840));
						dst1 = (byte)(activeUri[firstNames + i] >> LineTableEditorAttribute.AllocateDockingPane(1117844) & LineTableEditorAttribute.AllocateDockingPane(1117848));
						dst2 = (byte)(activeUri[firstNames + i] >> LineTableEditorAttribute.AllocateDockingPane(1117852) & LineTableEditorAttribute.AllocateDockingPane(1117856));
						dst3 = (byte)(activeUri[firstNames + i] & LineTableEditorAttribute.AllocateDockingPane(1117860));
						byte invDstAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1117864) - dstAlpha);
						byte invSrcAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1117868) - srcAlpha);
						int dst1SrcAlpha = dst1 * srcAlpha;
						int dst2SrcAlpha = dst2 * srcAlpha;
						int dst3SrcAlpha = dst3 * srcAlpha;
						int src1DstAlpha = src1 * dstAlpha;
						int src2DstAlpha = src2 * dstAlpha;
						int src3DstAlpha = src3 * dstAlpha;
						int bothAlpha = srcAlpha * dstAlpha;
						// Uses the same two-branch channel rule as the array-source overload, now
						// with the fixed colour's channel as src1.
						dst1 = (byte)(src1DstAlpha + dst1SrcAlpha >= bothAlpha ? bothAlpha + src1 * invDstAlpha + dst1 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1117888) >> LineTableEditorAttribute.AllocateDockingPane(1117892) : dst1SrcAlpha / (LineTableEditorAttribute.AllocateDockingPane(1117872) - (src1 << LineTableEditorAttribute.AllocateDockingPane(1117876)) / srcAlpha) + (src1 * invDstAlpha + dst1 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1117880) >> LineTableEditorAttribute.AllocateDockingPane(1117884)));
						dst2 = (byte)(src2DstAlpha + dst2SrcAlpha >= bothAlpha ? bothAlpha + src2 * invDstAlpha + dst2 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1117912) >> LineTableEditorAttribute.AllocateDockingPane(1117916) : dst2SrcAlpha / (LineTableEditorAttribute.AllocateDockingPane(1117896) - (src2 << LineTableEditorAttribute.AllocateDockingPane(1117900)) / srcAlpha) + (src2 * invDstAlpha + dst2 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1117904) >> LineTableEditorAttribute.AllocateDockingPane(1117908)));
						dst3 = (byte)(src3DstAlpha + dst3SrcAlpha >= bothAlpha ? bothAlpha + src3 * invDstAlpha + dst3 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1117936) >> LineTableEditorAttribute.AllocateDockingPane(1117940) : dst3SrcAlpha / (LineTableEditorAttribute.AllocateDockingPane(1117920) - (src3 << LineTableEditorAttribute.AllocateDockingPane(1117924)) / srcAlpha) + (src3 * invDstAlpha + dst3 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1117928) >> LineTableEditorAttribute.AllocateDockingPane(1117932)));
						// Computed after the channels, since they need the old destination alpha.
						dstAlpha = (byte)(srcAlpha + dstAlpha - (srcAlpha * dstAlpha + LineTableEditorAttribute.AllocateDockingPane(1117944) >> LineTableEditorAttribute.AllocateDockingPane(1117948)));
						// Writes the repacked pixel back over the destination at the same index it
						// was read from.
						activeUri[firstNames + i] = (dstAlpha << LineTableEditorAttribute.AllocateDockingPane(1117952)) + (dst1 << LineTableEditorAttribute.AllocateDockingPane(1117956)) + (dst2 << LineTableEditorAttribute.AllocateDockingPane(1117960)) + dst3;
					}
				}
			}
		}

		/// <summary>
		/// Blends a byte-array source into a byte-array destination, with each pixel stored as four
		/// bytes. A key-supplied stride times i plus key-supplied slot offsets locates each byte.
		/// The weight bytes stay one per pixel at userDataSet + i, not multiplied by the stride.
		/// </summary>
		internal override void ConnectPage(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
		{
			byte dstAlpha, dst1, dst2, dst3, srcAlpha, src1, src2, src3;
			int i = LineTableEditorAttribute.AllocateDockingPane(1117968);
			for (; i < sessionToken; i += LineTableEditorAttribute.AllocateDockingPane(1118164))
			{
				if (lastSyncObject[userDataSet + i] > (uint)LineTableEditorAttribute.AllocateDockingPane(1117972))
				{
					// The first channel is read at the group start and the other three at key
					// offsets. srcAlpha is taken from the fourth read.
					src1 = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1117976) * i];
					src2 = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1117980) * i + LineTableEditorAttribute.AllocateDockingPane(1117984)];
					src3 = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1117988) * i + LineTableEditorAttribute.AllocateDockingPane(1117992)];
					srcAlpha = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1117996) * i + LineTableEditorAttribute.AllocateDockingPane(1118000)];
					// Weight bytes below this limit scale the stored source alpha. Others keep it
					// as read.
					if (lastSyncObject[userDataSet + i] < LineTableEditorAttribute.AllocateDockingPane(1118004))
					{
						// Shift binds looser than + here as well, so rounding is added before the
						// shift.
						srcAlpha = (byte)(srcAlpha * lastSyncObject[userDataSet + i] + LineTableEditorAttribute.AllocateDockingPane(1118008) >> LineTableEditorAttribute.AllocateDockingPane(1118012));
					}
					// A failing alpha leaves all four destination bytes as they were.
					if (srcAlpha > (uint)LineTableEditorAttribute.AllocateDockingPane(1118016))
					{
						// The destination uses the same stride-and-offset layout as the source.
						// Its alpha is read from the fourth slot so the formulas below can use it.
						dst1 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118020) * i];
						dst2 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118024) * i + LineTableEditorAttribute.AllocateDockingPane(1118028)];
						dst3 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118032) * i + LineTableEditorAttribute.AllocateDockingPane(1118036)];
						dstAlpha = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118040) * i + LineTableEditorAttribute.AllocateDockingPane(1118044)];
						// Byte casts truncate the key value minus the alpha to eight bits.
						byte invDstAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1118048) - dstAlpha);
						byte invSrcAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1118052) - srcAlpha);
						int dst1SrcAlpha = dst1 * srcAlpha;
						int dst2SrcAlpha = dst2 * srcAlpha;
						int dst3SrcAlpha = dst3 * srcAlpha;
						int src1DstAlpha = src1 * dstAlpha;
						int src2DstAlpha = src2 * dstAlpha;
						int src3DstAlpha = src3 * dstAlpha;
						int bothAlpha = srcAlpha * dstAlpha;
						// Same two-branch rule per channel as the packed variants. Here src and
						// dst are plain bytes, so no unpacking is needed.
						dst1 = (byte)(src1DstAlpha + dst1SrcAlpha >= bothAlpha ? bothAlpha + src1 * invDstAlpha + dst1 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118072) >> LineTableEditorAttribute.AllocateDockingPane(1118076) : dst1SrcAlpha / (LineTableEditorAttribute.AllocateDockingPane(1118056) - (src1 << LineTableEditorAttribute.AllocateDockingPane(1118060)) / srcAlpha) + (src1 * invDstAlpha + dst1 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118064) >> LineTableEditorAttribute.AllocateDockingPane(1118068)));
						dst2 = (byte)(src2DstAlpha + dst2SrcAlpha >= bothAlpha ? bothAlpha + src2 * invDstAlpha + dst2 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118096) >> LineTableEditorAttribute.AllocateDockingPane(1118100) : dst2SrcAlpha / (LineTableEditorAttribute.AllocateDockingPane(1118080) - (src2 << LineTableEditorAttribute.AllocateDockingPane(1118084)) / srcAlpha) + (src2 * invDstAlpha + dst2 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118088) >> LineTableEditorAttribute.AllocateDockingPane(1118092)));
						dst3 = (byte)(src3DstAlpha + dst3SrcAlpha >= bothAlpha ? bothAlpha + src3 * invDstAlpha + dst3 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118120) >> LineTableEditorAttribute.AllocateDockingPane(1118124) : dst3SrcAlpha / (LineTableEditorAttribute.AllocateDockingPane(1118104) - (src3 << LineTableEditorAttribute.AllocateDockingPane(1118108)) / srcAlpha) + (src3 * invDstAlpha + dst3 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118112) >> LineTableEditorAttribute.AllocateDockingPane(1118116)));
						// The old destination alpha is used by all three channel lines above, so
						// this merge must stay after them.
						dstAlpha = (byte)(srcAlpha + dstAlpha - (srcAlpha * dstAlpha + LineTableEditorAttribute.AllocateDockingPane(1118128) >> LineTableEditorAttribute.AllocateDockingPane(1118132)));
						// All four bytes are written only after every new value is computed, so no
						// channel formula sees a half-updated pixel.
						activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118136) * i] = dst1;
						activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118140) * i + LineTableEditorAttribute.AllocateDockingPane(1118144)] = dst2;
						activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118148) * i + LineTableEditorAttribute.AllocateDockingPane(1118152)] = dst3;
						activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118156) * i + LineTableEditorAttribute.AllocateDockingPane(1118160)] = dstAlpha;
					}
				}
			}
		}

		/// <summary>
		/// Blends one packed colour into a four-byte-per-pixel destination array. Here
		/// categoryAvailable is the weight array, read at lastSyncObject + i.
		/// </summary>
		internal override void ConnectPage(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
		{
			byte dstAlpha, dst1, dst2, dst3, srcAlpha, src1, src2, src3;
			int i = LineTableEditorAttribute.AllocateDockingPane(1118168);
			for (; i < sessionToken; i += LineTableEditorAttribute.AllocateDockingPane(1118364))
			{
				// Pixels whose weight byte fails this test keep their destination bytes.
				if (categoryAvailable[lastSyncObject + i] > (uint)LineTableEditorAttribute.AllocateDockingPane(1118172))
				{
					// Unpacked inside the loop because the next step rewrites srcAlpha for partial
					// weights.
					srcAlpha = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1118176) & LineTableEditorAttribute.AllocateDockingPane(1118180));
					src1 = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1118184) & LineTableEditorAttribute.AllocateDockingPane(1118188));
					src2 = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1118192) & LineTableEditorAttribute.AllocateDockingPane(1118196));
					src3 = (byte)(outputAvailable & LineTableEditorAttribute.AllocateDockingPane(1118200));
					// Only weights below this limit reduce the colour's alpha for this pixel.
					if (categoryAvailable[lastSyncObject + i] < LineTableEditorAttribute.AllocateDockingPane(1118204))
					{
						srcAlpha = (byte)(srcAlpha * categoryAvailable[lastSyncObject + i] + LineTableEditorAttribute.AllocateDockingPane(1118208) >> LineTableEditorAttribute.AllocateDockingPane(1118212));
					}
					// This check keeps srcAlpha usable as the divisor in the channel formulas.
					if (srcAlpha > (uint)LineTableEditorAttribute.AllocateDockingPane(1118216))
					{
						// Destination bytes are read with the stride and slot keys. The fourth
						// byte is the destination alpha.
						dst1 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118220) * i];
						dst2 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118224) * i + LineTableEditorAttribute.AllocateDockingPane(1118228)];
						dst3 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118232) * i + LineTableEditorAttribute.AllocateDockingPane(1118236)];
						dstAlpha = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118240) * i + LineTableEditorAttribute.AllocateDockingPane(1118244)];
						byte invDstAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1118248) - dstAlpha);
						byte invSrcAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1118252) - srcAlpha);
						int dst1SrcAlpha = dst1 * srcAlpha;
						int dst2SrcAlpha = dst2 * srcAlpha;
						int dst3SrcAlpha = dst3 * srcAlpha;
						int src1DstAlpha = src1 * dstAlpha;
						int src2DstAlpha = src2 * dstAlpha;
						int src3DstAlpha = src3 * dstAlpha;
						int bothAlpha = srcAlpha * dstAlpha;
						// Applies the two-branch channel rule to each destination byte.
						dst1 = (byte)(src1DstAlpha + dst1SrcAlpha >= bothAlpha ? bothAlpha + src1 * invDstAlpha + dst1 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118272) >> LineTableEditorAttribute.AllocateDockingPane(1118276) : dst1SrcAlpha / (LineTableEditorAttribute.AllocateDockingPane(1118256) - (src1 << LineTableEditorAttribute.AllocateDockingPane(1118260)) / srcAlpha) + (src1 * invDstAlpha + dst1 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118264) >> LineTableEditorAttribute.AllocateDockingPane(1118268)));
						dst2 = (byte)(src2DstAlpha + dst2SrcAlpha >= bothAlpha ? bothAlpha + src2 * invDstAlpha + dst2 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118296) >> LineTableEditorAttribute.AllocateDockingPane(1118300) : dst2SrcAlpha / (LineTableEditorAttribute.AllocateDockingPane(1118280) - (src2 << LineTableEditorAttribute.AllocateDockingPane(1118284)) / srcAlpha) + (src2 * invDstAlpha + dst2 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118288) >> LineTableEditorAttribute.AllocateDockingPane(1118292)));
						dst3 = (byte)(src3DstAlpha + dst3SrcAlpha >= bothAlpha ? bothAlpha + src3 * invDstAlpha + dst3 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118320) >> LineTableEditorAttribute.AllocateDockingPane(1118324) : dst3SrcAlpha / (LineTableEditorAttribute.AllocateDockingPane(1118304) - (src3 << LineTableEditorAttribute.AllocateDockingPane(1118308)) / srcAlpha) + (src3 * invDstAlpha + dst3 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118312) >> LineTableEditorAttribute.AllocateDockingPane(1118316)));
						// The alpha merge comes last because the channel formulas depend on the
						// pre-blend destination alpha.
						dstAlpha = (byte)(srcAlpha + dstAlpha - (srcAlpha * dstAlpha + LineTableEditorAttribute.AllocateDockingPane(1118328) >> LineTableEditorAttribute.AllocateDockingPane(1118332)));
						// Stores the blended channels and the merged alpha back into the four
						// slots they were read from.
						activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118336) * i] = dst1;
						activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118340) * i + LineTableEditorAttribute.AllocateDockingPane(1118344)] = dst2;
						activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118348) * i + LineTableEditorAttribute.AllocateDockingPane(1118352)] = dst3;
						activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118356) * i + LineTableEditorAttribute.AllocateDockingPane(1118360)] = dstAlpha;
					}
				}
			}
		}

		/// <summary>
		/// Blends a four-byte source into a destination with three bytes per pixel, where the
		/// destination carries no alpha byte. The destination alpha is a fixed key value for every
		/// pixel and is never read from or written to activeUri.
		/// </summary>
		internal override void DisconnectFile(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
		{
			// Set once before the loop and never changed, so every pixel blends against the same
			// destination alpha.
			byte dstAlpha = (byte)LineTableEditorAttribute.AllocateDockingPane(1118368);
			byte dst1, dst2, dst3, srcAlpha, src1, src2, src3;
			int i = LineTableEditorAttribute.AllocateDockingPane(1118372);
			for (; i < sessionToken; i += LineTableEditorAttribute.AllocateDockingPane(1118544))
			{
				if (lastSyncObject[userDataSet + i] > (uint)LineTableEditorAttribute.AllocateDockingPane(1118376))
				{
					// Reads three channels and an alpha from the source group, using the stride
					// and offset keys.
					src1 = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1118380) * i];
					src2 = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1118384) * i + LineTableEditorAttribute.AllocateDockingPane(1118388)];
					src3 = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1118392) * i + LineTableEditorAttribute.AllocateDockingPane(1118396)];
					srcAlpha = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1118400) * i + LineTableEditorAttribute.AllocateDockingPane(1118404)];
					// Weight bytes under this limit scale the source alpha, with rounding, before
					// the next test.
					if (lastSyncObject[userDataSet + i] < LineTableEditorAttribute.AllocateDockingPane(1118408))
					{
						srcAlpha = (byte)(srcAlpha * lastSyncObject[userDataSet + i] + LineTableEditorAttribute.AllocateDockingPane(1118412) >> LineTableEditorAttribute.AllocateDockingPane(1118416));
					}
					// Skipping here leaves the three destination bytes untouched.
					if (srcAlpha > (uint)LineTableEditorAttribute.AllocateDockingPane(1118420))
					{
						// Only three bytes are read per destination pixel, because its alpha comes
						// from the fixed value.
						dst1 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118424) * i];
						dst2 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118428) * i + LineTableEditorAttribute.AllocateDockingPane(1118432)];
						dst3 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118436) * i + LineTableEditorAttribute.AllocateDockingPane(1118440)];
						// invDstAlpha is derived from the fixed dstAlpha, so it is the same value
						// on every pass.
						byte invDstAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1118444) - dstAlpha);
						byte invSrcAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1118448) - srcAlpha);
						int dst1SrcAlpha = dst1 * srcAlpha;
						int dst2SrcAlpha = dst2 * srcAlpha;
						int dst3SrcAlpha = dst3 * srcAlpha;
						int src1DstAlpha = src1 * dstAlpha;
						int src2DstAlpha = src2 * dstAlpha;
						int src3DstAlpha = src3 * dstAlpha;
						int bothAlpha = srcAlpha * dstAlpha;
						// Uses the same two-branch channel rule, with the fixed dstAlpha in both
						// the comparison and bothAlpha.
						dst1 = (byte)(src1DstAlpha + dst1SrcAlpha >= bothAlpha ? bothAlpha + src1 * invDstAlpha + dst1 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118468) >> LineTableEditorAttribute.AllocateDockingPane(1118472) : dst1SrcAlpha / (LineTableEditorAttribute.AllocateDockingPane(1118452) - (src1 << LineTableEditorAttribute.AllocateDockingPane(1118456)) / srcAlpha) + (src1 * invDstAlpha + dst1 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118460) >> LineTableEditorAttribute.AllocateDockingPane(1118464)));
						dst2 = (byte)(src2DstAlpha + dst2SrcAlpha >= bothAlpha ? bothAlpha + src2 * invDstAlpha + dst2 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118492) >> LineTableEditorAttribute.AllocateDockingPane(1118496) : dst2SrcAlpha / (LineTableEditorAttribute.AllocateDockingPane(1118476) - (src2 << LineTableEditorAttribute.AllocateDockingPane(1118480)) / srcAlpha) + (src2 * invDstAlpha + dst2 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118484) >> LineTableEditorAttribute.AllocateDockingPane(1118488)));
						dst3 = (byte)(src3DstAlpha + dst3SrcAlpha >= bothAlpha ? bothAlpha + src3 * invDstAlpha + dst3 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118516) >> LineTableEditorAttribute.AllocateDockingPane(1118520) : dst3SrcAlpha / (LineTableEditorAttribute.AllocateDockingPane(1118500) - (src3 << LineTableEditorAttribute.AllocateDockingPane(1118504)) / srcAlpha) + (src3 * invDstAlpha + dst3 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118508) >> LineTableEditorAttribute.AllocateDockingPane(1118512)));
						// Writes only the three channels. No alpha merge is performed for this
						// layout.
						activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118524) * i] = dst1;
						activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118528) * i + LineTableEditorAttribute.AllocateDockingPane(1118532)] = dst2;
						activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118536) * i + LineTableEditorAttribute.AllocateDockingPane(1118540)] = dst3;
					}
				}
			}
		}

		/// <summary>
		/// Blends one packed colour into the three-byte destination layout, with the same fixed
		/// destination alpha. categoryAvailable is the weight array, indexed at lastSyncObject + i.
		/// </summary>
		internal override void DisconnectFile(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
		{
			// This constant dstAlpha applies to every pixel and is never written back.
			byte dstAlpha = (byte)LineTableEditorAttribute.AllocateDockingPane(1118548);
			byte dst1, dst2, dst3, srcAlpha, src1, src2, src3;
			int i = LineTableEditorAttribute.AllocateDockingPane(1118552);
			for (; i < sessionToken; i += LineTableEditorAttribute.AllocateDockingPane(1118724))
			{
				// A failing weight byte skips the pixel before the colour is unpacked.
				if (categoryAvailable[lastSyncObject + i] > (uint)LineTableEditorAttribute.AllocateDockingPane(1118556))
				{
					// Re-unpacked per pixel because srcAlpha may have been reduced by the previous
					// pixel's weight.
					srcAlpha = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1118560) & LineTableEditorAttribute.AllocateDockingPane(1118564));
					src1 = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1118568) & LineTableEditorAttribute.AllocateDockingPane(1118572));
					src2 = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1118576) & LineTableEditorAttribute.AllocateDockingPane(1118580));
					src3 = (byte)(outputAvailable & LineTableEditorAttribute.AllocateDockingPane(1118584));
					// Weights at or above this limit keep the colour's alpha unchanged.
					if (categoryAvailable[lastSyncObject + i] < LineTableEditorAttribute.AllocateDockingPane(1118588))
					{
						srcAlpha = (byte)(srcAlpha * categoryAvailable[lastSyncObject + i] + LineTableEditorAttribute.AllocateDockingPane(1118592) >> LineTableEditorAttribute.AllocateDockingPane(1118596));
					}
					// Protects the division by srcAlpha in the channel formulas.
					if (srcAlpha > (uint)LineTableEditorAttribute.AllocateDockingPane(1118600))
					{
						// Reads three bytes at the stride and offset keys. There is no alpha slot
						// to read.
						dst1 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118604) * i];
						dst2 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118608) * i + LineTableEditorAttribute.AllocateDockingPane(1118612)];
						dst3 = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118616) * i + LineTableEditorAttribute.AllocateDockingPane(1118620)];
						byte invDstAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1118624) - dstAlpha);
						byte invSrcAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1118628) - srcAlpha);
						int dst1SrcAlpha = dst1 * srcAlpha;
						int dst2SrcAlpha = dst2 * srcAlpha;
						int dst3SrcAlpha = dst3 * srcAlpha;
						int src1DstAlpha = src1 * dstAlpha;
						int src2DstAlpha = src2 * dstAlpha;
						int src3DstAlpha = src3 * dstAlpha;
						int bothAlpha = srcAlpha * dstAlpha;
						// Uses the same two-branch channel rule as the other variants, with the
						// fixed destination alpha.
						dst1 = (byte)(src1DstAlpha + dst1SrcAlpha >= bothAlpha ? bothAlpha + src1 * invDstAlpha + dst1 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118648) >> LineTableEditorAttribute.AllocateDockingPane(1118652) : dst1SrcAlpha / (LineTableEditorAttribute.AllocateDockingPane(1118632) - (src1 << LineTableEditorAttribute.AllocateDockingPane(1118636)) / srcAlpha) + (src1 * invDstAlpha + dst1 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118640) >> LineTableEditorAttribute.AllocateDockingPane(1118644)));
						dst2 = (byte)(src2DstAlpha + dst2SrcAlpha >= bothAlpha ? bothAlpha + src2 * invDstAlpha + dst2 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118672) >> LineTableEditorAttribute.AllocateDockingPane(1118676) : dst2SrcAlpha / (LineTableEditorAttribute.AllocateDockingPane(1118656) - (src2 << LineTableEditorAttribute.AllocateDockingPane(1118660)) / srcAlpha) + (src2 * invDstAlpha + dst2 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118664) >> LineTableEditorAttribute.AllocateDockingPane(1118668)));
						dst3 = (byte)(src3DstAlpha + dst3SrcAlpha >= bothAlpha ? bothAlpha + src3 * invDstAlpha + dst3 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118696) >> LineTableEditorAttribute.AllocateDockingPane(1118700) : dst3SrcAlpha / (LineTableEditorAttribute.AllocateDockingPane(1118680) - (src3 << LineTableEditorAttribute.AllocateDockingPane(1118684)) / srcAlpha) + (src3 * invDstAlpha + dst3 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118688) >> LineTableEditorAttribute.AllocateDockingPane(1118692)));
						// Stores the three blended channels. The destination alpha stays implicit.
						activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118704) * i] = dst1;
						activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118708) * i + LineTableEditorAttribute.AllocateDockingPane(1118712)] = dst2;
						activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1118716) * i + LineTableEditorAttribute.AllocateDockingPane(1118720)] = dst3;
					}
				}
			}
		}

		/// <summary>
		/// Blends a gray-and-alpha source array into a one-byte-per-pixel gray destination. The
		/// destination alpha is a fixed key value. The source is read with a key stride, and the
		/// destination and weight bytes are read at firstNames + i and userDataSet + i.
		/// </summary>
		internal override void ListImage(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
		{
			// The destination has no alpha byte, so this fixed value stands in for it on every
			// pixel.
			byte dstAlpha = (byte)LineTableEditorAttribute.AllocateDockingPane(1118728);
			byte dstGray, srcAlpha, srcGray;
			int i = LineTableEditorAttribute.AllocateDockingPane(1118732);
			for (; i < sessionToken; i += LineTableEditorAttribute.AllocateDockingPane(1118800))
			{
				if (lastSyncObject[userDataSet + i] > (uint)LineTableEditorAttribute.AllocateDockingPane(1118736))
				{
					// Gray is read at the group start and alpha at the key offset inside the same
					// group.
					srcGray = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1118740) * i];
					srcAlpha = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1118744) * i + LineTableEditorAttribute.AllocateDockingPane(1118748)];
					// Weight bytes under this limit scale the source alpha.
					if (lastSyncObject[userDataSet + i] < LineTableEditorAttribute.AllocateDockingPane(1118752))
					{
						srcAlpha = (byte)(srcAlpha * lastSyncObject[userDataSet + i] + LineTableEditorAttribute.AllocateDockingPane(1118756) >> LineTableEditorAttribute.AllocateDockingPane(1118760));
					}
					// A failing alpha leaves the gray byte untouched and also protects the
					// division in the blend.
					if (srcAlpha > (uint)LineTableEditorAttribute.AllocateDockingPane(1118764))
					{
						// The destination has one byte per pixel, so it is indexed without a
						// stride.
						dstGray = activeUri[firstNames + i];
						byte invDstAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1118768) - dstAlpha);
						byte invSrcAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1118772) - srcAlpha);
						int dstSrcAlpha = dstGray * srcAlpha;
						int srcDstAlpha = srcGray * dstAlpha;
						int bothAlpha = srcAlpha * dstAlpha;
						// Applies the same two-branch rule as the colour variants to the single
						// gray channel, comparing the cross products with srcAlpha times the fixed
						// dstAlpha.
						dstGray = (byte)(srcDstAlpha + dstSrcAlpha >= bothAlpha ? bothAlpha + srcGray * invDstAlpha + dstGray * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118792) >> LineTableEditorAttribute.AllocateDockingPane(1118796) : dstSrcAlpha / (LineTableEditorAttribute.AllocateDockingPane(1118776) - (srcGray << LineTableEditorAttribute.AllocateDockingPane(1118780)) / srcAlpha) + (srcGray * invDstAlpha + dstGray * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118784) >> LineTableEditorAttribute.AllocateDockingPane(1118788)));
						// Only the gray byte is written back. No alpha is stored.
						activeUri[firstNames + i] = dstGray;
					}
				}
			}
		}

		/// <summary>
		/// Blends one packed gray-and-alpha value into the one-byte gray destination.
		/// categoryAvailable is the weight array, read at lastSyncObject + i.
		/// </summary>
		internal override void ListImage(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
		{
			// A fixed destination alpha, as in the array-source gray variant.
			byte dstAlpha = (byte)LineTableEditorAttribute.AllocateDockingPane(1118804);
			byte dstGray, srcAlpha, srcGray;
			int i = LineTableEditorAttribute.AllocateDockingPane(1118808);
			for (; i < sessionToken; i += LineTableEditorAttribute.AllocateDockingPane(1118876))
			{
				// The pixel is skipped unless its weight byte passes this test.
				if (categoryAvailable[lastSyncObject + i] > (uint)LineTableEditorAttribute.AllocateDockingPane(1118812))
				{
					// Alpha is a shifted, masked field of the packed value, while gray is masked
					// from its low bits. Both are recomputed per pixel because srcAlpha may be
					// scaled below.
					srcAlpha = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1118816) & LineTableEditorAttribute.AllocateDockingPane(1118820));
					srcGray = (byte)(outputAvailable & LineTableEditorAttribute.AllocateDockingPane(1118824));
					// Only weights below this limit reduce srcAlpha for this pixel.
					if (categoryAvailable[lastSyncObject + i] < LineTableEditorAttribute.AllocateDockingPane(1118828))
					{
						srcAlpha = (byte)(srcAlpha * categoryAvailable[lastSyncObject + i] + LineTableEditorAttribute.AllocateDockingPane(1118832) >> LineTableEditorAttribute.AllocateDockingPane(1118836));
					}
					// Keeps srcAlpha from reaching the division when it fails the threshold.
					if (srcAlpha > (uint)LineTableEditorAttribute.AllocateDockingPane(1118840))
					{
						// Reads the current gray byte, which is overwritten below.
						dstGray = activeUri[firstNames + i];
						byte invDstAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1118844) - dstAlpha);
						byte invSrcAlpha = (byte)(LineTableEditorAttribute.AllocateDockingPane(1118848) - srcAlpha);
						int dstSrcAlpha = dstGray * srcAlpha;
						int srcDstAlpha = srcGray * dstAlpha;
						int bothAlpha = srcAlpha * dstAlpha;
						// Applies the two-branch gray rule with the packed value's gray and the
						// fixed destination alpha.
						dstGray = (byte)(srcDstAlpha + dstSrcAlpha >= bothAlpha ? bothAlpha + srcGray * invDstAlpha + dstGray * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118868) >> LineTableEditorAttribute.AllocateDockingPane(1118872) : dstSrcAlpha / (LineTableEditorAttribute.AllocateDockingPane(1118852) - (srcGray << LineTableEditorAttribute.AllocateDockingPane(1118856)) / srcAlpha) + (srcGray * invDstAlpha + dstGray * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1118860) >> LineTableEditorAttribute.AllocateDockingPane(1118864)));
						// Stores the blended gray in place.
						activeUri[firstNames + i] = dstGray;
					}
				}
			}
		}
	}
}
