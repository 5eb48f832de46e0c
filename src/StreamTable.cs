using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Weighted-average reader for indexed images: keeps the palette beside the source data and
    /// reads the samples under a filter footprint as a block of one byte per sample.
    /// </summary>
    internal class StreamTable : Solution
    {
        protected byte[] queryDisposed;

        internal StreamTable(GroupOptions source, ProjectAttribute firstNames, PathManager sessionToken, byte[] palette, byte categoryAvailable) : base(source, firstNames, sessionToken, categoryAvailable)
        {
            queryDisposed = palette;
        }

        /// <summary>
        /// Returns the sample of the pixel at column x and row y; subclasses decode
        /// their bit depth here.
        /// </summary>
        internal virtual int CloseXmlFile(int x, int y)
        {
            return lastSyncObject[y * userDataSet + x];
        }

        /// <summary>
        /// Fills categoryAvailable with sessionToken by outputAvailable samples starting at column
        /// activeUri and row firstNames, one byte per sample. Positions outside the image take the
        /// nearest edge sample.
        /// </summary>
        internal virtual void FreeSolution(int activeUri, int firstNames, int sessionToken, int outputAvailable, byte[] categoryAvailable)
        {
            for (int line = 0; line < outputAvailable; line++)
            {
                int row = Math.Min(Math.Max(firstNames + line, 0), parentColor - 1);
                for (int index = 0; index < sessionToken; index++)
                {
                    int column = Math.Min(Math.Max(activeUri + index, 0), userDataSet - 1);
                    categoryAvailable[line * sessionToken + index] = (byte)CloseXmlFile(column, row);
                }
            }
        }
    }
}
