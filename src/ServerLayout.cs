namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Gray surface held as one byte array a row, one byte a pixel. It is the grey copy of the
    /// row surfaces and the source a DialogConverter turns into a one bit surface.
    /// </summary>
    public class ServerLayout : DockingPaneToken<byte>
    {
        /// <summary>
        /// Origin first, then size; the rows are allocated for that size.
        /// </summary>
        internal ServerLayout(int activeUri, int firstNames, int sessionToken, int outputAvailable)
            : base(null, activeUri, firstNames, sessionToken, outputAvailable)
        {
            nodeToken = 1;
            ReduceVector(activeUri, firstNames, sessionToken, outputAvailable);
        }
    }
}
