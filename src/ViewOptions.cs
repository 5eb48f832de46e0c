/*
 * Blends a run of pixels from a source into a destination array, one pixel at a time, under an
 * 8-bit mask. Each override loops over a pixel count and skips pixels whose mask is 0. It scales
 * the source by the mask when the mask is below 255, premultiplies the source channels by the
 * source coverage byte, then mixes each channel with the destination as s + d - s*d/256. The
 * ConnectPage overloads mix all four destination bytes, DisconnectFile writes three bytes of a
 * four-byte pixel, and ListImage writes a one-byte-per-pixel destination. Every method has a form
 * reading a per-pixel source array and a form taking one packed int color; none touches a field,
 * so call order does not matter.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Every override takes, in order: destination array, destination start, pixel count, the
    /// source (an array and its start, or one packed int), mask array and mask start. A count of
    /// zero or less leaves the destination untouched. Each array must reach past its start plus the
    /// count (times four for four-byte layouts), or indexing throws IndexOutOfRangeException.
    /// </summary>
    internal class ViewOptions : ResourceContext
    {
        public ViewOptions()
            : base()
        {
        }

        /// <summary>
        /// Int-per-pixel version: destination and source are both packed ints, and the top byte
        /// (bits 24–31) acts as the coverage byte for each. Results are written back in place into
        /// activeUri.
        /// </summary>
        internal override void ConnectPage(int[] activeUri, int firstNames, int sessionToken, int[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            int syncBaseOffset;
            int mergeColorThreshold;
            byte note, merged, mode;
            byte last, border, active, shared;
            byte newB, newG, newR, newA;
            byte scaledMerged, scaledNote;

            syncBaseOffset = 0;
            while (syncBaseOffset < sessionToken)
            {
                // A mask of 0 leaves the destination pixel exactly as it was, so the source is not
                // even read.
                if (lastSyncObject[userDataSet + syncBaseOffset] > 0)
                {
                    // In C# shifting binds tighter than &, so this is (value >> 24) & 255; the
                    // mask also strips the sign bits that an arithmetic shift copies down from
                    // negative ints.
                    newB = (byte)(outputAvailable[categoryAvailable + syncBaseOffset] >> 24 & 255);
                    newG = (byte)(outputAvailable[categoryAvailable + syncBaseOffset] >> 16 & 255);
                    newR = (byte)(outputAvailable[categoryAvailable + syncBaseOffset] >> 8 & 255);
                    newA = (byte)(outputAvailable[categoryAvailable + syncBaseOffset] & 255);
                    // A full mask of 255 skips scaling, so the source keeps its exact values. Any
                    // lower mask scales all four bytes by mask/256.
                    if (lastSyncObject[userDataSet + syncBaseOffset] < 255)
                    {
                        // Addition binds tighter than >>, so this is (x*m + 127) >> 8, a rounded
                        // divide by 256. For example, 200 under mask 128 gives (25600 + 127) >> 8
                        // = 100, while 255 under 255 would give 254, not 255.
                        newG = (byte)(newG * lastSyncObject[userDataSet + syncBaseOffset] + 127 >> 8);
                        newR = (byte)(newR * lastSyncObject[userDataSet + syncBaseOffset] + 127 >> 8);
                        newA = (byte)(newA * lastSyncObject[userDataSet + syncBaseOffset] + 127 >> 8);
                        newB = (byte)(newB * lastSyncObject[userDataSet + syncBaseOffset] + 127 >> 8);
                    }
                    // If the coverage rounds to 0 after masking, the pixel is left alone. For
                    // example, coverage 1 under mask 100 gives (100 + 127) >> 8 = 0.
                    if (newB > 0)
                    {
                        // Premultiplies the three colour bytes by the source coverage with the
                        // same rounded divide.
                        border = (byte)(newG * newB + 127 >> 8);
                        shared = (byte)(newR * newB + 127 >> 8);
                        mode = (byte)(newA * newB + 127 >> 8);
                        // Unpacks the destination with the same byte order as the source, top byte
                        // first.
                        last = (byte)(activeUri[firstNames + syncBaseOffset] >> 24 & 255);
                        active = (byte)(activeUri[firstNames + syncBaseOffset] >> 16 & 255);
                        merged = (byte)(activeUri[firstNames + syncBaseOffset] >> 8 & 255);
                        note = (byte)(activeUri[firstNames + syncBaseOffset] & 255);
                        // Premultiplies the destination colour bytes by the destination top byte.
                        // mergeColorThreshold is an int but holds the same 0–255 product as its
                        // byte siblings.
                        mergeColorThreshold = active * last + 127 >> 8;
                        scaledMerged = (byte)(merged * last + 127 >> 8);
                        scaledNote = (byte)(note * last + 127 >> 8);
                        // Mixes each premultiplied channel as s + d - s*d/256. For example, 128
                        // and 128 give 128 + 128 - 64 = 192; a zero on either side returns the
                        // other side unchanged.
                        active = (byte)(border + mergeColorThreshold - (border * mergeColorThreshold + 127 >> 8));
                        merged = (byte)(shared + scaledMerged - (shared * scaledMerged + 127 >> 8));
                        note = (byte)(mode + scaledNote - (mode * scaledNote + 127 >> 8));
                        // The coverage bytes combine with the same formula. For example, 128 and
                        // 64 give 128 + 64 - 32 = 160.
                        last = (byte)(newB + last - (newB * last + 127 >> 8));
                        // The four byte fields do not overlap, so + packs them the same way |
                        // would. A top byte of 128 or more lands in the sign bit and yields a
                        // negative int. The colour bytes are stored premultiplied, with no divide
                        // back by coverage.
                        activeUri[firstNames + syncBaseOffset] = (last << 24) + (active << 16) + (merged << 8) + note;
                    }
                }
                syncBaseOffset++;
            }
        }

        /// <summary>
        /// Solid-colour version: one packed int supplies the source for every pixel, while the mask
        /// still varies per pixel. The destination is packed ints, as in the overload above.
        /// </summary>
        internal override void ConnectPage(int[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            int syncBaseOffset;
            int mergeColorThreshold;
            byte note, merged, mode;
            byte last, border, active, shared;
            byte newB, newG, newR, newA;
            byte scaledMerged, scaledNote;

            syncBaseOffset = 0;
            while (syncBaseOffset < sessionToken)
            {
                if (categoryAvailable[lastSyncObject + syncBaseOffset] > 0)
                {
                    // The colour is unpacked again inside the loop because the mask scaling below
                    // overwrites these locals for the current pixel.
                    newB = (byte)(outputAvailable >> 24 & 255);
                    newG = (byte)(outputAvailable >> 16 & 255);
                    newR = (byte)(outputAvailable >> 8 & 255);
                    newA = (byte)(outputAvailable & 255);
                    if (categoryAvailable[lastSyncObject + syncBaseOffset] < 255)
                    {
                        newG = (byte)(newG * categoryAvailable[lastSyncObject + syncBaseOffset] + 127 >> 8);
                        newR = (byte)(newR * categoryAvailable[lastSyncObject + syncBaseOffset] + 127 >> 8);
                        newA = (byte)(newA * categoryAvailable[lastSyncObject + syncBaseOffset] + 127 >> 8);
                        newB = (byte)(newB * categoryAvailable[lastSyncObject + syncBaseOffset] + 127 >> 8);
                    }
                    // From here on the maths is identical to the per-pixel int overload, including
                    // the skip when the masked coverage rounds to 0.
                    if (newB > 0)
                    {
                        border = (byte)(newG * newB + 127 >> 8);
                        shared = (byte)(newR * newB + 127 >> 8);
                        mode = (byte)(newA * newB + 127 >> 8);
                        last = (byte)(activeUri[firstNames + syncBaseOffset] >> 24 & 255);
                        active = (byte)(activeUri[firstNames + syncBaseOffset] >> 16 & 255);
                        merged = (byte)(activeUri[firstNames + syncBaseOffset] >> 8 & 255);
                        note = (byte)(activeUri[firstNames + syncBaseOffset] & 255);
                        mergeColorThreshold = active * last + 127 >> 8;
                        scaledMerged = (byte)(merged * last + 127 >> 8);
                        scaledNote = (byte)(note * last + 127 >> 8);
                        active = (byte)(border + mergeColorThreshold - (border * mergeColorThreshold + 127 >> 8));
                        merged = (byte)(shared + scaledMerged - (shared * scaledMerged + 127 >> 8));
                        note = (byte)(mode + scaledNote - (mode * scaledNote + 127 >> 8));
                        last = (byte)(newB + last - (newB * last + 127 >> 8));
                        activeUri[firstNames + syncBaseOffset] = (last << 24) + (active << 16) + (merged << 8) + note;
                    }
                }
                syncBaseOffset++;
            }
        }

        /// <summary>
        /// Four-bytes-per-pixel version: pixel i occupies bytes start + 4*i to start + 4*i + 3 in
        /// both source and destination. Byte +3 plays the part the top byte plays in the packed-int
        /// overloads.
        /// </summary>
        internal override void ConnectPage(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            int syncBaseOffset;
            int mergeColorThreshold;
            byte note, merged, mode;
            byte last, border, active, shared;
            byte newB, newG, newR, newA;
            byte scaledMerged, scaledNote;

            syncBaseOffset = 0;
            while (syncBaseOffset < sessionToken)
            {
                if (lastSyncObject[userDataSet + syncBaseOffset] > 0)
                {
                    // Source bytes +0, +1 and +2 are the colour bytes and byte +3 is the coverage.
                    // Each is masked and premultiplied exactly as in the int overloads.
                    newG = outputAvailable[categoryAvailable + 4 * syncBaseOffset];
                    newR = outputAvailable[categoryAvailable + 4 * syncBaseOffset + 1];
                    newA = outputAvailable[categoryAvailable + 4 * syncBaseOffset + 2];
                    newB = outputAvailable[categoryAvailable + 4 * syncBaseOffset + 3];
                    if (lastSyncObject[userDataSet + syncBaseOffset] < 255)
                    {
                        newG = (byte)(newG * lastSyncObject[userDataSet + syncBaseOffset] + 127 >> 8);
                        newR = (byte)(newR * lastSyncObject[userDataSet + syncBaseOffset] + 127 >> 8);
                        newA = (byte)(newA * lastSyncObject[userDataSet + syncBaseOffset] + 127 >> 8);
                        newB = (byte)(newB * lastSyncObject[userDataSet + syncBaseOffset] + 127 >> 8);
                    }
                    if (newB > 0)
                    {
                        border = (byte)(newG * newB + 127 >> 8);
                        shared = (byte)(newR * newB + 127 >> 8);
                        mode = (byte)(newA * newB + 127 >> 8);
                        // Destination bytes +0 to +2 are premultiplied by destination byte +3
                        // before mixing.
                        merged = activeUri[firstNames + 4 * syncBaseOffset];
                        mergeColorThreshold = activeUri[firstNames + 4 * syncBaseOffset + 1];
                        note = activeUri[firstNames + 4 * syncBaseOffset + 2];
                        last = activeUri[firstNames + 4 * syncBaseOffset + 3];
                        active = (byte)(merged * last + 127 >> 8);
                        scaledMerged = (byte)(mergeColorThreshold * last + 127 >> 8);
                        scaledNote = (byte)(note * last + 127 >> 8);
                        merged = (byte)(border + active - (border * active + 127 >> 8));
                        // mergeColorThreshold is an int, so it is cast back to byte when stored at
                        // +1 below.
                        mergeColorThreshold = (byte)(shared + scaledMerged - (shared * scaledMerged + 127 >> 8));
                        note = (byte)(mode + scaledNote - (mode * scaledNote + 127 >> 8));
                        last = (byte)(newB + last - (newB * last + 127 >> 8));
                        // All four bytes are rewritten, with the mixed coverage going to byte +3.
                        activeUri[firstNames + 4 * syncBaseOffset] = merged;
                        activeUri[firstNames + 4 * syncBaseOffset + 1] = (byte)mergeColorThreshold;
                        activeUri[firstNames + 4 * syncBaseOffset + 2] = note;
                        activeUri[firstNames + 4 * syncBaseOffset + 3] = last;
                    }
                }
                syncBaseOffset++;
            }
        }

        /// <summary>
        /// Solid-colour form of the four-byte overload. The packed int's top byte becomes the
        /// source coverage, and its lower three bytes map to destination bytes +0, +1 and +2 in
        /// that order.
        /// </summary>
        internal override void ConnectPage(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            int syncBaseOffset;
            int mergeColorThreshold;
            byte note, merged, mode;
            byte last, border, active, shared;
            byte newB, newG, newR, newA;
            byte scaledMerged, scaledNote;

            syncBaseOffset = 0;
            while (syncBaseOffset < sessionToken)
            {
                if (categoryAvailable[lastSyncObject + syncBaseOffset] > 0)
                {
                    newB = (byte)(outputAvailable >> 24 & 255);
                    newG = (byte)(outputAvailable >> 16 & 255);
                    newR = (byte)(outputAvailable >> 8 & 255);
                    newA = (byte)(outputAvailable & 255);
                    if (categoryAvailable[lastSyncObject + syncBaseOffset] < 255)
                    {
                        newG = (byte)(newG * categoryAvailable[lastSyncObject + syncBaseOffset] + 127 >> 8);
                        newR = (byte)(newR * categoryAvailable[lastSyncObject + syncBaseOffset] + 127 >> 8);
                        newA = (byte)(newA * categoryAvailable[lastSyncObject + syncBaseOffset] + 127 >> 8);
                        newB = (byte)(newB * categoryAvailable[lastSyncObject + syncBaseOffset] + 127 >> 8);
                    }
                    if (newB > 0)
                    {
                        border = (byte)(newG * newB + 127 >> 8);
                        shared = (byte)(newR * newB + 127 >> 8);
                        mode = (byte)(newA * newB + 127 >> 8);
                        merged = activeUri[firstNames + 4 * syncBaseOffset];
                        mergeColorThreshold = activeUri[firstNames + 4 * syncBaseOffset + 1];
                        note = activeUri[firstNames + 4 * syncBaseOffset + 2];
                        last = activeUri[firstNames + 4 * syncBaseOffset + 3];
                        active = (byte)(merged * last + 127 >> 8);
                        scaledMerged = (byte)(mergeColorThreshold * last + 127 >> 8);
                        scaledNote = (byte)(note * last + 127 >> 8);
                        merged = (byte)(border + active - (border * active + 127 >> 8));
                        mergeColorThreshold = (byte)(shared + scaledMerged - (shared * scaledMerged + 127 >> 8));
                        note = (byte)(mode + scaledNote - (mode * scaledNote + 127 >> 8));
                        last = (byte)(newB + last - (newB * last + 127 >> 8));
                        activeUri[firstNames + 4 * syncBaseOffset] = merged;
                        activeUri[firstNames + 4 * syncBaseOffset + 1] = (byte)mergeColorThreshold;
                        activeUri[firstNames + 4 * syncBaseOffset + 2] = note;
                        activeUri[firstNames + 4 * syncBaseOffset + 3] = last;
                    }
                }
                syncBaseOffset++;
            }
        }

        /// <summary>
        /// Four-byte destination with a per-pixel four-byte source. The source handling matches
        /// ConnectPage, but only destination bytes +0 to +2 are written; byte +3 is never read or
        /// changed.
        /// </summary>
        internal override void DisconnectFile(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            // color is 0 for the whole call, so every destination byte scaled by it becomes (x*0 +
            // 127) >> 8 = 0.
            byte color = 0;
            byte scaledMerged, border, active, shared, mode, merged, note, last, newB, newG, newR, newA, scaledLast;
            int syncBaseOffset = 0;
            while (syncBaseOffset < sessionToken)
            {
                if (lastSyncObject[userDataSet + syncBaseOffset] > 0)
                {
                    newG = outputAvailable[categoryAvailable + 4 * syncBaseOffset];
                    newR = outputAvailable[categoryAvailable + 4 * syncBaseOffset + 1];
                    newA = outputAvailable[categoryAvailable + 4 * syncBaseOffset + 2];
                    newB = outputAvailable[categoryAvailable + 4 * syncBaseOffset + 3];
                    if (lastSyncObject[userDataSet + syncBaseOffset] < 255)
                    {
                        newG = (byte)(newG * lastSyncObject[userDataSet + syncBaseOffset] + 127 >> 8);
                        newR = (byte)(newR * lastSyncObject[userDataSet + syncBaseOffset] + 127 >> 8);
                        newA = (byte)(newA * lastSyncObject[userDataSet + syncBaseOffset] + 127 >> 8);
                        newB = (byte)(newB * lastSyncObject[userDataSet + syncBaseOffset] + 127 >> 8);
                    }
                    // A masked source coverage of 0 still leaves the pixel untouched.
                    if (newB > 0)
                    {
                        border = (byte)(newG * newB + 127 >> 8);
                        shared = (byte)(newR * newB + 127 >> 8);
                        mode = (byte)(newA * newB + 127 >> 8);
                        // Only the three colour bytes are read here; destination byte +3 plays no
                        // part.
                        merged = activeUri[firstNames + 4 * syncBaseOffset];
                        note = activeUri[firstNames + 4 * syncBaseOffset + 1];
                        last = activeUri[firstNames + 4 * syncBaseOffset + 2];
                        // With color at 0, these three products are always 0. The mixes below
                        // therefore reduce to s + 0 - ((0 + 127) >> 8) = s, so each byte is set to
                        // the premultiplied source value.
                        scaledMerged = (byte)(merged * color + 127 >> 8);
                        active = (byte)(note * color + 127 >> 8);
                        scaledLast = (byte)(last * color + 127 >> 8);
                        merged = (byte)(border + scaledMerged - (border * scaledMerged + 127 >> 8));
                        note = (byte)(shared + active - (shared * active + 127 >> 8));
                        last = (byte)(mode + scaledLast - (mode * scaledLast + 127 >> 8));
                        // The stored value depends only on the masked, premultiplied source, not
                        // on what was in the destination before.
                        activeUri[firstNames + 4 * syncBaseOffset] = merged;
                        activeUri[firstNames + 4 * syncBaseOffset + 1] = note;
                        activeUri[firstNames + 4 * syncBaseOffset + 2] = last;
                    }
                }
                syncBaseOffset++;
            }
        }

        /// <summary>
        /// Solid-colour form of DisconnectFile. The packed int is unpacked per pixel, top byte as
        /// coverage, and applied under the per-pixel mask.
        /// </summary>
        internal override void DisconnectFile(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            byte color = 0;
            byte scaledMerged, border, active, shared, mode, merged, note, last, newB, newG, newR, newA, scaledLast;
            int syncBaseOffset = 0;
            while (syncBaseOffset < sessionToken)
            {
                // Pixels under a zero mask keep their existing three bytes.
                if (categoryAvailable[lastSyncObject + syncBaseOffset] > 0)
                {
                    newB = (byte)(outputAvailable >> 24 & 255);
                    newG = (byte)(outputAvailable >> 16 & 255);
                    newR = (byte)(outputAvailable >> 8 & 255);
                    newA = (byte)(outputAvailable & 255);
                    if (categoryAvailable[lastSyncObject + syncBaseOffset] < 255)
                    {
                        newG = (byte)(newG * categoryAvailable[lastSyncObject + syncBaseOffset] + 127 >> 8);
                        newR = (byte)(newR * categoryAvailable[lastSyncObject + syncBaseOffset] + 127 >> 8);
                        newA = (byte)(newA * categoryAvailable[lastSyncObject + syncBaseOffset] + 127 >> 8);
                        newB = (byte)(newB * categoryAvailable[lastSyncObject + syncBaseOffset] + 127 >> 8);
                    }
                    if (newB > 0)
                    {
                        border = (byte)(newG * newB + 127 >> 8);
                        shared = (byte)(newR * newB + 127 >> 8);
                        mode = (byte)(newA * newB + 127 >> 8);
                        // As above, destination bytes are read but multiplied by the zero color,
                        // so the results equal the premultiplied source bytes.
                        merged = activeUri[firstNames + 4 * syncBaseOffset];
                        note = activeUri[firstNames + 4 * syncBaseOffset + 1];
                        last = activeUri[firstNames + 4 * syncBaseOffset + 2];
                        scaledMerged = (byte)(merged * color + 127 >> 8);
                        active = (byte)(note * color + 127 >> 8);
                        scaledLast = (byte)(last * color + 127 >> 8);
                        merged = (byte)(border + scaledMerged - (border * scaledMerged + 127 >> 8));
                        note = (byte)(shared + active - (shared * active + 127 >> 8));
                        last = (byte)(mode + scaledLast - (mode * scaledLast + 127 >> 8));
                        activeUri[firstNames + 4 * syncBaseOffset] = merged;
                        activeUri[firstNames + 4 * syncBaseOffset + 1] = note;
                        activeUri[firstNames + 4 * syncBaseOffset + 2] = last;
                    }
                }
                syncBaseOffset++;
            }
        }

        /// <summary>
        /// Writes a one-byte-per-pixel destination from a four-byte-per-pixel source. Each
        /// destination byte receives the product of source bytes +0 and +3 after masking.
        /// </summary>
        internal override void ListImage(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            byte color = 0;
            byte dest, scaledDest, border, active;
            int syncBaseOffset = 0;
            while (syncBaseOffset < sessionToken)
            {
                if (lastSyncObject[userDataSet + syncBaseOffset] > 0)
                {
                    // Only source bytes +0 and +3 are read; bytes +1 and +2 are ignored.
                    border = outputAvailable[categoryAvailable + 4 * syncBaseOffset];
                    active = outputAvailable[categoryAvailable + 4 * syncBaseOffset + 3];
                    // Both bytes are scaled by the mask with the same rounded divide by 256 used
                    // elsewhere.
                    if (lastSyncObject[userDataSet + syncBaseOffset] < 255)
                    {
                        border = (byte)(border * lastSyncObject[userDataSet + syncBaseOffset] + 127 >> 8);
                        active = (byte)(active * lastSyncObject[userDataSet + syncBaseOffset] + 127 >> 8);
                    }
                    // The test is on byte +3. A pixel whose byte +0 masks to 0 still passes and is
                    // written as 0.
                    if (active > 0)
                    {
                        // Rounded product of the two bytes. For example, 200 and 128 give (25600 +
                        // 127) >> 8 = 100.
                        byte coverage = (byte)(border * active + 127 >> 8);
                        // The destination advances one byte per pixel, unlike the source, which
                        // advances four.
                        dest = activeUri[firstNames + syncBaseOffset];
                        // color is 0, so this term is 0 and the next line stores coverage
                        // unchanged.
                        scaledDest = (byte)(dest * color + 127 >> 8);
                        dest = (byte)(coverage + scaledDest - (coverage * scaledDest + 127 >> 8));
                        activeUri[firstNames + syncBaseOffset] = dest;

                    }
                }
                syncBaseOffset++;
            }
        }

        /// <summary>
        /// Solid-colour form of ListImage. The two factors come from bits 8–15 and bits 0–7 of the
        /// packed int, and the upper two bytes are not used.
        /// </summary>
        internal override void ListImage(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            byte color = 0;
            byte dest, scaledDest, border, active;
            int syncBaseOffset = 0;
            while (syncBaseOffset < sessionToken)
            {
                // A zero mask leaves the destination byte as it was.
                if (categoryAvailable[lastSyncObject + syncBaseOffset] > 0)
                {
                    border = (byte)(outputAvailable >> 8 & 255);
                    active = (byte)(outputAvailable & 255);
                    if (categoryAvailable[lastSyncObject + syncBaseOffset] < 255)
                    {
                        // Both factors are masked every pixel because they are re-read from the
                        // packed int at the top of each pass.
                        active = (byte)(active * categoryAvailable[lastSyncObject + syncBaseOffset] + 127 >> 8);
                        border = (byte)(border * categoryAvailable[lastSyncObject + syncBaseOffset] + 127 >> 8);
                    }
                    // Unlike the array overload, the test here is on the bits 8–15 factor. A pixel
                    // whose bits 0–7 factor masks to 0 still passes and is written as 0.
                    if (border > 0)
                    {
                        // With color fixed at 0, the destination byte ends up equal to this
                        // rounded product of the two masked factors.
                        byte coverage = (byte)(border * active + 127 >> 8);
                        dest = activeUri[firstNames + syncBaseOffset];
                        scaledDest = (byte)(dest * color + 127 >> 8);
                        dest = (byte)(coverage + scaledDest - (coverage * scaledDest + 127 >> 8));
                        activeUri[firstNames + syncBaseOffset] = dest;
                    }
                }
                syncBaseOffset++;
            }
        }
    }
}
