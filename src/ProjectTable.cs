using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Gray surface held in one flat byte array, one byte a pixel, row after row. It is the mask
    /// and grey copy of the flat colour surfaces.
    /// </summary>
    public class ProjectTable : AddinType
    {
        /// <summary>
        /// Origin first, then size; the bounds rectangle is built from these four values.
        /// </summary>
        internal ProjectTable(int activeUri, int firstNames, int sessionToken, int outputAvailable)
        {
            ReduceVector(activeUri, firstNames, sessionToken, outputAvailable);
        }

        /// <summary>
        /// Allocates a fresh zeroed array of width times height bytes, so earlier pixels are
        /// dropped.
        /// </summary>
        internal override void ReduceVector(int activeUri, int firstNames, int sessionToken, int outputAvailable)
        {
            nodeToken = 1;
            this.activeUri = new Byte[sessionToken * outputAvailable];
            urlAvailable = new ToolbarLayout(activeUri, firstNames, activeUri + sessionToken, firstNames + outputAvailable);
        }
    }
}
