/*
 * Declares a void callback taking a DialogService, plus four small enums.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Any void method with a single DialogService parameter fits this delegate.
    /// </summary>
    internal delegate void AssemblyEventArgs(DialogService gs);
    public enum AssemblyLayout
    {
        /// <summary>
        /// The members are declared out of numeric order. 0, the default, has no name, so an unset
        /// field of this type prints as 0.
        /// </summary>
        Stub = 2,
        CloseReference = 1,
        FormatTreeNode = 3
    }

    internal enum AspectAttribute
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
        categoryAvailable = 4,
    }

    public enum AspectEditor
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
        categoryAvailable = 4,
        lastSyncObject = 5,
        userDataSet = 6,
    }

    public enum AspectTable
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
        categoryAvailable = 4,
    }

}
