namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Defaults of the document loaders (ActivatorTree, EmulatorOptions, BuilderHelper) when the
    /// caller gives none. Like the loaders' other settings they come from the embedded tables, so
    /// they are declared here without values of their own.
    /// </summary>
    internal static class PDFConsts
    {
        internal static class PDFXSpecifications
        {
            /// <summary>Whether a document is read through first names by default.</summary>
            internal static readonly bool DefaultUseFirstNames;

            /// <summary>Section BuilderHelper selects by default.</summary>
            internal static readonly int RootCountRefs;
        }
    }
}
