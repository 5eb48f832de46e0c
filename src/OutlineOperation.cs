namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Error modes of a run (ReferenceTree, read through OutlineSite's EditIcon) under which
    /// ActivityScope raises the run's result. OutlineSite compares the same setting against
    /// values from the embedded tables, so these are declared without values of their own.
    /// </summary>
    internal static class OutlineOperation
    {
        internal static readonly ReferenceTree? DisableSystem;
        internal static readonly ReferenceTree? DisableDialogs;
    }
}
