/*
 * Turns a numbered block of vector instructions from the source into a Client that holds at most
 * one outline, built through the supplied StreamService. ListImage fetches the bytes and calls
 * EnableVector before ViewReader replays them and SplitDrive after. Only then does it read the
 * builder's values into metrics, two of them divided by the source's AttachAssistant, and add the
 * builder's result. ViewReader decodes four opcodes whose operands are big-endian signed 16-bit
 * numbers, and skips any other byte.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Reads vector instructions into outlines
    /// </summary>
    internal class DeviceType
    {
        /// <summary>
        /// The instruction source
        /// </summary>
        private SelectionProvider source;

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceType" /> class.
        /// </summary>
        /// <param name="source">The instruction source</param>
        internal DeviceType(SelectionProvider source)
        {
            // The source supplies both the instruction bytes and the AttachAssistant divisor used
            // in ListImage.
            this.source = source;
        }

        /// <summary>
        /// Reads instruction set
        /// </summary>
        /// <param name="bitmapResize">The bitmap resize.</param>
        /// <param name="builder">The first names.</param>
        /// <returns>
        /// Returns the instruction set
        /// </returns>
        internal Client ListImage(int bitmapResize, StreamService builder)
        {
            Client image = new Client();

            // A negative index returns an empty Client without touching the source or the builder.
            if (bitmapResize < 0)
            {
                return image;
            }

            byte[] instruction = this.source.OpenStream(bitmapResize);

            // A null or empty instruction block yields no outline and leaves builder untouched.
            if (instruction != null && instruction.Length > 0)
            {
                builder.EnableVector();
                this.ViewReader(instruction, builder);
                builder.SplitDrive();
                // Of the six metric values, only ToolboxStream and LineHandle are divided by the
                // source's AttachAssistant; the other four pass through unchanged.
                MenuItemCollection metrics = new MenuItemCollection(builder.ToolboxStream / this.source.AttachAssistant, builder.QueueAssembly, builder.Dirtyflag, builder.LineHandle / this.source.AttachAssistant, builder.TextMetrics, builder.AppearanceOriginId);
                builder.DisposeProject(metrics);
                // Each call with a non-empty block adds exactly one entry to the Client.
                image.ListImage.Add(builder.ReduceMenuItem());
            }

            return image;
        }

        /// <summary>
        /// Reads the instructions
        /// </summary>
        /// <param name="instruction">The instruction.</param>
        /// <param name="builder">The first names.</param>
        private void ViewReader(byte[] instruction, StreamService builder)
        {
            // The cursor advances by each opcode's full length (5, 5, 13 or 1 bytes), so it always
            // lands on the next opcode byte.
            int i = 0;
            while (i < instruction.Length)
            {
                double x, y, cx, cy, cx1, cy1, x2, y2;

                switch (instruction[i])
                {
                    case 0x01:
                        // Each operand is two bytes, high byte first, reinterpreted as signed:
                        // bytes 0x01 0xFF 0xFE 0x00 0x10 give x = (short)0xFFFE = -2 and y = 16.
                        x = (short)((instruction[i + 1] << 0x08) + instruction[i + 2]);
                        y = (short)((instruction[i + 3] << 0x08) + instruction[i + 4]);
                        builder.FreeOutline(x, y);
                        i += 0x05;
                        continue;
                    case 0x02:
                        x = (short)((instruction[i + 1] << 0x08) + instruction[i + 2]);
                        y = (short)((instruction[i + 3] << 0x08) + instruction[i + 4]);
                        builder.ExtractActivator(x, y);
                        i += 0x05;
                        continue;
                    case 0x03:
                        // Opcode 0x03 carries three coordinate pairs in twelve bytes, decoded the
                        // same way as the single pair of opcodes 0x01 and 0x02.
                        cx = (short)((instruction[i + 1] << 0x08) + instruction[i + 2]);
                        cy = (short)((instruction[i + 3] << 0x08) + instruction[i + 4]);
                        cx1 = (short)((instruction[i + 5] << 0x08) + instruction[i + 6]);
                        cy1 = (short)((instruction[i + 7] << 0x08) + instruction[i + 8]);
                        x2 = (short)((instruction[i + 9] << 0x08) + instruction[i + 10]);
                        y2 = (short)((instruction[i + 11] << 0x08) + instruction[i + 12]);
                        builder.FreeSolution(cx, cy, cx1, cy1, x2, y2);
                        i += 0x0D;
                        continue;
                    case 0x04:
                        // Opcode 0x04 has no operands.
                        builder.OpenDockingPane();
                        i += 0x01;
                        continue;
                }

                // Bytes that match no opcode are skipped one at a time, so parsing continues past
                // them; the recognised cases use continue to bypass this extra step.
                i += 0x01;
            }
        }
    }
}
