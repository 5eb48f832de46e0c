/*
 * Blends four neighbouring source pixels per step into one packed int. Unlike MemoryInfo it uses
 * four channels and a per-neighbour check that substitutes fixed values for the pixel. It can also
 * merge in the output of an optional inner OutlineService. When that inner service is present,
 * TestRegistry first has it fill a scratch array for the same run. It then runs its own weighted
 * loop, writing into the destination from the first index on. Finally it combines each destination
 * entry with the matching scratch entry. fontCollection is primed with the offset start position
 * and count, and it advances through ProjectAttribute.PublishTreeNode each step.
 */
using IXVAVIK.Applications.PDFXplorer;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class PackageQueue : OutlineService
    {
        /// <summary>
        /// This holds the inner service whose results are merged into this one's output; null skips
        /// both the inner call and the merge. Inside TestRegistry a parameter has the same name, so
        /// this field is reached only as this.categoryAvailable.
        /// </summary>
        private OutlineService categoryAvailable;

        internal PackageQueue(GroupOptions activeUri, ProjectAttribute firstNames, byte sessionToken, OutlineService outputAvailable)
            : base(activeUri, firstNames, sessionToken)
        {
            // namesID is the per-pixel byte stride used for all four neighbour offsets in
            // TestRegistry.
            namesID = LineTableEditorAttribute.AllocateDockingPane(106002);
            this.categoryAvailable = outputAvailable;
        }

        internal override void TestRegistry(int[] activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable)
        {
            fontCollection.AllocateSymbol(sessionToken + nodeToken, outputAvailable + valuesEnabled, categoryAvailable);

            // The buffer is fetched once per call, so every step reads the same image; a failed
            // "as" cast leaves null and the SelectServer access throws.
            byte[] activeMetadata = ((object)messageID.TestRegistry as MenuItemLayout).SelectServer[LineTableEditorAttribute.AllocateDockingPane(105470)];
            int childConstant = messageID.DeleteConfig;
            int metaFont = messageID.ExitMemory;

            int[] sumLUT = new int[LineTableEditorAttribute.AllocateDockingPane(105474)];
            // The scratch array is sized from the count's starting value, before the loop
            // decrements the parameter.
            int[] innerDataCategory = new int[categoryAvailable];

            int outputArg;
            // firstNames advances during the loop, so its starting value is saved here for the
            // merge after the loop.
            int wasCreateCategoryHome = firstNames;

            // The inner service runs first with the same position arguments and count. It writes
            // into innerDataCategory from a constant index and does not touch activeUri.
            if (this.categoryAvailable != null) this.categoryAvailable.TestRegistry(innerDataCategory, LineTableEditorAttribute.AllocateDockingPane(105478), sessionToken, outputAvailable, categoryAvailable);

            do
            {
                int tempFilterW = LineTableEditorAttribute.AllocateDockingPane(105482);
                int tempFilterH = LineTableEditorAttribute.AllocateDockingPane(105486);
                // AttachToolbar overwrites both by-ref coordinates, which are then moved by
                // generatorMap and activeFilter before being split into index and fraction.
                fontCollection.AttachToolbar(ref tempFilterW, ref tempFilterH);
                tempFilterW -= generatorMap;
                tempFilterH -= activeFilter;

                int fW = tempFilterW >> LineTableEditorAttribute.AllocateDockingPane(105490);
                int fH = tempFilterH >> LineTableEditorAttribute.AllocateDockingPane(105494);

                int[] outputPreview = sumLUT;
                int previewY;
                int tagConstant;
                int modifier;
                // Four sums are reset to one constant at the start of each step. outputPreview is
                // the same array as sumLUT, so all four assignments land in sumLUT.
                sumLUT[LineTableEditorAttribute.AllocateDockingPane(105498)] = outputPreview[LineTableEditorAttribute.AllocateDockingPane(105502)] = outputPreview[LineTableEditorAttribute.AllocateDockingPane(105506)] = outputPreview[LineTableEditorAttribute.AllocateDockingPane(105510)] = LineTableEditorAttribute.AllocateDockingPane(105514);

                // The masked low bits are the fractions that set the four weights; the shifted
                // values above are the whole column and row.
                tempFilterW &= LineTableEditorAttribute.AllocateDockingPane(105518);
                tempFilterH &= LineTableEditorAttribute.AllocateDockingPane(105522);

                tagConstant = fW;
                if (tagConstant < LineTableEditorAttribute.AllocateDockingPane(105526)) tagConstant = LineTableEditorAttribute.AllocateDockingPane(105530);
                if ((tagConstant < childConstant ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(105534)) tagConstant = childConstant - LineTableEditorAttribute.AllocateDockingPane(105538);
                // The row set here is reused by the second neighbour, and the row set in the third
                // block is reused by the fourth, so the block order matters.
                modifier = fH;
                if (modifier < LineTableEditorAttribute.AllocateDockingPane(105542)) modifier = LineTableEditorAttribute.AllocateDockingPane(105546);
                if ((modifier < metaFont ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(105550)) modifier = metaFont - LineTableEditorAttribute.AllocateDockingPane(105554);

                // This builds the neighbour's byte offset: the flipped row times childConstant,
                // plus the column, then times namesID.
                outputArg = (messageID.ExitMemory - modifier - LineTableEditorAttribute.AllocateDockingPane(105558)) * childConstant + tagConstant;
                outputArg *= namesID;
                previewY = (LineTableEditorAttribute.AllocateDockingPane(105562) - tempFilterW) * (LineTableEditorAttribute.AllocateDockingPane(105566) - tempFilterH);
                // When the byte at a fixed distance from the neighbour's offset equals a constant,
                // the pixel is not read. Only three sums then receive the weight times fixed
                // values, while the other branch reads four bytes into four sums.
                if (activeMetadata[outputArg + LineTableEditorAttribute.AllocateDockingPane(105570)] == LineTableEditorAttribute.AllocateDockingPane(105574))
                { sumLUT[LineTableEditorAttribute.AllocateDockingPane(105578)] += previewY * LineTableEditorAttribute.AllocateDockingPane(105582); sumLUT[LineTableEditorAttribute.AllocateDockingPane(105586)] += previewY * LineTableEditorAttribute.AllocateDockingPane(105590); sumLUT[LineTableEditorAttribute.AllocateDockingPane(105594)] += previewY * LineTableEditorAttribute.AllocateDockingPane(105598); }
                else
                { sumLUT[LineTableEditorAttribute.AllocateDockingPane(105602)] += previewY * activeMetadata[outputArg]; outputArg += LineTableEditorAttribute.AllocateDockingPane(105606); sumLUT[LineTableEditorAttribute.AllocateDockingPane(105610)] += previewY * activeMetadata[outputArg]; outputArg += LineTableEditorAttribute.AllocateDockingPane(105614); sumLUT[LineTableEditorAttribute.AllocateDockingPane(105618)] += previewY * activeMetadata[outputArg]; outputArg += LineTableEditorAttribute.AllocateDockingPane(105622); sumLUT[LineTableEditorAttribute.AllocateDockingPane(105626)] += previewY * activeMetadata[outputArg]; }

                // The second neighbour advances the column by a constant and bounds it again. The
                // row stays the bounded base row.
                tagConstant = fW + LineTableEditorAttribute.AllocateDockingPane(105630);
                if (tagConstant < LineTableEditorAttribute.AllocateDockingPane(105634)) tagConstant = LineTableEditorAttribute.AllocateDockingPane(105638);
                if ((tagConstant < childConstant ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(105642)) tagConstant = childConstant - LineTableEditorAttribute.AllocateDockingPane(105646);
                outputArg = (messageID.ExitMemory - modifier - LineTableEditorAttribute.AllocateDockingPane(105650)) * childConstant + tagConstant;
                outputArg *= namesID;
                previewY = tempFilterW * (LineTableEditorAttribute.AllocateDockingPane(105654) - tempFilterH);
                if (activeMetadata[outputArg + LineTableEditorAttribute.AllocateDockingPane(105658)] == LineTableEditorAttribute.AllocateDockingPane(105662))
                { sumLUT[LineTableEditorAttribute.AllocateDockingPane(105666)] += previewY * LineTableEditorAttribute.AllocateDockingPane(105670); sumLUT[LineTableEditorAttribute.AllocateDockingPane(105674)] += previewY * LineTableEditorAttribute.AllocateDockingPane(105678); sumLUT[LineTableEditorAttribute.AllocateDockingPane(105682)] += previewY * LineTableEditorAttribute.AllocateDockingPane(105686); }
                else
                { sumLUT[LineTableEditorAttribute.AllocateDockingPane(105690)] += previewY * activeMetadata[outputArg]; outputArg += LineTableEditorAttribute.AllocateDockingPane(105694); sumLUT[LineTableEditorAttribute.AllocateDockingPane(105698)] += previewY * activeMetadata[outputArg]; outputArg += LineTableEditorAttribute.AllocateDockingPane(105702); sumLUT[LineTableEditorAttribute.AllocateDockingPane(105706)] += previewY * activeMetadata[outputArg]; outputArg += LineTableEditorAttribute.AllocateDockingPane(105710); sumLUT[LineTableEditorAttribute.AllocateDockingPane(105714)] += previewY * activeMetadata[outputArg]; }

                tagConstant = fW;
                if (tagConstant < LineTableEditorAttribute.AllocateDockingPane(105718)) tagConstant = LineTableEditorAttribute.AllocateDockingPane(105722);
                if ((tagConstant < childConstant ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(105726)) tagConstant = childConstant - LineTableEditorAttribute.AllocateDockingPane(105730);
                // The last two neighbours use the base row advanced by a constant, bounded from
                // below and against metaFont.
                modifier = fH + LineTableEditorAttribute.AllocateDockingPane(105734);
                if (modifier < LineTableEditorAttribute.AllocateDockingPane(105738)) modifier = LineTableEditorAttribute.AllocateDockingPane(105742);
                if ((modifier < metaFont ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(105746)) modifier = metaFont - LineTableEditorAttribute.AllocateDockingPane(105750);
                if ((modifier < metaFont ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(105754)) modifier = metaFont - LineTableEditorAttribute.AllocateDockingPane(105758);

                outputArg = (messageID.ExitMemory - modifier - LineTableEditorAttribute.AllocateDockingPane(105762)) * childConstant + tagConstant;
                outputArg *= namesID;
                previewY = (LineTableEditorAttribute.AllocateDockingPane(105766) - tempFilterW) * tempFilterH;
                if (activeMetadata[outputArg + LineTableEditorAttribute.AllocateDockingPane(105770)] == LineTableEditorAttribute.AllocateDockingPane(105774))
                { sumLUT[LineTableEditorAttribute.AllocateDockingPane(105778)] += previewY * LineTableEditorAttribute.AllocateDockingPane(105782); sumLUT[LineTableEditorAttribute.AllocateDockingPane(105786)] += previewY * LineTableEditorAttribute.AllocateDockingPane(105790); sumLUT[LineTableEditorAttribute.AllocateDockingPane(105794)] += previewY * LineTableEditorAttribute.AllocateDockingPane(105798); }
                else
                { sumLUT[LineTableEditorAttribute.AllocateDockingPane(105802)] += previewY * activeMetadata[outputArg]; outputArg += LineTableEditorAttribute.AllocateDockingPane(105806); sumLUT[LineTableEditorAttribute.AllocateDockingPane(105810)] += previewY * activeMetadata[outputArg]; outputArg += LineTableEditorAttribute.AllocateDockingPane(105814); sumLUT[LineTableEditorAttribute.AllocateDockingPane(105818)] += previewY * activeMetadata[outputArg]; outputArg += LineTableEditorAttribute.AllocateDockingPane(105822); sumLUT[LineTableEditorAttribute.AllocateDockingPane(105826)] += previewY * activeMetadata[outputArg]; }

                // The fourth neighbour pairs the advanced column with the advanced row from the
                // third block and uses the weight tempFilterW times tempFilterH.
                tagConstant = fW + LineTableEditorAttribute.AllocateDockingPane(105830);
                if (tagConstant < LineTableEditorAttribute.AllocateDockingPane(105834)) tagConstant = LineTableEditorAttribute.AllocateDockingPane(105838);
                if ((tagConstant < childConstant ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(105842)) tagConstant = childConstant - LineTableEditorAttribute.AllocateDockingPane(105846);
                outputArg = (messageID.ExitMemory - modifier - LineTableEditorAttribute.AllocateDockingPane(105850)) * childConstant + tagConstant;
                outputArg *= namesID;
                // This weight is the product of both fractions, so this neighbour counts for most
                // when the sample lies near it in both directions.
                previewY = tempFilterW * tempFilterH;
                if (activeMetadata[outputArg + LineTableEditorAttribute.AllocateDockingPane(105854)] == LineTableEditorAttribute.AllocateDockingPane(105858))
                { sumLUT[LineTableEditorAttribute.AllocateDockingPane(105862)] += previewY * LineTableEditorAttribute.AllocateDockingPane(105866); sumLUT[LineTableEditorAttribute.AllocateDockingPane(105870)] += previewY * LineTableEditorAttribute.AllocateDockingPane(105874); sumLUT[LineTableEditorAttribute.AllocateDockingPane(105878)] += previewY * LineTableEditorAttribute.AllocateDockingPane(105882); }
                else
                { sumLUT[LineTableEditorAttribute.AllocateDockingPane(105886)] += previewY * activeMetadata[outputArg]; outputArg += LineTableEditorAttribute.AllocateDockingPane(105890); sumLUT[LineTableEditorAttribute.AllocateDockingPane(105894)] += previewY * activeMetadata[outputArg]; outputArg += LineTableEditorAttribute.AllocateDockingPane(105898); sumLUT[LineTableEditorAttribute.AllocateDockingPane(105902)] += previewY * activeMetadata[outputArg]; outputArg += LineTableEditorAttribute.AllocateDockingPane(105906); sumLUT[LineTableEditorAttribute.AllocateDockingPane(105910)] += previewY * activeMetadata[outputArg]; }

                // In C#, multiply and divide bind tighter than shift. So the first sum is shifted
                // down, scaled by containerCollection, divided by a constant and only then shifted
                // into place. The other three sums are shifted down and placed directly.
                activeUri[firstNames] = ((sumLUT[LineTableEditorAttribute.AllocateDockingPane(105914)] >> LineTableEditorAttribute.AllocateDockingPane(105918)) * containerCollection / LineTableEditorAttribute.AllocateDockingPane(105922) << LineTableEditorAttribute.AllocateDockingPane(105926)) + ((sumLUT[LineTableEditorAttribute.AllocateDockingPane(105930)] >> LineTableEditorAttribute.AllocateDockingPane(105934)) << LineTableEditorAttribute.AllocateDockingPane(105938)) + ((sumLUT[LineTableEditorAttribute.AllocateDockingPane(105942)] >> LineTableEditorAttribute.AllocateDockingPane(105946)) << LineTableEditorAttribute.AllocateDockingPane(105950)) + (sumLUT[LineTableEditorAttribute.AllocateDockingPane(105954)] >> LineTableEditorAttribute.AllocateDockingPane(105958));

                // The output index, the sampler state and the remaining count advance in step so
                // each entry matches its sample.
                firstNames += LineTableEditorAttribute.AllocateDockingPane(105962);
                fontCollection = ProjectAttribute.PublishTreeNode(fontCollection);

                categoryAvailable -= LineTableEditorAttribute.AllocateDockingPane(105966);

            } while (categoryAvailable > LineTableEditorAttribute.AllocateDockingPane(105970));

            // The merge runs only when an inner service was supplied, matching the guard on the
            // inner call before the loop.
            if (this.categoryAvailable != null)
            {
                // Scratch entries are walked in constant steps. wasCreateCategoryHome plus loop
                // maps each one back to the destination entry written for the same step.
                for (int loop = LineTableEditorAttribute.AllocateDockingPane(105974); loop < innerDataCategory.Length; loop += LineTableEditorAttribute.AllocateDockingPane(105998))
                {
                    // Each destination entry keeps the bits selected by one mask. The inner
                    // result's masked bits are scaled by containerCollection, have a constant
                    // added, and are then shifted right and left. Addition binds tighter than
                    // shifts, so the constant is added before shifting.
                    activeUri[wasCreateCategoryHome + loop] = (activeUri[wasCreateCategoryHome + loop] & LineTableEditorAttribute.AllocateDockingPane(105978)) + ((innerDataCategory[loop] & LineTableEditorAttribute.AllocateDockingPane(105982)) * containerCollection + LineTableEditorAttribute.AllocateDockingPane(105986) >> LineTableEditorAttribute.AllocateDockingPane(105990) << LineTableEditorAttribute.AllocateDockingPane(105994));
                }
            }
        }
    }
}
