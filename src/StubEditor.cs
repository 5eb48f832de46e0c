/*
 * Composites a source colour onto a destination pixel buffer in place, using coverage bytes as a
 * per-pixel mask and a multiply-style blend of premultiplied channels. ConnectPage works on
 * four-channel pixels stored either as packed ints (alpha in the top byte) or as four bytes with
 * alpha last. DisconnectFile does the same colour math on four-byte pixels but leaves destination
 * alpha alone, and ListImage and AllocateDockingPane handle one-byte and two-byte (value, alpha)
 * destinations. Each operation has a per-pixel overload (source array plus offset) and a
 * solid-colour overload taking one packed int. Every method follows the same steps: skip zero
 * coverage, scale source alpha by coverage, skip zero alpha, premultiply, blend, then write back.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Holds no fields. Every method reads its inputs from the arrays and offsets passed in, and
    /// overwrites only destination elements whose coverage and effective alpha are both above zero.
    /// </summary>
    internal class StubEditor : ResourceContext
    {
        public StubEditor()
        {
        }

#pragma warning disable 1591
        /// <summary>
        /// Per-pixel four-channel blend on packed ints. activeUri/firstNames is the destination,
        /// outputAvailable/categoryAvailable the source, and lastSyncObject/userDataSet the
        /// coverage bytes. sessionToken bounds the loop index, and the same index i addresses all
        /// three arrays, so elements up to offset + sessionToken − 1 may be touched in each.
        /// </summary>
        internal override void ConnectPage(int[] activeUri, int firstNames, int sessionToken, int[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            byte c1, c2, c3, idChunk2, sAlpha, fAlpha, idAlpha, idPA, pAlpha, pPA, invPA,
                d1, d2, d3, invAlpha, invDstAlpha;
            // i advances by 4, so only indices 0, 4, 8, … below sessionToken are visited; with
            // sessionToken = 10 that is i = 0, 4 and 8.
            for (int i = 0; i < sessionToken; i += 4)
            {
                // Zero coverage leaves the destination pixel untouched without unpacking anything.
                if (lastSyncObject[userDataSet + i] > 0)
                {
                    // Source is packed with alpha in bits 24–31 and colour channels in bits 16–23,
                    // 8–15 and 0–7. The alpha shift needs no mask because the byte cast drops the
                    // sign-extended high bits.
                    idChunk2 = (byte)((outputAvailable[categoryAvailable + i] >> 24));
                    c1 = (byte)((outputAvailable[categoryAvailable + i] >> 16) & 0xFF);
                    c2 = (byte)((outputAvailable[categoryAvailable + i] >> 8) & 0xFF);
                    c3 = (byte)((outputAvailable[categoryAvailable + i]) & 0xFF);

                    // Scales alpha by partial coverage, using (x·y + 255) >> 8 as a rounded
                    // x·y/255; alpha 200 at coverage 128 gives (25600 + 255) >> 8 = 100. Full
                    // coverage is skipped because the formula returns x unchanged when y is 255.
                    if (lastSyncObject[userDataSet + i] < 255)
                    {
                        idChunk2 = (byte)((idChunk2 * lastSyncObject[userDataSet + i] + 255) >> 8);
                    }

                    // Coverage scaling never turns a nonzero alpha into zero, since the + 255 term
                    // keeps any product of at least 1 above 255 before the shift. Only a fully
                    // transparent source pixel is skipped here.
                    if (idChunk2 > 0)
                    {
                        // Premultiplies source colour by the effective alpha with the same
                        // rounding, so each result is at most that alpha; channel 255 at alpha 128
                        // gives (32640 + 255) >> 8 = 128.
                        pAlpha = (byte)((c1 * idChunk2 + 255) >> 8);
                        pPA = (byte)((c2 * idChunk2 + 255) >> 8);
                        invPA = (byte)((c3 * idChunk2 + 255) >> 8);

                        // original image (back)
                        sAlpha = (byte)((activeUri[firstNames + i] >> 24) & 0xFF);
                        fAlpha = (byte)((activeUri[firstNames + i] >> 16) & 0xFF);
                        idAlpha = (byte)((activeUri[firstNames + i] >> 8) & 0xFF);
                        idPA = (byte)((activeUri[firstNames + i]) & 0xFF);

                        // A destination with alpha zero has nothing to blend with, so the else
                        // branch copies the source colour and effective alpha directly.
                        if (sAlpha > 0)
                        {
                            // Premultiplies destination channels by destination alpha so both
                            // sides of the blend use the same form.
                            d1 = (byte)((fAlpha * sAlpha + 255) >> 8);
                            d2 = (byte)((idAlpha * sAlpha + 255) >> 8);
                            d3 = (byte)((idPA * sAlpha + 255) >> 8);

                            // Complements of the source and destination alpha weight the parts of
                            // each layer that the other does not cover.
                            invAlpha = (byte)(255 - idChunk2);
                            invDstAlpha = (byte)(255 - sAlpha);
                            // Multiply blend: S·D + S·(255−Da) + D·(255−Sa), shifted down by 8.
                            // Because S ≤ Sa and D ≤ Da, the sum never exceeds 255·255 + 255, so
                            // the byte cast cannot wrap. For example, S = 128, D = 64 and Sa = Da
                            // = 128 give (8192 + 16256 + 8128 + 255) >> 8 = 128.
                            fAlpha = (byte)((pAlpha * d1 + pAlpha * invDstAlpha + d1 * invAlpha + 255) >> 8);

                            idAlpha = (byte)((pPA * d2 + pPA * invDstAlpha + d2 * invAlpha + 255) >> 8);
                            idPA = (byte)((invPA * d3 + invPA * invDstAlpha + d3 * invAlpha + 255) >> 8);
                            // Result alpha is the union Sa + Da − Sa·Da/255; Sa = Da = 128 gives
                            // 128 + 128 − 64 = 192.
                            sAlpha = (byte)(idChunk2 + sAlpha - ((idChunk2 * sAlpha + 255) >> 8));

                        }
                        else
                        {
                            // These values are the straight source channels, not the premultiplied
                            // pAlpha/pPA/invPA.
                            fAlpha = c1;
                            idAlpha = c2;
                            idPA = c3;
                            sAlpha = idChunk2;
                        }

                        // Repacks in the source layout. An alpha of 128 or more lands in bit 31
                        // and makes the int negative, which still carries the same bits.
                        activeUri[firstNames + i] = (sAlpha << 24) + (fAlpha << 16) + (idAlpha << 8) + (idPA);
                    }

                }

            }
        }



        /// <summary>
        /// Solid-colour form. outputAvailable is one packed ARGB colour applied to every visited
        /// pixel, categoryAvailable/lastSyncObject is the coverage array and offset, and the
        /// destination is packed ints as in the per-pixel overload.
        /// </summary>
        internal override void ConnectPage(int[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            byte c1, c2, c3, idChunk2, sAlpha, fAlpha, idAlpha, idPA, pAlpha, pPA, invPA,
                d1, d2, d3, invAlpha, invDstAlpha;

            // The colour channels are the same for every pixel, so they are unpacked once before
            // the loop.
            c1 = (byte)((outputAvailable >> 16) & 0xFF);
            c2 = (byte)((outputAvailable >> 8) & 0xFF);
            c3 = (byte)((outputAvailable) & 0xFF);

            for (int i = 0; i < sessionToken; i += 4)
            {
                if (categoryAvailable[lastSyncObject + i] > 0)
                {

                    // Alpha is reloaded for each pixel because the coverage scaling below
                    // overwrites idChunk2.
                    idChunk2 = (byte)((outputAvailable >> 24));

                    if (categoryAvailable[lastSyncObject + i] < 255)
                    {
                        idChunk2 = (byte)((idChunk2 * categoryAvailable[lastSyncObject + i] + 255) >> 8);
                    }

                    if (idChunk2 > 0)
                    {
                        pAlpha = (byte)((c1 * idChunk2 + 255) >> 8);
                        pPA = (byte)((c2 * idChunk2 + 255) >> 8);
                        invPA = (byte)((c3 * idChunk2 + 255) >> 8);

                        // original image (back)
                        sAlpha = (byte)((activeUri[firstNames + i] >> 24) & 0xFF);
                        fAlpha = (byte)((activeUri[firstNames + i] >> 16) & 0xFF);
                        idAlpha = (byte)((activeUri[firstNames + i] >> 8) & 0xFF);
                        idPA = (byte)((activeUri[firstNames + i]) & 0xFF);

                        if (sAlpha > 0)
                        {
                            d1 = (byte)((fAlpha * sAlpha + 255) >> 8);
                            d2 = (byte)((idAlpha * sAlpha + 255) >> 8);
                            d3 = (byte)((idPA * sAlpha + 255) >> 8);

                            invAlpha = (byte)(255 - idChunk2);
                            invDstAlpha = (byte)(255 - sAlpha);
                            fAlpha = (byte)((pAlpha * d1 + pAlpha * invDstAlpha + d1 * invAlpha + 255) >> 8);
                            idAlpha = (byte)((pPA * d2 + pPA * invDstAlpha + d2 * invAlpha + 255) >> 8);
                            idPA = (byte)((invPA * d3 + invPA * invDstAlpha + d3 * invAlpha + 255) >> 8);
                            sAlpha = (byte)(idChunk2 + sAlpha - ((idChunk2 * sAlpha + 255) >> 8));

                        }
                        else
                        {
                            fAlpha = c1;
                            idAlpha = c2;
                            idPA = c3;
                            sAlpha = idChunk2;
                        }

                        activeUri[firstNames + i] = (sAlpha << 24) + (fAlpha << 16) + (idAlpha << 8) + (idPA);
                    }

                }

            }
        }


        /// <summary>
        /// Per-pixel blend on byte arrays with four bytes per pixel and alpha at byte 3. Pixel i
        /// sits at offset + 4·i in both source and destination, while its coverage is read at
        /// offset + i. Since i steps by 4, byte offsets 0, 16, 32, … relative to each pixel offset
        /// are touched.
        /// </summary>
        internal override void ConnectPage(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            byte c1, c2, c3, idChunk2, sAlpha, fAlpha, idAlpha, idPA, pAlpha, pPA, invPA,
               d1, d2, d3, invAlpha, invDstAlpha;
            for (int i = 0; i < sessionToken; i += 4)
            {
                if (lastSyncObject[userDataSet + i] > 0)
                {
                    // Source bytes 0–2 are colour and byte 3 is alpha.
                    c1 = (outputAvailable[categoryAvailable + 4 * i]);
                    c2 = (outputAvailable[categoryAvailable + 4 * i + 1]);
                    c3 = (outputAvailable[categoryAvailable + 4 * i + 2]);
                    idChunk2 = (outputAvailable[categoryAvailable + 4 * i + 3]);

                    if (lastSyncObject[userDataSet + i] < 255)
                    {
                        idChunk2 = (byte)((idChunk2 * lastSyncObject[userDataSet + i] + 255) >> 8);
                    }

                    if (idChunk2 > 0)
                    {
                        pAlpha = (byte)((c1 * idChunk2 + 255) >> 8);
                        pPA = (byte)((c2 * idChunk2 + 255) >> 8);
                        invPA = (byte)((c3 * idChunk2 + 255) >> 8);

                        // original image (back)
                        idAlpha = (activeUri[firstNames + 4 * i]);
                        fAlpha = (activeUri[firstNames + 4 * i + 1]);
                        idPA = (activeUri[firstNames + 4 * i + 2]);
                        sAlpha = (activeUri[firstNames + 4 * i + 3]);

                        // Destination bytes 0, 1, 2 and 3 were read into idAlpha, fAlpha, idPA and
                        // sAlpha. Despite their names, sAlpha is therefore the destination alpha
                        // and the other three are colour. The math below mirrors the packed-int
                        // overload.
                        if (sAlpha > 0)
                        {
                            d1 = (byte)((idAlpha * sAlpha + 255) >> 8);
                            d2 = (byte)((fAlpha * sAlpha + 255) >> 8);
                            d3 = (byte)((idPA * sAlpha + 255) >> 8);

                            invAlpha = (byte)(255 - idChunk2);
                            invDstAlpha = (byte)(255 - sAlpha);
                            idAlpha = (byte)((pAlpha * d1 + pAlpha * invDstAlpha + d1 * invAlpha + 255) >> 8);
                            fAlpha = (byte)((pPA * d2 + pPA * invDstAlpha + d2 * invAlpha + 255) >> 8);
                            idPA = (byte)((invPA * d3 + invPA * invDstAlpha + d3 * invAlpha + 255) >> 8);
                            sAlpha = (byte)(idChunk2 + sAlpha - ((idChunk2 * sAlpha + 255) >> 8));

                        }
                        else
                        {
                            idAlpha = c1;
                            fAlpha = c2;
                            idPA = c3;
                            sAlpha = idChunk2;
                        }


                        // Written back in the same byte order they were read.
                        activeUri[firstNames + 4 * i] = idAlpha;
                        activeUri[firstNames + 4 * i + 1] = fAlpha;
                        activeUri[firstNames + 4 * i + 2] = idPA;
                        activeUri[firstNames + 4 * i + 3] = sAlpha;
                    }

                }

            }
        }

        /// <summary>
        /// Solid-colour byte form. The packed int's bits 16–23, 8–15 and 0–7 go to bytes 0, 1 and 2
        /// of each destination pixel, and bits 24–31 supply the source alpha.
        /// </summary>
        internal override void ConnectPage(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            byte c1, c2, c3, idChunk2, sAlpha, fAlpha, idAlpha, idPA, pAlpha, pPA, invPA,
              d1, d2, d3, invAlpha, invDstAlpha;


            c1 = (byte)((outputAvailable >> 16) & 0xFF);
            c2 = (byte)((outputAvailable >> 8) & 0xFF);
            c3 = (byte)((outputAvailable) & 0xFF);

            for (int i = 0; i < sessionToken; i += 4)
            {
                if (categoryAvailable[lastSyncObject + i] > 0)
                {

                    // Reloaded for each pixel because coverage scaling overwrites idChunk2.
                    idChunk2 = (byte)((outputAvailable >> 24));

                    if (categoryAvailable[lastSyncObject + i] < 255)
                    {
                        idChunk2 = (byte)((idChunk2 * categoryAvailable[lastSyncObject + i] + 255) >> 8);
                    }

                    if (idChunk2 > 0)
                    {
                        pAlpha = (byte)((c1 * idChunk2 + 255) >> 8);
                        pPA = (byte)((c2 * idChunk2 + 255) >> 8);
                        invPA = (byte)((c3 * idChunk2 + 255) >> 8);

                        // original image (back)
                        idAlpha = (activeUri[firstNames + 4 * i]);
                        fAlpha = (activeUri[firstNames + 4 * i + 1]);
                        idPA = (activeUri[firstNames + 4 * i + 2]);
                        sAlpha = (activeUri[firstNames + 4 * i + 3]);

                        if (sAlpha > 0)
                        {
                            d1 = (byte)((idAlpha * sAlpha + 255) >> 8);
                            d2 = (byte)((fAlpha * sAlpha + 255) >> 8);
                            d3 = (byte)((idPA * sAlpha + 255) >> 8);

                            invAlpha = (byte)(255 - idChunk2);
                            invDstAlpha = (byte)(255 - sAlpha);
                            idAlpha = (byte)((pAlpha * d1 + pAlpha * invDstAlpha + d1 * invAlpha + 255) >> 8);
                            fAlpha = (byte)((pPA * d2 + pPA * invDstAlpha + d2 * invAlpha + 255) >> 8);
                            idPA = (byte)((invPA * d3 + invPA * invDstAlpha + d3 * invAlpha + 255) >> 8);
                            sAlpha = (byte)(idChunk2 + sAlpha - ((idChunk2 * sAlpha + 255) >> 8));

                        }
                        else
                        {
                            idAlpha = c1;
                            fAlpha = c2;
                            idPA = c3;
                            sAlpha = idChunk2;
                        }


                        activeUri[firstNames + 4 * i] = idAlpha;
                        activeUri[firstNames + 4 * i + 1] = fAlpha;
                        activeUri[firstNames + 4 * i + 2] = idPA;
                        activeUri[firstNames + 4 * i + 3] = sAlpha;
                    }

                }

            }
        }

        /// <summary>
        /// Uses the same source layout, coverage scaling and skips as ConnectPage's byte overload.
        /// Destination alpha (byte 3), however, is neither read nor written, and destination colour
        /// enters the blend as stored, without premultiplying.
        /// </summary>
        internal override void DisconnectFile(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            // Used as the destination-alpha term of the blend, so its complement 255 − 1 = 254
            // weights the source-only part.
            byte idCompositeFlags = 0x01;
            byte c1, c2, c3, idChunk2, fAlpha, idAlpha, newAlpha, invAlpha,
              idPA, invPA, newSelected, newHover, p1, p2, p3;
            for (int i = 0; i < sessionToken; i += 4)
            {
                if (lastSyncObject[userDataSet + i] > 0)
                {
                    c1 = (outputAvailable[categoryAvailable + 4 * i]);
                    c2 = (outputAvailable[categoryAvailable + 4 * i + 1]);
                    c3 = (outputAvailable[categoryAvailable + 4 * i + 2]);
                    idChunk2 = (outputAvailable[categoryAvailable + 4 * i + 3]);

                    if (lastSyncObject[userDataSet + i] < 255)
                    {
                        idChunk2 = (byte)((idChunk2 * lastSyncObject[userDataSet + i] + 255) >> 8);
                    }

                    if (idChunk2 > 0)
                    {
                        p1 = (byte)((c1 * idChunk2 + 255) >> 8);
                        p2 = (byte)((c2 * idChunk2 + 255) >> 8);
                        p3 = (byte)((c3 * idChunk2 + 255) >> 8);

                        // original image (back)
                        idAlpha = (activeUri[firstNames + 4 * i]);
                        fAlpha = (activeUri[firstNames + 4 * i + 1]);
                        idPA = (activeUri[firstNames + 4 * i + 2]);

                        // Keeps the original destination channels, because idAlpha, fAlpha and
                        // idPA are overwritten with results in the lines that follow.
                        newAlpha = idAlpha;
                        newSelected = fAlpha;
                        newHover = idPA;

                        invAlpha = (byte)(255 - idChunk2);
                        invPA = (byte)(255 - idCompositeFlags);
                        // Computes S·D + S·254 + D·(255−Sa), shifted down by 8. For a black
                        // destination channel (0) and S = 100, this gives (25400 + 255) >> 8 =
                        // 100, so the premultiplied source shows through.
                        idAlpha = (byte)((p1 * newAlpha + p1 * invPA + newAlpha * invAlpha + 255) >> 8);
                        fAlpha = (byte)((p2 * newSelected + p2 * invPA + newSelected * invAlpha + 255) >> 8);
                        idPA = (byte)((p3 * newHover + p3 * invPA + newHover * invAlpha + 255) >> 8);

                        // Only the three colour bytes are stored; byte 3 keeps its previous value.
                        activeUri[firstNames + 4 * i] = idAlpha;
                        activeUri[firstNames + 4 * i + 1] = fAlpha;
                        activeUri[firstNames + 4 * i + 2] = idPA;
                    }

                }

            }
        }

        /// <summary>
        /// Solid-colour form of the same blend, with outputAvailable as packed ARGB and
        /// categoryAvailable/lastSyncObject as the coverage.
        /// </summary>
        internal override void DisconnectFile(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {

            byte idCompositeFlags = 0x01;
            byte idChunk2, fAlpha, idAlpha, newAlpha, invAlpha,
              idPA, invPA, newSelected, newHover, p1, p2, p3;
            // Hoisted out of the loop; bits 16–23 go to destination byte 0, bits 8–15 to byte 1
            // and bits 0–7 to byte 2.
            byte _r = (byte)(outputAvailable >> 16 & 0xff);
            byte _g = (byte)(outputAvailable >> 8 & 0xff);
            byte _b = (byte)(outputAvailable & 0xff);
            for (int i = 0; i < sessionToken; i += 4)
            {
                if (categoryAvailable[lastSyncObject + i] > 0)
                {

                    // Alpha is reloaded for each pixel since coverage scaling overwrites idChunk2.
                    idChunk2 = (byte)(outputAvailable >> 24 & 0xff);
                    if (categoryAvailable[lastSyncObject + i] < 255)
                    {
                        idChunk2 = (byte)((idChunk2 * categoryAvailable[lastSyncObject + i] + 255) >> 8);
                    }

                    if (idChunk2 > 0)
                    {
                        p1 = (byte)((_r * idChunk2 + 255) >> 8);
                        p2 = (byte)((_g * idChunk2 + 255) >> 8);
                        p3 = (byte)((_b * idChunk2 + 255) >> 8);

                        // original image (back)
                        idAlpha = (activeUri[firstNames + 4 * i]);
                        fAlpha = (activeUri[firstNames + 4 * i + 1]);
                        idPA = (activeUri[firstNames + 4 * i + 2]);

                        newAlpha = idAlpha;
                        newSelected = fAlpha;
                        newHover = idPA;

                        invAlpha = (byte)(255 - idChunk2);
                        invPA = (byte)(255 - idCompositeFlags);
                        idAlpha = (byte)((p1 * newAlpha + p1 * invPA + newAlpha * invAlpha + 255) >> 8);
                        fAlpha = (byte)((p2 * newSelected + p2 * invPA + newSelected * invAlpha + 255) >> 8);
                        idPA = (byte)((p3 * newHover + p3 * invPA + newHover * invAlpha + 255) >> 8);

                        activeUri[firstNames + 4 * i] = idAlpha;
                        activeUri[firstNames + 4 * i + 1] = fAlpha;
                        activeUri[firstNames + 4 * i + 2] = idPA;
                    }

                }

            }
        }

        /// <summary>
        /// Blend onto a one-byte-per-pixel destination. Pixel i is activeUri[firstNames + i] and
        /// its coverage is lastSyncObject[userDataSet + i]. Its source is bytes 0 (value) and 1
        /// (alpha) of a four-byte source pixel at categoryAvailable + 4·i.
        /// </summary>
        internal override void ListImage(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            byte idCompositeFlags = 0x01;
            byte c1, c2, idChunk2, newAlpha, invAlpha, invPA, newSelected;
            // Unlike the four-channel methods, i steps by 1, so every index below sessionToken is
            // visited.
            for (int i = 0; i < sessionToken; i += 1)
            {
                if (lastSyncObject[userDataSet + i] > 0)
                {
                    c1 = (outputAvailable[categoryAvailable + 4 * i]);
                    c2 = (outputAvailable[categoryAvailable + 4 * i + 1]);

                    if (lastSyncObject[userDataSet + i] < 255)
                    {
                        c2 = (byte)((c2 * lastSyncObject[userDataSet + i] + 255) >> 8);
                    }

                    if (c2 > 0)
                    {
                        // Premultiplied source value; c2 already includes coverage at this point.
                        idChunk2 = (byte)(c1 * c2 + 255 >> 8);

                        newAlpha = activeUri[firstNames + i];
                        newSelected = newAlpha;

                        invAlpha = (byte)(255 - c2);
                        invPA = (byte)(255 - idCompositeFlags);
                        // Applies DisconnectFile's formula to the single channel. A destination of
                        // 200 under a source of 128 at alpha 255 gives (25600 + 32512 + 0 + 255)
                        // >> 8 = 227.
                        newAlpha = (byte)((idChunk2 * newSelected + idChunk2 * invPA + newSelected * invAlpha + 255) >> 8);
                        activeUri[firstNames + i] = newAlpha;
                    }

                }

            }
        }

        /// <summary>
        /// Solid form: the packed int's bits 0–7 are the value and bits 8–15 the alpha; the higher
        /// bits are not read.
        /// </summary>
        internal override void ListImage(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            byte idCompositeFlags = 0x01;
            // _a holds the value channel, not alpha, and is the same for every pixel.
            byte _a = (byte)(outputAvailable & 0xff);
            byte newAlpha;
            byte c3, idChunk2, invAlpha, invPA, newSelected;
            for (int i = 0; i < sessionToken; i += 1)
            {
                if (categoryAvailable[lastSyncObject + i] > 0)
                {
                    // c3 carries the alpha and is reloaded for each pixel because coverage scaling
                    // overwrites it.
                    c3 = (byte)(outputAvailable >> 8 & 0xff);

                    if (categoryAvailable[lastSyncObject + i] < 255)
                    {
                        c3 = (byte)((c3 * categoryAvailable[lastSyncObject + i] + 255) >> 8);
                    }

                    if (c3 > 0)
                    {
                        idChunk2 = (byte)(_a * c3 + 255 >> 8);

                        newAlpha = activeUri[firstNames + i];
                        newSelected = newAlpha;

                        invAlpha = (byte)(255 - c3);
                        invPA = (byte)(255 - idCompositeFlags);
                        newAlpha = (byte)((idChunk2 * newSelected + idChunk2 * invPA + newSelected * invAlpha + 255) >> 8);
                        activeUri[firstNames + i] = newAlpha;
                    }

                }

            }
        }

        /// <summary>
        /// Blend onto a two-byte (value, alpha) destination at firstNames + 2·i. The source value
        /// and alpha are bytes 0 and 1 of a four-byte pixel at categoryAvailable + 4·i, and
        /// coverage is at userDataSet + i. Unlike ListImage, the destination's own alpha is used in
        /// the blend and updated.
        /// </summary>
        internal override void AllocateDockingPane(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            byte c1, c2, idChunk2, idAlpha, newAlpha, invAlpha, invPA, newSelected;
            // i steps by 2, so indices 0, 2, 4, … below sessionToken are visited.
            for (int i = 0; i < sessionToken; i += 2)
            {
                if (lastSyncObject[userDataSet + i] > 0)
                {
                    c1 = (outputAvailable[categoryAvailable + 4 * i]);
                    c2 = (outputAvailable[categoryAvailable + 4 * i + 1]);

                    if (lastSyncObject[userDataSet + i] < 255)
                    {
                        c2 = (byte)((c2 * lastSyncObject[userDataSet + i] + 255) >> 8);
                    }

                    if (c2 > 0)
                    {
                        idChunk2 = (byte)(c1 * c2 + 255 >> 8);

                        // Destination byte 0 is the value and byte 1 its alpha; the value is
                        // blended as stored.
                        newAlpha = activeUri[firstNames + 2 * i];
                        idAlpha = activeUri[firstNames + 2 * i + 1];
                        newSelected = newAlpha;

                        invAlpha = (byte)(255 - c2);
                        // The complement of the destination alpha replaces the fixed 254 used by
                        // ListImage, so a fully opaque destination drops the source-only term.
                        invPA = (byte)(255 - idAlpha);
                        newAlpha = (byte)((idChunk2 * newSelected + idChunk2 * invPA + newSelected * invAlpha + 255) >> 8);
                        // Alpha union as in ConnectPage. A source alpha of 255 gives 255 + Da − Da
                        // = 255 for any destination alpha.
                        idAlpha = (byte)((c2 + idAlpha - ((c2 * idAlpha + 255) >> 8)));

                        activeUri[firstNames + 2 * i] = newAlpha;
                        activeUri[firstNames + 2 * i + 1] = idAlpha;
                    }

                }

            }
        }

        /// <summary>
        /// Solid form; bits 0–7 are the value and bits 8–15 the alpha, as in the ListImage
        /// overload.
        /// </summary>
        internal override void AllocateDockingPane(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            byte _a = (byte)(outputAvailable & 0xff);

            byte newAlpha;
            byte c2, idChunk2, idAlpha, invAlpha, invPA, newSelected;
            for (int i = 0; i < sessionToken; i += 2)
            {
                if (categoryAvailable[lastSyncObject + i] > 0)
                {
                    // Reloaded for each pixel because coverage scaling overwrites c2.
                    c2 = (byte)(outputAvailable >> 8 & 0xff);

                    if (categoryAvailable[lastSyncObject + i] < 255)
                    {
                        c2 = (byte)((c2 * categoryAvailable[lastSyncObject + i] + 255) >> 8);
                    }

                    if (c2 > 0)
                    {
                        idChunk2 = (byte)(_a * c2 + 255 >> 8);

                        newAlpha = activeUri[firstNames + 2 * i];
                        idAlpha = activeUri[firstNames + 2 * i + 1];
                        newSelected = newAlpha;

                        invAlpha = (byte)(255 - c2);
                        invPA = (byte)(255 - idAlpha);
                        newAlpha = (byte)((idChunk2 * newSelected + idChunk2 * invPA + newSelected * invAlpha + 255) >> 8);
                        idAlpha = (byte)((c2 + idAlpha - ((c2 * idAlpha + 255) >> 8)));

                        activeUri[firstNames + 2 * i] = newAlpha;
                        activeUri[firstNames + 2 * i + 1] = idAlpha;
                    }

                }

            }
        }

#pragma warning restore 1591

    }
}
