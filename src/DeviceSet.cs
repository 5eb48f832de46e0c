/*
 * Mixes source pixels into a destination pixel buffer in place, weighting each source pixel by a
 * per-pixel weight byte and combining the colour channels with a three-branch formula that
 * includes a square-root case. The four ConnectPage overloads differ only in data layout. The
 * int[] buffers hold one packed pixel per element, the byte[] buffers hold interleaved channel
 * bytes at a fetched stride, and two overloads take one packed int colour instead of a source
 * array. DisconnectFile follows the byte[] per-pixel path but neither reads nor writes destination
 * alpha. Every method walks a pixel index from a fetched start up to sessionToken, skips pixels
 * whose weight or weighted alpha fails a fetched threshold, and writes back only the pixels that
 * pass; every shift, mask, threshold, divisor and step comes from
 * LineTableEditorAttribute.AllocateDockingPane (int) or BuildAssembly (double).
 */
using System;
namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Supplies the ResourceContext overrides for pixel mixing and declares no fields of its own,
	/// so each method works only on the arrays and values passed into that call.
	/// </summary>
	internal class DeviceSet : ResourceContext
	{
		/// <summary>
		/// Takes no arguments and does no setup, because the class declares no fields to
		/// initialise.
		/// </summary>
		public DeviceSet()
		{
		}
		/// <summary>
		/// Mixes source pixels from outputAvailable (starting at categoryAvailable) into activeUri
		/// (starting at firstNames), both holding one packed int per pixel, using weights from
		/// lastSyncObject starting at userDataSet. The same index addresses all three arrays, so
		/// pixel i of each array sits at that array's base plus i. For every index the loop
		/// reaches, base plus index must be a valid position in each array, or the indexing throws
		/// IndexOutOfRangeException. Pixels that fail either skip test keep their destination value
		/// unchanged.
		/// </summary>
		internal override void ConnectPage(int[] activeUri, int firstNames, int sessionToken, int[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
		{
			// The eight channel bytes are declared once and refilled for each pixel that passes
			// the tests, so no channel value carries over from one pixel to the next except
			// through the arrays themselves.
			byte dstAlpha, dstRed, dstGreen, dstBlue, srcAlpha, srcRed, srcGreen, srcBlue;
			// The start index is fetched. If sessionToken is not greater than it, the loop body
			// never runs and activeUri is left exactly as it was.
			int index = LineTableEditorAttribute.AllocateDockingPane(1128432);
			// The fetched step is added after every pixel, whether or not that pixel was mixed, so
			// skipped pixels still advance the walk. sessionToken bounds the pixel index, not an
			// array position, because each array base is added inside the body.
			for (;index < sessionToken; index += LineTableEditorAttribute.AllocateDockingPane(1129024))
			{
				// The weight byte is compared as an unsigned value against a fetched threshold. A
				// weight at or below it skips the pixel before the source is even unpacked, so a
				// low-weight pixel costs one array read and nothing is written.
				if (lastSyncObject[userDataSet + index] > (uint)LineTableEditorAttribute.AllocateDockingPane(1128436))
				{
					// Each source channel is taken by shifting the packed int right and masking.
					// The cast to byte then keeps the low eight bits, so the fetched shift and
					// mask pairs decide which bits of the int become alpha, red, green and blue.
					srcAlpha = (byte)(outputAvailable[categoryAvailable + index] >> LineTableEditorAttribute.AllocateDockingPane(1128440) & LineTableEditorAttribute.AllocateDockingPane(1128444));
					srcRed = (byte)(outputAvailable[categoryAvailable + index] >> LineTableEditorAttribute.AllocateDockingPane(1128448) & LineTableEditorAttribute.AllocateDockingPane(1128452));
					srcGreen = (byte)(outputAvailable[categoryAvailable + index] >> LineTableEditorAttribute.AllocateDockingPane(1128456) & LineTableEditorAttribute.AllocateDockingPane(1128460));
					srcBlue = (byte)(outputAvailable[categoryAvailable + index] & LineTableEditorAttribute.AllocateDockingPane(1128464));
					// srcRed * weight multiplies two bytes promoted to int, at most 255 * 255 =
					// 65025, so it cannot overflow before the division by the fetched double turns
					// it into a floating value. Example: red 200 with weight 128 gives 25600
					// before the division.
					double srcR = srcRed * lastSyncObject[userDataSet + index] / LineTableEditorAttribute.BuildAssembly(1128468);
					double srcG = srcGreen * lastSyncObject[userDataSet + index] / LineTableEditorAttribute.BuildAssembly(1128476);
					double srcB = srcBlue * lastSyncObject[userDataSet + index] / LineTableEditorAttribute.BuildAssembly(1128484);
					// Alpha is scaled by the same weight as the colour channels, so the branch
					// tests below compare weighted colour against weighted alpha on the same
					// footing.
					double srcA = srcAlpha * lastSyncObject[userDataSet + index] / LineTableEditorAttribute.BuildAssembly(1128492);
					// This is the second skip test. If the weighted alpha is not above a fetched
					// double threshold, the destination pixel is neither read nor written.
					if (srcA > LineTableEditorAttribute.BuildAssembly(1128500))
					{
						// Destination channels are unpacked with the same shift-and-mask pattern
						// as the source, but only after both skip tests have passed.
						dstAlpha = (byte)(activeUri[firstNames + index] >> LineTableEditorAttribute.AllocateDockingPane(1128508) & LineTableEditorAttribute.AllocateDockingPane(1128512));
						dstRed = (byte)(activeUri[firstNames + index] >> LineTableEditorAttribute.AllocateDockingPane(1128516) & LineTableEditorAttribute.AllocateDockingPane(1128520));
						dstGreen = (byte)(activeUri[firstNames + index] >> LineTableEditorAttribute.AllocateDockingPane(1128524) & LineTableEditorAttribute.AllocateDockingPane(1128528));
						dstBlue = (byte)(activeUri[firstNames + index] & LineTableEditorAttribute.AllocateDockingPane(1128532));
						// Destination colour is divided by a fetched double with no weight
						// applied, unlike the source channels, which were multiplied by the weight
						// first.
						double dstR = dstRed / LineTableEditorAttribute.BuildAssembly(1128536);
						double dstG = dstGreen / LineTableEditorAttribute.BuildAssembly(1128544);
						double dstB = dstBlue / LineTableEditorAttribute.BuildAssembly(1128552);
						// A zero destination alpha is replaced by a fetched integer for this
						// division only; dstAlpha itself keeps its unpacked byte. The branch
						// formulas divide dstR, dstG and dstB by dstA. Double division never
						// throws, so whatever dstA holds flows straight into them.
						double dstA = (dstAlpha != 0 ? dstAlpha : LineTableEditorAttribute.AllocateDockingPane(1128560)) / LineTableEditorAttribute.BuildAssembly(1128564);
						// srcAlpha is reduced only when the weight is below a fetched limit. srcA
						// was already computed from the unreduced srcAlpha, so this reduction
						// reaches just the final alpha combination and not the colour formulas.
						if (lastSyncObject[userDataSet + index] < LineTableEditorAttribute.AllocateDockingPane(1128572))
						{
							// C# gives + higher precedence than >>, so this evaluates as (srcAlpha
							// * weight + k) >> s with k and s fetched; for example, alpha 200 and
							// weight 128 give 25600 + k before the shift. Overwriting srcAlpha in
							// place cannot leak into the next pixel, because it is unpacked afresh
							// from outputAvailable on every pass.
							srcAlpha = (byte)(srcAlpha * lastSyncObject[userDataSet + index] + LineTableEditorAttribute.AllocateDockingPane(1128576) >> LineTableEditorAttribute.AllocateDockingPane(1128580));
						}
						// Red is mixed by one of three formulas. All three end in the shared tail
						// srcR * (c - dstA) + dstR * (c - srcA), where each c is a fetched
						// constant. The first applies when a scaled srcR is below srcA. Otherwise
						// the next test turns "c * dstR is not <= dstA" into a 0 or 1 flag and
						// compares it with a fetched integer; being written as a negated <=, it
						// also yields 1 when either side is NaN. The last formula uses
						// Math.Sqrt(dstR / dstA).
						if (LineTableEditorAttribute.BuildAssembly(1128584) * srcR < srcA)
							dstR = dstR * (srcA + (LineTableEditorAttribute.BuildAssembly(1128592) - dstR / dstA) * (LineTableEditorAttribute.BuildAssembly(1128600) * srcR - srcA)) + srcR * (LineTableEditorAttribute.BuildAssembly(1128608) - dstA) + dstR * (LineTableEditorAttribute.BuildAssembly(1128616) - srcA);
						else if ((!(LineTableEditorAttribute.BuildAssembly(1128624) * dstR <= dstA) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1128632))
							dstR = dstR * (srcA + (LineTableEditorAttribute.BuildAssembly(1128636) - dstR / dstA) * (LineTableEditorAttribute.BuildAssembly(1128644) * srcR - srcA) * (LineTableEditorAttribute.BuildAssembly(1128652) - LineTableEditorAttribute.BuildAssembly(1128660) * dstR / dstA)) + srcR * (LineTableEditorAttribute.BuildAssembly(1128668) - dstA) + dstR * (LineTableEditorAttribute.BuildAssembly(1128676) - srcA);
						else
							dstR = dstR * srcA + (System.Math.Sqrt(dstR / dstA) * dstA - dstR) * (LineTableEditorAttribute.BuildAssembly(1128684) * srcR - srcA) + srcR * (LineTableEditorAttribute.BuildAssembly(1128692) - dstA) + dstR * (LineTableEditorAttribute.BuildAssembly(1128700) - srcA);
						// Green runs the same three-way choice as red, with srcG, dstG and its own
						// fetched constants. Each channel is decided on its own, so red, green and
						// blue can take different branches for the same pixel.
						if (LineTableEditorAttribute.BuildAssembly(1128708) * srcG < srcA)
							dstG = dstG * (srcA + (LineTableEditorAttribute.BuildAssembly(1128716) - dstG / dstA) * (LineTableEditorAttribute.BuildAssembly(1128724) * srcG - srcA)) + srcG * (LineTableEditorAttribute.BuildAssembly(1128732) - dstA) + dstG * (LineTableEditorAttribute.BuildAssembly(1128740) - srcA);
						else if ((!(LineTableEditorAttribute.BuildAssembly(1128748) * dstG <= dstA) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1128756))
							dstG = dstG * (srcA + (LineTableEditorAttribute.BuildAssembly(1128760) - dstG / dstA) * (LineTableEditorAttribute.BuildAssembly(1128768) * srcG - srcA) * (LineTableEditorAttribute.BuildAssembly(1128776) - LineTableEditorAttribute.BuildAssembly(1128784) * dstG / dstA)) + srcG * (LineTableEditorAttribute.BuildAssembly(1128792) - dstA) + dstG * (LineTableEditorAttribute.BuildAssembly(1128800) - srcA);
						else
							dstG = dstG * srcA + (System.Math.Sqrt(dstG / dstA) * dstA - dstG) * (LineTableEditorAttribute.BuildAssembly(1128808) * srcG - srcA) + srcG * (LineTableEditorAttribute.BuildAssembly(1128816) - dstA) + dstG * (LineTableEditorAttribute.BuildAssembly(1128824) - srcA);
						// Blue repeats the pattern with srcB and dstB. srcA and dstA are shared by
						// all three channels and are not changed by any of the channel formulas.
						if (LineTableEditorAttribute.BuildAssembly(1128832) * srcB < srcA)
							dstB = dstB * (srcA + (LineTableEditorAttribute.BuildAssembly(1128840) - dstB / dstA) * (LineTableEditorAttribute.BuildAssembly(1128848) * srcB - srcA)) + srcB * (LineTableEditorAttribute.BuildAssembly(1128856) - dstA) + dstB * (LineTableEditorAttribute.BuildAssembly(1128864) - srcA);
						else if ((!(LineTableEditorAttribute.BuildAssembly(1128872) * dstB <= dstA) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1128880))
							dstB = dstB * (srcA + (LineTableEditorAttribute.BuildAssembly(1128884) - dstB / dstA) * (LineTableEditorAttribute.BuildAssembly(1128892) * srcB - srcA) * (LineTableEditorAttribute.BuildAssembly(1128900) - LineTableEditorAttribute.BuildAssembly(1128908) * dstB / dstA)) + srcB * (LineTableEditorAttribute.BuildAssembly(1128916) - dstA) + dstB * (LineTableEditorAttribute.BuildAssembly(1128924) - srcA);
						else
							dstB = dstB * srcA + (System.Math.Sqrt(dstB / dstA) * dstA - dstB) * (LineTableEditorAttribute.BuildAssembly(1128932) * srcB - srcA) + srcB * (LineTableEditorAttribute.BuildAssembly(1128940) - dstA) + dstB * (LineTableEditorAttribute.BuildAssembly(1128948) - srcA);
						// The mixed double is scaled and offset by fetched values, then cast to
						// byte, which drops the fractional part. The added offset therefore
						// decides how values round: a scaled value of 127.6 becomes 127 unless the
						// offset lifts it to 128 or more.
						dstRed = (byte)(dstR * LineTableEditorAttribute.BuildAssembly(1128956) + LineTableEditorAttribute.BuildAssembly(1128964));
						dstGreen = (byte)(dstG * LineTableEditorAttribute.BuildAssembly(1128972) + LineTableEditorAttribute.BuildAssembly(1128980));
						dstBlue = (byte)(dstB * LineTableEditorAttribute.BuildAssembly(1128988) + LineTableEditorAttribute.BuildAssembly(1128996));
						// Alphas combine as a + b - ((a * b + k) >> s), again because + binds
						// before >>. Here a is srcAlpha after any weight reduction and b is the
						// stored destination alpha byte, not the substituted value used for dstA.
						// Example: 200 and 100 give 300 minus the shifted (20000 + k).
						dstAlpha = (byte)(srcAlpha + dstAlpha - (srcAlpha * dstAlpha + LineTableEditorAttribute.AllocateDockingPane(1129004) >> LineTableEditorAttribute.AllocateDockingPane(1129008)));
						// The four bytes are repacked with shifts and +. Each byte is at most 255,
						// so as long as the fetched shifts keep the channels apart, the sum
						// matches a bitwise OR, and the whole destination element is replaced in
						// one store.
						activeUri[firstNames + index] = (dstAlpha << LineTableEditorAttribute.AllocateDockingPane(1129012)) + (dstRed << LineTableEditorAttribute.AllocateDockingPane(1129016)) + (dstGreen << LineTableEditorAttribute.AllocateDockingPane(1129020)) + dstBlue;
					}
				}
			}
		}
		/// <summary>
		/// Performs the same mixing as the per-pixel int[] overload, but every pixel uses the
		/// single packed colour outputAvailable. Weights still vary per pixel, read from
		/// categoryAvailable starting at lastSyncObject, and the destination is activeUri from
		/// firstNames with one packed int per pixel.
		/// </summary>
		internal override void ConnectPage(int[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
		{
			// Only destination bytes are declared here, because the source bytes are fixed for the
			// whole call and set up before the loop.
			byte dstAlpha, dstRed, dstGreen, dstBlue;
			// The colour is unpacked once before the loop, with the same shift-and-mask pattern as
			// the per-pixel version, so the four source bytes are loop invariants shared by every
			// pixel.
			byte srcAlpha = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1129028) & LineTableEditorAttribute.AllocateDockingPane(1129032));
			byte srcRed = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1129036) & LineTableEditorAttribute.AllocateDockingPane(1129040));
			byte srcGreen = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1129044) & LineTableEditorAttribute.AllocateDockingPane(1129048));
			byte srcBlue = (byte)(outputAvailable & LineTableEditorAttribute.AllocateDockingPane(1129052));
			// The start and step are both fetched. If sessionToken is not above the start, no
			// pixel is visited and activeUri is unchanged.
			for (int index = LineTableEditorAttribute.AllocateDockingPane(1129056); index < sessionToken; index += LineTableEditorAttribute.AllocateDockingPane(1129620))
			{
				// This is the same weight skip test as the per-pixel overload; only the weight
				// array, here the byte[] parameter, is indexed per pixel on the source side.
				if (categoryAvailable[lastSyncObject + index] > (uint)LineTableEditorAttribute.AllocateDockingPane(1129060))
				{
					// The weighted source values are recomputed for each pixel even though the
					// colour is fixed, because the weight changes; for example, weight 255 against
					// red 200 gives 51000 before the division.
					double srcR = srcRed * categoryAvailable[lastSyncObject + index] / LineTableEditorAttribute.BuildAssembly(1129064);
					double srcG = srcGreen * categoryAvailable[lastSyncObject + index] / LineTableEditorAttribute.BuildAssembly(1129072);
					double srcB = srcBlue * categoryAvailable[lastSyncObject + index] / LineTableEditorAttribute.BuildAssembly(1129080);
					double srcA = srcAlpha * categoryAvailable[lastSyncObject + index] / LineTableEditorAttribute.BuildAssembly(1129088);
					// Weighted alpha at or below the fetched threshold leaves this destination
					// pixel untouched.
					if (srcA > LineTableEditorAttribute.BuildAssembly(1129096))
					{
						// Destination bytes are unpacked only for pixels that passed both tests,
						// using fetched shifts and masks.
						dstAlpha = (byte)(activeUri[firstNames + index] >> LineTableEditorAttribute.AllocateDockingPane(1129104) & LineTableEditorAttribute.AllocateDockingPane(1129108));
						dstRed = (byte)(activeUri[firstNames + index] >> LineTableEditorAttribute.AllocateDockingPane(1129112) & LineTableEditorAttribute.AllocateDockingPane(1129116));
						dstGreen = (byte)(activeUri[firstNames + index] >> LineTableEditorAttribute.AllocateDockingPane(1129120) & LineTableEditorAttribute.AllocateDockingPane(1129124));
						dstBlue = (byte)(activeUri[firstNames + index] & LineTableEditorAttribute.AllocateDockingPane(1129128));
						double dstR = dstRed / LineTableEditorAttribute.BuildAssembly(1129132);
						double dstG = dstGreen / LineTableEditorAttribute.BuildAssembly(1129140);
						double dstB = dstBlue / LineTableEditorAttribute.BuildAssembly(1129148);
						// As in the per-pixel overload, a zero destination alpha is swapped for a
						// fetched value only in dstA, which every channel formula divides by.
						double dstA = (dstAlpha != 0 ? dstAlpha : LineTableEditorAttribute.AllocateDockingPane(1129156)) / LineTableEditorAttribute.BuildAssembly(1129160);
						// coverAlpha is reset from srcAlpha for each pixel and takes the weight
						// reduction instead of srcAlpha. Since srcAlpha is unpacked only once
						// before the loop, reducing it in place would compound the reduction
						// across every later pixel.
						byte coverAlpha = srcAlpha;
						// The reduction applies only when the weight is below a fetched limit;
						// otherwise coverAlpha stays equal to the colour's own alpha.
						if (categoryAvailable[lastSyncObject + index] < LineTableEditorAttribute.AllocateDockingPane(1129168))
						{
							// This groups as (srcAlpha * weight + k) >> s, because + binds before
							// >>, and the result lands only in the per-pixel copy.
							coverAlpha = (byte)(srcAlpha * categoryAvailable[lastSyncObject + index] + LineTableEditorAttribute.AllocateDockingPane(1129172) >> LineTableEditorAttribute.AllocateDockingPane(1129176));
						}
						// Red takes the same three-branch formula as in the per-pixel overload. It
						// uses srcA, derived from the unreduced srcAlpha, so coverAlpha has no
						// effect on colour.
						if (LineTableEditorAttribute.BuildAssembly(1129180) * srcR < srcA)
							dstR = dstR * (srcA + (LineTableEditorAttribute.BuildAssembly(1129188) - dstR / dstA) * (LineTableEditorAttribute.BuildAssembly(1129196) * srcR - srcA)) + srcR * (LineTableEditorAttribute.BuildAssembly(1129204) - dstA) + dstR * (LineTableEditorAttribute.BuildAssembly(1129212) - srcA);
						else if ((!(LineTableEditorAttribute.BuildAssembly(1129220) * dstR <= dstA) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1129228))
							dstR = dstR * (srcA + (LineTableEditorAttribute.BuildAssembly(1129232) - dstR / dstA) * (LineTableEditorAttribute.BuildAssembly(1129240) * srcR - srcA) * (LineTableEditorAttribute.BuildAssembly(1129248) - LineTableEditorAttribute.BuildAssembly(1129256) * dstR / dstA)) + srcR * (LineTableEditorAttribute.BuildAssembly(1129264) - dstA) + dstR * (LineTableEditorAttribute.BuildAssembly(1129272) - srcA);
						else
							dstR = dstR * srcA + (System.Math.Sqrt(dstR / dstA) * dstA - dstR) * (LineTableEditorAttribute.BuildAssembly(1129280) * srcR - srcA) + srcR * (LineTableEditorAttribute.BuildAssembly(1129288) - dstA) + dstR * (LineTableEditorAttribute.BuildAssembly(1129296) - srcA);
						// Green follows the same branch choice, made independently of red.
						if (LineTableEditorAttribute.BuildAssembly(1129304) * srcG < srcA)
							dstG = dstG * (srcA + (LineTableEditorAttribute.BuildAssembly(1129312) - dstG / dstA) * (LineTableEditorAttribute.BuildAssembly(1129320) * srcG - srcA)) + srcG * (LineTableEditorAttribute.BuildAssembly(1129328) - dstA) + dstG * (LineTableEditorAttribute.BuildAssembly(1129336) - srcA);
						else if ((!(LineTableEditorAttribute.BuildAssembly(1129344) * dstG <= dstA) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1129352))
							dstG = dstG * (srcA + (LineTableEditorAttribute.BuildAssembly(1129356) - dstG / dstA) * (LineTableEditorAttribute.BuildAssembly(1129364) * srcG - srcA) * (LineTableEditorAttribute.BuildAssembly(1129372) - LineTableEditorAttribute.BuildAssembly(1129380) * dstG / dstA)) + srcG * (LineTableEditorAttribute.BuildAssembly(1129388) - dstA) + dstG * (LineTableEditorAttribute.BuildAssembly(1129396) - srcA);
						else
							dstG = dstG * srcA + (System.Math.Sqrt(dstG / dstA) * dstA - dstG) * (LineTableEditorAttribute.BuildAssembly(1129404) * srcG - srcA) + srcG * (LineTableEditorAttribute.BuildAssembly(1129412) - dstA) + dstG * (LineTableEditorAttribute.BuildAssembly(1129420) - srcA);
						// Blue follows the same branch choice, sharing srcA and dstA with the
						// other two channels.
						if (LineTableEditorAttribute.BuildAssembly(1129428) * srcB < srcA)
							dstB = dstB * (srcA + (LineTableEditorAttribute.BuildAssembly(1129436) - dstB / dstA) * (LineTableEditorAttribute.BuildAssembly(1129444) * srcB - srcA)) + srcB * (LineTableEditorAttribute.BuildAssembly(1129452) - dstA) + dstB * (LineTableEditorAttribute.BuildAssembly(1129460) - srcA);
						else if ((!(LineTableEditorAttribute.BuildAssembly(1129468) * dstB <= dstA) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1129476))
							dstB = dstB * (srcA + (LineTableEditorAttribute.BuildAssembly(1129480) - dstB / dstA) * (LineTableEditorAttribute.BuildAssembly(1129488) * srcB - srcA) * (LineTableEditorAttribute.BuildAssembly(1129496) - LineTableEditorAttribute.BuildAssembly(1129504) * dstB / dstA)) + srcB * (LineTableEditorAttribute.BuildAssembly(1129512) - dstA) + dstB * (LineTableEditorAttribute.BuildAssembly(1129520) - srcA);
						else
							dstB = dstB * srcA + (System.Math.Sqrt(dstB / dstA) * dstA - dstB) * (LineTableEditorAttribute.BuildAssembly(1129528) * srcB - srcA) + srcB * (LineTableEditorAttribute.BuildAssembly(1129536) - dstA) + dstB * (LineTableEditorAttribute.BuildAssembly(1129544) - srcA);
						// Each channel is scaled, offset and truncated back to a byte, as in the
						// packed-array overload.
						dstRed = (byte)(dstR * LineTableEditorAttribute.BuildAssembly(1129552) + LineTableEditorAttribute.BuildAssembly(1129560));
						dstGreen = (byte)(dstG * LineTableEditorAttribute.BuildAssembly(1129568) + LineTableEditorAttribute.BuildAssembly(1129576));
						dstBlue = (byte)(dstB * LineTableEditorAttribute.BuildAssembly(1129584) + LineTableEditorAttribute.BuildAssembly(1129592));
						// The alpha combination uses coverAlpha, so the weight reduction reaches
						// the stored alpha while srcAlpha stays intact for the next pixel.
						dstAlpha = (byte)(coverAlpha + dstAlpha - (coverAlpha * dstAlpha + LineTableEditorAttribute.AllocateDockingPane(1129600) >> LineTableEditorAttribute.AllocateDockingPane(1129604)));
						// The packed result replaces the whole destination element in one store.
						activeUri[firstNames + index] = (dstAlpha << LineTableEditorAttribute.AllocateDockingPane(1129608)) + (dstRed << LineTableEditorAttribute.AllocateDockingPane(1129612)) + (dstGreen << LineTableEditorAttribute.AllocateDockingPane(1129616)) + dstBlue;
					}
				}
			}
		}
		/// <summary>
		/// Byte-buffer version of the per-pixel mix: activeUri from firstNames and outputAvailable
		/// from categoryAvailable hold interleaved channel bytes, and weights come from
		/// lastSyncObject starting at userDataSet. The pixel index is multiplied by a fetched
		/// stride for both pixel buffers but used directly for the weight array, so weights are one
		/// byte per pixel. Each base plus stride times the last index, plus the largest channel
		/// offset, must fall inside its array.
		/// </summary>
		internal override void ConnectPage(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
		{
			// Channel bytes are declared once and refilled per passing pixel, just as in the
			// packed int version.
			byte dstAlpha, dstRed, dstGreen, dstBlue, srcAlpha, srcRed, srcGreen, srcBlue;
			// The start index is fetched, and the loop does nothing when sessionToken is not above
			// it.
			int index = LineTableEditorAttribute.AllocateDockingPane(1129624);
			// The step advances the pixel index, not the byte position; the stride multiplication
			// happens inside the body.
			for (;index < sessionToken; index += LineTableEditorAttribute.AllocateDockingPane(1130232))
			{
				// A weight at or below the fetched threshold skips the pixel before any pixel
				// bytes are read.
				if (lastSyncObject[userDataSet + index] > (uint)LineTableEditorAttribute.AllocateDockingPane(1129628))
				{
					// Red sits at base + stride * index with no channel offset, while green, blue
					// and alpha each add a fetched offset, so those fetched values fix the channel
					// order in memory. For example, base 10 and index 3 put red at 10 plus three
					// strides. Channels are read directly as bytes, with no shifting or masking.
					srcRed = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1129632) * index];
					srcGreen = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1129636) * index + LineTableEditorAttribute.AllocateDockingPane(1129640)];
					srcBlue = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1129644) * index + LineTableEditorAttribute.AllocateDockingPane(1129648)];
					srcAlpha = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1129652) * index + LineTableEditorAttribute.AllocateDockingPane(1129656)];
					// Weighting works as in the int version: a byte product of at most 65025
					// divided by a fetched double.
					double srcR = srcRed * lastSyncObject[userDataSet + index] / LineTableEditorAttribute.BuildAssembly(1129660);
					double srcG = srcGreen * lastSyncObject[userDataSet + index] / LineTableEditorAttribute.BuildAssembly(1129668);
					double srcB = srcBlue * lastSyncObject[userDataSet + index] / LineTableEditorAttribute.BuildAssembly(1129676);
					double srcA = srcAlpha * lastSyncObject[userDataSet + index] / LineTableEditorAttribute.BuildAssembly(1129684);
					// This is the second skip, on weighted alpha; the destination bytes stay
					// unread and unwritten when it fails.
					if (srcA > LineTableEditorAttribute.BuildAssembly(1129692))
					{
						// Destination reads use their own fetched stride and offsets, and happen
						// only after both tests pass.
						dstRed = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1129700) * index];
						dstGreen = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1129704) * index + LineTableEditorAttribute.AllocateDockingPane(1129708)];
						dstBlue = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1129712) * index + LineTableEditorAttribute.AllocateDockingPane(1129716)];
						dstAlpha = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1129720) * index + LineTableEditorAttribute.AllocateDockingPane(1129724)];
						double dstR = dstRed / LineTableEditorAttribute.BuildAssembly(1129728);
						double dstG = dstGreen / LineTableEditorAttribute.BuildAssembly(1129736);
						double dstB = dstBlue / LineTableEditorAttribute.BuildAssembly(1129744);
						// The zero-alpha substitution affects only dstA; dstAlpha keeps the stored
						// byte for the final alpha combination.
						double dstA = (dstAlpha != 0 ? dstAlpha : LineTableEditorAttribute.AllocateDockingPane(1129752)) / LineTableEditorAttribute.BuildAssembly(1129756);
						// Reducing srcAlpha in place is contained to this pixel, because srcAlpha
						// is read again from outputAvailable on every pass.
						if (lastSyncObject[userDataSet + index] < LineTableEditorAttribute.AllocateDockingPane(1129764))
						{
							// Because + binds before >>, this is (srcAlpha * weight + k) >> s.
							srcAlpha = (byte)(srcAlpha * lastSyncObject[userDataSet + index] + LineTableEditorAttribute.AllocateDockingPane(1129768) >> LineTableEditorAttribute.AllocateDockingPane(1129772));
						}
						// Red chooses among the same three formulas as the int overloads, sharing
						// the tail srcR * (c - dstA) + dstR * (c - srcA).
						if (LineTableEditorAttribute.BuildAssembly(1129776) * srcR < srcA)
							dstR = dstR * (srcA + (LineTableEditorAttribute.BuildAssembly(1129784) - dstR / dstA) * (LineTableEditorAttribute.BuildAssembly(1129792) * srcR - srcA)) + srcR * (LineTableEditorAttribute.BuildAssembly(1129800) - dstA) + dstR * (LineTableEditorAttribute.BuildAssembly(1129808) - srcA);
						else if ((!(LineTableEditorAttribute.BuildAssembly(1129816) * dstR <= dstA) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1129824))
							dstR = dstR * (srcA + (LineTableEditorAttribute.BuildAssembly(1129828) - dstR / dstA) * (LineTableEditorAttribute.BuildAssembly(1129836) * srcR - srcA) * (LineTableEditorAttribute.BuildAssembly(1129844) - LineTableEditorAttribute.BuildAssembly(1129852) * dstR / dstA)) + srcR * (LineTableEditorAttribute.BuildAssembly(1129860) - dstA) + dstR * (LineTableEditorAttribute.BuildAssembly(1129868) - srcA);
						else
							dstR = dstR * srcA + (System.Math.Sqrt(dstR / dstA) * dstA - dstR) * (LineTableEditorAttribute.BuildAssembly(1129876) * srcR - srcA) + srcR * (LineTableEditorAttribute.BuildAssembly(1129884) - dstA) + dstR * (LineTableEditorAttribute.BuildAssembly(1129892) - srcA);
						// Green makes its own branch choice with srcG and dstG.
						if (LineTableEditorAttribute.BuildAssembly(1129900) * srcG < srcA)
							dstG = dstG * (srcA + (LineTableEditorAttribute.BuildAssembly(1129908) - dstG / dstA) * (LineTableEditorAttribute.BuildAssembly(1129916) * srcG - srcA)) + srcG * (LineTableEditorAttribute.BuildAssembly(1129924) - dstA) + dstG * (LineTableEditorAttribute.BuildAssembly(1129932) - srcA);
						else if ((!(LineTableEditorAttribute.BuildAssembly(1129940) * dstG <= dstA) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1129948))
							dstG = dstG * (srcA + (LineTableEditorAttribute.BuildAssembly(1129952) - dstG / dstA) * (LineTableEditorAttribute.BuildAssembly(1129960) * srcG - srcA) * (LineTableEditorAttribute.BuildAssembly(1129968) - LineTableEditorAttribute.BuildAssembly(1129976) * dstG / dstA)) + srcG * (LineTableEditorAttribute.BuildAssembly(1129984) - dstA) + dstG * (LineTableEditorAttribute.BuildAssembly(1129992) - srcA);
						else
							dstG = dstG * srcA + (System.Math.Sqrt(dstG / dstA) * dstA - dstG) * (LineTableEditorAttribute.BuildAssembly(1130000) * srcG - srcA) + srcG * (LineTableEditorAttribute.BuildAssembly(1130008) - dstA) + dstG * (LineTableEditorAttribute.BuildAssembly(1130016) - srcA);
						// Blue makes its own branch choice with srcB and dstB.
						if (LineTableEditorAttribute.BuildAssembly(1130024) * srcB < srcA)
							dstB = dstB * (srcA + (LineTableEditorAttribute.BuildAssembly(1130032) - dstB / dstA) * (LineTableEditorAttribute.BuildAssembly(1130040) * srcB - srcA)) + srcB * (LineTableEditorAttribute.BuildAssembly(1130048) - dstA) + dstB * (LineTableEditorAttribute.BuildAssembly(1130056) - srcA);
						else if ((!(LineTableEditorAttribute.BuildAssembly(1130064) * dstB <= dstA) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1130072))
							dstB = dstB * (srcA + (LineTableEditorAttribute.BuildAssembly(1130076) - dstB / dstA) * (LineTableEditorAttribute.BuildAssembly(1130084) * srcB - srcA) * (LineTableEditorAttribute.BuildAssembly(1130092) - LineTableEditorAttribute.BuildAssembly(1130100) * dstB / dstA)) + srcB * (LineTableEditorAttribute.BuildAssembly(1130108) - dstA) + dstB * (LineTableEditorAttribute.BuildAssembly(1130116) - srcA);
						else
							dstB = dstB * srcA + (System.Math.Sqrt(dstB / dstA) * dstA - dstB) * (LineTableEditorAttribute.BuildAssembly(1130124) * srcB - srcA) + srcB * (LineTableEditorAttribute.BuildAssembly(1130132) - dstA) + dstB * (LineTableEditorAttribute.BuildAssembly(1130140) - srcA);
						// The cast to byte truncates after the fetched scale and offset, so the
						// offset decides the rounding.
						dstRed = (byte)(dstR * LineTableEditorAttribute.BuildAssembly(1130148) + LineTableEditorAttribute.BuildAssembly(1130156));
						dstGreen = (byte)(dstG * LineTableEditorAttribute.BuildAssembly(1130164) + LineTableEditorAttribute.BuildAssembly(1130172));
						dstBlue = (byte)(dstB * LineTableEditorAttribute.BuildAssembly(1130180) + LineTableEditorAttribute.BuildAssembly(1130188));
						// The alpha union uses the possibly reduced srcAlpha and the stored
						// destination alpha.
						dstAlpha = (byte)(srcAlpha + dstAlpha - (srcAlpha * dstAlpha + LineTableEditorAttribute.AllocateDockingPane(1130196) >> LineTableEditorAttribute.AllocateDockingPane(1130200)));
						// Results go back to the positions the destination bytes were read from.
						// Each channel is a separate byte store, written one after another rather
						// than as a single element.
						activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1130204) * index] = dstRed;
						activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1130208) * index + LineTableEditorAttribute.AllocateDockingPane(1130212)] = dstGreen;
						activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1130216) * index + LineTableEditorAttribute.AllocateDockingPane(1130220)] = dstBlue;
						activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1130224) * index + LineTableEditorAttribute.AllocateDockingPane(1130228)] = dstAlpha;
					}
				}
			}
		}
		/// <summary>
		/// Byte-buffer version with one packed int colour: outputAvailable is unpacked once,
		/// weights come from categoryAvailable starting at lastSyncObject, and activeUri from
		/// firstNames holds interleaved channel bytes at a fetched stride.
		/// </summary>
		internal override void ConnectPage(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
		{
			byte dstAlpha, dstRed, dstGreen, dstBlue;
			// The colour's four bytes are extracted before the loop and are loop invariants for
			// the whole call.
			byte srcAlpha = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1130236) & LineTableEditorAttribute.AllocateDockingPane(1130240));
			byte srcRed = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1130244) & LineTableEditorAttribute.AllocateDockingPane(1130248));
			byte srcGreen = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1130252) & LineTableEditorAttribute.AllocateDockingPane(1130256));
			byte srcBlue = (byte)(outputAvailable & LineTableEditorAttribute.AllocateDockingPane(1130260));
			// The loop stops before sessionToken, with the start and step both fetched; an empty
			// range leaves the buffer unchanged.
			for (int index = LineTableEditorAttribute.AllocateDockingPane(1130264); index < sessionToken; index += LineTableEditorAttribute.AllocateDockingPane(1130844))
			{
				// The weight skip test runs before any destination byte is touched.
				if (categoryAvailable[lastSyncObject + index] > (uint)LineTableEditorAttribute.AllocateDockingPane(1130268))
				{
					// Only the weight varies per pixel here, so the weighted source values change
					// only with it.
					double srcR = srcRed * categoryAvailable[lastSyncObject + index] / LineTableEditorAttribute.BuildAssembly(1130272);
					double srcG = srcGreen * categoryAvailable[lastSyncObject + index] / LineTableEditorAttribute.BuildAssembly(1130280);
					double srcB = srcBlue * categoryAvailable[lastSyncObject + index] / LineTableEditorAttribute.BuildAssembly(1130288);
					double srcA = srcAlpha * categoryAvailable[lastSyncObject + index] / LineTableEditorAttribute.BuildAssembly(1130296);
					// Weighted alpha must exceed a fetched double, or this pixel is left
					// untouched.
					if (srcA > LineTableEditorAttribute.BuildAssembly(1130304))
					{
						// Destination channels are read at base + stride * index, plus fetched
						// offsets for green, blue and alpha.
						dstRed = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1130312) * index];
						dstGreen = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1130316) * index + LineTableEditorAttribute.AllocateDockingPane(1130320)];
						dstBlue = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1130324) * index + LineTableEditorAttribute.AllocateDockingPane(1130328)];
						dstAlpha = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1130332) * index + LineTableEditorAttribute.AllocateDockingPane(1130336)];
						double dstR = dstRed / LineTableEditorAttribute.BuildAssembly(1130340);
						double dstG = dstGreen / LineTableEditorAttribute.BuildAssembly(1130348);
						double dstB = dstBlue / LineTableEditorAttribute.BuildAssembly(1130356);
						// A zero stored alpha is substituted only inside dstA, which the channel
						// formulas divide by.
						double dstA = (dstAlpha != 0 ? dstAlpha : LineTableEditorAttribute.AllocateDockingPane(1130364)) / LineTableEditorAttribute.BuildAssembly(1130368);
						// This per-pixel copy keeps the single srcAlpha unchanged across
						// iterations; reducing srcAlpha itself would shrink it again on every
						// later pixel.
						byte coverAlpha = srcAlpha;
						if (categoryAvailable[lastSyncObject + index] < LineTableEditorAttribute.AllocateDockingPane(1130376))
						{
							// This groups as (srcAlpha * weight + k) >> s and is applied only when
							// the weight is below a fetched limit.
							coverAlpha = (byte)(srcAlpha * categoryAvailable[lastSyncObject + index] + LineTableEditorAttribute.AllocateDockingPane(1130380) >> LineTableEditorAttribute.AllocateDockingPane(1130384));
						}
						// The channel formulas use srcA from the unreduced alpha, so the reduction
						// affects stored alpha only; red, green and blue each pick a branch on
						// their own.
						if (LineTableEditorAttribute.BuildAssembly(1130388) * srcR < srcA)
							dstR = dstR * (srcA + (LineTableEditorAttribute.BuildAssembly(1130396) - dstR / dstA) * (LineTableEditorAttribute.BuildAssembly(1130404) * srcR - srcA)) + srcR * (LineTableEditorAttribute.BuildAssembly(1130412) - dstA) + dstR * (LineTableEditorAttribute.BuildAssembly(1130420) - srcA);
						else if ((!(LineTableEditorAttribute.BuildAssembly(1130428) * dstR <= dstA) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1130436))
							dstR = dstR * (srcA + (LineTableEditorAttribute.BuildAssembly(1130440) - dstR / dstA) * (LineTableEditorAttribute.BuildAssembly(1130448) * srcR - srcA) * (LineTableEditorAttribute.BuildAssembly(1130456) - LineTableEditorAttribute.BuildAssembly(1130464) * dstR / dstA)) + srcR * (LineTableEditorAttribute.BuildAssembly(1130472) - dstA) + dstR * (LineTableEditorAttribute.BuildAssembly(1130480) - srcA);
						else
							dstR = dstR * srcA + (System.Math.Sqrt(dstR / dstA) * dstA - dstR) * (LineTableEditorAttribute.BuildAssembly(1130488) * srcR - srcA) + srcR * (LineTableEditorAttribute.BuildAssembly(1130496) - dstA) + dstR * (LineTableEditorAttribute.BuildAssembly(1130504) - srcA);
						if (LineTableEditorAttribute.BuildAssembly(1130512) * srcG < srcA)
							dstG = dstG * (srcA + (LineTableEditorAttribute.BuildAssembly(1130520) - dstG / dstA) * (LineTableEditorAttribute.BuildAssembly(1130528) * srcG - srcA)) + srcG * (LineTableEditorAttribute.BuildAssembly(1130536) - dstA) + dstG * (LineTableEditorAttribute.BuildAssembly(1130544) - srcA);
						else if ((!(LineTableEditorAttribute.BuildAssembly(1130552) * dstG <= dstA) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1130560))
							dstG = dstG * (srcA + (LineTableEditorAttribute.BuildAssembly(1130564) - dstG / dstA) * (LineTableEditorAttribute.BuildAssembly(1130572) * srcG - srcA) * (LineTableEditorAttribute.BuildAssembly(1130580) - LineTableEditorAttribute.BuildAssembly(1130588) * dstG / dstA)) + srcG * (LineTableEditorAttribute.BuildAssembly(1130596) - dstA) + dstG * (LineTableEditorAttribute.BuildAssembly(1130604) - srcA);
						else
							dstG = dstG * srcA + (System.Math.Sqrt(dstG / dstA) * dstA - dstG) * (LineTableEditorAttribute.BuildAssembly(1130612) * srcG - srcA) + srcG * (LineTableEditorAttribute.BuildAssembly(1130620) - dstA) + dstG * (LineTableEditorAttribute.BuildAssembly(1130628) - srcA);
						if (LineTableEditorAttribute.BuildAssembly(1130636) * srcB < srcA)
							dstB = dstB * (srcA + (LineTableEditorAttribute.BuildAssembly(1130644) - dstB / dstA) * (LineTableEditorAttribute.BuildAssembly(1130652) * srcB - srcA)) + srcB * (LineTableEditorAttribute.BuildAssembly(1130660) - dstA) + dstB * (LineTableEditorAttribute.BuildAssembly(1130668) - srcA);
						else if ((!(LineTableEditorAttribute.BuildAssembly(1130676) * dstB <= dstA) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1130684))
							dstB = dstB * (srcA + (LineTableEditorAttribute.BuildAssembly(1130688) - dstB / dstA) * (LineTableEditorAttribute.BuildAssembly(1130696) * srcB - srcA) * (LineTableEditorAttribute.BuildAssembly(1130704) - LineTableEditorAttribute.BuildAssembly(1130712) * dstB / dstA)) + srcB * (LineTableEditorAttribute.BuildAssembly(1130720) - dstA) + dstB * (LineTableEditorAttribute.BuildAssembly(1130728) - srcA);
						else
							dstB = dstB * srcA + (System.Math.Sqrt(dstB / dstA) * dstA - dstB) * (LineTableEditorAttribute.BuildAssembly(1130736) * srcB - srcA) + srcB * (LineTableEditorAttribute.BuildAssembly(1130744) - dstA) + dstB * (LineTableEditorAttribute.BuildAssembly(1130752) - srcA);
						// Each mixed channel is scaled, offset and truncated back to a byte.
						dstRed = (byte)(dstR * LineTableEditorAttribute.BuildAssembly(1130760) + LineTableEditorAttribute.BuildAssembly(1130768));
						dstGreen = (byte)(dstG * LineTableEditorAttribute.BuildAssembly(1130776) + LineTableEditorAttribute.BuildAssembly(1130784));
						dstBlue = (byte)(dstB * LineTableEditorAttribute.BuildAssembly(1130792) + LineTableEditorAttribute.BuildAssembly(1130800));
						// The alpha union uses coverAlpha, leaving srcAlpha intact for the next
						// pixel.
						dstAlpha = (byte)(coverAlpha + dstAlpha - (coverAlpha * dstAlpha + LineTableEditorAttribute.AllocateDockingPane(1130808) >> LineTableEditorAttribute.AllocateDockingPane(1130812)));
						// The four channel bytes are written back to the same positions they were
						// read from.
						activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1130816) * index] = dstRed;
						activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1130820) * index + LineTableEditorAttribute.AllocateDockingPane(1130824)] = dstGreen;
						activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1130828) * index + LineTableEditorAttribute.AllocateDockingPane(1130832)] = dstBlue;
						activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1130836) * index + LineTableEditorAttribute.AllocateDockingPane(1130840)] = dstAlpha;
					}
				}
			}
		}
		/// <summary>
		/// Mixes like the per-pixel byte[] ConnectPage, but treats destination alpha as a fixed
		/// fetched value. The destination alpha byte is never read or written, so only red, green
		/// and blue change, and the same layout and bounds rules apply to activeUri,
		/// outputAvailable and the weight array lastSyncObject.
		/// </summary>
		internal override void DisconnectFile(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
		{
			byte dstAlpha, dstRed, dstGreen, dstBlue, srcAlpha, srcRed, srcGreen, srcBlue;
			// The start index is fetched, and nothing runs if sessionToken is not above it.
			int index = LineTableEditorAttribute.AllocateDockingPane(1130848);
			for (;index < sessionToken; index += LineTableEditorAttribute.AllocateDockingPane(1131436))
			{
				// A low weight skips the pixel, leaving all of its destination bytes as they were.
				if (lastSyncObject[userDataSet + index] > (uint)LineTableEditorAttribute.AllocateDockingPane(1130852))
				{
					// Source channels are read at base + stride * index plus fetched offsets,
					// including an alpha byte that the weighting uses.
					srcRed = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1130856) * index];
					srcGreen = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1130860) * index + LineTableEditorAttribute.AllocateDockingPane(1130864)];
					srcBlue = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1130868) * index + LineTableEditorAttribute.AllocateDockingPane(1130872)];
					srcAlpha = outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1130876) * index + LineTableEditorAttribute.AllocateDockingPane(1130880)];
					double srcR = srcRed * lastSyncObject[userDataSet + index] / LineTableEditorAttribute.BuildAssembly(1130884);
					double srcG = srcGreen * lastSyncObject[userDataSet + index] / LineTableEditorAttribute.BuildAssembly(1130892);
					double srcB = srcBlue * lastSyncObject[userDataSet + index] / LineTableEditorAttribute.BuildAssembly(1130900);
					// Weighted source alpha drives both the skip test and the branch tests, just
					// as in ConnectPage.
					double srcA = srcAlpha * lastSyncObject[userDataSet + index] / LineTableEditorAttribute.BuildAssembly(1130908);
					if (srcA > LineTableEditorAttribute.BuildAssembly(1130916))
					{
						// Only the three colour bytes of the destination are read.
						dstRed = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1130924) * index];
						dstGreen = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1130928) * index + LineTableEditorAttribute.AllocateDockingPane(1130932)];
						dstBlue = activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1130936) * index + LineTableEditorAttribute.AllocateDockingPane(1130940)];
						// dstAlpha comes from a fetched integer instead of the buffer, so every
						// destination pixel is treated as having the same alpha regardless of its
						// stored byte.
						dstAlpha = (byte)LineTableEditorAttribute.AllocateDockingPane(1130944);
						double dstR = dstRed / LineTableEditorAttribute.BuildAssembly(1130948);
						double dstG = dstGreen / LineTableEditorAttribute.BuildAssembly(1130956);
						double dstB = dstBlue / LineTableEditorAttribute.BuildAssembly(1130964);
						// The zero check still runs on the fetched value, so dstA is identical for
						// every pixel in the call.
						double dstA = (dstAlpha != 0 ? dstAlpha : LineTableEditorAttribute.AllocateDockingPane(1130972)) / LineTableEditorAttribute.BuildAssembly(1130976);
						if (lastSyncObject[userDataSet + index] < LineTableEditorAttribute.AllocateDockingPane(1130984))
						{
							srcAlpha = (byte)(srcAlpha * lastSyncObject[userDataSet + index] + LineTableEditorAttribute.AllocateDockingPane(1130988) >> LineTableEditorAttribute.AllocateDockingPane(1130992));
						}
						// Red takes the same three-way choice as ConnectPage, but with a constant
						// dstA across pixels.
						if (LineTableEditorAttribute.BuildAssembly(1130996) * srcR < srcA)
							dstR = dstR * (srcA + (LineTableEditorAttribute.BuildAssembly(1131004) - dstR / dstA) * (LineTableEditorAttribute.BuildAssembly(1131012) * srcR - srcA)) + srcR * (LineTableEditorAttribute.BuildAssembly(1131020) - dstA) + dstR * (LineTableEditorAttribute.BuildAssembly(1131028) - srcA);
						else if ((!(LineTableEditorAttribute.BuildAssembly(1131036) * dstR <= dstA) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1131044))
							dstR = dstR * (srcA + (LineTableEditorAttribute.BuildAssembly(1131048) - dstR / dstA) * (LineTableEditorAttribute.BuildAssembly(1131056) * srcR - srcA) * (LineTableEditorAttribute.BuildAssembly(1131064) - LineTableEditorAttribute.BuildAssembly(1131072) * dstR / dstA)) + srcR * (LineTableEditorAttribute.BuildAssembly(1131080) - dstA) + dstR * (LineTableEditorAttribute.BuildAssembly(1131088) - srcA);
						else
							dstR = dstR * srcA + (System.Math.Sqrt(dstR / dstA) * dstA - dstR) * (LineTableEditorAttribute.BuildAssembly(1131096) * srcR - srcA) + srcR * (LineTableEditorAttribute.BuildAssembly(1131104) - dstA) + dstR * (LineTableEditorAttribute.BuildAssembly(1131112) - srcA);
						// Green makes its own branch choice with srcG and dstG.
						if (LineTableEditorAttribute.BuildAssembly(1131120) * srcG < srcA)
							dstG = dstG * (srcA + (LineTableEditorAttribute.BuildAssembly(1131128) - dstG / dstA) * (LineTableEditorAttribute.BuildAssembly(1131136) * srcG - srcA)) + srcG * (LineTableEditorAttribute.BuildAssembly(1131144) - dstA) + dstG * (LineTableEditorAttribute.BuildAssembly(1131152) - srcA);
						else if ((!(LineTableEditorAttribute.BuildAssembly(1131160) * dstG <= dstA) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1131168))
							dstG = dstG * (srcA + (LineTableEditorAttribute.BuildAssembly(1131172) - dstG / dstA) * (LineTableEditorAttribute.BuildAssembly(1131180) * srcG - srcA) * (LineTableEditorAttribute.BuildAssembly(1131188) - LineTableEditorAttribute.BuildAssembly(1131196) * dstG / dstA)) + srcG * (LineTableEditorAttribute.BuildAssembly(1131204) - dstA) + dstG * (LineTableEditorAttribute.BuildAssembly(1131212) - srcA);
						else
							dstG = dstG * srcA + (System.Math.Sqrt(dstG / dstA) * dstA - dstG) * (LineTableEditorAttribute.BuildAssembly(1131220) * srcG - srcA) + srcG * (LineTableEditorAttribute.BuildAssembly(1131228) - dstA) + dstG * (LineTableEditorAttribute.BuildAssembly(1131236) - srcA);
						// Blue makes its own branch choice with srcB and dstB.
						if (LineTableEditorAttribute.BuildAssembly(1131244) * srcB < srcA)
							dstB = dstB * (srcA + (LineTableEditorAttribute.BuildAssembly(1131252) - dstB / dstA) * (LineTableEditorAttribute.BuildAssembly(1131260) * srcB - srcA)) + srcB * (LineTableEditorAttribute.BuildAssembly(1131268) - dstA) + dstB * (LineTableEditorAttribute.BuildAssembly(1131276) - srcA);
						else if ((!(LineTableEditorAttribute.BuildAssembly(1131284) * dstB <= dstA) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1131292))
							dstB = dstB * (srcA + (LineTableEditorAttribute.BuildAssembly(1131296) - dstB / dstA) * (LineTableEditorAttribute.BuildAssembly(1131304) * srcB - srcA) * (LineTableEditorAttribute.BuildAssembly(1131312) - LineTableEditorAttribute.BuildAssembly(1131320) * dstB / dstA)) + srcB * (LineTableEditorAttribute.BuildAssembly(1131328) - dstA) + dstB * (LineTableEditorAttribute.BuildAssembly(1131336) - srcA);
						else
							dstB = dstB * srcA + (System.Math.Sqrt(dstB / dstA) * dstA - dstB) * (LineTableEditorAttribute.BuildAssembly(1131344) * srcB - srcA) + srcB * (LineTableEditorAttribute.BuildAssembly(1131352) - dstA) + dstB * (LineTableEditorAttribute.BuildAssembly(1131360) - srcA);
						// Each channel is scaled, offset and truncated back to a byte before being
						// stored.
						dstRed = (byte)(dstR * LineTableEditorAttribute.BuildAssembly(1131368) + LineTableEditorAttribute.BuildAssembly(1131376));
						dstGreen = (byte)(dstG * LineTableEditorAttribute.BuildAssembly(1131384) + LineTableEditorAttribute.BuildAssembly(1131392));
						dstBlue = (byte)(dstB * LineTableEditorAttribute.BuildAssembly(1131400) + LineTableEditorAttribute.BuildAssembly(1131408));
						// Only red, green and blue are written back; the destination byte at the
						// alpha offset keeps whatever it held before the call.
						activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1131416) * index] = dstRed;
						activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1131420) * index + LineTableEditorAttribute.AllocateDockingPane(1131424)] = dstGreen;
						activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1131428) * index + LineTableEditorAttribute.AllocateDockingPane(1131432)] = dstBlue;
					}
				}
			}
		}
	}
}
