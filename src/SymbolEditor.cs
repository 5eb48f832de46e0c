/*
 * Blends a run of pixels into a destination array for several pixel layouts, weighting each pixel
 * by a coverage byte read from a mask array. Each override walks index from a fixed start, in
 * fixed steps, while index stays below sessionToken. On each step it reads the destination through
 * activeUri at firstNames, the coverage byte at a mask offset plus index, and either a source
 * array at its own offset or one packed int color passed by value. The overloads differ in layout:
 * packed int pixels, bytes holding three channels plus alpha, one byte, a value byte plus alpha,
 * and three channels with no alpha. None of the overrides touches a field, and each writes only
 * into the destination array, so calls are independent of one another. The caller must keep every
 * computed index inside its array.
 */
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Supplies the blending overrides of ResourceContext and declares no fields, so one instance
    /// can serve any number of calls.
    /// </summary>
    internal
    class
        SymbolEditor :
        ResourceContext
    {
        /// <summary>
        /// Adds nothing to the base construction; all work happens inside the override calls.
        /// </summary>
        public
            SymbolEditor()
        {
        }


        /// <summary>
        /// Blends packed int source pixels into packed int destination pixels. The source alpha
        /// field is scaled by the coverage byte. A pixel whose result is not above a fixed
        /// threshold is left alone, and a result equal to a fixed value copies the source int over
        /// unchanged. Any other result goes through the weighted mix and repacking below.
        /// </summary>
        internal
            override
            void
            ConnectPage(int[] activeUri, int firstNames, int sessionToken, int[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            byte
                destAlpha, destRed, destGreen, destBlue, srcAlpha, srcRed, srcGreen, srcBlue;
            double
                srcWeight, destWeight, outAlpha;
            // Destination, source and mask all advance by the same index here, because each pixel
            // is one int or one coverage byte; only their base offsets differ.
            int
                index = global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115324);
            for (; index < sessionToken; index += global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115452))
            {
                // Combines the source pixel's alpha field with this pixel's coverage byte. It
                // multiplies them, adds a fixed term, shifts right by a fixed amount and truncates
                // the result to a byte. C# binds + tighter than >>, and >> tighter than &, so the
                // grouping is ((field * coverage) + term) >> shift.
                srcAlpha = (byte)((outputAvailable[categoryAvailable + index] >> global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115328) & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115332)) * lastSyncObject[userDataSet + index] + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115336) >> global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115340));
                // A pixel whose scaled alpha does not exceed the threshold is skipped, and its
                // destination int stays as it was.
                if (srcAlpha > (uint)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115344))
                {
                    // At this fixed alpha the source int, alpha field included, replaces the
                    // destination element directly, with no floating-point work.
                    if (srcAlpha == global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115348))
                    {
                        activeUri[firstNames + index] = outputAvailable[categoryAvailable + index];
                    }
                    else
                    {
                        // Each channel is taken as (pixel >> shift) & mask, and the lowest field
                        // needs no shift. The source's own alpha field is not reused, because
                        // srcAlpha already holds the coverage-scaled value.
                        srcRed = (byte)(outputAvailable[categoryAvailable + index] >> global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115352) & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115356));
                        srcGreen = (byte)(outputAvailable[categoryAvailable + index] >> global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115360) & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115364));
                        srcBlue = (byte)(outputAvailable[categoryAvailable + index] & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115368));
                        // The destination int is unpacked the same way, so it can be mixed with
                        // the source channel by channel.
                        destAlpha = (byte)(activeUri[firstNames + index] >> global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115372) & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115376));
                        destRed = (byte)(activeUri[firstNames + index] >> global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115380) & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115384));
                        destGreen = (byte)(activeUri[firstNames + index] >> global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115388) & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115392));
                        destBlue = (byte)(activeUri[firstNames + index] & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115396));
                        // srcWeight is the share of the source in the mix: the scaled alpha
                        // divided by a fixed divisor.
                        srcWeight = srcAlpha / global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1115400);
                        // The branch that merges the two alphas runs or not depending on whether
                        // destAlpha equals a fixed value. When it is skipped, destAlpha is
                        // repacked unchanged and srcWeight is used as computed.
                        if ((destAlpha == global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115408) ? 1 : 0) == global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115412))
                        {
                            outAlpha = destAlpha / global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1115416);
                            // Merges the alphas as a + s - a*s. For example, with outAlpha 0.5 and
                            // srcWeight 0.5 this gives 0.5 + 0.5 - 0.25 = 0.75.
                            outAlpha = outAlpha + srcWeight - outAlpha * srcWeight;
                            // The merged alpha is scaled back by a fixed factor and truncated to a
                            // byte by the cast, not rounded.
                            destAlpha = (byte)(outAlpha * global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1115424));
                            // Rescales the source share by the merged alpha. In the example above,
                            // srcWeight becomes 0.5 / 0.75, about 0.667, so the source counts for
                            // more than its raw alpha alone would give it.
                            srcWeight /= outAlpha;
                        }
                        // destWeight is a fixed value minus srcWeight, so the two weights of every
                        // mix add up to that same value.
                        destWeight = global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1115432) - srcWeight;
                        // Each channel becomes dest * destWeight + src * srcWeight, truncated by
                        // the byte cast. The channels are independent, so the order blue, green,
                        // red has no effect.
                        destBlue = (byte)(destBlue * destWeight + srcBlue * srcWeight);
                        destGreen = (byte)(destGreen * destWeight + srcGreen * srcWeight);
                        destRed = (byte)(destRed * destWeight + srcRed * srcWeight);
                        // Repacks alpha, red, green and blue by shifting each one into its
                        // position and adding the results. The packed int replaces the destination
                        // element.
                        activeUri[firstNames + index] = (destAlpha << global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115440)) + (destRed << global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115444)) + (destGreen << global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115448)) + destBlue;
                    }
                }
            }
        }


        /// <summary>
        /// Same blend as the int-array overload, but the source is one packed color in
        /// outputAvailable. Here categoryAvailable is the coverage array and lastSyncObject its
        /// offset. Only the coverage changes from pixel to pixel.
        /// </summary>
        internal
            override
            void
            ConnectPage(int[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            byte
                destAlpha, destRed, destGreen, destBlue;
            // The color's fields are unpacked once before the loop, since they cannot change while
            // the loop runs.
            byte
                colorAlpha = (byte)(outputAvailable >> global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115456) & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115460));
            byte
                srcAlpha;
            byte
                srcRed = (byte)(outputAvailable >> global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115464) & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115468));
            byte
                srcGreen = (byte)(outputAvailable >> global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115472) & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115476));
            byte
                srcBlue = (byte)(outputAvailable & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115480));
            double
                srcWeight, destWeight, outAlpha;
            int
                index = global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115484);
            // Only the destination and the coverage advance with index; the color has no position
            // to step through.
            for (; index < sessionToken; index += global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115584))
            {
                // Scales the color's alpha by this pixel's coverage with the same multiply, add
                // and shift as the int-array overload. Two pixels therefore differ only through
                // their coverage bytes.
                srcAlpha = (byte)(colorAlpha * categoryAvailable[lastSyncObject + index] + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115488) >> global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115492));
                // Coverage low enough to keep the scaled alpha at or below the threshold leaves
                // the pixel untouched.
                if (srcAlpha > (uint)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115496))
                {
                    if (srcAlpha == global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115500))
                    {
                        // The whole packed color, with its original alpha field rather than
                        // srcAlpha, is stored.
                        activeUri[firstNames + index] = outputAvailable;
                    }
                    else
                    {
                        // Only the destination needs unpacking for each pixel; the color channels
                        // came from before the loop.
                        destAlpha = (byte)(activeUri[firstNames + index] >> global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115504) & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115508));
                        destRed = (byte)(activeUri[firstNames + index] >> global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115512) & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115516));
                        destGreen = (byte)(activeUri[firstNames + index] >> global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115520) & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115524));
                        destBlue = (byte)(activeUri[firstNames + index] & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115528));
                        // From here on the weight, the optional alpha merge, the mix and the
                        // repack follow the int-array overload step for step.
                        srcWeight = srcAlpha / global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1115532);
                        if ((destAlpha == global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115540) ? 1 : 0) == global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115544))
                        {
                            outAlpha = destAlpha / global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1115548);
                            outAlpha = outAlpha + srcWeight - outAlpha * srcWeight;
                            destAlpha = (byte)(outAlpha * global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1115556));
                            srcWeight /= outAlpha;
                        }
                        destWeight = global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1115564) - srcWeight;
                        destBlue = (byte)(destBlue * destWeight + srcBlue * srcWeight);
                        destGreen = (byte)(destGreen * destWeight + srcGreen * srcWeight);
                        destRed = (byte)(destRed * destWeight + srcRed * srcWeight);
                        // The repacked int replaces the destination element. When the merge branch
                        // was skipped it carries the alpha read from the destination.
                        activeUri[firstNames + index] = (destAlpha << global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115572)) + (destRed << global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115576)) + (destGreen << global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115580)) + destBlue;
                    }
                }
            }
        }


        /// <summary>
        /// Blends an interleaved byte source into an interleaved byte destination. Each pixel
        /// occupies a fixed number of bytes: three channel bytes and an alpha byte at fixed
        /// offsets. Unlike the int overloads this one has no straight-copy case, so every pixel
        /// that passes both tests goes through the weighted mix.
        /// </summary>
        internal
            override
            void
            ConnectPage(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            byte
                destAlpha, destChannel0, destChannel1, destChannel2, srcAlpha, srcChannel0, srcChannel1, srcChannel2;
            double
                srcWeight, destWeight, outAlpha;
            int
                index = global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115588);
            for (; index < sessionToken; index += global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115732))
            {
                // The coverage byte is tested first, so a pixel with too little coverage is
                // skipped before its source bytes are read.
                if (lastSyncObject[userDataSet + index] > (uint)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115592))
                {
                    // The source alpha sits at a fixed offset inside the pixel's group of bytes,
                    // which starts at categoryAvailable plus a fixed multiple of index.
                    srcAlpha = outputAvailable[categoryAvailable + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115596) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115600)];
                    // A source alpha not above the threshold also leaves all destination bytes as
                    // they were.
                    if (srcAlpha > (uint)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115604))
                    {
                        // The channels are named by position only. The same code therefore serves
                        // any channel order, as long as source and destination use the same one.
                        srcChannel0 = outputAvailable[categoryAvailable + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115608) * index];
                        srcChannel1 = outputAvailable[categoryAvailable + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115612) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115616)];
                        srcChannel2 = outputAvailable[categoryAvailable + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115620) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115624)];

                        destChannel0 = activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115628) * index];
                        destChannel1 = activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115632) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115636)];
                        destChannel2 = activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115640) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115644)];
                        // destAlpha comes from the destination's own alpha slot, because the merge
                        // below needs it and it is written back at the end.
                        destAlpha = activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115648) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115652)];



                        // Coverage and source alpha are multiplied as integers first, then divided
                        // by two fixed divisors in turn, so both factors shape srcWeight.
                        srcWeight = lastSyncObject[userDataSet + index] * srcAlpha / global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1115656) / global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1115664);
                        // Same conditional merge as the int overloads: a + s - a*s, scaled back to
                        // a byte, with srcWeight divided by the merged value.
                        if ((destAlpha == global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115672) ? 1 : 0) == global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115676))
                        {
                            outAlpha = destAlpha / global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1115680);
                            outAlpha = outAlpha + srcWeight - outAlpha * srcWeight;
                            destAlpha = (byte)(outAlpha * global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1115688));
                            srcWeight /= outAlpha;
                        }
                        // destWeight is again the fixed value minus srcWeight.
                        destWeight = global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1115696) - srcWeight;
                        // Each channel byte is mixed and truncated by the cast.
                        destChannel2 = (byte)(destChannel2 * destWeight + srcChannel2 * srcWeight);
                        destChannel1 = (byte)(destChannel1 * destWeight + srcChannel1 * srcWeight);
                        destChannel0 = (byte)(destChannel0 * destWeight + srcChannel0 * srcWeight);

                        // All four bytes are written back. destAlpha keeps the value read from the
                        // destination whenever the merge branch did not run.
                        activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115704) * index] = destChannel0;
                        activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115708) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115712)] = destChannel1;
                        activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115716) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115720)] = destChannel2;
                        activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115724) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115728)] = destAlpha;
                    }
                }
            }
        }


        /// <summary>
        /// Blends one packed color into an interleaved destination with three channel bytes and an
        /// alpha byte per pixel, under per-pixel coverage. The three channel fields are unpacked
        /// once before the loop. The color's alpha is taken inside the loop and then scaled by the
        /// coverage of each pixel.
        /// </summary>
        internal
            override
            void
            ConnectPage(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            byte
                destAlpha, destChannel0, destChannel1, destChannel2, srcAlpha;
            // Each channel comes out of the packed color by shift and mask; colorChannel2 is the
            // unshifted lowest field.
            byte
                colorChannel0 = (byte)(outputAvailable >> global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115736) & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115740));
            byte
                colorChannel1 = (byte)(outputAvailable >> global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115744) & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115748));
            byte
                colorChannel2 = (byte)(outputAvailable & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115752));
            double
                srcWeight, destWeight, outAlpha;
            int
                index = global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115756);
            for (; index < sessionToken; index += global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115912))
            {
                // Pixels whose coverage byte does not exceed the threshold are skipped without
                // reading the destination.
                if (categoryAvailable[lastSyncObject + index] > (uint)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115760))
                {
                    // The color's alpha field does not depend on the pixel. It is tested on its
                    // own first, so a color whose alpha is not above the threshold writes nothing.
                    srcAlpha = (byte)(outputAvailable >> global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115764) & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115768));
                    if (srcAlpha > (uint)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115772))
                    {
                        // It is then scaled by coverage with the same multiply, add and shift as
                        // the int overloads, and the result is stored back into srcAlpha.
                        srcAlpha = (byte)(srcAlpha * categoryAvailable[lastSyncObject + index] + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115776) >> global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115780));
                        // At this fixed scaled alpha the color bytes and the scaled alpha
                        // overwrite the destination pixel directly, with no mix.
                        if (srcAlpha == global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115784))
                        {

                            // The copy writes the scaled srcAlpha into the alpha slot, not the
                            // color's raw alpha field.
                            activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115788) * index] = colorChannel0;
                            activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115792) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115796)] = colorChannel1;
                            activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115800) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115804)] = colorChannel2;
                            activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115808) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115812)] = srcAlpha;
                        }
                        else
                        {
                            // Otherwise the destination pixel, alpha included, is read and mixed
                            // with the color channels.
                            destChannel0 = activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115816) * index];
                            destChannel1 = activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115820) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115824)];
                            destChannel2 = activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115828) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115832)];
                            destAlpha = activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115836) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115840)];
                            // srcWeight divides by one fixed divisor only, because coverage is
                            // already folded into srcAlpha. The buffer overload instead divides
                            // the coverage-times-alpha product twice.
                            srcWeight = srcAlpha / global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1115844);
                            // Same conditional alpha merge as in the other four-byte overloads.
                            if ((destAlpha == global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115852) ? 1 : 0) == global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115856))
                            {
                                outAlpha = destAlpha / global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1115860);
                                outAlpha = outAlpha + srcWeight - outAlpha * srcWeight;
                                destAlpha = (byte)(outAlpha * global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1115868));
                                srcWeight /= outAlpha;
                            }
                            destWeight = global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1115876) - srcWeight;
                            // The color channels replace the source channels of the buffer
                            // overload in the mix.
                            destChannel2 = (byte)(destChannel2 * destWeight + colorChannel2 * srcWeight);
                            destChannel1 = (byte)(destChannel1 * destWeight + colorChannel1 * srcWeight);
                            destChannel0 = (byte)(destChannel0 * destWeight + colorChannel0 * srcWeight);

                            // The mixed channels and the possibly merged alpha go back into the
                            // pixel's four bytes.
                            activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115884) * index] = destChannel0;
                            activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115888) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115892)] = destChannel1;
                            activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115896) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115900)] = destChannel2;
                            activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115904) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115908)] = destAlpha;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Blends a source that holds a value byte and an alpha byte per pixel into a destination
        /// that holds one byte per pixel, under per-pixel coverage. The destination has no alpha
        /// slot, so there is no alpha merge and the weights go straight into the mix.
        /// </summary>
        internal
            override
            void
            ListImage(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            byte
                destValue, srcAlpha, srcValue;
            double
                srcWeight, destWeight;
            int
                index = global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115916);
            for (; index < sessionToken; index += global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115964))
            {
                // A coverage byte not above the threshold skips the pixel.
                if (lastSyncObject[userDataSet + index] > (uint)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115920))
                {
                    // The source alpha sits at a fixed offset within each source pixel, at
                    // categoryAvailable plus a fixed multiple of index.
                    srcAlpha = outputAvailable[categoryAvailable + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115924) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115928)];
                    if (srcAlpha > (uint)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115932))
                    {
                        // The source value is the first byte of the source pixel.
                        srcValue = outputAvailable[categoryAvailable + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115936) * index];

                        // The destination is addressed at firstNames + index with no multiplier,
                        // one byte per pixel, while the source advances by a fixed multiple of
                        // index.
                        destValue = activeUri[firstNames + index];

                        // Coverage times source alpha, divided by two fixed divisors in turn,
                        // gives the source share.
                        srcWeight = lastSyncObject[userDataSet + index] * srcAlpha / global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1115940) / global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1115948);
                        // The remaining share goes to the existing destination byte.
                        destWeight = global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1115956) - srcWeight;
                        // The mixed value is truncated to a byte by the cast and stored in place.
                        destValue = (byte)(destValue * destWeight + srcValue * srcWeight);
                        activeUri[firstNames + index] = destValue;
                    }
                }
            }
        }


        /// <summary>
        /// Same single-byte blend as above, but with one packed color. Its alpha field and its
        /// lowest field are unpacked once, and only the coverage changes per pixel.
        /// </summary>
        internal
            override
            void
            ListImage(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            byte
                destValue;
            // colorAlpha is shifted out of the packed color, while colorValue is the unshifted
            // lowest field.
            byte
                colorAlpha = (byte)(outputAvailable >> global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115968) & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115972));
            byte
                colorValue = (byte)(outputAvailable & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115976));
            double
                srcWeight, destWeight;
            int
                index = global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115980);
            for (; index < sessionToken; index += global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116016))
            {
                // Pixels whose coverage does not exceed the threshold keep their byte.
                if (categoryAvailable[lastSyncObject + index] > (uint)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115984))
                {
                    // colorAlpha is the same for the whole call, so when it is not above the
                    // threshold the call changes no pixel at all.
                    if (colorAlpha > (uint)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1115988))
                    {
                        destValue = activeUri[firstNames + index];

                        // The source share is coverage times colorAlpha over two fixed divisors,
                        // as in the buffer overload.
                        srcWeight = categoryAvailable[lastSyncObject + index] * colorAlpha / global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1115992) / global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1116000);
                        destWeight = global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1116008) - srcWeight;
                        // The destination byte becomes the weighted mix of itself and colorValue,
                        // truncated by the cast.
                        destValue = (byte)(destValue * destWeight + colorValue * srcWeight);
                        activeUri[firstNames + index] = destValue;
                    }
                }
            }
        }


        /// <summary>
        /// Blends into a destination holding a value byte and an alpha byte per pixel, from a
        /// source of the same two-byte shape, under per-pixel coverage. It merges the destination
        /// alpha the same way as the four-byte overloads.
        /// </summary>
        internal
            override
            void
            AllocateDockingPane(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            byte
                destAlpha, destValue, srcAlpha, srcValue;
            double
                srcWeight, destWeight, outAlpha;
            int
                index = global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116020);
            for (; index < sessionToken; index += global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116116))
            {
                // Coverage is tested before any source or destination byte is read.
                if (lastSyncObject[userDataSet + index] > (uint)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116024))
                {
                    // The source alpha sits at a fixed offset after the source pixel's first byte.
                    srcAlpha = outputAvailable[categoryAvailable + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116028) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116032)];
                    if (srcAlpha > (uint)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116036))
                    {
                        srcValue = outputAvailable[categoryAvailable + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116040) * index];

                        // Destination value and alpha sit at a fixed multiple of index and at a
                        // fixed offset after it.
                        destValue = activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116044) * index];
                        destAlpha = activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116048) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116052)];

                        // The source share is coverage times source alpha, divided by two fixed
                        // divisors.
                        srcWeight = lastSyncObject[userDataSet + index] * srcAlpha / global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1116056) / global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1116064);

                        // The merge runs or not depending on whether destAlpha equals a fixed
                        // value. When it runs, it computes a + s - a*s, stores the result back as
                        // a byte and divides srcWeight by the merged value.
                        if ((destAlpha == global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116072) ? 1 : 0) == global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116076))
                        {
                            outAlpha = destAlpha / global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1116080);
                            outAlpha = outAlpha + srcWeight - outAlpha * srcWeight;
                            destAlpha = (byte)(outAlpha * global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1116088));
                            srcWeight /= outAlpha;
                        }
                        // The destination share is the fixed value minus the possibly rescaled
                        // srcWeight.
                        destWeight = global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1116096) - srcWeight;
                        destValue = (byte)(destValue * destWeight + srcValue * srcWeight);

                        // Both bytes are written back, so the destination alpha reflects the merge
                        // whenever that branch ran.
                        activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116104) * index] = destValue;
                        activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116108) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116112)] = destAlpha;
                    }
                }
            }
        }


        /// <summary>
        /// Color version of the value-plus-alpha blend: colorAlpha and colorValue are unpacked
        /// once, and the coverage byte scales the weight of each pixel.
        /// </summary>
        internal
            override
            void
            AllocateDockingPane(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            byte
                destAlpha, destValue;
            // colorAlpha is a shifted field of the packed color; colorValue is its unshifted
            // lowest field.
            byte
                colorAlpha = (byte)(outputAvailable >> global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116120) & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116124));
            byte
                colorValue = (byte)(outputAvailable & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116128));
            double
                srcWeight, destWeight, outAlpha;
            int
                index = global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116132);
            for (; index < sessionToken; index += global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116216))
            {
                // Pixels whose coverage is not above the threshold are left as they are.
                if (categoryAvailable[lastSyncObject + index] > (uint)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116136))
                {
                    // A colorAlpha at or below the threshold makes every pixel of the call skip.
                    if (colorAlpha > (uint)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116140))
                    {
                        // The destination pixel is read as a value byte followed, at a fixed
                        // offset, by its alpha byte.
                        destValue = activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116144) * index];
                        destAlpha = activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116148) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116152)];

                        // The source share is coverage times colorAlpha over two fixed divisors.
                        srcWeight = categoryAvailable[lastSyncObject + index] * colorAlpha / global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1116156) / global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1116164);

                        // Same conditional alpha merge and srcWeight rescale as in the buffer
                        // overload.
                        if ((destAlpha == global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116172) ? 1 : 0) == global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116176))
                        {
                            outAlpha = destAlpha / global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1116180);
                            outAlpha = outAlpha + srcWeight - outAlpha * srcWeight;
                            destAlpha = (byte)(outAlpha * global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1116188));
                            srcWeight /= outAlpha;
                        }
                        destWeight = global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1116196) - srcWeight;
                        // The destination value is mixed with colorValue and truncated to a byte.
                        destValue = (byte)(destValue * destWeight + colorValue * srcWeight);

                        // Value and alpha are both stored back into the destination pixel.
                        activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116204) * index] = destValue;
                        activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116208) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116212)] = destAlpha;
                    }
                }
            }
        }


        /// <summary>
        /// Blends a source holding three channels plus alpha into a destination holding three
        /// channel bytes per pixel and no alpha. Only three destination bytes per pixel are read
        /// and written, so there is no alpha merge, and srcWeight goes straight into the mix.
        /// </summary>
        internal
            override
            void
            DisconnectFile(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            byte
                destChannel0, destChannel1, destChannel2, srcAlpha, srcChannel0, srcChannel1, srcChannel2;
            double
                srcWeight, destWeight;
            int
                index = global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116220);
            for (; index < sessionToken; index += global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116324))
            {
                // Coverage is tested first, so a skipped pixel costs one array read.
                if (lastSyncObject[userDataSet + index] > (uint)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116224))
                {
                    // The source alpha is read from its fixed offset inside the source pixel and
                    // must exceed the threshold before any channel is touched.
                    srcAlpha = outputAvailable[categoryAvailable + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116228) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116232)];
                    if (srcAlpha > (uint)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116236))
                    {
                        // The three source channel bytes come from the pixel's base position and
                        // fixed offsets after it.
                        srcChannel0 = outputAvailable[categoryAvailable + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116240) * index];
                        srcChannel1 = outputAvailable[categoryAvailable + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116244) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116248)];
                        srcChannel2 = outputAvailable[categoryAvailable + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116252) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116256)];

                        // The destination stride and offsets are independent of the source's, so
                        // the two arrays can use different pixel sizes.
                        destChannel0 = activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116260) * index];
                        destChannel1 = activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116264) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116268)];
                        destChannel2 = activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116272) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116276)];

                        // The source share is coverage times source alpha, divided by two fixed
                        // divisors in turn.
                        srcWeight = lastSyncObject[userDataSet + index] * srcAlpha / global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1116280) / global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1116288);
                        // The destination share is the fixed value minus srcWeight.
                        destWeight = global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1116296) - srcWeight;
                        // Each channel is mixed and truncated to a byte by the cast.
                        destChannel2 = (byte)(destChannel2 * destWeight + srcChannel2 * srcWeight);
                        destChannel1 = (byte)(destChannel1 * destWeight + srcChannel1 * srcWeight);
                        destChannel0 = (byte)(destChannel0 * destWeight + srcChannel0 * srcWeight);

                        // Only the three channel bytes are written; no alpha slot is touched in
                        // the destination.
                        activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116304) * index] = destChannel0;
                        activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116308) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116312)] = destChannel1;
                        activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116316) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116320)] = destChannel2;
                    }
                }
            }
        }


        /// <summary>
        /// Color version of the three-channel blend. The alpha and three channel fields are
        /// unpacked once before the loop, and coverage times colorAlpha sets how strongly the color
        /// shows in each pixel.
        /// </summary>
        internal
            override
            void
            DisconnectFile(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            byte
                destChannel0, destChannel1, destChannel2;
            // All four fields come out of the packed color by shift and mask; colorChannel2 is the
            // unshifted lowest field.
            byte
                colorAlpha = (byte)(outputAvailable >> global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116328) & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116332));
            byte
                colorChannel0 = (byte)(outputAvailable >> global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116336) & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116340));
            byte
                colorChannel1 = (byte)(outputAvailable >> global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116344) & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116348));
            byte
                colorChannel2 = (byte)(outputAvailable & global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116352));
            double
                srcWeight, destWeight;
            int
                index = global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116356);
            for (; index < sessionToken; index += global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116432))
            {
                // A coverage byte at or below the threshold leaves the pixel's three bytes
                // unchanged.
                if (categoryAvailable[lastSyncObject + index] > (uint)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116360))
                {
                    // colorAlpha is fixed for the call, so when it is not above the threshold no
                    // pixel is written.
                    if (colorAlpha > (uint)global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116364))
                    {
                        // The destination channels are read at a fixed multiple of index plus
                        // fixed offsets, with no alpha byte read.
                        destChannel0 = activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116368) * index];
                        destChannel1 = activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116372) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116376)];
                        destChannel2 = activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116380) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116384)];

                        // The source share is coverage times colorAlpha, divided by two fixed
                        // divisors.
                        srcWeight = categoryAvailable[lastSyncObject + index] * colorAlpha / global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1116388) / global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1116396);
                        destWeight = global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.BuildAssembly(1116404) - srcWeight;
                        // Each destination channel is mixed with the matching color channel and
                        // truncated by the cast.
                        destChannel2 = (byte)(destChannel2 * destWeight + colorChannel2 * srcWeight);
                        destChannel1 = (byte)(destChannel1 * destWeight + colorChannel1 * srcWeight);
                        destChannel0 = (byte)(destChannel0 * destWeight + colorChannel0 * srcWeight);

                        // The three mixed bytes replace the destination pixel's channels in place.
                        activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116412) * index] = destChannel0;
                        activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116416) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116420)] = destChannel1;
                        activeUri[firstNames + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116424) * index + global::IXVAVIK.Applications.PDFXplorer.LineTableEditorAttribute.AllocateDockingPane(1116428)] = destChannel2;
                    }
                }
            }
        }
    }
}
