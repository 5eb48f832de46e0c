/*
 * Declares a class whose only data is static character arrays, jagged character arrays and string
 * arrays, none of them given a value here, plus an empty constructor.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    internal partial class PackageToken {
        #region Fields
        /// <summary>
        /// Static fields are shared by every instance and stay null until assigned. The jagged ones
        /// also need each row assigned before it can be indexed.
        /// </summary>
        internal static char[][] activeUri;
        internal static char[] firstNames;
        internal static char[] sessionToken;
        internal static string[] outputAvailable;
        internal static char[] categoryAvailable;
        internal static string[] lastSyncObject;
        internal static char[] userDataSet;
        internal static char[] parentColor;
        internal static char[][] urlAvailable;
        internal static char[][] childContainer;
        internal static char[][] addressHandle;
        internal static char[][] namesAvailable;
        internal static char[][] fontCollection;
        internal static char[][] messageID;
        internal static char[][] generatorMap;
        internal static char[][] activeFilter;
        internal static char[][] nodeToken;
        internal static char[][] valuesEnabled;
        #endregion

        #region Constructors
        /// <summary>
        /// Creating an instance sets none of the static fields.
        /// </summary>
        public PackageToken() {
        }
        #endregion
    }
}
