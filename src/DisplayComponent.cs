namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Defaults of the exported page elements, imported with <c>using static</c> by PaneContext
    /// and DeviceToken. Partial: the members those files use unqualified are added beside it.
    /// </summary>
    internal static partial class DisplayComponent
    {
        /// <summary>
        /// The default font of the details box. Its value is not known here: it stays at the
        /// default until the hidden table it comes from is available.
        /// </summary>
        internal static readonly int backPlugins;

        /// <summary>
        /// The default size of the details box font; the box also marks a value of 1. Its value
        /// is not known here, like backPlugins.
        /// </summary>
        internal static readonly int dialogAgent;

        /// <summary>
        /// The red, green and blue bytes of the default text colour of the details box. Their
        /// values are not known here, like backPlugins.
        /// </summary>
        internal static readonly int IntlmgrService;
        internal static readonly int ArrayQueue;
        internal static readonly int StyleFactory;
    }
}
