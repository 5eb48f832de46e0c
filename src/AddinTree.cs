/*
 * Composites a source onto a destination pixel buffer in place, position by position, under a byte
 * mask, with a two-branch formula applied to each value. The class overrides eight ResourceContext
 * members. Four ConnectPage overloads cover a destination of packed ints or of interleaved bytes,
 * with the source given either as an array or as one packed int. Two DisconnectFile overloads
 * blend into interleaved bytes with a fixed destination alpha, and two ListImage overloads blend
 * into one byte per position. Every shift amount, AND operand, threshold, stride, loop start, loop
 * step and coefficient is fetched from LineTableEditorAttribute.AllocateDockingPane, so the
 * arguments passed to it decide both the layout and the arithmetic.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Declares no fields, so each override works only on its arguments, its locals and the values
    /// it fetches, and one instance carries nothing from one call into the next.
    /// </summary>
    internal class AddinTree : ResourceContext
    {
        ///<inheritdoc cref = "ResourceContext"/>
        internal override void ConnectPage(int[] activeUri, int firstNames, int sessionToken, int[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            // Blends the int array outputAvailable, from categoryAvailable, into the int array
            // activeUri, from firstNames, under mask bytes in lastSyncObject from userDataSet. One
            // index i addresses all three arrays: with firstNames 10, categoryAvailable 0 and
            // userDataSet 5, i = 3 reads source element 3 and mask byte 8, then reads and rewrites
            // destination element 13. Each array must cover its offset plus every i the loop
            // reaches, or indexing throws IndexOutOfRangeException.
            byte dstA,dstR,dstG,dstB,dstPR,dstPG,dstPB,srcA,srcR,srcG,srcB,srcPR,srcPG,srcPB;
            int i;
            // The index starts and steps by fetched values and stops before sessionToken. A
            // sessionToken at or below the start value runs no iteration and leaves activeUri as
            // it was.
            for (i = LineTableEditorAttribute.AllocateDockingPane(1125504);i<sessionToken;i+=LineTableEditorAttribute.AllocateDockingPane(1125744))
            {
                // A mask byte not above this threshold skips the index entirely: neither the
                // source nor the destination element is read, and the destination is not written.
                if (lastSyncObject[userDataSet+i]>LineTableEditorAttribute.AllocateDockingPane(1125508))
                {
                    // Unpacks the source int by shifting right and ANDing with a fetched operand.
                    // The (byte) cast keeps only the low eight bits of each result.
                    srcA = (byte)((outputAvailable[categoryAvailable+i]>>LineTableEditorAttribute.AllocateDockingPane(1125512))    & LineTableEditorAttribute.AllocateDockingPane(1125516));
                    srcR = (byte)((outputAvailable[categoryAvailable+i]>>LineTableEditorAttribute.AllocateDockingPane(1125520))    & LineTableEditorAttribute.AllocateDockingPane(1125524));
                    srcG = (byte)((outputAvailable[categoryAvailable+i]>>LineTableEditorAttribute.AllocateDockingPane(1125528))    & LineTableEditorAttribute.AllocateDockingPane(1125532));
                    // B takes no shift, so it comes from the lowest bits of the int.
                    srcB = (byte)(outputAvailable[categoryAvailable+i]    & LineTableEditorAttribute.AllocateDockingPane(1125536));
                    // Only a mask byte below this upper threshold weakens the source. srcA is
                    // multiplied by the mask byte, a rounding term is added, and the sum is
                    // shifted back down. A mask at or above the threshold leaves srcA as read. R,
                    // G and B are not scaled here, because they are weighted by srcA below.
                    if (lastSyncObject[userDataSet+i]<LineTableEditorAttribute.AllocateDockingPane(1125540))
                    {
                        srcA = (byte)((srcA*lastSyncObject[userDataSet+i]+LineTableEditorAttribute.AllocateDockingPane(1125544))>>LineTableEditorAttribute.AllocateDockingPane(1125548));
                    }
                    // An effective alpha not above this threshold, including one the mask has just
                    // reduced, turns the index into a no-op for the destination.
                    if (srcA>LineTableEditorAttribute.AllocateDockingPane(1125552))
                    {
                        // Weights each source value by srcA with a rounding add and a right shift.
                        // C# promotes byte operands to int, so the product cannot overflow before
                        // the shift, and only the final cast truncates.
                        srcPR = (byte)((srcR*srcA+LineTableEditorAttribute.AllocateDockingPane(1125556))>>LineTableEditorAttribute.AllocateDockingPane(1125560));
                        srcPG = (byte)((srcG*srcA+LineTableEditorAttribute.AllocateDockingPane(1125564))>>LineTableEditorAttribute.AllocateDockingPane(1125568));
                        srcPB = (byte)((srcB*srcA+LineTableEditorAttribute.AllocateDockingPane(1125572))>>LineTableEditorAttribute.AllocateDockingPane(1125576));
                        // Unpacks the destination with the same shift-and-AND pattern but with its
                        // own fetched operands. Source and destination share a layout only if the
                        // two sets of fetched values agree.
                        dstA = (byte)((activeUri[firstNames+i]>>LineTableEditorAttribute.AllocateDockingPane(1125580))    & LineTableEditorAttribute.AllocateDockingPane(1125584));
                        dstR = (byte)((activeUri[firstNames+i]>>LineTableEditorAttribute.AllocateDockingPane(1125588))    & LineTableEditorAttribute.AllocateDockingPane(1125592));
                        dstG = (byte)((activeUri[firstNames+i]>>LineTableEditorAttribute.AllocateDockingPane(1125596))    & LineTableEditorAttribute.AllocateDockingPane(1125600));
                        dstB = (byte)(activeUri[firstNames+i]    & LineTableEditorAttribute.AllocateDockingPane(1125604));
                        // Weights the destination values by dstA in the same rounded way as the
                        // source values, giving the second operand of each channel formula.
                        dstPR = (byte)((dstR*dstA+LineTableEditorAttribute.AllocateDockingPane(1125608))>>LineTableEditorAttribute.AllocateDockingPane(1125612));
                        dstPG = (byte)((dstG*dstA+LineTableEditorAttribute.AllocateDockingPane(1125616))>>LineTableEditorAttribute.AllocateDockingPane(1125620));
                        dstPB = (byte)((dstB*dstA+LineTableEditorAttribute.AllocateDockingPane(1125624))>>LineTableEditorAttribute.AllocateDockingPane(1125628));
                        // Forms the complement of each alpha against a fetched value. The byte
                        // cast keeps only the low eight bits of the difference.
                        byte invDstA = (byte)(LineTableEditorAttribute.AllocateDockingPane(1125632)-dstA);
                        byte invSrcA = (byte)(LineTableEditorAttribute.AllocateDockingPane(1125636)-srcA);
                        // The test compares a fetched multiple of the unweighted dstR with dstA
                        // and picks one of two sums. The first adds a multiple of srcPR*dstPR to
                        // srcPR*invDstA and dstPR*invSrcA. The second adds srcPR and dstPR, each
                        // scaled by an offset alpha, then subtracts a multiple of their product
                        // and dstA*srcA and adds a constant. Either sum is shifted right and
                        // truncated. dstR is tested before it is overwritten, and dstPR still
                        // holds the old weighted value.
                        dstR = (byte)(((LineTableEditorAttribute.AllocateDockingPane(1125640)*dstR<dstA)?LineTableEditorAttribute.AllocateDockingPane(1125660)*srcPR*dstPR+srcPR*invDstA+dstPR*invSrcA:srcPR*(LineTableEditorAttribute.AllocateDockingPane(1125644)+dstA)+dstPR*(LineTableEditorAttribute.AllocateDockingPane(1125648)+srcA)-LineTableEditorAttribute.AllocateDockingPane(1125652)*dstPR*srcPR-dstA*srcA+LineTableEditorAttribute.AllocateDockingPane(1125656))>>LineTableEditorAttribute.AllocateDockingPane(1125664));
                        // G repeats the two-branch sum with its own fetched coefficients. Changing
                        // one channel's coefficients without the others makes that channel blend
                        // differently from the rest.
                        dstG = (byte)(((LineTableEditorAttribute.AllocateDockingPane(1125668)*dstG<dstA)?LineTableEditorAttribute.AllocateDockingPane(1125688)*srcPG*dstPG+srcPG*invDstA+dstPG*invSrcA:srcPG*(LineTableEditorAttribute.AllocateDockingPane(1125672)+dstA)+dstPG*(LineTableEditorAttribute.AllocateDockingPane(1125676)+srcA)-LineTableEditorAttribute.AllocateDockingPane(1125680)*dstPG*srcPG-dstA*srcA+LineTableEditorAttribute.AllocateDockingPane(1125684))>>LineTableEditorAttribute.AllocateDockingPane(1125692));
                        // B finishes the three colour results. All three read the old dstA in
                        // their tests and complements.
                        dstB = (byte)(((LineTableEditorAttribute.AllocateDockingPane(1125696)*dstB<dstA)?LineTableEditorAttribute.AllocateDockingPane(1125716)*srcPB*dstPB+srcPB*invDstA+dstPB*invSrcA:srcPB*(LineTableEditorAttribute.AllocateDockingPane(1125700)+dstA)+dstPB*(LineTableEditorAttribute.AllocateDockingPane(1125704)+srcA)-LineTableEditorAttribute.AllocateDockingPane(1125708)*dstPB*srcPB-dstA*srcA+LineTableEditorAttribute.AllocateDockingPane(1125712))>>LineTableEditorAttribute.AllocateDockingPane(1125720));
                        // New alpha is srcA plus dstA minus their rounded, shifted product. It
                        // must come after the three channel lines: moved above them, it would feed
                        // the updated alpha into their tests and complement terms.
                        dstA = (byte)(srcA+dstA-((srcA*dstA+LineTableEditorAttribute.AllocateDockingPane(1125724))>>LineTableEditorAttribute.AllocateDockingPane(1125728)));
                        // Repacks with shifts and addition rather than bitwise OR, which gives the
                        // same int only while the shifted fields do not overlap. The result goes
                        // back to the element that was read.
                        activeUri[firstNames+i] = (dstA<<LineTableEditorAttribute.AllocateDockingPane(1125732))+(dstR<<LineTableEditorAttribute.AllocateDockingPane(1125736))+(dstG<<LineTableEditorAttribute.AllocateDockingPane(1125740))+dstB;
                    }
                }
            }
        }
        /// <inheritdoc cref = "ResourceContext"/>
        internal override void ConnectPage(int[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            // Does the same blend as the array-source ConnectPage, but the source is one packed
            // int, outputAvailable, used at every index, and the mask is categoryAvailable from
            // lastSyncObject. With firstNames 4 and lastSyncObject 0, i = 2 reads mask byte 2 and
            // updates activeUri[6]. Parameter names mean different things from one overload to the
            // next, so callers match them by position and type.
            byte dstA,dstR,dstG,dstB,dstPR,dstPG,dstPB,srcA,srcR,srcG,srcB,srcPR,srcPG,srcPB;
            int i;
            // The loop bounds and step come from their own fetched values, separate from those of
            // the other overloads, so the overloads can differ in how they walk the index.
            for (i = LineTableEditorAttribute.AllocateDockingPane(1125748);i<sessionToken;i+=LineTableEditorAttribute.AllocateDockingPane(1125988))
            {
                // A mask byte at or below the fetched threshold skips the index without unpacking
                // the source.
                if (categoryAvailable[lastSyncObject+i]>LineTableEditorAttribute.AllocateDockingPane(1125752))
                {
                    // The constant source is unpacked inside the loop, so srcA is restored from
                    // outputAvailable at every index before the mask scales it. Unpacking once
                    // before the loop would let one index's mask-reduced srcA carry into the next
                    // index.
                    srcA = (byte)((outputAvailable>>LineTableEditorAttribute.AllocateDockingPane(1125756))    & LineTableEditorAttribute.AllocateDockingPane(1125760));
                    srcR = (byte)((outputAvailable>>LineTableEditorAttribute.AllocateDockingPane(1125764))    & LineTableEditorAttribute.AllocateDockingPane(1125768));
                    srcG = (byte)((outputAvailable>>LineTableEditorAttribute.AllocateDockingPane(1125772))    & LineTableEditorAttribute.AllocateDockingPane(1125776));
                    srcB = (byte)(outputAvailable    & LineTableEditorAttribute.AllocateDockingPane(1125780));
                    // A partial mask scales only srcA, as in the array-source form. The colour
                    // values reach the result through srcA weighting.
                    if (categoryAvailable[lastSyncObject+i]<LineTableEditorAttribute.AllocateDockingPane(1125784))
                    {
                        srcA = (byte)((srcA*categoryAvailable[lastSyncObject+i]+LineTableEditorAttribute.AllocateDockingPane(1125788))>>LineTableEditorAttribute.AllocateDockingPane(1125792));
                    }
                    // Skips the destination when the mask-reduced alpha falls to or below the
                    // fetched threshold.
                    if (srcA>LineTableEditorAttribute.AllocateDockingPane(1125796))
                    {
                        // Weighted source values are recomputed per index, because srcA can differ
                        // between indices after masking even though outputAvailable does not.
                        srcPR = (byte)((srcR*srcA+LineTableEditorAttribute.AllocateDockingPane(1125800))>>LineTableEditorAttribute.AllocateDockingPane(1125804));
                        srcPG = (byte)((srcG*srcA+LineTableEditorAttribute.AllocateDockingPane(1125808))>>LineTableEditorAttribute.AllocateDockingPane(1125812));
                        srcPB = (byte)((srcB*srcA+LineTableEditorAttribute.AllocateDockingPane(1125816))>>LineTableEditorAttribute.AllocateDockingPane(1125820));
                        // The destination int is unpacked from the element at firstNames + i, the
                        // same element written back at the end.
                        dstA = (byte)((activeUri[firstNames+i]>>LineTableEditorAttribute.AllocateDockingPane(1125824))    & LineTableEditorAttribute.AllocateDockingPane(1125828));
                        dstR = (byte)((activeUri[firstNames+i]>>LineTableEditorAttribute.AllocateDockingPane(1125832))    & LineTableEditorAttribute.AllocateDockingPane(1125836));
                        dstG = (byte)((activeUri[firstNames+i]>>LineTableEditorAttribute.AllocateDockingPane(1125840))    & LineTableEditorAttribute.AllocateDockingPane(1125844));
                        dstB = (byte)(activeUri[firstNames+i]    & LineTableEditorAttribute.AllocateDockingPane(1125848));
                        dstPR = (byte)((dstR*dstA+LineTableEditorAttribute.AllocateDockingPane(1125852))>>LineTableEditorAttribute.AllocateDockingPane(1125856));
                        dstPG = (byte)((dstG*dstA+LineTableEditorAttribute.AllocateDockingPane(1125860))>>LineTableEditorAttribute.AllocateDockingPane(1125864));
                        dstPB = (byte)((dstB*dstA+LineTableEditorAttribute.AllocateDockingPane(1125868))>>LineTableEditorAttribute.AllocateDockingPane(1125872));
                        // Both complements feed the first branch of the channel sums.
                        byte invDstA = (byte)(LineTableEditorAttribute.AllocateDockingPane(1125876)-dstA);
                        byte invSrcA = (byte)(LineTableEditorAttribute.AllocateDockingPane(1125880)-srcA);
                        // Uses the same branch test and sums as the array-source overload. The old
                        // dstR is used in the test before its result is stored.
                        dstR = (byte)(((LineTableEditorAttribute.AllocateDockingPane(1125884)*dstR<dstA)?LineTableEditorAttribute.AllocateDockingPane(1125904)*srcPR*dstPR+srcPR*invDstA+dstPR*invSrcA:srcPR*(LineTableEditorAttribute.AllocateDockingPane(1125888)+dstA)+dstPR*(LineTableEditorAttribute.AllocateDockingPane(1125892)+srcA)-LineTableEditorAttribute.AllocateDockingPane(1125896)*dstPR*srcPR-dstA*srcA+LineTableEditorAttribute.AllocateDockingPane(1125900))>>LineTableEditorAttribute.AllocateDockingPane(1125908));
                        dstG = (byte)(((LineTableEditorAttribute.AllocateDockingPane(1125912)*dstG<dstA)?LineTableEditorAttribute.AllocateDockingPane(1125932)*srcPG*dstPG+srcPG*invDstA+dstPG*invSrcA:srcPG*(LineTableEditorAttribute.AllocateDockingPane(1125916)+dstA)+dstPG*(LineTableEditorAttribute.AllocateDockingPane(1125920)+srcA)-LineTableEditorAttribute.AllocateDockingPane(1125924)*dstPG*srcPG-dstA*srcA+LineTableEditorAttribute.AllocateDockingPane(1125928))>>LineTableEditorAttribute.AllocateDockingPane(1125936));
                        dstB = (byte)(((LineTableEditorAttribute.AllocateDockingPane(1125940)*dstB<dstA)?LineTableEditorAttribute.AllocateDockingPane(1125960)*srcPB*dstPB+srcPB*invDstA+dstPB*invSrcA:srcPB*(LineTableEditorAttribute.AllocateDockingPane(1125944)+dstA)+dstPB*(LineTableEditorAttribute.AllocateDockingPane(1125948)+srcA)-LineTableEditorAttribute.AllocateDockingPane(1125952)*dstPB*srcPB-dstA*srcA+LineTableEditorAttribute.AllocateDockingPane(1125956))>>LineTableEditorAttribute.AllocateDockingPane(1125964));
                        // Alpha is updated last so the three channel sums use the alpha the
                        // destination had on entry.
                        dstA = (byte)(srcA+dstA-((srcA*dstA+LineTableEditorAttribute.AllocateDockingPane(1125968))>>LineTableEditorAttribute.AllocateDockingPane(1125972)));
                        // Writes the repacked int back in place. The addition relies on the
                        // fetched shifts keeping the four fields apart.
                        activeUri[firstNames+i] = (dstA<<LineTableEditorAttribute.AllocateDockingPane(1125976))+(dstR<<LineTableEditorAttribute.AllocateDockingPane(1125980))+(dstG<<LineTableEditorAttribute.AllocateDockingPane(1125984))+dstB;
                    }
                }
            }
        }
        /// <inheritdoc cref = "ResourceContext"/>
        internal override void ConnectPage(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            // Works on byte buffers. The four values of position i sit at an offset plus a fetched
            // stride times i plus fetched per-value offsets, read in the order R, G, B, A. The
            // mask still uses one byte per i, at userDataSet + i. With a stride s and firstNames
            // 0, the group for i = 3 starts at byte 3s, while its mask byte sits at userDataSet +
            // 3.
            byte dstA,dstR,dstG,dstB,dstPR,dstPG,dstPB,srcA,srcR,srcG,srcB,srcPR,srcPG,srcPB;
            int i;
            // sessionToken counts positions, not bytes, so activeUri and outputAvailable must hold
            // at least a stride's worth of bytes for every i the loop reaches.
            for (i = LineTableEditorAttribute.AllocateDockingPane(1125992);i<sessionToken;i+=LineTableEditorAttribute.AllocateDockingPane(1126248))
            {
                // A mask byte not above the threshold leaves the whole destination group
                // untouched.
                if (lastSyncObject[userDataSet+i]>LineTableEditorAttribute.AllocateDockingPane(1125996))
                {
                    // Reads source values directly as bytes, with no unpacking. The R position has
                    // no added offset term, so R is the first byte read of the group.
                    srcR = outputAvailable[categoryAvailable+LineTableEditorAttribute.AllocateDockingPane(1126000)*i];
                    srcG = outputAvailable[categoryAvailable+LineTableEditorAttribute.AllocateDockingPane(1126004)*i+LineTableEditorAttribute.AllocateDockingPane(1126008)];
                    srcB = outputAvailable[categoryAvailable+LineTableEditorAttribute.AllocateDockingPane(1126012)*i+LineTableEditorAttribute.AllocateDockingPane(1126016)];
                    srcA = outputAvailable[categoryAvailable+LineTableEditorAttribute.AllocateDockingPane(1126020)*i+LineTableEditorAttribute.AllocateDockingPane(1126024)];
                    // Only srcA is scaled by a partial mask. The three colour bytes pass unchanged
                    // to the alpha weighting below.
                    if (lastSyncObject[userDataSet+i]<LineTableEditorAttribute.AllocateDockingPane(1126028))
                    {
                        srcA = (byte)((srcA*lastSyncObject[userDataSet+i]+LineTableEditorAttribute.AllocateDockingPane(1126032))>>LineTableEditorAttribute.AllocateDockingPane(1126036));
                    }
                    // The mask-reduced alpha gates the blend, so a weak mask can suppress a
                    // position even when the stored source alpha is high.
                    if (srcA>LineTableEditorAttribute.AllocateDockingPane(1126040))
                    {
                        // Weights the source bytes by srcA. The int intermediate keeps the product
                        // exact until the shift.
                        srcPR = (byte)((srcR*srcA+LineTableEditorAttribute.AllocateDockingPane(1126044))>>LineTableEditorAttribute.AllocateDockingPane(1126048));
                        srcPG = (byte)((srcG*srcA+LineTableEditorAttribute.AllocateDockingPane(1126052))>>LineTableEditorAttribute.AllocateDockingPane(1126056));
                        srcPB = (byte)((srcB*srcA+LineTableEditorAttribute.AllocateDockingPane(1126060))>>LineTableEditorAttribute.AllocateDockingPane(1126064));
                        // Reads the destination group with stride and offset expressions of its
                        // own. The write-back further down must address the same four bytes for
                        // the blend to land in place.
                        dstR = activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126068)*i];
                        dstG = activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126072)*i+LineTableEditorAttribute.AllocateDockingPane(1126076)];
                        dstB = activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126080)*i+LineTableEditorAttribute.AllocateDockingPane(1126084)];
                        dstA = activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126088)*i+LineTableEditorAttribute.AllocateDockingPane(1126092)];
                        // Weighting by the stored dstA means a destination byte under zero alpha
                        // contributes nothing to these weighted values.
                        dstPR = (byte)((dstR*dstA+LineTableEditorAttribute.AllocateDockingPane(1126096))>>LineTableEditorAttribute.AllocateDockingPane(1126100));
                        dstPG = (byte)((dstG*dstA+LineTableEditorAttribute.AllocateDockingPane(1126104))>>LineTableEditorAttribute.AllocateDockingPane(1126108));
                        dstPB = (byte)((dstB*dstA+LineTableEditorAttribute.AllocateDockingPane(1126112))>>LineTableEditorAttribute.AllocateDockingPane(1126116));
                        byte invDstA = (byte)(LineTableEditorAttribute.AllocateDockingPane(1126120)-dstA);
                        byte invSrcA = (byte)(LineTableEditorAttribute.AllocateDockingPane(1126124)-srcA);
                        // Uses the same two-branch sum as the int overloads, applied to
                        // byte-sourced values.
                        dstR = (byte)(((LineTableEditorAttribute.AllocateDockingPane(1126128)*dstR<dstA)?LineTableEditorAttribute.AllocateDockingPane(1126148)*srcPR*dstPR+srcPR*invDstA+dstPR*invSrcA:srcPR*(LineTableEditorAttribute.AllocateDockingPane(1126132)+dstA)+dstPR*(LineTableEditorAttribute.AllocateDockingPane(1126136)+srcA)-LineTableEditorAttribute.AllocateDockingPane(1126140)*dstPR*srcPR-dstA*srcA+LineTableEditorAttribute.AllocateDockingPane(1126144))>>LineTableEditorAttribute.AllocateDockingPane(1126152));
                        dstG = (byte)(((LineTableEditorAttribute.AllocateDockingPane(1126156)*dstG<dstA)?LineTableEditorAttribute.AllocateDockingPane(1126176)*srcPG*dstPG+srcPG*invDstA+dstPG*invSrcA:srcPG*(LineTableEditorAttribute.AllocateDockingPane(1126160)+dstA)+dstPG*(LineTableEditorAttribute.AllocateDockingPane(1126164)+srcA)-LineTableEditorAttribute.AllocateDockingPane(1126168)*dstPG*srcPG-dstA*srcA+LineTableEditorAttribute.AllocateDockingPane(1126172))>>LineTableEditorAttribute.AllocateDockingPane(1126180));
                        dstB = (byte)(((LineTableEditorAttribute.AllocateDockingPane(1126184)*dstB<dstA)?LineTableEditorAttribute.AllocateDockingPane(1126204)*srcPB*dstPB+srcPB*invDstA+dstPB*invSrcA:srcPB*(LineTableEditorAttribute.AllocateDockingPane(1126188)+dstA)+dstPB*(LineTableEditorAttribute.AllocateDockingPane(1126192)+srcA)-LineTableEditorAttribute.AllocateDockingPane(1126196)*dstPB*srcPB-dstA*srcA+LineTableEditorAttribute.AllocateDockingPane(1126200))>>LineTableEditorAttribute.AllocateDockingPane(1126208));
                        // Updated after the colour sums, for the same reason as in the int
                        // overloads: they need the entry alpha.
                        dstA = (byte)(srcA+dstA-((srcA*dstA+LineTableEditorAttribute.AllocateDockingPane(1126212))>>LineTableEditorAttribute.AllocateDockingPane(1126216)));
                        // Stores the four results back. The write expressions use their own
                        // fetched stride and offsets, so they must equal those used for reading,
                        // or the bytes written will differ from the bytes read.
                        activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126220)*i] = dstR;
                        activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126224)*i+LineTableEditorAttribute.AllocateDockingPane(1126228)] = dstG;
                        activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126232)*i+LineTableEditorAttribute.AllocateDockingPane(1126236)] = dstB;
                        activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126240)*i+LineTableEditorAttribute.AllocateDockingPane(1126244)] = dstA;
                    }
                }
            }
        }
        /// <inheritdoc cref = "ResourceContext"/>
        internal override void ConnectPage(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            // Blends one packed int colour into a byte buffer, combining the unpacking of the
            // single-int overload with the strided byte addressing of the array overload. With
            // firstNames 8, lastSyncObject 0 and stride s, i = 1 reads mask byte 1 and updates the
            // group starting at 8 + s.
            byte dstA,dstR,dstG,dstB,dstPR,dstPG,dstPB,srcA,srcR,srcG,srcB,srcPR,srcPG,srcPB;
            int i;
            // Stops before sessionToken, so a zero or negative count blends nothing.
            for (i = LineTableEditorAttribute.AllocateDockingPane(1126252);i<sessionToken;i+=LineTableEditorAttribute.AllocateDockingPane(1126508))
            {
                // The mask byte for position i is at lastSyncObject + i, one byte per position,
                // unlike the strided destination.
                if (categoryAvailable[lastSyncObject+i]>LineTableEditorAttribute.AllocateDockingPane(1126256))
                {
                    // The constant colour is re-read from outputAvailable each iteration, which
                    // resets srcA before the mask is applied.
                    srcA = (byte)((outputAvailable>>LineTableEditorAttribute.AllocateDockingPane(1126260))    & LineTableEditorAttribute.AllocateDockingPane(1126264));
                    srcR = (byte)((outputAvailable>>LineTableEditorAttribute.AllocateDockingPane(1126268))    & LineTableEditorAttribute.AllocateDockingPane(1126272));
                    srcG = (byte)((outputAvailable>>LineTableEditorAttribute.AllocateDockingPane(1126276))    & LineTableEditorAttribute.AllocateDockingPane(1126280));
                    srcB = (byte)(outputAvailable    & LineTableEditorAttribute.AllocateDockingPane(1126284));
                    // A partial mask lowers only srcA. A mask at or above the upper threshold
                    // keeps the unpacked alpha.
                    if (categoryAvailable[lastSyncObject+i]<LineTableEditorAttribute.AllocateDockingPane(1126288))
                    {
                        srcA = (byte)((srcA*categoryAvailable[lastSyncObject+i]+LineTableEditorAttribute.AllocateDockingPane(1126292))>>LineTableEditorAttribute.AllocateDockingPane(1126296));
                    }
                    // Positions whose masked alpha is not above the threshold are left exactly as
                    // they were.
                    if (srcA>LineTableEditorAttribute.AllocateDockingPane(1126300))
                    {
                        srcPR = (byte)((srcR*srcA+LineTableEditorAttribute.AllocateDockingPane(1126304))>>LineTableEditorAttribute.AllocateDockingPane(1126308));
                        srcPG = (byte)((srcG*srcA+LineTableEditorAttribute.AllocateDockingPane(1126312))>>LineTableEditorAttribute.AllocateDockingPane(1126316));
                        srcPB = (byte)((srcB*srcA+LineTableEditorAttribute.AllocateDockingPane(1126320))>>LineTableEditorAttribute.AllocateDockingPane(1126324));
                        // Reads the four destination bytes of group i, with R at the group start.
                        dstR = activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126328)*i];
                        dstG = activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126332)*i+LineTableEditorAttribute.AllocateDockingPane(1126336)];
                        dstB = activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126340)*i+LineTableEditorAttribute.AllocateDockingPane(1126344)];
                        dstA = activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126348)*i+LineTableEditorAttribute.AllocateDockingPane(1126352)];
                        dstPR = (byte)((dstR*dstA+LineTableEditorAttribute.AllocateDockingPane(1126356))>>LineTableEditorAttribute.AllocateDockingPane(1126360));
                        dstPG = (byte)((dstG*dstA+LineTableEditorAttribute.AllocateDockingPane(1126364))>>LineTableEditorAttribute.AllocateDockingPane(1126368));
                        dstPB = (byte)((dstB*dstA+LineTableEditorAttribute.AllocateDockingPane(1126372))>>LineTableEditorAttribute.AllocateDockingPane(1126376));
                        // Complements of the entry alphas. dstA here is the stored byte, not a
                        // fixed value as in DisconnectFile.
                        byte invDstA = (byte)(LineTableEditorAttribute.AllocateDockingPane(1126380)-dstA);
                        byte invSrcA = (byte)(LineTableEditorAttribute.AllocateDockingPane(1126384)-srcA);
                        // Selects the branch per channel from the unweighted destination value
                        // against dstA, then combines the weighted values with the fetched
                        // coefficients and shifts the sum down.
                        dstR = (byte)(((LineTableEditorAttribute.AllocateDockingPane(1126388)*dstR<dstA)?LineTableEditorAttribute.AllocateDockingPane(1126408)*srcPR*dstPR+srcPR*invDstA+dstPR*invSrcA:srcPR*(LineTableEditorAttribute.AllocateDockingPane(1126392)+dstA)+dstPR*(LineTableEditorAttribute.AllocateDockingPane(1126396)+srcA)-LineTableEditorAttribute.AllocateDockingPane(1126400)*dstPR*srcPR-dstA*srcA+LineTableEditorAttribute.AllocateDockingPane(1126404))>>LineTableEditorAttribute.AllocateDockingPane(1126412));
                        dstG = (byte)(((LineTableEditorAttribute.AllocateDockingPane(1126416)*dstG<dstA)?LineTableEditorAttribute.AllocateDockingPane(1126436)*srcPG*dstPG+srcPG*invDstA+dstPG*invSrcA:srcPG*(LineTableEditorAttribute.AllocateDockingPane(1126420)+dstA)+dstPG*(LineTableEditorAttribute.AllocateDockingPane(1126424)+srcA)-LineTableEditorAttribute.AllocateDockingPane(1126428)*dstPG*srcPG-dstA*srcA+LineTableEditorAttribute.AllocateDockingPane(1126432))>>LineTableEditorAttribute.AllocateDockingPane(1126440));
                        dstB = (byte)(((LineTableEditorAttribute.AllocateDockingPane(1126444)*dstB<dstA)?LineTableEditorAttribute.AllocateDockingPane(1126464)*srcPB*dstPB+srcPB*invDstA+dstPB*invSrcA:srcPB*(LineTableEditorAttribute.AllocateDockingPane(1126448)+dstA)+dstPB*(LineTableEditorAttribute.AllocateDockingPane(1126452)+srcA)-LineTableEditorAttribute.AllocateDockingPane(1126456)*dstPB*srcPB-dstA*srcA+LineTableEditorAttribute.AllocateDockingPane(1126460))>>LineTableEditorAttribute.AllocateDockingPane(1126468));
                        // Alpha is combined last so the channel sums above see the destination
                        // alpha as read.
                        dstA = (byte)(srcA+dstA-((srcA*dstA+LineTableEditorAttribute.AllocateDockingPane(1126472))>>LineTableEditorAttribute.AllocateDockingPane(1126476)));
                        // Writes R, G, B and A back to the group they were read from.
                        activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126480)*i] = dstR;
                        activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126484)*i+LineTableEditorAttribute.AllocateDockingPane(1126488)] = dstG;
                        activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126492)*i+LineTableEditorAttribute.AllocateDockingPane(1126496)] = dstB;
                        activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126500)*i+LineTableEditorAttribute.AllocateDockingPane(1126504)] = dstA;
                    }
                }
            }
        }
        /// <inheritdoc cref = "ResourceContext"/>
        internal override void DisconnectFile(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            // dstA is fetched once before the loop and is never read from activeUri or changed, so
            // every position blends as if its destination alpha were that fixed value. Only three
            // bytes per group are read and written.
            byte dstA = (byte)LineTableEditorAttribute.AllocateDockingPane(1126512);
            byte dstR,dstG,dstB;
            byte srcA,srcR,srcG,srcB;
            int i,t;
            // Walks positions with fetched start and step, bounded by sessionToken.
            for (i = LineTableEditorAttribute.AllocateDockingPane(1126516);i<sessionToken;i+=LineTableEditorAttribute.AllocateDockingPane(1126700))
            {
                // Skips positions whose mask byte is not above the threshold.
                if (lastSyncObject[userDataSet+i]>LineTableEditorAttribute.AllocateDockingPane(1126520))
                {
                    // Reads the source's four bytes straight from the strided group.
                    srcR = outputAvailable[categoryAvailable+LineTableEditorAttribute.AllocateDockingPane(1126524)*i];
                    srcG = outputAvailable[categoryAvailable+LineTableEditorAttribute.AllocateDockingPane(1126528)*i+LineTableEditorAttribute.AllocateDockingPane(1126532)];
                    srcB = outputAvailable[categoryAvailable+LineTableEditorAttribute.AllocateDockingPane(1126536)*i+LineTableEditorAttribute.AllocateDockingPane(1126540)];
                    srcA = outputAvailable[categoryAvailable+LineTableEditorAttribute.AllocateDockingPane(1126544)*i+LineTableEditorAttribute.AllocateDockingPane(1126548)];
                    // Unlike ConnectPage, a partial mask here scales R, G, B and A alike, since no
                    // alpha weighting of the source follows.
                    if (lastSyncObject[userDataSet+i]<LineTableEditorAttribute.AllocateDockingPane(1126552))
                    {
                        srcR = (byte)((srcR*lastSyncObject[userDataSet+i]+LineTableEditorAttribute.AllocateDockingPane(1126556))>>LineTableEditorAttribute.AllocateDockingPane(1126560));
                        srcG = (byte)((srcG*lastSyncObject[userDataSet+i]+LineTableEditorAttribute.AllocateDockingPane(1126564))>>LineTableEditorAttribute.AllocateDockingPane(1126568));
                        srcB = (byte)((srcB*lastSyncObject[userDataSet+i]+LineTableEditorAttribute.AllocateDockingPane(1126572))>>LineTableEditorAttribute.AllocateDockingPane(1126576));
                        srcA = (byte)((srcA*lastSyncObject[userDataSet+i]+LineTableEditorAttribute.AllocateDockingPane(1126580))>>LineTableEditorAttribute.AllocateDockingPane(1126584));
                    }
                    // A masked source alpha not above the threshold leaves the three destination
                    // bytes as they were.
                    if (srcA>LineTableEditorAttribute.AllocateDockingPane(1126588))
                    {
                        // Reads three destination bytes. Any further byte the stride leaves in the
                        // group is neither read nor written by this method.
                        dstR = activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126592)*i];
                        dstG = activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126596)*i+LineTableEditorAttribute.AllocateDockingPane(1126600)];
                        dstB = activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126604)*i+LineTableEditorAttribute.AllocateDockingPane(1126608)];
                        // invDstA is the same at every position, because dstA is fixed before the
                        // loop.
                        byte invDstA = (byte)(LineTableEditorAttribute.AllocateDockingPane(1126612)-dstA);
                        byte invSrcA = (byte)(LineTableEditorAttribute.AllocateDockingPane(1126616)-srcA);
                        // t holds srcA*dstA, used only by the second branch of each channel sum.
                        t = srcA*dstA;
                        // The first branch adds a multiple of srcR*dstR to srcR*invDstA and
                        // dstR*invSrcA. The second takes t, subtracts a multiple of
                        // (dstA-dstR)*(srcA-srcR), adds the same two complement terms and a
                        // constant, then shifts. Unweighted values are used directly. dstA-dstR or
                        // srcA-srcR may be negative in int before the product.
                        dstR = (byte)(((LineTableEditorAttribute.AllocateDockingPane(1126620)*dstR<dstA)?LineTableEditorAttribute.AllocateDockingPane(1126632)*srcR*dstR+srcR*invDstA+dstR*invSrcA:t-LineTableEditorAttribute.AllocateDockingPane(1126624)*(dstA-dstR)*(srcA-srcR)+srcR*invDstA+dstR*invSrcA+LineTableEditorAttribute.AllocateDockingPane(1126628))>>LineTableEditorAttribute.AllocateDockingPane(1126636));
                        // G uses the same pair of sums with its own fetched coefficients and the
                        // shared t.
                        dstG = (byte)(((LineTableEditorAttribute.AllocateDockingPane(1126640)*dstG<dstA)?LineTableEditorAttribute.AllocateDockingPane(1126652)*srcG*dstG+srcG*invDstA+dstG*invSrcA:t-LineTableEditorAttribute.AllocateDockingPane(1126644)*(dstA-dstG)*(srcA-srcG)+srcG*invDstA+dstG*invSrcA+LineTableEditorAttribute.AllocateDockingPane(1126648))>>LineTableEditorAttribute.AllocateDockingPane(1126656));
                        // B completes the three results. No alpha result is computed, because the
                        // destination alpha is the fixed dstA.
                        dstB = (byte)(((LineTableEditorAttribute.AllocateDockingPane(1126660)*dstB<dstA)?LineTableEditorAttribute.AllocateDockingPane(1126672)*srcB*dstB+srcB*invDstA+dstB*invSrcA:t-LineTableEditorAttribute.AllocateDockingPane(1126664)*(dstA-dstB)*(srcA-srcB)+srcB*invDstA+dstB*invSrcA+LineTableEditorAttribute.AllocateDockingPane(1126668))>>LineTableEditorAttribute.AllocateDockingPane(1126676));
                        // Writes the three results to the bytes they came from.
                        activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126680)*i] = dstR;
                        activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126684)*i+LineTableEditorAttribute.AllocateDockingPane(1126688)] = dstG;
                        activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126692)*i+LineTableEditorAttribute.AllocateDockingPane(1126696)] = dstB;
                    }
                }
            }
        }
        /// <inheritdoc cref = "ResourceContext"/>
        internal override void DisconnectFile(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            // Uses the same fixed destination alpha and three-byte write as the array-source
            // DisconnectFile, but the source is one packed int applied at every position.
            byte dstA = (byte)LineTableEditorAttribute.AllocateDockingPane(1126704);
            byte dstR,dstG,dstB;
            byte srcA,srcR,srcG,srcB;
            int i,t;
            // sessionToken bounds the position index, not a byte count.
            for (i = LineTableEditorAttribute.AllocateDockingPane(1126708);i<sessionToken;i+=LineTableEditorAttribute.AllocateDockingPane(1126892))
            {
                // The mask byte for position i is at lastSyncObject + i.
                if (categoryAvailable[lastSyncObject+i]>LineTableEditorAttribute.AllocateDockingPane(1126712))
                {
                    // Unpacks all four source values from the int at every position. This matters
                    // because a partial mask overwrites all four on the previous iteration.
                    srcA = (byte)((outputAvailable>>LineTableEditorAttribute.AllocateDockingPane(1126716))    & LineTableEditorAttribute.AllocateDockingPane(1126720));
                    srcR = (byte)((outputAvailable>>LineTableEditorAttribute.AllocateDockingPane(1126724))    & LineTableEditorAttribute.AllocateDockingPane(1126728));
                    srcG = (byte)((outputAvailable>>LineTableEditorAttribute.AllocateDockingPane(1126732))    & LineTableEditorAttribute.AllocateDockingPane(1126736));
                    srcB = (byte)(outputAvailable    & LineTableEditorAttribute.AllocateDockingPane(1126740));
                    // Scales all four source values by the mask byte with rounding. Without the
                    // re-unpacking above, the scaling would compound from one position to the
                    // next.
                    if (categoryAvailable[lastSyncObject+i]<LineTableEditorAttribute.AllocateDockingPane(1126744))
                    {
                        srcR = (byte)((srcR*categoryAvailable[lastSyncObject+i]+LineTableEditorAttribute.AllocateDockingPane(1126748))>>LineTableEditorAttribute.AllocateDockingPane(1126752));
                        srcG = (byte)((srcG*categoryAvailable[lastSyncObject+i]+LineTableEditorAttribute.AllocateDockingPane(1126756))>>LineTableEditorAttribute.AllocateDockingPane(1126760));
                        srcB = (byte)((srcB*categoryAvailable[lastSyncObject+i]+LineTableEditorAttribute.AllocateDockingPane(1126764))>>LineTableEditorAttribute.AllocateDockingPane(1126768));
                        srcA = (byte)((srcA*categoryAvailable[lastSyncObject+i]+LineTableEditorAttribute.AllocateDockingPane(1126772))>>LineTableEditorAttribute.AllocateDockingPane(1126776));
                    }
                    // Skips the position when the masked alpha does not exceed the threshold.
                    if (srcA>LineTableEditorAttribute.AllocateDockingPane(1126780))
                    {
                        // Reads only R, G and B of the destination group.
                        dstR = activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126784)*i];
                        dstG = activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126788)*i+LineTableEditorAttribute.AllocateDockingPane(1126792)];
                        dstB = activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126796)*i+LineTableEditorAttribute.AllocateDockingPane(1126800)];
                        byte invDstA = (byte)(LineTableEditorAttribute.AllocateDockingPane(1126804)-dstA);
                        byte invSrcA = (byte)(LineTableEditorAttribute.AllocateDockingPane(1126808)-srcA);
                        // t depends only on the masked srcA and the fixed dstA.
                        t = srcA*dstA;
                        // Applies the same branch test and sums as the other DisconnectFile, so
                        // the two overloads give the same result for equal source values.
                        dstR = (byte)(((LineTableEditorAttribute.AllocateDockingPane(1126812)*dstR<dstA)?LineTableEditorAttribute.AllocateDockingPane(1126824)*srcR*dstR+srcR*invDstA+dstR*invSrcA:t-LineTableEditorAttribute.AllocateDockingPane(1126816)*(dstA-dstR)*(srcA-srcR)+srcR*invDstA+dstR*invSrcA+LineTableEditorAttribute.AllocateDockingPane(1126820))>>LineTableEditorAttribute.AllocateDockingPane(1126828));
                        dstG = (byte)(((LineTableEditorAttribute.AllocateDockingPane(1126832)*dstG<dstA)?LineTableEditorAttribute.AllocateDockingPane(1126844)*srcG*dstG+srcG*invDstA+dstG*invSrcA:t-LineTableEditorAttribute.AllocateDockingPane(1126836)*(dstA-dstG)*(srcA-srcG)+srcG*invDstA+dstG*invSrcA+LineTableEditorAttribute.AllocateDockingPane(1126840))>>LineTableEditorAttribute.AllocateDockingPane(1126848));
                        dstB = (byte)(((LineTableEditorAttribute.AllocateDockingPane(1126852)*dstB<dstA)?LineTableEditorAttribute.AllocateDockingPane(1126864)*srcB*dstB+srcB*invDstA+dstB*invSrcA:t-LineTableEditorAttribute.AllocateDockingPane(1126856)*(dstA-dstB)*(srcA-srcB)+srcB*invDstA+dstB*invSrcA+LineTableEditorAttribute.AllocateDockingPane(1126860))>>LineTableEditorAttribute.AllocateDockingPane(1126868));
                        // Stores the three results in place.
                        activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126872)*i] = dstR;
                        activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126876)*i+LineTableEditorAttribute.AllocateDockingPane(1126880)] = dstG;
                        activeUri[firstNames+LineTableEditorAttribute.AllocateDockingPane(1126884)*i+LineTableEditorAttribute.AllocateDockingPane(1126888)] = dstB;
                    }
                }
            }
        }
        /// <inheritdoc cref = "ResourceContext"/>
        internal override void ListImage(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            // Blends into a destination of one byte per position at firstNames + i. The source
            // holds a gray byte and an alpha byte per position at a fetched stride, and dstA is a
            // fixed fetched value as in DisconnectFile. With firstNames 7 and userDataSet 0, i = 2
            // reads mask byte 2 and updates activeUri[9].
            byte dstA = (byte)LineTableEditorAttribute.AllocateDockingPane(1126896);
            byte dstGray,srcA,srcGray;
            int i;
            // Runs from the fetched start until sessionToken, advancing by a fetched step.
            for (i = LineTableEditorAttribute.AllocateDockingPane(1126900);i<sessionToken;i+=LineTableEditorAttribute.AllocateDockingPane(1126972))
            {
                // A mask byte not above the threshold leaves the destination byte untouched.
                if (lastSyncObject[userDataSet+i]>LineTableEditorAttribute.AllocateDockingPane(1126904))
                {
                    // Reads the source gray and alpha bytes from the strided group.
                    srcGray = outputAvailable[categoryAvailable+LineTableEditorAttribute.AllocateDockingPane(1126908)*i];
                    srcA = outputAvailable[categoryAvailable+LineTableEditorAttribute.AllocateDockingPane(1126912)*i+LineTableEditorAttribute.AllocateDockingPane(1126916)];
                    // A partial mask scales both gray and alpha with a rounding add and shift.
                    if (lastSyncObject[userDataSet+i]<LineTableEditorAttribute.AllocateDockingPane(1126920))
                    {
                        srcGray = (byte)((srcGray*lastSyncObject[userDataSet+i]+LineTableEditorAttribute.AllocateDockingPane(1126924))>>LineTableEditorAttribute.AllocateDockingPane(1126928));
                        srcA = (byte)((srcA*lastSyncObject[userDataSet+i]+LineTableEditorAttribute.AllocateDockingPane(1126932))>>LineTableEditorAttribute.AllocateDockingPane(1126936));
                    }
                    // Only a masked alpha above the threshold blends.
                    if (srcA>LineTableEditorAttribute.AllocateDockingPane(1126940))
                    {
                        // The destination has no alpha byte of its own; its alpha comes from the
                        // fixed dstA.
                        dstGray = activeUri[firstNames+i];
                        byte invDstA = (byte)(LineTableEditorAttribute.AllocateDockingPane(1126944)-dstA);
                        byte invSrcA = (byte)(LineTableEditorAttribute.AllocateDockingPane(1126948)-srcA);
                        // Product of the masked source alpha and the fixed destination alpha, used
                        // only in the second branch.
                        int t = srcA*dstA;
                        // Uses the same two-branch sum as DisconnectFile, applied to a single gray
                        // value: the branch depends on a multiple of the destination gray compared
                        // with the fixed dstA.
                        dstGray = (byte)(((LineTableEditorAttribute.AllocateDockingPane(1126952)*dstGray<dstA)?LineTableEditorAttribute.AllocateDockingPane(1126964)*srcGray*dstGray+srcGray*invDstA+dstGray*invSrcA:t-LineTableEditorAttribute.AllocateDockingPane(1126956)*(dstA-dstGray)*(srcA-srcGray)+srcGray*invDstA+dstGray*invSrcA+LineTableEditorAttribute.AllocateDockingPane(1126960))>>LineTableEditorAttribute.AllocateDockingPane(1126968));
                        // Writes the blended gray to the byte it was read from.
                        activeUri[firstNames+i] = dstGray;
                    }
                }
            }
        }
        /// <inheritdoc cref = "ResourceContext"/>
        internal override void ListImage(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            // Blends one packed int into a one-byte-per-position destination. Alpha is taken with
            // a shift and gray from the unshifted low bits; any other bits of the int are not
            // read.
            byte dstA = (byte)LineTableEditorAttribute.AllocateDockingPane(1126976);
            byte dstGray,srcA,srcGray;
            int i;
            // Bounded by sessionToken, with a fetched start and step.
            for (i = LineTableEditorAttribute.AllocateDockingPane(1126980);i<sessionToken;i+=LineTableEditorAttribute.AllocateDockingPane(1127052))
            {
                // The mask byte for position i is at lastSyncObject + i, so the mask and
                // destination advance together.
                if (categoryAvailable[lastSyncObject+i]>LineTableEditorAttribute.AllocateDockingPane(1126984))
                {
                    // Alpha and gray are re-unpacked each iteration, undoing any mask scaling from
                    // the previous position.
                    srcA = (byte)((outputAvailable>>LineTableEditorAttribute.AllocateDockingPane(1126988))    & LineTableEditorAttribute.AllocateDockingPane(1126992));
                    srcGray = (byte)(outputAvailable    & LineTableEditorAttribute.AllocateDockingPane(1126996));
                    // A partial mask scales gray and alpha together. A mask at or above the upper
                    // threshold keeps them as unpacked.
                    if (categoryAvailable[lastSyncObject+i]<LineTableEditorAttribute.AllocateDockingPane(1127000))
                    {
                        srcGray = (byte)((srcGray*categoryAvailable[lastSyncObject+i]+LineTableEditorAttribute.AllocateDockingPane(1127004))>>LineTableEditorAttribute.AllocateDockingPane(1127008));
                        srcA = (byte)((srcA*categoryAvailable[lastSyncObject+i]+LineTableEditorAttribute.AllocateDockingPane(1127012))>>LineTableEditorAttribute.AllocateDockingPane(1127016));
                    }
                    // A masked alpha at or below the threshold leaves activeUri[firstNames + i]
                    // unchanged.
                    if (srcA>LineTableEditorAttribute.AllocateDockingPane(1127020))
                    {
                        dstGray = activeUri[firstNames+i];
                        byte invDstA = (byte)(LineTableEditorAttribute.AllocateDockingPane(1127024)-dstA);
                        byte invSrcA = (byte)(LineTableEditorAttribute.AllocateDockingPane(1127028)-srcA);
                        int t = srcA*dstA;
                        // Picks the branch from the destination gray against the fixed dstA,
                        // combines gray and alpha terms, shifts, and truncates to a byte.
                        dstGray = (byte)(((LineTableEditorAttribute.AllocateDockingPane(1127032)*dstGray<dstA)?LineTableEditorAttribute.AllocateDockingPane(1127044)*srcGray*dstGray+srcGray*invDstA+dstGray*invSrcA:t-LineTableEditorAttribute.AllocateDockingPane(1127036)*(dstA-dstGray)*(srcA-srcGray)+srcGray*invDstA+dstGray*invSrcA+LineTableEditorAttribute.AllocateDockingPane(1127040))>>LineTableEditorAttribute.AllocateDockingPane(1127048));
                        // Stores the result in place at firstNames + i.
                        activeUri[firstNames+i] = dstGray;
                    }
                }
            }
        }
    }
}
