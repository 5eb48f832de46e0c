namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Names of the strings that PackageResolver uses.
    /// </summary>
    internal static class StringTable
    {
        // The values of these names live in the hidden string table.
        internal static string obsolescence;
        internal static string mutexFactory;
        internal static string tape;
        internal static string tuiDirectory;
        internal static string tuiWriter;
        internal static string parentAddress;
        internal static string monotone;
        internal static string createContext;
        internal static string currentPane;
        internal static string customBehavior;
        internal static string docValue;
        internal static string document;
        internal static string encodeState;
        internal static string immutableValue;
        internal static string includeSymbol;
        internal static string integracidad;
        internal static string manifestPackage;
        internal static string pageView;
        internal static string queryBuilder;
        internal static string repoService;
        internal static string salePrice;
        internal static string scriptValue;
        internal static string toggleAction;
        internal static string virtualAttribute;
        internal static string watcherFactory;
        internal static string wholeArchive;
    }
}
