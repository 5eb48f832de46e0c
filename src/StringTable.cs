namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Names of the strings that PackageResolver uses.
    /// </summary>
    internal static class StringTable
    {
        // Parameter names of the members that throw with them.
        internal const string obsolescence = "activeUri";
        internal const string mutexFactory = "value";
        internal const string tape = "value";
        internal const string tuiDirectory = "value";
        internal const string tuiWriter = "value";
        internal const string parentAddress = "value";
        internal const string monotone = "value";

        // The values of the names below live in the hidden string table.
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
