/*
 * Reads one run of entries from the shared stream in userDataSet.TestRegistry and writes four
 * bytes per entry into a caller's byte array. PublishTreeNode picks one of three ways to fill a
 * working buffer, chosen by userDataSet.EnableActivity: each output byte averaged from two source
 * bytes, a direct byte copy, or bit fields unpacked from single bytes. It then copies three buffer
 * bytes per entry and adds a fourth byte set by a range test against userDataSet.OrderEditor.
 * ShowToolbox is the single-call entry that GroupManager.FormatTreeNode reaches, and it forwards
 * here.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ActionStack : GroupManager
    {
        internal ActionStack(GroupOptions image)
            : base(image)
        {
        }

        /// <summary>
        /// Forwards to PublishTreeNode. The run length comes from a table value and the output
        /// offset from the caller, moved by a table value.
        /// </summary>
        internal override void ShowToolbox(int activeUri, int firstNames, byte[] sessionToken, int outputAvailable)
        {
            // The entry count passed on is a fixed table value rather than anything the caller
            // supplies, and the caller's offset is shifted by a second table value.
            PublishTreeNode(activeUri, firstNames, LineTableEditorAttribute.AllocateDockingPane(115952), sessionToken, outputAvailable + LineTableEditorAttribute.AllocateDockingPane(115956));
        }

        /// <summary>
        /// activeUri and firstNames are the column and row, sessionToken is the entry count, and
        /// categoryAvailable is where writing starts in outputAvailable. If EnableActivity matches
        /// none of the three branches, buffer stays all zero and only the range test and copy loop
        /// run.
        /// </summary>
        internal override void PublishTreeNode(int activeUri, int firstNames, int sessionToken, byte[] outputAvailable, int categoryAvailable)
        {
            // The buffer grows with the entry count by a table factor; the copy loop below reads
            // it per entry using table strides.
            byte[] buffer = new byte[LineTableEditorAttribute.AllocateDockingPane(115960) * sessionToken];
            if (userDataSet.EnableActivity == LineTableEditorAttribute.AllocateDockingPane(115964))
            {
                byte[] buffer1 = new byte[LineTableEditorAttribute.AllocateDockingPane(115968) * sessionToken];
                // The stream position is row times DeleteConfig plus column, scaled by a table
                // factor; with DeleteConfig 100, row 2 and column 5 the base is 205 before
                // scaling. DeleteConfig is also the divisor GroupManager.FormatTreeNode uses to
                // split a flat index.
                int itemPosition = (firstNames * userDataSet.DeleteConfig + activeUri) * LineTableEditorAttribute.AllocateDockingPane(115972);
                userDataSet.TestRegistry.Position = itemPosition;

                // The count that Read returns is not used, so bytes beyond the end of the stream
                // stay zero in buffer1.
                userDataSet.TestRegistry.Read(buffer1, LineTableEditorAttribute.AllocateDockingPane(115976), LineTableEditorAttribute.AllocateDockingPane(115980) * sessionToken);
                for (int index = LineTableEditorAttribute.AllocateDockingPane(115984); index < buffer.Length; index += LineTableEditorAttribute.AllocateDockingPane(116008))
                {
                    // Each working byte is a weighted sum of two neighbouring source bytes,
                    // divided by a table value and cast to byte.
                    buffer[index] = (byte)((buffer1[LineTableEditorAttribute.AllocateDockingPane(115988) * index] * LineTableEditorAttribute.AllocateDockingPane(115992) + buffer1[LineTableEditorAttribute.AllocateDockingPane(115996) * index + LineTableEditorAttribute.AllocateDockingPane(116000)]) / LineTableEditorAttribute.AllocateDockingPane(116004));
                }
            }
            else if (userDataSet.EnableActivity == LineTableEditorAttribute.AllocateDockingPane(116012))
            {
                int itemPosition = (firstNames * userDataSet.DeleteConfig + activeUri) * LineTableEditorAttribute.AllocateDockingPane(116016);
                userDataSet.TestRegistry.Position = itemPosition;
                // This branch reads the stream straight into buffer with no conversion.
                userDataSet.TestRegistry.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(116020), LineTableEditorAttribute.AllocateDockingPane(116024) * sessionToken);
            }
            else if (userDataSet.EnableActivity == LineTableEditorAttribute.AllocateDockingPane(116028))
            {
                // The row length in bytes comes from DeleteConfig times EnableActivity scaled and
                // divided by table values, and the column gives the byte offset inside the row;
                // row times that length plus the offset is the read position.
                int newLength = (userDataSet.DeleteConfig * LineTableEditorAttribute.AllocateDockingPane(116032) * userDataSet.EnableActivity + LineTableEditorAttribute.AllocateDockingPane(116036)) / LineTableEditorAttribute.AllocateDockingPane(116040);
                int leftIndex = activeUri * LineTableEditorAttribute.AllocateDockingPane(116044) / LineTableEditorAttribute.AllocateDockingPane(116048);
                userDataSet.TestRegistry.Position = (firstNames * newLength + leftIndex);


                // loadParts decides when the next stream byte is fetched into buf, and
                // availableBits holds the shift used to pick a field out of it.
                bool loadParts = LineTableEditorAttribute.AllocateDockingPane(116052) != 0;
                int availableBits = LineTableEditorAttribute.AllocateDockingPane(116056);
                int buf = LineTableEditorAttribute.AllocateDockingPane(116060);
                int index = LineTableEditorAttribute.AllocateDockingPane(116064);
                // When the column leaves a given remainder the loop starts at a different index,
                // so the first entry lines up with the field layout of its byte.
                if (activeUri % LineTableEditorAttribute.AllocateDockingPane(116068) == LineTableEditorAttribute.AllocateDockingPane(116072))
                {
                    index = LineTableEditorAttribute.AllocateDockingPane(116076);
                }

                for (; index < buffer.Length; index += LineTableEditorAttribute.AllocateDockingPane(116116))
                {
                    if (loadParts)
                    {
                        // ReadByte returns -1 at the end of the stream, so buf then holds -1 and
                        // every shifted field comes out as all ones bits.
                        buf = userDataSet.TestRegistry.ReadByte();
                        availableBits = LineTableEditorAttribute.AllocateDockingPane(116080);
                    }

                    // Whether this entry is written depends on comparing index with a table bound;
                    // entries that are skipped keep their earlier buffer value.
                    if ((index < LineTableEditorAttribute.AllocateDockingPane(116084) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(116088))
                    {
                        // The field is taken by shifting buf by availableBits (masked), masking
                        // the result, then multiplying and dividing by table values to widen it to
                        // a byte.
                        buffer[index] = (byte)(LineTableEditorAttribute.AllocateDockingPane(116092) * ((buf >> (availableBits & LineTableEditorAttribute.AllocateDockingPane(116096))) & LineTableEditorAttribute.AllocateDockingPane(116100)) / LineTableEditorAttribute.AllocateDockingPane(116104));
                    }

                    // loadParts is recomputed from its own previous value against a table value,
                    // which sets how many entries share one fetched byte.
                    loadParts = (loadParts ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(116108);
                    availableBits = LineTableEditorAttribute.AllocateDockingPane(116112);
                }

            }
            // bufferMax becomes the fourth output byte of each entry; it is reset at the top of
            // every pass so one entry's result never carries into the next.
            byte bufferMax = (byte)LineTableEditorAttribute.AllocateDockingPane(116120);
            int[] cornerTransform = userDataSet.OrderEditor;
            for (int index = LineTableEditorAttribute.AllocateDockingPane(116124); index < sessionToken; index += LineTableEditorAttribute.AllocateDockingPane(116260))
            {
                bufferMax = (byte)LineTableEditorAttribute.AllocateDockingPane(116128);
                // The test is false when OrderEditor is null or shorter than a table length, so no
                // bounds are read then; otherwise the entry's buffer bytes are checked in turn
                // against lower and upper bounds stored in OrderEditor.
                bool inRange = cornerTransform != null && cornerTransform.Length >= LineTableEditorAttribute.AllocateDockingPane(116132)
                    && buffer[LineTableEditorAttribute.AllocateDockingPane(116136) * index] >= cornerTransform[LineTableEditorAttribute.AllocateDockingPane(116140)]
                    && buffer[LineTableEditorAttribute.AllocateDockingPane(116144) * index] <= cornerTransform[LineTableEditorAttribute.AllocateDockingPane(116148)]
                    && buffer[LineTableEditorAttribute.AllocateDockingPane(116152) * index + LineTableEditorAttribute.AllocateDockingPane(116156)] >= cornerTransform[LineTableEditorAttribute.AllocateDockingPane(116160)]
                    && buffer[LineTableEditorAttribute.AllocateDockingPane(116164) * index + LineTableEditorAttribute.AllocateDockingPane(116168)] <= cornerTransform[LineTableEditorAttribute.AllocateDockingPane(116172)]
                    && buffer[LineTableEditorAttribute.AllocateDockingPane(116176) * index + LineTableEditorAttribute.AllocateDockingPane(116180)] >= cornerTransform[LineTableEditorAttribute.AllocateDockingPane(116184)];
                // When inRange is false the result is a table value; when true, one more buffer
                // byte is compared with another OrderEditor bound.
                int outOfRange = !inRange
                    ? LineTableEditorAttribute.AllocateDockingPane(116204)
                    : ((buffer[LineTableEditorAttribute.AllocateDockingPane(116188) * index + LineTableEditorAttribute.AllocateDockingPane(116192)] > cornerTransform[LineTableEditorAttribute.AllocateDockingPane(116196)] ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(116200) ? 1 : 0);
                // Only the low byte of outOfRange is tested, so a nonzero value whose low byte is
                // zero leaves bufferMax at its reset value.
                if ((byte)outOfRange != 0)
                {
                    bufferMax = (byte)LineTableEditorAttribute.AllocateDockingPane(116208);
                }

                // outputAvailable must have room up to categoryAvailable plus the stride times the
                // last entry index plus the largest offset, or these writes throw
                // IndexOutOfRangeException.
                outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(116212) * index] = buffer[LineTableEditorAttribute.AllocateDockingPane(116216) * index];
                outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(116220) * index + LineTableEditorAttribute.AllocateDockingPane(116224)] = buffer[LineTableEditorAttribute.AllocateDockingPane(116228) * index + LineTableEditorAttribute.AllocateDockingPane(116232)];
                outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(116236) * index + LineTableEditorAttribute.AllocateDockingPane(116240)] = buffer[LineTableEditorAttribute.AllocateDockingPane(116244) * index + LineTableEditorAttribute.AllocateDockingPane(116248)];
                // The fourth byte is always bufferMax, not a buffer value.
                outputAvailable[categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(116252) * index + LineTableEditorAttribute.AllocateDockingPane(116256)] = bufferMax;
            }
        }
    }
}
