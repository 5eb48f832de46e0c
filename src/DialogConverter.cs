namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Turns a gray surface into a one bit a pixel surface; the target rows must be zeroed
    /// beforehand.
    /// </summary>
    public abstract class DialogConverter
    {
        internal abstract void AllocateSymbol(AddinType source, CommandInvoker target);

        internal abstract void AllocateSymbol(ServerLayout source, QueueSettings target);
    }
}
