/*
 * Composites source pixels onto destination pixel buffers in place, one pixel at a time, under an
 * 8-bit coverage mask. Each colour channel is blended as max(S·Da, D·Sa) plus the source share
 * outside the destination alpha and the destination share outside the source alpha, which keeps
 * the lighter of the two overlapping colours. The overloads differ only in buffer layout: packed
 * 32-bit ints, four bytes per pixel with alpha last, three colour bytes over an opaque
 * destination, one grey byte, or a grey byte with alpha. Each layout has a form that reads a
 * per-pixel source buffer and a form that takes one packed colour. All overloads skip pixels whose
 * mask byte is zero, scale source alpha by the mask, and approximate division by 255 with
 * (v*w+127)>>8; no state is kept between calls.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Holds no fields; every method overrides a ResourceContext member and writes only into the
    /// destination array it is given.
    /// </summary>
    internal class PackageOptions : ResourceContext
    {
        public PackageOptions()
        {
        }

        /// <summary>
        /// Blends packed source pixels from outputAvailable (starting at categoryAvailable) onto
        /// packed destination pixels in activeUri (starting at firstNames) for sessionToken pixels,
        /// each gated by lastSyncObject[userDataSet + u]. Both ints keep alpha in bits 24–31 and
        /// three channels below it. A count of zero or less changes nothing, and offsets that run
        /// past an array's end throw IndexOutOfRangeException.
        /// </summary>
        internal override void ConnectPage(int[] activeUri, int firstNames, int sessionToken, int[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            // a with b, e, m hold the destination alpha and channels; x, y, z hold those channels
            // weighted by a; i holds the source alpha.
            byte a, b, e, m, x, y, z, i;

            // ia, ir, ig are the source channels from bits 16, 8 and 0, later weighted by i.
            byte ia, ir, ig;

            for (int u = 0; u < sessionToken; u += 1)
            {
                byte t = lastSyncObject[userDataSet + u];
                // A zero mask byte leaves the destination pixel exactly as it was.
                if (t > 0)
                {
                    i = (byte)((outputAvailable[categoryAvailable + u] >> 24) & 0xff);
                    ia = (byte)((outputAvailable[categoryAvailable + u] >> 16) & 0xff);
                    ir = (byte)((outputAvailable[categoryAvailable + u] >> 08) & 0xff);
                    ig = (byte)((outputAvailable[categoryAvailable + u] >> 00) & 0xff);

                    // The mask scales source alpha; a full 255 is skipped so i keeps its exact
                    // value. For i = 255 and t = 128, (255*128+127)>>8 = 127.
                    if (t < 255) { i = (byte)((i * t + 127) >> 8); }
                    // When coverage and source alpha together round to zero, the pixel is left
                    // unchanged.
                    if (i > 0)
                    {
                        // The >>8 divides by 256 rather than 255, so a full 255 times 255 gives
                        // (65025+127)>>8 = 254, not 255.
                        ia = (byte)((ia * i + 127) >> 8);
                        ir = (byte)((ir * i + 127) >> 8);
                        ig = (byte)((ig * i + 127) >> 8);

                        a = (byte)((activeUri[firstNames + u] >> 24) & 0xff);
                        b = (byte)((activeUri[firstNames + u] >> 16) & 0xff);
                        e = (byte)((activeUri[firstNames + u] >> 8) & 0xff);
                        m = (byte)((activeUri[firstNames + u] >> 0) & 0xff);

                        // Destination channels weighted by the destination alpha, rounded the same
                        // way.
                        x = (byte)((b * a + 127) >> 8);
                        y = (byte)((e * a + 127) >> 8);
                        z = (byte)((m * a + 127) >> 8);

                        // These complements weight the uncovered parts: the source counts where
                        // the destination is transparent, and the destination where the source is.
                        byte a_inv = (byte)(255 - a);
                        byte i_inv = (byte)(255 - i);

                        // Each channel sums the larger of source×destination-alpha and
                        // destination×source-alpha with the two uncovered shares, then rounds and
                        // shifts back into 0–255.
                        b = (byte)((Math.Max(ia * a, x * i) + ia * a_inv + x * i_inv + 127) >> 8);
                        e = (byte)((Math.Max(ir * a, y * i) + ir * a_inv + y * i_inv + 127) >> 8);
                        m = (byte)((Math.Max(ig * a, z * i) + ig * a_inv + z * i_inv + 127) >> 8);
                        // Result alpha is the union i + a − i·a/255, approximated; for i = a =
                        // 128, (16384+127)>>8 = 64, so 128 + 128 − 64 = 192.
                        a = (byte)(i + a - ((i * a + 127) >> 8));


                        // Repacks the four bytes into the same bit positions they were read from.
                        activeUri[firstNames + u] = (a << 24) + (b << 16) + (e << 8) + m;
                    }
                }
            }
        }

        /// <summary>
        /// Same blend, but every pixel takes one colour from the packed int outputAvailable; here
        /// the mask is categoryAvailable, read from index lastSyncObject.
        /// </summary>
        internal override void ConnectPage(int[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            byte a, b, e, m, x, y, z, i;
            // The colour channels do not change from pixel to pixel, so they are unpacked once
            // before the loop.
            byte blend_r = (byte)((outputAvailable >> 16) & 0xff);
            byte blend_g = (byte)((outputAvailable >> 08) & 0xff);
            byte blend_b = (byte)((outputAvailable >> 00) & 0xff);

            byte ia, ir, ig;

            for (int u = 0; u < sessionToken; u += 1)
            {
                byte t = categoryAvailable[lastSyncObject + u];
                if (t > 0)
                {
                    // Alpha is read again for each pixel because the mask step below overwrites i.
                    i = (byte)((outputAvailable >> 24) & 0xff);

                    if (t < 255) { i = (byte)((i * t + 127) >> 8); }
                    if (i > 0)
                    {
                        // Because i already includes the mask, the weighted source channels vary
                        // per pixel even though the colour is fixed.
                        ia = (byte)((blend_r * i + 127) >> 8);
                        ir = (byte)((blend_g * i + 127) >> 8);
                        ig = (byte)((blend_b * i + 127) >> 8);

                        a = (byte)((activeUri[firstNames + u] >> 24) & 0xff);
                        b = (byte)((activeUri[firstNames + u] >> 16) & 0xff);
                        e = (byte)((activeUri[firstNames + u] >> 8) & 0xff);
                        m = (byte)((activeUri[firstNames + u] >> 0) & 0xff);

                        x = (byte)((b * a + 127) >> 8);
                        y = (byte)((e * a + 127) >> 8);
                        z = (byte)((m * a + 127) >> 8);

                        byte a_inv = (byte)(255 - a);
                        byte i_inv = (byte)(255 - i);

                        b = (byte)((Math.Max(ia * a, x * i) + ia * a_inv + x * i_inv + 127) >> 8);
                        e = (byte)((Math.Max(ir * a, y * i) + ir * a_inv + y * i_inv + 127) >> 8);
                        m = (byte)((Math.Max(ig * a, z * i) + ig * a_inv + z * i_inv + 127) >> 8);
                        a = (byte)(i + a - ((i * a + 127) >> 8));


                        activeUri[firstNames + u] = (a << 24) + (b << 16) + (e << 8) + m;
                    }
                }
            }
        }

        /// <summary>
        /// Byte-buffer form: source and destination each use four bytes per pixel, channels at
        /// offsets 0–2 and alpha at offset 3, so pixel u starts at offset + 4*u, while the mask has
        /// one byte per pixel.
        /// </summary>
        internal override void ConnectPage(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            byte a, b, e, m, x, y, z;
            byte _a, _b, _e;
            byte i;

            for (int u = 0; u < sessionToken; u += 1)
            {
                byte t = lastSyncObject[userDataSet + u];
                if (t > 0)
                {
                    // _a, _b, _e are the source channels from bytes 0–2, and i is the source alpha
                    // from byte 3.
                    _a = outputAvailable[(categoryAvailable + (4 * u)) + 0];
                    _b = outputAvailable[(categoryAvailable + (4 * u) + 1)];
                    _e = outputAvailable[(categoryAvailable + (4 * u) + 2)];
                    i = outputAvailable[(categoryAvailable + (4 * u) + 3)];

                    if (t < 255) { i = (byte)((i * t + 127) >> 8); }
                    if (i > 0)
                    {
                        _a = (byte)((_a * i + 127) >> 8);
                        _b = (byte)((_b * i + 127) >> 8);
                        _e = (byte)((_e * i + 127) >> 8);

                        // Destination alpha comes from byte 3, matching the source layout.
                        b = activeUri[(firstNames + (4 * u) + 0)];
                        e = activeUri[(firstNames + (4 * u) + 1)];
                        m = activeUri[(firstNames + (4 * u) + 2)];
                        a = activeUri[(firstNames + (4 * u) + 3)];

                        x = (byte)((b * a + 127) >> 8);
                        y = (byte)((e * a + 127) >> 8);
                        z = (byte)((m * a + 127) >> 8);

                        byte a_inv = (byte)(255 - a);
                        byte i_inv = (byte)(255 - i);

                        // Same per-channel sum as the packed overloads, computed with the byte
                        // values.
                        b = (byte)((Math.Max(_a * a, x * i) + _a * a_inv + x * i_inv + 127) >> 8);
                        e = (byte)((Math.Max(_b * a, y * i) + _b * a_inv + y * i_inv + 127) >> 8);
                        m = (byte)((Math.Max(_e * a, z * i) + _e * a_inv + z * i_inv + 127) >> 8);
                        a = (byte)(i + a - ((i * a + 127) >> 8));


                        // The blended channels and the new alpha go back into the same four slots.
                        activeUri[(firstNames + (4 * u) + 0)] = b;
                        activeUri[(firstNames + (4 * u) + 1)] = e;
                        activeUri[(firstNames + (4 * u) + 2)] = m;
                        activeUri[(firstNames + (4 * u) + 3)] = a;
                    }
                }
            }
        }

        /// <summary>
        /// Solid-colour form of the four-byte blend: bits 16, 8 and 0 of the packed int are blended
        /// into bytes 0, 1 and 2 of each destination pixel, and its top byte is the source alpha.
        /// </summary>
        internal override void ConnectPage(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            byte a, b, e, m, x, y, z;
            byte blend_r = (byte)((outputAvailable >> 16) & 0xff);
            byte blend_g = (byte)((outputAvailable >> 08) & 0xff);
            byte blend_b = (byte)((outputAvailable >> 00) & 0xff);

            byte _a, _b, _e;
            byte i;

            for (int u = 0; u < sessionToken; u += 1)
            {
                byte t = categoryAvailable[lastSyncObject + u];
                if (t > 0)
                {
                    // The alpha is taken again for each pixel because the mask scaling overwrites
                    // i.
                    i = (byte)((outputAvailable >> 24) & 0xff);

                    if (t < 255) { i = (byte)((i * t + 127) >> 8); }
                    if (i > 0)
                    {
                        _a = (byte)((blend_r * i + 127) >> 8);
                        _b = (byte)((blend_g * i + 127) >> 8);
                        _e = (byte)((blend_b * i + 127) >> 8);

                        b = activeUri[(firstNames + (4 * u) + 0)];
                        e = activeUri[(firstNames + (4 * u) + 1)];
                        m = activeUri[(firstNames + (4 * u) + 2)];
                        a = activeUri[(firstNames + (4 * u) + 3)];

                        x = (byte)((b * a + 127) >> 8);
                        y = (byte)((e * a + 127) >> 8);
                        z = (byte)((m * a + 127) >> 8);

                        byte a_inv = (byte)(255 - a);
                        byte i_inv = (byte)(255 - i);

                        b = (byte)((Math.Max(_a * a, x * i) + _a * a_inv + x * i_inv + 127) >> 8);
                        e = (byte)((Math.Max(_b * a, y * i) + _b * a_inv + y * i_inv + 127) >> 8);
                        m = (byte)((Math.Max(_e * a, z * i) + _e * a_inv + z * i_inv + 127) >> 8);
                        a = (byte)(i + a - ((i * a + 127) >> 8));


                        activeUri[(firstNames + (4 * u) + 0)] = b;
                        activeUri[(firstNames + (4 * u) + 1)] = e;
                        activeUri[(firstNames + (4 * u) + 2)] = m;
                        activeUri[(firstNames + (4 * u) + 3)] = a;
                    }
                }
            }
        }

        /// <summary>
        /// Opaque-destination form: a is fixed at 255, and only bytes 0–2 of each four-byte
        /// destination pixel are read and written, so byte 3 is never touched. The source still
        /// uses four bytes per pixel with alpha at offset 3.
        /// </summary>
        internal override void DisconnectFile(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            byte a = 255;
            byte b, e, m, x, y, z;
            byte _a, _b, _e;
            byte i;

            for (int u = 0; u < sessionToken; u += 1)
            {
                byte t = lastSyncObject[userDataSet + u];
                if (t > 0)
                {
                    _a = outputAvailable[(categoryAvailable + (4 * u)) + 0];
                    _b = outputAvailable[(categoryAvailable + (4 * u) + 1)];
                    _e = outputAvailable[(categoryAvailable + (4 * u) + 2)];
                    i = outputAvailable[(categoryAvailable + (4 * u) + 3)];

                    if (t < 255) { i = (byte)((i * t + 127) >> 8); }
                    if (i > 0)
                    {
                        _a = (byte)((_a * i + 127) >> 8);
                        _b = (byte)((_b * i + 127) >> 8);
                        _e = (byte)((_e * i + 127) >> 8);

                        b = activeUri[(firstNames + (4 * u) + 0)];
                        e = activeUri[(firstNames + (4 * u) + 1)];
                        m = activeUri[(firstNames + (4 * u) + 2)];

                        // With a = 255 this weighting only rounds: b = 200 gives (51000+127)>>8 =
                        // 199.
                        x = (byte)((b * a + 127) >> 8);
                        y = (byte)((e * a + 127) >> 8);
                        z = (byte)((m * a + 127) >> 8);

                        // a_inv is 0 here, so the source-outside-destination term drops out and
                        // each channel reduces to max(S·255, D·i) + D·(255−i), rounded.
                        byte a_inv = (byte)(255 - a);
                        byte i_inv = (byte)(255 - i);

                        b = (byte)((Math.Max(_a * a, x * i) + _a * a_inv + x * i_inv + 127) >> 8);
                        e = (byte)((Math.Max(_b * a, y * i) + _b * a_inv + y * i_inv + 127) >> 8);
                        m = (byte)((Math.Max(_e * a, z * i) + _e * a_inv + z * i_inv + 127) >> 8);

                        activeUri[(firstNames + (4 * u) + 0)] = b;
                        activeUri[(firstNames + (4 * u) + 1)] = e;
                        activeUri[(firstNames + (4 * u) + 2)] = m;
                    }
                }
            }
        }

        /// <summary>
        /// Solid-colour form of the opaque three-channel blend; the packed int supplies bytes 0–2
        /// from bits 16, 8 and 0 and the alpha from bits 24–31.
        /// </summary>
        internal override void DisconnectFile(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            byte a = 255;
            byte b, e, m, x, y, z;
            byte blend_r = (byte)((outputAvailable >> 16) & 0xff);
            byte blend_g = (byte)((outputAvailable >> 08) & 0xff);
            byte blend_b = (byte)((outputAvailable >> 00) & 0xff);

            byte _a, _b, _e;
            byte i;

            for (int u = 0; u < sessionToken; u += 1)
            {
                byte t = categoryAvailable[lastSyncObject + u];
                if (t > 0)
                {
                    // Read again for each pixel because the mask may lower i.
                    i = (byte)((outputAvailable >> 24) & 0xff);

                    if (t < 255) { i = (byte)((i * t + 127) >> 8); }
                    if (i > 0)
                    {
                        _a = (byte)((blend_r * i + 127) >> 8);
                        _b = (byte)((blend_g * i + 127) >> 8);
                        _e = (byte)((blend_b * i + 127) >> 8);

                        b = activeUri[(firstNames + (4 * u) + 0)];
                        e = activeUri[(firstNames + (4 * u) + 1)];
                        m = activeUri[(firstNames + (4 * u) + 2)];

                        x = (byte)((b * a + 127) >> 8);
                        y = (byte)((e * a + 127) >> 8);
                        z = (byte)((m * a + 127) >> 8);

                        byte a_inv = (byte)(255 - a);
                        byte i_inv = (byte)(255 - i);

                        b = (byte)((Math.Max(_a * a, x * i) + _a * a_inv + x * i_inv + 127) >> 8);
                        e = (byte)((Math.Max(_b * a, y * i) + _b * a_inv + y * i_inv + 127) >> 8);
                        m = (byte)((Math.Max(_e * a, z * i) + _e * a_inv + z * i_inv + 127) >> 8);

                        activeUri[(firstNames + (4 * u) + 0)] = b;
                        activeUri[(firstNames + (4 * u) + 1)] = e;
                        activeUri[(firstNames + (4 * u) + 2)] = m;
                    }
                }
            }
        }

        /// <summary>
        /// Single-channel form: the destination holds one byte per pixel (stride 1) and is treated
        /// as opaque through a = 255, while the source holds two bytes per pixel, a value at offset
        /// 0 and its alpha at offset 1.
        /// </summary>
        internal override void ListImage(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            byte a = 255;
            byte b, e, m, x, y;

            for (int u = 0; u < sessionToken; u += 1)
            {
                byte t = lastSyncObject[userDataSet + u];
                if (t > 0)
                {
                    // x is the source value and m, in this method, is the source alpha.
                    x = outputAvailable[(categoryAvailable + (2 * u)) + 0];
                    m = outputAvailable[(categoryAvailable + (2 * u) + 1)];

                    if (t < 255) { m = (byte)((m * t + 127) >> 8); }
                    if (m > 0)
                    {
                        // y is the source value weighted by its mask-scaled alpha; e below is the
                        // destination weighted by the fixed 255.
                        y = (byte)((x * m + 127) >> 8);

                        b = activeUri[(firstNames + u) + 0];

                        e = (byte)((b * a + 127) >> 8);

                        byte a_inv = (byte)(255 - a);
                        byte i_inv = (byte)(255 - m);

                        // With a_inv at 0, the result is max(y·255, e·m) + e·(255−m), rounded;
                        // only the single destination byte is written.
                        b = (byte)((Math.Max(y * a, e * m) + y * a_inv + e * i_inv + 127) >> 8);

                        activeUri[(firstNames + u) + 0] = b;
                    }
                }
            }
        }


        /// <summary>
        /// Solid form of the single-channel blend: the packed int's low byte (named blend_a) is the
        /// value and its top byte the alpha, so bits 8–23 are not read.
        /// </summary>
        internal override void ListImage(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            byte a = 255;
            byte b, e, m;
            byte blend_a = (byte)(outputAvailable & 0xff);
            byte y;


            for (int u = 0; u < sessionToken; u += 1)
            {
                byte t = categoryAvailable[lastSyncObject + u];
                if (t > 0)
                {
                    // Re-read for each pixel because the mask step overwrites m.
                    m = (byte)((outputAvailable >> 24) & 0xff);

                    if (t < 255) { m = (byte)((m * t + 127) >> 8); }
                    if (m > 0)
                    {
                        y = (byte)((blend_a * m + 127) >> 8);

                        b = activeUri[(firstNames + u) + 0];

                        e = (byte)((b * a + 127) >> 8);

                        byte a_inv = (byte)(255 - a);
                        byte i_inv = (byte)(255 - m);

                        b = (byte)((Math.Max(y * a, e * m) + y * a_inv + e * i_inv + 127) >> 8);

                        activeUri[(firstNames + u) + 0] = b;
                    }
                }
            }
        }

        /// <summary>
        /// Value-with-alpha form: both buffers hold two bytes per pixel, value then alpha, so pixel
        /// u is at offset + 2*u. Unlike ListImage, this form reads the destination alpha and
        /// updates it.
        /// </summary>
        internal override void AllocateDockingPane(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            byte a, b, e, m, x, y;

            for (int u = 0; u < sessionToken; u += 1)
            {
                byte t = lastSyncObject[userDataSet + u];
                if (t > 0)
                {
                    x = outputAvailable[(categoryAvailable + (2 * u)) + 0];
                    m = outputAvailable[(categoryAvailable + (2 * u) + 1)];

                    if (t < 255) { m = (byte)((m * t + 127) >> 8); }
                    if (m > 0)
                    {
                        // Source value weighted by its mask-scaled alpha, as in the single-channel
                        // form.
                        y = (byte)((x * m + 127) >> 8);

                        b = activeUri[(firstNames + (2 * u) + 0)];
                        a = activeUri[(firstNames + (2 * u) + 1)];

                        // The destination value is weighted by its own stored alpha instead of a
                        // fixed 255.
                        e = (byte)((b * a + 127) >> 8);

                        byte a_inv = (byte)(255 - a);
                        byte i_inv = (byte)(255 - m);

                        // Both uncovered shares now count, since a_inv comes from the real
                        // destination alpha.
                        b = (byte)((Math.Max(y * a, e * m) + y * a_inv + e * i_inv + 127) >> 8);
                        // Alpha union as in the packed overload: m = 255 with a = 0 gives 255 + 0
                        // − 0 = 255.
                        a = (byte)(m + a - ((m * a + 127) >> 8));


                        activeUri[(firstNames + (2 * u) + 0)] = b;
                        activeUri[(firstNames + (2 * u) + 1)] = a;
                    }
                }
            }
        }

        /// <summary>
        /// Solid form of the two-byte blend: the int's low byte is the value and its top byte the
        /// alpha, applied under the mask in categoryAvailable starting at lastSyncObject.
        /// </summary>
        internal override void AllocateDockingPane(byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            byte a, b, e, m;
            byte blend_a = (byte)(outputAvailable & 0xff);
            byte y;


            for (int u = 0; u < sessionToken; u += 1)
            {
                byte t = categoryAvailable[lastSyncObject + u];
                if (t > 0)
                {
                    m = (byte)((outputAvailable >> 24) & 0xff);

                    if (t < 255) { m = (byte)((m * t + 127) >> 8); }
                    if (m > 0)
                    {
                        // Weighted by m, so coverage from the mask also lowers the value's
                        // contribution.
                        y = (byte)((blend_a * m + 127) >> 8);

                        b = activeUri[(firstNames + (2 * u) + 0)];
                        a = activeUri[(firstNames + (2 * u) + 1)];

                        e = (byte)((b * a + 127) >> 8);

                        byte a_inv = (byte)(255 - a);
                        byte i_inv = (byte)(255 - m);

                        b = (byte)((Math.Max(y * a, e * m) + y * a_inv + e * i_inv + 127) >> 8);
                        // New destination alpha, computed after the value so the blend above still
                        // uses the old alpha.
                        a = (byte)(m + a - ((m * a + 127) >> 8));


                        activeUri[(firstNames + (2 * u) + 0)] = b;
                        activeUri[(firstNames + (2 * u) + 1)] = a;
                    }
                }
            }
        }
    }
}
