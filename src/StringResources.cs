namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Names and messages of the colour spaces and colour values (CommandInfo, DomainLayout,
    /// BookmarkTree, BuilderToken, GroupInfo). The sibling classes read the same kind of text
    /// from the embedded string table, so only the members are declared here.
    /// </summary>
    internal static class StringResources
    {
        internal static readonly string CommandInfo0;
        internal static readonly string CommandInfo1;
        internal static readonly string FontServices;
        internal static readonly string ShadesInMessage;
        internal static readonly string WriteTraceMessage;
        internal static readonly string SelectCopyColorMessage;
        internal static readonly string ConnectName;
        internal static readonly string CachedImageMessage;
        internal static readonly string Ref2;
        // Prefix of a stored colorant name: BuilderToken drops it with Substring(1) on reading and
        // adds it back on writing (a PDF name starts with a slash).
        internal const string RelativeSeparator = "/";
        internal static readonly string CommandInfoNull;
        internal static readonly string ValueNullMessage;
        internal static readonly string SymbolName;
        internal static readonly string AssemblyOutException;
        internal static readonly string EmptyStringMessage;
        internal static readonly string MatchServerString;
    }
}
