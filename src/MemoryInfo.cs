/*
 * Produces one packed int per step by blending four neighbouring source pixels. The blend weights
 * come from the low bits of a sample coordinate. TestRegistry primes fontCollection with the
 * offset start position and count, then asks AttachToolbar for a coordinate pair each step. It
 * moves that pair by generatorMap and activeFilter and splits it into a whole pixel index by
 * shifting and a fraction by masking. Three bytes from each neighbour, scaled by its weight,
 * accumulate in sumLUT. The sums are shifted down and packed beside containerCollection into the
 * destination, and fontCollection advances through ProjectAttribute.PublishTreeNode.
 */
using IXVAVIK.Applications.PDFXplorer;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class MemoryInfo : OutlineService
    {
        internal MemoryInfo(GroupOptions activeUri, ProjectAttribute firstNames, byte sessionToken)
            : base(activeUri, firstNames, sessionToken)
        {
            // namesID is the byte stride per pixel and is used to turn each of the four neighbour
            // indices into a byte offset.
            namesID = LineTableEditorAttribute.AllocateDockingPane(106426);
        }

        internal override void TestRegistry(int[] activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable)
        {
            fontCollection.AllocateSymbol(sessionToken + nodeToken, outputAvailable + valuesEnabled, categoryAvailable);

            byte[] activeMetadata = ((object)messageID.TestRegistry as MenuItemLayout).SelectServer[LineTableEditorAttribute.AllocateDockingPane(106102)];
            int childConstant = messageID.DeleteConfig;
            int metaFont = messageID.ExitMemory;

            // sumLUT holds the running per-channel sums. It is allocated once per call and reused
            // across steps, which is why each step resets it before accumulating.
            int[] sumLUT = new int[LineTableEditorAttribute.AllocateDockingPane(106106)];

            do
            {
                int cluster;
                int tempFilterW = LineTableEditorAttribute.AllocateDockingPane(106110);
                int tempFilterH = LineTableEditorAttribute.AllocateDockingPane(106114);
                fontCollection.AttachToolbar(ref tempFilterW, ref tempFilterH);
                // generatorMap and activeFilter are subtracted before the split into index and
                // fraction. This shifts where every sample lands, in the same units as the
                // AttachToolbar coordinates.
                tempFilterW -= generatorMap;
                tempFilterH -= activeFilter;

                int tagConstant = tempFilterW >> LineTableEditorAttribute.AllocateDockingPane(106118);
                int modifier = tempFilterH >> LineTableEditorAttribute.AllocateDockingPane(106122);

                // outputPreview refers to the same array as sumLUT, so the chained assignment
                // below writes into sumLUT through both names.
                int[] outputPreview = sumLUT;
                int UICategory;

                int hexTag, uniqueFont;

                // All three sums restart from the same constant each step; without this, the
                // previous output's sums would leak into the next one.
                sumLUT[LineTableEditorAttribute.AllocateDockingPane(106126)] = outputPreview[LineTableEditorAttribute.AllocateDockingPane(106130)] = outputPreview[LineTableEditorAttribute.AllocateDockingPane(106134)] = LineTableEditorAttribute.AllocateDockingPane(106138);

                // Masking keeps the low bits that the shifts above dropped. These act as the
                // fractional position between neighbours and feed every weight below.
                tempFilterW &= LineTableEditorAttribute.AllocateDockingPane(106142);
                tempFilterH &= LineTableEditorAttribute.AllocateDockingPane(106146);

                // Four neighbour reads follow: the base column and row, the column advanced, the
                // row advanced, and both advanced. Their weights follow the pattern (K − fx)(K −
                // fy), fx(K − fy), (K − fx)fy and fx·fy, where fx and fy are the masked fractions.
                hexTag = tagConstant;
                if (hexTag < LineTableEditorAttribute.AllocateDockingPane(106150)) hexTag = LineTableEditorAttribute.AllocateDockingPane(106154);
                if ((hexTag < childConstant ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(106158)) hexTag = childConstant - LineTableEditorAttribute.AllocateDockingPane(106162);

                // The row set here is reused unchanged by the second neighbour, and the row set in
                // the third block is reused by the fourth, so the four blocks have to stay in this
                // order.
                uniqueFont = modifier;
                if (uniqueFont < LineTableEditorAttribute.AllocateDockingPane(106166)) uniqueFont = LineTableEditorAttribute.AllocateDockingPane(106170);
                if ((uniqueFont < metaFont ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(106174)) uniqueFont = metaFont - LineTableEditorAttribute.AllocateDockingPane(106178);
                // Each neighbour's byte offset is built like the single-pixel routines: the
                // flipped row times childConstant, plus the column, then times namesID.
                cluster = (messageID.ExitMemory - uniqueFont - LineTableEditorAttribute.AllocateDockingPane(106182)) * childConstant + hexTag;
                cluster *= namesID;
                UICategory = (LineTableEditorAttribute.AllocateDockingPane(106186) - tempFilterW) * (LineTableEditorAttribute.AllocateDockingPane(106190) - tempFilterH);
                // A neighbour's three channel bytes are read at cluster and at two further
                // constant steps. Each is multiplied by UICategory, that neighbour's weight, and
                // added to its own sum.
                sumLUT[LineTableEditorAttribute.AllocateDockingPane(106194)] += UICategory * activeMetadata[cluster];
                cluster += LineTableEditorAttribute.AllocateDockingPane(106198);
                sumLUT[LineTableEditorAttribute.AllocateDockingPane(106202)] += UICategory * activeMetadata[cluster];
                cluster += LineTableEditorAttribute.AllocateDockingPane(106206);
                sumLUT[LineTableEditorAttribute.AllocateDockingPane(106210)] += UICategory * activeMetadata[cluster];

                hexTag = tagConstant + LineTableEditorAttribute.AllocateDockingPane(106214);
                if (hexTag < LineTableEditorAttribute.AllocateDockingPane(106218)) hexTag = LineTableEditorAttribute.AllocateDockingPane(106222);
                if ((hexTag < childConstant ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(106226)) hexTag = childConstant - LineTableEditorAttribute.AllocateDockingPane(106230);
                // The second neighbour's column is the base column advanced by a constant and
                // bounded again. Its row is the bounded base row left over from the first block.
                cluster = (messageID.ExitMemory - uniqueFont - LineTableEditorAttribute.AllocateDockingPane(106234)) * childConstant + hexTag;
                cluster *= namesID;
                UICategory = tempFilterW * (LineTableEditorAttribute.AllocateDockingPane(106238) - tempFilterH);
                sumLUT[LineTableEditorAttribute.AllocateDockingPane(106242)] += UICategory * activeMetadata[cluster];
                cluster += LineTableEditorAttribute.AllocateDockingPane(106246);
                sumLUT[LineTableEditorAttribute.AllocateDockingPane(106250)] += UICategory * activeMetadata[cluster];
                cluster += LineTableEditorAttribute.AllocateDockingPane(106254);
                sumLUT[LineTableEditorAttribute.AllocateDockingPane(106258)] += UICategory * activeMetadata[cluster];

                hexTag = tagConstant;
                if (hexTag < LineTableEditorAttribute.AllocateDockingPane(106262)) hexTag = LineTableEditorAttribute.AllocateDockingPane(106266);
                if ((hexTag < childConstant ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(106270)) hexTag = childConstant - LineTableEditorAttribute.AllocateDockingPane(106274);
                // The row for the last two neighbours is the base row advanced by a constant,
                // bounded from below and then against metaFont.
                uniqueFont = modifier + LineTableEditorAttribute.AllocateDockingPane(106278);
                if (uniqueFont < LineTableEditorAttribute.AllocateDockingPane(106282)) uniqueFont = LineTableEditorAttribute.AllocateDockingPane(106286);
                if ((uniqueFont < metaFont ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(106290)) uniqueFont = metaFont - LineTableEditorAttribute.AllocateDockingPane(106294);
                if ((uniqueFont < metaFont ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(106298)) uniqueFont = metaFont - LineTableEditorAttribute.AllocateDockingPane(106302);
                cluster = (messageID.ExitMemory - uniqueFont - LineTableEditorAttribute.AllocateDockingPane(106306)) * childConstant + hexTag;
                cluster *= namesID;
                UICategory = (LineTableEditorAttribute.AllocateDockingPane(106310) - tempFilterW) * tempFilterH;
                sumLUT[LineTableEditorAttribute.AllocateDockingPane(106314)] += UICategory * activeMetadata[cluster];
                cluster += LineTableEditorAttribute.AllocateDockingPane(106318);
                sumLUT[LineTableEditorAttribute.AllocateDockingPane(106322)] += UICategory * activeMetadata[cluster];
                cluster += LineTableEditorAttribute.AllocateDockingPane(106326);
                sumLUT[LineTableEditorAttribute.AllocateDockingPane(106330)] += UICategory * activeMetadata[cluster];

                hexTag = tagConstant + LineTableEditorAttribute.AllocateDockingPane(106334);
                if (hexTag < LineTableEditorAttribute.AllocateDockingPane(106338)) hexTag = LineTableEditorAttribute.AllocateDockingPane(106342);
                if ((hexTag < childConstant ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(106346)) hexTag = childConstant - LineTableEditorAttribute.AllocateDockingPane(106350);
                // The fourth neighbour reuses the advanced row from the third block and pairs it
                // with the advanced column, and it takes the weight fx·fy.
                cluster = (messageID.ExitMemory - uniqueFont - LineTableEditorAttribute.AllocateDockingPane(106354)) * childConstant + hexTag;
                cluster *= namesID;
                UICategory = tempFilterW * tempFilterH;
                sumLUT[LineTableEditorAttribute.AllocateDockingPane(106358)] += UICategory * activeMetadata[cluster];
                cluster += LineTableEditorAttribute.AllocateDockingPane(106362);
                sumLUT[LineTableEditorAttribute.AllocateDockingPane(106366)] += UICategory * activeMetadata[cluster];
                cluster += LineTableEditorAttribute.AllocateDockingPane(106370);
                sumLUT[LineTableEditorAttribute.AllocateDockingPane(106374)] += UICategory * activeMetadata[cluster];

                // Each of the three sums is shifted down and placed in its own bit position.
                // containerCollection supplies the remaining field, as in the single-pixel
                // variant.
                activeUri[firstNames] = (containerCollection << LineTableEditorAttribute.AllocateDockingPane(106378)) + ((sumLUT[LineTableEditorAttribute.AllocateDockingPane(106382)] >> LineTableEditorAttribute.AllocateDockingPane(106386)) << LineTableEditorAttribute.AllocateDockingPane(106390)) + ((sumLUT[LineTableEditorAttribute.AllocateDockingPane(106394)] >> LineTableEditorAttribute.AllocateDockingPane(106398)) << LineTableEditorAttribute.AllocateDockingPane(106402)) + (sumLUT[LineTableEditorAttribute.AllocateDockingPane(106406)] >> LineTableEditorAttribute.AllocateDockingPane(106410));

                // The output index, the sampler state and the remaining count advance together, so
                // each written entry matches its sample.
                firstNames += LineTableEditorAttribute.AllocateDockingPane(106414);
                fontCollection = ProjectAttribute.PublishTreeNode(fontCollection);
                categoryAvailable -= LineTableEditorAttribute.AllocateDockingPane(106418);
            } while (categoryAvailable > LineTableEditorAttribute.AllocateDockingPane(106422));
        }
    }
}
