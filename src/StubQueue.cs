/*
 * Packed bitmaps whose pixels are bits inside rows of bytes, with each row padded to a stride,
 * plus routines to create, resize, fill, read, write and combine them. FormatNetwork and
 * BuildAssembly set up the buffer and stride. The pixel routines then address that buffer as x's
 * byte column plus y times stride. AttachToolbar and CloseReference read and write one pixel with
 * bounds checks. AllocateSymbol builds per-pixel OR, AND, XOR, XNOR and copy blits on top of them.
 * ShowToolbox merges whole source bytes with |= and hands operations above its threshold, and
 * offsets below its bounds, to AllocateSymbol.
 */
using System;
using System.Linq;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class StubQueue
    {
        /// <summary>
        /// Pixel width. The per-pixel checks reject x at or past it, and both blits clip against
        /// the target's value.
        /// </summary>
        internal int activeUri;
        /// <summary>
        /// Pixel height, used for y the same way width is used for x.
        /// </summary>
        internal int firstNames;
        /// <summary>
        /// Row stride in bytes. Row y starts at byte y times this value, so a stride of 4 puts row
        /// 3 at byte 12.
        /// </summary>
        internal int sessionToken;
        /// <summary>
        /// Packed pixel rows, stride times height bytes long as allocated by FormatNetwork and
        /// BuildAssembly.
        /// </summary>
        internal byte[] outputAvailable;

        /// <summary>
        /// Creates a bitmap with a new buffer. The stride comes from width by subtracting, shifting
        /// and adding constants from AllocateDockingPane. With a stride of 4 and a height of 3, the
        /// buffer holds 12 bytes.
        /// </summary>
        internal static StubQueue FormatNetwork(DialogTable activeUri, int width, int height)
        {
            StubQueue taskOutput = new StubQueue();
            int bytesPerRow = ((width - LineTableEditorAttribute.AllocateDockingPane(1884813)) >> LineTableEditorAttribute.AllocateDockingPane(1884817)) + LineTableEditorAttribute.AllocateDockingPane(1884821);
            // A new .NET byte array is zero-filled, so a fresh bitmap starts with every bit clear.
            taskOutput.outputAvailable = new byte[bytesPerRow * height];
            taskOutput.activeUri = width;
            taskOutput.firstNames = height;
            taskOutput.sessionToken = bytesPerRow;
            return taskOutput;
        }

        /// <summary>
        /// Resizes bitmap in place. It allocates a buffer using the same stride formula as
        /// FormatNetwork, copies over as many bytes as fit, then swaps the buffer and stride into
        /// the same object and returns it.
        /// </summary>
        internal static StubQueue BuildAssembly(DialogTable activeUri, StubQueue bitmap, int width, int height)
        {
            int bytesPerRow = ((width - LineTableEditorAttribute.AllocateDockingPane(1884825)) >> LineTableEditorAttribute.AllocateDockingPane(1884829)) + LineTableEditorAttribute.AllocateDockingPane(1884833);
            byte[] pixels = new byte[bytesPerRow * height];
            // The copy is one flat run of the shorter buffer's length. Growing keeps the old bytes
            // at the front, and shrinking drops the tail.
            Buffer.BlockCopy(bitmap.outputAvailable, LineTableEditorAttribute.AllocateDockingPane(1884837), pixels, LineTableEditorAttribute.AllocateDockingPane(1884841), Math.Min(bitmap.outputAvailable.Length, pixels.Length));
            bitmap.outputAvailable = pixels;
            bitmap.sessionToken = bytesPerRow;
            return bitmap;
        }

        /// <summary>
        /// Per-pixel blit of source onto target at (x, y) using operation. Every pixel goes through
        /// AttachToolbar and CloseReference, so reads or writes that fall off either bitmap are
        /// dropped by those helpers' range tests.
        /// </summary>
        internal static int AllocateSymbol(DialogTable activeUri, StubQueue target, StubQueue source, int x, int y, DialogSettings operation)
        {
            int column;
            int row;
            int width = source.activeUri;
            int height = source.firstNames;
            // sourceX and sourceY are where reading starts in source. They change only when the
            // destination start is clipped below.
            int sourceX = LineTableEditorAttribute.AllocateDockingPane(1884845);
            int sourceY = LineTableEditorAttribute.AllocateDockingPane(1884849);
            // When x is under the lower bound, x is folded into the source start and width
            // (sourceX minus x, width plus x) and then reset. If x = -3 takes this branch with a
            // source width of 10, sourceX grows by 3 and width drops to 7.
            if (x < LineTableEditorAttribute.AllocateDockingPane(1884853))
            {
                sourceX -= x;
                width += x;
                x = LineTableEditorAttribute.AllocateDockingPane(1884857);
            }
            // Same fold for y: sourceY minus y, height plus y, then y is reset.
            if (y < LineTableEditorAttribute.AllocateDockingPane(1884861))
            {
                sourceY -= y;
                height += y;
                y = LineTableEditorAttribute.AllocateDockingPane(1884865);
            }
            // The flag from x + width < target width is compared with a constant. On a match, the
            // run is cut to target width minus x so it ends at the target's right edge.
            if ((x + width < target.activeUri ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1884869)) width = target.activeUri - x;
            // Same far-edge clip for height against the target's height.
            if ((y + height < target.firstNames ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1884873)) height = target.firstNames - y;
            // An operation matching no case leaves target untouched and still returns the same
            // value.
            switch (operation)
            {
                // OR: source pixels add to what the target already holds. A source 1 over a target
                // 0 stores 1.
                case DialogSettings.activeUri:
                    for (row = LineTableEditorAttribute.AllocateDockingPane(1884877); row < height; row += LineTableEditorAttribute.AllocateDockingPane(1884889))
                    {
                        for (column = LineTableEditorAttribute.AllocateDockingPane(1884881); column < width; column += LineTableEditorAttribute.AllocateDockingPane(1884885))
                        {
                            StubQueue.CloseReference(target, column + x, row + y, StubQueue.AttachToolbar(source, column + sourceX, row + sourceY) | StubQueue.AttachToolbar(target, column + x, row + y));
                        }
                    }
                    break;
                // AND: only pixels set in both survive. A source 1 over a target 0 stores 0.
                case DialogSettings.firstNames:
                    for (row = LineTableEditorAttribute.AllocateDockingPane(1884893); row < height; row += LineTableEditorAttribute.AllocateDockingPane(1884905))
                    {
                        for (column = LineTableEditorAttribute.AllocateDockingPane(1884897); column < width; column += LineTableEditorAttribute.AllocateDockingPane(1884901))
                        {
                            StubQueue.CloseReference(target, column + x, row + y, StubQueue.AttachToolbar(source, column + sourceX, row + sourceY) & StubQueue.AttachToolbar(target, column + x, row + y));
                        }
                    }
                    break;
                // XOR: a target pixel flips where the source pixel is set. A source 1 over a
                // target 1 stores 0.
                case DialogSettings.sessionToken:
                    for (row = LineTableEditorAttribute.AllocateDockingPane(1884909); row < height; row += LineTableEditorAttribute.AllocateDockingPane(1884921))
                    {
                        for (column = LineTableEditorAttribute.AllocateDockingPane(1884913); column < width; column += LineTableEditorAttribute.AllocateDockingPane(1884917))
                        {
                            StubQueue.CloseReference(target, column + x, row + y, StubQueue.AttachToolbar(source, column + sourceX, row + sourceY) ^ StubQueue.AttachToolbar(target, column + x, row + y));
                        }
                    }
                    break;
                // XNOR: stores the complement of XOR. A source 1 over a target 1 stores 1.
                case DialogSettings.outputAvailable:
                    for (row = LineTableEditorAttribute.AllocateDockingPane(1884925); row < height; row += LineTableEditorAttribute.AllocateDockingPane(1884937))
                    {
                        for (column = LineTableEditorAttribute.AllocateDockingPane(1884929); column < width; column += LineTableEditorAttribute.AllocateDockingPane(1884933))
                        {
                            // XNOR inverts every bit of the int, so the result is masked to its
                            // lowest bit before the pixel writer shifts it into place.
                            StubQueue.CloseReference(target, column + x, row + y, ~(StubQueue.AttachToolbar(source, column + sourceX, row + sourceY) ^ StubQueue.AttachToolbar(target, column + x, row + y)) & 1);
                        }
                    }
                    break;
                // Copy: the source pixel replaces the target pixel whatever was there.
                case DialogSettings.categoryAvailable:
                    for (row = LineTableEditorAttribute.AllocateDockingPane(1884941); row < height; row += LineTableEditorAttribute.AllocateDockingPane(1884953))
                    {
                        for (column = LineTableEditorAttribute.AllocateDockingPane(1884945); column < width; column += LineTableEditorAttribute.AllocateDockingPane(1884949))
                        {
                            StubQueue.CloseReference(target, column + x, row + y, StubQueue.AttachToolbar(source, column + sourceX, row + sourceY));
                        }
                    }
                    break;
            }
            // Returns a fixed value from AllocateDockingPane whichever branch ran, so it carries
            // no status.
            return LineTableEditorAttribute.AllocateDockingPane(1884957);
        }

        /// <summary>
        /// Byte-at-a-time blit that ORs source rows into target at (x, y). It picks one of three
        /// layouts: the run fits in one target byte, the run is byte-aligned, or the run is shifted
        /// across byte boundaries.
        /// </summary>
        internal static int ShowToolbox(DialogTable activeUri, StubQueue target, StubQueue source, int x, int y, DialogSettings operation)
        {
            // Casting to uint makes negative operation values compare as huge, so they also take
            // the per-pixel route. So do x or y under their bounds. Past this check, operation is
            // not read again and every write below merges with |=.
            if ((uint)operation > (uint)LineTableEditorAttribute.AllocateDockingPane(1884961) || x < LineTableEditorAttribute.AllocateDockingPane(1884965) || y < LineTableEditorAttribute.AllocateDockingPane(1884973))
            {
                return StubQueue.AllocateSymbol(activeUri, target, source, x, y, operation);
            }
            int column;
            int row;
            int width = source.activeUri;
            int height = source.firstNames;
            byte[] sourceBytes = source.outputAvailable;
            // A negative offset has gone to the per-pixel routine above, which advances the source
            // start, so only the far edges are clipped here.
            width = ((x + width < target.activeUri) ? width : (target.activeUri - x));
            height = ((y + height < target.firstNames) ? height : (target.firstNames - y));
            // firstByte and lastByte are the byte columns of the run's first and last pixels in a
            // row. bitOffset is x's bit position inside firstByte and decides which layout is
            // used.
            int firstByte = x >> LineTableEditorAttribute.AllocateDockingPane(1884981);
            int lastByte = (x + width - LineTableEditorAttribute.AllocateDockingPane(1884985)) >> LineTableEditorAttribute.AllocateDockingPane(1884989);
            int bitOffset = x & LineTableEditorAttribute.AllocateDockingPane(1884993);
            byte[] targetBytes;
            byte leftMask;
            byte rightMask;
            // sourceIndex walks the bytes of one row, and sourceRowStart keeps that row's start so
            // the index can jump to the next row after the inner loop.
            int sourceIndex = LineTableEditorAttribute.AllocateDockingPane(1884997);
            int sourceRowStart = LineTableEditorAttribute.AllocateDockingPane(1885001);
            targetBytes = target.outputAvailable;
            // targetRowStart is where the run begins in row y. With y = 2, stride 4 and firstByte
            // 1, it is byte 9.
            int targetRowStart = y * target.sessionToken + firstByte;
            int targetIndex = y * target.sessionToken + firstByte;
            // The run fits inside one target byte, so each row contributes one masked,
            // right-shifted source byte.
            if (firstByte == lastByte)
            {
                // leftMask is built from width's low bits to keep only the run's source bits.
                // Shifting the masked byte right by bitOffset then places them at x inside the
                // target byte.
                leftMask = (byte)(LineTableEditorAttribute.AllocateDockingPane(1885005) - (LineTableEditorAttribute.AllocateDockingPane(1885009) >> (width & LineTableEditorAttribute.AllocateDockingPane(1885013))));
                for (row = LineTableEditorAttribute.AllocateDockingPane(1885017); row < height; row += LineTableEditorAttribute.AllocateDockingPane(1885025))
                {
                    targetBytes[targetIndex] |= (byte)((sourceBytes[sourceIndex] & leftMask) >> (bitOffset & LineTableEditorAttribute.AllocateDockingPane(1885021)));
                    // With one byte per row, both indices step by their own stride, and the two
                    // strides may differ.
                    targetIndex += target.sessionToken;
                    sourceIndex += source.sessionToken;
                }
            }
            else if (bitOffset == LineTableEditorAttribute.AllocateDockingPane(1885029))
            {
                // Aligned case: source bytes map onto target bytes one for one. rightMask trims
                // the final byte to the pixels width leaves in it, using width's low bits. When
                // those bits are zero, a fixed constant is used instead.
                rightMask = (byte)(((width & LineTableEditorAttribute.AllocateDockingPane(1885033)) != 0) ? (LineTableEditorAttribute.AllocateDockingPane(1885041) - (LineTableEditorAttribute.AllocateDockingPane(1885045) << ((LineTableEditorAttribute.AllocateDockingPane(1885049) - (width & LineTableEditorAttribute.AllocateDockingPane(1885053))) & LineTableEditorAttribute.AllocateDockingPane(1885057)))) : LineTableEditorAttribute.AllocateDockingPane(1885037));
                for (row = LineTableEditorAttribute.AllocateDockingPane(1885061); row < height; row += LineTableEditorAttribute.AllocateDockingPane(1885077))
                {
                    // Bytes from firstByte up to, but not including, lastByte are ORed straight
                    // across. lastByte itself gets the masked tail after the loop.
                    for (column = firstByte; column < lastByte; column += LineTableEditorAttribute.AllocateDockingPane(1885073))
                    {
                        targetBytes[targetIndex] |= sourceBytes[sourceIndex];
                        targetIndex += LineTableEditorAttribute.AllocateDockingPane(1885065);
                        sourceIndex += LineTableEditorAttribute.AllocateDockingPane(1885069);
                    }
                    targetBytes[targetIndex] |= (byte)(sourceBytes[sourceIndex] & rightMask);
                    // Both indices jump to the next row's start, so padding bytes past the run are
                    // never visited.
                    targetIndex = (targetRowStart += target.sessionToken);
                    sourceIndex = (sourceRowStart += source.sessionToken);
                }
            }
            else
            {
                // Unaligned case: each source byte straddles two target bytes. spansExtraByte
                // compares the bytes width alone needs with the byte columns the run covers in
                // target from x. When the offset makes the run reach one more target byte, the
                // tail comes from the current source byte only.
                bool spansExtraByte = ((width + LineTableEditorAttribute.AllocateDockingPane(1885081)) >> LineTableEditorAttribute.AllocateDockingPane(1885085)) < (((x + width + LineTableEditorAttribute.AllocateDockingPane(1885089)) >> LineTableEditorAttribute.AllocateDockingPane(1885093)) - (x >> LineTableEditorAttribute.AllocateDockingPane(1885097)));
                // leftMask selects the source bits that land in the current target byte after
                // shifting right by bitOffset. ~leftMask selects the rest, which shift left into
                // the next target byte.
                leftMask = (byte)(LineTableEditorAttribute.AllocateDockingPane(1885101) - (LineTableEditorAttribute.AllocateDockingPane(1885105) << (bitOffset & LineTableEditorAttribute.AllocateDockingPane(1885109))));
                if (spansExtraByte)
                {
                    // This tail mask is built from the end column x + width. It is then shifted
                    // right by the same amount the tail byte is later shifted left, so it selects
                    // the matching source bits.
                    rightMask = (byte)((LineTableEditorAttribute.AllocateDockingPane(1885113) - (LineTableEditorAttribute.AllocateDockingPane(1885117) >> ((x + width) & LineTableEditorAttribute.AllocateDockingPane(1885121) & LineTableEditorAttribute.AllocateDockingPane(1885125)))) >> ((LineTableEditorAttribute.AllocateDockingPane(1885129) - bitOffset) & LineTableEditorAttribute.AllocateDockingPane(1885133)));
                }
                else
                {
                    // Otherwise the tail mask comes from width's low bits alone and is applied to
                    // the next source byte in the tail write.
                    rightMask = (byte)(LineTableEditorAttribute.AllocateDockingPane(1885137) - (LineTableEditorAttribute.AllocateDockingPane(1885141) >> (width & LineTableEditorAttribute.AllocateDockingPane(1885145) & LineTableEditorAttribute.AllocateDockingPane(1885149))));
                }
                for (row = LineTableEditorAttribute.AllocateDockingPane(1885153); row < height; row += LineTableEditorAttribute.AllocateDockingPane(1885217))
                {
                    // The row's first target byte gets only the leftMask bits of the first source
                    // byte, moved right by bitOffset.
                    targetBytes[targetIndex] |= (byte)((sourceBytes[sourceIndex] & leftMask) >> (bitOffset & LineTableEditorAttribute.AllocateDockingPane(1885157)));
                    targetIndex += LineTableEditorAttribute.AllocateDockingPane(1885161);
                    // Each pass finishes the current target byte with the low bits of the current
                    // source byte. It then advances to the next source byte and starts the
                    // following target byte with its high bits.
                    for (column = firstByte; column < lastByte - LineTableEditorAttribute.AllocateDockingPane(1885189); column += LineTableEditorAttribute.AllocateDockingPane(1885185))
                    {
                        targetBytes[targetIndex] |= (byte)((sourceBytes[sourceIndex] & ~leftMask) << ((LineTableEditorAttribute.AllocateDockingPane(1885169) - bitOffset) & LineTableEditorAttribute.AllocateDockingPane(1885173)));
                        sourceIndex += LineTableEditorAttribute.AllocateDockingPane(1885165);
                        targetBytes[targetIndex] |= (byte)((sourceBytes[sourceIndex] & leftMask) >> (bitOffset & LineTableEditorAttribute.AllocateDockingPane(1885177)));
                        targetIndex += LineTableEditorAttribute.AllocateDockingPane(1885181);
                    }
                    if (spansExtraByte)
                    {
                        // Extra-byte tail: only the masked low bits of the current source byte
                        // remain to be placed.
                        targetBytes[targetIndex] |= (byte)((sourceBytes[sourceIndex] & rightMask) << ((LineTableEditorAttribute.AllocateDockingPane(1885193) - bitOffset) & LineTableEditorAttribute.AllocateDockingPane(1885197)));
                    }
                    else
                    {
                        // Otherwise the last target byte joins the low bits of the current source
                        // byte with the masked high bits of the next one, as the middle loop does.
                        targetBytes[targetIndex] |= (byte)(((sourceBytes[sourceIndex] & ~leftMask) << ((LineTableEditorAttribute.AllocateDockingPane(1885201) - bitOffset) & LineTableEditorAttribute.AllocateDockingPane(1885205))) | ((sourceBytes[sourceIndex + LineTableEditorAttribute.AllocateDockingPane(1885209)] & rightMask) >> (bitOffset & LineTableEditorAttribute.AllocateDockingPane(1885213))));
                    }
                    // Reset both indices to the next row's start, stepping each bitmap by its own
                    // stride.
                    targetIndex = (targetRowStart += target.sessionToken);
                    sourceIndex = (sourceRowStart += source.sessionToken);
                }
            }
            return LineTableEditorAttribute.AllocateDockingPane(1885221);
        }

        /// <summary>
        /// Fills the whole buffer, padding bytes included. When value equals the constant,
        /// Array.Clear zeroes every byte. Any other value writes one fixed byte from
        /// AllocateDockingPane into each element, so value only selects the branch.
        /// </summary>
        internal static void PublishTreeNode(StubQueue bitmap, int value)
        {
            if (value == LineTableEditorAttribute.AllocateDockingPane(1885225))
            {
                Array.Clear(bitmap.outputAvailable, LineTableEditorAttribute.AllocateDockingPane(1885229), bitmap.outputAvailable.Length);
                return;
            }
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1885233); i < bitmap.outputAvailable.Length; i += LineTableEditorAttribute.AllocateDockingPane(1885241))
            {
                bitmap.outputAvailable[i] = (byte)LineTableEditorAttribute.AllocateDockingPane(1885237);
            }
        }

        /// <summary>
        /// Reads one pixel. The shift shrinks as x moves right within a byte, so lower x sits in
        /// higher bits. With stride 4 and y = 2, the byte read is 8 plus x's byte column.
        /// </summary>
        internal static int AttachToolbar(StubQueue bitmap, int x, int y)
        {
            int width = bitmap.activeUri;
            int height = bitmap.firstNames;
            // index is computed before the range tests but only used after both have passed.
            int index = (x >> LineTableEditorAttribute.AllocateDockingPane(1885245)) + y * bitmap.sessionToken;
            int shift = LineTableEditorAttribute.AllocateDockingPane(1885249) - (x & LineTableEditorAttribute.AllocateDockingPane(1885253));
            // Range test on x: under the lower bound, the first constant is the outcome; otherwise
            // the x < width flag is compared with the second constant. A nonzero result returns a
            // fixed value without reading the buffer.
            if ((byte)(x < LineTableEditorAttribute.AllocateDockingPane(1885257) ? LineTableEditorAttribute.AllocateDockingPane(1885265) : ((x < width ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1885261) ? 1 : 0)) != 0)
            {
                return LineTableEditorAttribute.AllocateDockingPane(1885269);
            }
            // Same range test for y against height.
            if ((byte)(y < LineTableEditorAttribute.AllocateDockingPane(1885273) ? LineTableEditorAttribute.AllocateDockingPane(1885281) : ((y < height ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1885277) ? 1 : 0)) != 0)
            {
                return LineTableEditorAttribute.AllocateDockingPane(1885285);
            }
            // Moves the pixel's bit to the bottom and masks it, so neighbouring pixels in the byte
            // do not leak into the result.
            return (bitmap.outputAvailable[index] >> (shift & LineTableEditorAttribute.AllocateDockingPane(1885289))) & LineTableEditorAttribute.AllocateDockingPane(1885293);
        }

        /// <summary>
        /// Writes one pixel in place, using the same range tests and addressing as AttachToolbar.
        /// Out-of-range coordinates return early and leave the buffer unchanged, and the return
        /// value is a fixed constant either way.
        /// </summary>
        internal static int CloseReference(StubQueue bitmap, int x, int y, int value)
        {
            int width = bitmap.activeUri;
            int height = bitmap.firstNames;
            if ((byte)(x < LineTableEditorAttribute.AllocateDockingPane(1885297) ? LineTableEditorAttribute.AllocateDockingPane(1885305) : ((x < width ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1885301) ? 1 : 0)) != 0)
            {
                return LineTableEditorAttribute.AllocateDockingPane(1885309);
            }
            if ((byte)(y < LineTableEditorAttribute.AllocateDockingPane(1885313) ? LineTableEditorAttribute.AllocateDockingPane(1885321) : ((y < height ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1885317) ? 1 : 0)) != 0)
            {
                return LineTableEditorAttribute.AllocateDockingPane(1885325);
            }
            int index = (x >> LineTableEditorAttribute.AllocateDockingPane(1885329)) + y * bitmap.sessionToken;
            int shift = LineTableEditorAttribute.AllocateDockingPane(1885333) - (x & LineTableEditorAttribute.AllocateDockingPane(1885337));
            // The shifted single bit is XORed with a constant to form the mask that keeps the
            // byte's other pixels while the pixel's own position is replaced.
            int mask = (LineTableEditorAttribute.AllocateDockingPane(1885341) << (shift & LineTableEditorAttribute.AllocateDockingPane(1885345))) ^ LineTableEditorAttribute.AllocateDockingPane(1885349);
            int kept = bitmap.outputAvailable[index] & mask;
            // value is shifted in without masking, so callers must pass it already reduced to the
            // pixel's bits; a wider value would set neighbouring pixels.
            bitmap.outputAvailable[index] = (byte)(kept | (value << (shift & LineTableEditorAttribute.AllocateDockingPane(1885353))));
            return LineTableEditorAttribute.AllocateDockingPane(1885357);
        }
    }
}
