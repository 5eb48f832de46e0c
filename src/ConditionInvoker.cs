/*
 * Resamples a raster of packed samples into gray output pixels. FreeSolution unpacks a rectangular
 * window of samples from lastSyncObject into one byte per sample. It clamps rows to the image and
 * repeats edge samples for columns outside it. TestRegistry maps each output pixel through
 * fontCollection to a source position in fixed point with 7 fractional bits. It fetches the
 * covering window into the shared block buffer through FreeSolution, then forms a weighted average
 * using the weight table from uriInstance. Every call overwrites block, so its contents belong to
 * the current call only.
 */
#region usings
using System;
#endregion
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ConditionInvoker : StreamTable
    {
        /// <summary>
        /// Applied after the shift so that only one sample's bits remain.
        /// </summary>
        private int sampleMask;

        private int samplesPerByte;

        /// <summary>
        /// Bytes per packed row, derived in the constructor from userDataSet plus one table
        /// constant, divided by another.
        /// </summary>
        private int rowBytes;

        /// <summary>
        /// Scratch window filled by FreeSolution and read by TestRegistry; its size is fixed at
        /// construction, so a window of columns × rows samples must fit in it.
        /// </summary>
        private byte[] block;

        internal ConditionInvoker(GroupOptions activeUri, ProjectAttribute firstNames, PathManager sessionToken, byte[] outputAvailable, byte categoryAvailable) : base(activeUri, firstNames, sessionToken, outputAvailable, categoryAvailable)
        {
            namesID = LineTableEditorAttribute.AllocateDockingPane(101142);
            this.samplesPerByte = LineTableEditorAttribute.AllocateDockingPane(101146);
            this.sampleMask = LineTableEditorAttribute.AllocateDockingPane(101150);
            this.rowBytes = (userDataSet + LineTableEditorAttribute.AllocateDockingPane(101154)) / LineTableEditorAttribute.AllocateDockingPane(101158);
            this.block = new byte[LineTableEditorAttribute.AllocateDockingPane(101162)];
        }

        internal override int CloseXmlFile(int x, int y)
        {
            return LineTableEditorAttribute.AllocateDockingPane(100910);
        }

        /// <summary>
        /// Copies outputAvailable rows of sessionToken samples, starting at column activeUri and
        /// row firstNames, into categoryAvailable as one byte per sample, with sessionToken as the
        /// row stride.
        /// </summary>
        internal override void FreeSolution(int activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable)
        {
            int column;
            int row;
            int wordIndex;
            int bitIndex;
            int shift;
            byte sample = 0;
            int columnLimit;
            int rowOffset;
            for (int line = 0; line < outputAvailable; line += LineTableEditorAttribute.AllocateDockingPane(100986))
            {
                row = firstNames + line;
                // Rows above or below the image are clamped to the nearest edge row, so an
                // out-of-range window repeats the first or last row.
                if (row < 0)
                {
                    row = 0;
                }
                else if (row >= parentColor)
                {
                    row = parentColor - 1;
                }

                rowOffset = row * this.rowBytes;
                {
                    int index = 0;
                    column = activeUri + index;
                    // A negative start column reads from the row's first byte and repeats that
                    // value for every output column left of the image.
                    if (column < 0)
                    {
                        column = 0;
                        wordIndex = rowOffset;
                        shift = LineTableEditorAttribute.AllocateDockingPane(100950);
                        sample = (byte)(lastSyncObject[wordIndex] >> shift);
                        categoryAvailable[line * sessionToken + index] = sample;
                        index += LineTableEditorAttribute.AllocateDockingPane(100958);
                        while (activeUri + index < 0)
                        {
                            categoryAvailable[line * sessionToken + index] = sample;
                            index += LineTableEditorAttribute.AllocateDockingPane(100962);
                        }
                    }

                    // Columns are read only up to the image width userDataSet; columnLimit ends
                    // the loop at whichever comes first, the window's end or the image's.
                    columnLimit = Math.Min(sessionToken, userDataSet - activeUri);
                    for (; index < columnLimit; index += LineTableEditorAttribute.AllocateDockingPane(100978))
                    {
                        column = activeUri + index;
                        // Finds the packed byte and the sample's slot in it. With 8 samples per
                        // byte, column 19 lies in byte 2 of the row at slot 3, and the shift count
                        // falls as the slot rises, so earlier columns sit in higher bits.
                        wordIndex = row * this.rowBytes + column / this.samplesPerByte;
                        bitIndex = column % this.samplesPerByte;
                        shift = LineTableEditorAttribute.AllocateDockingPane(100970) - bitIndex;
                        sample = (byte)(lastSyncObject[wordIndex] >> shift & this.sampleMask);
                        categoryAvailable[line * sessionToken + index] = sample;
                    }

                    // Columns right of the image repeat the last sample read; if no column was
                    // read, they get whatever sample holds, which starts at 0.
                    for (; index < sessionToken; index += LineTableEditorAttribute.AllocateDockingPane(100982))
                    {
                        categoryAvailable[line * sessionToken + index] = sample;
                    }
                }
            }
        }

        /// <summary>
        /// Writes categoryAvailable pixels into activeUri from index firstNames on, starting at
        /// source position (sessionToken, outputAvailable); the do-while body runs once even when
        /// the count is zero or less.
        /// </summary>
        internal override void TestRegistry(int[] activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable)
        {
            fontCollection.AllocateSymbol(sessionToken + nodeToken, outputAvailable + valuesEnabled, categoryAvailable);
            int total = 0;
            int value = 0;
            // extent is the footprint in 7-bit fixed point (scale × 128), and offsetX and offsetY
            // move the position back by half of scale × categoryInstance and half of scale ×
            // uriDisposed.
            int scale = (int)uriInstance.CloseReference;
            int extent = scale << 7;
            int offsetX = scale * categoryInstance >> 1;
            int offsetY = scale * uriDisposed >> 1;
            short[] weights = uriInstance.FormatTreeNode;
            do
            {
                fontCollection.AttachToolbar(ref sessionToken, ref outputAvailable);
                sessionToken += generatorMap - offsetX;
                outputAvailable += activeFilter - offsetY;
                total = 0;
                {
                    // Splits the fixed-point position into whole cell and fraction, and starts in
                    // the weight table at the remaining part of the cell times the step. For y =
                    // 300 and childValues = 64: rowStart = 2, the fraction is 300 & 127 = 44, so
                    // rowPosition = (128 − 44) × 64 >> 7 = 42.
                    int rowStart = outputAvailable >> 7;
                    int rowPosition = ((1 << 7) - (outputAvailable & ((1 << 7) - 1))) * childValues >> 7;
                    int weightSum = 0;
                    int columnStart = sessionToken >> 7;
                    int columnPosition = ((1 << 7) - (sessionToken & ((1 << 7) - 1))) * activeColor >> 7;
                    int firstColumnPosition = columnPosition;
                    // Ceiling division gives how many source cells the footprint touches along
                    // each axis, which sizes the window FreeSolution fills.
                    int columns = (extent - columnPosition + activeColor - 1) / activeColor;
                    int rows = (extent - rowPosition + childValues - 1) / childValues;
                    // The row argument counts down from parentColor, so source rows are taken
                    // mirrored vertically relative to rowStart.
                    FreeSolution(columnStart, parentColor - rowStart - rows, columns, rows, this.block);
                    int row = 0;
                    for (; ;)
                    {
                        int rowWeight = weights[rowPosition];
                        columnPosition = firstColumnPosition;
                        int column = 0;
                        for (; ;)
                        {
                            // Each sample is tripled before weighting; each cell's weight is the
                            // row weight times the column weight, rounded by adding 128 before the
                            // shift by urlAvailable.
                            value = 3 * this.block[row * columns + column];
                            int weight = (rowWeight * weights[columnPosition]) + 128 >> urlAvailable;
                            total += value * weight;
                            weightSum += weight;
                            columnPosition += activeColor;
                            // Both loops stop once the weight-table position reaches extent, so
                            // the block indices follow the same counts as columns and rows.
                            if (columnPosition >= extent)
                                break;
                            column++;
                        }

                        rowPosition += childValues;
                        if (rowPosition >= extent)
                            break;
                        row++;
                    }

                    // Dividing by the summed weights brings the result back to sample units; the
                    // clamp then holds it to 0–255 before packing.
                    total /= weightSum;
                    if (total < 0)
                    {
                        total = 0;
                    }
                    else if (total > 255)
                    {
                        total = 255;
                    }

                    // The same 0–255 value is placed in bits 16, 8 and 0 on top of a table
                    // constant, giving three equal components.
                    activeUri[firstNames] = LineTableEditorAttribute.AllocateDockingPane(101118) + (total << 16) + (total << 8) + total;
                }

                firstNames += 1;
                // Moves to the next output pixel; fontCollection is replaced by the result of
                // PublishTreeNode before the next position is mapped.
                fontCollection = ProjectAttribute.PublishTreeNode(fontCollection);
                categoryAvailable -= 1;
            } while (categoryAvailable > 0);
        }
    }
}
