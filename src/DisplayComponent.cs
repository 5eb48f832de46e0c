namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Defaults of the exported page elements, imported with <c>using static</c> by PaneContext
    /// and DeviceToken. Partial: the members those files use unqualified are added beside it.
    /// </summary>
    internal static partial class DisplayComponent
    {
    }
}
