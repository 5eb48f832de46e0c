namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Colour space kinds DeploymentProvider.RegisterEditor turns away. No space in the program
    /// states which kind they report, so they are declared without a value of their own.
    /// </summary>
    internal static class DisplayPciture
    {
        internal static readonly DomainSet? None;
        internal static readonly DomainSet? ServlyType;
        internal static readonly DomainSet? CompressFile;
    }
}
