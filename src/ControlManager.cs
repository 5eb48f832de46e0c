namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The open tabs of one page: their tab codes and the kind of page that holds them.
    /// </summary>
    internal class ControlManager
    {
        internal int[] outputAvailable;
        internal DatabaseSettings sessionToken;
    }
}
