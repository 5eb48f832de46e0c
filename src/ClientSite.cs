/*
 * Declares a callback taking an ImageQueue and a DialogService, plus several small enums numbered
 * from 0. Most reuse the namespace's shared member names. ClientSite, ConditionSite and ConfigInfo
 * use some names of their own, and ClientEditor gives two names the same value.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Any void method taking an ImageQueue and then a DialogService can be assigned to this
    /// delegate.
    /// </summary>
    internal delegate void ClientInvoker(ImageQueue img, DialogService gs);

    internal enum ClientEditor
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
        /// <summary>
        /// This equals outputAvailable, so both names compare equal and a value of 3 may print as
        /// either.
        /// </summary>
        categoryAvailable = 3,
    }

    public enum ClientSite
    {
        Left = 0,
        Right = 1,
    }

    public enum CommandOptions
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
        categoryAvailable = 4,
        lastSyncObject = 5,
        userDataSet = 6,
        parentColor = 7,
    }

    internal enum ConditionCollection
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
        categoryAvailable = 4,
    }

    public enum ConditionSite
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
        /// <summary>
        /// This replaces the usual name at value 4, so a cast from another enum's categoryAvailable
        /// lands on AmoutChanged.
        /// </summary>
        AmoutChanged = 4,
    }

    public enum ConfigFactory
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
        categoryAvailable = 4,
        lastSyncObject = 5,
        userDataSet = 6,
        parentColor = 7,
    }

    public enum ConfigInfo
    {
        categoryList = 0,
        stateCollection = 1,
        columnDisposed = 2,
        lineDisposed = 3,
    }

    public enum ConfigLoader
    {
        activeUri = 0,
        firstNames = 1,
    }

    public enum ConfigTree
    {
        /// <summary>
        /// The only member is 0, which is also the default value.
        /// </summary>
        activeUri = 0,
    }

    internal enum ConfigType
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
    }
}
