using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Internal, with values 0 to 4.
    /// </summary>
    internal enum DockingPaneResolver
    {
        UInt16Bit = 0,
        ApproxJedi = 1,
        sessionToken = 2,
        outputAvailable = 3,
        categoryAvailable = 4,
    }

    public enum DomainOptions
    {
        Unlimited = 0,
        ModelAvailable = 1,
        ObjectAvailable = 2,
        CertificateAvailable = 3,
        LineAvailable = 4,
    }

    internal enum DomainQueue
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
    }

    public enum DomainResolver
    {
        FormatTask = 0,
        firstNames = 1,
        sessionToken = 2,
    }

    /// <summary>
    /// Flags start at 1, so 0 means no bits set and has no name.
    /// </summary>
    [Flags]
    internal enum DomainSerializer
    {
        activeUri = 1,
        firstNames = 2,
        sessionToken = 4,
        outputAvailable = 8,
    }

    /// <summary>
    /// Contiguous values from 0 to 11.
    /// </summary>
    public enum DomainSet
    {
        XmlFileEventArgs = 0,
        RowVector = 1,
        MatrixTable = 2,
        ComplexVector = 3,
        RealNode = 4,
        StandardMatrix = 5,
        OptionsBookmark = 6,
        ComplexTable = 7,
        ComplexLayout = 8,
        MediaStore = 9,
        LocalObject = 10,
        OptionsVector = 11,
        ColumnArray = 12,
        OptionsAddress = 13,
        MatrixResolver = 14,
        Reduction = 15,
        SetRange = 16,
        StreamOptions = 17,
        DockingPaneInfo = 18,
        VectorContext = 19,
        PartitionStack = 20,
        XhtmlFileEventArgs = 21,
        ActivatorEventArgs = 22,
        AcroForm = 23,
        Catalog = 24,
        Page = 25,
        ContentStream = 26,
        ObjectStream = 27,
        UserProperties = 28,
        IndirectReference = 29,
        falseValue = 30,
        trueValue = 31,
        remoteSource = 32,
        csvFile = 33,
        localFolder = 34,
        txtFile = 35,
        exeFile = 36,
        rarFile = 37
    }

    /// <summary>
    /// Contiguous values from 0 to 6.
    /// </summary>
    public enum Drive
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
        outputAvailable = 3,
        categoryAvailable = 4,
        lastSyncObject = 5,
        userDataSet = 6,
    }

    internal enum DriveEventArgs
    {
        activeUri = 0,
        firstNames = 1,
        sessionToken = 2,
    }
}
