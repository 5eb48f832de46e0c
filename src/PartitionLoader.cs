/*
 * Blends a run of source values into a destination buffer, element by element, under a per-element
 * coverage byte. Each value carries four 4-bit channels: packed into one int at bit shifts 28, 24,
 * 16 and 0, or stored as four consecutive bytes. For each covered element, the source channels are
 * first scaled by the coverage byte. If the scaled channel at shift 28 (or byte 3) is still
 * nonzero, it is combined with the destination channels and the result is written back in place.
 * The four overloads differ only in packing and in whether the source is an array or one constant
 * value.
 */
using System;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Overrides the ResourceContext blend entry points; it holds no state, so every overload works
    /// only on the arrays and offsets passed in.
    /// </summary>
    internal class PartitionLoader : ResourceContext
    {
        public PartitionLoader() : base()
        { }

        /// <summary>
        /// Int-packed form with a per-element source: activeUri[firstNames + i] is blended with
        /// outputAvailable[categoryAvailable + i] under lastSyncObject[userDataSet + i], for i from
        /// 0 to sessionToken - 1; zero or negative counts do nothing.
        /// </summary>
        internal override void ConnectPage(int[] activeUri, int firstNames, int sessionToken, int[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
            byte coorderAssigned, coorderTao, coorderStrategy, coorderSeq, importerAssigned, importerTao, importerStrategy, importerSeq;
            for (int i = 0; i < sessionToken; i++)
            {
                // A coverage of zero skips the element entirely, leaving the destination
                // untouched.
                if (lastSyncObject[userDataSet + i] > 0)
                {
                    // Only the low four bits of each field are read, so bits 20-23 and 4-15 of the
                    // source are ignored and are not carried into the result.
                    importerAssigned = (byte)((outputAvailable[categoryAvailable + i] >> 28) & 0xf);
                    importerTao = (byte)((outputAvailable[categoryAvailable + i] >> 24) & 0xf);
                    importerStrategy = (byte)((outputAvailable[categoryAvailable + i] >> 16) & 0xf);
                    importerSeq = (byte)(outputAvailable[categoryAvailable + i] & 0xf);
                    // Coverage of 16 or more leaves the source at full strength; below that each
                    // channel becomes round(channel * coverage / 16), e.g. channel 15 at coverage
                    // 8 gives (120 + 8) >> 4 = 8.
                    if (lastSyncObject[userDataSet + i] < 16)
                    {
                        importerTao = (byte)((importerTao * lastSyncObject[userDataSet + i] + 8) >> 4);
                        importerStrategy = (byte)((importerStrategy * lastSyncObject[userDataSet + i] + 8) >> 4);
                        importerSeq = (byte)((importerSeq * lastSyncObject[userDataSet + i] + 8) >> 4);
                        // This scaling comes after the value was read, so a small source field and
                        // low coverage can round to zero: field 7 at coverage 1 gives (7 + 8) >> 4
                        // = 0.
                        importerAssigned = (byte)((importerAssigned * lastSyncObject[userDataSet + i] + 8) >> 4);
                    }
                    // When the scaled channel is zero, nothing from the source would show, so the
                    // destination read and write are skipped.
                    if (importerAssigned > 0)
                    {
                        coorderAssigned = (byte)((activeUri[firstNames + i] >> 28) & 0xf);
                        coorderTao = (byte)((activeUri[firstNames + i] >> 24) & 0xf);
                        coorderStrategy = (byte)((activeUri[firstNames + i] >> 16) & 0xf);
                        coorderSeq = (byte)((activeUri[firstNames + i] & 0xf));
                        // Each colour-like channel becomes src + dst - round(8 * min(src * dstA,
                        // dst * srcA) / 16). For example, src 2, srcA 1, dst 3, dstA 15: min(30,
                        // 3) = 3, (24 + 8) >> 4 = 2, result 2 + 3 - 2 = 3.
                        coorderTao = (byte)(importerTao + coorderTao - (((8 * Math.Min(importerTao * coorderAssigned, coorderTao * importerAssigned)) + 8) >> 4));
                        coorderStrategy = (byte)(importerStrategy + coorderStrategy - (((8 * Math.Min(importerStrategy * coorderAssigned, coorderStrategy * importerAssigned)) + 8) >> 4));
                        coorderSeq = (byte)(importerSeq + coorderSeq - (((8 * Math.Min(importerSeq * coorderAssigned, coorderSeq * importerAssigned)) + 8) >> 4));
                        // This channel is computed last because the three lines above still need
                        // the old destination value; it becomes srcA + dstA - round(srcA * dstA /
                        // 16), e.g. 1 + 15 - ((15 + 8) >> 4) = 15.
                        coorderAssigned = (byte)(importerAssigned + coorderAssigned - (((importerAssigned * coorderAssigned) + 8) >> 4));
                        // The fields are reassembled at the same shifts they were read from; other
                        // bits of the old destination value are dropped.
                        activeUri[firstNames + i] = (coorderAssigned << 28) + (coorderTao << 24) + (coorderStrategy << 16) + coorderSeq;
                    }
                }
            }

        }
        /// <summary>
        /// Int-packed form with one constant source value outputAvailable applied to every element;
        /// the coverage comes from categoryAvailable[lastSyncObject + i].
        /// </summary>
        internal override void ConnectPage(int[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
        {
            byte coorderAssigned, coorderTao, coorderStrategy, coorderSeq, importerAssigned, importerTao, importerStrategy, importerSeq;
            for (int i = 0; i < sessionToken; i++)
            {
                if (categoryAvailable[lastSyncObject + i] > 0)
                {
                    // The constant source is unpacked again on every iteration, because the
                    // coverage scaling below overwrites these locals for each element.
                    importerAssigned = (byte)((outputAvailable >> 28) & 0xf);
                    importerTao = (byte)((outputAvailable >> 24) & 0xf);
                    importerStrategy = (byte)((outputAvailable >> 16) & 0xf);
                    importerSeq = (byte)(outputAvailable & 0xf);
                    // The same rounding as the per-element form: full strength at coverage 16 or
                    // more, otherwise channel * coverage / 16 rounded to nearest.
                    if (categoryAvailable[lastSyncObject + i] < 16)
                    {
                        importerTao = (byte)((importerTao * categoryAvailable[lastSyncObject + i] + 8) >> 4);
                        importerStrategy = (byte)((importerStrategy * categoryAvailable[lastSyncObject + i] + 8) >> 4);
                        importerSeq = (byte)((importerSeq * categoryAvailable[lastSyncObject + i] + 8) >> 4);
                        importerAssigned = (byte)((importerAssigned * categoryAvailable[lastSyncObject + i] + 8) >> 4);
                    }
                    // A source channel at shift 28 that is zero after scaling leaves the
                    // destination element unchanged.
                    if (importerAssigned > 0)
                    {
                        coorderAssigned = (byte)((activeUri[firstNames + i] >> 28) & 0xf);
                        coorderTao = (byte)((activeUri[firstNames + i] >> 24) & 0xf);
                        coorderStrategy = (byte)((activeUri[firstNames + i] >> 16) & 0xf);
                        coorderSeq = (byte)((activeUri[firstNames + i] & 0xf));
                        coorderTao = (byte)(importerTao + coorderTao - (((8 * Math.Min(importerTao * coorderAssigned, coorderTao * importerAssigned)) + 8) >> 4));
                        coorderStrategy = (byte)(importerStrategy + coorderStrategy - (((8 * Math.Min(importerStrategy * coorderAssigned, coorderStrategy * importerAssigned)) + 8) >> 4));
                        coorderSeq = (byte)(importerSeq + coorderSeq - (((8 * Math.Min(importerSeq * coorderAssigned, coorderSeq * importerAssigned)) + 8) >> 4));
                        coorderAssigned = (byte)(importerAssigned + coorderAssigned - (((importerAssigned * coorderAssigned) + 8) >> 4));
                        activeUri[firstNames + i] = (coorderAssigned << 28) + (coorderTao << 24) + (coorderStrategy << 16) + coorderSeq;
                    }
                }
            }
        }

        /// <summary>
        /// Byte form with a per-element source: each element occupies four bytes, in the order
        /// channel at shift 24, 16, 0, then 28 in int terms. firstNames and categoryAvailable are
        /// byte offsets, while the coverage index userDataSet + i advances by one per element.
        /// </summary>
        internal override void ConnectPage(byte[] activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable, byte[] lastSyncObject, int userDataSet)
        {
        byte coorderAssigned;
        byte coorderTao;
        byte coorderStrategy;
        byte coorderSeq;
        byte importerAssigned;
        byte importerTao;
        byte importerStrategy;
        byte importerSeq;
        for (int i = 0; (i < sessionToken);
        i = (i + 1)) {
            if ((lastSyncObject[(userDataSet + i)] > 0)) {
                // Element i starts at offset + i * 4 in both the source and destination arrays, so
                // both must hold at least offset + sessionToken * 4 bytes.
                importerTao = outputAvailable[(categoryAvailable + (0 + (i * 4)))];
                importerStrategy = outputAvailable[(categoryAvailable + (1 + (i * 4)))];
                importerSeq = outputAvailable[(categoryAvailable + (2 + (i * 4)))];
                importerAssigned = outputAvailable[(categoryAvailable + (3 + (i * 4)))];
                // Scaling matches the int forms, so the byte and int layouts give the same channel
                // results for the same inputs.
                if ((lastSyncObject[(userDataSet + i)] < 16)) {
                    importerTao = ((byte)((((importerTao * lastSyncObject[(userDataSet + i)]) 
                                + 8) >> 4)));
                    importerStrategy = ((byte)((((importerStrategy * lastSyncObject[(userDataSet + i)]) 
                                + 8) >> 4)));
                    importerSeq = ((byte)((((importerSeq * lastSyncObject[(userDataSet + i)]) 
                                + 8) >> 4)));
                    importerAssigned = ((byte)((((importerAssigned * lastSyncObject[(userDataSet + i)]) 
                                + 8) >> 4)));
                }

                // The fourth byte acts as the gate here, just as the shift-28 field does in the
                // int forms.
                if ((importerAssigned > 0)) {
                    coorderTao = activeUri[(firstNames + (0 + (i * 4)))];
                    coorderStrategy = activeUri[(firstNames + (1 + (i * 4)))];
                    coorderSeq = activeUri[(firstNames + (2 + (i * 4)))];
                    coorderAssigned = activeUri[(firstNames + (3 + (i * 4)))];
                    // The same combine formula as the int forms; each byte stays within its own
                    // slot, so no masking is needed before the write-back.
                    coorderTao = ((byte)((importerTao + (coorderTao - ((((8 * System.Math.Min((importerTao * coorderAssigned), (coorderTao * importerAssigned))) 
                                        + 8) 
                                        >> 4))))));
                    coorderStrategy = ((byte)((importerStrategy + (coorderStrategy - ((((8 * System.Math.Min((importerStrategy * coorderAssigned), (coorderStrategy * importerAssigned))) 
                                        + 8) 
                                        >> 4))))));
                    coorderSeq = ((byte)((importerSeq + (coorderSeq - ((((8 * System.Math.Min((importerSeq * coorderAssigned), (coorderSeq * importerAssigned))) 
                                        + 8) 
                                        >> 4))))));
                    // Computed after the other three channels, which read the old value of this
                    // byte.
                    coorderAssigned = ((byte)((importerAssigned + (coorderAssigned - ((((importerAssigned * coorderAssigned) 
                                        + 8) 
                                        >> 4))))));
                    // The result is written back in the same byte order it was read.
                    activeUri[(firstNames + (0 + (i * 4)))] = coorderTao;
                    activeUri[(firstNames + (1 + (i * 4)))] = coorderStrategy;
                    activeUri[(firstNames + (2 + (i * 4)))] = coorderSeq;
                    activeUri[(firstNames + (3 + (i * 4)))] = coorderAssigned;
                }
            }
        }
    }

    /// <summary>
    /// Byte form with one constant int source: the value is unpacked with the int layout but
    /// written into the four-byte destination layout, so the field at shift 28 lands in byte 3.
    /// </summary>
    internal override void ConnectPage (byte[] activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable, int lastSyncObject)
    {
        byte coorderAssigned;
        byte coorderTao;
        byte coorderStrategy;
        byte coorderSeq;
        byte importerAssigned;
        byte importerTao;
        byte importerStrategy;
        byte importerSeq;
        for (int i = 0; (i < sessionToken);
        i = (i + 1)) {
            if ((categoryAvailable[(lastSyncObject + i)] > 0)) {
                // The constant is unpacked inside the loop, because each element's coverage
                // scaling overwrites these locals.
                importerAssigned = ((byte)(((outputAvailable 
                                >> 28) 
                                & 15)));
                importerTao = ((byte)(((outputAvailable 
                                >> 24) 
                                & 15)));
                importerStrategy = ((byte)(((outputAvailable 
                                >> 16) 
                                & 15)));
                importerSeq = ((byte)((outputAvailable 
                                    & 15)));
                // A coverage of 16 or more keeps the constant's channels unscaled for this
                // element.
                if ((categoryAvailable[(lastSyncObject + i)] < 16)) {
                    importerTao = ((byte)((((importerTao * categoryAvailable[(lastSyncObject + i)]) 
                                + 8) >> 4)));
                    importerStrategy = ((byte)((((importerStrategy * categoryAvailable[(lastSyncObject + i)]) 
                                + 8) >> 4)));
                    importerSeq = ((byte)((((importerSeq * categoryAvailable[(lastSyncObject + i)]) 
                                + 8) >> 4)));
                    importerAssigned = ((byte)((((importerAssigned * categoryAvailable[(lastSyncObject + i)]) 
                                + 8) >> 4)));
                }

                // Elements whose scaled fourth channel is zero are skipped, and the destination
                // bytes are left unchanged.
                if ((importerAssigned > 0)) {
                    coorderTao = activeUri[(firstNames + (0 + (i * 4)))];
                    coorderStrategy = activeUri[(firstNames + (1 + (i * 4)))];
                    coorderSeq = activeUri[(firstNames + (2 + (i * 4)))];
                    coorderAssigned = activeUri[(firstNames + (3 + (i * 4)))];
                    coorderTao = ((byte)((importerTao + (coorderTao - ((((8 * System.Math.Min((importerTao * coorderAssigned), (coorderTao * importerAssigned))) 
                                        + 8) 
                                        >> 4))))));
                    coorderStrategy = ((byte)((importerStrategy + (coorderStrategy - ((((8 * System.Math.Min((importerStrategy * coorderAssigned), (coorderStrategy * importerAssigned))) 
                                        + 8) 
                                        >> 4))))));
                    coorderSeq = ((byte)((importerSeq + (coorderSeq - ((((8 * System.Math.Min((importerSeq * coorderAssigned), (coorderSeq * importerAssigned))) 
                                        + 8) 
                                        >> 4))))));
                    coorderAssigned = ((byte)((importerAssigned + (coorderAssigned - ((((importerAssigned * coorderAssigned) 
                                        + 8) 
                                        >> 4))))));
                    // The destination is updated in place at firstNames + i * 4, with the same
                    // byte order as the per-element byte form.
                    activeUri[(firstNames + (0 + (i * 4)))] = coorderTao;
                    activeUri[(firstNames + (1 + (i * 4)))] = coorderStrategy;
                    activeUri[(firstNames + (2 + (i * 4)))] = coorderSeq;
                    activeUri[(firstNames + (3 + (i * 4)))] = coorderAssigned;
                }
            }
        }
    }

    }
}
