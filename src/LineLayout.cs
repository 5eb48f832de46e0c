/*
 * Streams input bytes through a ComponentConverter that writes to the given output stream. Callers
 * build it with the output, push data with either DisconnectFile overload as often as needed, then
 * call FormatNetwork, which finishes the converter and moves the output position. The internal
 * byte buffer is reused for every chunk read from an input stream.
 */
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Summary description for LineLayout.
    /// </summary>
    class LineLayout
    {
        Stream output;
        ComponentConverter converter;
        /// <summary>
        /// Chunk buffer shared by every DisconnectFile(Stream) call; its length caps how many bytes
        /// reach the converter at once.
        /// </summary>
        byte[] buffer = new byte[LineTableEditorAttribute.AllocateDockingPane(1856910)];

        internal LineLayout(Stream output)
        {
            this.output = output;
            this.converter = new ComponentConverter(output, (ActivatorStream)LineTableEditorAttribute.AllocateDockingPane(1856914), (OptionsLoader)LineTableEditorAttribute.AllocateDockingPane(1856918));
        }

        internal void DisconnectFile(Stream input)
        {
            // Reads and converts chunk by chunk, stopping once Read returns a count no greater
            // than the loop's threshold.
            int read = input.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(1856890), buffer.Length);
            while (read > LineTableEditorAttribute.AllocateDockingPane(1856902))
            {
                int StreamStupid = converter.OrderStream(buffer, LineTableEditorAttribute.AllocateDockingPane(1856894), read);
                read = input.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(1856898), buffer.Length);
            }
        }
        /// <summary>
        /// Hands a caller's buffer straight to the converter without using the internal buffer; the
        /// arguments are forwarded in the same order.
        /// </summary>
        internal void DisconnectFile(byte[] cstreambuffer, int cstreambufferlen, int count)
        {
            this.converter.OrderStream(cstreambuffer, cstreambufferlen, count);
        }
        internal void FormatNetwork()
        {
            // Both converter calls run before the position change, so whatever they write lands
            // before the output is repositioned.
            this.converter.BuildSymbol();
            this.converter.DisablePage();
            this.output.Position = LineTableEditorAttribute.AllocateDockingPane(1856906);
        }
    }
}
