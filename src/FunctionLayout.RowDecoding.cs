/*
 * Decodes a bit stream of fax-style coded rows into bitmap rows written to an output stream.
 * TogglePackage drives it row by row. RegisterToolbar refills a 32-bit buffer, generatorMap, in
 * which childContainer counts the empty low bits. OpenConnection looks codes up in tables and
 * consumes their bits through SortFile, and ViewContext or UncheckTextFile decodes one step of a
 * row. Each step moves the row position addressHandle and the current color messageID,
 * DisposeProject sets the bits of runs while messageID is true, and two-dimensional steps find
 * changes in the previous row, nodeToken, through EditIcon and SelectServer.
 */
using System;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal partial class FunctionLayout
    {
        /// <summary>
        /// Yields 0 or 1, the single bit at that position, so callers pass positions in the same
        /// units as columns and addressHandle.
        /// </summary>
        private static int ExitNetwork(byte[] data, int offset, int position)
        {
            // Returns bit position of the row starting at byte offset, counting from the
            // most significant bit of each byte; e.g. position 10 reads byte offset+1,
            // mask 0x20.
            return (data[offset + (position >> 3)] >> (7 - (position & 7) & 7) & 1);
        }
        /// <summary>
        /// Scans from sessionToken for the next place where two adjacent bits differ, one byte at a
        /// time. The result is a bit position counted from data[0], and end is returned when no
        /// change comes before end.
        /// </summary>
        private static int EditIcon(byte[] data, int offset, int sessionToken, int end)
        {
            if (offset >= data.Length) return end;
            int next, bit, codeWord;
            // Positions below 8 start the scan at bit 8 with every bit of that byte eligible.
            // Otherwise lastUrl, indexed by the bit within the byte, gives the mask of eligible
            // positions in the first byte.
            if (sessionToken < 8)
            {
                sessionToken = 8;
                codeWord = 0xff;
            }
            else
            {
                codeWord = lastUrl[sessionToken & 0x7];
            }
            // Byte index that holds the bit at end; the scan stops there instead of
            // running past the row.
            int lastByte = end >> 3;
            sessionToken = sessionToken >> 3;
            next = data[sessionToken];
            // Sets a bit wherever a bit and its right-hand neighbour differ; e.g. 0b00111000 ^
            // 0b00011100 gives 0b00100100.
            bit = next ^ next >> 1;
            bit &= codeWord;
            // When the start already lies in the last byte, the previousGenerator entry for the
            // pattern is added to that byte's first bit position and the result is clamped to end.
            if (sessionToken >= lastByte)
            {
                sessionToken = (sessionToken << 3) + previousGenerator[bit];
                if (sessionToken > end) sessionToken = end;
                return sessionToken;
            }
            // With no change in the byte, the scan moves on one byte at a time. Bit 7 of the new
            // pattern compares the previous byte's low bit with the new byte's high bit, so a
            // change across a byte boundary is found too.
            while (bit == 0x00)
            {
                if (++sessionToken >= lastByte)
                {
                    // A last byte that starts exactly at end means the row ends on a byte boundary
                    // with no change found, so end is returned.
                    if ((sessionToken << 3) == end) return end;
                    bit = next & 0x01;
                    next = data[sessionToken];
                    bit = ((bit << 7) ^ next ^ (next >> 1));
                    sessionToken = (sessionToken << 3) + previousGenerator[bit];
                    if (sessionToken > end) sessionToken = end;
                    return sessionToken;
                }
                bit = next & 0x01;
                next = data[sessionToken];
                bit = ((bit << 7) ^ next ^ (next >> 1));
            }
            // Reached only when a byte before lastByte holds a change, so no clamp to end is
            // needed.
            return (sessionToken << 3) + previousGenerator[bit];
        }
        /// <summary>
        /// Returns end at once when offset is past the data or the start is at or past end.
        /// Otherwise it finds the next change and, if the bit at it differs from categoryAvailable,
        /// takes the change after that. The result is therefore a change to the given bit value, or
        /// end.
        /// </summary>
        private static int SelectServer(byte[] data, int offset, int sessionToken, int end, int categoryAvailable)
        {
            if (offset >= data.Length || sessionToken >= end) return end;
            sessionToken = EditIcon(data, offset, (sessionToken > 8 || categoryAvailable == 0) ? sessionToken : 8, end);
            if (sessionToken < end && ExitNetwork(data, offset, sessionToken) != categoryAvailable) sessionToken = EditIcon(data, offset, sessionToken, end);
            return sessionToken;
        }
        /// <summary>
        /// Sets the bits from start up to, but not including, end to 1 in the row at offset. It
        /// only ORs, so it relies on the row having been cleared first, as TogglePackage does;
        /// empty or reversed ranges change nothing.
        /// </summary>
        private static void DisposeProject(byte[] data, int offset, int start, int end)
        {
            if (end <= start) return;
            int lastByte1 = start >> 3;
            int lastByte2 = end >> 3;
            int bit1 = start & 0x7;
            int bit2 = end & 0x7;
            if (lastByte1 == lastByte2)
            {
                if (bit2 > 0) data[offset + lastByte1] |= (Byte)(namesID[bit1] & containerCollection[bit2]);
                return;
            }
            // With start 3 and end 13, byte 0 gets namesID[3], there are no middle bytes, and byte
            // 1 gets containerCollection[5].
            data[offset + lastByte1] |= namesID[bit1];
            for (int i = lastByte1 + 1; i < lastByte2; i++) data[offset + i] = 0xff;
            if (bit2 > 0) data[offset + lastByte2] |= containerCollection[bit2];
        }
        /// <summary>
        /// Empties the bit reader and resets the row position to 0 and the color to false. Starting
        /// from 32 empty bits, the next RegisterToolbar call reads four bytes: 32, 24, 16, 8, then
        /// 0.
        /// </summary>
        internal void ListPciture()
        {
            urlAvailable = 32;
            childContainer = 32;
            generatorMap = 0;
            addressHandle = 0;
            messageID = false;
            namesAvailable = 0;
        }
        /// <summary>
        /// Consumes NrBits from the top of generatorMap and counts them as empty, so
        /// RegisterToolbar refills them later.
        /// </summary>
        private void SortFile(int NrBits)
        {
            generatorMap <<= NrBits & 0x1f;
            childContainer += NrBits;
        }
        private int RegisterToolbar(Stream stream)
        {
            // Keeps at least 25 valid bits buffered (a code word is up to 13 bits long) by
            // appending whole bytes below those already held.
            while (childContainer > 7)
            {
                int next = stream.ReadByte();
                // At end of data it returns 0, and the bits already held stay usable.
                if (next == -1)
                { // EOF
                    return 0;
                }
                // With childContainer at 20, one byte lands at bits 12 to 19 and a second at bits
                // 4 to 11, and then the loop stops.
                childContainer -= 8;
                generatorMap |= (uint)((uint)next << (childContainer & 0x1f));
            }
            return 1;
        }
        /// <summary>
        /// Decodes one code from the top of generatorMap using a two-level table whose entries are
        /// {value, length}. A first-level length above tableSize marks the value as the base index
        /// of a second-level block.
        /// </summary>
        private int OpenConnection(Int32[][] codeWords, int tableSize)
        {
            uint buffer = generatorMap;
            int index = (Int32)(buffer >> (32 - tableSize));
            int codeWord = codeWords[index][0];
            int length = codeWords[index][1];
            if (length > tableSize)
            {
                // The bits after the first tableSize ones pick the entry within that block. For
                // example, with tableSize 8, base 300 and length 11, the next 3 bits (say 5) give
                // index 305, and that entry's own length is added to 8 to give the bits consumed.
                int extraBits = (1 << (32 - tableSize)) - 1;
                index = (int)(codeWord + ((buffer & extraBits) >> (32 - length)));
                codeWord = codeWords[index][0];
                length = tableSize + codeWords[index][1];
            }
            SortFile(length);
            return codeWord;
        }
        /// <summary>
        /// Decodes one run-length code of a one-dimensional row and advances addressHandle by its
        /// value. Code -1 returns true without moving, so TogglePackage's idle count can end a row
        /// that stalls.
        /// </summary>
        private bool ViewContext()
        {
            if (addressHandle == 0)
            {
                addressHandle = 4;
            }
            Int32 codeWord;
            // The current color picks the table: urlHandle while messageID is true, cancelToken
            // otherwise.
            if (messageID)
            {
                codeWord = OpenConnection(urlHandle, 8);
            }
            else
            {
                codeWord = OpenConnection(cancelToken, 8);
            }
            if (codeWord == -1)
            {
                return true;
            }
            if (codeWord < 256)
            {
                return false;
            }
            // A run that would pass the row width fails the step, which ends decoding in
            // TogglePackage.
            if (addressHandle + codeWord > columns)
            {
                return false;
            }
            // Only runs of the true color set bits; the other color stays as the zeros of the
            // cleared row.
            if (messageID)
            {
                DisposeProject(activeFilter, 0, addressHandle, addressHandle + codeWord);
            }
            addressHandle += codeWord;
            if (codeWord < 0x100)
            {
                messageID = messageID == false;
                valuesEnabled = AssistantQueue.LOOP;
            }
            else
            {
                valuesEnabled = AssistantQueue.RLE;
            }
            return true;
        }
        /// <summary>
        /// Decodes one step of a two-dimensional row. While valuesEnabled is LOOP or RLE, it reads
        /// a run code exactly as ViewContext does. Otherwise it reads a mode code from the 12-bit
        /// table messageEnabled and places the next change relative to the changes in the reference
        /// row nodeToken.
        /// </summary>
        private bool UncheckTextFile()
        {
            Int32 codeWord;
            if (valuesEnabled == AssistantQueue.LOOP || valuesEnabled == AssistantQueue.RLE)
            {
                if (addressHandle == 0)
                {
                    addressHandle = 4;
                }
                if (messageID)
                {
                    codeWord = OpenConnection(urlHandle, 8);
                }
                else
                {
                    codeWord = OpenConnection(cancelToken, 8);
                }
                if (codeWord == -1)
                {
                    return true;
                }
                if (codeWord < 256)
                {
                    return false;
                }
                if (addressHandle + codeWord > columns)
                {
                    return false;
                }
                if (messageID)
                {
                    DisposeProject(activeFilter, 0, addressHandle, addressHandle + codeWord);
                }
                addressHandle += codeWord;
                if (codeWord < 0x100)
                {
                    messageID = messageID == false;
                    if (valuesEnabled == AssistantQueue.LOOP)
                    {
                        valuesEnabled = AssistantQueue.AAA;
                    }
                    else if (valuesEnabled == AssistantQueue.RLE)
                    {
                        valuesEnabled = AssistantQueue.BBB;
                    }
                }
                return true;
            }
            // Mode code 0x107 only switches to run decoding for the calls that follow.
            codeWord = OpenConnection(messageEnabled, 12);
            Int32 k;
            switch (codeWord)
            {
                case 0x107:
                    valuesEnabled = AssistantQueue.RLE;
                    break;
                // Code 0x108 fills up to the second change found, from k, for the true color and
                // keeps the color; e.g. changes at 40 and 55 move addressHandle to 55.
                case 0x108:
                    k = SelectServer(nodeToken, 0, addressHandle, columns, messageID ? 1 : 0);
                    Int32 m;
                    if (k >= columns)
                    {
                        m = columns;
                    }
                    else
                    {
                        m = EditIcon(nodeToken, 0, k, columns);
                    }
                    if (messageID)
                    {
                        DisposeProject(activeFilter, 0, addressHandle, m);
                    }
                    addressHandle = m;
                    break;
                // Code 0x10F ends the current run at the change found and flips the color.
                case 0x10F:
                    k = SelectServer(nodeToken, 0, addressHandle, columns, messageID ? 1 : 0);
                    if (messageID)
                    {
                        DisposeProject(activeFilter, 0, addressHandle, k);
                    }
                    addressHandle = k;
                    messageID = messageID == false;
                    break;
                // Codes 0x10E, 0x10D and 0x10C add 14, 13 and 12 to the change found and clamp the
                // result to columns; e.g. a change at 20 with 0x10E gives 34.
                case 0x10E:
                    k = 14 + SelectServer(nodeToken, 0, addressHandle, columns, messageID ? 1 : 0);
                    if (k >= columns)
                    {
                        k = columns;
                    }
                    if (messageID)
                    {
                        DisposeProject(activeFilter, 0, addressHandle, k);
                    }
                    addressHandle = k;
                    messageID = messageID == false;
                    break;
                case 0x10D:
                    k = 13 + SelectServer(nodeToken, 0, addressHandle, columns, messageID ? 1 : 0);
                    if (k >= columns)
                    {
                        k = columns;
                    }
                    if (messageID)
                    {
                        DisposeProject(activeFilter, 0, addressHandle, k);
                    }
                    addressHandle = k;
                    messageID = messageID == false;
                    break;
                case 0x10C:
                    k = 12 + SelectServer(nodeToken, 0, addressHandle, columns, messageID ? 1 : 0);
                    if (k >= columns)
                    {
                        k = columns;
                    }
                    if (messageID)
                    {
                        DisposeProject(activeFilter, 0, addressHandle, k);
                    }
                    addressHandle = k;
                    messageID = messageID == false;
                    break;
                // Codes 0x110 to 0x112 add 16 to 18 to the change found, raise results below 4 to
                // 4, then clamp to columns.
                case 0x110:
                    k = 16 + SelectServer(nodeToken, 0, addressHandle, columns, messageID ? 1 : 0);
                    if (k < 4)
                    {
                        k = 4;
                    }
                    if (k >= columns)
                    {
                        k = columns;
                    }
                    if (messageID)
                    {
                        DisposeProject(activeFilter, 0, addressHandle, k);
                    }
                    addressHandle = k;
                    messageID = messageID == false;
                    break;
                case 0x111:
                    k = 17 + SelectServer(nodeToken, 0, addressHandle, columns, messageID ? 1 : 0);
                    if (k < 4)
                    {
                        k = 4;
                    }
                    if (k >= columns)
                    {
                        k = columns;
                    }
                    if (messageID)
                    {
                        DisposeProject(activeFilter, 0, addressHandle, k);
                    }
                    addressHandle = k;
                    messageID = messageID == false;
                    break;
                case 0x112:
                    k = 18 + SelectServer(nodeToken, 0, addressHandle, columns, messageID ? 1 : 0);
                    if (k < 4)
                    {
                        k = 4;
                    }
                    if (k >= columns)
                    {
                        k = columns;
                    }
                    if (messageID)
                    {
                        DisposeProject(activeFilter, 0, addressHandle, k);
                    }
                    addressHandle = k;
                    messageID = messageID == false;
                    break;
                // Code 0x109 reports success without moving, so repeats count toward the idle
                // limit; 0x10B and any other code fail the row.
                case 0x109:
                    return true;
                case 0x10B:
                    return false;
                default:
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Writes a decoded row as its bytes unchanged when output is true, and otherwise with each
        /// byte inverted, e.g. 0x0F becomes 0xF0.
        /// </summary>
        private void UnregisterActivity(bool output, byte[] input, Stream stream)
        {
            if (output)
            {
                stream.Write(input, 0, input.Length);
            }
            else
            {
                for (int i = 0; i < input.Length; i++)
                {
                    stream.WriteByte((Byte)(input[i] ^ 0xff));
                }
            }
        }
        /// <summary>
        /// Decodes fax rows from the stream into the result, one row of bytes per decoded row,
        /// until the data runs out, a row fails to decode or an end code stops a row.
        /// </summary>
        internal void TogglePackage(Stream stream, OptionsSet result)
        {
            // Keeps going while a refill still reads data or some bits remain buffered, that is,
            // fewer than 32 are empty.
            while (RegisterToolbar(stream) != 0 || childContainer < 32)
            {
                // The row just decoded becomes the reference row of the next one.
                byte[] reference = nodeToken;
                nodeToken = activeFilter;
                activeFilter = reference;
                // Cleared because DisposeProject only sets bits.
                Array.Clear(activeFilter, 0, activeFilter.Length);
                addressHandle = 0;
                messageID = false;
                // A negative activeUri codes every row two-dimensionally and zero codes every row
                // one-dimensionally; a positive value mixes them.
                bool twoDimensional = this.activeUri < 0;
                if (this.activeUri > 0)
                {
                    // In mixed coding a tag bit before each row tells one- from two-dimensional.
                    twoDimensional = (generatorMap >> 31) == 0;
                    SortFile(1);
                }
                // Two-dimensional rows start in mode-code state AAA, and one-dimensional rows
                // start in run state LOOP.
                valuesEnabled = twoDimensional ? AssistantQueue.AAA : AssistantQueue.LOOP;
                int idle = 0;
                bool ok = true;
                // A row ends at columns, or after 8 steps in a row that leave addressHandle
                // unchanged.
                while (addressHandle < columns && idle < 8)
                {
                    // Data has ended and the buffer is empty, so the row fails.
                    if (RegisterToolbar(stream) == 0 && childContainer >= 32)
                    {
                        ok = false;
                        break;
                    }
                    int before = addressHandle;
                    ok = twoDimensional ? UncheckTextFile() : ViewContext();
                    if (!ok)
                    {
                        break;
                    }
                    idle = addressHandle == before ? idle + 1 : 0;
                }
                // A failed or empty row is not written and stops decoding, so only rows that
                // decoded fully reach the result.
                if (!ok || addressHandle == 0)
                {
                    break;
                }
                // Each written row is the whole activeFilter array, whatever the value of columns.
                UnregisterActivity(outputAvailable, activeFilter, result);
                // The valid bits number 32 - childContainer, and dropping (8 - (childContainer &
                // 7)) & 7 of them leaves a multiple of 8; e.g. childContainer 5 leaves 27 bits, of
                // which 3 are dropped.
                if (byteAlign)
                {
                    // Rows start on a byte boundary of the coded data.
                    SortFile((8 - (childContainer & 7)) & 7);
                }
            }
        }
        /// <summary>
        /// Decodes into a new OptionsSet and returns it.
        /// </summary>
        internal OptionsSet TogglePackage(Stream stream)
        {
            OptionsSet result = new OptionsSet();
            TogglePackage(stream, result);
            return result;
        }
    }
}
