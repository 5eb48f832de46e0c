/*
 * Declares enums used as codes, settings and flags. DatabaseScope is contiguous and DatabaseSite
 * is mostly a short run from 1. DeviceLoader is a bit set with a named member covering all bits,
 * and DialogResolver holds sparse numbers from 254 with one far outlier. DatabaseSite is hidden
 * from editor completion but remains usable.
 */
using System;
using System.ComponentModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Contiguous values from 0 to 33.
    /// </summary>
    public enum DatabaseScope
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
        categoryAvailable = 4,
        lastSyncObject = 5,
        userDataSet = 6,
        parentColor = 7,
        /// <summary>
        /// From here the names leave the shared pattern. The later valuesEnabled to queryDisposed
        /// reuse shared names with other numbers: valuesEnabled is 28 here but 17 in
        /// ActionDesigner, and uriInstance comes before rootPath.
        /// </summary>
        WindowManager = 8,
        PathScope = 9,
        InfoQuery = 10,
        SchemaQuery = 11,
        WindowScope = 12,
        WindowOverview = 13,
        WindowIndex = 14,
        None = 15,
        ActiveSelect = 16,
        UsingAccess = 17,
        ConnectionInit = 18,
        UserDecoding = 19,
        MyDocuments = 20,
        navbarCollection = 21,
        tabCollection = 22,
        EditorValues = 23,
        contextActivity = 24,
        toolHandle = 25,
        ContextSelect = 26,
        EditorSettings = 27,
        valuesEnabled = 28,
        namesID = 29,
        containerCollection = 30,
        uriInstance = 31,
        rootPath = 32,
        queryDisposed = 33
    }

    public enum DatabaseSettings
    {
        OrderEditor = 0,
        firstNames = 1,
        former = 2,
        nonFormer = 3
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum DatabaseSite
    {
        /// <summary>
        /// Numbering starts at 1, so default(DatabaseSite) is 0 and has no name.
        /// </summary>
        Normal = 1,
        firstNames = 2,
        sessionToken = 3,
        outputAvailable = 4,
        categoryAvailable = 5,
        lastSyncObject = 6,
        userDataSet = 7,
        InsertAssembly = 8,
        /// <summary>
        /// These two values lie far above the 1 to 8 run and are declared larger first, so
        /// declaration order and numeric order differ here.
        /// </summary>
        urlAvailable = 32946,
        childContainer = 32773,
    }

    public enum DeviceAttribute
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
    }

    [Flags]
    internal enum DeviceLoader
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 4,
        categoryAvailable = 8,
        lastSyncObject = 16,
        userDataSet = 32,
        /// <summary>
        /// This equals 1 | 2 | 4 | 8 | 16 | 32 = 63, every single bit above. HasFlag(parentColor)
        /// is therefore true only when all six bits are set.
        /// </summary>
        parentColor = 63,
    }

    internal enum DeviceQueue
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
    }

    internal enum DialogResolver
    {
        /// <summary>
        /// Values start at 254 and rise with gaps, for example from 259 to 262 and from 342 to 512.
        /// A range test between two members would also accept the unnamed values inside those gaps.
        /// </summary>
        activeUri = 254,
        firstNames = 255,
        sessionToken = 256,
        outputAvailable = 257,
        categoryAvailable = 258,
        Table = 259,
        userDataSet = 262,
        parentColor = 263,
        urlAvailable = 264,
        childContainer = 265,
        addressHandle = 266,
        namesAvailable = 269,
        fontCollection = 270,
        messageID = 271,
        generatorMap = 272,
        activeFilter = 273,
        nodeToken = 274,
        valuesEnabled = 277,
        namesID = 278,
        containerCollection = 279,
        rootPath = 280,
        queryDisposed = 281,
        uriInstance = 282,
        categoryInstance = 283,
        uriDisposed = 284,
        activeColor = 285,
        childValues = 286,
        childLog = 287,
        firstMessage = 288,
        previousOptions = 289,
        lastValues = 290,
        lineSet = 291,
        sessionMap = 292,
        propStoreHandle = 293,
        lastKeywords = 296,
        captionCount = 297,
        cancelToken = 301,
        urlHandle = 305,
        messageEnabled = 306,
        lastUrl = 315,
        previousGenerator = 316,
        idEnabled = 317,
        colorCount = 318,
        lockInstance = 319,
        messageCollection = 320,
        uriSet = 321,
        rootReason = 322,
        generatorEnabled = 323,
        uriToken = 324,
        firstCancel = 325,
        sessionInstance = 332,
        idDisposed = 333,
        activeKeywords = 334,
        nodeLength = 336,
        lastGenerator = 337,
        categorySet = 338,
        nextNames = 339,
        firstFont = 340,
        timerCount = 341,
        managerCount = 342,
        nameAvailable = 512,
        parentReason = 513,
        parentSession = 514,
        captionToken = 515,
        childData = 517,
        filterCache = 518,
        optionsCount = 519,
        nameSet = 520,
        messageDisposed = 521,
        uriID = 529,
        urlList = 530,
        pathAvailable = 531,
        captionAvailable = 532,
        /// <summary>
        /// This lies far above the rest of the values, which is well within the int underlying
        /// type.
        /// </summary>
        lastCaption = 33432,
    }

    internal enum DialogSettings
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
        categoryAvailable = 4,
    }
}
