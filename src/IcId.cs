namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Operator texts that PcitureResolver writes after its operands. The other operators of
    /// that writer come from the embedded string table, so only the members are declared here.
    /// </summary>
    internal static class IcId
    {
        internal static readonly string CtToken;
        internal static readonly string DblToken;
        internal static readonly string VecOpen;
        internal static readonly string VecClose;
        internal static readonly string VecExport;
        internal static readonly string Vec_Length;
        internal static readonly string Enc_Sub_Be;
        internal static readonly string Enc_Sub_End;
    }

    /// <summary>
    /// Suffix PcitureResolver.FormatTreeNode appends to a converted name.
    /// </summary>
    internal static class IcKeyword
    {
        internal static readonly string TypeOf;
    }

    /// <summary>
    /// Context kind PcitureResolver passes to BuilderFactory when it writes a pair of operands.
    /// </summary>
    internal static class ControllerToken
    {
        internal static readonly int MethodReference;
    }

    /// <summary>
    /// Object kinds PcitureResolver refuses as the second operand of a pair.
    /// </summary>
    internal static class ControllerLine
    {
        internal static readonly FunctionEditor? Constructor;
        internal static readonly FunctionEditor? TypeInitializer;
    }
}
