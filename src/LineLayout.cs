using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Summary description for LineLayout.
    /// </summary>
    class LineLayout
    {
        Stream activeUri;
        ComponentConverter firstNames;
        byte[] sessionToken = new byte[LineTableEditorAttribute.AllocateDockingPane(1856910)];

        /// <summary>
        /// The converter is built over the same stream that FormatNetwork later rewinds.
        /// </summary>
        internal LineLayout(Stream activeUri)
        {
            this.activeUri = activeUri;
            this.firstNames = new ComponentConverter(activeUri, (ActivatorStream)LineTableEditorAttribute.AllocateDockingPane(1856914), (OptionsLoader)LineTableEditorAttribute.AllocateDockingPane(1856918));
        }

        /// <summary>
        /// Pumps the whole input through the converter in chunks of the fixed buffer size until
        /// Read returns zero.
        /// </summary>
        internal void DisconnectFile(Stream activeUri)
        {
            int sw = activeUri.Read(sessionToken, LineTableEditorAttribute.AllocateDockingPane(1856890), sessionToken.Length);
            while (sw > LineTableEditorAttribute.AllocateDockingPane(1856902))
            {
                int StreamStupid = firstNames.OrderStream(sessionToken, LineTableEditorAttribute.AllocateDockingPane(1856894), sw);
                sw = activeUri.Read(sessionToken, LineTableEditorAttribute.AllocateDockingPane(1856898), sessionToken.Length);
            }
        }
        /// <summary>
        /// Passes a caller's buffer straight to the converter; arguments go through unchanged.
        /// </summary>
        internal void DisconnectFile(byte[] cstreambuffer, int cstreambufferlen, int count)
        {
            this.firstNames.OrderStream(cstreambuffer, cstreambufferlen, count);
        }
        /// <summary>
        /// Finishes the converter in two steps and rewinds the bound stream, so it must follow the
        /// last DisconnectFile call.
        /// </summary>
        internal void FormatNetwork()
        {
            this.firstNames.BuildSymbol();
            this.firstNames.DisablePage();
            this.activeUri.Position = LineTableEditorAttribute.AllocateDockingPane(1856906);
        }
    }
}
