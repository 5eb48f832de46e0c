/*
 * Declares enumerations that mostly count from 0 in steps of one and reuse the same member names,
 * such as activeUri and firstNames, across types. A name alone does not tell which enum a value
 * belongs to, and a cast between two of them keeps the number, not the name. A few types break the
 * pattern: ActivatorConverter skips values, and ActivityDictionary gives two names one value.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Contiguous values from 0 to 29, the same count as ConnectionCollection plus Unprocessed, but this
    /// one is visible in the editor.
    /// </summary>
    public enum ActionDesigner
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
        categoryAvailable = 4,
        lastSyncObject = 5,
        userDataSet = 6,
        parentColor = 7,
        urlAvailable = 8,
        childContainer = 9,
        addressHandle = 10,
        namesAvailable = 11,
        fontCollection = 12,
        messageID = 13,
        generatorMap = 14,
        activeFilter = 15,
        nodeToken = 16,
        valuesEnabled = 17,
        namesID = 18,
        containerCollection = 19,
        rootPath = 20,
        queryDisposed = 21,
        uriInstance = 22,
        categoryInstance = 23,
        uriDisposed = 24,
        activeColor = 25,
        childValues = 26,
        childLog = 27,
        firstMessage = 28,
        /// <summary>
        /// This is the highest value. Casting 29 to ConnectionCollection gives an unnamed value,
        /// because that enum ends at firstMessage = 28.
        /// </summary>
        Unprocessed = 29
    }

    public enum ActionTree
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
        categoryAvailable = 4,
        lastSyncObject = 5,
        userDataSet = 6,
        parentColor = 7,
        urlAvailable = 8,
        childContainer = 9,
    }

    /// <summary>
    /// Only 1 and 3 have names. default(ActivatorConverter), which is 0, and the value 2 have no
    /// member and print as plain numbers.
    /// </summary>
    public enum ActivatorConverter
    {
        activeUri = 1,
        firstNames = 3,
    }

    public enum ActivatorResolver
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
    }

    public enum ActivatorService
    {
        /// <summary>
        /// Disabled is 0, so a new field of this type starts as Disabled. The later members count
        /// up by one to Wmf = 9.
        /// </summary>
        Disabled = 0,
        Name = 1,
        Dictionary = 2,
        PdfStream = 3,
        Bmp = 4,
        Jpeg = 5,
        Jpx = 6,
        Png = 7,
        Tiff = 8,
        Wmf = 9
    }

    internal enum ActivatorStream
    {
        activeUri = 0,
        firstNames = 1,
    }

    internal enum ActivityDictionary
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
        categoryAvailable = 4,
        /// <summary>
        /// This shares the value 4 with categoryAvailable. The two compare equal, and converting 4
        /// back to a name may give either one.
        /// </summary>
        lastSyncObject = 4,
    }

    /// <summary>
    /// Contiguous values from 0 to 28.
    /// </summary>
    internal enum ActivityInfo
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
        categoryAvailable = 4,
        lastSyncObject = 5,
        userDataSet = 6,
        parentColor = 7,
        urlAvailable = 8,
        /// <summary>
        /// From here the names leave the shared pattern, but the numbering stays contiguous.
        /// </summary>
        Operator = 9,
        Expression = 10,
        EndExpression = 11,
        Variable = 12,
        WhiteSpace = 13,
        IfOperation = 14,
        ConditionalBegin = 15,
        Comment = 16,
        LocalInitializer = 17,
        MyObjectVar = 18,
        CryptoStub = 19,
        MouseBegin = 20,
        OtherStub = 21,
        None = 22,
        Unknown = 23,
        OriginalSequence = 24,
        Collections = 25,
        Locations = 26,
        Symbols = 27,
        Abbreviations = 28
    }

    public enum ActivitySerializer
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
    }

    public enum ActivitySet
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
    }
}
