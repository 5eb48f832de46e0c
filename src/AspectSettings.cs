namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// One entry of a code table: its first and last byte, the code it extends and its length.
    /// </summary>
    internal class AspectSettings
    {
        internal byte AllocateSymbol;
        internal byte ShowToolbox;
        internal ushort BuildAssembly;
        internal int FormatNetwork;
    }
}
