/*
 * Ten overloads blend a run of sessionToken elements of a source, or of one packed int value, into
 * a destination buffer in place, each element weighted by its own byte from a separate weight
 * array. In each loop, an element whose weight byte is at or below a threshold is skipped.
 * Otherwise the code derives a factor t from the weight byte and a source field, and writes each
 * destination field back as destination*(k - t) + source*t, with k from BuildAssembly. Some
 * overloads first merge one destination field with t as a + t - a*t and divide t by that result.
 * The overloads differ in buffer layout (packed ints or interleaved bytes) and in how many fields
 * they update.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class IconProvider : ResourceContext
    {
        /// <summary>
        /// Works on packed ints: for element i it reads source int
        /// outputAvailable[categoryAvailable + i] and weight byte lastSyncObject[userDataSet + i],
        /// and updates activeUri[firstNames + i]. Start and step of i come from
        /// LineTableEditorAttribute.
        /// </summary>
        internal override void ConnectPage(int[] activeUri, int firstNames,
            int sessionToken, int[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            int LevelBar = LineTableEditorAttribute.AllocateDockingPane(1113500);
            for (; LevelBar < sessionToken; LevelBar += LineTableEditorAttribute.AllocateDockingPane(1113632))
            {
                byte LevelBar1, LevelBar2, LevelBar3, LevelBar4;
                byte LevelBar5, LevelBar6, LevelBar7, LevelBar8;
                double LevelBar9, LevelBar10, LevelBar11;

                // The & operator binds more loosely than >>, so the source field is (src >> a) &
                // b. The + operator binds more tightly than >>, so the product plus a constant is
                // computed first and then shifted right. The byte cast keeps only the low eight
                // bits.
                LevelBar5 = (byte)(((outputAvailable[categoryAvailable + LevelBar]
                  >> LineTableEditorAttribute.AllocateDockingPane(1113504))
                  & LineTableEditorAttribute.AllocateDockingPane(1113508)) * lastSyncObject[userDataSet + LevelBar]
                  + LineTableEditorAttribute.AllocateDockingPane(1113512) >> LineTableEditorAttribute.AllocateDockingPane(1113516));
                LevelBar5 = (byte)(LevelBar5 / LineTableEditorAttribute.AllocateDockingPane(1113520));
                // Elements at or below the threshold keep their destination value. An exact match
                // on the next constant copies the whole source int over the destination and skips
                // the arithmetic.
                if (LevelBar5 <= (uint)LineTableEditorAttribute.AllocateDockingPane(1113524)) continue;
                else if (LevelBar5 == LineTableEditorAttribute.AllocateDockingPane(1113528))
                {
                    activeUri[firstNames + LevelBar] = outputAvailable[categoryAvailable + LevelBar];
                    continue;
                }
                // The three other source fields are extracted by shift and mask. The destination's
                // four fields are extracted the same way below.
                LevelBar6 = (byte)(outputAvailable[categoryAvailable + LevelBar]
                  >> LineTableEditorAttribute.AllocateDockingPane(1113532) & LineTableEditorAttribute.AllocateDockingPane(1113536));
                LevelBar7 = (byte)(outputAvailable[categoryAvailable + LevelBar]
                  >> LineTableEditorAttribute.AllocateDockingPane(1113540) & LineTableEditorAttribute.AllocateDockingPane(1113544));
                LevelBar8 = (byte)(outputAvailable[categoryAvailable + LevelBar]
                  & LineTableEditorAttribute.AllocateDockingPane(1113548));
                LevelBar1 = (byte)(activeUri[firstNames + LevelBar]
                  >> LineTableEditorAttribute.AllocateDockingPane(1113552) & LineTableEditorAttribute.AllocateDockingPane(1113556));
                LevelBar2 = (byte)(activeUri[firstNames + LevelBar]
                  >> LineTableEditorAttribute.AllocateDockingPane(1113560) & LineTableEditorAttribute.AllocateDockingPane(1113564));
                LevelBar3 = (byte)(activeUri[firstNames + LevelBar]
                  >> LineTableEditorAttribute.AllocateDockingPane(1113568) & LineTableEditorAttribute.AllocateDockingPane(1113572));
                LevelBar4 = (byte)(activeUri[firstNames + LevelBar]
                  & LineTableEditorAttribute.AllocateDockingPane(1113576));

                // LevelBar9 is the factor t. It is derived only from the weighted field, so the
                // same t drives every field mixed below.
                LevelBar9 = LevelBar5 / LineTableEditorAttribute.BuildAssembly(1113580);

                // Compares LevelBar1 with a constant, turns the result into 1 or 0, and compares
                // that with a second constant, which decides whether equality or inequality takes
                // the branch. Inside the branch, with a = LevelBar1 scaled down, the combined
                // value is a + t - a*t. For a = 0.5 and t = 0.5 that gives 0.75, and t then
                // becomes 0.5 / 0.75 ≈ 0.667.
                if ((LevelBar1 == LineTableEditorAttribute.AllocateDockingPane(1113588) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1113592))
                {
                    LevelBar10 = LevelBar1 / LineTableEditorAttribute.BuildAssembly(1113596);
                    LevelBar10 = LevelBar10 + LevelBar9 - LevelBar10 * LevelBar9;
                    LevelBar1 = (byte)(LevelBar10 * LineTableEditorAttribute.BuildAssembly(1113604));
                    LevelBar9 /= LevelBar10;
                }
                // LevelBar11 is the complement weight k - t. For example, with weights 0.25 and
                // 0.75, a destination field of 100 and a source field of 200 give 100*0.25 +
                // 200*0.75 = 175, truncated by the byte cast.
                LevelBar11 = LineTableEditorAttribute.BuildAssembly(1113612) - LevelBar9;
                LevelBar4 = (byte)(LevelBar4 * LevelBar11 + LevelBar8 * LevelBar9);
                LevelBar3 = (byte)(LevelBar3 * LevelBar11 + LevelBar7 * LevelBar9);
                LevelBar2 = (byte)(LevelBar2 * LevelBar11 + LevelBar6 * LevelBar9);

                // Rebuilds the int by adding the shifted fields. Adding gives the same result as
                // OR only if the shifted fields do not overlap.
                activeUri[firstNames + LevelBar] = (LevelBar1
                  << LineTableEditorAttribute.AllocateDockingPane(1113620)) + (LevelBar2
                  << LineTableEditorAttribute.AllocateDockingPane(1113624)) + (LevelBar3
                  << LineTableEditorAttribute.AllocateDockingPane(1113628)) + LevelBar4;
            }
        }

        /// <summary>
        /// Same blend as the int[] source overload, but every element uses one packed source value.
        /// Its fields are therefore extracted once, before the loop, and only the weight byte
        /// categoryAvailable[lastSyncObject + i] changes per element.
        /// </summary>
        internal override void ConnectPage(int[] activeUri, int firstNames,
            int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            byte LevelBar1, LevelBar2, LevelBar3, LevelBar4, LevelBar5;
            byte LevelBar6 = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1113636)
              & LineTableEditorAttribute.AllocateDockingPane(1113640));
            byte LevelBar7 = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1113644)
              & LineTableEditorAttribute.AllocateDockingPane(1113648));
            byte LevelBar8 = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1113652)
              & LineTableEditorAttribute.AllocateDockingPane(1113656));
            byte LevelBar9 = (byte)(outputAvailable & LineTableEditorAttribute.AllocateDockingPane(1113660));
            double LevelBar10, LevelBar11, LevelBar12;
            int LevelBar = LineTableEditorAttribute.AllocateDockingPane(1113664);
            for (; LevelBar < sessionToken; LevelBar += LineTableEditorAttribute.AllocateDockingPane(1113768))
            {
                // As in the per-element overload, precedence makes this (field * weight +
                // constant) >> shift, computed before the byte cast and the division below.
                LevelBar5 = (byte)(LevelBar6 * categoryAvailable[lastSyncObject + LevelBar]
                  + LineTableEditorAttribute.AllocateDockingPane(1113668) >> LineTableEditorAttribute.AllocateDockingPane(1113672));
                LevelBar5 = (byte)(LevelBar5 / LineTableEditorAttribute.AllocateDockingPane(1113676));
                if (LevelBar5 <= (uint)LineTableEditorAttribute.AllocateDockingPane(1113680)) continue;
                else if (LevelBar5 == LineTableEditorAttribute.AllocateDockingPane(1113684))
                {
                    // On the exact-match case the whole packed source value is stored unchanged.
                    activeUri[firstNames + LevelBar] = outputAvailable;
                    continue;
                }

                // The destination fields are extracted from the current int on each iteration;
                // LevelBar1 is the field that may be merged with t.
                LevelBar1 = (byte)(activeUri[firstNames + LevelBar]
                  >> LineTableEditorAttribute.AllocateDockingPane(1113688) & LineTableEditorAttribute.AllocateDockingPane(1113692));
                LevelBar2 = (byte)(activeUri[firstNames + LevelBar]
                  >> LineTableEditorAttribute.AllocateDockingPane(1113696) & LineTableEditorAttribute.AllocateDockingPane(1113700));
                LevelBar3 = (byte)(activeUri[firstNames + LevelBar]
                  >> LineTableEditorAttribute.AllocateDockingPane(1113704) & LineTableEditorAttribute.AllocateDockingPane(1113708));
                LevelBar4 = (byte)(activeUri[firstNames + LevelBar]
                  & LineTableEditorAttribute.AllocateDockingPane(1113712));

                LevelBar10 = LevelBar5 / LineTableEditorAttribute.BuildAssembly(1113716);

                // The same conditional merge as the int[] overload: LevelBar1 becomes a + t - a*t
                // (scaled), and t is divided by that combined value before the mix.
                if ((LevelBar1 == LineTableEditorAttribute.AllocateDockingPane(1113724) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1113728))
                {
                    LevelBar11 = LevelBar1 / LineTableEditorAttribute.BuildAssembly(1113732);
                    LevelBar11 = LevelBar11 + LevelBar10 - LevelBar11 * LevelBar10;
                    LevelBar1 = (byte)(LevelBar11 * LineTableEditorAttribute.BuildAssembly(1113740));
                    LevelBar10 /= LevelBar11;
                }
                // Only LevelBar2 to LevelBar4 are mixed with the complement weight; LevelBar1
                // keeps whatever the branch above left in it.
                LevelBar12 = LineTableEditorAttribute.BuildAssembly(1113748) - LevelBar10;
                LevelBar4 = (byte)(LevelBar4 * LevelBar12 + LevelBar9 * LevelBar10);
                LevelBar3 = (byte)(LevelBar3 * LevelBar12 + LevelBar8 * LevelBar10);
                LevelBar2 = (byte)(LevelBar2 * LevelBar12 + LevelBar7 * LevelBar10);

                // Reassembles the destination int by adding shifted fields, as in the per-element
                // overload.
                activeUri[firstNames + LevelBar] = (LevelBar1
                  << LineTableEditorAttribute.AllocateDockingPane(1113756)) + (LevelBar2
                  << LineTableEditorAttribute.AllocateDockingPane(1113760)) + (LevelBar3
                  << LineTableEditorAttribute.AllocateDockingPane(1113764)) + LevelBar4;
            }
        }

        /// <summary>
        /// Works on interleaved bytes: element i occupies the bytes at base + s*i + offset, where
        /// base is firstNames in activeUri or categoryAvailable in outputAvailable, and s and each
        /// offset come from LineTableEditorAttribute. Four fields are read and written per element.
        /// </summary>
        internal override void ConnectPage(byte[] activeUri, int firstNames,
            int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            byte LevelBar1, LevelBar2, LevelBar3, LevelBar, LevelBar5, LevelBar6, LevelBar7, LevelBar8;
            double LevelBar9, LevelBar10, LevelBar11;
            int LevelBar12 = LineTableEditorAttribute.AllocateDockingPane(1113772);
            for (; LevelBar12 < sessionToken; LevelBar12 += LineTableEditorAttribute.AllocateDockingPane(1113920))
            {
                // The weight byte is tested before any buffer access, so a skipped element never
                // reads the source or destination bytes.
                if (lastSyncObject[userDataSet + LevelBar12] <= (uint)
                  LineTableEditorAttribute.AllocateDockingPane(1113776)) continue;

                // This source field is divided and tested against a second threshold. The divided
                // value, not the raw byte, feeds t below.
                LevelBar = (byte)(outputAvailable[categoryAvailable
                  + LineTableEditorAttribute.AllocateDockingPane(1113780) * LevelBar12
                  + LineTableEditorAttribute.AllocateDockingPane(1113784)]);
                LevelBar = (byte)(LevelBar / LineTableEditorAttribute.AllocateDockingPane(1113788));
                if (LevelBar <= (uint)LineTableEditorAttribute.AllocateDockingPane(1113792))
                    continue;

                LevelBar5 = (byte)(outputAvailable[categoryAvailable
                  + LineTableEditorAttribute.AllocateDockingPane(1113796) * LevelBar12]);
                LevelBar6 = (byte)(outputAvailable[categoryAvailable
                  + LineTableEditorAttribute.AllocateDockingPane(1113800) * LevelBar12
                  + LineTableEditorAttribute.AllocateDockingPane(1113804)]);
                LevelBar7 = (byte)(outputAvailable[categoryAvailable
                  + LineTableEditorAttribute.AllocateDockingPane(1113808) * LevelBar12
                  + LineTableEditorAttribute.AllocateDockingPane(1113812)]);

                // LevelBar8 is the destination field that may be merged with t, the counterpart of
                // LevelBar1 in the packed-int overloads.
                LevelBar1 = (byte)(activeUri[firstNames
                  + LineTableEditorAttribute.AllocateDockingPane(1113816) * LevelBar12]);
                LevelBar2 = (byte)(activeUri[firstNames
                  + LineTableEditorAttribute.AllocateDockingPane(1113820) * LevelBar12
                  + LineTableEditorAttribute.AllocateDockingPane(1113824)]);
                LevelBar3 = (byte)(activeUri[firstNames
                  + LineTableEditorAttribute.AllocateDockingPane(1113828) * LevelBar12
                  + LineTableEditorAttribute.AllocateDockingPane(1113832)]);
                LevelBar8 = (byte)(activeUri[firstNames
                  + LineTableEditorAttribute.AllocateDockingPane(1113836) * LevelBar12
                  + LineTableEditorAttribute.AllocateDockingPane(1113840)]);

                // t is the weight byte times the divided source field, passed through two
                // successive divisions. For example, a weight of 128 and a field of 200 give a
                // product of 25600 before the divisions.
                LevelBar9 = lastSyncObject[userDataSet + LevelBar12] * LevelBar
                  / LineTableEditorAttribute.BuildAssembly(1113844) / LineTableEditorAttribute.BuildAssembly(1113852);
                // The conditional merge runs on LevelBar8: combined = a + t - a*t with a scaled
                // from LevelBar8, the scaled result is stored back, and t is divided by it.
                if ((LevelBar8 == LineTableEditorAttribute.AllocateDockingPane(1113860) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1113864))
                {
                    LevelBar10 = LevelBar8 / LineTableEditorAttribute.BuildAssembly(1113868);
                    LevelBar10 = LevelBar10 + LevelBar9 - LevelBar10 * LevelBar9;
                    LevelBar8 = (byte)(LevelBar10 * LineTableEditorAttribute.BuildAssembly(1113876));
                    LevelBar9 /= LevelBar10;
                }
                // The three remaining fields are mixed with weights k - t and t, each truncated by
                // the byte cast.
                LevelBar11 = LineTableEditorAttribute.BuildAssembly(1113884) - LevelBar9;
                LevelBar3 = (byte)(LevelBar3 * LevelBar11 + LevelBar7 * LevelBar9);
                LevelBar2 = (byte)(LevelBar2 * LevelBar11 + LevelBar6 * LevelBar9);
                LevelBar1 = (byte)(LevelBar1 * LevelBar11 + LevelBar5 * LevelBar9);

                // Writes all four bytes back; LevelBar8 is stored unchanged when the branch above
                // was not taken.
                activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1113892) * LevelBar12] = LevelBar1;
                activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1113896) * LevelBar12
                  + LineTableEditorAttribute.AllocateDockingPane(1113900)] = LevelBar2;
                activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1113904) * LevelBar12
                  + LineTableEditorAttribute.AllocateDockingPane(1113908)] = LevelBar3;
                activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1113912) * LevelBar12
                  + LineTableEditorAttribute.AllocateDockingPane(1113916)] = LevelBar8;
            }
        }

        /// <summary>
        /// Interleaved-byte version with one packed source value. Three of its fields are extracted
        /// once, before the loop; the weighting field is extracted again inside the loop, so each
        /// element starts from the same value.
        /// </summary>
        internal override void ConnectPage(byte[] activeUri, int firstNames,
            int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            byte LevelBar1, LevelBar2, LevelBar3, LevelBar4, LevelBar;
            byte LevelBar5 = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1113924)
              & LineTableEditorAttribute.AllocateDockingPane(1113928));
            byte LevelBar6 = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1113932)
              & LineTableEditorAttribute.AllocateDockingPane(1113936));
            byte LevelBar7 = (byte)(outputAvailable & LineTableEditorAttribute.AllocateDockingPane(1113940));
            double LevelBar9, LevelBar10, LevelBar11;
            int LevelBar12 = LineTableEditorAttribute.AllocateDockingPane(1113944);
            for (; LevelBar12 < sessionToken; LevelBar12 += LineTableEditorAttribute.AllocateDockingPane(1114104))
            {

                // A weight byte at or below the threshold skips the element before the weighting
                // field is extracted.
                if (categoryAvailable[lastSyncObject + LevelBar12] <= (uint)LineTableEditorAttribute.AllocateDockingPane(1113948)) continue;

                LevelBar = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1113952)
                  & LineTableEditorAttribute.AllocateDockingPane(1113956));
                LevelBar = (byte)(LevelBar / LineTableEditorAttribute.AllocateDockingPane(1113960));
                if (LevelBar <= (uint)LineTableEditorAttribute.AllocateDockingPane(1113964))
                    continue;
                // After the threshold test, LevelBar is rescaled by the weight byte as (LevelBar *
                // weight + constant) >> shift; the addition happens before the shift.
                LevelBar = (byte)(LevelBar * categoryAvailable[lastSyncObject + LevelBar12]
                  + LineTableEditorAttribute.AllocateDockingPane(1113968) >> LineTableEditorAttribute.AllocateDockingPane(1113972));

                // On the exact-match case, the three fixed source fields and the rescaled LevelBar
                // are stored directly, with no mixing.
                if (LevelBar == LineTableEditorAttribute.AllocateDockingPane(1113976))
                {
                    activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1113980) * LevelBar12] = LevelBar5;
                    activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1113984) * LevelBar12
                      + LineTableEditorAttribute.AllocateDockingPane(1113988)] = LevelBar6;
                    activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1113992) * LevelBar12
                      + LineTableEditorAttribute.AllocateDockingPane(1113996)] = LevelBar7;
                    activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1114000) * LevelBar12
                      + LineTableEditorAttribute.AllocateDockingPane(1114004)] = LevelBar;
                    continue;
                }
                LevelBar1 = (byte)(activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1114008) * LevelBar12]);
                LevelBar2 = (byte)(activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1114012) * LevelBar12
                  + LineTableEditorAttribute.AllocateDockingPane(1114016)]);
                LevelBar3 = (byte)(activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1114020) * LevelBar12
                  + LineTableEditorAttribute.AllocateDockingPane(1114024)]);
                LevelBar4 = (byte)(activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1114028) * LevelBar12
                  + LineTableEditorAttribute.AllocateDockingPane(1114032)]);

                // Here t comes from the rescaled LevelBar alone, because the weight byte was
                // already folded in above.
                LevelBar9 = LevelBar / LineTableEditorAttribute.BuildAssembly(1114036);

                // Same conditional merge, applied to the destination field LevelBar4.
                if ((LevelBar4 == LineTableEditorAttribute.AllocateDockingPane(1114044) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1114048))
                {
                    LevelBar10 = LevelBar4 / LineTableEditorAttribute.BuildAssembly(1114052);
                    LevelBar10 = LevelBar10 + LevelBar9 - LevelBar10 * LevelBar9;
                    LevelBar4 = (byte)(LevelBar10 * LineTableEditorAttribute.BuildAssembly(1114060));
                    LevelBar9 /= LevelBar10;
                }
                LevelBar11 = LineTableEditorAttribute.BuildAssembly(1114068) - LevelBar9;
                LevelBar3 = (byte)(LevelBar3 * LevelBar11 + LevelBar7 * LevelBar9);
                LevelBar2 = (byte)(LevelBar2 * LevelBar11 + LevelBar6 * LevelBar9);
                LevelBar1 = (byte)(LevelBar1 * LevelBar11 + LevelBar5 * LevelBar9);

                // Stores the three mixed fields and LevelBar4, which is changed only if the merge
                // branch ran.
                activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1114076) * LevelBar12] = LevelBar1;
                activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1114080) * LevelBar12
                  + LineTableEditorAttribute.AllocateDockingPane(1114084)] = LevelBar2;
                activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1114088) * LevelBar12
                  + LineTableEditorAttribute.AllocateDockingPane(1114092)] = LevelBar3;
                activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1114096) * LevelBar12
                  + LineTableEditorAttribute.AllocateDockingPane(1114100)] = LevelBar4;
            }
        }

        /// <summary>
        /// Single-field version: the destination holds one byte per element at firstNames + i,
        /// while the source is still strided and supplies both a weighting field and a value field.
        /// There is no merge step.
        /// </summary>
        internal override void ListImage(byte[] activeUri, int firstNames,
            int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            byte LevelBar1, LevelBar2, LevelBar3;
            double LevelBar9, LevelBar10;
            int LevelBar = LineTableEditorAttribute.AllocateDockingPane(1114108);
            for (; LevelBar < sessionToken; LevelBar += LineTableEditorAttribute.AllocateDockingPane(1114160))
            {
                if (lastSyncObject[userDataSet + LevelBar] <= (uint)LineTableEditorAttribute.AllocateDockingPane(1114112)) continue;


                LevelBar2 = (byte)(outputAvailable[categoryAvailable
                  + LineTableEditorAttribute.AllocateDockingPane(1114116) * LevelBar
                  + LineTableEditorAttribute.AllocateDockingPane(1114120)]);
                LevelBar2 = (byte)(LevelBar2 / LineTableEditorAttribute.AllocateDockingPane(1114124));
                if (LevelBar2 <= (uint)LineTableEditorAttribute.AllocateDockingPane(1114128))
                    continue;

                LevelBar3 = (byte)(outputAvailable[categoryAvailable
                  + LineTableEditorAttribute.AllocateDockingPane(1114132) * LevelBar]);
                LevelBar1 = (byte)(activeUri[firstNames + LevelBar]);

                // t is the weight byte times the divided source field, passed through two
                // divisions; the result is k - t on the destination byte plus t on the source
                // value.
                LevelBar9 = lastSyncObject[userDataSet + LevelBar] * LevelBar2
                  / LineTableEditorAttribute.BuildAssembly(1114136) / LineTableEditorAttribute.BuildAssembly(1114144);
                LevelBar10 = LineTableEditorAttribute.BuildAssembly(1114152) - LevelBar9;

                // dest*(k - t) + src*t. With weights 0.5 and 0.5, a destination of 40 and a source
                // of 120 give 80.
                LevelBar1 = (byte)(LevelBar1 * LevelBar10 + LevelBar3 * LevelBar9);

                activeUri[firstNames + LevelBar] = LevelBar1;
            }
        }

        /// <summary>
        /// Single-field version with one packed source value: two fields are extracted before the
        /// loop, LevelBar3 as the weighting field and LevelBar4 as the value written in.
        /// </summary>
        internal override void ListImage(byte[] activeUri, int firstNames,
            int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            byte LevelBar1;

            byte LevelBar3 = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1114164)
              & LineTableEditorAttribute.AllocateDockingPane(1114168));
            byte LevelBar4 = (byte)(outputAvailable & LineTableEditorAttribute.AllocateDockingPane(1114172));
            double LevelBar9, LevelBar10;
            int LevelBar = LineTableEditorAttribute.AllocateDockingPane(1114176);
            for (; LevelBar < sessionToken; LevelBar += LineTableEditorAttribute.AllocateDockingPane(1114216))
            {
                // Elements whose weight byte is at or below the threshold are skipped before any
                // other work.
                if (categoryAvailable[lastSyncObject + LevelBar] <= (uint)
                  LineTableEditorAttribute.AllocateDockingPane(1114180)) continue;


                LevelBar3 = (byte)(LevelBar3 / LineTableEditorAttribute.AllocateDockingPane(1114184));
                if (LevelBar3 <= (uint)LineTableEditorAttribute.AllocateDockingPane(1114188))
                    continue;

                LevelBar1 = (byte)(activeUri[firstNames + LevelBar]);

                // t combines the weight byte with LevelBar3, then the destination byte is mixed
                // toward LevelBar4.
                LevelBar9 = categoryAvailable[lastSyncObject + LevelBar] * LevelBar3
                  / LineTableEditorAttribute.BuildAssembly(1114192) / LineTableEditorAttribute.BuildAssembly(1114200);
                LevelBar10 = LineTableEditorAttribute.BuildAssembly(1114208) - LevelBar9;

                LevelBar1 = (byte)(LevelBar1 * LevelBar10 + LevelBar4 * LevelBar9);

                activeUri[firstNames + LevelBar] = LevelBar1;
            }
        }

        /// <summary>
        /// Two-field interleaved version: the destination element has a value field and a field
        /// that may be merged with t, and the source supplies a value field and a weighting field.
        /// </summary>
        internal override void AllocateDockingPane(byte[] activeUri, int firstNames,
            int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            byte LevelBar1, LevelBar2, LevelBar3, LevelBar4;
            double LevelBar9, LevelBar10, LevelBar11;
            int LevelBar = LineTableEditorAttribute.AllocateDockingPane(1114220);
            for (; LevelBar < sessionToken; LevelBar += LineTableEditorAttribute.AllocateDockingPane(1114320))
            {
                if (lastSyncObject[userDataSet + LevelBar] <= (uint)LineTableEditorAttribute.AllocateDockingPane(1114224)) continue;


                // The divided weighting field must pass its own threshold, or the element is
                // skipped.
                LevelBar3 = (byte)(outputAvailable[categoryAvailable
                  + LineTableEditorAttribute.AllocateDockingPane(1114228) * LevelBar
                  + LineTableEditorAttribute.AllocateDockingPane(1114232)]);
                LevelBar3 = (byte)(LevelBar3 / LineTableEditorAttribute.AllocateDockingPane(1114236));
                if (LevelBar3 <= (uint)LineTableEditorAttribute.AllocateDockingPane(1114240))
                    continue;

                LevelBar4 = (byte)(outputAvailable[categoryAvailable
                  + LineTableEditorAttribute.AllocateDockingPane(1114244) * LevelBar]);
                // LevelBar1 is the field that gets mixed, and LevelBar2 is the field that gets
                // merged.
                LevelBar1 = (byte)(activeUri[firstNames
                  + LineTableEditorAttribute.AllocateDockingPane(1114248) * LevelBar]);
                LevelBar2 = (byte)(activeUri[firstNames
                  + LineTableEditorAttribute.AllocateDockingPane(1114252) * LevelBar
                  + LineTableEditorAttribute.AllocateDockingPane(1114256)]);

                // t = weight byte * divided source field, passed through two divisions.
                LevelBar9 = lastSyncObject[userDataSet + LevelBar] * LevelBar3
                  / LineTableEditorAttribute.BuildAssembly(1114260) / LineTableEditorAttribute.BuildAssembly(1114268);
                // If taken, LevelBar2 becomes the scaled a + t - a*t and t is divided by that
                // value. Otherwise LevelBar2 is written back unchanged.
                if ((LevelBar2 == LineTableEditorAttribute.AllocateDockingPane(1114276) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1114280))
                {
                    LevelBar10 = LevelBar2 / LineTableEditorAttribute.BuildAssembly(1114284);
                    LevelBar10 = LevelBar10 + LevelBar9 - LevelBar10 * LevelBar9;
                    LevelBar2 = (byte)(LevelBar10 * LineTableEditorAttribute.BuildAssembly(1114292));
                    LevelBar9 /= LevelBar10;
                }
                // Only LevelBar1 is mixed toward the source value LevelBar4.
                LevelBar11 = LineTableEditorAttribute.BuildAssembly(1114300) - LevelBar9;
                LevelBar1 = (byte)(LevelBar1 * LevelBar11 + LevelBar4 * LevelBar9);
                // Both fields are written back at the element's stride positions.
                activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1114308) * LevelBar] = LevelBar1;
                activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1114312) * LevelBar
                  + LineTableEditorAttribute.AllocateDockingPane(1114316)] = LevelBar2;
            }
        }

        /// <summary>
        /// Two-field version with one packed source value: LevelBar3 (weighting) and LevelBar4
        /// (value) are extracted before the loop.
        /// </summary>
        internal override void AllocateDockingPane(byte[] activeUri, int firstNames,
            int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            byte LevelBar1, LevelBar2;
            byte LevelBar3 = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1114324)
              & LineTableEditorAttribute.AllocateDockingPane(1114328));
            byte LevelBar4 = (byte)(outputAvailable & LineTableEditorAttribute.AllocateDockingPane(1114332));
            double LevelBar9, LevelBar10, LevelBar11;
            int LevelBar = LineTableEditorAttribute.AllocateDockingPane(1114336);
            for (; LevelBar < sessionToken; LevelBar += LineTableEditorAttribute.AllocateDockingPane(1114424))
            {

                // A weight byte at or below the threshold skips the element.
                if (categoryAvailable[lastSyncObject + LevelBar] <= (uint)
                  LineTableEditorAttribute.AllocateDockingPane(1114340)) continue;

                LevelBar3 = (byte)(LevelBar3 / LineTableEditorAttribute.AllocateDockingPane(1114344));
                if (LevelBar3 <= (uint)LineTableEditorAttribute.AllocateDockingPane(1114348))
                    continue;

                LevelBar1 = (byte)(activeUri[firstNames
                  + LineTableEditorAttribute.AllocateDockingPane(1114352) * LevelBar]);
                LevelBar2 = (byte)(activeUri[firstNames
                  + LineTableEditorAttribute.AllocateDockingPane(1114356) * LevelBar
                  + LineTableEditorAttribute.AllocateDockingPane(1114360)]);

                // t combines the per-element weight byte with LevelBar3 through two divisions, as
                // in the strided overload.
                LevelBar9 = categoryAvailable[lastSyncObject + LevelBar] * LevelBar3
                  / LineTableEditorAttribute.BuildAssembly(1114364) / LineTableEditorAttribute.BuildAssembly(1114372);
                // The same conditional merge on LevelBar2, which adjusts t before LevelBar1 is
                // mixed.
                if ((LevelBar2 == LineTableEditorAttribute.AllocateDockingPane(1114380) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1114384))
                {
                    LevelBar10 = LevelBar2 / LineTableEditorAttribute.BuildAssembly(1114388);
                    LevelBar10 = LevelBar10 + LevelBar9 - LevelBar10 * LevelBar9;
                    LevelBar2 = (byte)(LevelBar10 * LineTableEditorAttribute.BuildAssembly(1114396));
                    LevelBar9 /= LevelBar10;
                }
                LevelBar11 = LineTableEditorAttribute.BuildAssembly(1114404) - LevelBar9;
                LevelBar1 = (byte)(LevelBar1 * LevelBar11 + LevelBar4 * LevelBar9);
                activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1114412) * LevelBar] = LevelBar1;
                activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1114416) * LevelBar
                  + LineTableEditorAttribute.AllocateDockingPane(1114420)] = LevelBar2;
            }
        }

        /// <summary>
        /// Three-field interleaved version with no merge step: all three destination fields move
        /// toward the matching source fields by the same factor t.
        /// </summary>
        internal override void DisconnectFile(byte[] activeUri, int firstNames,
            int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            byte LevelBar1, LevelBar2, LevelBar3, LevelBar4;
            byte LevelBar5, LevelBar6, LevelBar7;
            double LevelBar9, LevelBar10;
            int LevelBar = LineTableEditorAttribute.AllocateDockingPane(1114428);
            for (; LevelBar < sessionToken; LevelBar += LineTableEditorAttribute.AllocateDockingPane(1114536))
            {
                // The weight byte is tested first, and then the divided source weighting field, so
                // either test can skip the element.
                if (lastSyncObject[userDataSet + LevelBar] <= (uint)LineTableEditorAttribute.AllocateDockingPane(1114432)) continue;

                LevelBar7 = (byte)(outputAvailable[categoryAvailable
                  + LineTableEditorAttribute.AllocateDockingPane(1114436) * LevelBar
                  + LineTableEditorAttribute.AllocateDockingPane(1114440)]);
                LevelBar7 = (byte)(LevelBar7 / LineTableEditorAttribute.AllocateDockingPane(1114444));
                if (LevelBar7 <= (uint)LineTableEditorAttribute.AllocateDockingPane(1114448))
                    continue;

                LevelBar4 = (byte)(outputAvailable[categoryAvailable
                  + LineTableEditorAttribute.AllocateDockingPane(1114452) * LevelBar]);
                LevelBar5 = (byte)(outputAvailable[categoryAvailable
                  + LineTableEditorAttribute.AllocateDockingPane(1114456) * LevelBar
                  + LineTableEditorAttribute.AllocateDockingPane(1114460)]);
                LevelBar6 = (byte)(outputAvailable[categoryAvailable
                  + LineTableEditorAttribute.AllocateDockingPane(1114464) * LevelBar
                  + LineTableEditorAttribute.AllocateDockingPane(1114468)]);
                LevelBar1 = (byte)(activeUri[firstNames
                  + LineTableEditorAttribute.AllocateDockingPane(1114472) * LevelBar]);
                LevelBar2 = (byte)(activeUri[firstNames
                  + LineTableEditorAttribute.AllocateDockingPane(1114476) * LevelBar
                  + LineTableEditorAttribute.AllocateDockingPane(1114480)]);
                LevelBar3 = (byte)(activeUri[firstNames
                  + LineTableEditorAttribute.AllocateDockingPane(1114484) * LevelBar
                  + LineTableEditorAttribute.AllocateDockingPane(1114488)]);

                // t = weight byte * divided LevelBar7, passed through two divisions, and
                // LevelBar10 = k - t is its complement.
                LevelBar9 = lastSyncObject[userDataSet + LevelBar] * LevelBar7
                  / LineTableEditorAttribute.BuildAssembly(1114492) / LineTableEditorAttribute.BuildAssembly(1114500);
                LevelBar10 = LineTableEditorAttribute.BuildAssembly(1114508) - LevelBar9;

                // Each destination field is paired with the source field at the same position:
                // LevelBar3 with LevelBar6, LevelBar2 with LevelBar5, and LevelBar1 with
                // LevelBar4.
                LevelBar3 = (byte)(LevelBar3 * LevelBar10 + LevelBar6 * LevelBar9);
                LevelBar2 = (byte)(LevelBar2 * LevelBar10 + LevelBar5 * LevelBar9);
                LevelBar1 = (byte)(LevelBar1 * LevelBar10 + LevelBar4 * LevelBar9);

                // Writes the three mixed bytes back in the same field order they were read.
                activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1114516) * LevelBar] = LevelBar1;
                activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1114520) * LevelBar
                  + LineTableEditorAttribute.AllocateDockingPane(1114524)] = LevelBar2;
                activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1114528) * LevelBar
                  + LineTableEditorAttribute.AllocateDockingPane(1114532)] = LevelBar3;
            }
        }

        /// <summary>
        /// Three-field version with one packed source value: four fields are extracted before the
        /// loop, LevelBar4 as the weighting field and LevelBar5 to LevelBar7 as the values.
        /// </summary>
        internal override void DisconnectFile(byte[] activeUri, int firstNames,
            int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            byte LevelBar1, LevelBar2, LevelBar3;
            byte LevelBar4 = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1114540)
              & LineTableEditorAttribute.AllocateDockingPane(1114544));
            byte LevelBar5 = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1114548)
              & LineTableEditorAttribute.AllocateDockingPane(1114552));
            byte LevelBar6 = (byte)(outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1114556)
              & LineTableEditorAttribute.AllocateDockingPane(1114560));
            byte LevelBar7 = (byte)(outputAvailable & LineTableEditorAttribute.AllocateDockingPane(1114564));
            double LevelBar9, LevelBar10;
            int LevelBar = LineTableEditorAttribute.AllocateDockingPane(1114568);
            for (; LevelBar < sessionToken; LevelBar += LineTableEditorAttribute.AllocateDockingPane(1114648))
            {
                // Elements whose weight byte is at or below the threshold keep their destination
                // bytes.
                if (categoryAvailable[lastSyncObject + LevelBar] <= (uint)LineTableEditorAttribute.AllocateDockingPane(1114572)) continue;

                LevelBar4 = (byte)(LevelBar4 / LineTableEditorAttribute.AllocateDockingPane(1114576));
                if (LevelBar4 <= (uint)LineTableEditorAttribute.AllocateDockingPane(1114580))
                    continue;

                LevelBar1 = (byte)(activeUri[firstNames
                  + LineTableEditorAttribute.AllocateDockingPane(1114584) * LevelBar]);
                LevelBar2 = (byte)(activeUri[firstNames
                  + LineTableEditorAttribute.AllocateDockingPane(1114588) * LevelBar
                  + LineTableEditorAttribute.AllocateDockingPane(1114592)]);
                LevelBar3 = (byte)(activeUri[firstNames
                  + LineTableEditorAttribute.AllocateDockingPane(1114596) * LevelBar
                  + LineTableEditorAttribute.AllocateDockingPane(1114600)]);

                // t combines the per-element weight byte with LevelBar4, and LevelBar10 = k - t.
                LevelBar9 = categoryAvailable[lastSyncObject + LevelBar] * LevelBar4
                  / LineTableEditorAttribute.BuildAssembly(1114604) / LineTableEditorAttribute.BuildAssembly(1114612);
                LevelBar10 = LineTableEditorAttribute.BuildAssembly(1114620) - LevelBar9;

                // LevelBar1 moves toward LevelBar5, LevelBar2 toward LevelBar6, and LevelBar3
                // toward LevelBar7, each by t.
                LevelBar3 = (byte)(LevelBar3 * LevelBar10 + LevelBar7 * LevelBar9);
                LevelBar2 = (byte)(LevelBar2 * LevelBar10 + LevelBar6 * LevelBar9);
                LevelBar1 = (byte)(LevelBar1 * LevelBar10 + LevelBar5 * LevelBar9);

                activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1114628) * LevelBar] = LevelBar1;
                activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1114632) * LevelBar
                  + LineTableEditorAttribute.AllocateDockingPane(1114636)] = LevelBar2;
                activeUri[firstNames + LineTableEditorAttribute.AllocateDockingPane(1114640) * LevelBar
                  + LineTableEditorAttribute.AllocateDockingPane(1114644)] = LevelBar3;
            }
        }
    }
}
