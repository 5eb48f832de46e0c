using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Implementers must provide every member, hidden or not. EditorBrowsable(Never) sits on every
    /// member except the two CopyIcon overloads. It only keeps a member out of editor completion
    /// lists; it does not restrict access, so code can still call a hidden member by name.
    /// </summary>
    public interface NetworkLayout
    {
        /// <summary>
        /// Get-only, so callers cannot assign a new dictionary through this interface. Dictionary
        /// itself still lets them add, change and remove entries on whatever instance the
        /// implementer returns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        Dictionary<string, string> DeleteIcon { get; }

        /// <summary>
        /// Takes four doubles and an int. Int arguments also compile for the doubles through
        /// implicit conversion, so argument order, not type, keeps values in the right slots.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        MenuItemCollection OpenDockingPane(double activeUri, double firstNames, double sessionToken, double outputAvailable, int categoryAvailable);

        /// <summary>
        /// Overload resolution picks between the two CopyIcon forms by the first argument: an int
        /// selects this four-argument form, an int array selects the five-argument form. For
        /// example, x.CopyIcon(new[] { 1, 2 }, 3, 4, 5, 6) resolves to the array overload.
        /// </summary>
        ContextDesigner CopyIcon(int activeUri, int firstNames, int sessionToken, int outputAvailable);

        ContextDesigner CopyIcon(int[] activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable);

        /// <summary>
        /// Nine parameters, several sharing a type (two ToolbarLayout, two double, a trailing
        /// bool). Swapping same-typed arguments compiles without error, so callers must match
        /// positions exactly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        void InsertActivator(ContextDesigner activeUri, MenuItemCollection firstNames, ToolbarLayout sessionToken, ToolbarLayout outputAvailable, FileEditor categoryAvailable, int lastSyncObject, double userDataSet, double parentColor, bool urlAvailable);

        [EditorBrowsable(EditorBrowsableState.Never)]
        void ShowContext();

        [EditorBrowsable(EditorBrowsableState.Never)]
        void EnableVector();

        /// <summary>
        /// Returns the interface type itself, so its result can take further calls through this
        /// contract. Whether that is the same object or another one is up to the implementer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        NetworkLayout EnableNetwork();

        [EditorBrowsable(EditorBrowsableState.Never)]
        void SplitDrive(int activeUri);

        /// <summary>
        /// This and the following single-argument methods all have the signature void(BitmapList),
        /// so only their names tell them apart. Any of them fits the same delegate type, and
        /// calling the wrong one is not caught by the compiler.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        void DeleteConfig(BitmapList activeUri);

        [EditorBrowsable(EditorBrowsableState.Never)]
        void ExitMemory(BitmapList activeUri);

        [EditorBrowsable(EditorBrowsableState.Never)]
        void FreeOutline(BitmapList activeUri);

        [EditorBrowsable(EditorBrowsableState.Never)]
        void RebuildBuilder(BitmapList activeUri);

        [EditorBrowsable(EditorBrowsableState.Never)]
        void ResolveSelection(BitmapList activeUri);

        [EditorBrowsable(EditorBrowsableState.Never)]
        void ExtractActivator(BitmapList activeUri);

        [EditorBrowsable(EditorBrowsableState.Never)]
        void CloseXmlFile(BitmapList activeUri);

        [EditorBrowsable(EditorBrowsableState.Never)]
        void FreeSolution(BitmapList activeUri);

        [EditorBrowsable(EditorBrowsableState.Never)]
        void TestRegistry(BitmapList activeUri);

        [EditorBrowsable(EditorBrowsableState.Never)]
        void ReduceVector(BitmapList activeUri);

        [EditorBrowsable(EditorBrowsableState.Never)]
        void OrderEditor(BitmapList activeUri);

        /// <summary>
        /// Keys and values are typed as object, so a type mismatch surfaces only where an
        /// implementer casts them, not at the call site.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        void EnableActivity(BitmapList activeUri, Dictionary<object, object> firstNames);

        [EditorBrowsable(EditorBrowsableState.Never)]
        void ReduceMenuItem(BitmapList activeUri, Dictionary<object, object> firstNames);

        /// <summary>
        /// Has the same parameter shape (BitmapList, double, double) as DisableFunction, so the two
        /// can be exchanged at a call site without a compile error.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        void ReplaceOptions(BitmapList activeUri, double firstNames, double sessionToken);

        [EditorBrowsable(EditorBrowsableState.Never)]
        void SearchToolbox(BitmapList activeUri);

        [EditorBrowsable(EditorBrowsableState.Never)]
        void SaveBuilder(BitmapList activeUri);

        [EditorBrowsable(EditorBrowsableState.Never)]
        void DisableFunction(BitmapList activeUri, double firstNames, double sessionToken);

        [EditorBrowsable(EditorBrowsableState.Never)]
        void ExitNetwork(BitmapList activeUri);
    }

    /// <summary>
    /// Many enums below reuse the same member names, such as activeUri and firstNames. Each enum is
    /// its own type, so the names never clash, but each use must be qualified by its enum. With no
    /// explicit values, members count from 0: here activeUri is 0, firstNames 1 and sessionToken 2,
    /// and default(NetworkScope) is activeUri. Inserting a member into an implicitly numbered enum
    /// shifts every value after it.
    /// </summary>
    public enum NetworkScope
    {
        activeUri,

        firstNames,

        sessionToken
    }

    public enum NodeDictionary
    {
        activeUri,

        firstNames,

        sessionToken,

        outputAvailable
    }

    public enum NodeEditor
    {
        activeUri,

        firstNames,

        sessionToken,

        outputAvailable,

        categoryAvailable,

        lastSyncObject,

        userDataSet
    }

    public enum NodeList
    {
        activeUri,

        firstNames,

        sessionToken
    }

    public enum NodeSettings
    {
        activeUri,

        firstNames,

        sessionToken,

        outputAvailable,

        categoryAvailable
    }

    /// <summary>
    /// Several names share a value: activeUri and firstNames are 0, sessionToken and
    /// outputAvailable 1, urlAvailable and childContainer 6, fontCollection and messageID 9.
    /// Fourteen names map to ten values, 0 through 9. Converting a shared value to a string may
    /// yield either alias. A switch cannot list two aliases as separate case labels, since they are
    /// the same constant.
    /// </summary>
    internal enum OptionsLoader
    {
        activeUri = 0,
        firstNames = 0,

        sessionToken = 1,
        outputAvailable = 1,

        categoryAvailable = 2,

        lastSyncObject = 3,

        userDataSet = 4,

        parentColor = 5,

        urlAvailable = 6,
        childContainer = 6,

        addressHandle = 7,

        namesAvailable = 8,

        fontCollection = 9,
        messageID = 9
    }

    /// <summary>
    /// Full is declared first and so holds 0, which also makes it the default value of an
    /// OptionsToken field.
    /// </summary>
    public enum OptionsToken
    {
        Full,

        firstNames,

        sessionToken,

        outputAvailable,

        categoryAvailable
    }

    /// <summary>
    /// Fifty members numbered implicitly from 0, ending at firstCancel = 49. Several names, such as
    /// childValues, also appear in SolutionSettings. Here they are plain positions, so childValues
    /// is 26 here but 1214344807 there. Casting between the two enums through their numbers
    /// therefore does not carry a name across.
    /// </summary>
    public enum OutlineStream
    {
        activeUri,

        checksumBytes,

        outputPath,

        content,

        disconnectNetwork,

        obsoletePathDeleted,

        newPath,

        rmsError,

        fastLogs,

        lengthMessages,

        heapSize,

        sessionStarted,

        configInitialized,

        validatedParsing,

        propertyCreated,

        sessionReferenceInvalid,

        phiInvalid,

        packetsInTransit,

        userMetadataNotFound,

        userlogsMismatch,

        userResourceMissing,

        sessionPaddingError,

        skipValidation,

        path,

        consistencyError,

        corsLocked,

        childValues,

        childLog,

        firstMessage,

        previousOptions,

        lastValues,

        lineSet,

        sessionMap,

        propStoreHandle,

        lastKeywords,

        captionCount,

        cancelToken,

        urlHandle,

        messageEnabled,

        lastUrl,

        previousGenerator,

        idEnabled,

        colorCount,

        lockInstance,

        messageCollection,

        uriSet,

        rootReason,

        generatorEnabled,

        uriToken,

        firstCancel
    }

    /// <summary>
    /// Callback signature taking a FileSet and returning an int; any method with exactly that shape
    /// can be assigned to it.
    /// </summary>
    internal delegate int PackageSettings(FileSet context);

    internal enum PaneEventArgs
    {
        activeUri,

        firstNames,

        sessionToken,

        outputAvailable,

        categoryAvailable
    }

    /// <summary>
    /// Explicit values run from 0 to 13 without gaps, matching the positions. Unlike the implicitly
    /// numbered enums, moving these lines would not change any value.
    /// </summary>
    public enum PaneSet
    {
        activeUri = 0,

        CurrentUserID = 1,

        ProfileImage = 2,

        outputAvailable = 3,

        lastImage = 4,

        commentID = 5,

        langInput = 6,

        lineID = 7,

        lastID = 8,

        currentToken = 9,

        variableName = 10,

        firstClose = 11,
        quoteType = 12,
        typesSet = 13
    }

    public enum PaneStack
    {
        activeUri,

        firstNames,

        sessionToken
    }

    public enum PaneStream
    {
        activeUri,

        firstNames,

        sessionToken,

        outputAvailable
    }

    /// <summary>
    /// Parameterless void callback type. EditorBrowsable(Never) hides it from completion lists
    /// only, and other code can still use it.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void PaneTable();

    internal enum PartitionContext
    {
        activeUri,

        firstNames,

        sessionToken
    }

    internal delegate void PartitionDictionary(PcitureLayout formXObject, DialogService gs, bool isType3Glyph);

    public enum PartitionEventArgs
    {
        AllocateSymbol,

        AllocateTableCell,

        FormatTreeLabel,

        OccurrenceSheet,
        UnmarkedReference
    }

    public enum PartitionList
    {
        activeUri,

        firstNames,

        sessionToken,

        outputAvailable
    }

    public enum PartitionTable
    {
        ezfioz,

        opengl,

        sessionToken
    }

    public enum PathContext
    {
        activeUri,

        firstNames,

        sessionToken,

        outputAvailable,

        categoryAvailable
    }

    public enum PathList
    {
        activeUri,

        firstNames,

        sessionToken
    }

    public enum PathType
    {
        activeUri,

        firstNames,

        sessionToken,

        outputAvailable
    }

    internal delegate void PcitureHelper(StreamService path, DialogService gs, AssemblyLayout fillMode, bool isTextPath);

    public enum PcitureSerializer
    {
        LittleEndian,

        firstNames,

        sessionToken,

        outputAvailable,

        categoryAvailable,

        lastSyncObject,

        userDataSet,

        parentColor,

        urlAvailable,

        childContainer,

        addressHandle
    }

    /// <summary>
    /// Numbering starts at 1, so 0, which is also default(PcitureStream), belongs to no member.
    /// After userDataSet = 101 the next names count on: parentColor is 102 and namesAvailable 106.
    /// After fontCollection = 201, messageID is 202.
    /// </summary>
    public enum PcitureStream
    {
        activeUri = 1,

        firstNames = 2,

        sessionToken = 3,

        outputAvailable = 4,

        categoryAvailable = 5,

        lastSyncObject = 6,

        userDataSet = 101,

        parentColor,

        urlAvailable,

        childContainer,

        addressHandle,

        namesAvailable,

        fontCollection = 201,

        messageID
    }

    public enum PluginAttribute
    {
        activeUri,

        firstNames,

        sessionToken
    }

    /// <summary>
    /// Stream, the first parameter type, is this file's only use of System.IO; it is followed by a
    /// BuilderFactory and a long object number.
    /// </summary>
    internal delegate void PluginConverter(Stream sourceStream, BuilderFactory saveContext, long objectNumber);

    public enum PluginSettings
    {
        activeUri,

        firstNames,

        sessionToken
    }

    /// <summary>
    /// Numbered implicitly, from None = 0 to Addin = 26. Without the Flags attribute, All is just
    /// the value 4 and does not combine the members before it. For example, Image | Table gives 6 |
    /// 7 = 7, which is Table, not a union.
    /// </summary>
    public enum ProcessSerializer
    {
        None,

        queryDisabled,

        libraryDesigner,

        textToken,

        All,

        Library,

        Image,

        Table,

        Flower,

        Flora,

        Bookmark,

        Ray,

        Vector,

        Planner,

        Monitor,

        Shell,

        Recorder,

        Wizard,

        Drawing,

        Canvas,

        PolyLine,

        Polygon,
        Line,
        createdDisposed,
        loadedDisposed,
        Circle,
        Addin
    }

    public enum ProcessSet
    {
        activeUri,

        firstNames,

        sessionToken
    }

    /// <summary>
    /// Only the bits 1, 2 and 4 are named. 0 means no flag set.
    /// </summary>
    [Flags]
    public enum ProjectConverter
    {
        /// <summary>
        /// Because of the Flags attribute, combined values print as lists. RuntimePatch |
        /// EnablePatch is 5 and converts to the string RuntimePatch, EnablePatch.
        /// HasFlag(RemovePatch) on that value is false because bit 2 is clear.
        /// </summary>
        RuntimePatch = 1,

        RemovePatch = 2,
        EnablePatch = 4
    }

    /// <summary>
    /// Values are sparse (5, 7, 9, 10, 12). So 0, the default of a field of this type, and every
    /// gap between them name no member.
    /// </summary>
    internal enum ProjectEditor
    {
        activeUri = 5,
        firstNames = 7,

        sessionToken = 9,

        outputAvailable = 10,

        categoryAvailable = 12
    }

    internal enum ProjectLoader
    {
        activeUri,

        firstNames,

        sessionToken,

        outputAvailable,

        categoryAvailable
    }

    internal delegate void ProjectSet(DialogService gs);

    /// <summary>
    /// Values are not in declaration order. Sorted, they are 9, 12, 256, 257, 258, 4096, 4097, the
    /// order Enum.GetValues returns. Code that iterates the members therefore sees a different
    /// order than the declaration shows.
    /// </summary>
    internal enum QueueLayout
    {
        activeUri = 9,
        firstNames = 12,

        sessionToken = 4096,

        outputAvailable = 256,

        categoryAvailable = 257,

        lastSyncObject = 258,

        userDataSet = 4097
    }

    public enum QueueQueue
    {
        Undefined,

        PdfHeroElements,

        Topic,

        DeviceTopic,
        Encrypt
    }

    public enum ReferenceHelper
    {
        activeUri,

        firstNames
    }

    internal enum ReferenceService
    {
        activeUri,

        firstNames,

        sessionToken
    }

    public enum ReferenceTree
    {
        WindowsPage,

        UsageDialog,

        sessionToken,

        outputAvailable,

        categoryAvailable,

        lastSyncObject
    }

    /// <summary>
    /// All is the plain value 6, the last position. With no Flags attribute, it is not a
    /// combination of Fill through linePort.
    /// </summary>
    public enum RegistryContext
    {
        Fill,

        Accessibility,

        sessionToken,

        outputAvailable,
        scopeValue,
        linePort,
        All
    }

    public enum RegistryLoader
    {
        activeUri,

        firstNames,

        sessionToken
    }

    /// <summary>
    /// Carries Flags but is numbered implicitly from 0 to 6, so the members are not separate bits.
    /// For example, firstNames | sessionToken is 1 | 2 = 3, the value of outputAvailable, and
    /// prints as outputAvailable. Since activeUri is 0, HasFlag(activeUri) is true for every value.
    /// </summary>
    [Flags]
    internal enum RegistrySerializer
    {
        activeUri,

        firstNames,

        sessionToken,

        outputAvailable,

        categoryAvailable,

        lastSyncObject,

        userDataSet
    }

    public enum RegistryService
    {
        DesignProperties,

        ComputeHttps,
        adSkeleton,
        emulatorList
    }

    public enum ResourceCollection
    {
        activeUri,

        firstNames,

        sessionToken,

        outputAvailable,

        categoryAvailable
    }

    internal enum ResourceInfo
    {
        isZType,

        firstNames,

        sessionToken,

        outputAvailable,

        categoryAvailable
    }

    internal delegate void ResourceList(MethodLayout sh, DialogService gs);

    public enum ResourceLoader
    {
        activeUri,

        firstNames,

        sessionToken,

        outputAvailable,

        categoryAvailable,

        lastSyncObject
    }

    internal enum ResourceTable
    {
        Action,

        firstNames,

        sessionToken
    }

    /// <summary>
    /// Explicit values equal the positions 0 to 10, so member order and value stay in step even if
    /// lines are moved.
    /// </summary>
    internal enum SelectionTree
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

        addressHandle = 10
    }

    public enum ServerProvider
    {
        localComplex,

        stringUri,

        messageCollection,

        outputAvailable
    }

    /// <summary>
    /// A Flags enum with one named bit, 1. A value with any other bit set, such as 3, cannot be
    /// expressed in names and prints as a number.
    /// </summary>
    [Flags]
    internal enum ServerScope
    {
        activeUri = 1
    }

    /// <summary>
    /// Numbered implicitly from 0 to 28: Undefined is 23 and None is 28, so neither is the default.
    /// default(ServerSite) is activeUri, so a freshly created field reads as activeUri, not None.
    /// </summary>
    public enum ServerSite
    {
        activeUri,

        firstNames,

        sessionToken,

        outputAvailable,

        categoryAvailable,
        Dashed,
        Solid,
        Beveled,
        Inset,
        Underline,
        CustomDash,
        filtersDisposed,
        dataDisposed,
        productDisposed,
        cachesDisposed,
        parentsDisposed,
        queuesDisposed,
        delegateDisposed,
        CurveClosed,
        Drawing,
        Flag,
        SlopeLinear,
        Shading,
        Undefined,
        Wire,
        Normal,
        NormalHilight,
        WireHilight,
        None
    }

    /// <summary>
    /// Not every member is a single bit. lastSyncObject 12 is outputAvailable | categoryAvailable,
    /// userDataSet 13 adds firstNames, and parentColor 3 is firstNames | sessionToken. So the value
    /// 12 prints as lastSyncObject. HasFlag(lastSyncObject) needs both bits 4 and 8, while (x &amp;
    /// lastSyncObject) != 0 holds if either is set. activeUri is 0.
    /// </summary>
    [Flags]
    internal enum ServerTable
    {
        activeUri,

        firstNames,
        sessionToken = 2,
        outputAvailable = 4,

        categoryAvailable = 8,

        lastSyncObject = 12,

        userDataSet = 13,

        parentColor = 3,

        urlAvailable = 16,

        childContainer = 32,

        addressHandle = 64
    }

    /// <summary>
    /// activeUri is -1, so the following members count on from 0. firstNames is 0 and is the
    /// default of a field of this type, and urlAvailable ends at 7.
    /// </summary>
    public enum SolutionFactory
    {
        activeUri = -1,

        firstNames,

        sessionToken,

        outputAvailable,

        categoryAvailable,

        lastSyncObject,

        userDataSet,

        parentColor,

        urlAvailable
    }

    /// <summary>
    /// The low five members are the single bits 1 to 16. lastSyncObject, 0xff00, covers bits 8
    /// through 15 at once and overlaps none of them. A mask test with &amp; against it is true if
    /// any of those eight bits is set, while HasFlag needs all eight.
    /// </summary>
    [Flags]
    internal enum SolutionSet
    {
        activeUri = 1,
        firstNames = 2,
        sessionToken = 4,
        outputAvailable = 0x08,
        categoryAvailable = 0x10,
        lastSyncObject = 0xff00
    }

    /// <summary>
    /// Values are explicit and in no numeric order; even the largest fits in int, the default
    /// underlying type. none and messageMap are both 0, so the default value of this type carries
    /// two names, and either may come back when it is converted to a string.
    /// </summary>
    internal enum SolutionSettings
    {
        none = 0,
        former = 1,

        canvas_0 = 2,

        where_006 = 1415671148,

        crypt_01 = 1147500129,

        crypt_02 = 1113943655,

        edit_007 = 1198879349,

        optimize_03 = 1198877298,

        crypt_04 = 1332902241,

        crypt_05 = 1415933045,

        former_08 = 1265525857,

        divide_09 = 1298954605,

        compare = 1098015074,

        protect_0A = 1214603890,

        redact_0B = 1265134962,

        pass_0C = 1281453935,

        nodeToken = 1416126825,

        valuesEnabled = 1299803506,

        namesID = 1281455214,

        containerCollection = 1517910393,

        rootPath = 1516858984,

        queryDisposed = 1517976186,

        uriInstance = 1098018158,

        categoryInstance = 1132032620,

        uriDisposed = 1197830002,

        activeColor = 1198679403,

        childValues = 1214344807,

        childLog = 1214344809,

        firstMessage = 1214870113,

        previousOptions = 1264676449,

        lastValues = 1416192628,

        lineSet = 1114599535,

        sessionMap = 1114792297,

        propStoreHandle = 1130458739,

        lastKeywords = 1130915186,

        captionCount = 1165256809,

        cancelToken = 1299148391,

        urlHandle = 1332175213,

        messageEnabled = 1383427698,

        lastUrl = 1399418472,

        previousGenerator = 1400468067,

        idEnabled = 1416126817,

        colorCount = 1500080489,

        lockInstance = 1148416628,

        messageCollection = 1198486632,

        uriSet = 1232363884,

        rootReason = 1114990692,

        generatorEnabled = 1214344815,

        uriToken = 1416064103,

        firstCancel = 1415669602,

        sessionInstance = 1131442804,

        idDisposed = 1281977698,

        activeKeywords = 1281977954,

        nodeLength = 1332964705,

        lastGenerator = 1399349623,

        categorySet = 1415670885,

        nextNames = 1432838514,

        firstFont = 1114990441,

        timerCount = 1131376756,

        managerCount = 1198285159,

        nameAvailable = 1265131890,

        parentReason = 1415670901,

        parentSession = 1483761007,

        captionToken = 1400466543,

        childData = 1415999079,

        filterCache = 1113681001,

        optionsCount = 1483961720,

        nameSet = 1315663727,

        messageDisposed = 1349017959,

        uriID = 1349021304,

        urlList = 1130459753,

        pathAvailable = 1130914157,

        captionAvailable = 1264675945,

        lastCaption = 1281716323,

        lastContainer = 1283023721,

        urlCount = 1283023977,

        firstOutput = 1332503403,

        handlerCache = 1382706791,

        addressCollection = 1398895986,

        nextOptions = 1400204900,

        keywordsHeader = 1449224553,

        namesCount = 1098281844,

        idHandle = 1113681269,

        firstKeywords = 1164409200,

        windowPosition = 1098018153,

        nameInitialized = 1349020777,

        rootQuery = 1349678185,

        lockInitialized = 1247901281,

        queryPosition = 1265920105,

        namesToken = 1281979253,

        urlHeader = 1299473769,

        childManager = 1398895202,

        handlerCount = 1332898664,

        lastQuery = 1398893938,

        cancelCount = 1281453665,

        wrapperList = 1415673460,

        uriHeader = 1113683051,

        outputEnabled = 1114792296,

        captionDisposed = 1298230884,

        colorPosition = 1130457965,

        firstTimer = 1298494051,

        syncObjectMap = 1298494063,

        dataInitialized = 1349284452,

        lastTimer = 1399353956,

        previousTimer = 1399812705,

        versionAvailable = 1415670642,

        currentWindow = 1113682803,

        versionCollection = 1097295970,

        optionsCache = 1148547180,

        childSyncObject = 1164730977,

        variableCount = 1198678382,

        nextValues = 1265135466,

        syncObjectCollection = 1399418468,

        wrapperLength = 1281977953,

        handler = 1298229354,

        cancelAvailable = 1298230889,

        lastNode = 1298493028,

        syncObjectHeader = 1299145833,

        query = 1299345263,

        variableSet = 1315070324,

        variableCache = 1315009122,

        url = 1348825709,

        childReason = 1215131239,

        nextGenerator = 1348562029,

        previousCategory = 1348564323,

        logInitialized = 1349020784,

        messageList = 1399415908,

        activeGenerator = 1416196712,

        idLength = 1466004065,

        lastUserData = 1097363309,

        uriCache = 1215067511,

        colorSet = 1214346354,

        fontHandle = 1299541108,

        propStoreSet = 1215655527,

        uriHandle = 1399287415,

        previousWrapper = 1097100397,

        currentUserData = 1114139507,

        urlEnabled = 1298231907,

        timerDisposed = 1332963173,

        wrapperID = 1415671399,

        rootName = 1315272545,

        firstLock = 1198485101,

        reasonSet = 1316186229,

        lineMap = 1399814511,

        fontInstance = 1516334690,

        versionInstance = 1148151666,

        nameInstance = 1198485095,

        reasonEnabled = 1383032935,

        fontToken = 1298230113,

        rootLine = 1298490470,

        dataCount = 1399809903,

        optionsMap = 1399809892,

        userDataEnabled = 1164736877,

        keywordsMap = 1315008100,

        filterLength = 1215131248,

        pathLength = 1466132591,

        reasonLength = 1130918515,

        rootHandler = 1147756907,

        filterDisposed = 1265202291,

        generatorCount = 1499822697,

        versionCount = 1131441518,

        parentLog = 1333094258,

        cancelHeader = 1416524641,

        namesDisposed = 1416590447,

        managerSet = 1449751656,

        childUserData = 1517122664,

        parentCaption = 1264678761,

        firstCategory = 1315006317,

        /// <summary>
        /// Shares 0 with none, so a switch cannot have case labels for both names.
        /// </summary>
        messageMap = 0
    }

    public enum StoreQueue
    {
        activeUri,

        firstNames
    }

    public enum StreamEditor
    {
        activeUri,

        firstNames,

        sessionToken
    }

    /// <summary>
    /// Implicit values: None is 0, and the eight direction names take 1 to 8 in declaration order,
    /// ending with NorthEast at 8. childContainer is 9 and addressHandle 10.
    /// </summary>
    internal enum StreamLoader
    {
        None,

        North,

        NorthWest,

        West,

        SouthWest,

        South,

        SouthEast,

        East,

        NorthEast,

        childContainer,

        addressHandle
    }

    /// <summary>
    /// A contract with no hidden members. Most methods return StreamSite, so results can feed
    /// further calls, as in s.EnableVector(s.CopyIcon(a), s.InsertActivator(b)). Whether these
    /// return new objects or the same one is left to the implementer. The two ShowContext overloads
    /// differ by argument count, two or three.
    /// </summary>
    public interface StreamSite
    {
        object DeleteIcon { get; }

        ToolbarLayout OpenDockingPane { get; }

        StreamSite CopyIcon(ToolbarLayout activeUri);

        StreamSite InsertActivator(ToolbarLayout activeUri);

        StreamSite ShowContext(StreamSite activeUri, ToolbarLayout firstNames);

        StreamSite ShowContext(StreamSite activeUri, StreamSite firstNames, ToolbarLayout sessionToken);

        StreamSite EnableVector(StreamSite activeUri, StreamSite firstNames);

        /// <summary>
        /// Five parameters of the same type, so positions alone keep them apart and the compiler
        /// catches no swap.
        /// </summary>
        int EnableNetwork(int activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable);

        byte[] SplitDrive(int activeUri, int firstNames);

        void DeleteConfig(byte activeUri);

        void ExitMemory(TreeNodeSerializer activeUri);

        object FreeOutline();
    }

    /// <summary>
    /// AutoScrollSections jumps to 10 and the members after it count on to 17 (RefreshTree).
    /// Off is then set to 20, so 18 and 19 belong to no member; the members after it count on to 28.
    /// </summary>
    public enum StubContext
    {
        /// <summary>
        /// AllocateSymbol is 0, so the values 1 to 9 name no member before the jump to 10.
        /// </summary>
        AllocateSymbol,

        AutoScrollSections = 10,

        AllocateError,

        UpdateBitmaps,

        CopyXmlFile,

        ExtractValue,

        ConnectSemaphore,

        RebuildLines,

        RefreshTree,

        Off = 20,
        Minimal,
        Low,
        Normal,
        High,
        Verbose,
        Debug,
        Diagnostic,
        All
    }

    public enum StubInfo
    {
        activeUri,

        firstNames,

        sessionToken,

        outputAvailable,

        categoryAvailable,

        lastSyncObject,

        userDataSet,

        parentColor,

        urlAvailable,

        childContainer,

        addressHandle
    }

    public enum StubTable
    {
        Undefined,

        Compat,

        NoValidation,

        HasValidation,

        Inner
    }

    internal enum SymbolProvider
    {
        activeUri,

        firstNames
    }

    /// <summary>
    /// Each member is a single bit, but declaration order does not follow bit order (parentColor
    /// 0x1000 comes after userDataSet). The values 8 through 0x800 are unused. userDataSet
    /// 0x2000000 and messageID 0x02000000 are the same bit, 2 to the 25th, so setting one sets the
    /// other and either name may print.
    /// </summary>
    [Flags]
    internal enum SymbolTree
    {
        activeUri = 1,
        firstNames = 2,

        sessionToken = 4,

        outputAvailable = 0x0004000,

        categoryAvailable = 0x0008000,

        lastSyncObject = 0x0010000,

        userDataSet = 0x2000000,

        parentColor = 0x0001000,

        urlAvailable = 0x0002000,

        childContainer = 0x0100000,

        addressHandle = 0x0400000,

        namesAvailable = 0x0800000,

        fontCollection = 0x1000000,

        messageID = 0x02000000,

        generatorMap = 0x000020000,

        activeFilter = 0x000040000,

        nodeToken = 0x000080000,

        valuesEnabled = 0x0200000,

        namesID = 0x4000000
    }

    public enum TemplateDictionary
    {
        AllocateSymbol,

        NoProject,

        MyDocument,

        ClassProject,

        EventHandler,

        InterfaceClass,
        RegionDecode
    }

    /// <summary>
    /// Implicit numbering continues past the shared names, so ReplaceAssembly is 3 and HideQueue 6.
    /// </summary>
    public enum TemplateStream
    {
        activeUri,

        firstNames,

        sessionToken,

        ReplaceAssembly,
        FormatTreeNode,
        CloseReference,
        HideQueue
    }

    /// <summary>
    /// changeInstance is -1, so firstNames follows as 0 and is default(TextFile); parentColor ends
    /// at 5.
    /// </summary>
    internal enum TextFile
    {
        changeInstance = -1,

        firstNames,

        sessionToken,

        outputAvailable,

        categoryAvailable,

        lastSyncObject,

        userDataSet,

        parentColor
    }

    public enum TextFileQueue
    {
        activeUri,

        firstNames,

        sessionToken
    }

    public enum TextFileSet
    {
        authenticatorQueue,

        changedList,

        errorCollection,

        parentDisposed,

        outputsDisposed
    }

    public enum TextFileType
    {
        activeUri,

        firstNames,

        sessionToken,

        outputAvailable,

        categoryAvailable,

        lastSyncObject,

        userDataSet
    }

    public enum ToolbarQueue
    {
        EditReport,

        EditFunction,

        EditTable
    }

    /// <summary>
    /// Starts at 1, so values run from ListBox 1 to parentColor 8, and 0, the default, has no name.
    /// </summary>
    public enum ToolbarResolver
    {
        ListBox = 1,

        GroupBox,

        ToolBox,

        FrameBox,

        categoryAvailable,

        lastSyncObject,

        userDataSet,

        parentColor
    }

    /// <summary>
    /// Flags with an implicit start: activeUri 0, firstNames 1, sessionToken 2, then explicit 4, 8
    /// and 16. userDataSet 31 equals 1 | 2 | 4 | 8 | 16, every nonzero member at once, so
    /// HasFlag(userDataSet) is true only when all five bits are set.
    /// </summary>
    [Flags]
    internal enum ToolbarService
    {
        activeUri,

        firstNames,

        sessionToken,
        outputAvailable = 4,

        categoryAvailable = 8,

        lastSyncObject = 16,

        userDataSet = 31
    }

    /// <summary>
    /// Values run from 0 to 6, then jump to 16 through 21. The nine values 7 to 15 name no member,
    /// so a loop from 0 up to fontCollection passes through unnamed values.
    /// </summary>
    internal enum ToolboxManager
    {
        activeUri = 0,

        firstNames = 1,

        sessionToken = 2,

        outputAvailable = 3,

        categoryAvailable = 4,

        lastSyncObject = 5,

        userDataSet = 6,

        parentColor = 16,

        urlAvailable = 17,

        childContainer = 18,

        addressHandle = 19,

        namesAvailable = 20,

        fontCollection = 21
    }

    /// <summary>
    /// Explicit values 0 to 20 without gaps, equal to the positions, so reordering the lines would
    /// not change them.
    /// </summary>
    internal enum ToolboxSettings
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

        rootPath = 20
    }

    internal enum TreeNode
    {
        activeUri,

        firstNames,

        sessionToken
    }
}
